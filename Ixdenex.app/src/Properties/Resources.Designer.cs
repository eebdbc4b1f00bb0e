namespace Ixdenex.app.Properties {
    public partial class Resources {
        
        public static string LimiterView_ByPass_Checked {
            get {
                return ResourceManager.GetString("LimiterView_ByPass_Checked", resourceCulture);
            }
        }
        
        public static string LimiterView_ByPass_UnChecked {
            get {
                return ResourceManager.GetString("LimiterView_ByPass_UnChecked", resourceCulture);
            }
        }
        
        public static string LimiterView_Decay {
            get {
                return ResourceManager.GetString("LimiterView_Decay", resourceCulture);
            }
        }
        
        public static string LimiterView_EffectsDis {
            get {
                return ResourceManager.GetString("LimiterView_EffectsDis", resourceCulture);
            }
        }
        
        public static string LimiterView_Output {
            get {
                return ResourceManager.GetString("LimiterView_Output", resourceCulture);
            }
        }
        
        public static string LimiterView_ResetAll {
            get {
                return ResourceManager.GetString("LimiterView_ResetAll", resourceCulture);
            }
        }
        
        public static string LimiterView_Text {
            get {
                return ResourceManager.GetString("LimiterView_Text", resourceCulture);
            }
        }
        
        public static string LimiterView_ThresHold {
            get {
                return ResourceManager.GetString("LimiterView_ThresHold", resourceCulture);
            }
        }
        
        public static string Local_IN_Text {
            get {
                return ResourceManager.GetString("Local_IN_Text", resourceCulture);
            }
        }
        
        public static string Local_OUT_Text {
            get {
                return ResourceManager.GetString("Local_OUT_Text", resourceCulture);
            }
        }
        
        public static string Local_Text {
            get {
                return ResourceManager.GetString("Local_Text", resourceCulture);
            }
        }
        
        public static string Lock_Text {
            get {
                return ResourceManager.GetString("Lock_Text", resourceCulture);
            }
        }
        
        public static string Login_TimeOut {
            get {
                return ResourceManager.GetString("Login_TimeOut", resourceCulture);
            }
        }
        
        public static string LoginForm_UnLock {
            get {
                return ResourceManager.GetString("LoginForm_UnLock", resourceCulture);
            }
        }
        
        public static string LoginForm_UserOrPwdNull {
            get {
                return ResourceManager.GetString("LoginForm_UserOrPwdNull", resourceCulture);
            }
        }
        
        public static string LoginView_Ip {
            get {
                return ResourceManager.GetString("LoginView_Ip", resourceCulture);
            }
        }
        
        public static string LoginView_login {
            get {
                return ResourceManager.GetString("LoginView_login", resourceCulture);
            }
        }
        
        public static string LoginView_User {
            get {
                return ResourceManager.GetString("LoginView_User", resourceCulture);
            }
        }
        
        public static string LowCutEnable_Text {
            get {
                return ResourceManager.GetString("LowCutEnable_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap m {
            get {
                object obj = ResourceManager.GetObject("m", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap m21 {
            get {
                object obj = ResourceManager.GetObject("m21", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap main_arrow {
            get {
                object obj = ResourceManager.GetObject("main_arrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap main_left {
            get {
                object obj = ResourceManager.GetObject("main_left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Main_Max {
            get {
                return ResourceManager.GetString("Main_Max", resourceCulture);
            }
        }
        
        public static string Main_min {
            get {
                return ResourceManager.GetString("Main_min", resourceCulture);
            }
        }
        
        public static string main_play {
            get {
                return ResourceManager.GetString("main_play", resourceCulture);
            }
        }
        
        public static string main_rec {
            get {
                return ResourceManager.GetString("main_rec", resourceCulture);
            }
        }
        
        public static string Main_Reduction {
            get {
                return ResourceManager.GetString("Main_Reduction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap main_right {
            get {
                object obj = ResourceManager.GetObject("main_right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string MainForm_About {
            get {
                return ResourceManager.GetString("MainForm_About", resourceCulture);
            }
        }
        
        public static string MainForm_AddRepeatUserFailed {
            get {
                return ResourceManager.GetString("MainForm_AddRepeatUserFailed", resourceCulture);
            }
        }
        
        public static string MainForm_AddUserFailed {
            get {
                return ResourceManager.GetString("MainForm_AddUserFailed", resourceCulture);
            }
        }
        
        public static string MainForm_AddUserSucceed {
            get {
                return ResourceManager.GetString("MainForm_AddUserSucceed", resourceCulture);
            }
        }
        
        public static string MainForm_CCGen {
            get {
                return ResourceManager.GetString("MainForm_CCGen", resourceCulture);
            }
        }
        
        public static string MainForm_CenterControlCommand {
            get {
                return ResourceManager.GetString("MainForm_CenterControlCommand", resourceCulture);
            }
        }
        
        public static string MainForm_CHT {
            get {
                return ResourceManager.GetString("MainForm_CHT", resourceCulture);
            }
        }
        
        public static string MainForm_CN {
            get {
                return ResourceManager.GetString("MainForm_CN", resourceCulture);
            }
        }
        
        public static string MainForm_Copy {
            get {
                return ResourceManager.GetString("MainForm_Copy", resourceCulture);
            }
        }
        
        public static string MainForm_CpuFull {
            get {
                return ResourceManager.GetString("MainForm_CpuFull", resourceCulture);
            }
        }
        
        public static string MainForm_Del {
            get {
                return ResourceManager.GetString("MainForm_Del", resourceCulture);
            }
        }
        
        public static string MainForm_DelUserFailed {
            get {
                return ResourceManager.GetString("MainForm_DelUserFailed", resourceCulture);
            }
        }
        
        public static string MainForm_DelUserSucceed {
            get {
                return ResourceManager.GetString("MainForm_DelUserSucceed", resourceCulture);
            }
        }
        
        public static string MainForm_DevSet {
            get {
                return ResourceManager.GetString("MainForm_DevSet", resourceCulture);
            }
        }
        
        public static string MainForm_DownLoadTopo {
            get {
                return ResourceManager.GetString("MainForm_DownLoadTopo", resourceCulture);
            }
        }
        
        public static string MainForm_DownLoadTopoComplete {
            get {
                return ResourceManager.GetString("MainForm_DownLoadTopoComplete", resourceCulture);
            }
        }
        
        public static string MainForm_DownLoadTopoException {
            get {
                return ResourceManager.GetString("MainForm_DownLoadTopoException", resourceCulture);
            }
        }
        
        public static string MainForm_DownLoadTopoFailed {
            get {
                return ResourceManager.GetString("MainForm_DownLoadTopoFailed", resourceCulture);
            }
        }
        
        public static string MainForm_DownLoadTopoInterrupt {
            get {
                return ResourceManager.GetString("MainForm_DownLoadTopoInterrupt", resourceCulture);
            }
        }
        
        public static string MainForm_Dsp1RatioHigh {
            get {
                return ResourceManager.GetString("MainForm_Dsp1RatioHigh", resourceCulture);
            }
        }
        
        public static string MainForm_Dsp2RatioHigh {
            get {
                return ResourceManager.GetString("MainForm_Dsp2RatioHigh", resourceCulture);
            }
        }
        
        public static string MainForm_DSPDownPresetFailed {
            get {
                return ResourceManager.GetString("MainForm_DSPDownPresetFailed", resourceCulture);
            }
        }
        
        public static string MainForm_DspLoadTopo {
            get {
                return ResourceManager.GetString("MainForm_DspLoadTopo", resourceCulture);
            }
        }
        
        public static string MainForm_DspLoadTopoFailed {
            get {
                return ResourceManager.GetString("MainForm_DspLoadTopoFailed", resourceCulture);
            }
        }
        
        public static string MainForm_DspUpgrade {
            get {
                return ResourceManager.GetString("MainForm_DspUpgrade", resourceCulture);
            }
        }
        
        public static string MainForm_EN {
            get {
                return ResourceManager.GetString("MainForm_EN", resourceCulture);
            }
        }
        
        public static string MainForm_Exit {
            get {
                return ResourceManager.GetString("MainForm_Exit", resourceCulture);
            }
        }
        
        public static string MainForm_Failure {
            get {
                return ResourceManager.GetString("MainForm_Failure", resourceCulture);
            }
        }
        
        public static string MainForm_File {
            get {
                return ResourceManager.GetString("MainForm_File", resourceCulture);
            }
        }
        
        public static string MainForm_FileTypeError {
            get {
                return ResourceManager.GetString("MainForm_FileTypeError", resourceCulture);
            }
        }
        
        public static string MainForm_Full {
            get {
                return ResourceManager.GetString("MainForm_Full", resourceCulture);
            }
        }
        
        public static string MainForm_GPIO {
            get {
                return ResourceManager.GetString("MainForm_GPIO", resourceCulture);
            }
        }
        
        public static string MainForm_Group {
            get {
                return ResourceManager.GetString("MainForm_Group", resourceCulture);
            }
        }
        
        public static string MainForm_Help {
            get {
                return ResourceManager.GetString("MainForm_Help", resourceCulture);
            }
        }
        
        public static string MainForm_HelpFile {
            get {
                return ResourceManager.GetString("MainForm_HelpFile", resourceCulture);
            }
        }
        
        public static string MainForm_HighUserOnLine {
            get {
                return ResourceManager.GetString("MainForm_HighUserOnLine", resourceCulture);
            }
        }
        
        public static string MainForm_InOutpGroupConfig {
            get {
                return ResourceManager.GetString("MainForm_InOutpGroupConfig", resourceCulture);
            }
        }
        
        public static string MainForm_IPLink {
            get {
                return ResourceManager.GetString("MainForm_IPLink", resourceCulture);
            }
        }
        
        public static string MainForm_Lang {
            get {
                return ResourceManager.GetString("MainForm_Lang", resourceCulture);
            }
        }
        
        public static string MainForm_Link {
            get {
                return ResourceManager.GetString("MainForm_Link", resourceCulture);
            }
        }
        
        public static string MainForm_LinkToolButton {
            get {
                return ResourceManager.GetString("MainForm_LinkToolButton", resourceCulture);
            }
        }
        
        public static string MainForm_LinuxLoadPreset {
            get {
                return ResourceManager.GetString("MainForm_LinuxLoadPreset", resourceCulture);
            }
        }
        
        public static string MainForm_LocalSet {
            get {
                return ResourceManager.GetString("MainForm_LocalSet", resourceCulture);
            }
        }
        
        public static string MainForm_Login {
            get {
                return ResourceManager.GetString("MainForm_Login", resourceCulture);
            }
        }
        
        public static string MainForm_LoginFailed {
            get {
                return ResourceManager.GetString("MainForm_LoginFailed", resourceCulture);
            }
        }
        
        public static string MainForm_LoginOtherUserOnLine {
            get {
                return ResourceManager.GetString("MainForm_LoginOtherUserOnLine", resourceCulture);
            }
        }
        
        public static string MainForm_LogOutFailed {
            get {
                return ResourceManager.GetString("MainForm_LogOutFailed", resourceCulture);
            }
        }
        
        public static string MainForm_ModifyUserFailed {
            get {
                return ResourceManager.GetString("MainForm_ModifyUserFailed", resourceCulture);
            }
        }
        
        public static string MainForm_ModifyUserSucceed {
            get {
                return ResourceManager.GetString("MainForm_ModifyUserSucceed", resourceCulture);
            }
        }
        
        public static string MainForm_Mute {
            get {
                return ResourceManager.GetString("MainForm_Mute", resourceCulture);
            }
        }
        
        public static string MainForm_NeedDspUpgrade {
            get {
                return ResourceManager.GetString("MainForm_NeedDspUpgrade", resourceCulture);
            }
        }
        
        public static string MainForm_NetCfg {
            get {
                return ResourceManager.GetString("MainForm_NetCfg", resourceCulture);
            }
        }
        
        public static string MainForm_New {
            get {
                return ResourceManager.GetString("MainForm_New", resourceCulture);
            }
        }
        
        public static string MainForm_NewToolButton {
            get {
                return ResourceManager.GetString("MainForm_NewToolButton", resourceCulture);
            }
        }
        
        public static string MainForm_NewTopAsk {
            get {
                return ResourceManager.GetString("MainForm_NewTopAsk", resourceCulture);
            }
        }
        
        public static string MainForm_NextTimeValible {
            get {
                return ResourceManager.GetString("MainForm_NextTimeValible", resourceCulture);
            }
        }
        
        public static string MainForm_Open {
            get {
                return ResourceManager.GetString("MainForm_Open", resourceCulture);
            }
        }
        
        public static string MainForm_OpenAllChecked {
            get {
                return ResourceManager.GetString("MainForm_OpenAllChecked", resourceCulture);
            }
        }
        
        public static string MainForm_OpenAllHidded {
            get {
                return ResourceManager.GetString("MainForm_OpenAllHidded", resourceCulture);
            }
        }
        
        public static string MainForm_OpenInputChecked {
            get {
                return ResourceManager.GetString("MainForm_OpenInputChecked", resourceCulture);
            }
        }
        
        public static string MainForm_OpenInputHidden {
            get {
                return ResourceManager.GetString("MainForm_OpenInputHidden", resourceCulture);
            }
        }
        
        public static string MainForm_OpenOutputChecked {
            get {
                return ResourceManager.GetString("MainForm_OpenOutputChecked", resourceCulture);
            }
        }
        
        public static string MainForm_OpenOutputHidden {
            get {
                return ResourceManager.GetString("MainForm_OpenOutputHidden", resourceCulture);
            }
        }
        
        public static string MainForm_OpenSearchListChecked {
            get {
                return ResourceManager.GetString("MainForm_OpenSearchListChecked", resourceCulture);
            }
        }
        
        public static string MainForm_OpenSearchListHidden {
            get {
                return ResourceManager.GetString("MainForm_OpenSearchListHidden", resourceCulture);
            }
        }
        
        public static string MainForm_OpenToolButton {
            get {
                return ResourceManager.GetString("MainForm_OpenToolButton", resourceCulture);
            }
        }
        
        public static string MainForm_ParamModified {
            get {
                return ResourceManager.GetString("MainForm_ParamModified", resourceCulture);
            }
        }
        
        public static string MainForm_ParamReset {
            get {
                return ResourceManager.GetString("MainForm_ParamReset", resourceCulture);
            }
        }
        
        public static string MainForm_Paste {
            get {
                return ResourceManager.GetString("MainForm_Paste", resourceCulture);
            }
        }
        
        public static string MainForm_Register {
            get {
                return ResourceManager.GetString("MainForm_Register", resourceCulture);
            }
        }
        
        public static string MainForm_Save {
            get {
                return ResourceManager.GetString("MainForm_Save", resourceCulture);
            }
        }
        
        public static string MainForm_SaveTopoFailed {
            get {
                return ResourceManager.GetString("MainForm_SaveTopoFailed", resourceCulture);
            }
        }
        
        public static string MainForm_Scene {
            get {
                return ResourceManager.GetString("MainForm_Scene", resourceCulture);
            }
        }
        
        public static string MainForm_Scene_ExecuteFail {
            get {
                return ResourceManager.GetString("MainForm_Scene_ExecuteFail", resourceCulture);
            }
        }
        
        public static string MainForm_SceneFile {
            get {
                return ResourceManager.GetString("MainForm_SceneFile", resourceCulture);
            }
        }
        
        public static string MainForm_SearchDev {
            get {
                return ResourceManager.GetString("MainForm_SearchDev", resourceCulture);
            }
        }
        
        public static string MainForm_Serial {
            get {
                return ResourceManager.GetString("MainForm_Serial", resourceCulture);
            }
        }
        
        public static string MainForm_Set {
            get {
                return ResourceManager.GetString("MainForm_Set", resourceCulture);
            }
        }
        
        public static string MainForm_SomeOneOccupyYourUser {
            get {
                return ResourceManager.GetString("MainForm_SomeOneOccupyYourUser", resourceCulture);
            }
        }
        
        public static string MainForm_StatusLink {
            get {
                return ResourceManager.GetString("MainForm_StatusLink", resourceCulture);
            }
        }
        
        public static string MainForm_StatusLogin {
            get {
                return ResourceManager.GetString("MainForm_StatusLogin", resourceCulture);
            }
        }
        
        public static string MainForm_StatusUnlink {
            get {
                return ResourceManager.GetString("MainForm_StatusUnlink", resourceCulture);
            }
        }
        
        public static string MainForm_StatusUnLogin {
            get {
                return ResourceManager.GetString("MainForm_StatusUnLogin", resourceCulture);
            }
        }
        
        public static string MainForm_Text {
            get {
                return ResourceManager.GetString("MainForm_Text", resourceCulture);
            }
        }
        
        public static string MainForm_TimeOut {
            get {
                return ResourceManager.GetString("MainForm_TimeOut", resourceCulture);
            }
        }
        
        public static string MainForm_TopoDataError {
            get {
                return ResourceManager.GetString("MainForm_TopoDataError", resourceCulture);
            }
        }
        
        public static string MainForm_UnLink {
            get {
                return ResourceManager.GetString("MainForm_UnLink", resourceCulture);
            }
        }
        
        public static string MainForm_UnlinkToolButton {
            get {
                return ResourceManager.GetString("MainForm_UnlinkToolButton", resourceCulture);
            }
        }
        
        public static string MainForm_Upgrade {
            get {
                return ResourceManager.GetString("MainForm_Upgrade", resourceCulture);
            }
        }
        
        public static string MainForm_UpgradeComplete {
            get {
                return ResourceManager.GetString("MainForm_UpgradeComplete", resourceCulture);
            }
        }
        
        public static string MainForm_UpgradeDevfail {
            get {
                return ResourceManager.GetString("MainForm_UpgradeDevfail", resourceCulture);
            }
        }
        
        public static string MainForm_UpgradeFile {
            get {
                return ResourceManager.GetString("MainForm_UpgradeFile", resourceCulture);
            }
        }
        
        public static string MainForm_UpgradeInterrupt {
            get {
                return ResourceManager.GetString("MainForm_UpgradeInterrupt", resourceCulture);
            }
        }
        
        public static string MainForm_Upgrading {
            get {
                return ResourceManager.GetString("MainForm_Upgrading", resourceCulture);
            }
        }
        
        public static string MainForm_UploadTopo {
            get {
                return ResourceManager.GetString("MainForm_UploadTopo", resourceCulture);
            }
        }
        
        public static string MainForm_UploadTopoComplete {
            get {
                return ResourceManager.GetString("MainForm_UploadTopoComplete", resourceCulture);
            }
        }
        
        public static string MainForm_UploadTopoException {
            get {
                return ResourceManager.GetString("MainForm_UploadTopoException", resourceCulture);
            }
        }
        
        public static string MainForm_UploadTopoFailed {
            get {
                return ResourceManager.GetString("MainForm_UploadTopoFailed", resourceCulture);
            }
        }
        
        public static string MainForm_UploadTopoInterrupt {
            get {
                return ResourceManager.GetString("MainForm_UploadTopoInterrupt", resourceCulture);
            }
        }
        
        public static string MainForm_UpScene_IllegalFile {
            get {
                return ResourceManager.GetString("MainForm_UpScene_IllegalFile", resourceCulture);
            }
        }
        
        public static string MainForm_User {
            get {
                return ResourceManager.GetString("MainForm_User", resourceCulture);
            }
        }
        
        public static string MainForm_VersionSelect {
            get {
                return ResourceManager.GetString("MainForm_VersionSelect", resourceCulture);
            }
        }
        
        public static string MainForm_Voice {
            get {
                return ResourceManager.GetString("MainForm_Voice", resourceCulture);
            }
        }
        
        public static string MainForm_Windows {
            get {
                return ResourceManager.GetString("MainForm_Windows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap mainLogin {
            get {
                object obj = ResourceManager.GetObject("mainLogin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string MainText5 {
            get {
                return ResourceManager.GetString("MainText5", resourceCulture);
            }
        }
        
        public static string MainView_AEC {
            get {
                return ResourceManager.GetString("MainView_AEC", resourceCulture);
            }
        }
        
        public static string MainView_AFC {
            get {
                return ResourceManager.GetString("MainView_AFC", resourceCulture);
            }
        }
        
        public static string MainView_AFCAECANS {
            get {
                return ResourceManager.GetString("MainView_AFCAECANS", resourceCulture);
            }
        }
        
        public static string MainView_AGC {
            get {
                return ResourceManager.GetString("MainView_AGC", resourceCulture);
            }
        }
        
        public static string MainView_AM {
            get {
                return ResourceManager.GetString("MainView_AM", resourceCulture);
            }
        }
        
        public static string MainView_ANS {
            get {
                return ResourceManager.GetString("MainView_ANS", resourceCulture);
            }
        }
        
        public static string MainView_AutoMixer {
            get {
                return ResourceManager.GetString("MainView_AutoMixer", resourceCulture);
            }
        }
        
        public static string MainView_Close {
            get {
                return ResourceManager.GetString("MainView_Close", resourceCulture);
            }
        }
        
        public static string MainView_COMP {
            get {
                return ResourceManager.GetString("MainView_COMP", resourceCulture);
            }
        }
        
        public static string MainView_Delay {
            get {
                return ResourceManager.GetString("MainView_Delay", resourceCulture);
            }
        }
        
        public static string MainView_Delay_Limiter {
            get {
                return ResourceManager.GetString("MainView_Delay_Limiter", resourceCulture);
            }
        }
        
        public static string MainView_Ducker {
            get {
                return ResourceManager.GetString("MainView_Ducker", resourceCulture);
            }
        }
        
        public static string MainView_EQ {
            get {
                return ResourceManager.GetString("MainView_EQ", resourceCulture);
            }
        }
        
        public static string MainView_Exp {
            get {
                return ResourceManager.GetString("MainView_Exp", resourceCulture);
            }
        }
        
        public static string MainView_GATE {
            get {
                return ResourceManager.GetString("MainView_GATE", resourceCulture);
            }
        }
        
        public static string MainView_GEQ {
            get {
                return ResourceManager.GetString("MainView_GEQ", resourceCulture);
            }
        }
        
        public static string MainView_Input {
            get {
                return ResourceManager.GetString("MainView_Input", resourceCulture);
            }
        }
        
        public static string MainView_LIM {
            get {
                return ResourceManager.GetString("MainView_LIM", resourceCulture);
            }
        }
        
        public static string MainView_MIX {
            get {
                return ResourceManager.GetString("MainView_MIX", resourceCulture);
            }
        }
        
        public static string MainView_Open {
            get {
                return ResourceManager.GetString("MainView_Open", resourceCulture);
            }
        }
        
        public static string MainView_Output {
            get {
                return ResourceManager.GetString("MainView_Output", resourceCulture);
            }
        }
        
        public static string MainView_PEQ_XOVER {
            get {
                return ResourceManager.GetString("MainView_PEQ_XOVER", resourceCulture);
            }
        }
        
        public static string MainView_SPL {
            get {
                return ResourceManager.GetString("MainView_SPL", resourceCulture);
            }
        }
        
        public static string MainView_XOVER {
            get {
                return ResourceManager.GetString("MainView_XOVER", resourceCulture);
            }
        }
        
        public static string MainViewTextT {
            get {
                return ResourceManager.GetString("MainViewTextT", resourceCulture);
            }
        }
        
        public static string MENU_Lock {
            get {
                return ResourceManager.GetString("MENU_Lock", resourceCulture);
            }
        }
        
        public static string MENU_UnLock {
            get {
                return ResourceManager.GetString("MENU_UnLock", resourceCulture);
            }
        }
        
        public static string MessageBox_Cancel {
            get {
                return ResourceManager.GetString("MessageBox_Cancel", resourceCulture);
            }
        }
        
        public static string MessageBox_CannotSaveToDefault {
            get {
                return ResourceManager.GetString("MessageBox_CannotSaveToDefault", resourceCulture);
            }
        }
        
        public static string MessageBox_DeviceOff {
            get {
                return ResourceManager.GetString("MessageBox_DeviceOff", resourceCulture);
            }
        }
        
        public static string MessageBox_Error {
            get {
                return ResourceManager.GetString("MessageBox_Error", resourceCulture);
            }
        }
        
        public static string MessageBox_IPNotInSameNet {
            get {
                return ResourceManager.GetString("MessageBox_IPNotInSameNet", resourceCulture);
            }
        }
        
        public static string MessageBox_No {
            get {
                return ResourceManager.GetString("MessageBox_No", resourceCulture);
            }
        }
        
        public static string MessageBox_OK {
            get {
                return ResourceManager.GetString("MessageBox_OK", resourceCulture);
            }
        }
        
        public static string MessageBox_ParseDataFailed {
            get {
                return ResourceManager.GetString("MessageBox_ParseDataFailed", resourceCulture);
            }
        }
        
        public static string MessageBox_SetNetCfgFailure {
            get {
                return ResourceManager.GetString("MessageBox_SetNetCfgFailure", resourceCulture);
            }
        }
        
        public static string MessageBox_SetNetCfgSuccess {
            get {
                return ResourceManager.GetString("MessageBox_SetNetCfgSuccess", resourceCulture);
            }
        }
        
        public static string MessageBox_SetSerialFailure {
            get {
                return ResourceManager.GetString("MessageBox_SetSerialFailure", resourceCulture);
            }
        }
        
        public static string MessageBox_SetSerialSuccess {
            get {
                return ResourceManager.GetString("MessageBox_SetSerialSuccess", resourceCulture);
            }
        }
        
        public static string MessageBox_Tip {
            get {
                return ResourceManager.GetString("MessageBox_Tip", resourceCulture);
            }
        }
        
        public static string MessageBox_Tips {
            get {
                return ResourceManager.GetString("MessageBox_Tips", resourceCulture);
            }
        }
        
        public static string MessageBox_Yes {
            get {
                return ResourceManager.GetString("MessageBox_Yes", resourceCulture);
            }
        }
        
        public static string MessageBoxCancelButtonTitle {
            get {
                return ResourceManager.GetString("MessageBoxCancelButtonTitle", resourceCulture);
            }
        }
        
        public static string MessageBoxNOButtonTitle {
            get {
                return ResourceManager.GetString("MessageBoxNOButtonTitle", resourceCulture);
            }
        }
        
        public static string MessageBoxOKButtonTitle {
            get {
                return ResourceManager.GetString("MessageBoxOKButtonTitle", resourceCulture);
            }
        }
        
        public static string MessageBoxYESButtonTitle {
            get {
                return ResourceManager.GetString("MessageBoxYESButtonTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap metering_icon_green {
            get {
                object obj = ResourceManager.GetObject("metering_icon_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap metering_icon_grey {
            get {
                object obj = ResourceManager.GetObject("metering_icon_grey", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap metering_icon_red {
            get {
                object obj = ResourceManager.GetObject("metering_icon_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string MianForm_LoginFailed {
            get {
                return ResourceManager.GetString("MianForm_LoginFailed", resourceCulture);
            }
        }
        
        public static string MianView_MatrixRouter {
            get {
                return ResourceManager.GetString("MianView_MatrixRouter", resourceCulture);
            }
        }
        
        public static string MidForm_Scene0 {
            get {
                return ResourceManager.GetString("MidForm_Scene0", resourceCulture);
            }
        }
        
        public static string MidForm_Scene1 {
            get {
                return ResourceManager.GetString("MidForm_Scene1", resourceCulture);
            }
        }
        
        public static string MidForm_Scene2 {
            get {
                return ResourceManager.GetString("MidForm_Scene2", resourceCulture);
            }
        }
        
        public static string MidForm_Scene3 {
            get {
                return ResourceManager.GetString("MidForm_Scene3", resourceCulture);
            }
        }
        
        public static string MidForm_Scene4 {
            get {
                return ResourceManager.GetString("MidForm_Scene4", resourceCulture);
            }
        }
        
        public static string MidForm_Scene5 {
            get {
                return ResourceManager.GetString("MidForm_Scene5", resourceCulture);
            }
        }
        
        public static string MidForm_Scene6 {
            get {
                return ResourceManager.GetString("MidForm_Scene6", resourceCulture);
            }
        }
        
        public static string MidForm_Scene7 {
            get {
                return ResourceManager.GetString("MidForm_Scene7", resourceCulture);
            }
        }
        
        public static string MidForm_Scene8 {
            get {
                return ResourceManager.GetString("MidForm_Scene8", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap mix_btn1 {
            get {
                object obj = ResourceManager.GetObject("mix_btn1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap mix_btn2 {
            get {
                object obj = ResourceManager.GetObject("mix_btn2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap mix_btn3 {
            get {
                object obj = ResourceManager.GetObject("mix_btn3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap mixer_mix_push_bg {
            get {
                object obj = ResourceManager.GetObject("mixer_mix_push_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap MOD_Off_ {
            get {
                object obj = ResourceManager.GetObject("MOD_Off_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Modify_Ip {
            get {
                return ResourceManager.GetString("Modify_Ip", resourceCulture);
            }
        }
        
        public static string Modify_Tip {
            get {
                return ResourceManager.GetString("Modify_Tip", resourceCulture);
            }
        }
        
        public static string ModNetCfgForm_Tip {
            get {
                return ResourceManager.GetString("ModNetCfgForm_Tip", resourceCulture);
            }
        }
        
        public static string MouseMeun_Copy {
            get {
                return ResourceManager.GetString("MouseMeun_Copy", resourceCulture);
            }
        }
        
        public static string MouseMeun_DcaCancel {
            get {
                return ResourceManager.GetString("MouseMeun_DcaCancel", resourceCulture);
            }
        }
        
        public static string MouseMeun_DcaSet {
            get {
                return ResourceManager.GetString("MouseMeun_DcaSet", resourceCulture);
            }
        }
        
        public static string MouseMeun_GroupCancel {
            get {
                return ResourceManager.GetString("MouseMeun_GroupCancel", resourceCulture);
            }
        }
        
        public static string MouseMeun_GroupSet {
            get {
                return ResourceManager.GetString("MouseMeun_GroupSet", resourceCulture);
            }
        }
        
        public static string MouseMeun_Paste {
            get {
                return ResourceManager.GetString("MouseMeun_Paste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap MuteGray {
            get {
                object obj = ResourceManager.GetObject("MuteGray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap MuteGreen {
            get {
                object obj = ResourceManager.GetObject("MuteGreen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap MuteRed {
            get {
                object obj = ResourceManager.GetObject("MuteRed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap mylogo {
            get {
                object obj = ResourceManager.GetObject("mylogo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap mywait {
            get {
                object obj = ResourceManager.GetObject("mywait", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string NetCfg_SetNetCfgFailure {
            get {
                return ResourceManager.GetString("NetCfg_SetNetCfgFailure", resourceCulture);
            }
        }
    }
}
