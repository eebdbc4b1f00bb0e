namespace Ixdenex.app.SettingForm
{
    partial class UserForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button_Exit = new System.Windows.Forms.Button();
            this.button_Delete = new System.Windows.Forms.Button();
            this.button_Eidt = new System.Windows.Forms.Button();
            this.button_Add = new System.Windows.Forms.Button();
            this.textBox_UserName = new System.Windows.Forms.TextBox();
            this.textBox_Pwd = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label_UserType = new Ixdenex.gui.UserControls.MyThemeLabel();
            this.comboBox_UserType = new Ixdenex.gui.Controls.MyDropDownList.MyDropDownList();
            this.label_UserName = new Ixdenex.gui.UserControls.MyThemeLabel();
            this.label_Pwd = new Ixdenex.gui.UserControls.MyThemeLabel();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.comboBox_CurrentUserType = new Ixdenex.gui.Controls.MyDropDownList.MyDropDownList();
            this.label_CurrentUser = new Ixdenex.gui.UserControls.MyThemeLabel();
            this.ListView_User = new Ixdenex.gui.Controls.CustListView();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Exit
            // 
            this.button_Exit.BackColor = System.Drawing.Color.White;
            this.button_Exit.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            this.button_Exit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Exit.Location = new System.Drawing.Point(411, 334);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Size = new System.Drawing.Size(71, 23);
            this.button_Exit.TabIndex = 1;
            this.button_Exit.Text = "关闭";
            this.button_Exit.UseVisualStyleBackColor = true;
            this.button_Exit.Click += new System.EventHandler(this.button_Exit_Click);
            // 
            // button_Delete
            // 
            this.button_Delete.BackColor = System.Drawing.Color.White;
            this.button_Delete.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            this.button_Delete.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Delete.Location = new System.Drawing.Point(304, 325);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new System.Drawing.Size(71, 23);
            this.button_Delete.TabIndex = 1;
            this.button_Delete.Text = "删除";
            this.button_Delete.UseVisualStyleBackColor = true;
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // button_Eidt
            // 
            this.button_Eidt.BackColor = System.Drawing.Color.White;
            this.button_Eidt.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            this.button_Eidt.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Eidt.Location = new System.Drawing.Point(160, 325);
            this.button_Eidt.Name = "button_Eidt";
            this.button_Eidt.Size = new System.Drawing.Size(71, 23);
            this.button_Eidt.TabIndex = 1;
            this.button_Eidt.Text = "修改";
            this.button_Eidt.UseVisualStyleBackColor = true;
            this.button_Eidt.Click += new System.EventHandler(this.button_Eidt_Click);
            // 
            // button_Add
            // 
            this.button_Add.BackColor = System.Drawing.Color.White;
            this.button_Add.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            this.button_Add.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Add.Location = new System.Drawing.Point(14, 325);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(71, 23);
            this.button_Add.TabIndex = 1;
            this.button_Add.Text = "添加";
            this.button_Add.UseVisualStyleBackColor = true;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // textBox_UserName
            // 
            this.textBox_UserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_UserName.BackColor = System.Drawing.Color.Black;
            this.textBox_UserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_UserName.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            this.textBox_UserName.ForeColor = System.Drawing.Color.White;
            this.textBox_UserName.Location = new System.Drawing.Point(3, 162);
            this.textBox_UserName.Name = "textBox_UserName";
            this.textBox_UserName.Size = new System.Drawing.Size(82, 21);
            this.textBox_UserName.TabIndex = 3;
            this.textBox_UserName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_UserName_KeyPress);
            // 
            // textBox_Pwd
            // 
            this.textBox_Pwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_Pwd.BackColor = System.Drawing.Color.Black;
            this.textBox_Pwd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Pwd.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            this.textBox_Pwd.ForeColor = System.Drawing.Color.White;
            this.textBox_Pwd.Location = new System.Drawing.Point(3, 259);
            this.textBox_Pwd.Name = "textBox_Pwd";
            this.textBox_Pwd.PasswordChar = '*';
            this.textBox_Pwd.Size = new System.Drawing.Size(82, 21);
            this.textBox_Pwd.TabIndex = 3;
            this.textBox_Pwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Pwd_KeyPress);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label_UserType, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboBox_UserType, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_UserName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.textBox_UserName, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_Pwd, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.textBox_Pwd, 0, 5);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(381, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(101, 283);
            this.tableLayoutPanel1.TabIndex = 15;
            // 
            // label_UserType
            // 
            this.label_UserType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_UserType.BackColor = System.Drawing.Color.Transparent;
            this.label_UserType.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            this.label_UserType.ForeColor = System.Drawing.Color.Black;
            this.label_UserType.Location = new System.Drawing.Point(3, 44);
            this.label_UserType.Name = "label_UserType";
            this.label_UserType.Size = new System.Drawing.Size(84, 21);
            this.label_UserType.TabIndex = 0;
            this.label_UserType.Text = "用户类型: ";
            this.label_UserType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBox_UserType
            // 
            this.comboBox_UserType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBox_UserType.BackColor = System.Drawing.Color.Black;
            this.comboBox_UserType.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            this.comboBox_UserType.ForeColor = System.Drawing.Color.White;
            this.comboBox_UserType.FormattingEnabled = true;
            this.comboBox_UserType.Location = new System.Drawing.Point(3, 68);
            this.comboBox_UserType.Name = "comboBox_UserType";
            this.comboBox_UserType.Size = new System.Drawing.Size(82, 22);
            this.comboBox_UserType.TabIndex = 13;
            // 
            // label_UserName
            // 
            this.label_UserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_UserName.BackColor = System.Drawing.Color.Transparent;
            this.label_UserName.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            this.label_UserName.ForeColor = System.Drawing.Color.Black;
            this.label_UserName.Location = new System.Drawing.Point(3, 137);
            this.label_UserName.Name = "label_UserName";
            this.label_UserName.Size = new System.Drawing.Size(84, 21);
            this.label_UserName.TabIndex = 0;
            this.label_UserName.Text = "用户名: ";
            this.label_UserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_Pwd
            // 
            this.label_Pwd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_Pwd.BackColor = System.Drawing.Color.Transparent;
            this.label_Pwd.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            this.label_Pwd.ForeColor = System.Drawing.Color.Black;
            this.label_Pwd.Location = new System.Drawing.Point(3, 232);
            this.label_Pwd.Name = "label_Pwd";
            this.label_Pwd.Size = new System.Drawing.Size(84, 21);
            this.label_Pwd.TabIndex = 0;
            this.label_Pwd.Text = "密码";
            this.label_Pwd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ListView_User
            // 
            this.ListView_User.Alignment = System.Windows.Forms.ListViewAlignment.Default;
            this.ListView_User.AutoArrange = false;
            this.ListView_User.BackColor = System.Drawing.Color.FromArgb(231, 231, 239);
            this.ListView_User.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListView_User.CausesValidation = false;
            this.ListView_User.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader4});
            this.ListView_User.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.ListView_User.Enabled = false;
            this.ListView_User.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            this.ListView_User.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ListView_User.FullRowSelect = true;
            this.ListView_User.HeadBorderColor = System.Drawing.Color.Black;
            this.ListView_User.HeadColor = System.Drawing.Color.FromArgb(174, 184, 190);
            this.ListView_User.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ListView_User.HideSelection = false;
            this.ListView_User.LabelWrap = false;
            this.ListView_User.Location = new System.Drawing.Point(12, 58);
            this.ListView_User.MultiSelect = false;
            this.ListView_User.Name = "ListView_User";
            this.ListView_User.OwnerDraw = true;
            this.ListView_User.Scrollable = false;
            this.ListView_User.ShowGroups = false;
            this.ListView_User.Size = new System.Drawing.Size(363, 237);
            this.ListView_User.TabIndex = 14;
            this.ListView_User.UseCompatibleStateImageBehavior = false;
            this.ListView_User.View = System.Windows.Forms.View.Details;
            this.ListView_User.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.ListView_User_ColumnWidthChanging);
            this.ListView_User.SelectedIndexChanged += new System.EventHandler(this.ListView_User_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ID";
            this.columnHeader1.Width = 62;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "用户名";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader2.Width = 112;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "类型";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 188;
            // 
            // comboBox_CurrentUserType
            // 
            this.comboBox_CurrentUserType.BackColor = System.Drawing.Color.Black;
            this.comboBox_CurrentUserType.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            this.comboBox_CurrentUserType.ForeColor = System.Drawing.Color.White;
            this.comboBox_CurrentUserType.FormattingEnabled = true;
            this.comboBox_CurrentUserType.Location = new System.Drawing.Point(33, 366);
            this.comboBox_CurrentUserType.Name = "comboBox_CurrentUserType";
            this.comboBox_CurrentUserType.Size = new System.Drawing.Size(82, 22);
            this.comboBox_CurrentUserType.TabIndex = 14;
            this.comboBox_CurrentUserType.Visible = false;
            // 
            // label_CurrentUser
            // 
            this.label_CurrentUser.BackColor = System.Drawing.Color.Transparent;
            this.label_CurrentUser.ForeColor = System.Drawing.Color.Black;
            this.label_CurrentUser.Location = new System.Drawing.Point(12, 21);
            this.label_CurrentUser.Name = "label_CurrentUser";
            this.label_CurrentUser.Size = new System.Drawing.Size(363, 23);
            this.label_CurrentUser.TabIndex = 2;
            this.label_CurrentUser.Text = "label1";
            this.label_CurrentUser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UserForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.ClientSize = new System.Drawing.Size(490, 400);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ListView_User);
            this.Controls.Add(this.button_Add);
            this.Controls.Add(this.comboBox_CurrentUserType);
            this.Controls.Add(this.label_CurrentUser);
            this.Controls.Add(this.button_Exit);
            this.Controls.Add(this.button_Delete);
            this.Controls.Add(this.button_Eidt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "UserForm";
            this.TransparencyKey = System.Drawing.Color.White;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UserForm_FormClosing);
            this.Load += new System.EventHandler(this.UserForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button button_Exit;
        private System.Windows.Forms.Button button_Delete;
        private System.Windows.Forms.Button button_Eidt;
        private System.Windows.Forms.Button button_Add;
        private Ixdenex.gui.Controls.CustListView ListView_User;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.TextBox textBox_UserName;
        private System.Windows.Forms.TextBox textBox_Pwd;
        private gui.UserControls.MyThemeLabel label_Pwd;
        private gui.UserControls.MyThemeLabel label_UserName;
        private gui.UserControls.MyThemeLabel label_UserType;
        private gui.UserControls.MyThemeLabel label_CurrentUser;
        private gui.Controls.MyDropDownList.MyDropDownList comboBox_UserType;
        private gui.Controls.MyDropDownList.MyDropDownList comboBox_CurrentUserType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
