/*
 * Caches WinForms controls by string key, so each view is built once and then shared. The GetView
 * overloads and GetBaseView all go through the private GetView, which creates the control by
 * reflection with its parameterless constructor, stores it, and then calls Init. Separate
 * dictionaries hold user controls and main-flow views that callers register. Views merges the
 * cached BaseViews with the main-flow ones, and UpdateViewData walks that list to refresh the data
 * of every view of one exact type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixdenex.app.View.SimpleView;
using Ixdenex.app.View.SimpleView.CollectionView;

namespace Ixdenex.app.Service
{
    /// <summary>
    /// 视图集合：按名称创建并保存视图，同一名称总是得到同一个实例。
    /// A view is created on first request, its Init runs once, and it is kept under its key
    /// (the class name when no key is given).
    /// </summary>
    public static class ViewCollection
    {
        /// <summary>
        /// Keys are not checked against the type. Asking for another type under an existing key
        /// returns the cached object, and the cast in GetView&lt;T&gt; then throws
        /// InvalidCastException.
        /// </summary>
        private static readonly Dictionary<string, Control> ViewDic = new Dictionary<string, Control>();

        private static readonly Dictionary<string, UserControl> UserControlDic = new Dictionary<string, UserControl>();

        /// <summary>
        /// 主界面流程中的视图，键为视图数据名
        /// </summary>
        public static Dictionary<string, BaseView> BaseMainViewDic { get; } = new Dictionary<string, BaseView>();

        /// <summary>
        /// DCA视图列表，由输入集合视图填充
        /// </summary>
        public static List<DcaView> DcaViewList { get; } = new List<DcaView>();

        /// <summary>
        /// 所有已创建的视图
        /// </summary>
        public static List<BaseView> Views
        {
            // Union drops duplicates, so a view held in both dictionaries appears once. A new list
            // is built on every read.
            get { return ViewDic.Values.OfType<BaseView>().Union(BaseMainViewDic.Values).ToList(); }
        }

        public static T GetView<T>() where T : Control
        {
            // For example, GetView<EqView>() and GetView<EqView>("EqView") return the same
            // instance.
            return GetView<T>(typeof(T).Name);
        }

        public static T GetView<T>(string key) where T : Control
        {
            return (T)GetView(typeof(T), key);
        }

        /// <summary>
        /// 按类名创建主界面视图，如 "EqView" 与命名空间 "Ixdenex.app.View.SimpleView"
        /// </summary>
        public static BaseView GetBaseView(string viewName, string nameSpace)
        {
            // Because throwOnError is true, an unknown name throws instead of returning null. Only
            // this assembly is searched.
            var type = Assembly.GetExecutingAssembly().GetType(nameSpace + "." + viewName, true);
            return (BaseView)GetView(type, viewName);
        }

        private static Control GetView(Type type, string key)
        {
            Control view;
            if (!ViewDic.TryGetValue(key, out view))
            {
                view = (Control)Activator.CreateInstance(type);
                // The view is cached before Init runs, so a nested request for the same key during
                // Init gets this instance. If Init throws, the uninitialized view stays cached.
                ViewDic.Add(key, view);
                if (view is BaseView)
                    ((BaseView)view).Init();
                else if (view is BaseCollectionView)
                    ((BaseCollectionView)view).Init();
            }
            return view;
        }

        public static void AddBaseMainView(string dataKey, BaseView view)
        {
            // This overwrites any view already stored under the key.
            BaseMainViewDic[dataKey] = view;
        }

        public static void AddUserControl<T>(string key, T control) where T : UserControl
        {
            UserControlDic[key] = control;
        }

        public static T GetUserControl<T>(string key) where T : UserControl
        {
            UserControl control;
            // A missing key or a control of another type yields null.
            return UserControlDic.TryGetValue(key, out control) ? control as T : null;
        }

        /// <summary>
        /// 为该类型的每个视图重新取数据，参数与 ViewDataService.GetViewData 相同。
        /// The data type is the view's ViewDataString, else the type of its current data, else
        /// the view's class name with "Data".
        /// </summary>
        public static void UpdateViewData(Type viewType, params object[] args)
        {
            // The match is on the exact type, so subclasses are not updated.
            foreach (var view in Views.Where(v => v.GetType() == viewType))
            {
                Type dataType = null;
                if (!string.IsNullOrEmpty(view.ViewDataString))
                    dataType = viewType.Assembly.GetType(viewType.Namespace + "." + view.ViewDataString, false);
                if (dataType == null && view.ViewData != null)
                    dataType = view.ViewData.GetType();
                // Example: for an EqView with an empty ViewDataString and null ViewData, this
                // looks up "<namespace>.EqViewData". A missing type gives null and the view is
                // left unchanged.
                if (dataType == null)
                    dataType = viewType.Assembly.GetType(viewType.FullName + "Data", false);
                if (dataType != null)
                    view.ViewData = ViewDataService.GetViewData(dataType, args);
            }
        }
    }
}
