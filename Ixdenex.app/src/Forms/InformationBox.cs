/*
 * Shows a top-most, non-modal message form with an icon that closes itself after a countdown. Show
 * sizes the form to fit the caption and message, picks the icon and system sound, shows the form,
 * and then starts a background thread running autoCloseThread with a timeout kept within 2 to 99
 * seconds. That thread updates the labels through Invoke, stops counting while the volatile pause
 * flag is set by double-clicking the pause image, and finally closes the form after setting
 * autoclose. A close started by the user goes through FormClosing, which aborts the countdown
 * thread while autoclose is unset. Constructing the form starts nothing; the countdown begins only
 * in Show.
 */
namespace Ixdenex.app.Forms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Media;
    using System.Threading;
    using System.Windows.Forms;
    using Ixdenex.app.Properties;

    public class InformationBox : Form
    {
        /// <summary>
        /// Set only inside the countdown's final Invoke, so FormClosing can tell an automatic close
        /// from a user close.
        /// </summary>
        private bool autoclose = false;
        private Panel BtnPanel;
        private IContainer components = null;
        private Panel InfoPanel;
        private Label InformationTxt;
        private PictureBox IconPb;
        private Button OKButton;
        /// <summary>
        /// Volatile because the double-click handler writes it on the UI thread and the countdown
        /// thread reads it on every 200 ms tick.
        /// </summary>
        private volatile bool pause = false;
        private PictureBox PausePb;
        private ToolTip PauseTip;
        /// <summary>
        /// Hidden AutoSize label that Show uses only to measure the caption's width.
        /// </summary>
        private Label testLab;
        /// <summary>
        /// Stays null until Show starts the countdown, so FormClosing checks for null before using
        /// it.
        /// </summary>
        private Thread timeoutThread;
        private ToolTip OKTip;
        private Label TimeLab2;
        private Label TimeLab1;
        private Label TimeLab3;
        private Label TimeLab4;

        public InformationBox()
        {
            this.InitializeComponent();
            // Replaces the designer's button text with the resource string.
            this.OKButton.Text = Resources.MessageBox_OK;
        }

        /// <summary>
        /// Runs on a worker thread and counts in 200 ms ticks, five per second, so 10 seconds gives
        /// 50 ticks.
        /// </summary>
        private void autoCloseThread(object timeObj)
        {
            try
            {
                int ticks = 50;
                try
                {
                    // If the argument is not an int, the countdown falls back to 50 ticks, which
                    // is 10 seconds.
                    ticks = ((int) timeObj) * 5;
                }
                catch
                {
                    ticks = 50;
                }
                // Show keeps the timeout within 2 to 99 seconds, so this loop starts with 10 to
                // 495 ticks.
                while (ticks > 0)
                {
                    // While paused, the thread keeps sleeping without using up ticks, so the
                    // remaining time is kept.
                    if (!this.pause)
                    {
                        Thread.Sleep(200);
                        ticks--;
                        // The label changes only on whole seconds. For example, at 45 ticks it
                        // shows 9.
                        if ((ticks % 5) == 0)
                        {
                            // Invoke blocks until the UI thread has run the lambda, so the
                            // captured ticks value it reads is the current one.
                            this.TimeLab2.Invoke(new EventHandler((a,b) =>
                            {
                                this.TimeLab2.Text = (ticks / 5).ToString();
                            }));
                        }
                    }
                    else
                    {
                        Thread.Sleep(200);
                    }
                }
                // TimeLab4 sits at the same position as TimeLab3, so the closing notice takes the
                // place of the countdown text.
                this.TimeLab3.Invoke(new EventHandler((a,b) =>
                {
                    this.TimeLab1.Visible = false;
                    this.TimeLab2.Visible = false;
                    this.TimeLab3.Visible = false;
                    this.TimeLab4.Visible = true;
                }));
                // Leaves the closing notice on screen briefly before the form closes.
                Thread.Sleep(500);
                base.Invoke(new EventHandler((a,b) =>
                {
                    // This is set before Close so that FormClosing does not abort this thread,
                    // which is still waiting inside Invoke.
                    this.autoclose = true;
                    base.Close();
                }));
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InformationBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The countdown is stopped only when the user closes the form. An automatic close
            // happens on the countdown thread itself.
            if ((this.timeoutThread != null) && (this.timeoutThread.IsAlive && !this.autoclose))
            {
                try
                {
                    this.timeoutThread.Abort();
                }
                catch
                {
                }
            }
            base.Dispose();
        }

        private void InformationBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key press is swallowed. KeyPreview lets the form see keys before the focused
            // control does.
            e.Handled = true;
            // Ctrl+O arrives as control character 15.
            if (e.KeyChar == '\x000f')
            {
                // PerformClick goes through OKButton_Click, so Ctrl+O closes the form the same way
                // a click does.
                this.OKButton.PerformClick();
            }
        }

        /// <summary>
        /// InfoPanel (94 px high) holds the icon, the message and the countdown labels along its
        /// bottom edge. BtnPanel (55 px) sits below it with the OK button, and together they fill
        /// the 149 px client height. Show later resizes the form, and the anchors stretch both
        /// panels to the new size.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.InfoPanel = new Panel();
            this.PausePb = new PictureBox();
            this.TimeLab2 = new Label();
            this.TimeLab1 = new Label();
            this.TimeLab3 = new Label();
            this.testLab = new Label();
            this.InformationTxt = new Label();
            this.IconPb = new PictureBox();
            this.BtnPanel = new Panel();
            this.OKButton = new Button();
            this.OKTip = new ToolTip(this.components);
            this.PauseTip = new ToolTip(this.components);
            this.TimeLab4 = new Label();
            this.InfoPanel.SuspendLayout();
            ((ISupportInitialize) this.PausePb).BeginInit();
            ((ISupportInitialize) this.IconPb).BeginInit();
            this.BtnPanel.SuspendLayout();
            base.SuspendLayout();
            this.InfoPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.InfoPanel.BackColor = SystemColors.ControlLightLight;
            this.InfoPanel.Controls.Add(this.TimeLab4);
            this.InfoPanel.Controls.Add(this.PausePb);
            this.InfoPanel.Controls.Add(this.TimeLab2);
            this.InfoPanel.Controls.Add(this.TimeLab1);
            this.InfoPanel.Controls.Add(this.TimeLab3);
            this.InfoPanel.Controls.Add(this.testLab);
            this.InfoPanel.Controls.Add(this.InformationTxt);
            this.InfoPanel.Controls.Add(this.IconPb);
            this.InfoPanel.Location = new Point(0, 0);
            this.InfoPanel.Name = "InfoPanel";
            this.InfoPanel.Size = new Size(190, 0x5e);
            this.InfoPanel.TabIndex = 1;
            this.PausePb.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.PausePb.Cursor = Cursors.Hand;
            this.PausePb.Image = Resources.PauseIcon;
            this.PausePb.Location = new Point(0xa5, 70);
            this.PausePb.Name = "PausePb";
            this.PausePb.Size = new Size(0x14, 20);
            this.PausePb.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PausePb.TabIndex = 9;
            this.PausePb.TabStop = false;
            this.PausePb.DoubleClick += new EventHandler(this.pausePb_DoubleClick);
            this.TimeLab2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.TimeLab2.AutoSize = true;
            this.TimeLab2.Font = new Font("微软雅黑", 9f);
            this.TimeLab2.ForeColor = Color.OrangeRed;
            this.TimeLab2.Location = new Point(0x41, 0x48);
            this.TimeLab2.Name = "TimeLab2";
            this.TimeLab2.Size = new Size(15, 0x11);
            this.TimeLab2.TabIndex = 8;
            this.TimeLab2.Text = "5";
            this.TimeLab1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.TimeLab1.AutoSize = true;
            this.TimeLab1.Font = new Font("微软雅黑", 9f);
            this.TimeLab1.ForeColor = Color.OrangeRed;
            this.TimeLab1.Location = new Point(0x22, 0x48);
            this.TimeLab1.Name = "TimeLab1";
            this.TimeLab1.Size = new Size(0x20, 0x11);
            this.TimeLab1.TabIndex = 7;
            this.TimeLab1.Text = "将于";
            this.TimeLab3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.TimeLab3.AutoSize = true;
            this.TimeLab3.Font = new Font("微软雅黑", 9f);
            this.TimeLab3.ForeColor = Color.OrangeRed;
            this.TimeLab3.Location = new Point(0x53, 0x48);
            this.TimeLab3.Name = "TimeLab3";
            this.TimeLab3.Size = new Size(80, 0x11);
            this.TimeLab3.TabIndex = 6;
            this.TimeLab3.Text = "秒后自动关闭";
            this.testLab.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.testLab.AutoSize = true;
            this.testLab.Font = new Font("微软雅黑", 9f);
            this.testLab.Location = new Point(12, 0x48);
            this.testLab.Name = "testLab";
            this.testLab.Size = new Size(0, 0x11);
            this.testLab.TabIndex = 3;
            this.testLab.Visible = false;
            this.InformationTxt.AutoSize = true;
            this.InformationTxt.Font = new Font("微软雅黑", 9f);
            this.InformationTxt.Location = new Point(0x3f, 0x21);
            this.InformationTxt.MaximumSize = new Size(390, 0);
            this.InformationTxt.Name = "InformationTxt";
            this.InformationTxt.Size = new Size(0x11, 0x11);
            this.InformationTxt.TabIndex = 1;
            this.InformationTxt.Text = "...";
            this.IconPb.Location = new Point(0x15, 0x18);
            this.IconPb.Name = "IconPb";
            this.IconPb.Size = new Size(40, 40);
            this.IconPb.SizeMode = PictureBoxSizeMode.StretchImage;
            this.IconPb.TabIndex = 0;
            this.IconPb.TabStop = false;
            this.BtnPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.BtnPanel.BackColor = SystemColors.Control;
            this.BtnPanel.Controls.Add(this.OKButton);
            this.BtnPanel.Location = new Point(0, 0x5e);
            this.BtnPanel.Name = "BtnPanel";
            this.BtnPanel.Size = new Size(190, 0x37);
            this.BtnPanel.TabIndex = 0;
            this.OKButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.OKButton.BackColor = Color.Transparent;
            this.OKButton.FlatAppearance.BorderColor = SystemColors.ControlDarkDark;
            this.OKButton.FlatAppearance.BorderSize = 2;
            this.OKButton.Location = new Point(0x53, 10);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new Size(0x58, 0x20);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "确定";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new EventHandler(this.OKButton_Click);
            this.TimeLab4.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.TimeLab4.AutoSize = true;
            this.TimeLab4.Font = new Font("微软雅黑", 9f);
            this.TimeLab4.ForeColor = Color.OrangeRed;
            this.TimeLab4.Location = new Point(0x53, 0x48);
            this.TimeLab4.Name = "TimeLab4";
            this.TimeLab4.Size = new Size(80, 0x11);
            this.TimeLab4.TabIndex = 10;
            this.TimeLab4.Text = "正在自动关闭";
            this.TimeLab4.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(190, 0x95);
            base.Controls.Add(this.BtnPanel);
            base.Controls.Add(this.InfoPanel);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "InformationBox";
            this.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.TopMost = true;
            base.FormClosing += new FormClosingEventHandler(this.InformationBox_FormClosing);
            base.KeyPress += new KeyPressEventHandler(this.InformationBox_KeyPress);
            this.InfoPanel.ResumeLayout(false);
            this.InfoPanel.PerformLayout();
            ((ISupportInitialize) this.PausePb).EndInit();
            ((ISupportInitialize) this.IconPb).EndInit();
            this.BtnPanel.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // The close raises FormClosing, which stops the countdown because autoclose is still
            // false.
            base.Close();
        }

        private void pausePb_DoubleClick(object sender, EventArgs e)
        {
            // The image and tooltip are swapped so that they show what the next double-click will
            // do. The countdown thread sees the new flag within one 200 ms tick.
            if (this.pause)
            {
                this.pause = false;
                this.PausePb.Image = Resources.PauseIcon;
                this.PauseTip.RemoveAll();
                this.PauseTip.SetToolTip(this.PausePb, "双击暂停倒计时");
            }
            else
            {
                this.pause = true;
                this.PausePb.Image = Resources.StartIcon;
                this.PauseTip.RemoveAll();
                this.PauseTip.SetToolTip(this.PausePb, "双击开始倒计时");
            }
        }

        public void Show(IWin32Window owner, string text = "", string caption = "", InformationBoxIcon icon = InformationBoxIcon.Information, int secondsTimeout = 10)
        {
            // Null text and caption are treated as empty strings so the labels can measure them.
            if (text == null)
                text = "";
            if (caption == null)
                caption = "";
            // The timeout is kept within 2 to 99 seconds.
            if (secondsTimeout < 2)
            {
                secondsTimeout = 2;
            }
            if (secondsTimeout > 0x63)
            {
                secondsTimeout = 0x63;
            }
            // Setting Text on an AutoSize label updates its Width at once, so the caption's width
            // can be read right away.
            this.testLab.Text = caption;
            // The width starts at 206, grows to fit the caption plus 50, and is capped at 498 for
            // the caption. The message then needs its width plus 118, which is at most 508 because
            // the label is capped at 390.
            int width = 0xce;
            // For example, a caption 200 px wide gives 250, which replaces the starting 206.
            width = ((this.testLab.Width + 50) > width) ? (this.testLab.Width + 50) : width;
            testLab.Text = "";
            Text = caption;
            width = (width < 0x1f2) ? width : 0x1f2;
            this.InformationTxt.Text = text;
            // For example, a message 300 px wide needs 418, which exceeds a width of 250 and
            // replaces it.
            width = ((0x76 + this.InformationTxt.Width) > width) ? (0x76 + this.InformationTxt.Width) : width;
            // The base height of 188 fits a message of up to two 17 px lines.
            int height = 0xbc;
            // Each 17 px line beyond two adds 17 px. For example, 4 lines (68 px) give a height of
            // 188 + 34 = 222.
            if ((this.InformationTxt.Height / 0x11) > 2)
            {
                height += 0x11 * ((this.InformationTxt.Height / 0x11) - 2);
            }
            base.Size = new Size(width, height);
            // The label starts at the full number of seconds, and the thread first changes it
            // after five ticks.
            this.TimeLab2.Text = secondsTimeout.ToString();
            this.OKTip.SetToolTip(this.OKButton, this.OKButton.Text + "  快捷键: Ctrl+O");
            this.PauseTip.SetToolTip(this.PausePb, "双击暂停倒计时");
            // Any other icon value shows no image and plays no sound.
            if (icon == InformationBoxIcon.Error)
            {
                this.IconPb.Image = Resources.ErrorIcon;
                SystemSounds.Hand.Play();
            }
            else if (icon == InformationBoxIcon.Information)
            {
                this.IconPb.Image = Resources.InformationIcon;
                SystemSounds.Asterisk.Play();
            }
            else if (icon == InformationBoxIcon.Question)
            {
                this.IconPb.Image = Resources.QuestionIcon;
                SystemSounds.Beep.Play();
            }
            else if (icon == InformationBoxIcon.Warning)
            {
                this.IconPb.Image = Resources.WarningIcon;
                SystemSounds.Exclamation.Play();
            }
            base.TopMost = true;
            // Showing the form creates its window handle, which the countdown thread's Invoke
            // calls need, so the form is shown before the thread starts.
            base.Show(owner);
            // As a background thread, it does not keep the process alive.
            this.timeoutThread = new Thread(new ParameterizedThreadStart(this.autoCloseThread))
            {
                IsBackground = true
            };
            // The int is boxed here and unboxed again by the cast in autoCloseThread.
            this.timeoutThread.Start(secondsTimeout);
        }
    }
}
