/*
 * Sets up a ten-band parametric EQ view. Init gathers the designer's per-band controls into
 * parallel lists indexed 0 to 9, so index i in every list refers to the same band. It then hides
 * the knobs, track bars and combo boxes it does not use, and styles the rest. The visible CoboxEx
 * type selectors pass each choice to the matching hidden ComboFormBox through
 * TypeItemIndexChanged. The diagram's current band decides which panel is tinted and which group
 * of five bands is shown. SetView and ChangeLanguage call their base versions before applying this
 * view's own colour and text.
 */
using Ixdenex.bas.Manager;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.bas;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;
using Ixdenex.bas.Core;
using Ixdenex.app.UserControls;
using Ixdenex.bas.Helper;
using Ixdenex.app.ThemeForm;
using System.ComponentModel;
using Ixdenex.app.UserControls.Component;

namespace Ixdenex.app.View.SimpleView
{
    public partial class EqView3 : BaseView
    {
        #region 控件引用更新
        /// <summary>
        /// 初始化页面结构
        /// </summary>
        public override void Init()
        {
            base.Init();
            // Values passed to InitTurnKnob for every frequency knob below; they rise from 20 to
            // 20000.
            int[] initValues = new int[]
            {
                20,50,100,200,500,1000,2000,5000,10000,20000
            };


            // One colour per band, read by index in peqDiagram_CurrentEQIndexChanged to tint the
            // selected band's panel. The list must hold at least as many entries as _labelList
            // (ten here); bands six to ten repeat the first five colours.
            peqDiagram.EqColorList = new List<Color>
                {
                    Color.FromArgb(0x00, 0x00, 0x00), Color.FromArgb(0xff, 0x00, 0x00), Color.FromArgb(0xff, 0xff, 0x00),
                    Color.FromArgb(0x00, 0xff, 0x00), Color.FromArgb(0x00, 0xff, 0xff),Color.FromArgb(0x00, 0x00, 0x00), Color.FromArgb(0xff, 0x00, 0x00), Color.FromArgb(0xff, 0xff, 0x00),
                    Color.FromArgb(0x00, 0xff, 0x00), Color.FromArgb(0x00, 0xff, 0xff)
                };

            // _panelList and the lists after it are parallel: element i of each belongs to band i.
            // Later loops index all of them with one i bounded by a single list's Count, so every
            // list must keep ten entries in the same band order.
            _panelList = new List<UPanel>()
                {
                    uPanel1,
                    uPanel2,
                    uPanel3,
                    uPanel4,
                    uPanel5,
                    uPanel6,
                    uPanel7,
                    uPanel8,
                    uPanel9,
                    uPanel10
                };

            _labelList = new List<Label>()
                {
                    label1,
                    label2,
                    label3,
                    label4,
                    label5,
                    label6,
                    label7,
                    label8,
                    label9,
                    label10
                };

            _turnKnobFreq = new List<TurnKnob>
            {
                turnKnob_Freq0,
                turnKnob_Freq1,
                turnKnob_Freq2,
                turnKnob_Freq3,
                turnKnob_Freq4,
                turnKnob_Freq5,
                turnKnob_Freq6,
                turnKnob_Freq7,
                turnKnob_Freq8,
                turnKnob_Freq9
            };

            _turnKnobGain = new List<TurnKnob>
            {
                turnKnob_Gain0,
                turnKnob_Gain1,
                turnKnob_Gain2,
                turnKnob_Gain3,
                turnKnob_Gain4,
                turnKnob_Gain5,
                turnKnob_Gain6,
                turnKnob_Gain7,
                turnKnob_Gain8,
                turnKnob_Gain9
            };

            _turnKnobQValue = new List<TurnKnob>
            {
                turnKnob_QValue0,
                turnKnob_QValue1,
                turnKnob_QValue2,
                turnKnob_QValue3,
                turnKnob_QValue4,
                turnKnob_QValue5,
                turnKnob_QValue6,
                turnKnob_QValue7,
                turnKnob_QValue8,
                turnKnob_QValue9
            };


            _textBoxFreq = new List<MyTextBox>
            {
                myTextBox_Freq0,
                myTextBox_Freq1,
                myTextBox_Freq2,
                myTextBox_Freq3,
                myTextBox_Freq4,
                myTextBox_Freq5,
                myTextBox_Freq6,
                myTextBox_Freq7,
                myTextBox_Freq8,
                myTextBox_Freq9
            };

            _textBoxGain = new List<MyTextBox>
            {
                myTextBox_Gain0,
                myTextBox_Gain1,
                myTextBox_Gain2,
                myTextBox_Gain3,
                myTextBox_Gain4,
                myTextBox_Gain5,
                myTextBox_Gain6,
                myTextBox_Gain7,
                myTextBox_Gain8,
                myTextBox_Gain9
            };

            _textBoxQValue = new List<MyTextBox>
            {
                myTextBox_QValue0,
                myTextBox_QValue1,
                myTextBox_QValue2,
                myTextBox_QValue3,
                myTextBox_QValue4,
                myTextBox_QValue5,
                myTextBox_QValue6,
                myTextBox_QValue7,
                myTextBox_QValue8,
                myTextBox_QValue9
            };

            _checkedButtonBypass = new List<CheckedButton>()
                {
                    checkedButton_ByPass0,checkedButton_ByPass1,checkedButton_ByPass2,
                    checkedButton_ByPass3,checkedButton_ByPass4,checkedButton_ByPass5,
                    checkedButton_ByPass6,checkedButton_ByPass7,checkedButton_ByPass8,checkedButton_ByPass9
                };

            // comboBoxes are hidden below and hold each band's type value, while coboxIces are the
            // visible selectors that write into them by the same index.
            comboBoxes = new List<ComboFormBox>()
                {
                   comboFormBox1,comboFormBox2,comboFormBox3,
                   comboFormBox4,comboFormBox5,comboFormBox6,
                   comboFormBox7,comboFormBox8,comboFormBox9,comboFormBox10
                };

            coboxIces = new List<CoboxEx>()
                {
                    coboxEx1,coboxEx2,coboxEx3,
                    coboxEx4,coboxEx5,coboxEx6,
                    coboxEx7,coboxEx8,coboxEx9,
                    coboxEx10
                };

            _TrackFreq = new List<LevelTrackBar>()
                {
                    levelTrackBar_freq0,levelTrackBar_freq1,levelTrackBar_freq2,
                    levelTrackBar_freq3,levelTrackBar_freq4,levelTrackBar_freq5,
                    levelTrackBar_freq6,levelTrackBar_freq7,levelTrackBar_freq8,levelTrackBar_freq9
                };

            _TrackGain = new List<LevelTrackBar>()
                {
                    levelTrackBar_gain0,levelTrackBar_gain1,levelTrackBar_gain2,
                    levelTrackBar_gain3,levelTrackBar_gain4,levelTrackBar_gain5,
                    levelTrackBar_gain6,levelTrackBar_gain7,levelTrackBar_gain8,levelTrackBar_gain9
                };

            _TrackOct = new List<LevelTrackBar>()
                {
                    levelTrackBar_oct0,levelTrackBar_oct1,levelTrackBar_oct2,
                    levelTrackBar_oct3,levelTrackBar_oct4,levelTrackBar_oct5,
                    levelTrackBar_oct6,levelTrackBar_oct7,levelTrackBar_oct8,levelTrackBar_oct9
                };

            // The loop is bounded by _labelList.Count but indexes nine other lists as well. Knobs
            // and track bars are hidden here, which leaves the text boxes as the visible editors
            // for frequency, gain and Q.
            for (int i = 0; i < _labelList.Count; ++i)
            {
                _turnKnobFreq[i].Visible = false;
                _turnKnobGain[i].Visible = false;
                _turnKnobQValue[i].Visible = false;
                _textBoxFreq[i].BackgroundImage = Properties.Resources.txtbkg;
                _textBoxGain[i].BackgroundImage = Properties.Resources.txtbkg;
                _textBoxQValue[i].BackgroundImage = Properties.Resources.txtbkg;
                _textBoxFreq[i].BackgroundImageLayout = ImageLayout.Stretch;
                _textBoxGain[i].BackgroundImageLayout = ImageLayout.Stretch;
                _textBoxQValue[i].BackgroundImageLayout = ImageLayout.Stretch;
                _TrackFreq[i].Visible = false;
                _TrackGain[i].Visible = false;
                _TrackOct[i].Visible = false;
            }
            #region 初始化后变频器
            // Each frequency knob receives the same initValues array.
            for (int i = 0; i < _turnKnobFreq.Count; i++)
            {
                _turnKnobFreq[i].InitTurnKnob(initValues);
            }
            // Pairs each _modeName entry with the _modeData entry at the same index, so _modeData
            // must be at least as long as _modeName.
            List<DorpDownPair<string, object>> items = new List<DorpDownPair<string, object>>();
            for (int i = 0; i < _modeName.Length; i++)
            {
                DorpDownPair<string, object> item = new DorpDownPair<string, object>(_modeName[i], _modeData[i]);
                items.Add(item);
            }
            for (int i = 0; i < comboBoxes.Count; i++)
            {
                // The same items list instance is assigned to all ten boxes.
                comboBoxes[i].DataSource = items;
                comboBoxes[i].Visible = false;
            }
            for (int i = 0; i < coboxIces.Count; i++)
            {
                coboxIces[i].BackgroundImage = Properties.Resources.txtbkg;
                coboxIces[i].MyTextForeColor = normalForeColor;
                // All selectors share one handler, which finds its band by comparing the sender's
                // Name.
                coboxIces[i].ItemIndexChanged += TypeItemIndexChanged;
                coboxIces[i].MyTextAlgin = CoboxEx.myTextAlgin.Center;
                for (int j = 0; j < _modeName.Length; j++)
                {
                    // The display item and the stored value both use the key j, which lets
                    // TypeItemIndexChanged look up _modeData[j] from the selected index.
                    coboxIces[i].AddDropItems(_modeName[j], j); coboxIces[i].AddValues(j, _modeData[j]);
                }
            }
            for (int i = 0; i < _turnKnobFreq.Count; i++)
            {
                _turnKnobFreq[i].InitTurnKnob(initValues);
            }
            #endregion



            for (int i = 0; i < _panelList.Count; i++)
            {
                for (int j = 0; j < _panelList[i].Controls.Count; j++)
                {
                    // Centres each child horizontally in its panel and keeps its vertical
                    // position. With integer division, a panel 101 wide and a child 60 wide give x
                    // = (101 - 60) / 2 = 20.
                    _panelList[i].Controls[j].Location = new Point(
                        (_panelList[i].Width - _panelList[i].Controls[j].Width) / 2,
                        _panelList[i].Controls[j].Top
                        );
                }
            }
            foreach (var item in this.Controls)
            {
                // Records each direct child's starting Top, keyed by its Name.
                ControlInitTop.Add((item as Control).Name, (item as Control).Top);
            }
            #region 调整控件颜色
            label_Freq.ForeColor = normalForeColor;
            label_Gain.ForeColor = normalForeColor;
            label_QValue.ForeColor = normalForeColor;
            label14.ForeColor = normalForeColor;
            peq1to5.ForeColor = normalForeColor;
            peq6to10.ForeColor = normalForeColor;
            #endregion
            // Runs the same handler that band selection uses, with peq1to5 as sender, so the view
            // starts in the state used for bands 1 to 5.
            Peq1to5_VisibleChanged(this.peq1to5, null);
        }

