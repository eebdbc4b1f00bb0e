/*
 * Shows a modal dialog that closes with OK only when the typed password equals DevManager.LockPwd.
 * After the designer layout, the constructor swaps the captions for resource strings. It then
 * gives every control, nested ones included, the font family of DevManager.GlobalFont.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.Manager;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.ThemeForm
{
	/// <summary>
	/// Unlocks the interface. Only the password is checked, against DevManager.LockPwd. The user
	/// name field is hidden and disabled.
	/// </summary>
	public class UnlockForm : Form
	{
        private MyThemeLabel lblPassword;
        private MyThemeLabel lblUserName;
        private Button btnCancel;
        protected Button btnOK;
        public TextBox PwdTextBox;
        public TextBox UserTextBox;
        private System.ComponentModel.IContainer components = null;

		public UnlockForm()
		{
			InitializeComponent();
            Text = Resources.ConnectLogin_test;
            lblUserName.Text = Resources.ConnectLogin_UserName;
            lblPassword.Text = Resources.ConnectLogin_PassWord;
		    btnOK.Text = Resources.LoginForm_UnLock;
            btnCancel.Text = Resources.ConnectLogin_Cancel;
            //改变字体大小
            ChangeFontSize(Controls);
		}
        /// <summary>
        /// 改变字体大小
        /// </summary>
        private void ChangeFontSize(Control.ControlCollection parent)
        {
            // Example: a 9-point label becomes a 9-point label in the GlobalFont family, and the
            // GlobalFont size is not used.
            foreach (Control ctrl in parent)
            {
                // Keeps each control's font size and changes only the family. Containers are
                // handled recursively.
                ctrl.Font = new System.Drawing.Font(DevManager.GlobalFont.FontFamily, ctrl.Font.Size);
                if (ctrl.HasChildren)
                {
                    ChangeFontSize(ctrl.Controls);
                }
            }
        }

        protected virtual void OKBt_Click(object sender, EventArgs e)
		{
			string user=UserTextBox.Text;
			// Example: with LockPwd "Abc", typing "abc" is rejected. A null LockPwd never matches,
			// since Equals(null) returns false.
			string pass=PwdTextBox.Text;
            // Case-sensitive exact match. A wrong password shows a message and keeps the dialog
            // open.
            if (pass.Equals(DevManager.LockPwd))
			{
				// Setting DialogResult closes the modal dialog and returns OK to the caller.
				DialogResult=DialogResult.OK;
			}
			else
			{
                MessageBoxEx2.Show(Resources.UserForm_PassWordError);
			}
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// With the user name row hidden and disabled, only the password box and the two buttons
        /// show. Enter triggers OKBt_Click and Escape closes with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            PwdTextBox = new TextBox();
            UserTextBox = new TextBox();
            lblPassword = new MyThemeLabel();
            lblUserName = new MyThemeLabel();
            btnCancel = new Button();
            btnOK = new Button();
            SuspendLayout();
            // PwdTextBox
            PwdTextBox.Location = new Point(73, 48);
            PwdTextBox.MaxLength = 16;
            PwdTextBox.Name = "PwdTextBox";
            PwdTextBox.PasswordChar = '*';
            PwdTextBox.Size = new Size(93, 21);
            PwdTextBox.TabIndex = 1;
            // UserTextBox
            UserTextBox.Enabled = false;
            UserTextBox.HideSelection = false;
            UserTextBox.Location = new Point(72, 12);
            UserTextBox.MaxLength = 16;
            UserTextBox.Name = "UserTextBox";
            UserTextBox.Size = new Size(94, 21);
            UserTextBox.TabIndex = 4;
            UserTextBox.Visible = false;
            // lblPassword
            lblPassword.AutoSize = true;
            lblPassword.BackColor = Color.Transparent;
            lblPassword.ForeColor = Color.Black;
            lblPassword.Location = new Point(16, 53);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new Size(47, 12);
            lblPassword.TabIndex = 9;
            lblPassword.Text = "密  码:";
            // lblUserName
            lblUserName.AutoSize = true;
            lblUserName.BackColor = Color.Transparent;
            lblUserName.ForeColor = Color.Black;
            lblUserName.Location = new Point(16, 14);
            lblUserName.Name = "lblUserName";
            lblUserName.Size = new Size(47, 12);
            lblUserName.TabIndex = 6;
            lblUserName.Text = "用户名:";
            lblUserName.Visible = false;
            // btnCancel
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(108, 110);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(58, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "取消";
            btnCancel.UseVisualStyleBackColor = true;
            // btnOK
            btnOK.Location = new Point(18, 110);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(58, 23);
            btnOK.TabIndex = 2;
            btnOK.Text = "确定";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += OKBt_Click;
            // UnlockForm
            AcceptButton = btnOK;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(174, 184, 190);
            CancelButton = btnCancel;
            ClientSize = new Size(187, 142);
            Controls.Add(PwdTextBox);
            Controls.Add(UserTextBox);
            Controls.Add(lblPassword);
            Controls.Add(lblUserName);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UnlockForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "登录";
            ResumeLayout(false);
            PerformLayout();
        }
	}
}
