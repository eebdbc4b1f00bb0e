/*
 * Shows and edits the automatic noise control settings held in one AncViewData. UpdateParam hands
 * the AncParam parameter objects to the sliders, text boxes, level meter, gap lamp and
 * router/mixer controls. Assigning AncViewData, directly or through ViewData, first calls
 * UnBindValue to unhook handlers from the old data and then binds the new data. ChangeLanguage
 * repeats that same pair, so handlers are never attached twice. PropertyChanging handlers keep
 * Gain_Min and Gain_Max apart, and a ByPass change rewrites four router outputs. The three action
 * buttons set a flag parameter and send it to the current device, and ViewDispose undoes the
 * subscriptions made in the constructor and in UpdateParam.
 */
namespace Ixdenex.app.View.SimpleView
{
	using System;
	using System.Windows.Forms;
	using Ixdenex.app.Forms;
	using Ixdenex.bas;
	using Ixdenex.bas.Manager;
	using Ixdenex.bas.Helper;
	using Ixdenex.app.Properties;
	using Ixdenex.gui;
	using Ixdenex.gui.UserControls;
	using Ixdenex.app.Configuration;
	using Ixdenex.bas.NetData;
	using Ixdenex.app.UserControls;
	using Ixdenex.app.UserControls.Component;
	using System.ComponentModel;
	using Ixdenex.bas.Configuration;
	
	[ToolboxItem(false)]
	public partial class AncView : BaseView
	{
		/// <summary>
		/// Backing store for AncViewData. It is null until data is assigned, and every method that
		/// reads it either checks for null or runs only from handlers bound after a non-null
		/// assignment.
		/// </summary>
		private AncViewData _ancViewData;

        #region 控件变量

        /// <summary>
        /// 直通
        /// </summary>
        private CheckedButton checkedButton_ByPass;

        private Label label_ANCControl;
        private UPanel panel2;
       

        /// <summary>
        /// 周围电平
        /// </summary>
        private LevelDisplay levelDisplay_LevelSense;

        /// <summary>
        /// 最小值显示
        /// </summary>
        private MyTextBox myTextBox_LowGain;

        /// <summary>
        /// 最大值显示
        /// </summary>
        private MyTextBox myTextBox_HighGain;

        private Label label_LowGain;
        private Label label_HighGain;

        private Label label_Gain;
        private UPanel panel1;

        /// <summary>
        /// Threshold显示
        /// </summary>
        private MyTextBox myTextBox_Threshold;

        private MyTextBox myTextBox_GapThreshold;

        private MyTextBox myTextBox_GapInterval;

        private MyTextBox myTextBox_GainMin;

        private MyTextBox myTextBox_GapTime;

        private MyTextBox myTextBox_Speed;

        private MyTextBox myTextBox_GainRatio;

        private MyTextBox myTextBox_GainMax;

        /// <summary>
        /// Each LevelTrackBar below is given the same AncParam object as the MyTextBox of the same
        /// suffix in UpdateParam, so the slider and the box show one parameter.
        /// </summary>
        private LevelTrackBar levelTrackBar_GapInterval;

        private LevelTrackBar levelTrackBar_GapTime;

        private LevelTrackBar levelTrackBar_GapThreshold;

        private LevelTrackBar levelTrackBar_Speed;

        private LevelTrackBar levelTrackBar_GainRatio;

        private LevelTrackBar levelTrackBar_GainMin;

        private LevelTrackBar levelTrackBar_GainMax;

        /// <summary>
        /// 自动间隙探测
        /// </summary>
        private Label label_GapStatus_Lab;

        /// <summary>
        /// 阈值
        /// </summary>
        private Label label_Threshold;

        private Label label_GapInterval;

        private Label label_GapTime;

        private Label label_GapThreshold;

        private Label label_Speed;

        private Label label_GainRatio;

        private Label label_GainMin;

        private Label label_GainMax;


        /// <summary>
        /// 声压级矩阵控制控件
        /// </summary>
        private RouterMixerControl ancMixerView;

        /// <summary>
        /// 反馈抑制
        /// </summary>
        private CheckedButton checkedButton_AFC;
       
        /// <summary>
        /// 噪声消除
        /// </summary>
        private CheckedButton checkedButton_ANS;

