/*
 * Tracks the current input and output channel numbers and raises InOrOutChannelChange only when
 * one of them really changes. Views are registered under group names with Binding, which marks
 * them able to become current and routes their CurrentChanged to one shared handler. That handler
 * clears IsCurrent on every other registered view, across all groups, so one view stays current.
 * UnBinding removes views and detaches the handler, but an emptied group keeps its entry. All
 * state is static and shared by the whole application.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixdenex.gui.Lib;

namespace Ixdenex.app.Service
{
    /// <summary>
    /// 当前输入/输出通道：每组中只有一个当前视图，当前通道号变化时发出 InOrOutChannelChange。
    /// </summary>
    public static class CurrentIoView
    {
        /// <summary>
        /// Maps a group name to its bound views. A view may be bound into several groups, and it is
        /// subscribed once for each of them.
        /// </summary>
        private static readonly Dictionary<string, List<ICurrentView>> GroupDic = new Dictionary<string, List<ICurrentView>>();

        private static int _currentInNumber;

        private static int _currentOutNumber;

        public static event EventHandler InOrOutChannelChange;

        public static int CurrentInNumber
        {
            get { return _currentInNumber; }
            set
            {
                // Assigning the number already held is a no-op and raises no event.
                if (_currentInNumber == value) return;
                _currentInNumber = value;
                // The sender is null because the class is static, and the args do not say which
                // number changed, so handlers read both properties.
                InOrOutChannelChange?.Invoke(null, EventArgs.Empty);
            }
        }

        public static int CurrentOutNumber
        {
            get { return _currentOutNumber; }
            set
            {
                if (_currentOutNumber == value) return;
                _currentOutNumber = value;
                InOrOutChannelChange?.Invoke(null, EventArgs.Empty);
            }
        }

        public static void Binding(string groupName, params ICurrentView[] views)
        {
            if (!GroupDic.ContainsKey(groupName))
                GroupDic.Add(groupName, new List<ICurrentView>());
            foreach (var view in views)
            {
                // This skips a view already in this group. The same view bound into a second group
                // is added and subscribed again.
                if (GroupDic[groupName].Contains(view)) continue;
                GroupDic[groupName].Add(view);
                // UnBinding does not set CanCurrent back to false.
                view.CanCurrent = true;
                view.CurrentChanged += View_CurrentChanged;
            }
        }

        public static void UnBinding(string groupName, params ICurrentView[] views)
        {
            // An unknown group name does nothing.
            if (!GroupDic.ContainsKey(groupName)) return;
            foreach (var view in views)
            {
                GroupDic[groupName].Remove(view);
                // This removes one subscription, so a view bound in another group still triggers
                // the handler.
                view.CurrentChanged -= View_CurrentChanged;
            }
        }

        /// <summary>
        /// A view that becomes current makes every other bound view, in any group, not current.
        /// </summary>
        private static void View_CurrentChanged(object sender, EventArgs e)
        {
            var view = sender as ICurrentView;
            // The handler ignores views turning not current, so the assignments below, which may
            // raise CurrentChanged again, return here at once.
            if (view == null || !view.IsCurrent) return;
            // ToList finishes the search before any IsCurrent is set, so re-raised events do not
            // run inside the open query.
            foreach (var other in GroupDic.Values.SelectMany(l => l).Where(v => v != view && v.IsCurrent).ToList())
                other.IsCurrent = false;
        }
    }
}
