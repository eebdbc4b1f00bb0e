/*
 * Shows a fixed-size confirmation dialog: the label displays the caller's message, the texts come
 * from resources, and both buttons close it through their own DialogResult values.
 */
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.ThemeForm
{
    /// <summary>
    /// Asks the user to confirm a message: OK returns DialogResult.OK, Cancel or closing returns
    /// DialogResult.Cancel.
    /// </summary>
    public class MsgForm : Form
    {
        private MyThemeLabel lblMsg;
        protected Button btnCancel;
        protected Button btnOK;

        public MsgForm(string msg, Font font)
        {
            InitializeComponent();
            // Takes the caller's font family but keeps the form's own font size.
            Font = new Font(font.FontFamily, Font.Size);
            lblMsg.Text = msg;
            Text = Resources.MessageBox_Tip;
            btnOK.Text = Resources.MessageBox_OK;
            btnCancel.Text = Resources.MessageBox_Cancel;
        }

        private void InitializeComponent()
        {
            lblMsg = new MyThemeLabel();
            btnCancel = new Button();
            btnOK = new Button();
            SuspendLayout();
            // lblMsg
            lblMsg.BackColor = Color.Transparent;
            lblMsg.ForeColor = Color.Black;
            lblMsg.Location = new Point(16, 16);
            lblMsg.Name = "lblMsg";
            lblMsg.Size = new Size(230, 48);
            lblMsg.TabIndex = 0;
            // btnCancel
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(170, 76);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(70, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "取消";
            btnCancel.UseVisualStyleBackColor = true;
            // btnOK
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(86, 76);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(70, 23);
            btnOK.TabIndex = 1;
            btnOK.Text = "确定";
            btnOK.UseVisualStyleBackColor = true;
            // MsgForm
            AcceptButton = btnOK;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(174, 184, 190);
            CancelButton = btnCancel;
            ClientSize = new Size(262, 112);
            Controls.Add(lblMsg);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MsgForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
