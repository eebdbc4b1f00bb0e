/*
 * Shows a small modal dialog for renaming one scene. The constructor turns the scene id string
 * into the number used to skip that scene's own entry in the shared id-to-name dictionary, then
 * fills in the current name and the localized texts. OK runs the checks and, when they pass, sets
 * DialogResult, which closes the dialog. Cancel closes it through the button's own DialogResult.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.Manager;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.SettingForm
{
    /// <summary>
    /// Asks for a new name for one scene. SceneForm reads NameTextBox after OK. A blank name, one
    /// over the 15 UTF-8 bytes a preset name holds before its end zero, or one that another scene
    /// already has is refused.
    /// </summary>
    public class SceneNameForm : Form
    {
        protected readonly int SceneId;
        private readonly Dictionary<int, string> _sceneNames;
        private MyThemeLabel lblName;
        private Button btnCancel;
        private Button btnOK;
        public TextBox NameTextBox;
        private System.ComponentModel.IContainer components = null;

        public SceneNameForm(string sceneId, string sceneName, Dictionary<int, string> sceneNames)
        {
            InitializeComponent();
            SceneId = Convert.ToInt32(sceneId);
            _sceneNames = sceneNames;
            NameTextBox.Text = sceneName;
            Text = Resources.SceneNameForm_Text;
            lblName.Text = Resources.SceneNameForm_Name;
            btnOK.Text = Resources.SceneNameForm_OK;
            btnCancel.Text = Resources.SceneNameForm_Cancel;
            Font = new Font(DevManager.GlobalFont.FontFamily, Font.Size);
        }

        private void OKBt_Click(object sender, EventArgs e)
        {
            string name = NameTextBox.Text.Trim();
            // The test counts bytes, not characters. Five Chinese characters take 15 bytes and
            // pass, but six take 18 and are refused, even though the box allows 16 characters.
            // This refusal shows no message and leaves the dialog open.
            if (name == "" || Encoding.UTF8.GetByteCount(name) > 15)
                return;
            // The scene's own key is skipped, so keeping the current name is accepted.
            if (_sceneNames.Any(p => p.Key != SceneId && p.Value == name))
            {
                MessageBoxEx2.Show(Resources.SceneForm_UserNameEx);
                return;
            }
            // Writes the trimmed text back, so the caller reads the exact name that was checked.
            NameTextBox.Text = name;
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            NameTextBox = new TextBox();
            lblName = new MyThemeLabel();
            btnCancel = new Button();
            btnOK = new Button();
            SuspendLayout();
            // NameTextBox
            NameTextBox.Location = new Point(73, 20);
            NameTextBox.MaxLength = 16;
            NameTextBox.Name = "NameTextBox";
            NameTextBox.Size = new Size(130, 21);
            NameTextBox.TabIndex = 1;
            // lblName
            lblName.AutoSize = true;
            lblName.BackColor = Color.Transparent;
            lblName.ForeColor = Color.Black;
            lblName.Location = new Point(16, 24);
            lblName.Name = "lblName";
            lblName.Size = new Size(47, 12);
            lblName.TabIndex = 0;
            lblName.Text = "名称:";
            // btnCancel
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(145, 60);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(58, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "取消";
            btnCancel.UseVisualStyleBackColor = true;
            // btnOK
            btnOK.Location = new Point(73, 60);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(58, 23);
            btnOK.TabIndex = 2;
            btnOK.Text = "确定";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += OKBt_Click;
            // SceneNameForm
            AcceptButton = btnOK;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(174, 184, 190);
            CancelButton = btnCancel;
            ClientSize = new Size(224, 96);
            Controls.Add(NameTextBox);
            Controls.Add(lblName);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SceneNameForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "场景名称";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
