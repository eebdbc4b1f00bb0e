/*
 * Event data telling whether a selection change is an extended (multiple) selection; IsExtSelected
 * only mirrors IsMultipleSelect, which stays false with the parameterless constructor.
 */
using System;

namespace Ixdenex.gui.Lib
{
    public class SelectedChangedEventArgs : EventArgs
    {
        public SelectedChangedEventArgs()
        {
        }

        public SelectedChangedEventArgs(bool isMultipleSelect)
        {
            IsMultipleSelect = isMultipleSelect;
        }

        public bool IsMultipleSelect { get; set; }

        /// <summary>
        /// 扩展选择（Ctrl 或 Shift），即 IsMultipleSelect
        /// </summary>
        public bool IsExtSelected => IsMultipleSelect;
    }
}