        private void TypeItemIndexChanged(object sender, EventArgs e)
        {
            // key stays -1 when no selector's Name matches the sender's; the method then returns
            // and changes no ComboFormBox.
            int key = -1;
            var name = sender as CoboxEx;
            for (int i = 0; i < coboxIces.Count; i++)
            {
                if (coboxIces[i].Name.Equals(name.Name))
                {
                    key = i; break;
                }
            }
            if (key < 0)
            {
                return;
            }
            // Copies the value stored for the selected item into the hidden ComboFormBox of the
            // same band. For example, choosing item 2 on coboxEx4 (key 3) writes the value that
            // Init added under key 2, _modeData[2], into comboBoxes[3].
            comboBoxes[key].Value.Value = coboxIces[key].keyValuePairs_Value[coboxIces[key].ItemSelectedIndex];
        }

        /// <summary>
        /// 设置显示的类型（输入或输出）
        /// </summary>
        /// <param name="inOrOut">输入或输出类型</param>
        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
            // InOrOut is stored before fastChannels1 and the colour lookup use it.
            InOrOut = inOrOut;
            fastChannels1.InOrOut = inOrOut;
            // The background colour is read from configuration: InViewColor for EViewType.In and
            // OutViewColor for any other type.
            BackColor = ConfigHelper.GetColor(InOrOut == EViewType.In ? Configuration.DeviceConfig.SysConfig.InViewColor :
                     Configuration.DeviceConfig.SysConfig.OutViewColor);
        }

        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            normalButton_ResetAll.MyText = Properties.Resources.EQView_ResetAll;
            label_Freq.Text = Properties.Resources.EQView_Freq;
            label_Gain.Text = Properties.Resources.EQView_Gain;
            label_QValue.Text = Properties.Resources.EQView_QValue;
            label14.Text = Properties.Resources.UserForm_ListviewType;
            // All per-band bypass buttons share one pair of texts. The unchecked text comes from
            // an EQView resource and the checked text from an AutoMixerView resource.
            for (int i = 0; i < _checkedButtonBypass.Count; ++i)
            {
                _checkedButtonBypass[i].UnCheckText = Properties.Resources.EQView_ByPassAll_UnChecked;
                _checkedButtonBypass[i].CheckText = Properties.Resources.AutoMixerView_ByPass_Checked;

            }
            // The [P] and [X] suffixes distinguish the all-band bypass from the xover bypass,
            // which otherwise show the same resource texts.
            checkedButton_ByPassAll.UnCheckText = Properties.Resources.EQView_ByPassAll_UnChecked + "[P]";
            checkedButton_ByPassAll.CheckText = Properties.Resources.EQView_ByPassAll_Checked + "[P]";
            checkedButton_xover_bypass.UnCheckText = Properties.Resources.EQView_ByPassAll_UnChecked + "[X]";
            checkedButton_xover_bypass.CheckText = Properties.Resources.EQView_ByPassAll_Checked + "[X]";
            normalButton_ResetAll.MyText = Properties.Resources.EQView_ResetAll;

