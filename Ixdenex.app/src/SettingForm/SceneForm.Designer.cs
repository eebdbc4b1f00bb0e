using Ixdenex.gui.Controls;
namespace Ixdenex.app.SettingForm
{
    partial class SceneForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SceneForm));
			this.button_ModifyName = new System.Windows.Forms.Button();
			this.button_Save = new System.Windows.Forms.Button();
			this.button_Load = new System.Windows.Forms.Button();
			this.button_Open = new System.Windows.Forms.Button();
			this.button_Download = new System.Windows.Forms.Button();
			this.button_SetDefault = new System.Windows.Forms.Button();
			this.button_SetUnDefault = new System.Windows.Forms.Button();
			this.button_Recover = new System.Windows.Forms.Button();
			this.button_RecoverAll = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnDel = new System.Windows.Forms.Button();
			this.btnRecover = new System.Windows.Forms.Button();
			this.listView_Scenes = new Ixdenex.gui.Controls.CustListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// button_ModifyName
			// 
			this.button_ModifyName.BackColor = System.Drawing.Color.White;
			this.button_ModifyName.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button_ModifyName.Location = new System.Drawing.Point(438, 164);
			this.button_ModifyName.Name = "button_ModifyName";
			this.button_ModifyName.Size = new System.Drawing.Size(92, 23);
			this.button_ModifyName.TabIndex = 1;
			this.button_ModifyName.Text = "修改";
			this.button_ModifyName.UseVisualStyleBackColor = true;
			this.button_ModifyName.Click += new System.EventHandler(this.ModifyNameBt_Click);
			// 
			// button_Save
			// 
			this.button_Save.BackColor = System.Drawing.Color.White;
			this.button_Save.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button_Save.Location = new System.Drawing.Point(438, 95);
			this.button_Save.Name = "button_Save";
			this.button_Save.Size = new System.Drawing.Size(92, 23);
			this.button_Save.TabIndex = 2;
			this.button_Save.Text = "保存";
			this.button_Save.UseVisualStyleBackColor = true;
			this.button_Save.Click += new System.EventHandler(this.SaveBt_Click);
			// 
			// button_Load
			// 
			this.button_Load.BackColor = System.Drawing.Color.White;
			this.button_Load.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button_Load.Location = new System.Drawing.Point(438, 27);
			this.button_Load.Name = "button_Load";
			this.button_Load.Size = new System.Drawing.Size(92, 23);
			this.button_Load.TabIndex = 3;
			this.button_Load.Text = "加载场景";
			this.button_Load.UseVisualStyleBackColor = true;
			this.button_Load.Click += new System.EventHandler(this.loadBt_Click);
			// 
			// button_Open
			// 
			this.button_Open.BackColor = System.Drawing.Color.White;
			this.button_Open.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button_Open.Location = new System.Drawing.Point(438, 128);
			this.button_Open.Name = "button_Open";
			this.button_Open.Size = new System.Drawing.Size(92, 23);
			this.button_Open.TabIndex = 4;
			this.button_Open.Text = "打开";
			this.button_Open.UseVisualStyleBackColor = true;
			this.button_Open.Click += new System.EventHandler(this.UploadBt_Click);
			// 
			// button_Download
			// 
			this.button_Download.BackColor = System.Drawing.Color.White;
			this.button_Download.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button_Download.Location = new System.Drawing.Point(438, 63);
			this.button_Download.Name = "button_Download";
			this.button_Download.Size = new System.Drawing.Size(92, 23);
			this.button_Download.TabIndex = 5;
			this.button_Download.Text = "另存为";
			this.button_Download.UseVisualStyleBackColor = true;
			this.button_Download.Click += new System.EventHandler(this.DownloadBt_Click);
			// 
			// button_SetDefault
			// 
			this.button_SetDefault.BackColor = System.Drawing.Color.White;
			this.button_SetDefault.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button_SetDefault.Location = new System.Drawing.Point(438, 265);
			this.button_SetDefault.Name = "button_SetDefault";
			this.button_SetDefault.Size = new System.Drawing.Size(92, 23);
			this.button_SetDefault.TabIndex = 7;
			this.button_SetDefault.Text = "设置默认启动";
			this.button_SetDefault.UseVisualStyleBackColor = true;
			this.button_SetDefault.Click += new System.EventHandler(this.button_Default_Click);
			// 
			// button_SetUnDefault
			// 
			this.button_SetUnDefault.BackColor = System.Drawing.Color.White;
			this.button_SetUnDefault.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button_SetUnDefault.Location = new System.Drawing.Point(438, 366);
			this.button_SetUnDefault.Name = "button_SetUnDefault";
			this.button_SetUnDefault.Size = new System.Drawing.Size(92, 22);
			this.button_SetUnDefault.TabIndex = 8;
			this.button_SetUnDefault.Text = "取消默认启动";
			this.button_SetUnDefault.UseVisualStyleBackColor = true;
			this.button_SetUnDefault.Visible = false;
			this.button_SetUnDefault.Click += new System.EventHandler(this.button_SetUnDefault_Click);
			// 
			// button_Recover
			// 
			this.button_Recover.BackColor = System.Drawing.Color.White;
			this.button_Recover.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button_Recover.Location = new System.Drawing.Point(12, 367);
			this.button_Recover.Name = "button_Recover";
			this.button_Recover.Size = new System.Drawing.Size(112, 22);
			this.button_Recover.TabIndex = 9;
			this.button_Recover.Text = "恢复场景（删除）";
			this.button_Recover.UseVisualStyleBackColor = true;
			this.button_Recover.Visible = false;
			this.button_Recover.Click += new System.EventHandler(this.button_Recover_Click);
			// 
			// button_RecoverAll
			// 
			this.button_RecoverAll.BackColor = System.Drawing.Color.White;
			this.button_RecoverAll.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button_RecoverAll.Location = new System.Drawing.Point(438, 324);
			this.button_RecoverAll.Name = "button_RecoverAll";
			this.button_RecoverAll.Size = new System.Drawing.Size(92, 22);
			this.button_RecoverAll.TabIndex = 10;
			this.button_RecoverAll.Text = "恢复出厂设置";
			this.button_RecoverAll.UseVisualStyleBackColor = true;
			this.button_RecoverAll.Click += new System.EventHandler(this.button_RecoverAll_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnAdd.Location = new System.Drawing.Point(438, 200);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(92, 23);
			this.btnAdd.TabIndex = 11;
			this.btnAdd.Text = "添加";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Visible = false;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnDel
			// 
			this.btnDel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnDel.Location = new System.Drawing.Point(438, 234);
			this.btnDel.Name = "btnDel";
			this.btnDel.Size = new System.Drawing.Size(92, 23);
			this.btnDel.TabIndex = 11;
			this.btnDel.Text = "删除";
			this.btnDel.UseVisualStyleBackColor = true;
			this.btnDel.Visible = false;
			this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
			// 
			// btnRecover
			// 
			this.btnRecover.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnRecover.Location = new System.Drawing.Point(438, 295);
			this.btnRecover.Name = "btnRecover";
			this.btnRecover.Size = new System.Drawing.Size(92, 23);
			this.btnRecover.TabIndex = 12;
			this.btnRecover.Text = "恢复默认场景";
			this.btnRecover.UseVisualStyleBackColor = true;
			this.btnRecover.Visible = false;
			this.btnRecover.Click += new System.EventHandler(this.btnRecover_Click);
			// 
			// listView_Scenes
			// 
			this.listView_Scenes.Alignment = System.Windows.Forms.ListViewAlignment.Default;
			this.listView_Scenes.AutoArrange = false;
			this.listView_Scenes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(239)))));
			this.listView_Scenes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listView_Scenes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
			this.listView_Scenes.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.listView_Scenes.ForeColor = System.Drawing.SystemColors.ControlText;
			this.listView_Scenes.FullRowSelect = true;
			this.listView_Scenes.HeadBorderColor = System.Drawing.Color.Black;
			this.listView_Scenes.HeadColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
			this.listView_Scenes.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView_Scenes.HideSelection = false;
			this.listView_Scenes.Location = new System.Drawing.Point(12, 27);
			this.listView_Scenes.MultiSelect = false;
			this.listView_Scenes.Name = "listView_Scenes";
			this.listView_Scenes.OwnerDraw = true;
			this.listView_Scenes.ShowGroups = false;
			this.listView_Scenes.ShowItemToolTips = true;
			this.listView_Scenes.Size = new System.Drawing.Size(407, 322);
			this.listView_Scenes.TabIndex = 0;
			this.listView_Scenes.TileSize = new System.Drawing.Size(100, 80);
			this.listView_Scenes.UseCompatibleStateImageBehavior = false;
			this.listView_Scenes.View = System.Windows.Forms.View.Details;
			this.listView_Scenes.VirtualListSize = 11;
			this.listView_Scenes.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listView_Scenes_ColumnWidthChanging);
			this.listView_Scenes.SelectedIndexChanged += new System.EventHandler(this.SceneListView_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "empty";
			this.columnHeader1.Width = 0;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "ID/状态";
			this.columnHeader2.Width = 86;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "名称";
			this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader3.Width = 151;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "默认启动项";
			this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.columnHeader4.Width = 150;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 3000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// SceneForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
			this.ClientSize = new System.Drawing.Size(552, 400);
			this.Controls.Add(this.btnRecover);
			this.Controls.Add(this.btnDel);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.button_ModifyName);
			this.Controls.Add(this.button_RecoverAll);
			this.Controls.Add(this.listView_Scenes);
			this.Controls.Add(this.button_Save);
			this.Controls.Add(this.button_Load);
			this.Controls.Add(this.button_Recover);
			this.Controls.Add(this.button_SetUnDefault);
			this.Controls.Add(this.button_Download);
			this.Controls.Add(this.button_Open);
			this.Controls.Add(this.button_SetDefault);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SceneForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "场景管理";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SceneForm_FormClosing);
			this.Load += new System.EventHandler(this.SceneForm_Load);
			this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button_ModifyName;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Button button_Load;
        private System.Windows.Forms.Button button_Open;
        private System.Windows.Forms.Button button_Download;
        private CustListView listView_Scenes;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button button_SetDefault;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button button_SetUnDefault;
        private System.Windows.Forms.Button button_Recover;
        private System.Windows.Forms.Button button_RecoverAll;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnRecover;
        private System.Windows.Forms.Timer timer1;
    }
}
