/*
 * Loads and holds the program's global configuration through a private singleton that is built
 * lazily and reached through static members. The first read of any member that goes through
 * Instanc runs Init. Init reads the module config from Config\mod.xml, or builds an 8-in/8-out
 * default if that file is missing. It then adjusts the selected model's channel counts and Dante
 * flags, loads six topology files and makes the second one (dsp_1616.xml) current. ModuleConfig
 * picks the active VersionModuleInfo from VersionCfgs by matching SoftVersion, and DspConfig turns
 * comma-separated XML attributes into int arrays as they are set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ixdenex.bas.Helper;
using System.Xml.Serialization;
using System.Windows.Forms;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;

namespace Ixdenex.bas.Configuration
{
    /// <summary>
    /// Static facade over one private instance. DspConfigs, ModuleConfig, TopoConfigs, ModuleInfo
    /// and SaveModuleConfig all go through Instanc, so whichever is touched first triggers loading.
    /// CurTopoConfig is a plain static property that does not go through Instanc, so it stays null
    /// until some other member has caused Init to run.
    /// </summary>
    public class BasicConfig
    {
        static BasicConfig instanc;
        /// <summary>
        /// Private so that only Init creates the instance.
        /// </summary>
        private BasicConfig()
        {
        }
        /// <summary>
        /// The first read calls Init, which fills instanc. Later reads return the same object.
        /// </summary>
        private static BasicConfig Instanc
        {
            get
            {
                if (instanc == null)
                    Init();
                return instanc;
            }
            set { instanc = value; }
        }

        /// <summary>
        /// 全局配置下的拓扑类型集合，默认的拓扑集合为Dsp黄金1616.
        /// </summary>
        List<TopoConfig> topoConfigs { get; set; } = new List<TopoConfig>();


        /// <summary>
        /// Fixed at 16 and not read from any configuration file.
        /// </summary>
        public static int MaxChannelCount
        {
            get { return 16; }
        }

        /// <summary>
        /// Fixed at 64, independent of the loaded model.
        /// </summary>
        public static int MaxDanteChannelCount
        {
            get { return 64; }
        }

        /// <summary>
        /// 全局配置下的dsp配置名称，一般与HOST UI软件版本一致.
        /// </summary>
        List<DspConfig> dspConfigs { get; set; }
        public static List<DspConfig> DspConfigs
        {
            // Init never assigns dspConfigs, so this returns null until a caller sets it.
            get { return Instanc.dspConfigs; }
            set { Instanc.dspConfigs = value; }
        }
        /// <summary>
        /// Reading this property loads the configuration first if that has not happened yet.
        /// </summary>
        public static ModuleConfig ModuleConfig => Instanc.moduleConfig;

        /// <summary>
        /// 全局配置下的版本配置，包含编译模块信息
        /// </summary>
        ModuleConfig moduleConfig { get; set; }

        /// <summary>
        /// 全局配置下的拓扑配置集合，程序会根据 ModuleConfig中的SoftVersion进行查询当前拓扑类型.
        /// </summary>
        public static List<TopoConfig> TopoConfigs => Instanc.topoConfigs;

        /// <summary>
        /// 查询当前列表中的拓扑类型.
        /// </summary>
        public static TopoConfig CurTopoConfig { get; set; }

        static string ModuleConfigFileName
        {
            get
            {
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Config\mod.xml");
            }
        }

        static string DspConfigFileName
        {
            get
            {
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"config\dsp.xml");
            }
        }
        /// <summary>
        /// 获取当前版本型号
        /// </summary>
        public static VersionModuleInfo ModuleInfo
        {
            // Delegates to ModuleConfig.ModuleInfo, which looks the model up in VersionCfgs by
            // SoftVersion. The result is null when no entry matches.
            get { return ModuleConfig.ModuleInfo; }
            set
            {
                // Only a model that differs by VersionModuleInfo.Equals changes the current model
                // and SoftVersion and raises SoftVersionChanged.
                ModuleConfig.ModuleInfo = value;
            }
        }

        /// <summary>
        /// 保存SoftVersion
        /// </summary>
        public static void SaveModuleConfig()
        {
            // Writes only the module config, including SoftVersion and VersionCfgs, to
            // Config\mod.xml under the application directory. Topology and DSP lists are not saved
            // here.
            ConfigFile.SaveConfig(Instanc.moduleConfig, ModuleConfigFileName);
        }

        /// <summary>
        /// Runs once per instance, from the Instanc getter. The steps must run in order: module
        /// config first, then topologies, then the choice of the current topology.
        /// </summary>
        private static void Init()
        {
            instanc = new BasicConfig();

            // The order of these six paths fixes each topology's index in TopoConfigs. Init picks
            // index 1, the dsp_1616.xml entry, as CurTopoConfig, so inserting a path before it
            // changes the default topology.
            TopoConfigFileNames.Add(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Config\Dsp\dsp.xml"));
            TopoConfigFileNames.Add(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Config\Dsp\dsp_1616.xml"));
            TopoConfigFileNames.Add(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Config\Dsp\dsp_1616_old.xml"));
            TopoConfigFileNames.Add(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Config\Dsp\dsp_afc.xml"));
            TopoConfigFileNames.Add(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Config\Dsp\dsp_eq.xml"));
            TopoConfigFileNames.Add(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Config\Dsp\dsp_1616_old_eq.xml"));

            // With no file on disk a default is built in memory instead. That default is not
            // written back unless SaveModuleConfig is called.
            if (File.Exists(ModuleConfigFileName))
            {
                instanc.moduleConfig = ConfigFile.ReadConfig<ModuleConfig>(ModuleConfigFileName);
                // ModuleInfo here performs the SoftVersion lookup. If no VersionCfgs entry
                // matches, it is null and every adjustment below is skipped.
                if (instanc.moduleConfig.ModuleInfo != null && instanc.moduleConfig.ModuleInfo.IsHaveDante)
                {
                    if (!instanc.moduleConfig.ModuleInfo.IsHaveDoubleDsp)   //非 1616 需要去查询 dante通道数
                    {
                        // Example: a Dante model without double DSP that has InChnnNum 8 and
                        // OutChnnNum 16 is marked IsUnNormal and both counts become 16. With 16 in
                        // and 16 out it is marked normal and left unchanged.
                        if (instanc.moduleConfig.ModuleInfo.InChnnNum < 16 || instanc.moduleConfig.ModuleInfo.OutChnnNum < 16)
                        {
                            instanc.moduleConfig.ModuleInfo.IsUnNormal = true;
                            instanc.moduleConfig.ModuleInfo.InChnnNum = 16;
                            instanc.moduleConfig.ModuleInfo.OutChnnNum = 16;
                        }
                        else
                        {
                            instanc.moduleConfig.ModuleInfo.IsUnNormal = false;
                        }

                    }
                }
                // IsDante1616 is recomputed on every load, since it is XmlIgnore. It is true only
                // for Dante with double DSP and no TEL. For example, Dante with double DSP and TEL
                // gives false.
                if (instanc.moduleConfig.ModuleInfo != null && instanc.moduleConfig.ModuleInfo.IsHaveDante && (instanc.moduleConfig.ModuleInfo.IsHaveDoubleDsp && !instanc.moduleConfig.ModuleInfo.IsHaveTEL))
                {
                    instanc.moduleConfig.ModuleInfo.IsDante1616 = true;
                }
                else if (instanc.moduleConfig.ModuleInfo != null)
                {
                    instanc.moduleConfig.ModuleInfo.IsDante1616 = false;
                }

            }
            else
            {
                // Builds a single 8×8 model with AFC and auto mixer on port 5060.
                instanc.moduleConfig = new ModuleConfig();

                VersionModuleInfo versionModuleInfo = new VersionModuleInfo();
                instanc.moduleConfig.VersionCfgs = new List<VersionModuleInfo>();

                versionModuleInfo.InChnnNum = 8;
                versionModuleInfo.OutChnnNum = 8;
                versionModuleInfo.Port = 5060;
                versionModuleInfo.IsHaveAFC = true;
                versionModuleInfo.IsHaveAutoMixer = true;
                versionModuleInfo.VersionName = "Ixdenex 88S";
                // Setting SoftVersion to the model's name is what lets the ModuleInfo lookup find
                // this entry later.
                instanc.moduleConfig.SoftVersion = versionModuleInfo.VersionName;
                instanc.moduleConfig.VersionCfgs.Add(versionModuleInfo);
            }
            // Each topology file is read in list order and appended, so TopoConfigs keeps the same
            // indexes as TopoConfigFileNames.
            for (int i = 0; i < TopoConfigFileNames.Count; i++)
            {
                instanc.topoConfigs.Add(ConfigFile.ReadConfig<TopoConfig>(TopoConfigFileNames[i]));
            }
            //默认选择1616的拓扑类型
            CurTopoConfig = instanc.topoConfigs[1];

        }

        /// <summary>
        /// Filled only by Init. Its positions match those of TopoConfigs.
        /// </summary>
        static List<string> TopoConfigFileNames = new List<string>();
    }
    /// <summary>
    /// 编译DSP配置类型.
    /// </summary>
    public class DspConfig
    {
        string compileIndexs;
        string inNums;
        /// <summary>
        /// DSP编译模块名称
        /// </summary>
        [XmlAttribute]
        public string DspName { get; set; }
        /// <summary>
        /// DSP编译模块类型
        /// </summary>
        [XmlAttribute]
        public string DspType { get; set; }
        /// <summary>
        /// DSP编译型号标记，用于编译包生成型号区分
        /// </summary>
        [XmlAttribute]
        public int CompileType { get; set; }
        /// <summary>
        /// DSP编译模块索引
        /// </summary>
        [XmlAttribute]
        public string CompileIndexs
        {
            // Returns the raw attribute text. The parsed form is in CompileIndex.
            get
            {
                return compileIndexs;
            }
            set
            {
                // The text is kept as given and CompileIndex is rebuilt on every set, so the two
                // stay in step, including during XML deserialization.
                compileIndexs = value;
                // Empty entries are dropped. For example, "1,,3," gives {1, 3}. A null value
                // throws on Split, and a non-numeric entry makes Convert.ToInt32 throw.
                var tmp = compileIndexs.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                // Convert.ToInt32 accepts surrounding spaces, so "0, 2" gives {0, 2}.
                CompileIndex = tmp.Select(i => Convert.ToInt32(i)).ToArray();
            }
        }
        /// <summary>
        /// DSP输入编号
        /// </summary>
        [XmlAttribute]
        public string InNums
        {
            get
            {
                return inNums;
            }
            set
            {
                // The text is parsed the same way as CompileIndexs. For example, "4,5" gives InNum
                // {4, 5}.
                inNums = value;
                var tmp = inNums.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                InNum = tmp.Select(i => Convert.ToInt32(i)).ToArray();
            }
        }

        /// <summary>
        /// 编译模块索引数组
        /// </summary>
        [XmlIgnore]
        public int[] CompileIndex { get; private set; }
        /// <summary>
        /// Filled only by the InNums setter. It is null until InNums has been assigned.
        /// </summary>
        [XmlIgnore]
        public int[] InNum { get; private set; }
        /// <summary>
        /// Utility自定义属性
        /// </summary>
        [XmlArray("Propertys")]
        public List<PropertyValue> CustomPropertys { get; set; }
    }
    /// <summary>
    /// Utility自定义属性
    /// </summary>
    public class PropertyValue
    {
        /// <summary>
        /// Public and parameterless so that XmlSerializer can create instances while reading the
        /// Propertys list.
        /// </summary>
        public PropertyValue()
        {
        }

        /// <summary>
        /// Convenience constructor that sets Name and Value in one step.
        /// </summary>
        public PropertyValue(string name, string value)
        {
            this.Name = name;
            this.Value = value;
        }

        /// <summary>
        /// Name and Value are both stored as XML attributes of each list element.
        /// </summary>
        [XmlAttribute]
        public string Name { get; set; }
        [XmlAttribute]
        public string Value { get; set; }

    }
    /// <summary>
    /// 模块配置，设置软件版本.
    /// </summary>
    public class ModuleConfig
    {
        /// <summary>
        /// Caches the model found by the ModuleInfo getter, or the one assigned through its setter.
        /// </summary>
        private VersionModuleInfo currentModuleInfo;
        /// <summary>
        /// Raised only by the ModuleInfo setter, after currentModuleInfo and SoftVersion have both
        /// been updated.
        /// </summary>
        public event EventHandler SoftVersionChanged;

        /// <summary>
        /// 硬件版本名称
        /// </summary>
        public string SoftVersion
        {
            // Setting this directly does not raise SoftVersionChanged. Once ModuleInfo has cached
            // a model, the setting does not change which model is returned.
            get;
            set;
        }
        /// <summary>
        /// 当前登录的机器型号
        /// </summary>
        [XmlIgnore]
        public VersionModuleInfo ModuleInfo
        {
            get
            {
                // A match is cached, but a null result is not, so failed lookups are repeated on
                // each read. Names are compared without regard to case, and the first match wins
                // when names repeat.
                if (currentModuleInfo == null)
                    currentModuleInfo = VersionCfgs.FirstOrDefault(v => string.Compare(v.VersionName, SoftVersion, StringComparison.OrdinalIgnoreCase) == 0);
                return currentModuleInfo;
            }
            set
            {
                // The static Equals treats two nulls as equal and otherwise uses
                // VersionModuleInfo.Equals. An equal but distinct object is ignored: the stored
                // reference is kept and no event is raised.
                if (!Equals(currentModuleInfo, value))
                {
                    currentModuleInfo = value;
                    // Clearing the model sets SoftVersion to an empty string.
                    SoftVersion = currentModuleInfo == null ? string.Empty : currentModuleInfo.VersionName;
                    EventHelper.RaiseNetEvent(SoftVersionChanged, this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Where device search and network configuration are sent (to the configured port plus
        /// one): the devices' multicast group, or one device's own address.
        /// </summary>
        public string MultIp { get; set; } = "230.0.0.11";

        /// <summary>
        /// 机器版本列表
        /// </summary>
        public List<VersionModuleInfo> VersionCfgs
        {
            // The candidate models that ModuleInfo searches.
            get;
            set;
        }
    }
    /// <summary>
    /// 不同版本详细配置信息
    /// </summary>
    public class VersionModuleInfo
    {
        /// <summary>
        /// 版本名称
        /// </summary>
        [XmlAttribute]
        public string VersionName
        {
            get;
            set;
        }

        /// <summary>
        /// 模拟输入通道数
        /// </summary>
        [XmlAttribute]
        public uint InChnnNum
        {
            // Init raises this to 16 for Dante models without double DSP when either count is
            // below 16.
            get;
            set;
        }
        /// <summary>
        /// 模拟输出通道数
        /// </summary>
        [XmlAttribute]
        public uint OutChnnNum
        {
            get;
            set;
        }
        /// <summary>
        /// 数字输入通道数
        /// </summary>
        [XmlAttribute]
        public uint InDigitChnNum
        {
            get;
            set;
        }
        /// <summary>
        /// 数字输出通道数
        /// </summary>
        [XmlAttribute]
        public uint OutDigitChnNum
        {
            get;
            set;
        }
        /// <summary>
        /// 支持混音器模式
        /// </summary>
        [XmlAttribute]
        public bool IsHaveAutoMixer { get; set; }
        /// <summary>
        /// 支持SPL监听
        /// </summary>
        [XmlAttribute]
        public bool IsHaveSPL { get; set; }
        /// <summary>
        /// 是否为非标准通道数
        /// </summary>
        [XmlAttribute]
        public bool IsUnNormal { get; set; }
        /// <summary>
        /// 版本是否带压限器
        /// </summary>
        [XmlAttribute]
        public bool IsHaveDuck { get; set; }
        /// <summary>
        /// 版本是否带回音消除
        /// </summary>
        [XmlAttribute]
        public bool IsHaveAFC { get; set; }
        /// <summary>
        /// 版本是否带扩展回消器
        /// </summary>
        [XmlAttribute]
        public bool IsHaveNewAFC { get; set; }
        /// <summary>
        /// 版本是否带AEC
        /// </summary>
        [XmlAttribute]
        public bool IsHaveAEC { get; set; }
        /// <summary>
        /// 版本是否带呼啸抑制器
        /// </summary>
        [XmlAttribute]
        public bool IsHaveANS { get; set; }
        /// <summary>
        /// 版本是否带usb
        /// </summary>
        [XmlAttribute]
        public bool IsHaveUSB { get; set; }
        /// <summary>
        /// 版本是否带双声道usb
        /// </summary>
        [XmlAttribute]
        public bool IsHaveUsbStereo { get; set; }
        /// <summary>
        /// 版本是否复用电话线接口
        /// </summary>
        [XmlAttribute]
        public bool IsHaveTEL { get; set; }
        /// <summary>
        /// 版本是否带电源时序
        /// </summary>
        [XmlAttribute]
        public bool IsHavePower { get; set; }
        /// <summary>
        /// 版本是否带dante
        /// </summary>
        [XmlAttribute]
        public bool IsHaveDante { get; set; }
        /// <summary>
        /// 版本是否带dsp双芯片,1616
        /// </summary>
        [XmlAttribute]
        public bool IsHaveDoubleDsp { get; set; }
        /// <summary>
        /// 版本是否是64路Dante
        /// </summary>
        [XmlAttribute]
        public bool IsDante64 { get; set; }
        /// <summary>
        /// 当前版本使用的拓扑名称
        /// </summary>
        [XmlAttribute]
        public string TopoName { get; set; }

        public override bool Equals(object obj)
        {
            // Requires the exact type, so an object of a derived type never compares equal.
            if (obj != null && obj.GetType() == typeof(VersionModuleInfo))
            {
                VersionModuleInfo st = obj as VersionModuleInfo;
                // Port, TopoKey, IsRec, IsUnNormal, IsHaveNewAFC, IsHaveDoubleDsp, IsDante64 and
                // IsDante1616 do not take part in this comparison.
                return VersionName == st.VersionName &&
                    InChnnNum == st.InChnnNum &&
                    OutChnnNum == st.OutChnnNum &&
                    InDigitChnNum == st.InDigitChnNum &&
                    OutDigitChnNum == st.OutDigitChnNum &&
                    IsHaveAEC == st.IsHaveAEC &&
                    IsHaveAFC == st.IsHaveAFC &&
                    IsHaveANS == st.IsHaveANS &&
                    IsHaveUSB == st.IsHaveUSB &&
                    IsHaveUsbStereo == st.IsHaveUsbStereo &&
                    IsHaveTEL == st.IsHaveTEL &&
                    IsHaveDante == st.IsHaveDante &&
                    IsHaveAutoMixer == st.IsHaveAutoMixer &&
                    IsHaveDuck == st.IsHaveDuck &&
                    IsHaveSPL == st.IsHaveSPL &&
                    IsHavePower == st.IsHavePower &&
                    TopoName == st.TopoName &&
                    TopoType == st.TopoType;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Every field hashed here also takes part in Equals, so equal objects get equal
            // hashes. The digital channel counts and IsHaveUsbStereo are compared but not hashed.
            return VersionName.GetHashCode() ^ InChnnNum.GetHashCode() ^ OutChnnNum.GetHashCode()
                ^ IsHaveAEC.GetHashCode()
                ^ IsHaveAFC.GetHashCode()
                ^ IsHaveANS.GetHashCode()
                ^ IsHaveUSB.GetHashCode()
                ^ IsHaveTEL.GetHashCode()
                ^ IsHaveDante.GetHashCode()
                ^ IsHavePower.GetHashCode()
                ^ IsHaveDuck.GetHashCode()
                ^ IsHaveSPL.GetHashCode()
                ^ IsHaveAutoMixer.GetHashCode()
                ^ TopoName.GetHashCode()
                ^ TopoType.GetHashCode();
        }
        /// <summary>
        /// 当前版本使用的端口号
        /// </summary>
        [XmlAttribute]
        public int Port { get; set; } = 5060;
        /// <summary>
        /// 当前版本使用的拓扑索引
        /// </summary>
        [XmlAttribute]
        public uint TopoKey { get; set; }
        /// <summary>
        /// 当前版本使用的拓扑类型
        /// </summary>
        [XmlAttribute]
        public string TopoType { get; set; }
        /// <summary>
        /// 版本是否带录音功能
        /// </summary>
        [XmlAttribute]
        public bool IsRec { get; set; }

        /// <summary>
        /// 硬件黄金拓扑1616
        /// </summary>
        [XmlIgnore]
        public bool IsDante1616 { get; set; }
    }
}