            // Each filter control refreshes its own texts before its bypass texts are set from the
            // XOVERView resources.
            monoFilterControl_Low.ChangeLanguage();
            monoFilterControl_High.ChangeLanguage();
            monoFilterControl_Low.ByPassButtonUnCheckText = Properties.Resources.XOVERView_LowByPassButtonUnCheckText;
            monoFilterControl_Low.ByPassButtonCheckText = Properties.Resources.XOVERView_LowByPassButtonCheckText;
            monoFilterControl_High.ByPassButtonUnCheckText = Properties.Resources.XOVERView_HighByPassButtonUnCheckText;
            monoFilterControl_High.ByPassButtonCheckText = Properties.Resources.XOVERView_HighByPassButtonCheckText;
            Title = Properties.Resources.EQView_Text;
        }
        #endregion
        private void peqDiagram_CurrentEQIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < _labelList.Count; i++)
            {
                // The selected band's panel gets its diagram colour at alpha 25 of 255 (about a
                // tenth opacity), and every other panel becomes transparent. At most one panel is
                // tinted, and none if CurrentEqIndex is outside 0 to 9.
                if (i == peqDiagram.CurrentEqIndex)
                    _panelList[i].BackColor = Color.FromArgb(25, peqDiagram.EqColorList[i]);
                else
                    _panelList[i].BackColor = Color.Transparent;
            }
            // Indices 0 to 4 use peq1to5 as sender and any higher index uses peq6to10; for
            // example, index 7 calls the handler with peq6to10.
            if (peqDiagram.CurrentEqIndex < 5)
                Peq1to5_VisibleChanged(peq1to5, null);
            else
                Peq1to5_VisibleChanged(peq6to10, null);
        }
        /// <summary>
        /// 调用该方法可以关闭页面
        /// </summary>
        public override void ViewDispose()
        {
            // Base teardown runs first; this.Dispose() then reaches Dispose(bool) below with
            // disposing set to true.
            base.ViewDispose();
            this.Dispose();
        }

        private void normalButton_ResetAll_Click_1(object sender, EventArgs e)
        {

            var msgForm = new MsgForm(Properties.Resources.MainForm_ParamReset, DevManager.GlobalFont);
            // Only OK resets the data for the current InOrOut, and any other dialog result leaves
            // the values as they are.
            if (msgForm.ShowDialog() == DialogResult.OK)
            {
                this.ResetViewData(this.InOrOut);
            }
            // The button is unchecked whichever choice is made, so it behaves as a momentary
            // button.
            normalButton_ResetAll.Checked = false;
        }

        protected override void Dispose(bool disposing)
        {
            // components is the designer container and may be null. It is released only on
            // explicit disposal, not when called from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