        /// <summary>
        /// 强制间隙
        /// </summary>
        private CheckedButton normalButton_ForeceGap;

        /// <summary>
        /// 校准
        /// </summary>
        private CheckedButton normalButton_Calibrate;

        /// <summary>
        /// 复位
        /// </summary>
        private  CheckedButton normalButton_FlattenAll;
        private CheckedButton normalButton_ResetAll;
        private Label label_Gain_Out;
        private Label label7;
        private Label label8;
        private LevelTrackBar levelTrackBar_Threshold;

        /// <summary>
        /// 周围电平显示
        /// </summary>
        private Label label_LevelSense;

        /// <summary>
        /// 输出混音控制
        /// </summary>
        private MixerOutputControl mixerOutputControl1;

        /// <summary>
        /// Gain 增益电平
        /// </summary>
        private MyTextBox myTextBox_Gain;

        /// <summary>
        /// Gap 间隙探测
        /// </summary>
        private CheckedButton instructLamp_GapStatus;

     
		#endregion


		#region Initialize
		/// <summary>
		/// The view type and flag go to BaseView. DeviceLogoff is a DevManager event, so
		/// subscribing here makes DevManager hold a reference to this view until ViewDispose
		/// removes the handler.
		/// </summary>
		public AncView(): base(EViewType.AncView, true)
		{
			// 该调用是 Windows 窗体设计器所必需的。
			InitializeComponent();

			// 注册鼠标按下事件
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(Mouse_down);

			// Makes the gap-status button behave as a label-style indicator rather than a
			// clickable toggle, matching its role as a status lamp.
			instructLamp_GapStatus.LabelStyle = true;

			DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(Dev_logoff);
		}

		public AncViewData AncViewData
		{
			get
			{
				return _ancViewData;
			}
			// Order matters: UnBindValue reads the old _ancViewData, so it must run before the
			// field is overwritten, or the old data would keep calling this view. Assigning null
			// unbinds and then leaves every control as it was, because UpdateParam skips null.
			set
			{
				// 解除绑定
				UnBindValue();

				
				_ancViewData = value;
				
                // 更新参数                
                UpdateParam();

			}
		}

		#endregion

        #region Method

        public override IViewData ViewData
        {
            get { return this.AncViewData; }
            // The direct cast throws InvalidCastException for any other IViewData type; a null
            // value passes through and is handled by the AncViewData setter.
            set { this.AncViewData = (AncViewData)value; }
        }

		/// <param name="inOrOut"></param>
		public override void SetView(EViewType inOrOut)
		{
			// The inOrOut argument is ignored; the background always comes from the configured
			// InViewColor.
			this.BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.InViewColor);
		}

		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Dev_logoff(object sender, NetEventArgs e)
		{
			// When the device logs off, no more level readings arrive, so the ambient-level meter
			// is dropped to its MinValue instead of freezing at the last reading.
			levelDisplay_LevelSense.Value.Value = levelDisplay_LevelSense.MinValue;
		}

		/// <summary>
		/// 鼠标左键按下
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Mouse_down(object sender, MouseEventArgs e)
		{
		}

