/*
 * Shows one row of radio buttons that picks a single input channel, with a matching row of gain
 * columns for the input channels below it. Init builds MaxChannelCount button and column pairs
 * once, and they are reused. UpdateParam unbinds the old router value, binds the new one, and then
 * refills both panels with the first InChnnNum pairs. When the router value changes, the column of
 * the picked channel is disabled and its mixer flag cleared. Channel-name changes rebuild the
 * tooltips, and the paging handlers scroll both rows together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Properties;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.UserControls.Component
{
    public partial class RouterMixerControl : UserControl
    {
        /// <summary>
        /// InitializeComponent must run before Init, because Init calls UpdatePanelStatus on panels
        /// it creates. The transparent style must be set before BackColor is made transparent, or
        /// WinForms rejects Color.Transparent.
        /// </summary>
        public RouterMixerControl()
        {
            InitializeComponent();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            Init();
        }

        #region 变量

        /// <summary>
        /// Holds the names of the first InChnnNum channels, each subscribed to
        /// RouterMixerControl_PropertyChanged. It stays null until UpdateMixerParam first runs.
        /// </summary>
        private NotifyValue<string>[] _inputChanName;
        /// <summary>
        /// Entry i is the gain column for channel i+1. These columns are created once in Init and
        /// re-added to the panel on every UpdateParam call.
        /// </summary>
        private readonly List<AncInputGainControl> _flowLayoutPanelMixers = new List<AncInputGainControl>();
        private readonly List<RadioCheckButton> _flowLayoutPanelRouters = new List<RadioCheckButton>();
        /// <summary>
        /// Holds the zero-based index of the selected channel. routerValue_PropertyChanged casts
        /// its Value to int.
        /// </summary>
        private INotifyValue _routerValue;
        /// <summary>
        /// Kept after UpdateParam so routerValue_PropertyChanged can clear the mixer flag of the
        /// selected channel.
        /// </summary>
        private NotifyValue<bool>[] _mixerValues;

        #endregion

        #region 构造函数

        public string RouterTitle
        {
            get { return label_Router.Text; }
            set { label_Router.Text = value; }
        }

        public string MixerTitle
        {
            get { return label_Mixer.Text; }
            set { label_Mixer.Text = value; }
        }

        /// <summary>
        /// Runs only at run time, from the constructor. Buttons are labelled from 1 but their
        /// DesiredValue counts from 0, so the button showing "3" carries DesiredValue 2.
        /// </summary>
        private void Init()
        {
            if (!DesignMode)
            {
                _flowLayoutPanelMixers.Clear();
                for (int index = 1; index <= BasicConfig.MaxChannelCount; index++)
                {
                    RadioCheckButton checkButton = new RadioCheckButton
                        {
                            Font = new Font("微软雅黑", 9F),
                            ForeColor = Color.Black,
                            Margin = new Padding(0, 3, 0, 3),
                            MyText = index.ToString(),
                            Name = "radioCheckButton_RouterOuter" + index,
                            Size = new Size(36, 22),
                            TabIndex = index,
                            CheckedColor = Color.FromArgb(231, 217, 144),
                            UnCheckedColor = Color.DarkGray
                        };
                    _flowLayoutPanelRouters.Add(checkButton);
                    AncInputGainControl ancInputGainControl = new AncInputGainControl
                    {
                        BackColor = Color.Transparent,
                        Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point,
                                        ((byte) (134))),
                        ForeColor = Color.White,
                        Margin = new Padding(0, 3, 0, 3),
                        Name = "ancInputGainControl" + index.ToString().Trim(),
                        Size = new Size(40, 189),
                        TabIndex = index + 16
                    };
                    _flowLayoutPanelMixers.Add(ancInputGainControl);
                }
                myFlowLayoutPanel_Router.UpdatePanelStatus();
                myFlowLayoutPanel_Mixer.UpdatePanelStatus();

                // DesiredValue is the value a button stands for in the radio binding, and it
                // matches the index compared in routerValue_PropertyChanged.
                for (int index = 0; index < _flowLayoutPanelRouters.Count; index++)
                {
                    _flowLayoutPanelRouters[index].DesiredValue = index;
                }
            }
        }

        #endregion

        #region 绑定及解绑

        /// <summary>
        /// Links the router value to the buttons for radio selection. It also subscribes the
        /// handler that enables and disables the mixer columns, and does nothing while no router
        /// value is set.
        /// </summary>
        private void Binding()
        {
            if (_routerValue != null)
            {
                NotifyValueBinding.BindingRadio(_routerValue, 255, _flowLayoutPanelRouters.ToArray());
                _routerValue.PropertyChanged += routerValue_PropertyChanged;
            }
        }

        /// <summary>
        /// Must run before the fields are replaced, so handlers come off the old objects rather
        /// than the new ones. The channel-name handlers are detached only while a router value is
        /// set.
        /// </summary>
        private void UnBinding()
        {
            if (_routerValue != null)
            {
                NotifyValueBinding.UnBindingRadio(_routerValue, _flowLayoutPanelRouters.ToArray());
                _routerValue.PropertyChanged -= routerValue_PropertyChanged;

                for (int index = 0; index < BasicConfig.ModuleInfo.InChnnNum; index++)
                {
                    if (_inputChanName != null && index < _inputChanName.Length)
                        _inputChanName[index].PropertyChanged -= RouterMixerControl_PropertyChanged;
                }
            }
        }

        #endregion

        #region 更新参数
        /// <summary>
        /// The order matters: unbind the old values, store the new ones, bind, then rebuild.
        /// UpdateMixerParam reads the stored _routerValue and _mixerValues.
        /// </summary>
        public void UpdateParam(INotifyValue routerValue, NotifyValue<bool>[] mixerValues, NotifyValue<short>[] mixerGain, NotifyValue<string>[] inputChanName)
        {
            UnBinding();

            _routerValue = routerValue;
            _mixerValues = mixerValues;

            Binding();

            UpdateMixerParam(mixerValues, mixerGain, inputChanName);

        }

        /// <summary>
        /// Needs InChnnNum to be no larger than MaxChannelCount, and mixerValues, mixerGain and
        /// inputChanName to hold at least InChnnNum entries, or indexing throws. Both panels are
        /// cleared first, so calling it again does not duplicate controls.
        /// </summary>
        private void UpdateMixerParam(NotifyValue<bool>[] mixerValues, NotifyValue<short>[] mixerGain, NotifyValue<string>[] inputChanName)
        {
            if (mixerValues != null && !DesignMode && _routerValue != null)
            {
                if (!DesignMode)
                {
                    myFlowLayoutPanel_Mixer.Controls.Clear();
                    myFlowLayoutPanel_Router.Controls.Clear();
                    _inputChanName = new NotifyValue<string>[BasicConfig.ModuleInfo.InChnnNum];
                    for (int index = 0; index < BasicConfig.ModuleInfo.InChnnNum; index++)
                    {
                        _flowLayoutPanelMixers[index].Margin = new Padding(2, 3, 2, 3);
                        _flowLayoutPanelRouters[index].Margin = new Padding(4, 3, 4, 3);
                        _inputChanName[index] = inputChanName[index];
                        _inputChanName[index].PropertyChanged += RouterMixerControl_PropertyChanged;
                        myFlowLayoutPanel_Mixer.AddControl(_flowLayoutPanelMixers[index]);
                        _flowLayoutPanelMixers[index].UpdateParam(mixerValues[index], mixerGain[index]);
                        myFlowLayoutPanel_Router.AddControl(_flowLayoutPanelRouters[index]);

                    }
                    // Scrolls both rows back to the first channel so a new parameter set starts
                    // aligned.
                    myFlowLayoutPanel_Mixer.BeginShowIndex = 0;
                    myFlowLayoutPanel_Router.BeginShowIndex = 0;

                    //激励一下事件以更新显示
                    routerValue_PropertyChanged(_routerValue, null);
                    // The tooltip handler ignores its arguments and rewrites every tooltip, so
                    // null is enough here.
                    RouterMixerControl_PropertyChanged(null,null);
                }
            }
        }

        /// <summary>
        /// Each mixer column and router button gets the alias resource followed by the current
        /// channel name. The bounds checks skip channels beyond the created controls or the stored
        /// names.
        /// </summary>
        private void RouterMixerControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            for (int i = 0; i < BasicConfig.ModuleInfo.InChnnNum; i++)
            {
                if (i < _flowLayoutPanelMixers.Count && i < _inputChanName.Length)
                {
                    toolTip.SetToolTip(_flowLayoutPanelMixers[i], Resources.InputChanAlias + _inputChanName[i].Value);
                    toolTip.SetToolTip(_flowLayoutPanelRouters[i], Resources.InputChanAlias + _inputChanName[i].Value);
                }
            }
        }

        /// <summary>
        /// Runs only when the sender is an INotifyValue. With Value 2, the third column (label "3")
        /// is disabled and _mixerValues[2] is set to false, while all other columns are enabled. A
        /// value outside 0 to InChnnNum-1 leaves every column enabled and no flag changed.
        /// </summary>
        private void routerValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            INotifyValue notifyValue = sender as INotifyValue;
            if (notifyValue != null && !DesignMode)
            {
                int index = (int)notifyValue.Value;
                for (int checkButtonIndex = 0; checkButtonIndex < BasicConfig.ModuleInfo.InChnnNum; checkButtonIndex++)
                {
                    AncInputGainControl ancInputGainControl = _flowLayoutPanelMixers[checkButtonIndex];
                    ancInputGainControl.Enabled = (checkButtonIndex != index);
                    // Decided on the index: Enabled reads false for every column while a parent is
                    // disabled (Mono disables the main window under a modal dialog).
                    if (checkButtonIndex == index && _mixerValues != null)
                    {
                        _mixerValues[checkButtonIndex].Value = false;
                    }
                }
            }
        }

        #endregion

        #region 功能按钮

        /// <summary>
        /// Both rows page together so each button stays above its own gain column.
        /// </summary>
        private void normalButton_PageUp_Click(object sender, EventArgs e)
        {
            myFlowLayoutPanel_Router.PageUp();
            myFlowLayoutPanel_Mixer.PageUp();
        }

        private void normalButton_PageDown_Click(object sender, EventArgs e)
        {
            myFlowLayoutPanel_Router.PageDown();
            myFlowLayoutPanel_Mixer.PageDown();
        }

        /// <summary>
        /// With fewer than 8 channels both panels spread their items automatically; otherwise the
        /// fixed margins apply. When BeginShowIndex is already 0, UpdatePanelStatus is called
        /// directly instead of assigning the index.
        /// </summary>
        public void ResetBeginShowIndex()
        {
            if (BasicConfig.ModuleInfo.InChnnNum < 8)
            {
                myFlowLayoutPanel_Mixer.IsAutoMargin = true;
                myFlowLayoutPanel_Router.IsAutoMargin = true;
            }
            else
            {
                myFlowLayoutPanel_Mixer.IsAutoMargin = false;
                myFlowLayoutPanel_Router.IsAutoMargin = false;
            }
            if (myFlowLayoutPanel_Mixer.BeginShowIndex != 0)
                myFlowLayoutPanel_Mixer.BeginShowIndex = 0;
            else
                myFlowLayoutPanel_Mixer.UpdatePanelStatus();

            if (myFlowLayoutPanel_Router.BeginShowIndex != 0)
                myFlowLayoutPanel_Router.BeginShowIndex = 0;
            else
                myFlowLayoutPanel_Router.UpdatePanelStatus();
        }

        #endregion
    }
}
