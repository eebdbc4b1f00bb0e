using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.gui;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// 视图数据基类。The data holds the 002 parameter objects of its channel, taken from the
    /// loaded topology, so a change made through a view is sent to the device by the vertex.
    /// Copy, paste and reset work on every BaseParam field of the derived class.
    /// </summary>
    public abstract class ParamViewData : IViewData
    {
        /// <summary>
        /// 通道号
        /// </summary>
        public int ChanNumber;

        private IEnumerable<FieldInfo> ParamFields
        {
            get
            {
                return GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .Where(f => typeof(BaseParam).IsAssignableFrom(f.FieldType));
            }
        }

        /// <summary>
        /// The copy holds copies of the parameters, so later changes on the channel do not alter
        /// what was copied.
        /// </summary>
        public virtual object Clone()
        {
            var copy = (ParamViewData)MemberwiseClone();
            foreach (var field in ParamFields)
            {
                var param = field.GetValue(this) as BaseParam;
                if (param != null) field.SetValue(copy, param.Clone());
            }
            return copy;
        }

        public virtual bool CanPaste(IViewData viewData)
        {
            return viewData != null && viewData != this && viewData.GetType() == GetType();
        }

        /// <summary>
        /// Each parameter takes the values of the source's; every changed value goes to the device.
        /// </summary>
        public virtual void Paste(IViewData viewData)
        {
            if (!CanPaste(viewData)) return;
            foreach (var field in ParamFields)
            {
                var target = field.GetValue(this) as BaseParam;
                var source = field.GetValue(viewData) as BaseParam;
                if (target != null && source != null) target.SetParamValue(source);
            }
        }

        /// <summary>
        /// Each parameter takes the values of its backup, the default topology's.
        /// </summary>
        public virtual void Reset(EViewType inOrOut)
        {
            var vertex = DevManager.CurrentVertex;
            if (vertex == null) return;
            foreach (var field in ParamFields)
            {
                var target = field.GetValue(this) as BaseParam;
                BaseParam backup;
                if (target != null && vertex.BackUpIndexToParamDic.TryGetValue(target.CompileIndex, out backup)
                    && backup.GetType() == target.GetType())
                    target.SetParamValue(backup);
            }
        }
    }
}