		/// <summary>
		/// Every visible caption is reloaded from Resources, including the router/mixer child
		/// controls through Multilanguage and Changelanguage.
		/// </summary>
		public override void ChangeLanguage()
		{
            // 调用基类的函数
            base.ChangeLanguage();

            label_GapThreshold.Text = Resources.ANCView_GapThreshold;
            ancMixerView.MixerTitle = Resources.ANCView_MixerTitle;
            ancMixerView.RouterTitle = Resources.ANCView_RouterTitle;
            checkedButton_ByPass.CheckText = Resources.DelayView_ByPass_Checked;
            checkedButton_ByPass.UnCheckText = Resources.DelayView_ByPass_UnChecked;
            normalButton_ResetAll.MyText = Resources.CompressView_ResetAll;
            label_Gain.Text = Resources.ANCView_Gain;
            
            label_ANCControl.Text = Resources.ANCView_ANCControl;
            label_GainMax.Text = Resources.ANCView_GainMax;
            label_GainMin.Text = Resources.ANCView_GainMin;
            label_GainRatio.Text = Resources.ANCView_GainRatio;
            label_GapStatus_Lab.Text = Resources.ANCView_GapStatus_Lab;
            label_GapInterval.Text = Resources.ANCView_GapInterval;
            label_GapTime.Text = Resources.ANCView_GapTime;
            label_HighGain.Text = Resources.ANCView_HighGain;
            label_Gain_Out.Text = Resources.ANCView_Gain_Out;
            label_LowGain.Text = Resources.ANCView_LowGain;
            label_LevelSense.Text = Resources.ANCView_LevelSense;
            label_Speed.Text = Resources.ANCView_Speed;
            label_Threshold.Text = Resources.ANCView_Threshold;
            Title = Resources.ANCView_Text;
            normalButton_FlattenAll.MyText = Resources.ANCView_FlattenAll;
            normalButton_Calibrate.MyText = Resources.ANCView_Calibrate;
            normalButton_ForeceGap.MyText = Resources.ANCView_ForeceGap;
            Ixdenex.gui.Lib.Multilanguage.ChangeLanguage(Resources.ResourceManager, "RouterMixerControl", ancMixerView);
            mixerOutputControl1.Changelanguage();


            // 于语言发送变化时更新参数
            UnBindValue();
            // UpdateParam adds handlers on each call, so the preceding UnBindValue is what keeps
            // them from being subscribed twice after a language switch.
            UpdateParam();
        }

		public override void Init()
		{
            // 调用BaseView的初始化方法
            base.Init();

            // Replaces the two end points set in the designer with marks every 1200 units, so the
            // meter and the threshold slider get evenly spaced scale marks.
            levelDisplay_LevelSense.DividedPoints = new float[] { -6000, -4800, -3600, -2400, -1200, 0, 1200, 2400 };

            levelTrackBar_Threshold.DividedPoints = new int[]{-6000, -4800, -3600, -2400, -1200, 0, 1200};
		}

		/// <summary>
		/// 解除绑定方法
		/// </summary>
		private void UnBindValue()
		{
			// Removing handlers is only possible while data is assigned; with null data nothing
			// was bound. Removing a handler that is not attached does nothing, so calling this
			// repeatedly is harmless.
			if (this.AncViewData != null)
			{
                this.AncViewData.AncParam.ByPass.PropertyChanged -= ByPass_PropertyChanged;
                //解除绑定
                this.AncViewData.AncParam.Gain_Max.PropertyChanging -= Gain_Max_PropertyChanging;
                this.AncViewData.AncParam.Gain_Min.PropertyChanging -= Gain_Min_PropertyChanging;
				this.AncViewData.AncParam.ByPass.PropertyChanged -= ByPass_PropertyChanged;
				this.AncViewData.AncParam.LevelSense.PropertyChanged -= Value_PropertyChanged;
				this.AncViewData.AncParam.GapStatus.PropertyChanged -= Value_PropertyChanged;
				this.AncViewData.AncParam.Gain_Max.PropertyChanged -= Value_PropertyChanged;
				this.AncViewData.AncParam.Gain_Min.PropertyChanged -= Value_PropertyChanged;
				this.AncViewData.AncParam.Gain.PropertyChanged -= Value_PropertyChanged;
			}
		}


