/*
 * Covers the topology files and the parameter objects that VertexCollection builds from
 * BasicConfig's topology configs. It round-trips a binary topology file and reads counts from an
 * XML one. It also checks how named blocks reach their input mixers, how backups copy into live
 * blocks, and how meters take level values. The test that switches topologies changes
 * BasicConfig's shared module key and current config, and restores both in finally.
 */
using System;
using System.IO;
using System.Linq;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;
using static Ixdenex.bas.Core.Topo_S;
using Xunit;

namespace Ixdenex.Tests.Bas
{
    public class TopologyTests
    {
        /// <summary>
        /// The flowchart files are looked up under the test run's own output folder.
        /// </summary>
        private static string Dir => AppDomain.CurrentDomain.BaseDirectory;

        [Fact]
        public void TopologyWrittenToAFileReadsBackEqual()
        {
            var topo = FileTopoConvert.FiletoTopomatStruct(Path.Combine(Dir, "flowchart", "default_1616.dat"));
            // The default file must pass the validity check before it is used as the source of the
            // round trip.
            Assert.True(DataPack.CheckTopoValid(topo.TopoFileData));
            string path = Path.GetTempFileName();
            try
            {
                // The read-back copy must carry the fixed key 20190302, a vertex array as long as
                // TotalVexNum, and a byte image identical to the original.
                FileTopoConvert.TopomatToFile(path, ref topo);
                var back = FileTopoConvert.FiletoTopomatStruct(path);
                Assert.Equal(20190302u, back.Topokey);
                Assert.Equal(topo.TopoFileData.TotalVexNum, back.TopoFileData.VertexArray.Length);
                Assert.Equal(topo.ToBytes(), back.ToBytes());
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void XmlTopologyKeepsItsDeviceAndElementCounts()
        {
            string path = Path.GetTempFileName();
            try
            {
                // The dev, dsp and elem attributes give 1, 2 and 3, and the parsed topology must
                // size its device, DSP and matrix arrays to those counts.
                File.WriteAllText(path, "<topo key=\"7\" proc=\"0\" dev=\"1\" dsp=\"2\" elem=\"3\"><control /></topo>");
                var topo = new topomatStruct_t();
                Protocal.AnalysisXmlFile(ref topo, path);
                Assert.Equal(1, topo.TopoFileData.DevArray.Length);
                Assert.Equal(2, topo.TopoFileData.DspArray.Length);
                Assert.Equal(3, topo.TopoFileData.TopoMatrix.Length);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void EachInputChannelIsNamedByItsNumberByDefault()
        {
            Assert.NotEmpty(BasicConfig.TopoConfigs);
            var inputs = new VertexCollection().DspParamDic["Input"];
            // The expected aliases follow list order, so the first input is "1" and the input at
            // index 17 is "18".
            Assert.Equal(inputs.Select((p, i) => (i + 1).ToString()), inputs.Select(p => ((Inputter)p).Alias.Value));
        }

        [Fact]
        public void EachAlgorithmBlockSelectsItsInputsThroughAMixerThatIsSent()
        {
            Assert.NotEmpty(BasicConfig.TopoConfigs);
            var vertex = new VertexCollection();
            foreach (string name in new[] { "AFC", "ANS", "AEC", "AutoMixer", "ANC", "Ducker" })
            {
                BaseParam block = vertex.DspParamDic[name][0];
                // InMixerIndex is read by reflection because each block is a different type with a
                // field of that name. Its value must index a Mixer in IndexToParamDic.
                var index = (NotifyValue<uint>)block.GetType().GetField("InMixerIndex").GetValue(block);
                var mixer = Assert.IsType<Mixer>(vertex.IndexToParamDic[(int)index.Value]);
                Assert.Equal(16, mixer.MixMatrix.GetLength(0));
                // Each block's mixer has 16 rows, one per input, and one column, except AEC's,
                // which has two.
                Assert.Equal(name == "AEC" ? 2 : 1, mixer.MixMatrix.GetLength(1));
                // The mixer's last row must have its first cell registered in NotifyValueDic.
                Assert.True(vertex.NotifyValueDic.ContainsKey(mixer.MixMatrix[15, 0]));
            }
            // The routing matrix has a row for each block's output, after the 16 inputs and before
            // USB and TEL.
            var matrix = (Mixer)vertex.DspParamDic["AllMixer"][0];
            Assert.Equal(new[] { 16, 17, 18, 19 }, matrix.AlgIndexValue);
            // With 16 inputs this gives 20 rows.
            Assert.Equal(vertex.DspParamDic["Input"].Count + 4, matrix.MixMatrix.GetLength(0));
        }

        [Fact]
        public void AnAfcTakesItsBackupsEqFiltersAndLimits()
        {
            Assert.NotEmpty(BasicConfig.TopoConfigs);
            var vertex = new VertexCollection { IsSendToDevice = false };
            var afc = (AFC)vertex.DspParamDic["AFC"][0];
            var backup = (AFC)vertex.BackUpIndexToParamDic[afc.CompileIndex];
            // The live block is changed first, so the copy from its backup can be seen. Afterwards
            // the changed gain and limiter must equal the backup's again, and the filter counts
            // must match.
            afc.EQFilter[3].Gain.Value = -600;
            afc.Limiter.Value = -3000;
            afc.SetParamValue(backup);
            Assert.Equal(afc.EQFilter.Count, backup.EQFilter.Count);
            Assert.Equal(backup.EQFilter[3].Gain.Value, afc.EQFilter[3].Gain.Value);
            Assert.Equal(backup.Limiter.Value, afc.Limiter.Value);
        }

        [Fact]
        public void AnAgcLoadsATargetLevelBelowItsFormerThreshold()
        {
            var agc = new AGC();
            // FillParams must keep both values as given, with ThreshHold landing in Threshold.
            agc.FillParams(new AGC_t(0) { TargetLevel = -3000, ThreshHold = -4000 });
            Assert.Equal(-3000, agc.TargetLevel.Value);
            Assert.Equal(-4000, agc.Threshold.Value);
        }

        [Fact]
        public void EachDspConfigLoadsItsDefaultTopologyIntoTheParameters()
        {
            var manager = DevManager.Instance;
            // These shared settings are saved because the loop below rewrites them, and later
            // tests read them.
            uint moduleKey = BasicConfig.ModuleInfo.TopoKey;
            TopoConfig current = BasicConfig.CurTopoConfig;
            try
            {
                var vertex = new VertexCollection();
                vertex.Init();
                // The ANC's gain ratio stays in its range, as made and as each topology loads it.
                var anc = (ANC)vertex.DspParamDic["ANC"][0];
                Assert.InRange(anc.Gain_Ratio.Value, anc.Gain_Ratio.min, anc.Gain_Ratio.max);
                foreach (TopoConfig config in BasicConfig.TopoConfigs)
                {
                    // Setting the module key selects the config that LoadDefaultTopo takes, which
                    // Assert.Same confirms.
                    BasicConfig.ModuleInfo.TopoKey = (uint)config.TopoKey;
                    vertex.LoadDefaultTopo();
                    Assert.Same(config, BasicConfig.CurTopoConfig);
                    // One parameter object is expected for each compile index across the config's
                    // DSPs.
                    Assert.Equal(config.DspConfigs.Sum(d => d.CompileIndex.Length), vertex.DspParamList.Count);
                    var eq = (Equalizer_P)vertex.DspParamDic["InEQ"][0];
                    Assert.Equal(eq.SectionNum.Value, eq.EQFilter.Count);
                    Assert.Equal((ushort)2000, eq.EQFilter[0].Freq.Value);
                    Assert.Equal("18", ((Inputter)vertex.DspParamDic["Input"][17]).Alias.Value);
                    anc = (ANC)vertex.DspParamDic["ANC"][0];
                    Assert.InRange(anc.Gain_Ratio.Value, anc.Gain_Ratio.min, anc.Gain_Ratio.max);
                }

                // Levels come in hundredths of a dB at the positions the meters name.
                var levels = new short[36];
                levels[2] = -1250;
                levels[20] = 300;
                vertex.MeterLevelProcess.ProcessLevelValue(new Protocal.CorePackData { ObjData = levels });
                Assert.Equal(-12.5f, ((Meter)vertex.DspParamDic["InMeter"][0]).LevelValue[2].Value);
                // Position 2 holds -1250, which becomes -12.5 dB in the input meter's slot 2.
                // Position 20 holds 300, which becomes 3 dB in the output meter's slot 2.
                Assert.Equal(3f, ((Meter)vertex.DspParamDic["OutMeter"][0]).LevelValue[2].Value);
            }
            finally
            {
                // Restored even when an assertion fails, so later tests see the module's own key
                // and config.
                BasicConfig.ModuleInfo.TopoKey = moduleKey;
                BasicConfig.CurTopoConfig = current;
            }
        }
    }
}
