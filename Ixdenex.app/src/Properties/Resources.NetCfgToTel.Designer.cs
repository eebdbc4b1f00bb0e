namespace Ixdenex.app.Properties {
    
    
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    public partial class Resources {

        public static string NetCfg_SetNetCfgSuccess {
            get {
                return ResourceManager.GetString("NetCfg_SetNetCfgSuccess", resourceCulture);
            }
        }
        
        public static string NetCfgErrorMsg1 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg1", resourceCulture);
            }
        }
        
        
        public static string NetCfgErrorMsg2 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg2", resourceCulture);
            }
        }
        
        
        public static string NetCfgErrorMsg3 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg3", resourceCulture);
            }
        }
        
        
        public static string NetCfgErrorMsg4 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg4", resourceCulture);
            }
        }
        
        
        public static string NetCfgErrorMsg5 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg5", resourceCulture);
            }
        }
        
        
        public static string NetCfgErrorMsg6 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg6", resourceCulture);
            }
        }
        
        
        public static string NetCfgErrorMsg7 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg7", resourceCulture);
            }
        }
        
        
        public static string NetCfgErrorMsg8 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg8", resourceCulture);
            }
        }
        
        
        public static string NetCfgErrorMsg9 {
            get {
                return ResourceManager.GetString("NetCfgErrorMsg9", resourceCulture);
            }
        }
        
        
        public static string NetCfgForm_btnApply {
            get {
                return ResourceManager.GetString("NetCfgForm_btnApply", resourceCulture);
            }
        }
        
        
        public static string NetCfgForm_GateWay {
            get {
                return ResourceManager.GetString("NetCfgForm_GateWay", resourceCulture);
            }
        }
        
        
        public static string NetCfgForm_GetInfoError {
            get {
                return ResourceManager.GetString("NetCfgForm_GetInfoError", resourceCulture);
            }
        }
        
        
        public static string NetCfgForm_groupCfg {
            get {
                return ResourceManager.GetString("NetCfgForm_groupCfg", resourceCulture);
            }
        }
        
        
        public static string NetCfgForm_IP {
            get {
                return ResourceManager.GetString("NetCfgForm_IP", resourceCulture);
            }
        }
        
        
        public static string NetCfgForm_Mask {
            get {
                return ResourceManager.GetString("NetCfgForm_Mask", resourceCulture);
            }
        }
        
        
        public static string NetCfgForm_Text {
            get {
                return ResourceManager.GetString("NetCfgForm_Text", resourceCulture);
            }
        }
        
        
        public static string Network_Setting {
            get {
                return ResourceManager.GetString("Network_Setting", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap new_connect_false {
            get {
                object obj = ResourceManager.GetObject("new_connect_false", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_connect_onload {
            get {
                object obj = ResourceManager.GetObject("new_connect_onload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_connect_save {
            get {
                object obj = ResourceManager.GetObject("new_connect_save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_connect_save1 {
            get {
                object obj = ResourceManager.GetObject("new_connect_save1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_connect_true {
            get {
                object obj = ResourceManager.GetObject("new_connect_true", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_connect_unable {
            get {
                object obj = ResourceManager.GetObject("new_connect_unable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_lock_off {
            get {
                object obj = ResourceManager.GetObject("new_lock_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_lock_on {
            get {
                object obj = ResourceManager.GetObject("new_lock_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_search {
            get {
                object obj = ResourceManager.GetObject("new_search", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_sence {
            get {
                object obj = ResourceManager.GetObject("new_sence", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_sence_download {
            get {
                object obj = ResourceManager.GetObject("new_sence_download", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_sence_download1 {
            get {
                object obj = ResourceManager.GetObject("new_sence_download1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_sence_upload {
            get {
                object obj = ResourceManager.GetObject("new_sence_upload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_sence_upload1 {
            get {
                object obj = ResourceManager.GetObject("new_sence_upload1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap new_userchg {
            get {
                object obj = ResourceManager.GetObject("new_userchg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap newclose {
            get {
                object obj = ResourceManager.GetObject("newclose", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap newtuizi {
            get {
                object obj = ResourceManager.GetObject("newtuizi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap next_lag {
            get {
                object obj = ResourceManager.GetObject("next_lag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap next2 {
            get {
                object obj = ResourceManager.GetObject("next2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap next3 {
            get {
                object obj = ResourceManager.GetObject("next3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap nextm {
            get {
                object obj = ResourceManager.GetObject("nextm", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap NodeCollaps {
            get {
                object obj = ResourceManager.GetObject("NodeCollaps", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap NodeExpend {
            get {
                object obj = ResourceManager.GetObject("NodeExpend", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string OutputSensitivityView_Invert {
            get {
                return ResourceManager.GetString("OutputSensitivityView_Invert", resourceCulture);
            }
        }
        
        
        public static string OutputSensitivityView_Mute {
            get {
                return ResourceManager.GetString("OutputSensitivityView_Mute", resourceCulture);
            }
        }
        
        
        public static string OutputSensitivityView_Text {
            get {
                return ResourceManager.GetString("OutputSensitivityView_Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap paneddis {
            get {
                object obj = ResourceManager.GetObject("paneddis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap panel {
            get {
                object obj = ResourceManager.GetObject("panel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        public static string Panel_Command {
            get {
                return ResourceManager.GetString("Panel_Command", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap panelButton {
            get {
                object obj = ResourceManager.GetObject("panelButton", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap panelButton_unable {
            get {
                object obj = ResourceManager.GetObject("panelButton_unable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap panelButtonChecked {
            get {
                object obj = ResourceManager.GetObject("panelButtonChecked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        public static string PanelForm_LableCmd {
            get {
                return ResourceManager.GetString("PanelForm_LableCmd", resourceCulture);
            }
        }
        
        
        public static string PanelForm_Title {
            get {
                return ResourceManager.GetString("PanelForm_Title", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap pause {
            get {
                object obj = ResourceManager.GetObject("pause", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap PauseIcon {
            get {
                object obj = ResourceManager.GetObject("PauseIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap play {
            get {
                object obj = ResourceManager.GetObject("play", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap play_knob {
            get {
                object obj = ResourceManager.GetObject("play_knob", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap play_lag {
            get {
                object obj = ResourceManager.GetObject("play_lag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap playbtn1 {
            get {
                object obj = ResourceManager.GetObject("playbtn1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap playbtn2 {
            get {
                object obj = ResourceManager.GetObject("playbtn2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap playbtn3 {
            get {
                object obj = ResourceManager.GetObject("playbtn3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap playbtn4 {
            get {
                object obj = ResourceManager.GetObject("playbtn4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap playbtn5 {
            get {
                object obj = ResourceManager.GetObject("playbtn5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap playbtn6 {
            get {
                object obj = ResourceManager.GetObject("playbtn6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Playlink {
            get {
                object obj = ResourceManager.GetObject("Playlink", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        public static string PlayListDele {
            get {
                return ResourceManager.GetString("PlayListDele", resourceCulture);
            }
        }
        
        
        public static string PlayListRM {
            get {
                return ResourceManager.GetString("PlayListRM", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap playpic {
            get {
                object obj = ResourceManager.GetObject("playpic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        public static string PLAYTitle {
            get {
                return ResourceManager.GetString("PLAYTitle", resourceCulture);
            }
        }
        
        
        public static string PLAYVIEW_FN {
            get {
                return ResourceManager.GetString("PLAYVIEW_FN", resourceCulture);
            }
        }
        
        
        public static string PLAYVIEW_OP {
            get {
                return ResourceManager.GetString("PLAYVIEW_OP", resourceCulture);
            }
        }
        
        
        public static string PlayView_Path {
            get {
                return ResourceManager.GetString("PlayView_Path", resourceCulture);
            }
        }
        
        
        public static string PLAYVIEW_RF {
            get {
                return ResourceManager.GetString("PLAYVIEW_RF", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap pre_lag {
            get {
                object obj = ResourceManager.GetObject("pre_lag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap pre2 {
            get {
                object obj = ResourceManager.GetObject("pre2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        public static string Program_CreateNewInstance {
            get {
                return ResourceManager.GetString("Program_CreateNewInstance", resourceCulture);
            }
        }
        
        
        public static string Program_PortUsed {
            get {
                return ResourceManager.GetString("Program_PortUsed", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Progress_BackImage {
            get {
                object obj = ResourceManager.GetObject("Progress_BackImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Progress_ForeImage {
            get {
                object obj = ResourceManager.GetObject("Progress_ForeImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap push {
            get {
                object obj = ResourceManager.GetObject("push", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap push2 {
            get {
                object obj = ResourceManager.GetObject("push2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap QGray {
            get {
                object obj = ResourceManager.GetObject("QGray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap QuestionIcon {
            get {
                object obj = ResourceManager.GetObject("QuestionIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap QYellow {
            get {
                object obj = ResourceManager.GetObject("QYellow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap randam {
            get {
                object obj = ResourceManager.GetObject("randam", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap rec {
            get {
                object obj = ResourceManager.GetObject("rec", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Rec_Gain {
            get {
                object obj = ResourceManager.GetObject("Rec_Gain", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Rec_Gain_bg {
            get {
                object obj = ResourceManager.GetObject("Rec_Gain_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap rec_knob {
            get {
                object obj = ResourceManager.GetObject("rec_knob", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Rec_Link {
            get {
                object obj = ResourceManager.GetObject("Rec_Link", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Rec_UnLink {
            get {
                object obj = ResourceManager.GetObject("Rec_UnLink", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        public static string ReconnectForm_Cancel {
            get {
                return ResourceManager.GetString("ReconnectForm_Cancel", resourceCulture);
            }
        }
        
        
        public static string ReconnectForm_Status {
            get {
                return ResourceManager.GetString("ReconnectForm_Status", resourceCulture);
            }
        }
        
        
        public static string RECTitle {
            get {
                return ResourceManager.GetString("RECTitle", resourceCulture);
            }
        }
        
        
        public static string Register_SetError {
            get {
                return ResourceManager.GetString("Register_SetError", resourceCulture);
            }
        }
        
        
        public static string Register_SetFailure {
            get {
                return ResourceManager.GetString("Register_SetFailure", resourceCulture);
            }
        }
        
        
        public static string Register_SetSuccess {
            get {
                return ResourceManager.GetString("Register_SetSuccess", resourceCulture);
            }
        }
        
        
        public static string RegisterForm_DevMAC {
            get {
                return ResourceManager.GetString("RegisterForm_DevMAC", resourceCulture);
            }
        }
        
        
        public static string RegisterForm_InvalidTime {
            get {
                return ResourceManager.GetString("RegisterForm_InvalidTime", resourceCulture);
            }
        }
        
        
        public static string RegisterForm_Key {
            get {
                return ResourceManager.GetString("RegisterForm_Key", resourceCulture);
            }
        }
        
        
        public static string RegisterForm_KeyActive {
            get {
                return ResourceManager.GetString("RegisterForm_KeyActive", resourceCulture);
            }
        }
        
        
        public static string RegisterForm_KeyError {
            get {
                return ResourceManager.GetString("RegisterForm_KeyError", resourceCulture);
            }
        }
        
        
        public static string RegisterForm_KeyLock {
            get {
                return ResourceManager.GetString("RegisterForm_KeyLock", resourceCulture);
            }
        }
        
        
        public static string RegisterForm_OK {
            get {
                return ResourceManager.GetString("RegisterForm_OK", resourceCulture);
            }
        }
        
        
        public static string RegisterForm_State {
            get {
                return ResourceManager.GetString("RegisterForm_State", resourceCulture);
            }
        }
        
        
        public static string RegisterForm_Text {
            get {
                return ResourceManager.GetString("RegisterForm_Text", resourceCulture);
            }
        }
        
        
        public static string RegisterForm_txtError {
            get {
                return ResourceManager.GetString("RegisterForm_txtError", resourceCulture);
            }
        }
        
        
        public static string Remote_IN_Text {
            get {
                return ResourceManager.GetString("Remote_IN_Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap right1 {
            get {
                object obj = ResourceManager.GetObject("right1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap right2 {
            get {
                object obj = ResourceManager.GetObject("right2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap rightcon {
            get {
                object obj = ResourceManager.GetObject("rightcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap rightcon2 {
            get {
                object obj = ResourceManager.GetObject("rightcon2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ring {
            get {
                object obj = ResourceManager.GetObject("ring", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ring2 {
            get {
                object obj = ResourceManager.GetObject("ring2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap ring3 {
            get {
                object obj = ResourceManager.GetObject("ring3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        public static string RouterMixerControl_MixMatrix_Checked {
            get {
                return ResourceManager.GetString("RouterMixerControl_MixMatrix_Checked", resourceCulture);
            }
        }
        
        
        public static string RouterMixerControl_MixMatrix_UnChecked {
            get {
                return ResourceManager.GetString("RouterMixerControl_MixMatrix_UnChecked", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap save {
            get {
                object obj = ResourceManager.GetObject("save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap save2 {
            get {
                object obj = ResourceManager.GetObject("save2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        public static string Scence_Add {
            get {
                return ResourceManager.GetString("Scence_Add", resourceCulture);
            }
        }
        
        
        public static string Scence_Del {
            get {
                return ResourceManager.GetString("Scence_Del", resourceCulture);
            }
        }
        
        
        public static string SceneAddForm_Add_Text {
            get {
                return ResourceManager.GetString("SceneAddForm_Add_Text", resourceCulture);
            }
        }
        
        
        public static string SceneForm {
            get {
                return ResourceManager.GetString("SceneForm", resourceCulture);
            }
        }
        
        
        public static string SceneForm_Close {
            get {
                return ResourceManager.GetString("SceneForm_Close", resourceCulture);
            }
        }
        
        
        public static string SceneForm_Current {
            get {
                return ResourceManager.GetString("SceneForm_Current", resourceCulture);
            }
        }
        
        
        public static string SceneForm_Default {
            get {
                return ResourceManager.GetString("SceneForm_Default", resourceCulture);
            }
        }
        
        
        public static string SceneForm_DownloadtoLocal {
            get {
                return ResourceManager.GetString("SceneForm_DownloadtoLocal", resourceCulture);
            }
        }
        
        
        public static string SceneForm_Empty {
            get {
                return ResourceManager.GetString("SceneForm_Empty", resourceCulture);
            }
        }
        
        
        public static string SceneForm_ID {
            get {
                return ResourceManager.GetString("SceneForm_ID", resourceCulture);
            }
        }
        
        
        public static string SceneForm_LoadScene {
            get {
                return ResourceManager.GetString("SceneForm_LoadScene", resourceCulture);
            }
        }
        
        
        public static string SceneForm_ModifyName {
            get {
                return ResourceManager.GetString("SceneForm_ModifyName", resourceCulture);
            }
        }
        
        
        public static string SceneForm_NameState {
            get {
                return ResourceManager.GetString("SceneForm_NameState", resourceCulture);
            }
        }
        
        
        public static string SceneForm_Open {
            get {
                return ResourceManager.GetString("SceneForm_Open", resourceCulture);
            }
        }
        
        
        public static string SceneForm_Recover {
            get {
                return ResourceManager.GetString("SceneForm_Recover", resourceCulture);
            }
        }
        
        
        public static string SceneForm_RecoverAll {
            get {
                return ResourceManager.GetString("SceneForm_RecoverAll", resourceCulture);
            }
        }
        
        
        public static string SceneForm_ResetDefalut {
            get {
                return ResourceManager.GetString("SceneForm_ResetDefalut", resourceCulture);
            }
        }
        
        
        public static string SceneForm_SavetoScene {
            get {
                return ResourceManager.GetString("SceneForm_SavetoScene", resourceCulture);
            }
        }
        
        
        public static string SceneForm_SceneList {
            get {
                return ResourceManager.GetString("SceneForm_SceneList", resourceCulture);
            }
        }
        
        
        public static string SceneForm_SetDefault {
            get {
                return ResourceManager.GetString("SceneForm_SetDefault", resourceCulture);
            }
        }
        
        
        public static string SceneForm_SetUnDefault {
            get {
                return ResourceManager.GetString("SceneForm_SetUnDefault", resourceCulture);
            }
        }
        
        
        public static string SceneForm_UserNameEx {
            get {
                return ResourceManager.GetString("SceneForm_UserNameEx", resourceCulture);
            }
        }
        
        
        public static string SceneLoad_Failed {
            get {
                return ResourceManager.GetString("SceneLoad_Failed", resourceCulture);
            }
        }
        
        
        public static string SceneLoad_tip {
            get {
                return ResourceManager.GetString("SceneLoad_tip", resourceCulture);
            }
        }
        
        
        public static string SceneNameForm_Cancel {
            get {
                return ResourceManager.GetString("SceneNameForm_Cancel", resourceCulture);
            }
        }
        
        
        public static string SceneNameForm_Name {
            get {
                return ResourceManager.GetString("SceneNameForm_Name", resourceCulture);
            }
        }
        
        
        public static string SceneNameForm_OK {
            get {
                return ResourceManager.GetString("SceneNameForm_OK", resourceCulture);
            }
        }
        
        
        public static string SceneNameForm_Text {
            get {
                return ResourceManager.GetString("SceneNameForm_Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap sceneset1 {
            get {
                object obj = ResourceManager.GetObject("sceneset1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap sceneset2 {
            get {
                object obj = ResourceManager.GetObject("sceneset2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap sceneset3 {
            get {
                object obj = ResourceManager.GetObject("sceneset3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        public static string SceneView_List {
            get {
                return ResourceManager.GetString("SceneView_List", resourceCulture);
            }
        }
        
        
        public static string SceneView_S {
            get {
                return ResourceManager.GetString("SceneView_S", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap search {
            get {
                object obj = ResourceManager.GetObject("search", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap search_button {
            get {
                object obj = ResourceManager.GetObject("search_button", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap search_hot {
            get {
                object obj = ResourceManager.GetObject("search_hot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap search1 {
            get {
                object obj = ResourceManager.GetObject("search1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap search2 {
            get {
                object obj = ResourceManager.GetObject("search2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap search3 {
            get {
                object obj = ResourceManager.GetObject("search3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap select_nomal {
            get {
                object obj = ResourceManager.GetObject("select_nomal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap select_select {
            get {
                object obj = ResourceManager.GetObject("select_select", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap select_unable {
            get {
                object obj = ResourceManager.GetObject("select_unable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        public static string SetDefault_Text {
            get {
                return ResourceManager.GetString("SetDefault_Text", resourceCulture);
            }
        }
        
        
        public static string SetserialForm_Baud {
            get {
                return ResourceManager.GetString("SetserialForm_Baud", resourceCulture);
            }
        }
        
        
        public static string SetserialForm_Data {
            get {
                return ResourceManager.GetString("SetserialForm_Data", resourceCulture);
            }
        }
        
        
        public static string SetserialForm_FormText {
            get {
                return ResourceManager.GetString("SetserialForm_FormText", resourceCulture);
            }
        }
        
        
        public static string SetserialForm_Parity {
            get {
                return ResourceManager.GetString("SetserialForm_Parity", resourceCulture);
            }
        }
        
        
        public static string SetserialForm_ProtocalType {
            get {
                return ResourceManager.GetString("SetserialForm_ProtocalType", resourceCulture);
            }
        }
        
        
        public static string SetserialForm_Reset {
            get {
                return ResourceManager.GetString("SetserialForm_Reset", resourceCulture);
            }
        }
        
        
        public static string SetserialForm_SerialNum {
            get {
                return ResourceManager.GetString("SetserialForm_SerialNum", resourceCulture);
            }
        }
        
        
        public static string SetserialForm_SerialSave {
            get {
                return ResourceManager.GetString("SetserialForm_SerialSave", resourceCulture);
            }
        }
        
        
        public static string SetserialForm_SerialSettings {
            get {
                return ResourceManager.GetString("SetserialForm_SerialSettings", resourceCulture);
            }
        }
        
        
        public static string SetserialForm_Stop {
            get {
                return ResourceManager.GetString("SetserialForm_Stop", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap simpe_b1 {
            get {
                object obj = ResourceManager.GetObject("simpe_b1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap simpe_b2 {
            get {
                object obj = ResourceManager.GetObject("simpe_b2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap simpe_b3 {
            get {
                object obj = ResourceManager.GetObject("simpe_b3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap simpe_b4 {
            get {
                object obj = ResourceManager.GetObject("simpe_b4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap simpe_b5 {
            get {
                object obj = ResourceManager.GetObject("simpe_b5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap simpe_b6 {
            get {
                object obj = ResourceManager.GetObject("simpe_b6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap simpe_b7 {
            get {
                object obj = ResourceManager.GetObject("simpe_b7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        
        public static string Simple_Mode {
            get {
                return ResourceManager.GetString("Simple_Mode", resourceCulture);
            }
        }
        
        
        public static string SimpleAECView_Text {
            get {
                return ResourceManager.GetString("SimpleAECView_Text", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap small_black {
            get {
                object obj = ResourceManager.GetObject("small_black", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap small_black1 {
            get {
                object obj = ResourceManager.GetObject("small_black1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap small_green {
            get {
                object obj = ResourceManager.GetObject("small_green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap small_green1 {
            get {
                object obj = ResourceManager.GetObject("small_green1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap StartIcon {
            get {
                object obj = ResourceManager.GetObject("StartIcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap stop {
            get {
                object obj = ResourceManager.GetObject("stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap stop_unc {
            get {
                object obj = ResourceManager.GetObject("stop_unc", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap stop2 {
            get {
                object obj = ResourceManager.GetObject("stop2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap TEL_ADD {
            get {
                object obj = ResourceManager.GetObject("TEL_ADD", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
