using Ixdenex.bas.Configuration;

namespace Ixdenex.bas.Manager
{
    /// <summary>
    /// The channel layout of the current model, from its module settings: the analogue channel
    /// counts and the number of groups of GroupSize channels they fill.
    /// </summary>
    public class DevModel
    {
        public const int GroupSize = 8;

        public static string Name => BasicConfig.ModuleInfo.VersionName;

        public int InputTotalCount => (int)BasicConfig.ModuleInfo.InChnnNum;

        public int OutputTotalCount => (int)BasicConfig.ModuleInfo.OutChnnNum;

        public int InputGroupCount => (InputTotalCount + GroupSize - 1) / GroupSize;

        public int OutputGroupCount => (OutputTotalCount + GroupSize - 1) / GroupSize;
    }
}
