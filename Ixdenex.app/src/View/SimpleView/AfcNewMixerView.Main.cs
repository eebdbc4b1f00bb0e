/*
 * Runs one AFC block of the mixer. A view data object feeds the filter text boxes and a biquad
 * diagram, and seventy selection buttons are painted and hit-tested by the view itself rather than
 * being child controls. Setting ViewData detaches every handler from the old data, loads
 * threshold, limiter and filter values into the boxes, then calls UpdateParam. Value-change events
 * on the data then re-enable buttons, redraw the diagram or repaint. A click toggles the
 * NotifyValue a drawn button is bound to. UnBindValue detaches more handlers than BindValue
 * attaches, so a handler added anywhere must also be removed there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.View.SimpleView
{
    /// <summary>
    /// AFC：启用、直通、类型、等级、移频与阈值，16 个陷波滤波器，以及本地、Dante、USB、电话的
    /// 输入输出选择（选择按钮画在视图上）
    /// </summary>
    [ToolboxItem(false)]
    public partial class AfcNewMixerView
    {
        /// <summary>
        /// A selection button drawn by the view itself and bound to one mixer value.
        /// </summary>
        private class MixerButton
        {
            /// <summary>
            /// Area the button is painted in and hit-tested against; while it is empty the button
            /// is neither drawn nor clickable.
            /// </summary>
            public Rectangle MixRect;
            public string MyText = "";
            /// <summary>
            /// Left null, the button paints as unchecked and ignores clicks.
            /// </summary>
            public NotifyValue<bool> IsChecked;
            public bool Visible = true;
            /// <summary>
            /// Disabled wins over checked when picking the picture and text colour, and a disabled
            /// button ignores clicks.
            /// </summary>
            public bool Enabled = true;
            public bool IsShowPic = true;
            /// <summary>
            /// Any of the three pictures may be null; then only the text is painted.
            /// </summary>
            public Image CheckedBackPic;
            public Image UnCheckedBackPic;
            public Image UnEnablePic;
            /// <summary>
            /// Default colours come from the view's shared colour fields, so every button starts
            /// with the same scheme.
            /// </summary>
            public Color CheckedColor = checkForeColor;
            public Color UnCheckedColor = normalForeColor;
            public Color UnEnabledColor = unenableForeColor;
        }

        private const int startY = 25;
        private const int startY2 = 5;

        private AfcNewMixerViewData _afcMixerData;
        private AllMixerViewData _allMixerViewData;
        /// <summary>
        /// Sixteen buttons each for local input, local output, Dante input and Dante output,
        /// created in the constructor.
        /// </summary>
        private readonly List<MixerButton> _mixButtonList = new List<MixerButton>();
        private readonly List<MixerButton> _mixOutButtonList = new List<MixerButton>();
        private readonly List<MixerButton> _danteMixButtonList = new List<MixerButton>();
        private readonly List<MixerButton> _danteOutMixButtonList = new List<MixerButton>();
        /// <summary>
        /// Paint and hit-test order: the four sixteen-button lists in that order, then the six
        /// single buttons; a click goes to the first matching entry.
        /// </summary>
        private readonly List<MixerButton> _allButtonList = new List<MixerButton>();
        /// <summary>
        /// The sixteen filter type boxes, comboFormBox1 to comboFormBox16 in slot order.
        /// </summary>
        private readonly List<ComboFormBox> _comboBoxList = new List<ComboFormBox>();
        /// <summary>
        /// Each filter slot's frequency, gain and Q boxes, by slot.
        /// </summary>
        private readonly List<MyTextBox[]> _filterBoxList = new List<MyTextBox[]>();
        private readonly Dictionary<short, string> _levelDic = new Dictionary<short, string>();
        private string[] _levelName = new string[0];
        private string[] _Type = new string[0];
        /// <summary>
        /// The texts "1" to "16", one per slot.
        /// </summary>
        private readonly string[] disText = Enumerable.Range(1, 16).Select(i => i.ToString()).ToArray();

        private readonly MixerButton checkedButton_AutoMixer = new MixerButton();
        private readonly MixerButton checkedButton_Ducker = new MixerButton();
        private readonly MixerButton checkedButton_SPL = new MixerButton();
        private readonly MixerButton checkedButton_TEL = new MixerButton();
        private readonly MixerButton checkedButton_USB = new MixerButton();
        private readonly MixerButton checkedButton_USB2 = new MixerButton();

        /// <summary>
        /// Each picture has an _L twin; for MIC3, UNSET5 and spk5 both getters return the same
        /// resource, while MIC4 uses check_image and check_L_image.
        /// </summary>
        private Image AFC_MIC3 { get { return Resources.AFC_MIC3; } }
        private Image AFC_MIC3_L { get { return Resources.AFC_MIC3; } }
        private Image AFC_MIC4 { get { return check_image; } }
        private Image AFC_MIC4_L { get { return check_L_image; } }
        private Image AFC_UNSET5 { get { return Resources.AFC_UNSET5; } }
        private Image AFC_UNSET5_L { get { return Resources.AFC_UNSET5; } }
        private Image AFC_spk5 { get { return Resources.AFC_spk5; } }
        private Image AFC_spk5_L { get { return Resources.AFC_spk5; } }

        /// <summary>
        /// Controls the designer code creates: myTextBox1 to myTextBox45 and the Freq0, Gain0 and
        /// QValue0 boxes hold the filter slots, while myTextBox46 and myTextBox47 show the
        /// threshold and limiter.
        /// </summary>
        private Ixdenex.gui.UserControls.ComboFormBox AfcTypeBox;
        private Ixdenex.gui.UserControls.ComboFormBox _comboBoxLevel;
        private System.Windows.Forms.Label _lblAnsLevel;
        private System.Windows.Forms.ToolTip _toolTip;
        private Ixdenex.gui.UserControls.Diagram.BiquadsDiagram biquadsDiagram1;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton1;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton12;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton4;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton7;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_Bypass;
        private Ixdenex.gui.UserControls.CheckedButton checkedButton_Enable;
        private Ixdenex.app.UserControls.CoboxEx coboxEx_level;
        private Ixdenex.gui.UserControls.ComboFormBox comboBox_level;
        private Ixdenex.gui.UserControls.ComboFormBox comboFormBox1;
        private Ixdenex.gui.UserControls.ComboFormBox comboFormBox10;
        private Ixdenex.gui.UserControls.ComboFormBox comboFormBox11;
        private Ixdenex.gui.UserControls.ComboFormBox comboFormBox12;
        private Ixdenex.gui.UserControls.ComboFormBox comboFormBox13;
        private Ixdenex.gui.UserControls.ComboFormBox comboFormBox14;
        private Ixdenex.gui.UserControls.ComboFormBox comboFormBox15;
        private Ixdenex.gui.UserControls.ComboFormBox comboFormBox16;
        private Ixdenex.gui.UserControls.ComboFormBox comboFormBox2;
        private Ixdenex.gui.UserControls.ComboFormBox comboFormBox3;
        private Ixdenex.gui.UserControls.ComboFormBox comboFormBox4;
        private Ixdenex.gui.UserControls.ComboFormBox comboFormBox5;
        private Ixdenex.gui.UserControls.ComboFormBox comboFormBox6;
        private Ixdenex.gui.UserControls.ComboFormBox comboFormBox7;
        private Ixdenex.gui.UserControls.ComboFormBox comboFormBox8;
        private Ixdenex.gui.UserControls.ComboFormBox comboFormBox9;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label_DanteInput;
        private System.Windows.Forms.Label label_DanteOutput;
        private System.Windows.Forms.Label label_Freq;
        private System.Windows.Forms.Label label_Gain;
        private System.Windows.Forms.Label label_In;
        private System.Windows.Forms.Label label_Out;
        private System.Windows.Forms.Label label_QValue;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox1;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox10;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox11;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox12;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox13;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox14;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox15;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox16;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox17;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox18;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox19;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox2;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox20;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox21;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox22;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox23;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox24;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox25;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox26;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox27;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox28;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox29;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox3;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox30;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox31;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox32;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox33;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox34;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox35;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox36;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox37;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox38;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox39;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox4;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox40;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox41;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox42;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox43;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox44;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox45;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox46;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox47;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox5;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox6;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox7;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox8;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox9;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_Freq0;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_Gain0;
        private Ixdenex.gui.UserControls.MyTextBox myTextBox_QValue0;
        private Ixdenex.gui.UserControls.CheckedButton normalButton_ResetAll;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelLevel;
        private System.Windows.Forms.Panel panelafc;
        private System.Windows.Forms.Panel pnlLocalIn;
        private System.Windows.Forms.Panel pnlLocalOut;
        private System.Windows.Forms.Panel pnlRemoteIn;
        private System.Windows.Forms.Panel pnlRemoteOut;
        private Ixdenex.gui.UserControls.MyTextBox textbox_Time;
        private Ixdenex.gui.UserControls.UPanel uPanel1;
        private Ixdenex.gui.UserControls.UPanel uPanel2;

        /// <summary>
        /// Builds the drawn buttons and the slot lookups before UpdateData runs, so every list is
        /// full by the time anything reads it.
        /// </summary>
        public AfcNewMixerView()
            : base(EViewType.AfcInMixer, true)
        {
            InitializeComponent();
            // Buttons are created here but get no rectangle or bound value yet, so they stay
            // invisible and inert until layout and binding give them one.
            for (var i = 0; i < 16; i++)
            {
                _mixButtonList.Add(new MixerButton());
                _mixOutButtonList.Add(new MixerButton());
                _danteMixButtonList.Add(new MixerButton());
                _danteOutMixButtonList.Add(new MixerButton());
            }
            // The Concat order fixes each button's index in _allButtonList: local inputs 0 to 15,
            // local outputs 16 to 31, Dante inputs 32 to 47 and Dante outputs 48 to 63.
            _allButtonList.AddRange(_mixButtonList.Concat(_mixOutButtonList).Concat(_danteMixButtonList).Concat(_danteOutMixButtonList));
            // The single buttons take indices 64 to 69.
            _allButtonList.AddRange(new[] { checkedButton_AutoMixer, checkedButton_Ducker, checkedButton_SPL, checkedButton_TEL, checkedButton_USB, checkedButton_USB2 });
            _comboBoxList.AddRange(new[] { comboFormBox1, comboFormBox2, comboFormBox3, comboFormBox4, comboFormBox5, comboFormBox6, comboFormBox7, comboFormBox8,
                comboFormBox9, comboFormBox10, comboFormBox11, comboFormBox12, comboFormBox13, comboFormBox14, comboFormBox15, comboFormBox16 });
            // Slot 0 has boxes of its own; slot i then takes myTextBox 3i (Hz), 3i-1 (dB) and 3i-2 (Q).
            var boxes = new[] { myTextBox1, myTextBox2, myTextBox3, myTextBox4, myTextBox5, myTextBox6, myTextBox7, myTextBox8, myTextBox9, myTextBox10, myTextBox11, myTextBox12,
                myTextBox13, myTextBox14, myTextBox15, myTextBox16, myTextBox17, myTextBox18, myTextBox19, myTextBox20, myTextBox21, myTextBox22, myTextBox23, myTextBox24,
                myTextBox25, myTextBox26, myTextBox27, myTextBox28, myTextBox29, myTextBox30, myTextBox31, myTextBox32, myTextBox33, myTextBox34, myTextBox35, myTextBox36,
                myTextBox37, myTextBox38, myTextBox39, myTextBox40, myTextBox41, myTextBox42, myTextBox43, myTextBox44, myTextBox45 };
            // Each entry is {Hz, dB, Q}; for example slot 1 gets boxes[2], boxes[1] and boxes[0],
            // which are myTextBox3, myTextBox2 and myTextBox1, and slot 15 gets myTextBox45,
            // myTextBox44 and myTextBox43.
            _filterBoxList.Add(new[] { myTextBox_Freq0, myTextBox_Gain0, myTextBox_QValue0 });
            // Empty entries are dropped before indexing, so a text "A;B;;C" gives A=0, B=1, C=2 as
            // short values.
            for (var i = 1; i < 16; i++)
                _filterBoxList.Add(new[] { boxes[3 * i - 1], boxes[3 * i - 2], boxes[3 * i - 3] });
            // The filter type boxes offer the types comboFormBox1's designer text lists, by position.
            foreach (var box in _comboBoxList)
                box.DataSource = comboFormBox1.Text.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select((name, i) => new DorpDownPair<string, object>(name, (short)i)).ToList();
            // USB2 shows the same record title with "2" appended.
            checkedButton_TEL.MyText = Resources.TEL_Title;
            checkedButton_USB.MyText = Resources.RECTitle;
            checkedButton_USB2.MyText = Resources.RECTitle + "2";
            checkedButton_SPL.MyText = Resources.AECView_SPL;
            checkedButton_Ducker.MyText = Resources.AECView_Ducker;
            checkedButton_AutoMixer.MyText = Resources.AECView_AutoMixer;
            // Forwards the picked entry's value to _comboBoxLevel; ItemSelectedIndex must be a
            // valid index into keyValuePairs_Value when the event fires.
            coboxEx_level.ItemIndexChanged += (s, e) => _comboBoxLevel.SetValue(coboxEx_level.keyValuePairs_Value[coboxEx_level.ItemSelectedIndex]);
            // UpdateData runs last because it may read the lists filled above.
            UpdateData();
        }

        /// <summary>
        /// Lays out what InitializeComponent starts and Part3/Part4 don't: the rest of
        /// comboFormBox6, then the filter slots' boxes up to label13, as the designer lays out
        /// their neighbours (slot i at x 122 + 47i; numbers at y 10, Hz 33, dB 58, Q 83, type 108).
        /// </summary>
        private void InitializeComponentPart2()
        {
            var comboBoxes = new[] { comboFormBox6, comboFormBox7, comboFormBox8, comboFormBox9, comboFormBox10, comboFormBox11, comboFormBox12, comboFormBox13, comboFormBox14 };
            for (var i = 0; i < comboBoxes.Length; i++)
            {
                var box = comboBoxes[i];
                box.Anchor = AnchorStyles.None;
                box.CheckedBackPic = box.UnCheckedBackPic = Resources.ComboBox_Unchecked_Sence_副本;
                box.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                box.ForeColor = Color.White;
                box.ListBackColor = Color.NavajoWhite;
                box.ListItemHeight = 13;
                box.Location = new Point(122 + 47 * (i + 5), 108);
                box.Margin = new Padding(3, 4, 3, 4);
                box.Name = "comboFormBox" + (i + 6);
                box.Size = new Size(38, 20);
                box.TabIndex = 139 + i;
            }
            // (box, slot, row): row 0 Hz, 1 dB, 2 Q
            var textBoxes = new[] { Tuple.Create(myTextBox36, 12, 0), Tuple.Create(myTextBox33, 11, 0), Tuple.Create(myTextBox30, 10, 0), Tuple.Create(myTextBox27, 9, 0),
                Tuple.Create(myTextBox24, 8, 0), Tuple.Create(myTextBox21, 7, 0), Tuple.Create(myTextBox18, 6, 0), Tuple.Create(myTextBox15, 5, 0), Tuple.Create(myTextBox12, 4, 0),
                Tuple.Create(myTextBox9, 3, 0), Tuple.Create(myTextBox6, 2, 0), Tuple.Create(myTextBox3, 1, 0), Tuple.Create(myTextBox_Freq0, 0, 0),
                Tuple.Create(myTextBox44, 15, 1), Tuple.Create(myTextBox41, 14, 1), Tuple.Create(myTextBox38, 13, 1) };
            foreach (var t in textBoxes)
            {
                var box = t.Item1;
                box.Anchor = AnchorStyles.None;
                box.BackColor = Color.Black;
                box.DecimalOffset = t.Item3;
                box.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                box.ForeColor = Color.White;
                box.IsDisRealValue = true;
                box.IsFloat = true;
                box.IsNegative = true;
                box.IsNumberText = true;
                box.Location = new Point(122 + 47 * t.Item2, 33 + 25 * t.Item3);
                box.MyPattern = "[1-9]";
                box.MyText = "";
                box.Name = t.Item2 == 0 ? "myTextBox_Freq0" : "myTextBox" + (3 * t.Item2 - t.Item3);
                box.Size = new Size(38, 15);
                box.TabIndex = 153 + t.Item2 + 16 * t.Item3;
                box.TextAlign = HorizontalAlignment.Center;
            }
            // label5 to label13 number the slots 4 to 12; Part3 goes on with label13.
            var labels = new[] { label5, label6, label7, label8, label9, label10, label11, label12, label13 };
            for (var i = 0; i < labels.Length; i++)
            {
                var label = labels[i];
                label.Anchor = AnchorStyles.None;
                label.BackColor = Color.Transparent;
                label.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                label.ForeColor = Color.White;
                if (label == label13) break;
                label.Location = new Point(119 + 47 * (i + 3), 10);
                label.Name = "label" + (i + 5);
                label.Size = new Size(41, 16);
                label.TabIndex = 185 + i;
                label.Text = (i + 4).ToString();
                label.TextAlign = ContentAlignment.MiddleCenter;
            }
        }

        /// <summary>
        /// Setting a value rebinds the whole view; a value of another type leaves the view with no
        /// data.
        /// </summary>
        public override IViewData ViewData
        {
            get { return _afcMixerData; }
            set
            {
                // Must run before the field is replaced, because it detaches from the current data
                // object; otherwise the old data would keep calling into this view.
                UnBindValue();
                _afcMixerData = value as AfcNewMixerViewData;
                // Fetched even when the new data is null, so the ExtBypass subscriptions always
                // follow the current view data.
                _allMixerViewData = GetAllMixDataView();
                // With null data the boxes keep their last values and nothing is rebound.
                if (_afcMixerData == null) return;
                myTextBox46.Value = _afcMixerData.AfcParam.Threshold;
                myTextBox47.Value = _afcMixerData.AfcParam.Limiter;
                // Stops at the shorter of the slot count (16) and the data's filter count, so
                // extra filters on either side are left alone.
                for (var i = 0; i < _filterBoxList.Count && i < _afcMixerData.EQFilter.Count; i++)
                {
                    _filterBoxList[i][0].Value = _afcMixerData.EQFilter[i].Freq;
                    _filterBoxList[i][1].Value = _afcMixerData.EQFilter[i].Gain;
                    _filterBoxList[i][2].Value = _afcMixerData.EQFilter[i].QValue;
                }
                // Runs after the boxes hold the new values.
                UpdateParam();
            }
        }

        /// <summary>
        /// Both BindValue and UnBindValue walk this same sequence (local mixer values, Dante mixer
        /// values, then the ducker and SPL values), so attach and detach always match.
        /// </summary>
        private IEnumerable<NotifyValue<bool>> InputValues
        {
            get
            {
                return _afcMixerData.MixerValues.Concat(_afcMixerData.DanteMixerValues)
                    .Concat(new[] { _afcMixerData.DuckerMixerValues, _afcMixerData.SplMixerValues });
            }
        }

        /// <summary>
        /// Attaches the handlers that keep the drawn buttons' enabled state, the diagram and
        /// repaints in step with the data.
        /// </summary>
        private void BindValue()
        {
            if (_afcMixerData == null) return;
            foreach (var value in InputValues)
                value.PropertyChanged += afcMixerData_PropertyChanged;
            _afcMixerData.InAnCrouter.PropertyChanged += InANCMixerView_PropertyChanged;
            _afcMixerData.InDuckerrouter.PropertyChanged += InDuckerMixerView_PropertyChanged;
            _afcMixerData.ByPass.PropertyChanged += InAutoMixerView_PropertyChanged;
            // All three arrays are walked by InAutoMixerValues' length, so the ANC and ducker
            // arrays must be at least that long.
            for (var i = 0; i < _afcMixerData.InAutoMixerValues.Length; i++)
            {
                _afcMixerData.InAncMixerValues[i].PropertyChanged += InANCMixerView_PropertyChanged;
                _afcMixerData.InDuckerMixerValues[i].PropertyChanged += InDuckerMixerView_PropertyChanged;
                _afcMixerData.InAutoMixerValues[i].PropertyChanged += InAutoMixerView_PropertyChanged;
            }
            // Any change in a filter's frequency, gain or Q redraws the whole curve.
            foreach (var filter in _afcMixerData.EQFilter)
            {
                filter.Freq.PropertyChanged += Resonance_Changed;
                filter.Gain.PropertyChanged += Resonance_Changed;
                filter.QValue.PropertyChanged += Resonance_Changed;
            }
            // ExtBypass comes from the separate all-mixer data and may be absent.
            if (_allMixerViewData != null)
                foreach (var bypass in _allMixerViewData.ExtBypass)
                    bypass.PropertyChanged += ExtBypass_PropertyChanged;
        }

        /// <summary>
        /// Undoes BindValue and the subscriptions UpdateParam makes.
        /// </summary>
        private void UnBindValue()
        {
            // With no data nothing was bound, so there is nothing to detach.
            if (_afcMixerData == null) return;
            foreach (var value in InputValues)
                value.PropertyChanged -= afcMixerData_PropertyChanged;
            _afcMixerData.InAnCrouter.PropertyChanged -= InANCMixerView_PropertyChanged;
            _afcMixerData.InDuckerrouter.PropertyChanged -= InDuckerMixerView_PropertyChanged;
            _afcMixerData.ByPass.PropertyChanged -= InAutoMixerView_PropertyChanged;
            for (var i = 0; i < _afcMixerData.InAutoMixerValues.Length; i++)
            {
                _afcMixerData.InAncMixerValues[i].PropertyChanged -= InANCMixerView_PropertyChanged;
                _afcMixerData.InDuckerMixerValues[i].PropertyChanged -= InDuckerMixerView_PropertyChanged;
                _afcMixerData.InAutoMixerValues[i].PropertyChanged -= InAutoMixerView_PropertyChanged;
            }
            foreach (var filter in _afcMixerData.EQFilter)
            {
                filter.Freq.PropertyChanged -= Resonance_Changed;
                filter.Gain.PropertyChanged -= Resonance_Changed;
                filter.QValue.PropertyChanged -= Resonance_Changed;
                // FType, AfcLevel, AfcType and the button values are detached here even though
                // BindValue never attaches them.
                filter.FType.PropertyChanged -= Resonance_Changed;
            }
            _afcMixerData.AfcLevel.PropertyChanged -= ANSLevel_PropertyChanged;
            _afcMixerData.AfcType.PropertyChanged -= AfcType_PropertyChanged;
            // Buttons without a bound value are skipped, since they never had a handler.
            foreach (var button in _allButtonList.Where(b => b.IsChecked != null))
                button.IsChecked.PropertyChanged -= AllButtonList_IsChecked_Changed;
            if (_allMixerViewData != null)
                foreach (var bypass in _allMixerViewData.ExtBypass)
                    bypass.PropertyChanged -= ExtBypass_PropertyChanged;
        }

        /// <summary>
        /// Repaints the drawn buttons.
        /// </summary>
        private void afcMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Invalidate schedules a repaint, which draws every button again from its current
            // state.
            Invalidate();
        }

        /// <summary>
        /// Recomputes whether the SPL button can be pressed whenever an ANC value or the ANC router
        /// changes.
        /// </summary>
        private void InANCMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_afcMixerData == null) return;
            // Enabled when any ANC value is set or the router is below 255; for example all values
            // false with router 255 disables it, and router 3 enables it.
            checkedButton_SPL.Enabled = !_afcMixerData.InAncMixerValues.All(v => !v.Value) || _afcMixerData.InAnCrouter.Value < 255;
            Invalidate();
        }

        private void InDuckerMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_afcMixerData == null) return;
            // Same rule as the SPL button, applied to the ducker values and the ducker router.
            checkedButton_Ducker.Enabled = !_afcMixerData.InDuckerMixerValues.All(v => !v.Value) || _afcMixerData.InDuckerrouter.Value < 255;
            Invalidate();
        }

        /// <summary>
        /// Also raised by ByPass, so turning bypass on disables the auto-mixer button at once.
        /// </summary>
        private void InAutoMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_afcMixerData == null) return;
            // Needs at least one auto-mixer value set and bypass off; any set value with bypass on
            // gives false.
            checkedButton_AutoMixer.Enabled = !_afcMixerData.InAutoMixerValues.All(v => !v.Value) && !_afcMixerData.ByPass.Value;
            Invalidate();
        }

        /// <summary>
        /// The diagram draws the AFC filters (Hz, dB, Q).
        /// </summary>
        private void Resonance_Changed(object sender, PropertyChangedEventArgs e)
        {
            if (_afcMixerData == null) return;
            // The diagram is redrawn from every filter, not only the one that changed.
            biquadsDiagram1.FilterNum = _afcMixerData.EQFilter.Count;
            // Gain and Q are stored in hundredths; a filter with Freq 1000, Gain -300 and QValue
            // 141 becomes "1000,-3,1.41", and filters are joined with ';'.
            biquadsDiagram1.Filter = string.Join(";", _afcMixerData.EQFilter.Select(f => string.Format("{0},{1},{2}", f.Freq.Value, f.Gain.Value / 100.0, f.QValue.Value / 100.0)));
            biquadsDiagram1.Invalidate();
        }

        private void AutoLayOut()
        {
            // Recomputes the layout before the repaint, so buttons are drawn at their new
            // rectangles.
            Uiinit();
            Invalidate();
        }

        private void DrawMixerButton(Graphics g)
        {
            // Paints in list order, so a later button overlapping an earlier one is drawn on top.
            foreach (var button in _allButtonList)
                UpdateBtn(button, g);
        }

        private void UpdateBtn(MixerButton button, Graphics g)
        {
            // Hidden buttons, and buttons not laid out yet, are skipped without drawing anything.
            if (!button.Visible || button.MixRect.Width <= 0 || button.MixRect.Height <= 0) return;
            // A null bound value counts as unchecked.
            bool isChecked = button.IsChecked != null && button.IsChecked.Value;
            // Disabled beats checked: a checked but disabled button shows UnEnablePic.
            var pic = !button.Enabled ? button.UnEnablePic : isChecked ? button.CheckedBackPic : button.UnCheckedBackPic;
            if (button.IsShowPic && pic != null)
                g.DrawImage(pic, button.MixRect);
            // The text colour follows the same disabled, checked, unchecked order as the picture.
            var color = !button.Enabled ? button.UnEnabledColor : isChecked ? button.CheckedColor : button.UnCheckedColor;
            // Text is drawn with the view's own font, centred in the rectangle, even when no
            // picture is shown.
            TextRenderer.DrawText(g, button.MyText, Font, button.MixRect, color, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        /// <summary>
        /// A click on a drawn button switches its value.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            // The base handler runs first, so other click listeners still see the event.
            base.OnMouseClick(e);
            // Only visible, enabled and bound buttons can be hit; the first match in
            // _allButtonList wins if rectangles overlap.
            var button = _allButtonList.Find(b => b.Visible && b.Enabled && b.IsChecked != null && b.MixRect.Contains(e.Location));
            // The toggle goes through the value's setter, so whatever listens to that value sees
            // the change.
            if (button != null)
                button.IsChecked.Value = !button.IsChecked.Value;
        }

        /// <summary>
        /// 保存：the filters found take the fixed type.
        /// </summary>
        private void checkedButton1_Click(object sender, EventArgs e)
        {
            // Sets every filter's type to 0, one value at a time, so each filter raises its own
            // change.
            if (_afcMixerData != null)
                foreach (var filter in _afcMixerData.EQFilter)
                    filter.FType.Value = 0;
            // Unchecked again at once, so the button acts as a push button rather than a toggle.
            checkedButton1.Checked = false;
        }

        /// <summary>
        /// 清除：the device clears the filters it found.
        /// </summary>
        private void normalButton_ResetAll_Click_1(object sender, EventArgs e)
        {
            // Skipped when there is no data or no current device, but the button is still released
            // below.
            if (_afcMixerData != null && DevManager.CurrentVertex != null)
            {
                // The flag is set locally first, so the value sent to the device carries true.
                _afcMixerData.AfcParam.AFCClean.Value = true;
                // Only this one value is sent, not the whole AFC parameter set.
                DevManager.CurrentVertex.SendNotifyValueToDevice(_afcMixerData.AfcParam.AFCClean);
            }
            // Released in every case, whether or not anything was sent.
            normalButton_ResetAll.Checked = false;
        }

        /// <summary>
        /// Tears the view down: base cleanup first, then the data handlers are removed, then the
        /// control and its components are disposed.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            // Must come before Dispose so no data event can reach a disposed control.
            UnBindValue();
            Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the designer's component container; with disposing
            // false, only the base class runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
