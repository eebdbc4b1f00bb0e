using Ixdenex.app.View;

namespace Ixdenex.app.View.SimpleView
{
    public partial class InAnsMixerView : BaseView
    {
        /// <summary>
        /// Image resource keys embed each control's name, so renaming a control loses its pictures.
        /// </summary>
        private void InitializeComponentPart2()
        {
            var resources =
                new System.ComponentModel.ComponentResourceManager(typeof (InAnsMixerView));
            _myCheckButtonOutAllMixer10.CheckedBackPic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonOutAllMixer10.CheckedBackPic")));
            _myCheckButtonOutAllMixer10.CheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))),
                                                                                     ((int) (((byte) (203)))),
                                                                                     ((int) (((byte) (183)))));
            _myCheckButtonOutAllMixer10.CheckText = null;
            _myCheckButtonOutAllMixer10.ControlId = ((ushort) (0));
            _myCheckButtonOutAllMixer10.Cursor = System.Windows.Forms.Cursors.Default;
            _myCheckButtonOutAllMixer10.DefalutColor = System.Drawing.Color.Red;
            _myCheckButtonOutAllMixer10.EnterColor = System.Drawing.Color.Gray;
            _myCheckButtonOutAllMixer10.FocusBorderColor = System.Drawing.Color.Black;
            _myCheckButtonOutAllMixer10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                                                                       System.Drawing.GraphicsUnit.Point,
                                                                       ((byte) (134)));
            _myCheckButtonOutAllMixer10.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (225)))),
                                                                                  ((int) (((byte) (224)))),
                                                                                  ((int) (((byte) (224)))));
            _myCheckButtonOutAllMixer10.ImageLeftRightSpiltWidth = 5;
            _myCheckButtonOutAllMixer10.IsAutoSpiltStretchGb = true;
            _myCheckButtonOutAllMixer10.IsChangeMvColor = false;
            _myCheckButtonOutAllMixer10.IsExternalPaint = false;
            _myCheckButtonOutAllMixer10.IsSetp = false;
            _myCheckButtonOutAllMixer10.LinkControlId = ((ushort) (0));
            _myCheckButtonOutAllMixer10.Location = new System.Drawing.Point(11, 174);
            _myCheckButtonOutAllMixer10.Margin = new System.Windows.Forms.Padding(4);
            _myCheckButtonOutAllMixer10.MyText = "11";
            _myCheckButtonOutAllMixer10.Name = "_myCheckButtonOutAllMixer10";
            _myCheckButtonOutAllMixer10.ShowCheckedPic = true;
            _myCheckButtonOutAllMixer10.ShowMytext = true;
            _myCheckButtonOutAllMixer10.ShowPic = true;
            _myCheckButtonOutAllMixer10.ShowRound = false;
            _myCheckButtonOutAllMixer10.ShowText = true;
            _myCheckButtonOutAllMixer10.Size = new System.Drawing.Size(44, 26);
            _myCheckButtonOutAllMixer10.TabIndex = 113;
            _myCheckButtonOutAllMixer10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _myCheckButtonOutAllMixer10.TextHAlign = System.Drawing.StringAlignment.Center;
            _myCheckButtonOutAllMixer10.TextVAlign = System.Drawing.StringAlignment.Center;
            _myCheckButtonOutAllMixer10.UnCheckedBackPic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonOutAllMixer10.UnCheckedBackPic")));
            _myCheckButtonOutAllMixer10.UnCheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (225)))),
                                                                                       ((int) (((byte) (224)))),
                                                                                       ((int) (((byte) (224)))));
            _myCheckButtonOutAllMixer10.UnCheckText = null;
            _myCheckButtonOutAllMixer10.UnEnabledColor = System.Drawing.Color.Gray;
            _myCheckButtonOutAllMixer10.UnEnabledColors = null;
            _myCheckButtonOutAllMixer10.UnEnablePic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonOutAllMixer10.UnEnablePic")));
            _myCheckButtonOutAllMixer10.UnEnableText = null;
            _myCheckButtonOutAllMixer5.BackColor = System.Drawing.Color.Transparent;
            _myCheckButtonOutAllMixer5.Checked = false;
            _myCheckButtonOutAllMixer5.CheckedBackPic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonOutAllMixer5.CheckedBackPic")));
            _myCheckButtonOutAllMixer5.CheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))),
                                                                                    ((int) (((byte) (203)))),
                                                                                    ((int) (((byte) (183)))));
            _myCheckButtonOutAllMixer5.CheckText = null;
            _myCheckButtonOutAllMixer5.ControlId = ((ushort) (0));
            _myCheckButtonOutAllMixer5.Cursor = System.Windows.Forms.Cursors.Default;
            _myCheckButtonOutAllMixer5.DefalutColor = System.Drawing.Color.Red;
            _myCheckButtonOutAllMixer5.EnterColor = System.Drawing.Color.Gray;
            _myCheckButtonOutAllMixer5.FocusBorderColor = System.Drawing.Color.Black;
            _myCheckButtonOutAllMixer5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                                                                      System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            _myCheckButtonOutAllMixer5.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (225)))),
                                                                                 ((int) (((byte) (224)))),
                                                                                 ((int) (((byte) (224)))));
            _myCheckButtonOutAllMixer5.ImageLeftRightSpiltWidth = 5;
            _myCheckButtonOutAllMixer5.IsAutoSpiltStretchGb = true;
            _myCheckButtonOutAllMixer5.IsChangeMvColor = false;
            _myCheckButtonOutAllMixer5.IsExternalPaint = false;
            _myCheckButtonOutAllMixer5.IsSetp = false;
            _myCheckButtonOutAllMixer5.LinkControlId = ((ushort) (0));
            _myCheckButtonOutAllMixer5.Location = new System.Drawing.Point(59, 83);
            _myCheckButtonOutAllMixer5.Margin = new System.Windows.Forms.Padding(4);
            _myCheckButtonOutAllMixer5.MyText = "6";
            _myCheckButtonOutAllMixer5.Name = "_myCheckButtonOutAllMixer5";
            _myCheckButtonOutAllMixer5.ShowCheckedPic = true;
            _myCheckButtonOutAllMixer5.ShowMytext = true;
            _myCheckButtonOutAllMixer5.ShowPic = true;
            _myCheckButtonOutAllMixer5.ShowRound = false;
            _myCheckButtonOutAllMixer5.ShowText = true;
            _myCheckButtonOutAllMixer5.Size = new System.Drawing.Size(44, 26);
            _myCheckButtonOutAllMixer5.TabIndex = 108;
            _myCheckButtonOutAllMixer5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _myCheckButtonOutAllMixer5.TextHAlign =System.Drawing.StringAlignment.Center;
            _myCheckButtonOutAllMixer5.TextVAlign = System.Drawing.StringAlignment.Center;
            _myCheckButtonOutAllMixer5.UnCheckedBackPic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonOutAllMixer5.UnCheckedBackPic")));
            _myCheckButtonOutAllMixer5.UnCheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (225)))),
                                                                                      ((int) (((byte) (224)))),
                                                                                      ((int) (((byte) (224)))));
            _myCheckButtonOutAllMixer5.UnCheckText = null;
            _myCheckButtonOutAllMixer5.UnEnabledColor = System.Drawing.Color.Gray;
            _myCheckButtonOutAllMixer5.UnEnabledColors = null;
            _myCheckButtonOutAllMixer5.UnEnablePic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonOutAllMixer5.UnEnablePic")));
            _myCheckButtonOutAllMixer5.UnEnableText = null;
            _myCheckButtonOutAllMixer9.BackColor = System.Drawing.Color.Transparent;
            _myCheckButtonOutAllMixer9.Checked = false;
            _myCheckButtonOutAllMixer9.CheckedBackPic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonOutAllMixer9.CheckedBackPic")));
            _myCheckButtonOutAllMixer9.CheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))),
                                                                                    ((int) (((byte) (203)))),
                                                                                    ((int) (((byte) (183)))));
            _myCheckButtonOutAllMixer9.CheckText = null;
            _myCheckButtonOutAllMixer9.ControlId = ((ushort) (0));
            _myCheckButtonOutAllMixer9.Cursor = System.Windows.Forms.Cursors.Default;
            _myCheckButtonOutAllMixer9.DefalutColor = System.Drawing.Color.Red;
            _myCheckButtonOutAllMixer9.EnterColor = System.Drawing.Color.Gray;
            _myCheckButtonOutAllMixer9.FocusBorderColor = System.Drawing.Color.Black;
            _myCheckButtonOutAllMixer9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                                                                      System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            _myCheckButtonOutAllMixer9.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (225)))),
                                                                                 ((int) (((byte) (224)))),
                                                                                 ((int) (((byte) (224)))));
            _myCheckButtonOutAllMixer9.ImageLeftRightSpiltWidth = 5;
            _myCheckButtonOutAllMixer9.IsAutoSpiltStretchGb = true;
            _myCheckButtonOutAllMixer9.IsChangeMvColor = false;
            _myCheckButtonOutAllMixer9.IsExternalPaint = false;
            _myCheckButtonOutAllMixer9.IsSetp = false;
            _myCheckButtonOutAllMixer9.LinkControlId = ((ushort) (0));
            _myCheckButtonOutAllMixer9.Location = new System.Drawing.Point(59, 141);
            _myCheckButtonOutAllMixer9.Margin = new System.Windows.Forms.Padding(4);
            _myCheckButtonOutAllMixer9.MyText = "10";
            _myCheckButtonOutAllMixer9.Name = "_myCheckButtonOutAllMixer9";
            _myCheckButtonOutAllMixer9.ShowCheckedPic = true;
            _myCheckButtonOutAllMixer9.ShowMytext = true;
            _myCheckButtonOutAllMixer9.ShowPic = true;
            _myCheckButtonOutAllMixer9.ShowRound = false;
            _myCheckButtonOutAllMixer9.ShowText = true;
            _myCheckButtonOutAllMixer9.Size = new System.Drawing.Size(44, 26);
            _myCheckButtonOutAllMixer9.TabIndex = 112;
            _myCheckButtonOutAllMixer9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _myCheckButtonOutAllMixer9.TextHAlign = System.Drawing.StringAlignment.Center;
            _myCheckButtonOutAllMixer9.TextVAlign = System.Drawing.StringAlignment.Center;
            _myCheckButtonOutAllMixer9.UnCheckedBackPic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonOutAllMixer9.UnCheckedBackPic")));
            _myCheckButtonOutAllMixer9.UnCheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (225)))),
                                                                                      ((int) (((byte) (224)))),
                                                                                      ((int) (((byte) (224)))));
            _myCheckButtonOutAllMixer9.UnCheckText = null;
            _myCheckButtonOutAllMixer9.UnEnabledColor = System.Drawing.Color.Gray;
            _myCheckButtonOutAllMixer9.UnEnabledColors = null;
            _myCheckButtonOutAllMixer9.UnEnablePic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonOutAllMixer9.UnEnablePic")));
            _myCheckButtonOutAllMixer9.UnEnableText = null;
            _myCheckButtonOutAllMixer6.BackColor = System.Drawing.Color.Transparent;
            _myCheckButtonOutAllMixer6.Checked = false;
            _myCheckButtonOutAllMixer6.CheckedBackPic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonOutAllMixer6.CheckedBackPic")));
            _myCheckButtonOutAllMixer6.CheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))),
                                                                                    ((int) (((byte) (203)))),
                                                                                    ((int) (((byte) (183)))));
            _myCheckButtonOutAllMixer6.CheckText = null;
            _myCheckButtonOutAllMixer6.ControlId = ((ushort) (0));
            _myCheckButtonOutAllMixer6.Cursor = System.Windows.Forms.Cursors.Default;
            _myCheckButtonOutAllMixer6.DefalutColor = System.Drawing.Color.Red;
            _myCheckButtonOutAllMixer6.EnterColor = System.Drawing.Color.Gray;
            _myCheckButtonOutAllMixer6.FocusBorderColor = System.Drawing.Color.Black;
            _myCheckButtonOutAllMixer6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                                                                      System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            _myCheckButtonOutAllMixer6.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (225)))),
                                                                                 ((int) (((byte) (224)))),
                                                                                 ((int) (((byte) (224)))));
            _myCheckButtonOutAllMixer6.ImageLeftRightSpiltWidth = 5;
            _myCheckButtonOutAllMixer6.IsAutoSpiltStretchGb = true;
            _myCheckButtonOutAllMixer6.IsChangeMvColor = false;
            _myCheckButtonOutAllMixer6.IsExternalPaint = false;
            _myCheckButtonOutAllMixer6.IsSetp = false;
            _myCheckButtonOutAllMixer6.LinkControlId = ((ushort) (0));
            _myCheckButtonOutAllMixer6.Location = new System.Drawing.Point(11, 116);
            _myCheckButtonOutAllMixer6.Margin = new System.Windows.Forms.Padding(4);
            _myCheckButtonOutAllMixer6.MyText = "7";
            _myCheckButtonOutAllMixer6.Name = "_myCheckButtonOutAllMixer6";
            _myCheckButtonOutAllMixer6.ShowCheckedPic = true;
            _myCheckButtonOutAllMixer6.ShowMytext = true;
            _myCheckButtonOutAllMixer6.ShowPic = true;
            _myCheckButtonOutAllMixer6.ShowRound = false;
            _myCheckButtonOutAllMixer6.ShowText = true;
            _myCheckButtonOutAllMixer6.Size = new System.Drawing.Size(44, 26);
            _myCheckButtonOutAllMixer6.TabIndex = 109;
            _myCheckButtonOutAllMixer6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _myCheckButtonOutAllMixer6.TextHAlign =System.Drawing.StringAlignment.Center;
            _myCheckButtonOutAllMixer6.TextVAlign = System.Drawing.StringAlignment.Center;
            _myCheckButtonOutAllMixer6.UnCheckedBackPic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonOutAllMixer6.UnCheckedBackPic")));
            _myCheckButtonOutAllMixer6.UnCheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (225)))),
                                                                                      ((int) (((byte) (224)))),
                                                                                      ((int) (((byte) (224)))));
            _myCheckButtonOutAllMixer6.UnCheckText = null;
            _myCheckButtonOutAllMixer6.UnEnabledColor = System.Drawing.Color.Gray;
            _myCheckButtonOutAllMixer6.UnEnabledColors = null;
            _myCheckButtonOutAllMixer6.UnEnablePic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonOutAllMixer6.UnEnablePic")));
            _myCheckButtonOutAllMixer6.UnEnableText = null;
            _myCheckButtonOutAllMixer8.BackColor = System.Drawing.Color.Transparent;
            _myCheckButtonOutAllMixer8.Checked = false;
            _myCheckButtonOutAllMixer8.CheckedBackPic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonOutAllMixer8.CheckedBackPic")));
            _myCheckButtonOutAllMixer8.CheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))),
                                                                                    ((int) (((byte) (203)))),
                                                                                    ((int) (((byte) (183)))));
            _myCheckButtonOutAllMixer8.CheckText = null;
            _myCheckButtonOutAllMixer8.ControlId = ((ushort) (0));
            _myCheckButtonOutAllMixer8.Cursor = System.Windows.Forms.Cursors.Default;
            _myCheckButtonOutAllMixer8.DefalutColor = System.Drawing.Color.Red;
            _myCheckButtonOutAllMixer8.EnterColor = System.Drawing.Color.Gray;
            _myCheckButtonOutAllMixer8.FocusBorderColor = System.Drawing.Color.Black;
            _myCheckButtonOutAllMixer8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                                                                      System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            _myCheckButtonOutAllMixer8.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (225)))),
                                                                                 ((int) (((byte) (224)))),
                                                                                 ((int) (((byte) (224)))));
            _myCheckButtonOutAllMixer8.ImageLeftRightSpiltWidth = 5;
            _myCheckButtonOutAllMixer8.IsAutoSpiltStretchGb = true;
            _myCheckButtonOutAllMixer8.IsChangeMvColor = false;
            _myCheckButtonOutAllMixer8.IsExternalPaint = false;
            _myCheckButtonOutAllMixer8.IsSetp = false;
            _myCheckButtonOutAllMixer8.LinkControlId = ((ushort) (0));
            _myCheckButtonOutAllMixer8.Location = new System.Drawing.Point(11, 145);
            _myCheckButtonOutAllMixer8.Margin = new System.Windows.Forms.Padding(4);
            _myCheckButtonOutAllMixer8.MyText = "9";
            _myCheckButtonOutAllMixer8.Name = "_myCheckButtonOutAllMixer8";
            _myCheckButtonOutAllMixer8.ShowCheckedPic = true;
            _myCheckButtonOutAllMixer8.ShowMytext = true;
            _myCheckButtonOutAllMixer8.ShowPic = true;
            _myCheckButtonOutAllMixer8.ShowRound = false;
            _myCheckButtonOutAllMixer8.ShowText = true;
            _myCheckButtonOutAllMixer8.Size = new System.Drawing.Size(44, 26);
            _myCheckButtonOutAllMixer8.TabIndex = 111;
            _myCheckButtonOutAllMixer8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _myCheckButtonOutAllMixer8.TextHAlign = System.Drawing.StringAlignment.Center;
            _myCheckButtonOutAllMixer8.TextVAlign = System.Drawing.StringAlignment.Center;
            _myCheckButtonOutAllMixer8.UnCheckedBackPic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonOutAllMixer8.UnCheckedBackPic")));
            _myCheckButtonOutAllMixer8.UnCheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (225)))),
                                                                                      ((int) (((byte) (224)))),
                                                                                      ((int) (((byte) (224)))));
            _myCheckButtonOutAllMixer8.UnCheckText = null;
            _myCheckButtonOutAllMixer8.UnEnabledColor = System.Drawing.Color.Gray;
            _myCheckButtonOutAllMixer8.UnEnabledColors = null;
            _myCheckButtonOutAllMixer8.UnEnablePic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonOutAllMixer8.UnEnablePic")));
            _myCheckButtonOutAllMixer8.UnEnableText = null;
            _myCheckButtonOutAllMixer7.BackColor = System.Drawing.Color.Transparent;
            _myCheckButtonOutAllMixer7.Checked = false;
            _myCheckButtonOutAllMixer7.CheckedBackPic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonOutAllMixer7.CheckedBackPic")));
            _myCheckButtonOutAllMixer7.CheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))),
                                                                                    ((int) (((byte) (203)))),
                                                                                    ((int) (((byte) (183)))));
            _myCheckButtonOutAllMixer7.CheckText = null;
            _myCheckButtonOutAllMixer7.ControlId = ((ushort) (0));
            _myCheckButtonOutAllMixer7.Cursor = System.Windows.Forms.Cursors.Default;
            _myCheckButtonOutAllMixer7.DefalutColor = System.Drawing.Color.Red;
            _myCheckButtonOutAllMixer7.EnterColor = System.Drawing.Color.Gray;
            _myCheckButtonOutAllMixer7.FocusBorderColor = System.Drawing.Color.Black;
            _myCheckButtonOutAllMixer7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                                                                      System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            _myCheckButtonOutAllMixer7.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (225)))),
                                                                                 ((int) (((byte) (224)))),
                                                                                 ((int) (((byte) (224)))));
            _myCheckButtonOutAllMixer7.ImageLeftRightSpiltWidth = 5;
            _myCheckButtonOutAllMixer7.IsAutoSpiltStretchGb = true;
            _myCheckButtonOutAllMixer7.IsChangeMvColor = false;
            _myCheckButtonOutAllMixer7.IsExternalPaint = false;
            _myCheckButtonOutAllMixer7.IsSetp = false;
            _myCheckButtonOutAllMixer7.LinkControlId = ((ushort) (0));
            _myCheckButtonOutAllMixer7.Location = new System.Drawing.Point(59, 112);
            _myCheckButtonOutAllMixer7.Margin = new System.Windows.Forms.Padding(4);
            _myCheckButtonOutAllMixer7.MyText = "8";
            _myCheckButtonOutAllMixer7.Name = "_myCheckButtonOutAllMixer7";
            _myCheckButtonOutAllMixer7.ShowCheckedPic = true;
            _myCheckButtonOutAllMixer7.ShowMytext = true;
            _myCheckButtonOutAllMixer7.ShowPic = true;
            _myCheckButtonOutAllMixer7.ShowRound = false;
            _myCheckButtonOutAllMixer7.ShowText = true;
            _myCheckButtonOutAllMixer7.Size = new System.Drawing.Size(44, 26);
            _myCheckButtonOutAllMixer7.TabIndex = 110;
            _myCheckButtonOutAllMixer7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _myCheckButtonOutAllMixer7.TextHAlign = System.Drawing.StringAlignment.Center;
            _myCheckButtonOutAllMixer7.TextVAlign = System.Drawing.StringAlignment.Center;
            _myCheckButtonOutAllMixer7.UnCheckedBackPic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonOutAllMixer7.UnCheckedBackPic")));
            _myCheckButtonOutAllMixer7.UnCheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (225)))),
                                                                                      ((int) (((byte) (224)))),
                                                                                      ((int) (((byte) (224)))));
            _myCheckButtonOutAllMixer7.UnCheckText = null;
            _myCheckButtonOutAllMixer7.UnEnabledColor = System.Drawing.Color.Gray;
            _myCheckButtonOutAllMixer7.UnEnabledColors = null;
            _myCheckButtonOutAllMixer7.UnEnablePic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonOutAllMixer7.UnEnablePic")));
            _myCheckButtonOutAllMixer7.UnEnableText = null;
            // 
            // _labelInput
            // 
            _labelInput.BackColor = System.Drawing.Color.Transparent;
            _labelInput.Font = new System.Drawing.Font("微软雅黑", 9F);
            _labelInput.ForeColor = System.Drawing.Color.FromArgb(225, 224, 224);
            _labelInput.Location = new System.Drawing.Point(14, 0);
            _labelInput.Name = "_labelInput";
            _labelInput.Size = new System.Drawing.Size(76, 17);
            _labelInput.TabIndex = 102;
            _labelInput.Text = "输入";
            _labelInput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _myCheckButtonAutoMixer.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            _myCheckButtonAutoMixer.BackColor = System.Drawing.Color.Transparent;
            _myCheckButtonAutoMixer.Checked = false;
            _myCheckButtonAutoMixer.CheckedBackPic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonAutoMixer.CheckedBackPic")));
            _myCheckButtonAutoMixer.CheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))),
                                                                                 ((int) (((byte) (203)))),
                                                                                 ((int) (((byte) (183)))));
            _myCheckButtonAutoMixer.CheckText = null;
            _myCheckButtonAutoMixer.ControlId = ((ushort) (0));
            _myCheckButtonAutoMixer.Cursor = System.Windows.Forms.Cursors.Default;
            _myCheckButtonAutoMixer.DefalutColor = System.Drawing.Color.Red;
            _myCheckButtonAutoMixer.EnterColor = System.Drawing.Color.Gray;
            _myCheckButtonAutoMixer.FocusBorderColor = System.Drawing.Color.Black;
            _myCheckButtonAutoMixer.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                                                                   System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            _myCheckButtonAutoMixer.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (225)))), ((int) (((byte) (224)))),
                                                                              ((int) (((byte) (224)))));
            _myCheckButtonAutoMixer.ImageLeftRightSpiltWidth = 5;
            _myCheckButtonAutoMixer.IsAutoSpiltStretchGb = true;
            _myCheckButtonAutoMixer.IsChangeMvColor = false;
            _myCheckButtonAutoMixer.IsExternalPaint = false;
            _myCheckButtonAutoMixer.IsSetp = false;
            _myCheckButtonAutoMixer.LinkControlId = ((ushort) (0));
            _myCheckButtonAutoMixer.Location = new System.Drawing.Point(17, 262);
            _myCheckButtonAutoMixer.Margin = new System.Windows.Forms.Padding(4);
            _myCheckButtonAutoMixer.MyText = "AutoMixer";
            _myCheckButtonAutoMixer.Name = "_myCheckButtonAutoMixer";
            _myCheckButtonAutoMixer.ShowCheckedPic = true;
            _myCheckButtonAutoMixer.ShowMytext = true;
            _myCheckButtonAutoMixer.ShowPic = true;
            _myCheckButtonAutoMixer.ShowRound = false;
            _myCheckButtonAutoMixer.ShowText = true;
            _myCheckButtonAutoMixer.Size = new System.Drawing.Size(88, 30);
            _myCheckButtonAutoMixer.TabIndex = 18;
            _myCheckButtonAutoMixer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _myCheckButtonAutoMixer.TextHAlign = System.Drawing.StringAlignment.Center;
            _myCheckButtonAutoMixer.TextVAlign = System.Drawing.StringAlignment.Center;
            _myCheckButtonAutoMixer.UnCheckedBackPic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonAutoMixer.UnCheckedBackPic")));
            _myCheckButtonAutoMixer.UnCheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (225)))),
                                                                                   ((int) (((byte) (224)))),
                                                                                   ((int) (((byte) (224)))));
            _myCheckButtonAutoMixer.UnCheckText = null;
            _myCheckButtonAutoMixer.UnEnabledColor = System.Drawing.Color.Gray;
            _myCheckButtonAutoMixer.UnEnabledColors = null;
            _myCheckButtonAutoMixer.UnEnablePic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonAutoMixer.UnEnablePic")));
            _myCheckButtonAutoMixer.UnEnableText = null;
            _myCheckButtonAutoMixer.Visible = false;
            _myCheckButtonDucker.BackColor = System.Drawing.Color.Transparent;
            _myCheckButtonDucker.Checked = false;
            _myCheckButtonDucker.CheckedBackPic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonDucker.CheckedBackPic")));
            _myCheckButtonDucker.CheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))),
                                                                              ((int) (((byte) (203)))),
                                                                              ((int) (((byte) (183)))));
            _myCheckButtonDucker.CheckText = null;
            _myCheckButtonDucker.ControlId = ((ushort) (0));
            _myCheckButtonDucker.Cursor = System.Windows.Forms.Cursors.Default;
            _myCheckButtonDucker.DefalutColor = System.Drawing.Color.Red;
            _myCheckButtonDucker.EnterColor = System.Drawing.Color.Gray;
            _myCheckButtonDucker.FocusBorderColor = System.Drawing.Color.Black;
            _myCheckButtonDucker.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                                                                System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            _myCheckButtonDucker.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (225)))), ((int) (((byte) (224)))),
                                                                           ((int) (((byte) (224)))));
            _myCheckButtonDucker.ImageLeftRightSpiltWidth = 5;
            _myCheckButtonDucker.IsAutoSpiltStretchGb = true;
            _myCheckButtonDucker.IsChangeMvColor = false;
            _myCheckButtonDucker.IsExternalPaint = false;
            _myCheckButtonDucker.IsSetp = false;
            _myCheckButtonDucker.LinkControlId = ((ushort) (0));
            _myCheckButtonDucker.Location = new System.Drawing.Point(17, 294);
            _myCheckButtonDucker.Margin = new System.Windows.Forms.Padding(4);
            _myCheckButtonDucker.MyText = "Ducker";
            _myCheckButtonDucker.Name = "_myCheckButtonDucker";
            _myCheckButtonDucker.ShowCheckedPic = true;
            _myCheckButtonDucker.ShowMytext = true;
            _myCheckButtonDucker.ShowPic = true;
            _myCheckButtonDucker.ShowRound = false;
            _myCheckButtonDucker.ShowText = true;
            _myCheckButtonDucker.Size = new System.Drawing.Size(88, 30);
            _myCheckButtonDucker.TabIndex = 17;
            _myCheckButtonDucker.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _myCheckButtonDucker.TextHAlign = System.Drawing.StringAlignment.Center;
            _myCheckButtonDucker.TextVAlign = System.Drawing.StringAlignment.Center;
            _myCheckButtonDucker.UnCheckedBackPic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonDucker.UnCheckedBackPic")));
            _myCheckButtonDucker.UnCheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (225)))),
                                                                                ((int) (((byte) (224)))),
                                                                                ((int) (((byte) (224)))));
            _myCheckButtonDucker.UnCheckText = null;
            _myCheckButtonDucker.UnEnabledColor = System.Drawing.Color.Gray;
            _myCheckButtonDucker.UnEnabledColors = null;
            _myCheckButtonDucker.UnEnablePic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonDucker.UnEnablePic")));
            _myCheckButtonDucker.UnEnableText = null;
            _myCheckButtonDucker.Visible = false;
            _myCheckButtonInAllMixer0.BackColor = System.Drawing.Color.Transparent;
            _myCheckButtonInAllMixer0.Checked = false;
            _myCheckButtonInAllMixer0.CheckedBackPic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonInAllMixer0.CheckedBackPic")));
            _myCheckButtonInAllMixer0.CheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))),
                                                                                   ((int) (((byte) (203)))),
                                                                                   ((int) (((byte) (183)))));
            _myCheckButtonInAllMixer0.CheckText = null;
            _myCheckButtonInAllMixer0.ControlId = ((ushort) (0));
            _myCheckButtonInAllMixer0.Cursor = System.Windows.Forms.Cursors.Default;
            _myCheckButtonInAllMixer0.DefalutColor = System.Drawing.Color.Red;
            _myCheckButtonInAllMixer0.EnterColor = System.Drawing.Color.Gray;
            _myCheckButtonInAllMixer0.FocusBorderColor = System.Drawing.Color.Black;
            _myCheckButtonInAllMixer0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                                                                     System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            _myCheckButtonInAllMixer0.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (225)))),
                                                                                ((int) (((byte) (224)))),
                                                                                ((int) (((byte) (224)))));
            _myCheckButtonInAllMixer0.ImageLeftRightSpiltWidth = 5;
            _myCheckButtonInAllMixer0.IsAutoSpiltStretchGb = true;
            _myCheckButtonInAllMixer0.IsChangeMvColor = false;
            _myCheckButtonInAllMixer0.IsExternalPaint = false;
            _myCheckButtonInAllMixer0.IsSetp = false;
            _myCheckButtonInAllMixer0.LinkControlId = ((ushort) (0));
            _myCheckButtonInAllMixer0.Location = new System.Drawing.Point(9, 21);
            _myCheckButtonInAllMixer0.Margin = new System.Windows.Forms.Padding(4);
            _myCheckButtonInAllMixer0.MyText = "1";
            _myCheckButtonInAllMixer0.Name = "_myCheckButtonInAllMixer0";
            _myCheckButtonInAllMixer0.Padding = new System.Windows.Forms.Padding(4, 0, 0,0);
            _myCheckButtonInAllMixer0.ShowCheckedPic = true;
            _myCheckButtonInAllMixer0.ShowMytext = true;
            _myCheckButtonInAllMixer0.ShowPic = true;
            _myCheckButtonInAllMixer0.ShowRound = false;
            _myCheckButtonInAllMixer0.ShowText = true;
            _myCheckButtonInAllMixer0.Size = new System.Drawing.Size(44, 26);
            _myCheckButtonInAllMixer0.TabIndex = 0;
            _myCheckButtonInAllMixer0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _myCheckButtonInAllMixer0.TextHAlign = System.Drawing.StringAlignment.Center;
            _myCheckButtonInAllMixer0.TextVAlign = System.Drawing.StringAlignment.Center;
            _myCheckButtonInAllMixer0.UnCheckedBackPic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonInAllMixer0.UnCheckedBackPic")));
            _myCheckButtonInAllMixer0.UnCheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (225)))),
                                                                                     ((int) (((byte) (224)))),
                                                                                     ((int) (((byte) (224)))));
            _myCheckButtonInAllMixer0.UnCheckText = null;
            _myCheckButtonInAllMixer0.UnEnabledColor = System.Drawing.Color.Gray;
            _myCheckButtonInAllMixer0.UnEnabledColors = null;
            _myCheckButtonInAllMixer0.UnEnablePic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonInAllMixer0.UnEnablePic")));
            _myCheckButtonInAllMixer0.UnEnableText = null;
            _myCheckButtonSpl.BackColor = System.Drawing.Color.Transparent;
            _myCheckButtonSpl.Checked = false;
            _myCheckButtonSpl.CheckedBackPic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonSpl.CheckedBackPic")));
            _myCheckButtonSpl.CheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))),
                                                                           ((int) (((byte) (203)))),
                                                                           ((int) (((byte) (183)))));
            _myCheckButtonSpl.CheckText = null;
            _myCheckButtonSpl.ControlId = ((ushort) (0));
            _myCheckButtonSpl.Cursor = System.Windows.Forms.Cursors.Default;
            _myCheckButtonSpl.DefalutColor = System.Drawing.Color.Red;
            _myCheckButtonSpl.EnterColor = System.Drawing.Color.Gray;
            _myCheckButtonSpl.FocusBorderColor = System.Drawing.Color.Black;
            _myCheckButtonSpl.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                                                             System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            _myCheckButtonSpl.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (225)))), ((int) (((byte) (224)))),
                                                                        ((int) (((byte) (224)))));
            _myCheckButtonSpl.ImageLeftRightSpiltWidth = 5;
            _myCheckButtonSpl.IsAutoSpiltStretchGb = true;
            _myCheckButtonSpl.IsChangeMvColor = false;
            _myCheckButtonSpl.IsExternalPaint = false;
            _myCheckButtonSpl.IsSetp = false;
            _myCheckButtonSpl.LinkControlId = ((ushort) (0));
            _myCheckButtonSpl.Location = new System.Drawing.Point(17, 312);
            _myCheckButtonSpl.Margin = new System.Windows.Forms.Padding(4);
            _myCheckButtonSpl.MyText = "SPL";
            _myCheckButtonSpl.Name = "_myCheckButtonSpl";
            _myCheckButtonSpl.ShowCheckedPic = true;
            _myCheckButtonSpl.ShowMytext = true;
            _myCheckButtonSpl.ShowPic = true;
            _myCheckButtonSpl.ShowRound = false;
            _myCheckButtonSpl.ShowText = true;
            _myCheckButtonSpl.Size = new System.Drawing.Size(88, 30);
            _myCheckButtonSpl.TabIndex = 16;
            _myCheckButtonSpl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _myCheckButtonSpl.TextHAlign = System.Drawing.StringAlignment.Center;
            _myCheckButtonSpl.TextVAlign = System.Drawing.StringAlignment.Center;
            _myCheckButtonSpl.UnCheckedBackPic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonSpl.UnCheckedBackPic")));
            _myCheckButtonSpl.UnCheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (225)))),
                                                                             ((int) (((byte) (224)))),
                                                                             ((int) (((byte) (224)))));
            _myCheckButtonSpl.UnCheckText = null;
            _myCheckButtonSpl.UnEnabledColor = System.Drawing.Color.Gray;
            _myCheckButtonSpl.UnEnabledColors = null;
            _myCheckButtonSpl.UnEnablePic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonSpl.UnEnablePic")));
            _myCheckButtonSpl.UnEnableText = null;
            _myCheckButtonSpl.Visible = false;
            _myCheckButtonInAllMixer15.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            _myCheckButtonInAllMixer15.BackColor = System.Drawing.Color.Transparent;
            _myCheckButtonInAllMixer15.Checked = false;
            _myCheckButtonInAllMixer15.CheckedBackPic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonInAllMixer15.CheckedBackPic")));
            _myCheckButtonInAllMixer15.CheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))),
                                                                                    ((int) (((byte) (203)))),
                                                                                    ((int) (((byte) (183)))));
            _myCheckButtonInAllMixer15.CheckText = null;
            _myCheckButtonInAllMixer15.ControlId = ((ushort) (0));
            _myCheckButtonInAllMixer15.Cursor = System.Windows.Forms.Cursors.Default;
            _myCheckButtonInAllMixer15.DefalutColor = System.Drawing.Color.Red;
            _myCheckButtonInAllMixer15.EnterColor = System.Drawing.Color.Gray;
            _myCheckButtonInAllMixer15.FocusBorderColor = System.Drawing.Color.Black;
            _myCheckButtonInAllMixer15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                                                                      System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            _myCheckButtonInAllMixer15.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (225)))),
                                                                                 ((int) (((byte) (224)))),
                                                                                 ((int) (((byte) (224)))));
            _myCheckButtonInAllMixer15.ImageLeftRightSpiltWidth = 5;
            _myCheckButtonInAllMixer15.IsAutoSpiltStretchGb = true;
            _myCheckButtonInAllMixer15.IsChangeMvColor = false;
            _myCheckButtonInAllMixer15.IsExternalPaint = false;
            _myCheckButtonInAllMixer15.IsSetp = false;
            _myCheckButtonInAllMixer15.LinkControlId = ((ushort) (0));
            _myCheckButtonInAllMixer15.Location = new System.Drawing.Point(60, 232);
            _myCheckButtonInAllMixer15.Margin = new System.Windows.Forms.Padding(4);
            _myCheckButtonInAllMixer15.MyText = "16";
            _myCheckButtonInAllMixer15.Name = "_myCheckButtonInAllMixer15";
            _myCheckButtonInAllMixer15.ShowCheckedPic = true;
            _myCheckButtonInAllMixer15.ShowMytext = true;
            _myCheckButtonInAllMixer15.ShowPic = true;
            _myCheckButtonInAllMixer15.ShowRound = false;
            _myCheckButtonInAllMixer15.ShowText = true;
            _myCheckButtonInAllMixer15.Size = new System.Drawing.Size(44, 26);
            _myCheckButtonInAllMixer15.TabIndex = 15;
            _myCheckButtonInAllMixer15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _myCheckButtonInAllMixer15.TextHAlign = System.Drawing.StringAlignment.Center;
            _myCheckButtonInAllMixer15.TextVAlign = System.Drawing.StringAlignment.Center;
            _myCheckButtonInAllMixer15.UnCheckedBackPic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonInAllMixer15.UnCheckedBackPic")));
            _myCheckButtonInAllMixer15.UnCheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (225)))),
                                                                                      ((int) (((byte) (224)))),
                                                                                      ((int) (((byte) (224)))));
            _myCheckButtonInAllMixer15.UnCheckText = null;
            _myCheckButtonInAllMixer15.UnEnabledColor = System.Drawing.Color.Gray;
            _myCheckButtonInAllMixer15.UnEnabledColors = null;
            _myCheckButtonInAllMixer15.UnEnablePic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonInAllMixer15.UnEnablePic")));
            _myCheckButtonInAllMixer15.UnEnableText = null;
            _myCheckButtonInAllMixer14.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            _myCheckButtonInAllMixer14.BackColor = System.Drawing.Color.Transparent;
            _myCheckButtonInAllMixer14.Checked = false;
            _myCheckButtonInAllMixer14.CheckedBackPic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonInAllMixer14.CheckedBackPic")));
            _myCheckButtonInAllMixer14.CheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))),
                                                                                    ((int) (((byte) (203)))),
                                                                                    ((int) (((byte) (183)))));
            _myCheckButtonInAllMixer14.CheckText = null;
            _myCheckButtonInAllMixer14.ControlId = ((ushort) (0));
            _myCheckButtonInAllMixer14.Cursor = System.Windows.Forms.Cursors.Default;
            _myCheckButtonInAllMixer14.DefalutColor = System.Drawing.Color.Red;
            _myCheckButtonInAllMixer14.EnterColor = System.Drawing.Color.Gray;
            _myCheckButtonInAllMixer14.FocusBorderColor = System.Drawing.Color.Black;
            _myCheckButtonInAllMixer14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                                                                      System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            _myCheckButtonInAllMixer14.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (225)))),
                                                                                 ((int) (((byte) (224)))),
                                                                                 ((int) (((byte) (224)))));
            _myCheckButtonInAllMixer14.ImageLeftRightSpiltWidth = 5;
            _myCheckButtonInAllMixer14.IsAutoSpiltStretchGb = true;
            _myCheckButtonInAllMixer14.IsChangeMvColor = false;
            _myCheckButtonInAllMixer14.IsExternalPaint = false;
            _myCheckButtonInAllMixer14.IsSetp = false;
            _myCheckButtonInAllMixer14.LinkControlId = ((ushort) (0));
            _myCheckButtonInAllMixer14.Location = new System.Drawing.Point(9, 232);
            _myCheckButtonInAllMixer14.Margin = new System.Windows.Forms.Padding(4);
            _myCheckButtonInAllMixer14.MyText = "15";
            _myCheckButtonInAllMixer14.Name = "_myCheckButtonInAllMixer14";
            _myCheckButtonInAllMixer14.ShowCheckedPic = true;
            _myCheckButtonInAllMixer14.ShowMytext = true;
            _myCheckButtonInAllMixer14.ShowPic = true;
            _myCheckButtonInAllMixer14.ShowRound = false;
            _myCheckButtonInAllMixer14.ShowText = true;
            _myCheckButtonInAllMixer14.Size = new System.Drawing.Size(44, 26);
            _myCheckButtonInAllMixer14.TabIndex = 14;
            _myCheckButtonInAllMixer14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _myCheckButtonInAllMixer14.TextHAlign = System.Drawing.StringAlignment.Center;
            _myCheckButtonInAllMixer14.TextVAlign = System.Drawing.StringAlignment.Center;
            _myCheckButtonInAllMixer14.UnCheckedBackPic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonInAllMixer14.UnCheckedBackPic")));
            _myCheckButtonInAllMixer14.UnCheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (225)))),
                                                                                      ((int) (((byte) (224)))),
                                                                                      ((int) (((byte) (224)))));
            _myCheckButtonInAllMixer14.UnCheckText = null;
            _myCheckButtonInAllMixer14.UnEnabledColor = System.Drawing.Color.Gray;
            _myCheckButtonInAllMixer14.UnEnabledColors = null;
            _myCheckButtonInAllMixer14.UnEnablePic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonInAllMixer14.UnEnablePic")));
            _myCheckButtonInAllMixer14.UnEnableText = null;
            _myCheckButtonInAllMixer1.BackColor = System.Drawing.Color.Transparent;
            _myCheckButtonInAllMixer1.Checked = false;
            _myCheckButtonInAllMixer1.CheckedBackPic = ((System.Drawing.Image) (resources.GetObject("_myCheckButtonInAllMixer1.CheckedBackPic")));
            _myCheckButtonInAllMixer1.CheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (0)))),
                                                                                   ((int) (((byte) (203)))),
                                                                                   ((int) (((byte) (183)))));
            _myCheckButtonInAllMixer1.CheckText = null;
            _myCheckButtonInAllMixer1.ControlId = ((ushort) (0));
            _myCheckButtonInAllMixer1.Cursor = System.Windows.Forms.Cursors.Default;
            _myCheckButtonInAllMixer1.DefalutColor = System.Drawing.Color.Red;
            _myCheckButtonInAllMixer1.EnterColor = System.Drawing.Color.Gray;
            _myCheckButtonInAllMixer1.FocusBorderColor = System.Drawing.Color.Black;
            _myCheckButtonInAllMixer1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                                                                     System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            _myCheckButtonInAllMixer1.ForeColor = System.Drawing.Color.FromArgb(((int) (((byte) (225)))),
                                                                                ((int) (((byte) (224)))),
                                                                                ((int) (((byte) (224)))));
            _myCheckButtonInAllMixer1.ImageLeftRightSpiltWidth = 5;
            _myCheckButtonInAllMixer1.IsAutoSpiltStretchGb = true;
            _myCheckButtonInAllMixer1.IsChangeMvColor = false;
            _myCheckButtonInAllMixer1.IsExternalPaint = false;
            _myCheckButtonInAllMixer1.IsSetp = false;
            _myCheckButtonInAllMixer1.LinkControlId = ((ushort) (0));
            _myCheckButtonInAllMixer1.Location = new System.Drawing.Point(58, 21);
            _myCheckButtonInAllMixer1.Margin = new System.Windows.Forms.Padding(4);
            _myCheckButtonInAllMixer1.MyText = "2";
            _myCheckButtonInAllMixer1.Name = "_myCheckButtonInAllMixer1";
        }
    }
}
