/*
 * Localizes a form, control or user control tree at run time from one string resource table. Each
 * public entry point gets a cached ResourceManager and sets the container's caption from its name
 * plus "_Text". It then walks the child controls recursively, and for tool strips their items and
 * drop-down items, with the container name as the key prefix. Each control's key comes from the
 * part of its own name after the first underscore, minus a trailing numeric segment. A missing or
 * empty string leaves the existing text unchanged, so untranslated controls keep their designer
 * text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using ButtonBase = Ixdenex.gui.UserControls.ButtonBase;
namespace Ixdenex.gui.Lib
{
    /// <summary>
    /// 多语言类
    /// </summary>
    public class Multilanguage
    {
        private static readonly Dictionary<string, ResourceManager> ResourceManagerDic = new Dictionary<string, ResourceManager>();
        /// <summary>
        /// Joined to a container's name to form the key for its caption; a form named MainForm
        /// reads MainForm_Text.
        /// </summary>
        private const string FormNameResNameSuffix = @"_Text";
        /// <summary>
        /// These suffixes are added to a ButtonBase name before key derivation, to find its checked
        /// and unchecked texts.
        /// </summary>
        private const string ButtonCheckedTextSuffix = @"_Checked";
        private const string ButtonUnCheckedTextSuffix = @"_UnChecked";
        /// <summary>
        /// The cache key is the constant base name, not the assembly. The manager built from the
        /// first caller's assembly is therefore returned for every later control, whatever assembly
        /// that control's type lives in.
        /// </summary>
        private static ResourceManager GetResourceManager(Control form)
        {
            Assembly assembly = form.GetType().Assembly;
            string resourceName = "Ixdenex.app";

            if (!ResourceManagerDic.ContainsKey(resourceName))
            {
                ResourceManager resourceManager = new ResourceManager(resourceName + ".Properties.Resources", assembly);
                ResourceManagerDic.Add(resourceName, resourceManager);
            }

            return ResourceManagerDic[resourceName];
        }

        /// <summary>
        /// 改变重体语言
        /// </summary>
        /// <param name="form"></param>
        public static void ChangeLanguage(Form form)
        {
            ChangeContainerLanguage(form);
        }

        public static void ChangeLanguage(Control form)
        {
            ChangeContainerLanguage(form);
        }

        public static void ChangeLanguage(UserControl container)
        {
            ChangeContainerLanguage(container);
        }

        private static void ChangeContainerLanguage(Control container)
        {
            ResourceManager resourceManager = GetResourceManager(container);
            // GetString returns null for a missing key, so the caption is replaced only when a
            // string exists.
            string resString = resourceManager.GetString(container.Name + FormNameResNameSuffix);
            if (resString != null)
                container.Text = resString;

            // The container itself goes through this walk too. If its own name contains an
            // underscore and the derived key exists, the caption set above is overwritten.
            ChangeLanguage(resourceManager, container.Name, container);
        }

        /// <summary>
        /// 改变对象以及子对象的语言
        /// </summary>
        /// <param name="resources">资源</param>
        /// <param name="prefixText">资源前缀</param>
        /// <param name="control">控件</param>
        public static void ChangeLanguage(ResourceManager resources, string prefixText, Control control)
        {
            string resourcesText = GetResourcesText(resources, prefixText, control.Name);
            control.Text = string.IsNullOrEmpty(resourcesText) ? control.Text : resourcesText;

            // 其它文本
            if (control is ButtonBase)
            {
                (control as ButtonBase).MyText = string.IsNullOrEmpty(resourcesText) ? (control as ButtonBase).MyText : resourcesText;
                // For btn_Play under MainForm this looks up MainForm_Play_Checked. For btn_Play_2
                // the number is no longer the last segment, so the key becomes
                // MainForm_Play_2_Checked.
                string resourcesCheckedText = GetResourcesText(resources, prefixText, control.Name + ButtonCheckedTextSuffix);
                string resourcesUnCheckedText = GetResourcesText(resources, prefixText, control.Name + ButtonUnCheckedTextSuffix);
                // When either text exists, both are assigned, so a missing one becomes null rather
                // than keeping its old value.
                if (!string.IsNullOrEmpty(resourcesCheckedText) || !string.IsNullOrEmpty(resourcesUnCheckedText))
                {
                    (control as ButtonBase).CheckText = resourcesCheckedText;
                    (control as ButtonBase).UnCheckText = resourcesUnCheckedText;
                }
            }

            // 遍历当前容器下的子控件
            if (control.Controls.Count > 0)
            {
                // Toolstrip items are not in Controls, so they are walked separately below.
                foreach (Control containerControl in control.Controls)
                    ChangeLanguage(resources, prefixText, containerControl);
            }
            if (control is ToolStrip)  // 工具控件
            {
                ToolStrip toolStripControl = control as ToolStrip;
                foreach (ToolStripItem item in toolStripControl.Items)
                    SetToolStripText(resources, prefixText, item);
            }
        }

        private static void SetToolStripText(ResourceManager resources, string prefixText, ToolStripItem item)
        {
            string resourcesText = GetResourcesText(resources, prefixText, item.Name);
            if (!string.IsNullOrEmpty(resourcesText))
                item.Text = resourcesText;

            // Drop-down items recurse with the same prefix, so nested menu entries are looked up
            // the same way as top-level items.
            ToolStripDropDownItem tool = item as ToolStripDropDownItem;
            if (tool != null)
            {
                foreach (ToolStripItem dropItem in tool.DropDownItems)
                    SetToolStripText(resources, prefixText, dropItem);
            }
        }

        private static string GetResourcesText(ResourceManager resources, string prefixText, string controlName)
        {
            // A name without an underscore yields null, which each caller treats as no
            // translation.
            int underlineIndex = controlName.IndexOf('_');
            if (underlineIndex == -1) return null;

            string resName = controlName.Substring(underlineIndex + 1, controlName.Length - underlineIndex - 1);
            int lastUnderlineIndex = resName.LastIndexOf('_');
            int val;
            // Example: prefix MainForm and name btn_Save_2 give Save_2; the last segment 2 parses
            // as an integer and is dropped, giving MainForm_Save. A name such as btn_Save_As keeps
            // Save_As, so only numbered copies of a control share one string.
            if (lastUnderlineIndex != -1 && int.TryParse(resName.Substring(lastUnderlineIndex + 1, resName.Length - lastUnderlineIndex - 1), out val))
                resName = resName.Substring(0, lastUnderlineIndex);

            resName = prefixText + "_" + resName;
            string resourcesText = resources.GetString(resName);
            return resourcesText;
        }

    }
}
