namespace Ixdenex.app.Properties {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    public partial class Resources {
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap TEL_APT {
            get {
                object obj = ResourceManager.GetObject("TEL_APT", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 自动应答 的本地化字符串。
        /// </summary>
        public static string TEL_AutoApt {
            get {
                return ResourceManager.GetString("TEL_AutoApt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 自动挂机 的本地化字符串。
        /// </summary>
        public static string TEL_AutoHandup {
            get {
                return ResourceManager.GetString("TEL_AutoHandup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap TEL_Bac {
            get {
                object obj = ResourceManager.GetObject("TEL_Bac", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 呼叫 的本地化字符串。
        /// </summary>
        public static string TEL_Call {
            get {
                return ResourceManager.GetString("TEL_Call", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap tel_call_h {
            get {
                object obj = ResourceManager.GetObject("tel_call_h", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap tel_call_r {
            get {
                object obj = ResourceManager.GetObject("tel_call_r", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap TEL_call1 {
            get {
                object obj = ResourceManager.GetObject("TEL_call1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap TEL_call2 {
            get {
                object obj = ResourceManager.GetObject("TEL_call2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap TEL_call3_1 {
            get {
                object obj = ResourceManager.GetObject("TEL_call3_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 呼入 的本地化字符串。
        /// </summary>
        public static string TEL_CallIn {
            get {
                return ResourceManager.GetString("TEL_CallIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 呼出 的本地化字符串。
        /// </summary>
        public static string TEL_CallOut {
            get {
                return ResourceManager.GetString("TEL_CallOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 会议 的本地化字符串。
        /// </summary>
        public static string TEL_Conf {
            get {
                return ResourceManager.GetString("TEL_Conf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 联系人 的本地化字符串。
        /// </summary>
        public static string TEL_Contact {
            get {
                return ResourceManager.GetString("TEL_Contact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap TEL_del {
            get {
                object obj = ResourceManager.GetObject("TEL_del", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 拨号 的本地化字符串。
        /// </summary>
        public static string TEL_Dial {
            get {
                return ResourceManager.GetString("TEL_Dial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap TEL_edit {
            get {
                object obj = ResourceManager.GetObject("TEL_edit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似于 连接NU30编解码器失败，请检查USB线是否连接成功 的本地化字符串。
        /// </summary>
        public static string TEL_ERROR_TIP {
            get {
                return ResourceManager.GetString("TEL_ERROR_TIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap TEL_HANDUP {
            get {
                object obj = ResourceManager.GetObject("TEL_HANDUP", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap TEL_KEB2 {
            get {
                object obj = ResourceManager.GetObject("TEL_KEB2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap TEL_KEYB {
            get {
                object obj = ResourceManager.GetObject("TEL_KEYB", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 记录 的本地化字符串。
        /// </summary>
        public static string TEL_Log {
            get {
                return ResourceManager.GetString("TEL_Log", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 姓名 的本地化字符串。
        /// </summary>
        public static string TEL_Name {
            get {
                return ResourceManager.GetString("TEL_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 号码 的本地化字符串。
        /// </summary>
        public static string TEL_Num {
            get {
                return ResourceManager.GetString("TEL_Num", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 TEL_offhook 的本地化字符串。
        /// </summary>
        public static string TEL_offhook {
            get {
                return ResourceManager.GetString("TEL_offhook", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 操作 的本地化字符串。
        /// </summary>
        public static string TEL_Ops {
            get {
                return ResourceManager.GetString("TEL_Ops", resourceCulture);
            }
        }

        /// <summary>
        ///   查找类似于 查询 的本地化字符串。
        /// </summary>
        public static string TEL_Search {
            get {
                return ResourceManager.GetString("TEL_Search", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 请选择记录 的本地化字符串。
        /// </summary>
        public static string TEL_SER {
            get {
                return ResourceManager.GetString("TEL_SER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 请接手柄 的本地化字符串。
        /// </summary>
        public static string Tel_String {
            get {
                return ResourceManager.GetString("Tel_String", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 不能删除本机 的本地化字符串。
        /// </summary>
        public static string TEL_Tip {
            get {
                return ResourceManager.GetString("TEL_Tip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 号码格式不正确 的本地化字符串。
        /// </summary>
        public static string TEL_Tip2 {
            get {
                return ResourceManager.GetString("TEL_Tip2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 名称格式不正确 的本地化字符串。
        /// </summary>
        public static string TEL_Tip3 {
            get {
                return ResourceManager.GetString("TEL_Tip3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 已添加该记录  的本地化字符串。
        /// </summary>
        public static string TEL_Tip4 {
            get {
                return ResourceManager.GetString("TEL_Tip4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于  当前文本框仅仅能输入数字与国内通讯号所需要的"#"或"*". 的本地化字符串。
        /// </summary>
        public static string TEL_Tip5 {
            get {
                return ResourceManager.GetString("TEL_Tip5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 电话备份 的本地化字符串。
        /// </summary>
        public static string TEL_Title {
            get {
                return ResourceManager.GetString("TEL_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 未知姓名 的本地化字符串。
        /// </summary>
        public static string TEL_UNKnowName {
            get {
                return ResourceManager.GetString("TEL_UNKnowName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 未知号码 的本地化字符串。
        /// </summary>
        public static string TEL_UNKnowNum {
            get {
                return ResourceManager.GetString("TEL_UNKnowNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ThumbBottom {
            get {
                object obj = ResourceManager.GetObject("ThumbBottom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ThumbMiddle {
            get {
                object obj = ResourceManager.GetObject("ThumbMiddle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ThumbSpanBottom {
            get {
                object obj = ResourceManager.GetObject("ThumbSpanBottom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ThumbSpanTop {
            get {
                object obj = ResourceManager.GetObject("ThumbSpanTop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap ThumbTop {
            get {
                object obj = ResourceManager.GetObject("ThumbTop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap titlebkg {
            get {
                object obj = ResourceManager.GetObject("titlebkg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap top {
            get {
                object obj = ResourceManager.GetObject("top", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap trabkg3 {
            get {
                object obj = ResourceManager.GetObject("trabkg3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap Track_HorizontalBtn {
            get {
                object obj = ResourceManager.GetObject("Track_HorizontalBtn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap Track_VerticalBtn {
            get {
                object obj = ResourceManager.GetObject("Track_VerticalBtn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap Track_VerticalBtn_Chan {
            get {
                object obj = ResourceManager.GetObject("Track_VerticalBtn_Chan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap trager1 {
            get {
                object obj = ResourceManager.GetObject("trager1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap trager2 {
            get {
                object obj = ResourceManager.GetObject("trager2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap txtbkg {
            get {
                object obj = ResourceManager.GetObject("txtbkg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap txtbkg2 {
            get {
                object obj = ResourceManager.GetObject("txtbkg2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap txtbkg3 {
            get {
                object obj = ResourceManager.GetObject("txtbkg3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap UNCheckedBackPic {
            get {
                object obj = ResourceManager.GetObject("UNCheckedBackPic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 混音矩阵 的本地化字符串。
        /// </summary>
        public static string UnCheckedRouterMixerControl_MixMatrix {
            get {
                return ResourceManager.GetString("UnCheckedRouterMixerControl_MixMatrix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap UNEnabledBackPic {
            get {
                object obj = ResourceManager.GetObject("UNEnabledBackPic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap unlock {
            get {
                object obj = ResourceManager.GetObject("unlock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap up {
            get {
                object obj = ResourceManager.GetObject("up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap uparrow {
            get {
                object obj = ResourceManager.GetObject("uparrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap upcon {
            get {
                object obj = ResourceManager.GetObject("upcon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap upcon2 {
            get {
                object obj = ResourceManager.GetObject("upcon2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 因为网络原因升级失败 的本地化字符串。
        /// </summary>
        public static string Upgrade_Failed {
            get {
                return ResourceManager.GetString("Upgrade_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 升级包非法 的本地化字符串。
        /// </summary>
        public static string Upgrade_Invaild {
            get {
                return ResourceManager.GetString("Upgrade_Invaild", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 升级中请勿关闭窗口 的本地化字符串。
        /// </summary>
        public static string Upgrating_tip {
            get {
                return ResourceManager.GetString("Upgrating_tip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_0012 {
            get {
                object obj = ResourceManager.GetObject("USB_0012", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_0013 {
            get {
                object obj = ResourceManager.GetObject("USB_0013", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_03 {
            get {
                object obj = ResourceManager.GetObject("USB_03", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_03_ {
            get {
                object obj = ResourceManager.GetObject("USB_03_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_03_1 {
            get {
                object obj = ResourceManager.GetObject("USB_03_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_031 {
            get {
                object obj = ResourceManager.GetObject("USB_031", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_0311 {
            get {
                object obj = ResourceManager.GetObject("USB_0311", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_032 {
            get {
                object obj = ResourceManager.GetObject("USB_032", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_040 {
            get {
                object obj = ResourceManager.GetObject("USB_040", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_07 {
            get {
                object obj = ResourceManager.GetObject("USB_07", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_09 {
            get {
                object obj = ResourceManager.GetObject("USB_09", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_091 {
            get {
                object obj = ResourceManager.GetObject("USB_091", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_11 {
            get {
                object obj = ResourceManager.GetObject("USB_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_12_ {
            get {
                object obj = ResourceManager.GetObject("USB_12_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_124 {
            get {
                object obj = ResourceManager.GetObject("USB_124", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_13_ {
            get {
                object obj = ResourceManager.GetObject("USB_13_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_131 {
            get {
                object obj = ResourceManager.GetObject("USB_131", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_19 {
            get {
                object obj = ResourceManager.GetObject("USB_19", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_23 {
            get {
                object obj = ResourceManager.GetObject("USB_23", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_25 {
            get {
                object obj = ResourceManager.GetObject("USB_25", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_27 {
            get {
                object obj = ResourceManager.GetObject("USB_27", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_32 {
            get {
                object obj = ResourceManager.GetObject("USB_32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_33 {
            get {
                object obj = ResourceManager.GetObject("USB_33", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_34 {
            get {
                object obj = ResourceManager.GetObject("USB_34", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_341 {
            get {
                object obj = ResourceManager.GetObject("USB_341", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 自动播放 的本地化字符串。
        /// </summary>
        public static string USB_AutoPlay {
            get {
                return ResourceManager.GetString("USB_AutoPlay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 自动录音 的本地化字符串。
        /// </summary>
        public static string USB_AutoRec {
            get {
                return ResourceManager.GetString("USB_AutoRec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_B {
            get {
                object obj = ResourceManager.GetObject("USB_B", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_BA {
            get {
                object obj = ResourceManager.GetObject("USB_BA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_cidai {
            get {
                object obj = ResourceManager.GetObject("USB_cidai", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_cidai2 {
            get {
                object obj = ResourceManager.GetObject("USB_cidai2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap usb_con {
            get {
                object obj = ResourceManager.GetObject("usb_con", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 其他设置 的本地化字符串。
        /// </summary>
        public static string USB_Config {
            get {
                return ResourceManager.GetString("USB_Config", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap usb_dis {
            get {
                object obj = ResourceManager.GetObject("usb_dis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 磁濣已滿，無法再錄音 的本地化字符串。
        /// </summary>
        public static string USB_FullTip {
            get {
                return ResourceManager.GetString("USB_FullTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_mute {
            get {
                object obj = ResourceManager.GetObject("USB_mute", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_Next_Down {
            get {
                object obj = ResourceManager.GetObject("USB_Next_Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_Next_Up {
            get {
                object obj = ResourceManager.GetObject("USB_Next_Up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_Pause_Down {
            get {
                object obj = ResourceManager.GetObject("USB_Pause_Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_Pause_Up {
            get {
                object obj = ResourceManager.GetObject("USB_Pause_Up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_Play_Down {
            get {
                object obj = ResourceManager.GetObject("USB_Play_Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_Play_Up {
            get {
                object obj = ResourceManager.GetObject("USB_Play_Up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_Pre_Up {
            get {
                object obj = ResourceManager.GetObject("USB_Pre_Up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_Rec_Down {
            get {
                object obj = ResourceManager.GetObject("USB_Rec_Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_Rec_Pre {
            get {
                object obj = ResourceManager.GetObject("USB_Rec_Pre", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_Rec_Up {
            get {
                object obj = ResourceManager.GetObject("USB_Rec_Up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 切换 USB 模拟通道为录音模式 的本地化字符串。
        /// </summary>
        public static string USB_ROnlyTip {
            get {
                return ResourceManager.GetString("USB_ROnlyTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_Stop_Down {
            get {
                object obj = ResourceManager.GetObject("USB_Stop_Down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_Stop_Up {
            get {
                object obj = ResourceManager.GetObject("USB_Stop_Up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 USB模拟数码机不支持该状态下的录音操作,请插入NU30连接PC后再进行操作 的本地化字符串。
        /// </summary>
        public static string USB_UnSupportTip {
            get {
                return ResourceManager.GetString("USB_UnSupportTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_VOL {
            get {
                object obj = ResourceManager.GetObject("USB_VOL", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_VOL2 {
            get {
                object obj = ResourceManager.GetObject("USB_VOL2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_VOLS {
            get {
                object obj = ResourceManager.GetObject("USB_VOLS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB_VOLS2 {
            get {
                object obj = ResourceManager.GetObject("USB_VOLS2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB2_033 {
            get {
                object obj = ResourceManager.GetObject("USB2_033", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB2_034 {
            get {
                object obj = ResourceManager.GetObject("USB2_034", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB2_035 {
            get {
                object obj = ResourceManager.GetObject("USB2_035", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB2_040 {
            get {
                object obj = ResourceManager.GetObject("USB2_040", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB2_07 {
            get {
                object obj = ResourceManager.GetObject("USB2_07", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB2_07_ {
            get {
                object obj = ResourceManager.GetObject("USB2_07_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB2_071 {
            get {
                object obj = ResourceManager.GetObject("USB2_071", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB2_09 {
            get {
                object obj = ResourceManager.GetObject("USB2_09", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB2_09_ {
            get {
                object obj = ResourceManager.GetObject("USB2_09_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB2_091 {
            get {
                object obj = ResourceManager.GetObject("USB2_091", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB2_11 {
            get {
                object obj = ResourceManager.GetObject("USB2_11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB2_11_ {
            get {
                object obj = ResourceManager.GetObject("USB2_11_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USB2_88 {
            get {
                object obj = ResourceManager.GetObject("USB2_88", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap usbbtn1 {
            get {
                object obj = ResourceManager.GetObject("usbbtn1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap usbbtn2 {
            get {
                object obj = ResourceManager.GetObject("usbbtn2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap usbbtn3 {
            get {
                object obj = ResourceManager.GetObject("usbbtn3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap usbbtn4 {
            get {
                object obj = ResourceManager.GetObject("usbbtn4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 录音文件 的本地化字符串。
        /// </summary>
        public static string USBFORM_FileName {
            get {
                return ResourceManager.GetString("USBFORM_FileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 确定删除该文件么？ 的本地化字符串。
        /// </summary>
        public static string USBFORM_ISDEL {
            get {
                return ResourceManager.GetString("USBFORM_ISDEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 文件播放 的本地化字符串。
        /// </summary>
        public static string USBFORM_START {
            get {
                return ResourceManager.GetString("USBFORM_START", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap USBPlay {
            get {
                object obj = ResourceManager.GetObject("USBPlay", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap userchg {
            get {
                object obj = ResourceManager.GetObject("userchg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   查找类似于 用户管理 的本地化字符串。
        /// </summary>
        public static string UserForm {
            get {
                return ResourceManager.GetString("UserForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 添加 的本地化字符串。
        /// </summary>
        public static string UserForm_Add {
            get {
                return ResourceManager.GetString("UserForm_Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 系统管理员 的本地化字符串。
        /// </summary>
        public static string UserForm_Admin {
            get {
                return ResourceManager.GetString("UserForm_Admin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 普通用户 的本地化字符串。
        /// </summary>
        public static string UserForm_CommonUser {
            get {
                return ResourceManager.GetString("UserForm_CommonUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 当前登录用户 的本地化字符串。
        /// </summary>
        public static string UserForm_CurrentUser {
            get {
                return ResourceManager.GetString("UserForm_CurrentUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 删除 的本地化字符串。
        /// </summary>
        public static string UserForm_Delete {
            get {
                return ResourceManager.GetString("UserForm_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 设计员 的本地化字符串。
        /// </summary>
        public static string UserForm_Designer {
            get {
                return ResourceManager.GetString("UserForm_Designer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 退出 的本地化字符串。
        /// </summary>
        public static string UserForm_Exit {
            get {
                return ResourceManager.GetString("UserForm_Exit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 编号 的本地化字符串。
        /// </summary>
        public static string UserForm_ListviewID {
            get {
                return ResourceManager.GetString("UserForm_ListviewID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 类别 的本地化字符串。
        /// </summary>
        public static string UserForm_ListviewType {
            get {
                return ResourceManager.GetString("UserForm_ListviewType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 用户名 的本地化字符串。
        /// </summary>
        public static string UserForm_ListviewUser {
            get {
                return ResourceManager.GetString("UserForm_ListviewUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 修改 的本地化字符串。
        /// </summary>
        public static string UserForm_Modify {
            get {
                return ResourceManager.GetString("UserForm_Modify", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 修改成功 的本地化字符串。
        /// </summary>
        public static string UserForm_ModifySuccess {
            get {
                return ResourceManager.GetString("UserForm_ModifySuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 操作员 的本地化字符串。
        /// </summary>
        public static string UserForm_Operator {
            get {
                return ResourceManager.GetString("UserForm_Operator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 密码错误 的本地化字符串。
        /// </summary>
        public static string UserForm_PassWordError {
            get {
                return ResourceManager.GetString("UserForm_PassWordError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 密码 的本地化字符串。
        /// </summary>
        public static string UserForm_Pwd {
            get {
                return ResourceManager.GetString("UserForm_Pwd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 密码长度得在4-32位之间 的本地化字符串。
        /// </summary>
        public static string UserForm_PwdOutOfLenth {
            get {
                return ResourceManager.GetString("UserForm_PwdOutOfLenth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 请选择用户 的本地化字符串。
        /// </summary>
        public static string UserForm_SelectUser {
            get {
                return ResourceManager.GetString("UserForm_SelectUser", resourceCulture);
            }
        }
        
        public static string UserForm_UserName {
            get {
                return ResourceManager.GetString("UserForm_UserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 用户名或密码不能为空 的本地化字符串。
        /// </summary>
        public static string UserForm_UserNameorPassWordIsNull {
            get {
                return ResourceManager.GetString("UserForm_UserNameorPassWordIsNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 用户名长度得在4-20位之间 的本地化字符串。
        /// </summary>
        public static string UserForm_UserNameOutOfLenth {
            get {
                return ResourceManager.GetString("UserForm_UserNameOutOfLenth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 用户类型 的本地化字符串。
        /// </summary>
        public static string UserForm_UserType {
            get {
                return ResourceManager.GetString("UserForm_UserType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 观察员 的本地化字符串。
        /// </summary>
        public static string UserForm_Viewer {
            get {
                return ResourceManager.GetString("UserForm_Viewer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap V1 {
            get {
                object obj = ResourceManager.GetObject("V1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap V2 {
            get {
                object obj = ResourceManager.GetObject("V2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap V3 {
            get {
                object obj = ResourceManager.GetObject("V3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap V4 {
            get {
                object obj = ResourceManager.GetObject("V4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap view_delay_bg {
            get {
                object obj = ResourceManager.GetObject("view_delay_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap view_delay_bg1 {
            get {
                object obj = ResourceManager.GetObject("view_delay_bg1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap view_output_invert_bg {
            get {
                object obj = ResourceManager.GetObject("view_output_invert_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap view_output_invert_bg1 {
            get {
                object obj = ResourceManager.GetObject("view_output_invert_bg1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap view_output_mute_bg {
            get {
                object obj = ResourceManager.GetObject("view_output_mute_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap view_output_mute_bg1 {
            get {
                object obj = ResourceManager.GetObject("view_output_mute_bg1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 System.Drawing.Bitmap 的 Bitmap 类型的本地化资源。
        /// </summary>
        public static System.Drawing.Bitmap viewbkg {
            get {
                object obj = ResourceManager.GetObject("viewbkg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找类似于 语音净化 的本地化字符串。
        /// </summary>
        public static string VoiceForm {
            get {
                return ResourceManager.GetString("VoiceForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 增大线宽 的本地化字符串。
        /// </summary>
        public static string VoiceForm_AperBig {
            get {
                return ResourceManager.GetString("VoiceForm_AperBig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 减少线宽 的本地化字符串。
        /// </summary>
        public static string VoiceForm_AperSmall {
            get {
                return ResourceManager.GetString("VoiceForm_AperSmall", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 自动跟踪 的本地化字符串。
        /// </summary>
        public static string VoiceForm_AutoTrace {
            get {
                return ResourceManager.GetString("VoiceForm_AutoTrace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似于 带宽预设 的本地化字符串。
        /// </summary>
        public static string VoiceForm_BandPreset {
            get {
                return ResourceManager.GetString("VoiceForm_BandPreset", resourceCulture);
            }
        }
    }
}
