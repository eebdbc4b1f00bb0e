/*
 * Sets up and drives a ten-band equalizer view. Init collects each band's designer controls into
 * parallel lists indexed 0–9, hides the knobs and track bars, fills every type drop-down from
 * _modeName/_modeData, centers the controls inside each band panel and records the starting Top of
 * each direct child. TypeItemIndexChanged copies a drop-down selection into the ComboFormBox at
 * the same list position. peqDiagram_CurrentEQIndexChanged tints the selected band's panel and
 * picks the first or second group of five bands. SetView, ChangeLanguage and ViewDispose each call
 * their base version before doing their own work.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.ThemeForm;
using Ixdenex.bas.Manager;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;
using Ixdenex.app.UserControls;
using Ixdenex.bas.Core;
using Ixdenex.bas.Helper;
using Ixdenex.app.UserControls.Component;

namespace Ixdenex.app.View.SimpleView {
    public partial class EqView2 : BaseView {

        public override void Init() {
            base.Init();

            // Frequency marks from 20 Hz to 20 kHz in 1-2-5 steps per decade, passed to every
            // frequency knob.
            int[] resFreq_show = { 20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000 };

            // One color per band. Entries 5–9 repeat entries 0–4, so band i and band i+5 get the
            // same color when a panel is highlighted.
            peqDiagram.EqColorList = new List<Color> { Color.FromArgb(  0,  0,  0), Color.FromArgb(255,  0,  0), Color.FromArgb(255,255,  0), Color.FromArgb(  0,255,  0), Color.FromArgb(  0,255,255),
                                                       Color.FromArgb(  0,  0,  0), Color.FromArgb(255,  0,  0), Color.FromArgb(255,255,  0), Color.FromArgb(  0,255,  0), Color.FromArgb(  0,255,255)};

            // The following lists are parallel: index i in each one belongs to the same band. The
            // loops below use _labelList.Count as the bound for all of them, so every list needs
            // at least that many entries.
            _panelList = new List<UPanel> { uPanel1, uPanel2, uPanel3, uPanel4, uPanel5, uPanel6, uPanel7, uPanel8, uPanel9, uPanel10 };
            _labelList = new List<Label> { label1, label2, label3, label4, label5, label6, label7, label8, label9, label10 };

            _turnKnobFreq = new List<TurnKnob> { turnKnob_Freq0, turnKnob_Freq1, turnKnob_Freq2, turnKnob_Freq3, turnKnob_Freq4, turnKnob_Freq5, turnKnob_Freq6, turnKnob_Freq7, turnKnob_Freq8, turnKnob_Freq9 };
            _turnKnobGain = new List<TurnKnob> { turnKnob_Gain0, turnKnob_Gain1, turnKnob_Gain2, turnKnob_Gain3, turnKnob_Gain4, turnKnob_Gain5, turnKnob_Gain6, turnKnob_Gain7, turnKnob_Gain8, turnKnob_Gain9 };
            _turnKnobQValue = new List<TurnKnob> { turnKnob_QValue0, turnKnob_QValue1, turnKnob_QValue2, turnKnob_QValue3, turnKnob_QValue4, turnKnob_QValue5, turnKnob_QValue6, turnKnob_QValue7, turnKnob_QValue8, turnKnob_QValue9 };

            _textBoxFreq = new List<MyTextBox> { myTextBox_Freq0, myTextBox_Freq1, myTextBox_Freq2, myTextBox_Freq3, myTextBox_Freq4, myTextBox_Freq5, myTextBox_Freq6, myTextBox_Freq7, myTextBox_Freq8, myTextBox_Freq9 };
            _textBoxGain = new List<MyTextBox> { myTextBox_Gain0, myTextBox_Gain1, myTextBox_Gain2, myTextBox_Gain3, myTextBox_Gain4, myTextBox_Gain5, myTextBox_Gain6, myTextBox_Gain7, myTextBox_Gain8, myTextBox_Gain9 };
            _textBoxQValue = new List<MyTextBox> { myTextBox_QValue0, myTextBox_QValue1, myTextBox_QValue2, myTextBox_QValue3, myTextBox_QValue4, myTextBox_QValue5, myTextBox_QValue6, myTextBox_QValue7, myTextBox_QValue8, myTextBox_QValue9 };
            _checkedButtonBypass = new List<CheckedButton> { checkedButton_ByPass0, checkedButton_ByPass1, checkedButton_ByPass2, checkedButton_ByPass3, checkedButton_ByPass4, checkedButton_ByPass5, checkedButton_ByPass6, checkedButton_ByPass7, checkedButton_ByPass8, checkedButton_ByPass9 };
            comboBoxes = new List<ComboFormBox> { comboFormBox1, comboFormBox2, comboFormBox3, comboFormBox4, comboFormBox5, comboFormBox6, comboFormBox7, comboFormBox8, comboFormBox9, comboFormBox10 };
            coboxIces = new List<CoboxEx> { coboxEx1, coboxEx2, coboxEx3, coboxEx4, coboxEx5, coboxEx6, coboxEx7, coboxEx8, coboxEx9, coboxEx10 };
            _TrackFreq = new List<LevelTrackBar> { levelTrackBar_freq0, levelTrackBar_freq1, levelTrackBar_freq2, levelTrackBar_freq3, levelTrackBar_freq4, levelTrackBar_freq5, levelTrackBar_freq6, levelTrackBar_freq7, levelTrackBar_freq8, levelTrackBar_freq9 };
            _TrackGain = new List<LevelTrackBar> { levelTrackBar_gain0, levelTrackBar_gain1, levelTrackBar_gain2, levelTrackBar_gain3, levelTrackBar_gain4, levelTrackBar_gain5, levelTrackBar_gain6, levelTrackBar_gain7, levelTrackBar_gain8, levelTrackBar_gain9 };
            _TrackOct = new List<LevelTrackBar> { levelTrackBar_oct0, levelTrackBar_oct1, levelTrackBar_oct2, levelTrackBar_oct3, levelTrackBar_oct4, levelTrackBar_oct5, levelTrackBar_oct6, levelTrackBar_oct7, levelTrackBar_oct8, levelTrackBar_oct9 };

            // Each band's label gets the normal text color. Its three knobs and three track bars
            // are hidden. Its three value text boxes get the txtbkg background, stretched to fit.
            for (int i = 0; i < _labelList.Count; i++) {
                _labelList[i].ForeColor = normalForeColor;
                _turnKnobFreq[i].Visible = false;
                _turnKnobGain[i].Visible = false;
                _turnKnobQValue[i].Visible = false;
                _textBoxFreq[i].BackgroundImage = global::Ixdenex.app.Properties.Resources.txtbkg;
                _textBoxGain[i].BackgroundImage = global::Ixdenex.app.Properties.Resources.txtbkg;
                _textBoxQValue[i].BackgroundImage = global::Ixdenex.app.Properties.Resources.txtbkg;
                _textBoxFreq[i].BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                _textBoxGain[i].BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                _textBoxQValue[i].BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                _TrackFreq[i].Visible = false;
                _TrackGain[i].Visible = false;
                _TrackOct[i].Visible = false;
            }

            for (int i = 0; i < _turnKnobFreq.Count; i++)
                _turnKnobFreq[i].InitTurnKnob(resFreq_show);
            // Built once and set as the DataSource of all ten ComboFormBoxes, so they share one
            // list instance. Pair i joins _modeName[i] with _modeData[i], which needs _modeData to
            // have at least _modeName.Length entries.
            var globalListSource = new List<DorpDownPair<string, object>>();
            for (int i = 0; i < _modeName.Length; i++) {
                var item = new DorpDownPair<string, object>(_modeName[i], _modeData[i]);
                globalListSource.Add(item);
            }

            for (int i = 0; i < comboBoxes.Count; i++) {
                comboBoxes[i].DataSource = globalListSource;
                comboBoxes[i].Visible = false;
            }

            // All ten CoboxEx share TypeItemIndexChanged. Drop item j is keyed by its index j and
            // stored with value _modeData[j], so a selected index leads straight back to the
            // matching mode data.
            for (int i = 0; i < coboxIces.Count; i++) {
                coboxIces[i].BackgroundImage = global::Ixdenex.app.Properties.Resources.txtbkg;
                coboxIces[i].MyTextForeColor = normalForeColor;
                coboxIces[i].ItemIndexChanged += TypeItemIndexChanged;
                coboxIces[i].MyTextAlgin = CoboxEx.myTextAlgin.Center;
                for (int j = 0; j < _modeName.Length; j++) {
                    coboxIces[i].AddDropItems(_modeName[j], j);
                    coboxIces[i].AddValues(j, _modeData[j]);
                }
            }

            for (int i = 0; i < _turnKnobFreq.Count; i++)
                _turnKnobFreq[i].InitTurnKnob(resFreq_show);

            // Centers each panel child horizontally and keeps its Top, with x = (panel width −
            // control width) / 2 using integer division. For example, an 81-wide panel and a
            // 60-wide control give x = 21 / 2 = 10.
            for (int i = 0; i < _panelList.Count; i++) {
                for (int j = 0; j < _panelList[i].Controls.Count; j++)
                    _panelList[i].Controls[j].Location = new Point((_panelList[i].Width - _panelList[i].Controls[j].Width) / 2, _panelList[i].Controls[j].Top);
            }

            // Only the view's direct children are recorded, keyed by Name, with their current Top.
            // The controls inside the band panels are not included.
            foreach (var item in Controls) {
                ControlInitTop.Add((item as Control).Name, (item as Control).Top);
            }

            //迫不得已而为之
            label_Freq.ForeColor = normalForeColor;
            label_Gain.ForeColor = normalForeColor;
            label_QValue.ForeColor = normalForeColor;
            label14.ForeColor = normalForeColor;
            peq1to5.ForeColor = normalForeColor;
            peq6to10.ForeColor = normalForeColor;

            // Calls the visibility handler once with peq1to5 as sender and null event args, so its
            // handling runs at startup without waiting for a real visibility change.
            Peq1to5_VisibleChanged(peq1to5, null);
        }

        /// <summary>
        /// Finds the sender's list position by comparing Name strings, not references, and returns
        /// early if no name matches. For example, coboxEx3 is at index 2, so selecting its item 1
        /// sets comboFormBox3.Value.Value to keyValuePairs_Value[1], which Init filled with
        /// _modeData[1].
        /// </summary>
        private void TypeItemIndexChanged(object sender, EventArgs e) {
            int index = -1;
            CoboxEx sendercb = sender as CoboxEx;
            for (int i = 0; i < coboxIces.Count; i++) {
                if (coboxIces[i].Name.Equals(sendercb.Name)) {
                    index = i;
                    break;
                }
            }
            if (index < 0) return;
            comboBoxes[index].Value.Value = coboxIces[index].keyValuePairs_Value[coboxIces[index].ItemSelectedIndex];
        }

        /// <summary>
        /// Stores the direction and passes it on to fastChannels1. The background takes InViewColor
        /// only for EViewType.In; any other value uses OutViewColor.
        /// </summary>
        public override void SetView(EViewType inOrOut) {
            base.SetView(inOrOut);
            this.InOrOut = inOrOut;
            fastChannels1.InOrOut = inOrOut;
            //界面颜色
            BackColor = ConfigHelper.GetColor(InOrOut == EViewType.In ? DeviceConfig.SysConfig.InViewColor : DeviceConfig.SysConfig.OutViewColor);
        }

        public override void ChangeLanguage() {
            base.ChangeLanguage();
            this.normalButton_ResetAll.MyText = Properties.Resources.EQView_ResetAll;
            // The unit suffixes (Hz), (dB) and (oct) are appended as fixed text and are not taken
            // from the resources.
            label_Freq.Text = Properties.Resources.EQView_Freq + "(Hz)";
            label_Gain.Text = Properties.Resources.EQView_Gain + "(dB)";
            label_QValue.Text = Properties.Resources.EQView_QValue + "(oct)";
            label14.Text = Properties.Resources.UserForm_ListviewType;

            // Every per-band bypass button gets the EQView text for its unchecked state and the
            // AutoMixerView text for its checked state.
            for (int i = 0; i < _checkedButtonBypass.Count; i++) {
                _checkedButtonBypass[i].UnCheckText = Properties.Resources.EQView_ByPassAll_UnChecked;
                _checkedButtonBypass[i].CheckText = Properties.Resources.AutoMixerView_ByPass_Checked;
            }

            // The "[P]" and "[X]" suffixes tell apart the two global bypass buttons, which
            // otherwise share the same resource texts.
            checkedButton_ByPassAll.UnCheckText = Properties.Resources.EQView_ByPassAll_UnChecked + "[P]";
            checkedButton_ByPassAll.CheckText = Properties.Resources.EQView_ByPassAll_Checked + "[P]";

            checkedButton_xover_bypass.UnCheckText = Properties.Resources.EQView_ByPassAll_UnChecked + "[X]";
            checkedButton_xover_bypass.CheckText = Properties.Resources.EQView_ByPassAll_Checked + "[X]";

            normalButton_ResetAll.MyText = Properties.Resources.EQView_ResetAll;

            // Each filter control's own ChangeLanguage runs first, so the bypass texts assigned
            // after it are the last values set.
            monoFilterControl_Low.ChangeLanguage();
            monoFilterControl_High.ChangeLanguage();

            monoFilterControl_Low.ByPassButtonUnCheckText = Properties.Resources.XOVERView_LowByPassButtonUnCheckText;
            monoFilterControl_Low.ByPassButtonCheckText = Properties.Resources.XOVERView_LowByPassButtonCheckText;
            monoFilterControl_High.ByPassButtonUnCheckText = Properties.Resources.XOVERView_HighByPassButtonUnCheckText;
            monoFilterControl_High.ByPassButtonCheckText = Properties.Resources.XOVERView_HighByPassButtonCheckText;

            Title = Ixdenex.app.Properties.Resources.MainView_PEQ_XOVER;
        }

        /// <summary>
        /// Only the panel whose index equals CurrentEqIndex gets a tint: its band color at alpha 25
        /// of 255. All other panels become transparent. An index outside 0–9 leaves every panel
        /// transparent.
        /// </summary>
        private void peqDiagram_CurrentEQIndexChanged(object sender, EventArgs e) {
            for (int i = 0; i < _labelList.Count; i++) {

                if (i == peqDiagram.CurrentEqIndex)
                    _panelList[i].BackColor = Color.FromArgb(25, peqDiagram.EqColorList[i]);
                else
                    _panelList[i].BackColor = Color.Transparent;

            }
            // Index 7 selects the peq6to10 group. Indexes below 5, negative ones included, select
            // peq1to5.
            if (peqDiagram.CurrentEqIndex < 5)
                Peq1to5_VisibleChanged(peq1to5, null);
            else
                Peq1to5_VisibleChanged(peq6to10, null);
        }

        /// <summary>
        /// The reset runs only when the confirmation dialog returns OK. The button is unchecked
        /// afterwards in both cases, so it does not stay pressed.
        /// </summary>
        private void normalButton_ResetAll_Click(object sender, EventArgs e) {
            var dlg = new MsgForm(Properties.Resources.MainForm_ParamReset, DevManager.GlobalFont);
            if (dlg.ShowDialog() == DialogResult.OK) {
                ResetViewData(this.InOrOut);
            }
            normalButton_ResetAll.Checked = false;
        }

        /// <summary>
        /// Releases the base view's resources first, then disposes this control itself.
        /// </summary>
        public override void ViewDispose() {
            base.ViewDispose();
            this.Dispose();
        }

        private void panel1_Paint(object sender, PaintEventArgs e) {

        }

        #region 可自动生成的代码
        /// <summary>
        /// The designer-owned components container is disposed only on an explicit dispose, not
        /// from a finalizer, and only when it exists.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
