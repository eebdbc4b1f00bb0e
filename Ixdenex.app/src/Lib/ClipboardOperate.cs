/*
 * Keeps an in-process clipboard of cloned view data, plus two static flags that tell the UI
 * whether copy and paste are possible. The static constructor subscribes to
 * SelectedBinding.SelectedChanged, so each selection change recomputes both flags. The CanCopy and
 * CanPaste setters raise their events only when the value really changes. Copy clones the selected
 * views' CopyViewDataList items into a new list and replaces the stored data. Paste hands that
 * stored list to each selected view's Paste, but only after CanPaste has been set true by a
 * selection change or by Copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixdenex.app.View.SimpleView;
using Ixdenex.gui.Lib;

namespace Ixdenex.app.Lib
{
    /// <summary>
    /// 剪切板操作
    /// </summary>
    public class ClipboardOperate
    {
        /// <summary>
        /// 数据标识字符串
        /// </summary>
        private const string DataFormatString = "ViewDataList";

        /// <summary>
        /// 剪切板数据
        /// </summary>
        private static List<IViewData> _clipboardData;

        /// <summary>
        /// 是否可进行copy
        /// </summary>
        private static bool _canCopy;

        /// <summary>
        /// 是否可进行Paste
        /// </summary>
        private static bool _canPaste;


        /// <summary>
        /// 是否可进行copy事件
        /// </summary>
        public static event EventHandler CanCopyChanged;

        /// <summary>
        /// 是否可进行Paste事件
        /// </summary>
        public static event EventHandler CanPasteChanged;

        /// <summary>
        /// 静态构造函数
        /// </summary>
        static ClipboardOperate()
        {
            _clipboardData = new List<IViewData>();
            // The handler is attached once, when the class first initializes, and is never
            // detached. Until a selection change arrives after that point, both flags stay false.
            SelectedBinding.SelectedChanged += new EventHandler(SelectedBinding_SelectedChanged);
        }

        /// <summary>
        /// 是否可进行copy
        /// </summary>
        public static bool CanCopy
        {
            get { return _canCopy; }
            set
            {
                // The equality check keeps repeated assignments of the same value from firing
                // CanCopyChanged. The event is raised with a null sender because the property is
                // static.
                if (value != _canCopy)
                {
                    _canCopy = value;
                    if (CanCopyChanged != null)
                        CanCopyChanged(null, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// 是否可进行Paste
        /// </summary>
        public static bool CanPaste
        {
            get { return _canPaste; }
            set
            {
                if (value != _canPaste)
                {
                    _canPaste = value;
                    if (CanPasteChanged != null)
                        CanPasteChanged(null, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// 选择改变时
        /// </summary>
        /// <param name="sender">触发对象</param>
        /// <param name="e">参数</param>
        private static void SelectedBinding_SelectedChanged(object sender, EventArgs e)
        {
            // Both flags are recomputed together because whether paste is allowed depends on the
            // selected views as well as on the stored data.
            CanCopy = IsCanCopy();
            CanPaste = IsCanPaste();
        }

        /// <summary>
        /// 是否可copy
        /// </summary>
        /// <returns></returns>
        private static bool IsCanCopy()
        {
            // A single selected view of any type can be copied. With several selected, copy is
            // allowed only when none is an InputView or OutputView. An empty selection reaches the
            // final false.
            if (SelectedBinding.SelectedList.Count == 1)
                return true;

            if (SelectedBinding.SelectedList.Count > 1
                 && !SelectedBinding.SelectedList.Exists(v => v is InputView)
                  && !SelectedBinding.SelectedList.Exists(v => v is OutputView))
                return true;

            return false;
        }

        /// <summary>
        /// 是否可以粘贴
        /// </summary>
        /// <returns></returns>
        private static bool IsCanPaste()
        {
            //判断是否有数据
            if (_clipboardData == null || _clipboardData.Count == 0)
                return false;

            //判断是否全部可以Paste
            foreach (ISelectedable v in SelectedBinding.SelectedList)
            {
                // Every selected view must accept the stored data, and one refusal disables paste.
                // With data present and nothing selected, the loop does no work and the method
                // returns true.
                if (!(v as BaseView).CanPaste(_clipboardData))
                    return false;
            }

            return true;
        }


        /// <summary>
        /// copy
        /// </summary>
        public static void Copy()
        {
            if (IsCanCopy())
            {
                List<IViewData>
                    clipboardData = new List<IViewData>();
                // A view contributes only when its CopyViewDataList is non-null and contains no
                // null entries; otherwise that whole list is skipped. Each item is cloned, so
                // later edits to the views do not change the clipboard. For example, two views
                // with 2 and 3 items give a 5-item clipboard.
                foreach (ISelectedable v in SelectedBinding.SelectedList)
                {
                    if (
                        (v as BaseView).CopyViewDataList
                        != null)
                    {
                        if (((v as BaseView).CopyViewDataList != null) && clipboardData != null)
                            if ((v as BaseView).CopyViewDataList.All(d => d != null))
                                clipboardData.AddRange(
                                    (v as BaseView).CopyViewDataList.Select(vd => vd.Clone() as IViewData).ToList());
                    }
                }


                // Replaces the clipboard wholesale, even with an empty list. CanPaste is
                // recomputed here as well as on each selection change.
                _clipboardData = clipboardData;
                CanPaste = IsCanPaste();
            }

        }

        /// <summary>
        /// paste
        /// </summary>
        public static void Paste()
        {
            // Uses the cached flag instead of recomputing it. Every selected view receives the
            // same stored list instance.
            if (!CanPaste) return;
            foreach (ISelectedable v in SelectedBinding.SelectedList)
            {
                (v as BaseView).Paste(_clipboardData);
            }
        }
    }
}
