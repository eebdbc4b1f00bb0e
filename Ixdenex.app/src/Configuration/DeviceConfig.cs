using System;
using System.Collections.Generic;
using System.IO;
using Ixdenex.bas.Core;
using Ixdenex.bas.Helper;

namespace Ixdenex.app.Configuration
{
    /// <summary>
    /// Company name and web site shown by the About box.
    /// </summary>
    public class CompanyInfo
    {
        public string CompanyName = "";
        public string WebSites = "";
    }

    /// <summary>
    /// The program's settings and the files beside it: SysConfig is read from Config\SysConfig.xml
    /// when first used and written back by SaveSysConfig; the remembered logins are kept per device
    /// MAC in Config\RememberPwd.xml; the company folder may hold CompanyInfo.xml, the logos and the
    /// help file.
    /// </summary>
    public static class DeviceConfig
    {
        private static readonly string SysConfigFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config\\SysConfig.xml");

        public static readonly string CompanyConfigDicFullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config\\Company");

        public static readonly string RbrPwdFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config\\RememberPwd.xml");

        public static SoftSystemConfig SysConfig = ConfigFile.ReadConfig<SoftSystemConfig>(SysConfigFileName);

        /// <summary>
        /// Null when the company folder holds no CompanyInfo.xml.
        /// </summary>
        public static CompanyInfo CompanyInfo = File.Exists(Path.Combine(CompanyConfigDicFullPath, "CompanyInfo.xml"))
            ? ConfigFile.ReadConfig<CompanyInfo>(Path.Combine(CompanyConfigDicFullPath, "CompanyInfo.xml")) : null;

        public static SerializableDictionary<string, List<SubDevice.LoginUserInfo>> RememberPwd = File.Exists(RbrPwdFileName)
            ? ConfigFile.ReadRemPwdConfig(RbrPwdFileName) : new SerializableDictionary<string, List<SubDevice.LoginUserInfo>>();

        /// <summary>
        /// Empty when the company folder holds no Help.chm.
        /// </summary>
        public static string HelpFilePath
        {
            get
            {
                string path = Path.Combine(CompanyConfigDicFullPath, "Help.chm");
                return File.Exists(path) ? path : string.Empty;
            }
        }

        public static void SaveSysConfig()
        {
            ConfigFile.SaveConfig(SysConfig, SysConfigFileName);
        }
    }
}
