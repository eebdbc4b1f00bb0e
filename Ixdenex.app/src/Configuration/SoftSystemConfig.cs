using System.Globalization;

namespace Ixdenex.app.Configuration
{
    /// <summary>
    /// The program's own settings (language, OEM flag, what is shown or hidden, colours), kept in
    /// Config\SysConfig.xml beside the program. Colours are "r,g,b" strings.
    /// </summary>
    public class SoftSystemConfig
    {
        public string Language = "en-US";
        public bool SignleLanguage;
        public bool IsShowLanguage = true;
        public bool IsShowHelp = true;

        public bool IsOem;
        public bool IsDefName;
        public string DevMainVersion = "V1.0";
        public bool IsHideSoftwareName;
        public bool IsHideSoftwareVer;
        public bool IsHideSerialNum;
        public bool IsHideDevName;
        public bool IsSimpleMode;

        public bool IsShowInputMixer;
        public bool IsShowOutputMixer;
        public bool IsShowMixerLevel;
        public bool IsChangeMixerSize;
        public bool IsShowMixIn;
        public bool IsNotShowQicBtn;

        /// <summary>
        /// Null keeps MainView's own signal flow.
        /// </summary>
        public string MainViewConfig;

        /// <summary>
        /// Comma-separated meter scale points; null keeps the views' own scale.
        /// </summary>
        public string InMeterConf;
        public string OutMeterConf;

        public string MainColor = "31,31,31";
        public string InViewColor = "45,45,48";
        public string OutViewColor = "45,45,48";
        public string FlowViewColor = "45,45,48";
        public string DevViewColor = "32,46,59";

        /// <summary>
        /// Puts the resources in the configured language for every thread, not only the one that
        /// set its UI culture.
        /// </summary>
        public void ChangeLanuage()
        {
            Properties.Resources.Culture = new CultureInfo(Language);
        }
    }
}
