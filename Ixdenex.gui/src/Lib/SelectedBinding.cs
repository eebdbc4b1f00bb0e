/*
 * Keeps static, process-wide selection state for groups of selectable controls, so that selection
 * is exclusive across groups and, by default, single within a group. Binding hooks each item's
 * SelectedChanged event. The handler adds the item to SelectedList or removes it. On selection it
 * clears every other group, saving that group's selected items for RevertLastSelectedGroup, then
 * clears the item's siblings unless an extended selection applies. CurrentGroupName follows the
 * group of the latest selection and resets when SelectedList empties.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
namespace Ixdenex.gui.Lib
{
    public class SelectedBinding
    {
        /// <summary>
        /// 当前的选中分组
        /// </summary>
        public static Dictionary<string, List<ISelectedable>> SelectedGroupDic = new Dictionary<string, List<ISelectedable>>();

        /// <summary>
        /// 之前被选中的分组
        /// </summary>
        private static readonly Dictionary<string, List<ISelectedable>> LastSelectedGroupDic = new Dictionary<string, List<ISelectedable>>();

        /// <summary>
        /// 当前的选中元素
        /// </summary>
        private static readonly List<ISelectedable> selectedList = new List<ISelectedable>();

        /// <summary>
        /// Raised with a null sender and empty args, so handlers read SelectedList or
        /// CurrentGroupName to learn the new state.
        /// </summary>
        public static event EventHandler SelectedChanged;

        /// <summary>
        /// 清除选中
        /// </summary>
        public static void ClearSelected()
        {
            // Iterates a copy because, when a bound item reports the change, RemoveSelectedItem
            // removes it from SelectedList during the loop.
            var list = SelectedList.ToArray();
            foreach (ISelectedable s in list)
                s.IsSelected = false;
        }

        /// <summary>
        /// 还原选中
        /// </summary>
        /// <param name="groupName"></param>
        public static void RevertLastSelectedGroup(string groupName)
        {
            if (LastSelectedGroupDic.ContainsKey(groupName))
            {
                // Reselecting runs the normal handler path, so whatever is selected in other
                // groups is cleared and saved in turn. If nothing was saved for this group, the
                // event still fires so listeners refresh.
                SelectedItem(LastSelectedGroupDic[groupName].ToList());
            }
            else
            {
                if (SelectedChanged != null)
                    SelectedChanged(null, EventArgs.Empty);
            }
        }

        public static void CurrentGroupSelectAll()
        {
            // CurrentGroupName is null before any selection and empty after the list empties; in
            // both cases nothing is selected.
            if (!string.IsNullOrEmpty(CurrentGroupName))
            {
                SelectedItem(SelectedGroupDic[CurrentGroupName]);
            }
            else
            {
                if (SelectedChanged != null)
                    SelectedChanged(null, EventArgs.Empty);
            }
        }

        public static void SelectedItem(List<ISelectedable> selectedList)
        {
            // While this flag is set, the handler skips clearing siblings in the item's own group,
            // so every listed item stays selected. Other groups are still cleared.
            _isMultipleSelectModle = true;
            selectedList.ForEach(sb => sb.IsSelected = true);
            _isMultipleSelectModle = false;
            
        }

        /// <summary>
        /// 当前正在选中的组名
        /// </summary>
        public static string CurrentGroupName { get; private set; }

        /// <summary>
        /// 当前已经选中的控件
        /// </summary>
        public static List<ISelectedable> SelectedList => selectedList;

        /// <summary>
        /// 通过groupName标识 绑定自定义的控件集合 成为单选或状态互斥控件
        /// </summary>
        /// <param name="groupName">单选组标识名</param>
        /// <param name="selecteds">实现ISelectedable接口的控件集合</param>
        public static void Binding(string groupName, params ISelectedable[] selecteds)
        {
            // The group is created on first use. Binding the same item twice adds it twice and
            // attaches the handler twice.
            if (!SelectedGroupDic.ContainsKey(groupName))
                SelectedGroupDic.Add(groupName, new List<ISelectedable>());

            SelectedGroupDic[groupName].AddRange(selecteds);
            foreach (var s in selecteds)
            {
                s.CanSelected = true;
                s.SelectedChanged += s_SelectedChanged;
            }
        }

        /// <summary>
        /// 解绑
        /// </summary>
        /// <param name="groupName"></param>
        /// <param name="selecteds"></param>
        public static void UnBinding(string groupName, ISelectedable[] selecteds)
        {
            // An unknown group name is ignored. Each item is made unselectable and removed from
            // its group, from SelectedList (raising SelectedChanged if it was there) and from the
            // saved selection; its IsSelected value is left unchanged.
            if (SelectedGroupDic.ContainsKey(groupName))
            {
                foreach (var item in selecteds)
                {
                    item.CanSelected = false;
                    SelectedGroupDic[groupName].Remove(item);
                    RemoveSelectedItem(item);
                    item.SelectedChanged -= s_SelectedChanged;

                    if (LastSelectedGroupDic.Keys.Contains(groupName) && LastSelectedGroupDic[groupName].Contains(item))
                        LastSelectedGroupDic[groupName].Remove(item);
                }
                
            }
        }

        public static void UnBinding(string groupName, ISelectedable s)
        {
            if (SelectedGroupDic.ContainsKey(groupName))
            {
                s.CanSelected = false;
                SelectedGroupDic[groupName].Remove(s);
                RemoveSelectedItem(s);
                s.SelectedChanged -= s_SelectedChanged;

                if (LastSelectedGroupDic.Keys.Contains(groupName) && LastSelectedGroupDic[groupName].Contains(s))
                    LastSelectedGroupDic[groupName].Remove(s);

            }

        }

        public static void UnBinding(string groupName)
        {
            if(SelectedGroupDic.ContainsKey(groupName))
            {
                // Copied because the overload below removes each item from this same list while
                // iterating.
                ISelectedable[] items = SelectedGroupDic[groupName].ToArray();
                UnBinding(groupName, items);
            }
        }

        /// <summary>
        /// 控件选中状态被改变时发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void s_SelectedChanged(object sender, SelectedChangedEventArgs e)
        {
            ISelectedable item = sender as ISelectedable;
            SelectedItemSelectedChanged(item, e.IsMultipleSelect);
        }

        static bool _isMultipleSelectModle;
        /// <summary>
        /// 处理 选择控件选中状态发生更改的逻辑
        /// </summary>
        /// <param name="item">选择控件</param>
        private static void SelectedItemSelectedChanged(ISelectedable item, bool isMultipleSelect)
        {
            if (!item.IsSelected)
            {
                RemoveSelectedItem(item);
            }
            else
            {
                AddSelectedItem(item);

                // Example: group A holds a1 and a2, group B holds b1, and a1 is selected.
                // Selecting b1 saves [a1] for A, deselects a1 and makes B current.
                // RevertLastSelectedGroup("A") then reselects a1, saving [b1] for B.
                foreach (KeyValuePair<string, List<ISelectedable>> s in SelectedGroupDic)
                {
                    if (!s.Value.Contains(item))
                    {
                        // Only a group with at least one selected item overwrites its saved
                        // selection, so an already clear group keeps its earlier saved items.
                        List<ISelectedable> temp = s.Value
                            .Where(itm => itm.IsSelected == true).ToList();

                        if (temp.Count != 0)
                            LastSelectedGroupDic[s.Key] = temp;
                       
                        // Deselecting here reaches the removal path, which does not modify
                        // SelectedGroupDic, so this enumeration can continue.
                        s.Value.ForEach(sb => sb.IsSelected = false);
                    }
                    else
                    {
                        if (LastSelectedGroupDic.ContainsKey(s.Key))
                            LastSelectedGroupDic.Remove(s.Key);

                        CurrentGroupName = s.Key;

                        if(!isMultipleSelect && !_isMultipleSelectModle)
                        {
                            // The comparison is exact: Ctrl alone or Shift alone keeps the
                            // siblings selected, while Ctrl+Shift together matches neither and
                            // falls through to deselection.
                            if (Control.ModifierKeys == Keys.Control)
                            {
                                continue;
                            }
                            else if (Control.ModifierKeys == Keys.Shift)
                            {
                                continue;
                            }
                            
                            foreach (var s2 in s.Value)
                            {
                                if (s2 != item)
                                    s2.IsSelected = false;
                            }
                        }
                        
                    }

                }
            }
        }

        /// <summary>
        /// 添加选中项
        /// </summary>
        private static void AddSelectedItem(ISelectedable sb)
        {
            // Duplicates are skipped, and the event fires only when the list actually grows.
            if (!SelectedList.Contains(sb))
            {
                SelectedList.Add(sb);

                if (SelectedChanged != null)
                    SelectedChanged(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 移除选中项
        /// </summary>
        private static void RemoveSelectedItem(ISelectedable sb)
        {
            if (SelectedList.Remove(sb))
            {
                // Emptying the list also resets CurrentGroupName, which CurrentGroupSelectAll
                // treats as having no current group.
                if (selectedList.Count == 0)
                    CurrentGroupName = string.Empty;

                if (SelectedChanged != null)
                    SelectedChanged(null, EventArgs.Empty);
            }
        }
    }
}
