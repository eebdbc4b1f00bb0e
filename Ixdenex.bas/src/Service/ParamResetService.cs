using System.Collections.Generic;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.Service
{
    /// <summary>
    /// Keeps the default parameters of the loaded topology (read from its default layout file),
    /// by compile index, so a view can put a block back to its defaults. It lives in the base
    /// assembly because VertexCollection updates it after each topology is analysed.
    /// </summary>
    public static class ParamResetService
    {
        public static uint TopoKey { get; private set; }

        public static Dictionary<int, BaseParam> BackupParamDic { get; private set; } = new Dictionary<int, BaseParam>();

        /// <summary>
        /// Takes the current vertex's defaults, once DevManager has started.
        /// </summary>
        public static void Init()
        {
            if (DevManager.CurrentVertex != null)
                UpdateBackupParamDic((uint)Ixdenex.bas.Configuration.BasicConfig.CurTopoConfig.TopoKey);
        }

        /// <summary>
        /// Takes the defaults of the current vertex; before DevManager has started there is none
        /// and the list stays as it was.
        /// </summary>
        public static void UpdateBackupParamDic(uint topokey)
        {
            if (DevManager.CurrentVertex == null)
                return;
            TopoKey = topokey;
            BackupParamDic = new Dictionary<int, BaseParam>(DevManager.CurrentVertex.BackUpIndexToParamDic);
        }

        /// <summary>
        /// Copies the default values into param; false when the topology has no block at its index.
        /// </summary>
        public static bool Reset(BaseParam param)
        {
            BaseParam backup;
            if (!BackupParamDic.TryGetValue(param.CompileIndex, out backup))
                return false;
            param.SetParamValue(backup);
            return true;
        }
    }
}
