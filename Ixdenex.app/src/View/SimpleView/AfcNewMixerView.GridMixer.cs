/*
 * Paints a mixer grid into one bitmap and sets it as the view's background: input channel cells
 * are drawn in groups of _Channel2 rows, then one column per output. The constructor picks the
 * group size and the output and group counts by view type. It then calls init, which builds one
 * ChannelInMixerControl per input channel and subscribes to its change events, and only after that
 * paints the bitmap, because the painting reads those controls. A change to any channel's
 * connection state repaints the whole bitmap. Mix-source, channel and name changes re-subscribe
 * AfcNewMixerView_PropertyChanged on the matching allOutputData.ChannelMix3 entries.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.Service;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Ixdenex.gui.UserControls.Mixer;
using System.Windows.Forms.VisualStyles;

namespace Ixdenex.app.View.SimpleView
{
    [ToolboxItem(true)]
    public partial class AfcNewMixerView : BaseView
    {
        /// <summary>
        /// Bitmap that createnewdissource paints and hands to BackgroundImage; each repaint
        /// replaces it with a new one.
        /// </summary>
        private Bitmap agcbigsource;
        /// <summary>
        /// Drawing surface shared by createnewdissource and every draw helper below. It is created
        /// and disposed inside createnewdissource, so the helpers can only be called from within
        /// that method.
        /// </summary>
        private Graphics graphics;
        int iA = 208;
        /// <summary>
        /// Y of the first input row. Cells are filled from 10 pixels above it.
        /// </summary>
        int iB = 59;
        /// <summary>
        /// Width of one output column and one input cell; X steps by this amount.
        /// </summary>
        int wA = 231;
        /// <summary>
        /// Row height; Y steps by this amount per channel.
        /// </summary>
        int hA = 49;
        /// <summary>
        /// Offset inside a cell at which the separator line of the highlighted row is drawn.
        /// </summary>
        int hA2 = 40;
        int paddingTop = 3;
        /// <summary>
        /// Drawing cursor, moved cell by cell while the grid is painted.
        /// </summary>
        PointF pSource = new PointF();
        /// <summary>
        /// Builds a new bitmap sized for _outputCount + 1 columns and _Channel2 rows. For example,
        /// _outputCount = 2 and _Channel2 = 8 give 231 * 3 + 3 = 696 by 59 + 8 * 49 + 3 = 454
        /// pixels. It then paints the input header, the input cells and the output columns, and
        /// disposes the Graphics.
        /// </summary>
        private void createnewdissource()
        {
            int w = (int)(wA) * (_outputCount + 1) + paddingTop;
            int h = (int)(iB + _Channel2 * hA) + paddingTop;
            agcbigsource = new Bitmap(w, h);
            graphics = Graphics.FromImage(agcbigsource);
            drawDeviceInputSource(new Point());
            pSource.X = 13;
            pSource.Y = iB;
            for (int i = 0; i < totalChannelCount; i++)
            {
                // Group index of channel i. With _Channel2 = 8, channel 9 gives floor(9 / 8) = 1,
                // which is odd, so it gets the lighter fill (6, 50, 77). Alternating groups are
                // told apart this way.
                int mx = Convert.ToInt32(Math.Floor(i * 1.0 / _Channel2));
                Color mcolor = Color.FromArgb(4, 26, 45);
                switch (mx % 2)
                {
                    case 0:
                        mcolor = Color.FromArgb(4, 26, 45);
                        break;
                    case 1:
                        mcolor = Color.FromArgb(6, 50, 77);
                        break;
                    default:
                        break;
                }
                Color mcolor1 = Color.FromArgb(18, 112, 169);
                Pen mpen = new Pen(mcolor);
                Brush mBrush = new SolidBrush(mcolor);
                Brush mBrush1 = new SolidBrush(mcolor1);
                // The cell's top edge is pSource.Y - 10, so the first row spans Y 49 to 98.
                graphics.FillRectangle(mBrush, pSource.X, pSource.Y - 10, wA, hA);
                graphics.DrawRectangle(mpen, pSource.X, pSource.Y - 10, wA, hA);

                // Draws a line across the row whose position inside its group equals that of
                // _mixInChannelIndex0. That line falls hA2 (40) pixels below the cell top, so the
                // highlighted row shows in every group.
                if (_mixInChannelIndex0 % _Channel2 == (i % _Channel2))
                    graphics.DrawLine(mpen, pSource.X, pSource.Y + hA2 - 10, pSource.X + wA, pSource.Y + hA2 - 10);
                // The pen and brushes are made per channel, so they are disposed before the next
                // iteration.
                mpen.Dispose();
                mBrush.Dispose();
                mBrush1.Dispose();
                // The helper ignores its argument and paints at a fixed rectangle.
                drawDeviceInputChannelSource(new Point(0, 0));
                // Y steps one cell height per channel. After every _Channel2 channels, X and Y
                // return to the start, so each group is painted over the same span.
                pSource.Y += hA;
                if ((i + 1) % _Channel2 == 0)
                {
                    pSource.Y = iB;
                    pSource.X = 13;
                }
            }
            // Output columns begin after _outputCount cell widths and step left as j counts
            // down. Even-numbered columns get the lighter fill, the reverse of the input groups.
            pSource.X = wA * _outputCount + 13;
            pSource.Y = iB;
            for (int j = _outputCount - 1; j >= 0; j--)
            {
                if (j % 2 == 0)
                    graphics.FillRectangle(new SolidBrush(Color.FromArgb(6, 50, 77)), pSource.X, pSource.Y - 10, wA, hA);
                else
                    graphics.FillRectangle(new SolidBrush(Color.FromArgb(4, 26, 45)), pSource.X, pSource.Y - 10, wA, hA);
                // Walks down the _Channel2 rows of this column and draws a 10-pixel strip at the
                // column's left edge in each row.
                for (int k = _Channel2 - 1; k >= 0; k--)
                {
                    drawDeviceOutputChannelSource(pSource);
                    pSource.Y += hA;
                }
                // After the row loop, pSource.Y sits just below the last row, so the output header
                // box is drawn there.
                drawDeviceOutputSource(pSource);
                // Resets to the top row and moves one column left for the next output.
                pSource.Y = iB;
                pSource.X -= wA;
            }
            // After this the graphics field refers to a disposed object until the next call
            // creates a new one.
            graphics.Dispose();
        }
        /// <summary>
        /// Paints the fixed 186 by 22 input header box at (14, 2); the location argument is not
        /// used.
        /// </summary>
        private void drawDeviceInputSource(Point device_location)
        {
            var s2 = new SizeF(186f, 22f);
            Rectangle rect = new Rectangle(new Point(14, 2), Size.Round(s2));
            graphics.FillRectangle(new SolidBrush(Color.FromArgb(12, 94, 144)), rect);
            graphics.DrawRectangle(new Pen(Color.FromArgb(30, 57, 81)), rect);
        }
        /// <summary>
        /// Fills the fixed rectangle at (18, 4) once per control in pannelLeft. Each fill
        /// overwrites the last, so the colour shown comes from the last control: darker when it is
        /// not connected. Every control in pannelLeft must be a ChannelInMixerControl, otherwise
        /// the as-cast yields null and reading Channel throws.
        /// </summary>
        private void drawDeviceInputChannelSource(Point channel_location)
        {
            var s2 = new SizeF(184f, 40f);
            Rectangle rect = new Rectangle(new Point(18, 4), Size.Round(s2));
            foreach (var control in pannelLeft.Controls)
            {
                Ixdenex.gui.UserControls.Mixer.ChannelInMixerControl channelInView = control as Ixdenex.gui.UserControls.Mixer.ChannelInMixerControl;
                if (channelInView.Channel.NotifyChannelConnected.Value)
                    graphics.FillRectangle(new SolidBrush(Color.FromArgb(8, 78, 118)), rect);
                else
                    graphics.FillRectangle(new SolidBrush(Color.FromArgb(4, 52, 87)), rect);
            }
        }
        /// <summary>
        /// Source of the ChannelMix3 and ChannelMix9x8 value collections the change handlers walk
        /// and re-subscribe.
        /// </summary>
        AllOutputDataC allOutputData;
        /// <summary>
        /// Paints a 10 by 40 strip with its top-left corner at the given point.
        /// </summary>
        private void drawDeviceOutputChannelSource(PointF channel_location)
        {
            var s2 = new SizeF(10, 40);
            RectangleF rect = new RectangleF(channel_location, s2);
            graphics.FillRectangle(new SolidBrush(Color.FromArgb(8, 78, 118)), rect);
        }
        /// <summary>
        /// Paints the 186 by 22 output header box with its top-left corner at the given point.
        /// </summary>
        private void drawDeviceOutputSource(PointF device_location)
        {
            var s2 = new SizeF(186f, 22f);
            RectangleF rect = new RectangleF(device_location, s2);
            graphics.FillRectangle(new SolidBrush(Color.FromArgb(12, 94, 144)), rect);
            graphics.DrawRectangle(new Pen(Color.FromArgb(30, 57, 81)), rect.X, rect.Y, 186, 22);
        }
        /// <summary>
        /// False while Init re-initializes the child controls and true after it finishes;
        /// drawLegend checks it.
        /// </summary>
        bool _isInitialized = false;
        /// <summary>
        /// Channels per group. It is a divisor throughout: zero makes i % _Channel2 throw, and
        /// makes Convert.ToInt32 throw on the infinite Math.Floor result.
        /// </summary>
        public int _Channel2 = 8;
        /// <summary>
        /// Uses the device's input total, else its output total, else 1, so it is never below 1.
        /// </summary>
        private int totalChannelCount =>
            DevManager.DevModel.InputTotalCount > 0 ? DevManager.DevModel.InputTotalCount : DevManager.DevModel.OutputTotalCount > 0 ? DevManager.DevModel.OutputTotalCount : 1;
        /// <summary>
        /// Set only for NetMixer; in every other view type it stays 0 and the loops over _CGroup in
        /// the handlers do nothing.
        /// </summary>
        private int _CGroup;
        private int _outputCount;
        private NotifyCollection<ChSubGroup> _subGroupName = new NotifyCollection<ChSubGroup>();
        private int _chGroupCount;
        /// <summary>
        /// Designer constructor: no child channels are created and no bitmap is painted.
        /// </summary>
        public AfcNewMixerView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The order matters: the counts must be set before init builds the child controls, and
        /// createnewdissource must run after init, because the painting reads the controls in
        /// pannelLeft.
        /// </summary>
        public AfcNewMixerView(EViewType inOrOut, bool isOnAlways)
        {
            InitializeComponent();
            InOrOut = inOrOut;
            isChnView = isOnAlways;
            // A view type outside these cases keeps _Channel2 = 8 and _outputCount = 0, which
            // gives a one-column bitmap.
            switch (InOrOut)
            {
                case EViewType.IntFromDev_outMixer:
                    _Channel2 = Common.GetOutputChannel2();
                    _outputCount = DevManager.DevModel.OutputGroupCount; this._chGroupCount = Common.GetInputGroupCount();
                    break;
                case EViewType.AfcInMixer:
                    _Channel2 = Common.GetOutputChannel2();
                    _outputCount = Common.GetAfcOutputCount(); this._chGroupCount = Common.GetInputGroupCount();
                    break;
                case EViewType.Dev_in:
                    _Channel2 = Common.GetInputChannel2();
                    _outputCount = DevManager.DevModel.InputGroupCount; this._chGroupCount = DevManager.DevModel.OutputGroupCount;
                    break;
                case EViewType.AfcInChannelMixer:
                    _Channel2 = Common.GetAfcInputChannel2();
                    _outputCount = Common.GetOutputGroupCount(); this._chGroupCount = Common.GetAfcInputCount();
                    break;
                case EViewType.Afc_inMixChannel:
                    _Channel2 = Common.GetAfcInputChannel2();
                    _outputCount = Common.GetOutputGroupCount(); this._chGroupCount = Common.GetAfcInputCount();
                    break;
                case EViewType.NetMixer:
                    // NetMixer takes its group size and group count from AfcView instead of
                    // Common.
                    _Channel2 = AfcView.channel;
                    _CGroup = AfcView.group;
                    _outputCount = Common.GetParentOutputTotalCount(); this._chGroupCount = Common.GetInputGroupCount();
                    break;
                case EViewType.AudioRoute:
                    _Channel2 = Common.GetOutputChannel2();
                    _outputCount = DevManager.DevModel.OutputGroupCount; this._chGroupCount = Common.GetInputGroupCount();
                    break;
                case EViewType.AfcAudioRoute:
                    _Channel2 = Common.GetOutputChannel2();
                    _outputCount = DevManager.DevModel.OutputGroupCount; this._chGroupCount = Common.GetInputGroupCount();
                    break;
                default:
                    break;
            }
            this.init();
            createnewdissource();
            this.BackgroundImage = this.agcbigsource;
        }
        /// <summary>
        /// Sets the voice total, creates the child channels and computes the layout bounds for the
        /// current counts.
        /// </summary>
        private void init()
        {
            // The AFC_MD84 model reports half of the input total, e.g. 16 inputs give 8.
            modelTemp.InChVoiceTotalNotify = DevModel.Name == Common.ModelName_AFC_MD84 ? DevManager.DevModel.InputTotalCount / 2
                : DevManager.DevModel.InputTotalCount;
            createChildView(totalChannelCount, _outputCount);
            metricsBounds = Metrics.BuildBounds(totalChannelCount, _outputCount, this._Channel2);
            OpenBtn(true);
        }
        /// <summary>
        /// Recreates the input channel controls. A non-positive count returns before anything is
        /// cleared, so the existing controls stay. Otherwise both panels and the list are emptied
        /// and one control per channel is added to pannelLeft and channelInViewList in index order,
        /// so list positions equal channel indices.
        /// </summary>
        private void createChildView(int inCount, int outCount)
        {
            if (inCount <= 0) return;
            channelInViewList.Clear();
            pannelLeft.Controls.Clear();
            pannelInCenter.Controls.Clear();

            for (int i = 0; i < inCount; i++)
            {
                int j = i % _Channel2;
                Ixdenex.gui.UserControls.Mixer.ChannelInMixerControl channelInView = new Ixdenex.gui.UserControls.Mixer.ChannelInMixerControl(GroupId, DevType, false);
                channelInView.Init();

                // Each new control subscribes once here; the earlier controls are discarded when
                // the panels are cleared, not unsubscribed.
                channelInView.Channel.NotifyChannelConnected.PropertyChanged += NotifyChannelConnected_PropertyChanged;
                channelInView.Channel.NotifyChannelName.PropertyChanged += NotifyChannelName_PropertyChanged;
                channelInView.Channel.NotifyMixInSourceType.PropertyChanged += NotifyMixInSourceType_PropertyChanged;
                channelInView.Channel.PropertyChanged += Channel_PropertyChanged;
                pannelLeft.Controls.Add(channelInView);
                channelInViewList.Add(channelInView);
            }
        }
        /// <summary>
        /// Any connection change repaints the whole grid, because drawDeviceInputChannelSource
        /// reads every control's connection state.
        /// </summary>
        private void NotifyChannelConnected_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            createnewdissource();
            base.BackgroundImage = this.agcbigsource;
        }
        /// <summary>
        /// Starts each channel's meter timer and resets its displayed volume to 0.
        /// </summary>
        private void meterInit()
        {
            foreach (Ixdenex.gui.UserControls.Mixer.ChannelInMixerControl channelInView in this.channelInViewList)
            {
                channelInView.meterTimer.MeterTimerEn = true;
                channelInView.View.VolumeNumber = 0;
            }
        }
        /// <summary>
        /// Reading returns mixData. Writing copies the incoming AfcInMixerData into mixData for the
        /// current view type and keeps the value as metersData. Either target is null when the
        /// value is not of that type.
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                return mixData;
            }
            set
            {
                AfcInMixerConverter.SetMixViewData(this.InOrOut, value as AfcInMixerData, this.mixData);
                metersData = value as MetersData;
            }
        }
        /// <summary>
        /// Maps each channel index to group i / _Channel2 and slot i % _Channel2; with 8 per group,
        /// channel 10 goes to [1][2]. Removing the handler before adding it keeps exactly one
        /// subscription per entry, however often the source type changes.
        /// </summary>
        private void NotifyMixInSourceType_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Value")
            {
                for (int i = 0; i < totalChannelCount; i++)
                {
                    if (allOutputData.ChannelMix3[i / _Channel2][i % _Channel2] != null)
                        for (int k = 0; k < allOutputData.ChannelMix3[i / _Channel2][i % _Channel2].Count; k++)
                        {
                            allOutputData.ChannelMix3[i / _Channel2][i % _Channel2][k].PropertyChanged -= AfcNewMixerView_PropertyChanged;
                            allOutputData.ChannelMix3[i / _Channel2][i % _Channel2][k].PropertyChanged += AfcNewMixerView_PropertyChanged;
                        }
                }
            }
        }
        /// <summary>
        /// Checks groups 0 to _CGroup - 1 at channel indices 4, 12, 20 and so on below
        /// totalChannelCount, and calls drawLegend when the changed value is one of them. With 16
        /// channels only indices 4 and 12 are checked.
        /// </summary>
        private void AfcNewMixerView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            for (int i = 0; i < _CGroup; i++)
            {
                for (int j = 4; j < totalChannelCount; j += 8)
                {
                    if (allOutputData != null)
                    {
                        if (allOutputData.ChannelMix9x8[i][j].Value == sender)
                            drawLegend();
                    }
                }
            }
        }
        /// <summary>
        /// Acts only in the AfcInChannelMixer view. It finds the changed channel's index in
        /// channelInViewList and looks for the position k in that channel's ChannelMix3 list that
        /// equals the sender. It then re-subscribes entry k in every slot of groups 0 to _CGroup -
        /// 1. The outer loop over the controls repeats the same work once per control; the
        /// remove-then-add pairing keeps one subscription each time.
        /// </summary>
        private void Channel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            if (e.PropertyName == "Value")
            {
                Channel channel = sender as Channel;
                int index = ConvertHelper.GetIndex(this.channelInViewList, channel);
                int groupCount = Convert.ToInt32(Math.Ceiling(totalChannelCount * 1.0 / _Channel2));
                int aa = Convert.ToInt32(Math.Floor(index * 1.0 / _Channel2));
                switch (InOrOut)
                {
                    case EViewType.AfcInMixer:
                        System.Diagnostics.Debug.WriteLine("Aa");
                        break;
                    case EViewType.AfcInChannelMixer:
                        foreach (ChannelInMixerControl channelInView in this.channelInViewList)
                            {
                                for (int j = 0; j < _CGroup; j++)
                                    {
                                        if (allOutputData.ChannelMix3[index / _Channel2][index % _Channel2] != null)
                                            for (int k = 0; k < allOutputData.ChannelMix3[index / _Channel2][index % _Channel2].Count; k++)
                                                if (allOutputData.ChannelMix3[index / _Channel2][index % _Channel2][k] != null
                                                    && allOutputData.ChannelMix3[index / _Channel2][index % _Channel2][k] == (sender as NotifyValue<bool>))
                                                    for (int i = 0; i < _Channel2; i++)
                                                    {
                                                        allOutputData.ChannelMix3[j][i][k].PropertyChanged -= AfcNewMixerView_PropertyChanged;
                                                        allOutputData.ChannelMix3[j][i][k].PropertyChanged += AfcNewMixerView_PropertyChanged;
                                                    }
                                    }
                            }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Declared with new, so this false is seen only through an AfcNewMixerView reference.
        /// BaseView's own code, such as its right-click check, reads the base CanCopy field.
        /// </summary>
        public new bool CanCopy
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Accepts exactly one clipboard item, and only when it is AfcInMixerData. A reference
        /// typed as BaseView calls the base rule instead.
        /// </summary>
        public new bool CanPaste(System.Collections.Generic.List<IViewData> clipboardDataList)
        {
            if (clipboardDataList.Count > 0)
            {
                if (clipboardDataList.Count == 1 && clipboardDataList[0] is AfcInMixerData)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Applies the first item through the ViewData setter, so it is converted into mixData for
        /// the current view type.
        /// </summary>
        public new void Paste(System.Collections.Generic.List<IViewData> clipboardDataList)
        {
            if (clipboardDataList.Count > 0 && clipboardDataList[0] is AfcInMixerData)
            {
                this.ViewData = clipboardDataList[0];
            }
        }

        private void OpenBtn(bool b)
        {
        }

        /// <summary>
        /// Locates the channel through the renamed value's Parent. In AfcInChannelMixer it
        /// re-subscribes every position k of that channel's list across all slots of groups 0 to
        /// _CGroup - 1, once per control in the list.
        /// </summary>
        private void NotifyChannelName_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            int index = ConvertHelper.GetIndex(this.channelInViewList, (sender as NotifyValue<string>).Parent as Channel);

            int aa = Convert.ToInt32(Math.Floor(index * 1.0 / _Channel2));
            switch (InOrOut)
            {
                case EViewType.AfcInChannelMixer:
                    foreach (ChannelInMixerControl channelInView in this.channelInViewList)
                        {
                            for (int j = 0; j < _CGroup; j++)
                                {
                                    if (allOutputData.ChannelMix3[index / _Channel2][index % _Channel2] != null)
                                        for (int k = 0; k < allOutputData.ChannelMix3[index / _Channel2][index % _Channel2].Count; k++)
                                            for (int i = 0; i < _Channel2; i++)
                                            {
                                                allOutputData.ChannelMix3[j][i][k].PropertyChanged -= AfcNewMixerView_PropertyChanged;
                                                allOutputData.ChannelMix3[j][i][k].PropertyChanged += AfcNewMixerView_PropertyChanged;
                                            }
                                }
                        }
                    break;
                default:
                    break;
            }
        }
        private void drawLegend()
        {
            if (_isInitialized && this.isChnView && _isAutosize && (!hscrollPanel.IsAnimationExist()))
            {
            }
        }
        /// <summary>
        /// Marks the view uninitialized while every channel control is re-initialized, loaded from
        /// the converter and refreshed. It then hooks selection and starts the meters. Each call
        /// adds one more SelectedChanged subscription per control, and base.Init adds mouse-down
        /// handlers again.
        /// </summary>
        public override void Init()
        {
            base.Init();
            _isInitialized = false;
            foreach (ChannelInMixerControl channelInView in this.channelInViewList)
            {
                channelInView.Init();
                AfcInChannelConverter.SetViewData(this.InOrOut, channelInView.Channel.GroupId, channelInView.Channel, channelInView.DevType);
                channelInView.LeftRightReflesh();
            }

            foreach (ISelectedable isele in channelInViewList)
            {
                isele.SelectedChanged += new SelectedChangedEventHandler(this.SelectedItem_SelectedChanged);
            }
            meterInit();
            _isInitialized = true;
        }
        /// <summary>
        /// In Dev_in, the selection of all channels is cleared first, so a click leaves only the
        /// clicked channel selected. The clicked control is then updated, with the Ctrl/Shift state
        /// carried by the event.
        /// </summary>
        private void SelectedItem_SelectedChanged(object sender, SelectedChangedEventArgs e)
        {
            bool ctrl = e.IsExtSelected;
            if (InOrOut == EViewType.Dev_in) ConvertCommon.SetIsToAllSelected(false, false, channelInViewList, new List<ChannelOutputControl>());
            for (int i = 0; i < channelInViewList.Count; i++)
            {
                if (sender == channelInViewList[i])
                {
                    ConvertCommon.SetIsToAllSelected(ctrl, true, channelInViewList[i]);
                }
            }
        }
        /// <summary>
        /// Runs the base language update, then refreshes each channel control's texts.
        /// </summary>
        public override void ChangeLanguage()
        {
            base.ChangeLanguage();
            foreach (ChannelInMixerControl channelInView in this.channelInViewList)
            {

                channelInView.ChangeLanguage();
            }
        }
        /// <summary>
        /// Copying always yields a single item, the current mix data.
        /// </summary>
        public override System.Collections.Generic.List<IViewData> CopyViewDataList
        {
            get
            {
                return new List<IViewData>() { this.ViewData };
            }
        }

        #region 变量声明
        /// <summary>
        /// These fields share names with fields in BaseView and hide them; BaseView's code keeps
        /// reading its own copies.
        /// </summary>
        public bool _isAutosize = false;
        public bool isS2 = false;
        public bool _isSameBtn = false;
        public int mChannel1BaseY = 12;
        /// <summary>
        /// Replaced by init with bounds computed from the channel count, output count and group
        /// size.
        /// </summary>
        MetricsBounds metricsBounds = new MetricsBounds();
        public System.Drawing.Image check_image = Properties.Resources.静音按钮4;
        public System.Drawing.Image default_image = Properties.Resources.静音按钮3;
        public System.Drawing.Image check_L_image = Properties.Resources.静音按钮4;
        public System.Drawing.Image default_L_image = Properties.Resources.静音按钮3;
        public System.Drawing.Image mix_default_image = Properties.Resources.mix_btn1;
        public System.Drawing.Image hover_imgae = Properties.Resources.mix_btn2;
        public System.Drawing.Image checked_image = Properties.Resources.mix_btn3;
        #endregion
    }
}
