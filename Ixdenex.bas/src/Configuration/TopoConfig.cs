/*
 * Holds one topology node's settings: an integer key and its list of DspConfig entries.
 */
using System.Collections.Generic;

namespace Ixdenex.bas.Configuration
{
    /// <summary>
    /// topo节点配置
    /// </summary>
    public class TopoConfig
    {
        public int TopoKey { get; set; }

        public List<DspConfig> DspConfigs { get; set; }
    }
}