        /// <summary>
        /// 直通开启进行路由
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ByPass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Runs after ByPass has changed. Only the false case does anything: router outputs 0
            // to 3 are set to 0x2, 0x3, 0x2, 0x3 in turn, and a true value leaves the router
            // unchanged. RouterOuterArray must have at least four entries.
            if (this.AncViewData != null)
            {
                // 如果开启直通 进行路由
                if (!this.AncViewData.AncParam.ByPass.Value)
                {
                    this.AncViewData.AutoMixerSplRouter.RouterOuterArray[0].Value = 0x2;
                    this.AncViewData.AutoMixerSplRouter.RouterOuterArray[1].Value = 0x3;
                    this.AncViewData.AutoMixerSplRouter.RouterOuterArray[2].Value = 0x2;
                    this.AncViewData.AutoMixerSplRouter.RouterOuterArray[3].Value = 0x3;
                }
            }
        }


		/// <summary>
		/// 刷新参数
		/// </summary>
		private void UpdateParam()
		{
			// Each control's Value is set to a parameter object, not to a number, so data and
			// control share that object; a null AncViewData leaves the controls untouched.
			if (this.AncViewData != null)
			{
				//---------------------------------最大最小增益----------------------------------
				// 增益最大值
				levelTrackBar_GainMax.Value = this.AncViewData.AncParam.Gain_Max;

				// 增益最小值
				levelTrackBar_GainMin.Value = this.AncViewData.AncParam.Gain_Min;

				// 增益比率
				levelTrackBar_GainRatio.Value = this.AncViewData.AncParam.Gain_Ratio;

				// 间隙间隔
				levelTrackBar_GapInterval.Value = this.AncViewData.AncParam.Gap_Interval;

				// 间隙阈值
				levelTrackBar_GapThreshold.Value = this.AncViewData.AncParam.Gap_Threshold;

				// 间隙时间
				levelTrackBar_GapTime.Value = this.AncViewData.AncParam.Gap_Time;

				//速度
				levelTrackBar_Speed.Value = this.AncViewData.AncParam.Speed;

				// 阈值
				levelTrackBar_Threshold.Value = this.AncViewData.AncParam.Threshold;

				// -----------------增益---------------
				myTextBox_Gain.Value = this.AncViewData.AncParam.Gain;

				// 最大增益
				myTextBox_GainMax.Value = this.AncViewData.AncParam.Gain_Max;

				// 最小增益
				myTextBox_GainMin.Value = this.AncViewData.AncParam.Gain_Min;

				// 增益比例
				myTextBox_GainRatio.Value = this.AncViewData.AncParam.Gain_Ratio;

				// 间隙间隔
				myTextBox_GapInterval.Value = this.AncViewData.AncParam.Gap_Interval;

				// 间隙阈值
				myTextBox_GapThreshold.Value = this.AncViewData.AncParam.Gap_Threshold;

				// 间隙时间
				myTextBox_GapTime.Value = this.AncViewData.AncParam.Gap_Time;

				// 速度
				myTextBox_Speed.Value = this.AncViewData.AncParam.Speed;

				// 阈值
				myTextBox_Threshold.Value = this.AncViewData.AncParam.Threshold;

				// The lamp receives GapStatus; its CheckedBackPic and UnCheckedBackPic from the
				// designer are what show the state.
				instructLamp_GapStatus.Value = this.AncViewData.AncParam.GapStatus;

				// 周围电平
				levelDisplay_LevelSense.Value = this.AncViewData.AncParam.LevelSense;

				// 最大值
				myTextBox_HighGain.Value = this.AncViewData.AncParam.HighGain;

				// 最小值
				myTextBox_LowGain.Value = this.AncViewData.AncParam.LowGain;

				// 直通
				checkedButton_ByPass.Value = this.AncViewData.AncParam.ByPass;

                // AFC
				checkedButton_AFC.Value = this.AncViewData.AfcValue;

                // ANS
				checkedButton_ANS.Value = this.AncViewData.AnsValue;

                // 输出混音
                mixerOutputControl1.UpdateParam(this.AncViewData.OutputMixerValues, (int)BasicConfig.ModuleInfo.OutChnnNum, BasicConfig.ModuleInfo.IsHaveUSB, BasicConfig.ModuleInfo.IsHaveTEL);

				// AncView
                ancMixerView.UpdateParam(AncViewData.RouterValue, AncViewData.MixerValues, AncViewData.MixerGains, AncViewData.InputChanName);

				// 绑定值
                this.AncViewData.AncParam.Gain_Max.PropertyChanging += Gain_Max_PropertyChanging;
                // These subscriptions must stay in step with the removals in UnBindValue; a
                // handler added here and missing there would outlive a data swap.
                this.AncViewData.AncParam.Gain_Min.PropertyChanging += Gain_Min_PropertyChanging;
                this.AncViewData.AncParam.ByPass.PropertyChanged +=ByPass_PropertyChanged ;
				this.AncViewData.AncParam.LevelSense.PropertyChanged += Value_PropertyChanged;
				this.AncViewData.AncParam.GapStatus.PropertyChanged += Value_PropertyChanged;
				this.AncViewData.AncParam.Gain_Max.PropertyChanged += Value_PropertyChanged;
				this.AncViewData.AncParam.Gain_Min.PropertyChanged += Value_PropertyChanged;
				this.AncViewData.AncParam.Gain.PropertyChanged += Value_PropertyChanged;
                //重置拨动开始部分


                ancMixerView.ResetBeginShowIndex();
				// Called directly with null arguments; the handler ignores both, so this is safe
				// without a real event.
				Value_PropertyChanged(null, null);
			}
		}

		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Value_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
          
		}

		/// <summary>
		/// 增益最小值与最大值绑定
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Gain_Min_PropertyChanging(object sender, PropertyChangingEventArgs e)
		{
			// Runs before Gain_Min commits. A proposed minimum equal to or above the current
			// maximum is clamped to that maximum, so the result can equal Gain_Max. For example,
			// with a maximum of 6.0 and a proposed minimum of 8.0, the minimum is stored as 6.0.
			if (!(this.AncViewData.AncParam.Gain_Min.newValue < this.AncViewData.AncParam.Gain_Max.Value))
			{
				this.AncViewData.AncParam.Gain_Min.newValue = this.AncViewData.AncParam.Gain_Max.Value;
			}
		}

		/// <summary>
		/// 增益最大值与最小值绑定
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Gain_Max_PropertyChanging(object sender, PropertyChangingEventArgs e)
		{
			// Mirror of the minimum check: a proposed maximum that is not strictly above the
			// current minimum is clamped to it. For example, with a minimum of -10.0 and a
			// proposed maximum of -20.0, -10.0 is stored.
			if (!(this.AncViewData.AncParam.Gain_Max.newValue > this.AncViewData.AncParam.Gain_Min.Value))
			{
				this.AncViewData.AncParam.Gain_Max.newValue = this.AncViewData.AncParam.Gain_Min.Value;
			}
		}

		
		/// <summary>
		/// 恢复按钮鼠标松开值
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void checkedButton_MouseUp(object sender, MouseEventArgs e)
		{
			(sender as CheckedButton).Checked = false;
		}

		

        #endregion

        /// <summary>
        /// 回复所有默认值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // The reset runs only after the user confirms with Yes, and ResetViewData receives the
            // view's InOrOut.
            if (MessageBoxEx2.Show(Resources.MainForm_ParamReset, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                ResetViewData(this.InOrOut);
        }

        
          
        /// <summary>
        /// Redraws the router/mixer control whenever this view changes size.
        /// </summary>
        private void ANCView_Resize(object sender, EventArgs e)
        {
            ancMixerView.Refresh();
        }

        /// <summary>
        /// Tear-down order: the base cleanup runs first, then the data handlers are removed, then
        /// the static DeviceLogoff handler. A new delegate with the same target and method matches
        /// the one added in the constructor, so the removal works. The child mixer control and this
        /// view are disposed last.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            UnBindValue();
            DevManager.DeviceLogoff -= new EventHandler<NetEventArgs>(Dev_logoff);
            ancMixerView.Dispose();
            this.Dispose();
        }
        /// <summary>
        /// 校准
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void normalButton_Calibrate_Click(object sender, EventArgs e)
        {
            // The flag is set to true and then sent to the device as a notify value; it is not set
            // back to false here.
            this.AncViewData.AncParam.Calibrate.Value = true;
            DevManager.CurrentVertex.SendNotifyValueToDevice(this.AncViewData.AncParam.Calibrate);
        }

        /// <summary>
        /// 强制间隙
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void normalButton_ForeceGap_Click(object sender, EventArgs e)
        {
            // Same pattern as Calibrate: the ForeceGap flag is raised and then sent through
            // DevManager.CurrentVertex.
            this.AncViewData.AncParam.ForeceGap.Value = true;
            DevManager.CurrentVertex.SendNotifyValueToDevice(this.AncViewData.AncParam.ForeceGap);
        }
        /// <summary>
        /// 复位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void normalButton_FlattenAll_Click(object sender, EventArgs e)
        {
            // Same pattern for FlattenAll: the flag is set true and sent to the current device.
            this.AncViewData.AncParam.FlattenAll.Value = true;
            DevManager.CurrentVertex.SendNotifyValueToDevice(this.AncViewData.AncParam.FlattenAll);
        }

    }

}
