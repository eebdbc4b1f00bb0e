namespace Ixdenex.app.Properties {
    public partial class Resources {

        /// <summary>
        ///   查找类似 ✔ 的本地化字符串。
        /// </summary>
        public static string VoiceForm_BoundMic {
            get {
                return ResourceManager.GetString("VoiceForm_BoundMic", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 呼叫 的本地化字符串。
        /// </summary>
        public static string VoiceForm_Call {
            get {
                return ResourceManager.GetString("VoiceForm_Call", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 摄像头地址 的本地化字符串。
        /// </summary>
        public static string VoiceForm_CameraAddr {
            get {
                return ResourceManager.GetString("VoiceForm_CameraAddr", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 云台设置 的本地化字符串。
        /// </summary>
        public static string VoiceForm_CameraSettings {
            get {
                return ResourceManager.GetString("VoiceForm_CameraSettings", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 清除 的本地化字符串。
        /// </summary>
        public static string VoiceForm_Clear {
            get {
                return ResourceManager.GetString("VoiceForm_Clear", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 自定义命令控制 的本地化字符串。
        /// </summary>
        public static string VoiceForm_CustomCMD {
            get {
                return ResourceManager.GetString("VoiceForm_CustomCMD", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 自定义命令 的本地化字符串。
        /// </summary>
        public static string VoiceForm_CustomGroup {
            get {
                return ResourceManager.GetString("VoiceForm_CustomGroup", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 发送 的本地化字符串。
        /// </summary>
        public static string VoiceForm_CustomSent {
            get {
                return ResourceManager.GetString("VoiceForm_CustomSent", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 默认麦克风组: 的本地化字符串。
        /// </summary>
        public static string VoiceForm_DefaultMic {
            get {
                return ResourceManager.GetString("VoiceForm_DefaultMic", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 下 的本地化字符串。
        /// </summary>
        public static string VoiceForm_Down {
            get {
                return ResourceManager.GetString("VoiceForm_Down", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 启用自定义命令 的本地化字符串。
        /// </summary>
        public static string VoiceForm_EnabledCustomCMD {
            get {
                return ResourceManager.GetString("VoiceForm_EnabledCustomCMD", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 后 的本地化字符串。
        /// </summary>
        public static string VoiceForm_FocusFar {
            get {
                return ResourceManager.GetString("VoiceForm_FocusFar", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 前 的本地化字符串。
        /// </summary>
        public static string VoiceForm_FocusNear {
            get {
                return ResourceManager.GetString("VoiceForm_FocusNear", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 麦克风切换时间间隔[毫秒]: 的本地化字符串。
        /// </summary>
        public static string VoiceForm_lblActTime {
            get {
                return ResourceManager.GetString("VoiceForm_lblActTime", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 预设位巡航 的本地化字符串。
        /// </summary>
        public static string VoiceForm_lblInter {
            get {
                return ResourceManager.GetString("VoiceForm_lblInter", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 左 的本地化字符串。
        /// </summary>
        public static string VoiceForm_Left {
            get {
                return ResourceManager.GetString("VoiceForm_Left", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 N断 的本地化字符串。
        /// </summary>
        public static string VoiceForm_LN {
            get {
                return ResourceManager.GetString("VoiceForm_LN", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 麦克风组命令 的本地化字符串。
        /// </summary>
        public static string VoiceForm_MicGroup {
            get {
                return ResourceManager.GetString("VoiceForm_MicGroup", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 麦克风数量: 的本地化字符串。
        /// </summary>
        public static string VoiceForm_MicNum {
            get {
                return ResourceManager.GetString("VoiceForm_MicNum", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 最大可开麦数量 的本地化字符串。
        /// </summary>
        public static string VoiceForm_MicPriority {
            get {
                return ResourceManager.GetString("VoiceForm_MicPriority", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 保存 的本地化字符串。
        /// </summary>
        public static string VoiceForm_MicSave {
            get {
                return ResourceManager.GetString("VoiceForm_MicSave", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 麦克风跟踪 的本地化字符串。
        /// </summary>
        public static string VoiceForm_MicTraceSet {
            get {
                return ResourceManager.GetString("VoiceForm_MicTraceSet", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 跟踪延迟时间[毫秒]: 的本地化字符串。
        /// </summary>
        public static string VoiceForm_MicTraceSeting {
            get {
                return ResourceManager.GetString("VoiceForm_MicTraceSeting", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 连续 的本地化字符串。
        /// </summary>
        public static string VoiceForm_NoGap {
            get {
                return ResourceManager.GetString("VoiceForm_NoGap", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 镜头控制 的本地化字符串。
        /// </summary>
        public static string VoiceForm_PresetCtrl {
            get {
                return ResourceManager.GetString("VoiceForm_PresetCtrl", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 预设位序列 的本地化字符串。
        /// </summary>
        public static string VoiceForm_PresetNum {
            get {
                return ResourceManager.GetString("VoiceForm_PresetNum", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 云台协议: 的本地化字符串。
        /// </summary>
        public static string VoiceForm_ProtocalType {
            get {
                return ResourceManager.GetString("VoiceForm_ProtocalType", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 保存 的本地化字符串。
        /// </summary>
        public static string VoiceForm_PZTSave {
            get {
                return ResourceManager.GetString("VoiceForm_PZTSave", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 右 的本地化字符串。
        /// </summary>
        public static string VoiceForm_right {
            get {
                return ResourceManager.GetString("VoiceForm_right", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 保存自定义命令失败 的本地化字符串。
        /// </summary>
        public static string VoiceForm_SaveCustomCmdFailed {
            get {
                return ResourceManager.GetString("VoiceForm_SaveCustomCmdFailed", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 存 的本地化字符串。
        /// </summary>
        public static string VoiceForm_Send {
            get {
                return ResourceManager.GetString("VoiceForm_Send", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 设备序号起始值: 的本地化字符串。
        /// </summary>
        public static string VoiceForm_SerialNO {
            get {
                return ResourceManager.GetString("VoiceForm_SerialNO", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 速度 的本地化字符串。
        /// </summary>
        public static string VoiceForm_Speedlabel {
            get {
                return ResourceManager.GetString("VoiceForm_Speedlabel", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 跟踪切换时间[毫秒]: 的本地化字符串。
        /// </summary>
        public static string VoiceForm_SwitchTime {
            get {
                return ResourceManager.GetString("VoiceForm_SwitchTime", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 扬声器阈值: 的本地化字符串。
        /// </summary>
        public static string VoiceForm_Threshold {
            get {
                return ResourceManager.GetString("VoiceForm_Threshold", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 跟踪设置 的本地化字符串。
        /// </summary>
        public static string VoiceForm_TraceSettings {
            get {
                return ResourceManager.GetString("VoiceForm_TraceSettings", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 跟踪 的本地化字符串。
        /// </summary>
        public static string VoiceForm_Track {
            get {
                return ResourceManager.GetString("VoiceForm_Track", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 关闭 的本地化字符串。
        /// </summary>
        public static string VoiceForm_TrackClose {
            get {
                return ResourceManager.GetString("VoiceForm_TrackClose", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 开启 的本地化字符串。
        /// </summary>
        public static string VoiceForm_TrackOpen {
            get {
                return ResourceManager.GetString("VoiceForm_TrackOpen", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 自定义命令序列 的本地化字符串。
        /// </summary>
        public static string VoiceForm_txtCmd {
            get {
                return ResourceManager.GetString("VoiceForm_txtCmd", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 上 的本地化字符串。
        /// </summary>
        public static string VoiceForm_Up {
            get {
                return ResourceManager.GetString("VoiceForm_Up", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 摄像 的本地化字符串。
        /// </summary>
        public static string VoiceForm_Vidicon {
            get {
                return ResourceManager.GetString("VoiceForm_Vidicon", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 长焦 的本地化字符串。
        /// </summary>
        public static string VoiceForm_ZoomIn {
            get {
                return ResourceManager.GetString("VoiceForm_ZoomIn", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 短焦 的本地化字符串。
        /// </summary>
        public static string VoiceForm_ZoomOut {
            get {
                return ResourceManager.GetString("VoiceForm_ZoomOut", resourceCulture);
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap vol_check {
            get {
                object obj = ResourceManager.GetObject("vol_check", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap vol_uncheck {
            get {
                object obj = ResourceManager.GetObject("vol_uncheck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap wait {
            get {
                object obj = ResourceManager.GetObject("wait", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 加载 的本地化字符串。
        /// </summary>
        public static string Wait_FormText {
            get {
                return ResourceManager.GetString("Wait_FormText", resourceCulture);
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap WarningIcon {
            get {
                object obj = ResourceManager.GetObject("WarningIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap X1 {
            get {
                object obj = ResourceManager.GetObject("X1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap X2 {
            get {
                object obj = ResourceManager.GetObject("X2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似 Bessel 的本地化字符串。
        /// </summary>
        public static string XOVERView_Bessel {
            get {
                return ResourceManager.GetString("XOVERView_Bessel", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 ButterWorth 的本地化字符串。
        /// </summary>
        public static string XOVERView_ButterWorth {
            get {
                return ResourceManager.GetString("XOVERView_ButterWorth", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 ByPass(勾选) 的本地化字符串。
        /// </summary>
        public static string XOVERView_ByPass_Checked {
            get {
                return ResourceManager.GetString("XOVERView_ByPass_Checked", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 ByPass(不勾选) 的本地化字符串。
        /// </summary>
        public static string XOVERView_ByPass_UnChecked {
            get {
                return ResourceManager.GetString("XOVERView_ByPass_UnChecked", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 Freq: 的本地化字符串。
        /// </summary>
        public static string XOVERView_Freq {
            get {
                return ResourceManager.GetString("XOVERView_Freq", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 H_ByPass(勾选) 的本地化字符串。
        /// </summary>
        public static string XOVERView_HighByPassButtonCheckText {
            get {
                return ResourceManager.GetString("XOVERView_HighByPassButtonCheckText", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 H_ByPass(未勾选) 的本地化字符串。
        /// </summary>
        public static string XOVERView_HighByPassButtonUnCheckText {
            get {
                return ResourceManager.GetString("XOVERView_HighByPassButtonUnCheckText", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 Linkwitz 的本地化字符串。
        /// </summary>
        public static string XOVERView_Linkwitz {
            get {
                return ResourceManager.GetString("XOVERView_Linkwitz", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 L_ByPass(勾选) 的本地化字符串。
        /// </summary>
        public static string XOVERView_LowByPassButtonCheckText {
            get {
                return ResourceManager.GetString("XOVERView_LowByPassButtonCheckText", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 L_ByPass(未勾选) 的本地化字符串。
        /// </summary>
        public static string XOVERView_LowByPassButtonUnCheckText {
            get {
                return ResourceManager.GetString("XOVERView_LowByPassButtonUnCheckText", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 初始化 的本地化字符串。
        /// </summary>
        public static string XOVERView_Reset {
            get {
                return ResourceManager.GetString("XOVERView_Reset", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 全部初始化 的本地化字符串。
        /// </summary>
        public static string XOVERView_ResetAll {
            get {
                return ResourceManager.GetString("XOVERView_ResetAll", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似 分频器 的本地化字符串。
        /// </summary>
        public static string XOVERView_Text {
            get {
                return ResourceManager.GetString("XOVERView_Text", resourceCulture);
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap 图表_手柄焦点 {
            get {
                object obj = ResourceManager.GetObject("图表_手柄焦点", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap 推杆1 {
            get {
                object obj = ResourceManager.GetObject("推杆1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap 推杆2 {
            get {
                object obj = ResourceManager.GetObject("推杆2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap 推杆3 {
            get {
                object obj = ResourceManager.GetObject("推杆3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap 推杆4 {
            get {
                object obj = ResourceManager.GetObject("推杆4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap 推杆5 {
            get {
                object obj = ResourceManager.GetObject("推杆5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap 静音按钮1 {
            get {
                object obj = ResourceManager.GetObject("静音按钮1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap 静音按钮2 {
            get {
                object obj = ResourceManager.GetObject("静音按钮2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap 静音按钮3 {
            get {
                object obj = ResourceManager.GetObject("静音按钮3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap 静音按钮3_3 {
            get {
                object obj = ResourceManager.GetObject("静音按钮3_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap 静音按钮4 {
            get {
                object obj = ResourceManager.GetObject("静音按钮4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap 静音按钮4_4 {
            get {
                object obj = ResourceManager.GetObject("静音按钮4_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap 静音按钮5 {
            get {
                object obj = ResourceManager.GetObject("静音按钮5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap 静音按钮6 {
            get {
                object obj = ResourceManager.GetObject("静音按钮6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap 静音按钮7 {
            get {
                object obj = ResourceManager.GetObject("静音按钮7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap 音量 {
            get {
                object obj = ResourceManager.GetObject("音量", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
