/*
 * Creates and configures the view's controls, nests them in panels, then continues setup through
 * three follow-on methods.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.UserControls;
using Ixdenex.gui.UserControls;
using Ixdenex.gui.UserControls.Diagram;

namespace Ixdenex.app.View.SimpleView
{
	public partial class AfcNewMixerView : BaseView
	{
		/// <summary>
		/// Suspends layout on three panels and the view before setting properties, so each change
		/// doesn't trigger a separate relayout.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ixdenex.app.View.SimpleView.AfcNewMixerView));
			this._toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.label19 = new System.Windows.Forms.Label();
			this.myTextBox47 = new Ixdenex.gui.UserControls.MyTextBox();
			this.panelafc = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.myTextBox46 = new Ixdenex.gui.UserControls.MyTextBox();
			this.checkedButton_Bypass = new Ixdenex.gui.UserControls.CheckedButton();
			this.label21 = new System.Windows.Forms.Label();
			this.textbox_Time = new Ixdenex.gui.UserControls.MyTextBox();
			this.comboFormBox1 = new Ixdenex.gui.UserControls.ComboFormBox();
			this.checkedButton1 = new Ixdenex.gui.UserControls.CheckedButton();
			this.comboFormBox2 = new Ixdenex.gui.UserControls.ComboFormBox();
			this.label_Freq = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.comboFormBox3 = new Ixdenex.gui.UserControls.ComboFormBox();
			this.AfcTypeBox = new Ixdenex.gui.UserControls.ComboFormBox();
			this.label18 = new System.Windows.Forms.Label();
			this.comboFormBox4 = new Ixdenex.gui.UserControls.ComboFormBox();
			this.normalButton_ResetAll = new Ixdenex.gui.UserControls.CheckedButton();
			this.label3 = new System.Windows.Forms.Label();
			this.myTextBox45 = new Ixdenex.gui.UserControls.MyTextBox();
			this.comboFormBox5 = new Ixdenex.gui.UserControls.ComboFormBox();
			this.myTextBox42 = new Ixdenex.gui.UserControls.MyTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.myTextBox39 = new Ixdenex.gui.UserControls.MyTextBox();
			this.comboFormBox6 = new Ixdenex.gui.UserControls.ComboFormBox();
			this.myTextBox36 = new Ixdenex.gui.UserControls.MyTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.myTextBox33 = new Ixdenex.gui.UserControls.MyTextBox();
			this.comboFormBox7 = new Ixdenex.gui.UserControls.ComboFormBox();
			this.myTextBox30 = new Ixdenex.gui.UserControls.MyTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.myTextBox27 = new Ixdenex.gui.UserControls.MyTextBox();
			this.comboFormBox8 = new Ixdenex.gui.UserControls.ComboFormBox();
			this.myTextBox24 = new Ixdenex.gui.UserControls.MyTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.myTextBox21 = new Ixdenex.gui.UserControls.MyTextBox();
			this.comboFormBox9 = new Ixdenex.gui.UserControls.ComboFormBox();
			this.myTextBox18 = new Ixdenex.gui.UserControls.MyTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.myTextBox15 = new Ixdenex.gui.UserControls.MyTextBox();
			this.comboFormBox10 = new Ixdenex.gui.UserControls.ComboFormBox();
			this.myTextBox12 = new Ixdenex.gui.UserControls.MyTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.myTextBox9 = new Ixdenex.gui.UserControls.MyTextBox();
			this.comboFormBox11 = new Ixdenex.gui.UserControls.ComboFormBox();
			this.myTextBox6 = new Ixdenex.gui.UserControls.MyTextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.myTextBox3 = new Ixdenex.gui.UserControls.MyTextBox();
			this.comboFormBox12 = new Ixdenex.gui.UserControls.ComboFormBox();
			this.label11 = new System.Windows.Forms.Label();
			this.myTextBox_Freq0 = new Ixdenex.gui.UserControls.MyTextBox();
			this.comboFormBox13 = new Ixdenex.gui.UserControls.ComboFormBox();
			this.myTextBox44 = new Ixdenex.gui.UserControls.MyTextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.myTextBox41 = new Ixdenex.gui.UserControls.MyTextBox();
			this.comboFormBox14 = new Ixdenex.gui.UserControls.ComboFormBox();
			this.myTextBox38 = new Ixdenex.gui.UserControls.MyTextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.myTextBox35 = new Ixdenex.gui.UserControls.MyTextBox();
			this.comboFormBox15 = new Ixdenex.gui.UserControls.ComboFormBox();
			this.myTextBox32 = new Ixdenex.gui.UserControls.MyTextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.myTextBox29 = new Ixdenex.gui.UserControls.MyTextBox();
			this.comboFormBox16 = new Ixdenex.gui.UserControls.ComboFormBox();
			this.myTextBox26 = new Ixdenex.gui.UserControls.MyTextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.myTextBox23 = new Ixdenex.gui.UserControls.MyTextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.myTextBox20 = new Ixdenex.gui.UserControls.MyTextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.myTextBox17 = new Ixdenex.gui.UserControls.MyTextBox();
			this.label_Gain = new System.Windows.Forms.Label();
			this.myTextBox14 = new Ixdenex.gui.UserControls.MyTextBox();
			this.label_QValue = new System.Windows.Forms.Label();
			this.myTextBox11 = new Ixdenex.gui.UserControls.MyTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.myTextBox8 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox_QValue0 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox5 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox1 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox2 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox4 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox_Gain0 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox7 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox43 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox10 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox40 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox13 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox37 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox16 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox34 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox19 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox31 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox22 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox28 = new Ixdenex.gui.UserControls.MyTextBox();
			this.myTextBox25 = new Ixdenex.gui.UserControls.MyTextBox();
			this.checkedButton_Enable = new Ixdenex.gui.UserControls.CheckedButton();
			this.biquadsDiagram1 = new Ixdenex.gui.UserControls.Diagram.BiquadsDiagram();
			this.label_DanteInput = new System.Windows.Forms.Label();
			this.label_DanteOutput = new System.Windows.Forms.Label();
			this.label_Out = new System.Windows.Forms.Label();
			this.label_In = new System.Windows.Forms.Label();
			this.panelLevel = new System.Windows.Forms.Panel();
			this.coboxEx_level = new Ixdenex.app.UserControls.CoboxEx();
			this._lblAnsLevel = new System.Windows.Forms.Label();
			this._comboBoxLevel = new Ixdenex.gui.UserControls.ComboFormBox();
			this.pnlRemoteOut = new System.Windows.Forms.Panel();
			this.pnlLocalOut = new System.Windows.Forms.Panel();
			this.pnlRemoteIn = new System.Windows.Forms.Panel();
			this.pnlLocalIn = new System.Windows.Forms.Panel();
			this.uPanel2 = new Ixdenex.gui.UserControls.UPanel();
			this.comboBox_level = new Ixdenex.gui.UserControls.ComboFormBox();
			this.uPanel1 = new Ixdenex.gui.UserControls.UPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.checkedButton4 = new Ixdenex.gui.UserControls.CheckedButton();
			this.checkedButton7 = new Ixdenex.gui.UserControls.CheckedButton();
			this.checkedButton12 = new Ixdenex.gui.UserControls.CheckedButton();
			this.panelafc.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panelLevel.SuspendLayout();
			this.SuspendLayout();
			//
			// _toolTip
			//
			this._toolTip.Active = false;
			this._toolTip.AutoPopDelay = 5000;
			this._toolTip.InitialDelay = 500;
			this._toolTip.ReshowDelay = 500;
			this._toolTip.ShowAlways = true;
			//
			// label19
			//
			this.label19.BackColor = System.Drawing.Color.Transparent;
			this.label19.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.label19.Location = new System.Drawing.Point(200, 320);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(89, 16);
			this.label19.TabIndex = 207;
			this.label19.Text = "限幅(dB)";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label19.Visible = false;
			//
			// myTextBox47
			//
			this.myTextBox47.BackColor = System.Drawing.Color.Black;
			this.myTextBox47.ControlId = ((ushort)(0));
			this.myTextBox47.CurrentValue = null;
			this.myTextBox47.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox47.DecimalOffset = 1;
			this.myTextBox47.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox47.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myTextBox47.ForeColor = System.Drawing.Color.White;
			this.myTextBox47.IsDisRealValue = true;
			this.myTextBox47.IsExternalPaint = false;
			this.myTextBox47.IsFloat = true;
			this.myTextBox47.IsLimiter = false;
			this.myTextBox47.IsNegative = true;
			this.myTextBox47.IsNumberText = true;
			this.myTextBox47.IsRestricted = false;
			this.myTextBox47.IsSetp = false;
			this.myTextBox47.LinkControlId = ((ushort)(0));
			this.myTextBox47.Location = new System.Drawing.Point(204, 346);
			this.myTextBox47.MaxLength = 0;
			this.myTextBox47.MaxVal = 0F;
			this.myTextBox47.MinVal = 0F;
			this.myTextBox47.MyPattern = "[1-9]";
			this.myTextBox47.MyText = "";
			this.myTextBox47.Name = "myTextBox47";
			this.myTextBox47.ReadOnly = false;
			this.myTextBox47.RegexString = "";
			this.myTextBox47.SelectionLength = 0;
			this.myTextBox47.SelectionStart = 0;
			this.myTextBox47.ShowInvert = false;
			this.myTextBox47.Size = new System.Drawing.Size(38, 15);
			this.myTextBox47.TabIndex = 206;
			this.myTextBox47.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.myTextBox47.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
			this.myTextBox47.Visible = false;
			//
			// panelafc
			//
			this.panelafc.Controls.Add(this.panel1);
			this.panelafc.Controls.Add(this.checkedButton_Enable);
			this.panelafc.Controls.Add(this.biquadsDiagram1);
			this.panelafc.Location = new System.Drawing.Point(882, 20);
			this.panelafc.Name = "panelafc";
			this.panelafc.Size = new System.Drawing.Size(1082, 340);
			this.panelafc.TabIndex = 134;
			//
			// panel1
			//
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.panel1.Controls.Add(this.myTextBox46);
			this.panel1.Controls.Add(this.checkedButton_Bypass);
			this.panel1.Controls.Add(this.label21);
			this.panel1.Controls.Add(this.textbox_Time);
			this.panel1.Controls.Add(this.comboFormBox1);
			this.panel1.Controls.Add(this.checkedButton1);
			this.panel1.Controls.Add(this.comboFormBox2);
			this.panel1.Controls.Add(this.label_Freq);
			this.panel1.Controls.Add(this.label22);
			this.panel1.Controls.Add(this.label20);
			this.panel1.Controls.Add(this.comboFormBox3);
			this.panel1.Controls.Add(this.AfcTypeBox);
			this.panel1.Controls.Add(this.label18);
			this.panel1.Controls.Add(this.comboFormBox4);
			this.panel1.Controls.Add(this.normalButton_ResetAll);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.myTextBox45);
			this.panel1.Controls.Add(this.comboFormBox5);
			this.panel1.Controls.Add(this.myTextBox42);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.myTextBox39);
			this.panel1.Controls.Add(this.comboFormBox6);
			this.panel1.Controls.Add(this.myTextBox36);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.myTextBox33);
			this.panel1.Controls.Add(this.comboFormBox7);
			this.panel1.Controls.Add(this.myTextBox30);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.myTextBox27);
			this.panel1.Controls.Add(this.comboFormBox8);
			this.panel1.Controls.Add(this.myTextBox24);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.myTextBox21);
			this.panel1.Controls.Add(this.comboFormBox9);
			this.panel1.Controls.Add(this.myTextBox18);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.myTextBox15);
			this.panel1.Controls.Add(this.comboFormBox10);
			this.panel1.Controls.Add(this.myTextBox12);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.myTextBox9);
			this.panel1.Controls.Add(this.comboFormBox11);
			this.panel1.Controls.Add(this.myTextBox6);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.myTextBox3);
			this.panel1.Controls.Add(this.comboFormBox12);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Controls.Add(this.myTextBox_Freq0);
			this.panel1.Controls.Add(this.comboFormBox13);
			this.panel1.Controls.Add(this.myTextBox44);
			this.panel1.Controls.Add(this.label12);
			this.panel1.Controls.Add(this.myTextBox41);
			this.panel1.Controls.Add(this.comboFormBox14);
			this.panel1.Controls.Add(this.myTextBox38);
			this.panel1.Controls.Add(this.label13);
			this.panel1.Controls.Add(this.myTextBox35);
			this.panel1.Controls.Add(this.comboFormBox15);
			this.panel1.Controls.Add(this.myTextBox32);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Controls.Add(this.myTextBox29);
			this.panel1.Controls.Add(this.comboFormBox16);
			this.panel1.Controls.Add(this.myTextBox26);
			this.panel1.Controls.Add(this.label15);
			this.panel1.Controls.Add(this.myTextBox23);
			this.panel1.Controls.Add(this.label16);
			this.panel1.Controls.Add(this.myTextBox20);
			this.panel1.Controls.Add(this.label17);
			this.panel1.Controls.Add(this.myTextBox17);
			this.panel1.Controls.Add(this.label_Gain);
			this.panel1.Controls.Add(this.myTextBox14);
			this.panel1.Controls.Add(this.label_QValue);
			this.panel1.Controls.Add(this.myTextBox11);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.myTextBox8);
			this.panel1.Controls.Add(this.myTextBox_QValue0);
			this.panel1.Controls.Add(this.myTextBox5);
			this.panel1.Controls.Add(this.myTextBox1);
			this.panel1.Controls.Add(this.myTextBox2);
			this.panel1.Controls.Add(this.myTextBox4);
			this.panel1.Controls.Add(this.myTextBox_Gain0);
			this.panel1.Controls.Add(this.myTextBox7);
			this.panel1.Controls.Add(this.myTextBox43);
			this.panel1.Controls.Add(this.myTextBox10);
			this.panel1.Controls.Add(this.myTextBox40);
			this.panel1.Controls.Add(this.myTextBox13);
			this.panel1.Controls.Add(this.myTextBox37);
			this.panel1.Controls.Add(this.myTextBox16);
			this.panel1.Controls.Add(this.myTextBox34);
			this.panel1.Controls.Add(this.myTextBox19);
			this.panel1.Controls.Add(this.myTextBox31);
			this.panel1.Controls.Add(this.myTextBox22);
			this.panel1.Controls.Add(this.myTextBox28);
			this.panel1.Controls.Add(this.myTextBox25);
			this.panel1.Location = new System.Drawing.Point(3, 198);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1076, 139);
			this.panel1.TabIndex = 234;
			//
			// myTextBox46
			//
			this.myTextBox46.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.myTextBox46.BackColor = System.Drawing.Color.Black;
			this.myTextBox46.ControlId = ((ushort)(0));
			this.myTextBox46.CurrentValue = null;
			this.myTextBox46.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox46.DecimalOffset = 1;
			this.myTextBox46.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox46.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.myTextBox46.ForeColor = System.Drawing.Color.White;
			this.myTextBox46.IsDisRealValue = true;
			this.myTextBox46.IsExternalPaint = false;
			this.myTextBox46.IsFloat = true;
			this.myTextBox46.IsLimiter = false;
			this.myTextBox46.IsNegative = true;
			this.myTextBox46.IsNumberText = true;
			this.myTextBox46.IsRestricted = false;
			this.myTextBox46.IsSetp = false;
			this.myTextBox46.LinkControlId = ((ushort)(0));
			this.myTextBox46.Location = new System.Drawing.Point(874, 34);
			this.myTextBox46.MaxLength = 4;
			this.myTextBox46.MaxVal = 0F;
			this.myTextBox46.MinVal = 0F;
			this.myTextBox46.MyPattern = "[1-9]";
			this.myTextBox46.MyText = "";
			this.myTextBox46.Name = "myTextBox46";
			this.myTextBox46.ReadOnly = false;
			this.myTextBox46.RegexString = "";
			this.myTextBox46.SelectionLength = 0;
			this.myTextBox46.SelectionStart = 0;
			this.myTextBox46.ShowInvert = false;
			this.myTextBox46.Size = new System.Drawing.Size(56, 15);
			this.myTextBox46.TabIndex = 234;
			this.myTextBox46.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.myTextBox46.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
			//
			// checkedButton_Bypass
			//
			this.checkedButton_Bypass.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.checkedButton_Bypass.BackColor = System.Drawing.Color.Transparent;
			this.checkedButton_Bypass.Checked = false;
			this.checkedButton_Bypass.CheckedBackPic = null;
			this.checkedButton_Bypass.CheckedColor = System.Drawing.Color.DarkGray;
			this.checkedButton_Bypass.CheckText = "直通";
			this.checkedButton_Bypass.ControlId = ((ushort)(0));
			this.checkedButton_Bypass.Cursor = System.Windows.Forms.Cursors.Default;
			this.checkedButton_Bypass.DefalutColor = System.Drawing.Color.Red;
			this.checkedButton_Bypass.EnterColor = System.Drawing.Color.Gray;
			this.checkedButton_Bypass.FocusBorderColor = System.Drawing.Color.Black;
			this.checkedButton_Bypass.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkedButton_Bypass.ForeColor = System.Drawing.Color.Black;
			this.checkedButton_Bypass.ImageLeftRightSpiltWidth = 5;
			this.checkedButton_Bypass.IsAutoSpiltStretchGb = false;
			this.checkedButton_Bypass.IsChangeMvColor = false;
			this.checkedButton_Bypass.IsExternalPaint = false;
			this.checkedButton_Bypass.IsSetp = false;
			this.checkedButton_Bypass.LinkControlId = ((ushort)(0));
			this.checkedButton_Bypass.Location = new System.Drawing.Point(974, 106);
			this.checkedButton_Bypass.MyText = "直通";
			this.checkedButton_Bypass.Name = "checkedButton_Bypass";
			this.checkedButton_Bypass.ShowCheckedPic = true;
			this.checkedButton_Bypass.ShowMytext = false;
			this.checkedButton_Bypass.ShowPic = false;
			this.checkedButton_Bypass.ShowRound = false;
			this.checkedButton_Bypass.ShowText = true;
			this.checkedButton_Bypass.Size = new System.Drawing.Size(84, 22);
			this.checkedButton_Bypass.TabIndex = 233;
			this.checkedButton_Bypass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkedButton_Bypass.TextHAlign = System.Drawing.StringAlignment.Center;
			this.checkedButton_Bypass.TextVAlign = System.Drawing.StringAlignment.Center;
			this.checkedButton_Bypass.UnCheckedBackPic = null;
			this.checkedButton_Bypass.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
			this.checkedButton_Bypass.UnCheckText = "启用";
			this.checkedButton_Bypass.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
			this.checkedButton_Bypass.UnEnabledColors = null;
			this.checkedButton_Bypass.UnEnablePic = null;
			this.checkedButton_Bypass.UnEnableText = "直通";
			//
			// label21
			//
			this.label21.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label21.BackColor = System.Drawing.Color.Transparent;
			this.label21.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.label21.Location = new System.Drawing.Point(971, 7);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(95, 17);
			this.label21.TabIndex = 228;
			this.label21.Text = "算法类型";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// textbox_Time
			//
			this.textbox_Time.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.textbox_Time.BackColor = System.Drawing.Color.Black;
			this.textbox_Time.ControlId = ((ushort)(0));
			this.textbox_Time.CurrentValue = null;
			this.textbox_Time.Cursor = System.Windows.Forms.Cursors.Default;
			this.textbox_Time.DecimalOffset = 1;
			this.textbox_Time.FocusBorderColor = System.Drawing.Color.Black;
			this.textbox_Time.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textbox_Time.ForeColor = System.Drawing.Color.White;
			this.textbox_Time.IsDisRealValue = true;
			this.textbox_Time.IsExternalPaint = false;
			this.textbox_Time.IsFloat = true;
			this.textbox_Time.IsLimiter = false;
			this.textbox_Time.IsNegative = true;
			this.textbox_Time.IsNumberText = true;
			this.textbox_Time.IsRestricted = false;
			this.textbox_Time.IsSetp = false;
			this.textbox_Time.LinkControlId = ((ushort)(0));
			this.textbox_Time.Location = new System.Drawing.Point(874, 83);
			this.textbox_Time.MaxLength = 0;
			this.textbox_Time.MaxVal = 0F;
			this.textbox_Time.MinVal = 0F;
			this.textbox_Time.MyPattern = "[1-9]";
			this.textbox_Time.MyText = "";
			this.textbox_Time.Name = "textbox_Time";
			this.textbox_Time.ReadOnly = false;
			this.textbox_Time.RegexString = "";
			this.textbox_Time.SelectionLength = 0;
			this.textbox_Time.SelectionStart = 0;
			this.textbox_Time.ShowInvert = false;
			this.textbox_Time.Size = new System.Drawing.Size(55, 15);
			this.textbox_Time.TabIndex = 232;
			this.textbox_Time.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textbox_Time.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
			//
			// comboFormBox1
			//
			this.comboFormBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.comboFormBox1.CheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
			this.comboFormBox1.ControlId = ((ushort)(0));
			this.comboFormBox1.DataSource = null;
			this.comboFormBox1.DorpDownSelectItem = null;
			this.comboFormBox1.FocusBorderColor = System.Drawing.Color.Black;
			this.comboFormBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboFormBox1.ForeColor = System.Drawing.Color.White;
			this.comboFormBox1.IsExternalPaint = false;
			this.comboFormBox1.IsSetp = false;
			this.comboFormBox1.LinkControlId = ((ushort)(0));
			this.comboFormBox1.ListBackColor = System.Drawing.Color.NavajoWhite;
			this.comboFormBox1.ListItemHeight = 13;
			this.comboFormBox1.Location = new System.Drawing.Point(122, 108);
			this.comboFormBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboFormBox1.MyText = "";
			this.comboFormBox1.Name = "comboFormBox1";
			this.comboFormBox1.Size = new System.Drawing.Size(38, 20);
			this.comboFormBox1.TabIndex = 138;
			this.comboFormBox1.Text = "固定;自动;";
			this.comboFormBox1.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
			this.comboFormBox1.UnEnablePic = null;
			//
			// checkedButton1
			//
			this.checkedButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.checkedButton1.BackColor = System.Drawing.Color.DarkGray;
			this.checkedButton1.Checked = false;
			this.checkedButton1.CheckedBackPic = null;
			this.checkedButton1.CheckedColor = System.Drawing.Color.DarkGray;
			this.checkedButton1.CheckText = null;
			this.checkedButton1.ControlId = ((ushort)(0));
			this.checkedButton1.Cursor = System.Windows.Forms.Cursors.Default;
			this.checkedButton1.DefalutColor = System.Drawing.Color.DarkGray;
			this.checkedButton1.EnterColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
			this.checkedButton1.FocusBorderColor = System.Drawing.Color.Black;
			this.checkedButton1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.checkedButton1.ForeColor = System.Drawing.Color.Black;
			this.checkedButton1.ImageLeftRightSpiltWidth = 5;
			this.checkedButton1.IsAutoSpiltStretchGb = false;
			this.checkedButton1.IsChangeMvColor = true;
			this.checkedButton1.IsExternalPaint = false;
			this.checkedButton1.IsSetp = false;
			this.checkedButton1.LinkControlId = ((ushort)(0));
			this.checkedButton1.Location = new System.Drawing.Point(974, 68);
			this.checkedButton1.MyText = "保存";
			this.checkedButton1.Name = "checkedButton1";
			this.checkedButton1.ShowCheckedPic = true;
			this.checkedButton1.ShowMytext = true;
			this.checkedButton1.ShowPic = false;
			this.checkedButton1.ShowRound = false;
			this.checkedButton1.ShowText = true;
			this.checkedButton1.Size = new System.Drawing.Size(84, 22);
			this.checkedButton1.TabIndex = 231;
			this.checkedButton1.TabStop = false;
			this.checkedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkedButton1.TextHAlign = System.Drawing.StringAlignment.Center;
			this.checkedButton1.TextVAlign = System.Drawing.StringAlignment.Center;
			this.checkedButton1.UnCheckedBackPic = null;
			this.checkedButton1.UnCheckedColor = System.Drawing.Color.DarkGray;
			this.checkedButton1.UnCheckText = null;
			this.checkedButton1.UnEnabledColor = System.Drawing.Color.DimGray;
			this.checkedButton1.UnEnabledColors = null;
			this.checkedButton1.UnEnablePic = null;
			this.checkedButton1.UnEnableText = null;
			this.checkedButton1.Click += new System.EventHandler(this.checkedButton1_Click);
			//
			// comboFormBox2
			//
			this.comboFormBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.comboFormBox2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox2.CheckedBackPic")));
			this.comboFormBox2.ControlId = ((ushort)(0));
			this.comboFormBox2.DataSource = null;
			this.comboFormBox2.DorpDownSelectItem = null;
			this.comboFormBox2.FocusBorderColor = System.Drawing.Color.Black;
			this.comboFormBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboFormBox2.ForeColor = System.Drawing.Color.White;
			this.comboFormBox2.IsExternalPaint = false;
			this.comboFormBox2.IsSetp = false;
			this.comboFormBox2.LinkControlId = ((ushort)(0));
			this.comboFormBox2.ListBackColor = System.Drawing.Color.NavajoWhite;
			this.comboFormBox2.ListItemHeight = 13;
			this.comboFormBox2.Location = new System.Drawing.Point(169, 108);
			this.comboFormBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboFormBox2.MyText = "";
			this.comboFormBox2.Name = "comboFormBox2";
			this.comboFormBox2.Size = new System.Drawing.Size(38, 20);
			this.comboFormBox2.TabIndex = 149;
			this.comboFormBox2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox2.UnCheckedBackPic")));
			this.comboFormBox2.UnEnablePic = null;
			//
			// label_Freq
			//
			this.label_Freq.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label_Freq.BackColor = System.Drawing.Color.Transparent;
			this.label_Freq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label_Freq.ForeColor = System.Drawing.Color.White;
			this.label_Freq.Location = new System.Drawing.Point(9, 33);
			this.label_Freq.Name = "label_Freq";
			this.label_Freq.Size = new System.Drawing.Size(91, 16);
			this.label_Freq.TabIndex = 209;
			this.label_Freq.Text = "频率(Hz)";
			this.label_Freq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// label22
			//
			this.label22.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label22.BackColor = System.Drawing.Color.Transparent;
			this.label22.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.label22.Location = new System.Drawing.Point(871, 56);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(86, 17);
			this.label22.TabIndex = 228;
			this.label22.Text = "移频大小";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// label20
			//
			this.label20.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label20.BackColor = System.Drawing.Color.Transparent;
			this.label20.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label20.ForeColor = System.Drawing.Color.White;
			this.label20.Location = new System.Drawing.Point(867, 10);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(98, 16);
			this.label20.TabIndex = 206;
			this.label20.Text = "阈值(dB)";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// comboFormBox3
			//
			this.comboFormBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.comboFormBox3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox3.CheckedBackPic")));
			this.comboFormBox3.ControlId = ((ushort)(0));
			this.comboFormBox3.DataSource = null;
			this.comboFormBox3.DorpDownSelectItem = null;
			this.comboFormBox3.FocusBorderColor = System.Drawing.Color.Black;
			this.comboFormBox3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboFormBox3.ForeColor = System.Drawing.Color.White;
			this.comboFormBox3.IsExternalPaint = false;
			this.comboFormBox3.IsSetp = false;
			this.comboFormBox3.LinkControlId = ((ushort)(0));
			this.comboFormBox3.ListBackColor = System.Drawing.Color.NavajoWhite;
			this.comboFormBox3.ListItemHeight = 13;
			this.comboFormBox3.Location = new System.Drawing.Point(216, 108);
			this.comboFormBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboFormBox3.MyText = "";
			this.comboFormBox3.Name = "comboFormBox3";
			this.comboFormBox3.Size = new System.Drawing.Size(38, 20);
			this.comboFormBox3.TabIndex = 152;
			this.comboFormBox3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox3.UnCheckedBackPic")));
			this.comboFormBox3.UnEnablePic = null;
			//
			// AfcTypeBox
			//
			this.AfcTypeBox.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.AfcTypeBox.CheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence;
			this.AfcTypeBox.ControlId = ((ushort)(0));
			this.AfcTypeBox.DataSource = null;
			this.AfcTypeBox.DorpDownSelectItem = null;
			this.AfcTypeBox.FocusBorderColor = System.Drawing.Color.Black;
			this.AfcTypeBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.AfcTypeBox.ForeColor = System.Drawing.Color.White;
			this.AfcTypeBox.IsExternalPaint = false;
			this.AfcTypeBox.IsSetp = false;
			this.AfcTypeBox.LinkControlId = ((ushort)(0));
			this.AfcTypeBox.ListBackColor = System.Drawing.Color.Silver;
			this.AfcTypeBox.ListItemHeight = 13;
			this.AfcTypeBox.Location = new System.Drawing.Point(974, 33);
			this.AfcTypeBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.AfcTypeBox.MyText = "";
			this.AfcTypeBox.Name = "AfcTypeBox";
			this.AfcTypeBox.Size = new System.Drawing.Size(84, 20);
			this.AfcTypeBox.TabIndex = 229;
			this.AfcTypeBox.UnCheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence;
			this.AfcTypeBox.UnEnablePic = global::Ixdenex.app.Properties.Resources.ComboBox_Unable_Sence;
			//
			// label18
			//
			this.label18.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label18.BackColor = System.Drawing.Color.Transparent;
			this.label18.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label18.ForeColor = System.Drawing.Color.White;
			this.label18.Location = new System.Drawing.Point(119, 10);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(41, 16);
			this.label18.TabIndex = 204;
			this.label18.Text = "1";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// comboFormBox4
			//
			this.comboFormBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.comboFormBox4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox4.CheckedBackPic")));
			this.comboFormBox4.ControlId = ((ushort)(0));
			this.comboFormBox4.DataSource = null;
			this.comboFormBox4.DorpDownSelectItem = null;
			this.comboFormBox4.FocusBorderColor = System.Drawing.Color.Black;
			this.comboFormBox4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboFormBox4.ForeColor = System.Drawing.Color.White;
			this.comboFormBox4.IsExternalPaint = false;
			this.comboFormBox4.IsSetp = false;
			this.comboFormBox4.LinkControlId = ((ushort)(0));
			this.comboFormBox4.ListBackColor = System.Drawing.Color.NavajoWhite;
			this.comboFormBox4.ListItemHeight = 13;
			this.comboFormBox4.Location = new System.Drawing.Point(263, 108);
			this.comboFormBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboFormBox4.MyText = "";
			this.comboFormBox4.Name = "comboFormBox4";
			this.comboFormBox4.Size = new System.Drawing.Size(38, 20);
			this.comboFormBox4.TabIndex = 151;
			this.comboFormBox4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox4.UnCheckedBackPic")));
			this.comboFormBox4.UnEnablePic = null;
			//
			// normalButton_ResetAll
			//
			this.normalButton_ResetAll.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.normalButton_ResetAll.BackColor = System.Drawing.Color.Transparent;
			this.normalButton_ResetAll.Checked = false;
			this.normalButton_ResetAll.CheckedBackPic = null;
			this.normalButton_ResetAll.CheckedColor = System.Drawing.Color.DarkGray;
			this.normalButton_ResetAll.CheckText = null;
			this.normalButton_ResetAll.ControlId = ((ushort)(0));
			this.normalButton_ResetAll.Cursor = System.Windows.Forms.Cursors.Default;
			this.normalButton_ResetAll.DefalutColor = System.Drawing.Color.Red;
			this.normalButton_ResetAll.EnterColor = System.Drawing.Color.Gray;
			this.normalButton_ResetAll.FocusBorderColor = System.Drawing.Color.Black;
			this.normalButton_ResetAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.normalButton_ResetAll.ForeColor = System.Drawing.Color.Black;
			this.normalButton_ResetAll.ImageLeftRightSpiltWidth = 5;
			this.normalButton_ResetAll.IsAutoSpiltStretchGb = false;
			this.normalButton_ResetAll.IsChangeMvColor = false;
			this.normalButton_ResetAll.IsExternalPaint = false;
			this.normalButton_ResetAll.IsSetp = false;
			this.normalButton_ResetAll.LinkControlId = ((ushort)(0));
			this.normalButton_ResetAll.Location = new System.Drawing.Point(874, 106);
			this.normalButton_ResetAll.MyText = "清除";
			this.normalButton_ResetAll.Name = "normalButton_ResetAll";
			this.normalButton_ResetAll.ShowCheckedPic = true;
			this.normalButton_ResetAll.ShowMytext = true;
			this.normalButton_ResetAll.ShowPic = false;
			this.normalButton_ResetAll.ShowRound = false;
			this.normalButton_ResetAll.ShowText = true;
			this.normalButton_ResetAll.Size = new System.Drawing.Size(41, 22);
			this.normalButton_ResetAll.TabIndex = 226;
			this.normalButton_ResetAll.TabStop = false;
			this.normalButton_ResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.normalButton_ResetAll.TextHAlign = System.Drawing.StringAlignment.Center;
			this.normalButton_ResetAll.TextVAlign = System.Drawing.StringAlignment.Center;
			this.normalButton_ResetAll.UnCheckedBackPic = null;
			this.normalButton_ResetAll.UnCheckedColor = System.Drawing.Color.DarkGray;
			this.normalButton_ResetAll.UnCheckText = null;
			this.normalButton_ResetAll.UnEnabledColor = System.Drawing.Color.DimGray;
			this.normalButton_ResetAll.UnEnabledColors = null;
			this.normalButton_ResetAll.UnEnablePic = null;
			this.normalButton_ResetAll.UnEnableText = null;
			this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click_1);
			//
			// label3
			//
			this.label3.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(166, 10);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(41, 16);
			this.label3.TabIndex = 203;
			this.label3.Text = "2";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// myTextBox45
			//
			this.myTextBox45.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.myTextBox45.BackColor = System.Drawing.Color.Black;
			this.myTextBox45.ControlId = ((ushort)(0));
			this.myTextBox45.CurrentValue = null;
			this.myTextBox45.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox45.DecimalOffset = 0;
			this.myTextBox45.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox45.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.myTextBox45.ForeColor = System.Drawing.Color.White;
			this.myTextBox45.IsDisRealValue = true;
			this.myTextBox45.IsExternalPaint = false;
			this.myTextBox45.IsFloat = true;
			this.myTextBox45.IsLimiter = false;
			this.myTextBox45.IsNegative = true;
			this.myTextBox45.IsNumberText = true;
			this.myTextBox45.IsRestricted = false;
			this.myTextBox45.IsSetp = false;
			this.myTextBox45.LinkControlId = ((ushort)(0));
			this.myTextBox45.Location = new System.Drawing.Point(827, 33);
			this.myTextBox45.MaxLength = 0;
			this.myTextBox45.MaxVal = 0F;
			this.myTextBox45.MinVal = 0F;
			this.myTextBox45.MyPattern = "[1-9]";
			this.myTextBox45.MyText = "";
			this.myTextBox45.Name = "myTextBox45";
			this.myTextBox45.ReadOnly = false;
			this.myTextBox45.RegexString = "";
			this.myTextBox45.SelectionLength = 0;
			this.myTextBox45.SelectionStart = 0;
			this.myTextBox45.ShowInvert = false;
			this.myTextBox45.Size = new System.Drawing.Size(38, 15);
			this.myTextBox45.TabIndex = 168;
			this.myTextBox45.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.myTextBox45.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
			//
			// comboFormBox5
			//
			this.comboFormBox5.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.comboFormBox5.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox5.CheckedBackPic")));
			this.comboFormBox5.ControlId = ((ushort)(0));
			this.comboFormBox5.DataSource = null;
			this.comboFormBox5.DorpDownSelectItem = null;
			this.comboFormBox5.FocusBorderColor = System.Drawing.Color.Black;
			this.comboFormBox5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboFormBox5.ForeColor = System.Drawing.Color.White;
			this.comboFormBox5.IsExternalPaint = false;
			this.comboFormBox5.IsSetp = false;
			this.comboFormBox5.LinkControlId = ((ushort)(0));
			this.comboFormBox5.ListBackColor = System.Drawing.Color.NavajoWhite;
			this.comboFormBox5.ListItemHeight = 13;
			this.comboFormBox5.Location = new System.Drawing.Point(310, 108);
			this.comboFormBox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboFormBox5.MyText = "";
			this.comboFormBox5.Name = "comboFormBox5";
			this.comboFormBox5.Size = new System.Drawing.Size(38, 20);
			this.comboFormBox5.TabIndex = 150;
			this.comboFormBox5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("comboFormBox5.UnCheckedBackPic")));
			this.comboFormBox5.UnEnablePic = null;
			//
			// myTextBox42
			//
			this.myTextBox42.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.myTextBox42.BackColor = System.Drawing.Color.Black;
			this.myTextBox42.ControlId = ((ushort)(0));
			this.myTextBox42.CurrentValue = null;
			this.myTextBox42.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox42.DecimalOffset = 0;
			this.myTextBox42.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox42.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.myTextBox42.ForeColor = System.Drawing.Color.White;
			this.myTextBox42.IsDisRealValue = true;
			this.myTextBox42.IsExternalPaint = false;
			this.myTextBox42.IsFloat = true;
			this.myTextBox42.IsLimiter = false;
			this.myTextBox42.IsNegative = true;
			this.myTextBox42.IsNumberText = true;
			this.myTextBox42.IsRestricted = false;
			this.myTextBox42.IsSetp = false;
			this.myTextBox42.LinkControlId = ((ushort)(0));
			this.myTextBox42.Location = new System.Drawing.Point(780, 33);
			this.myTextBox42.MaxLength = 0;
			this.myTextBox42.MaxVal = 0F;
			this.myTextBox42.MinVal = 0F;
			this.myTextBox42.MyPattern = "[1-9]";
			this.myTextBox42.MyText = "";
			this.myTextBox42.Name = "myTextBox42";
			this.myTextBox42.ReadOnly = false;
			this.myTextBox42.RegexString = "";
			this.myTextBox42.SelectionLength = 0;
			this.myTextBox42.SelectionStart = 0;
			this.myTextBox42.ShowInvert = false;
			this.myTextBox42.Size = new System.Drawing.Size(38, 15);
			this.myTextBox42.TabIndex = 166;
			this.myTextBox42.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.myTextBox42.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
			//
			// label4
			//
			this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(213, 10);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(41, 16);
			this.label4.TabIndex = 196;
			this.label4.Text = "3";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// myTextBox39
			//
			this.myTextBox39.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.myTextBox39.BackColor = System.Drawing.Color.Black;
			this.myTextBox39.ControlId = ((ushort)(0));
			this.myTextBox39.CurrentValue = null;
			this.myTextBox39.Cursor = System.Windows.Forms.Cursors.Default;
			this.myTextBox39.DecimalOffset = 0;
			this.myTextBox39.FocusBorderColor = System.Drawing.Color.Black;
			this.myTextBox39.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.myTextBox39.ForeColor = System.Drawing.Color.White;
			this.myTextBox39.IsDisRealValue = true;
			this.myTextBox39.IsExternalPaint = false;
			this.myTextBox39.IsFloat = true;
			this.myTextBox39.IsLimiter = false;
			this.myTextBox39.IsNegative = true;
			this.myTextBox39.IsNumberText = true;
			this.myTextBox39.IsRestricted = false;
			this.myTextBox39.IsSetp = false;
			this.myTextBox39.LinkControlId = ((ushort)(0));
			this.myTextBox39.Location = new System.Drawing.Point(733, 33);
			this.myTextBox39.MaxLength = 0;
			this.myTextBox39.MaxVal = 0F;
			this.myTextBox39.MinVal = 0F;
			this.myTextBox39.MyPattern = "[1-9]";
			this.myTextBox39.MyText = "";
			this.myTextBox39.Name = "myTextBox39";
			this.myTextBox39.ReadOnly = false;
			this.myTextBox39.RegexString = "";
			this.myTextBox39.SelectionLength = 0;
			this.myTextBox39.SelectionStart = 0;
			this.myTextBox39.ShowInvert = false;
			this.myTextBox39.Size = new System.Drawing.Size(38, 15);
			this.myTextBox39.TabIndex = 163;
			this.myTextBox39.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.myTextBox39.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(75)))), ((int)(((byte)(79)))));
			//
			// comboFormBox6
			//
			this.comboFormBox6.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.comboFormBox6.CheckedBackPic = global::Ixdenex.app.Properties.Resources.ComboBox_Unchecked_Sence_副本;
			this.comboFormBox6.ControlId = ((ushort)(0));
			this.comboFormBox6.DataSource = null;
			this.comboFormBox6.DorpDownSelectItem = null;
			this.comboFormBox6.FocusBorderColor = System.Drawing.Color.Black;
			this.comboFormBox6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.comboFormBox6.ForeColor = System.Drawing.Color.White;
			this.comboFormBox6.IsExternalPaint = false;
			this.comboFormBox6.IsSetp = false;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
		}
	}
}
