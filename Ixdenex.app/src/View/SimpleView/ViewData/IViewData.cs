using System;
using System.Collections.Generic;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 视图数据：视图与设备参数之间的数据，可复制、粘贴与复位
    /// </summary>
    public interface IViewData : ICloneable
    {
        /// <summary>
        /// 恢复默认参数
        /// </summary>
        void Reset(EViewType inOrOut);

        /// <summary>
        /// 本数据能否粘贴到 viewData
        /// </summary>
        bool CanPaste(IViewData viewData);

        /// <summary>
        /// 把 viewData 的参数粘贴到本数据
        /// </summary>
        void Paste(IViewData viewData);
    }

    /// <summary>
    /// 可接受剪切板中视图数据的视图
    /// </summary>
    public interface IPasteable
    {
        bool CanPaste(List<IViewData> clipboardDataList);

        void Paste(List<IViewData> clipboardDataList);
    }
}
