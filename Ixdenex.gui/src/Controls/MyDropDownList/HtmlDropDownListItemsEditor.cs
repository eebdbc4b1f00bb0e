/*
 * Gives the designer a modal dialog for editing a MyDropDownList's items: EditValue copies the
 * current items into the dialog and returns the dialog's Items collection only if the user
 * confirms.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixdenex.gui.Controls.MyDropDownList
{
    public class HtmlDropDownListItemsEditor : UITypeEditor
    {

        [System.Security.Permissions.EnvironmentPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Unrestricted = true)]
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Modal makes the property grid show an ellipsis button that opens the dialog.
            return UITypeEditorEditStyle.Modal;
        }

        [System.Security.Permissions.EnvironmentPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Unrestricted = true)]
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            object editedValue = value;
            // The cast throws unless the property being edited belongs to a MyDropDownList.
            MyDropDownList dropDownList = (MyDropDownList)context.Instance;

            // The using block disposes the dialog once editing ends.
            using (HtmlDropDownListItemsEditorUi itemsEditorUi = new HtmlDropDownListItemsEditorUi(dropDownList.ImageList, dropDownList.BaseHref))
            {
                itemsEditorUi.Items.Clear();
                foreach (object item in ((ComboBox.ObjectCollection)value)) itemsEditorUi.Items.Add(item);
                // Cancelling returns the original value unchanged.
                if (itemsEditorUi.ShowDialog() == DialogResult.OK) editedValue = itemsEditorUi.Items;
            }
            return editedValue;
        }

        [System.Security.Permissions.EnvironmentPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Unrestricted = true)]
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            // No preview is drawn beside the value in the property grid.
            return false;
        }
    }
}
