using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Manager;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.Service
{
    /// <summary>
    /// 视图数据服务：按数据类型与通道等参数得到视图数据。
    /// GetViewData(type, args) builds the data with the constructor of that type that takes the
    /// most leading arguments, so (typeof(AgcViewData), chn, EViewType.InView, 0) uses
    /// AgcViewData(int). A view type stands for its data type (the name with "Data"). Data built
    /// from plain arguments is kept until the vertex's parameter objects are rebuilt or another
    /// module (channel counts and features, as a login or log-off sets them) is current.
    /// </summary>
    public static class ViewDataService
    {
        private static readonly Dictionary<string, IViewData> Cache = new Dictionary<string, IViewData>();

        private static object _generation;

        private static object _moduleInfo;

        public static IViewData GetViewData(Type type, params object[] args)
        {
            if (type == null) return null;
            if (typeof(Control).IsAssignableFrom(type))
                type = type.Assembly.GetType(type.FullName + "Data", false);
            if (type == null) return null;

            var vertex = DevManager.CurrentVertex;
            var generation = vertex == null ? null : vertex.DspParamList.FirstOrDefault();
            var moduleInfo = Ixdenex.bas.Configuration.BasicConfig.ModuleInfo;
            if (!ReferenceEquals(generation, _generation) || !ReferenceEquals(moduleInfo, _moduleInfo))
            {
                Cache.Clear();
                _generation = generation;
                _moduleInfo = moduleInfo;
            }

            bool cacheable = args.All(a => a == null || a is string || a.GetType().IsPrimitive || a is Enum);
            string key = type.FullName + "|" + string.Join("|", args.Select(a => Convert.ToString(a)));
            IViewData data;
            if (cacheable && Cache.TryGetValue(key, out data))
                return data;

            data = Create(type, args);
            if (cacheable) Cache[key] = data;
            return data;
        }

        private static IViewData Create(Type type, object[] args)
        {
            for (int n = args.Length; n >= 0; n--)
            {
                var lead = args.Take(n).ToArray();
                var ctor = type.GetConstructors().FirstOrDefault(c =>
                {
                    var ps = c.GetParameters();
                    return ps.Length == n && ps.Select((p, i) => lead[i] == null || p.ParameterType.IsInstanceOfType(lead[i])).All(b => b);
                });
                if (ctor != null)
                    return (IViewData)ctor.Invoke(lead);
            }
            throw new MissingMethodException(type.FullName, ".ctor");
        }

        #region 参数查找

        /// <summary>
        /// The parameters of a type in the current topology, in compile-index order: those whose
        /// DSP name (Config/Dsp/*.xml DspName) is the first of names that exists, else all of the type.
        /// </summary>
        internal static List<T> Params<T>(params string[] names) where T : BaseParam
        {
            var vertex = DevManager.CurrentVertex;
            if (vertex == null) return new List<T>();
            foreach (var name in names)
            {
                List<BaseParam> list;
                if (vertex.DspParamDic.TryGetValue(name, out list))
                    return list.OfType<T>().OrderBy(p => p.CompileIndex).ToList();
            }
            return vertex.DspParamList.OfType<T>().OrderBy(p => p.CompileIndex).ToList();
        }

        /// <summary>
        /// The index-th parameter; a channel the topology lacks gets a parameter of its own,
        /// connected to no device, so its view still opens.
        /// </summary>
        internal static T Param<T>(int index, params string[] names) where T : BaseParam, new()
        {
            var list = Params<T>(names);
            return index >= 0 && index < list.Count ? list[index] : new T();
        }

        internal static Mixer Mixer(eMixerType type)
        {
            return Params<Mixer>().FirstOrDefault(m => m.Type.Value == type);
        }

        internal static Router Router(eRouterType type)
        {
            return Params<Router>().FirstOrDefault(r => r.Type.Value == type);
        }

        /// <summary>
        /// The input mixer of an algorithm block, found by its InMixerIndex.
        /// </summary>
        internal static Mixer InMixer(uint compileIndex)
        {
            var vertex = DevManager.CurrentVertex;
            BaseParam param;
            return vertex != null && vertex.IndexToParamDic.TryGetValue((int)compileIndex, out param) ? param as Mixer : null;
        }

        /// <summary>
        /// Column col of a mixer's matrix, count entries; those the mixer lacks are values of
        /// their own.
        /// </summary>
        internal static NotifyValue<bool>[] Column(Mixer mixer, int col, int count, int firstRow = 0)
        {
            var values = new NotifyValue<bool>[count];
            for (int i = 0; i < count; i++)
                values[i] = mixer != null && mixer.MixMatrix != null && firstRow + i < mixer.MixMatrix.GetLength(0) && col < mixer.MixMatrix.GetLength(1)
                    ? mixer.MixMatrix[firstRow + i, col]
                    : new NotifyValue<bool>(false);
            return values;
        }

        /// <summary>
        /// Row row of a mixer's matrix, count entries, as Column gives them.
        /// </summary>
        internal static NotifyValue<bool>[] Row(Mixer mixer, int row, int count)
        {
            var values = new NotifyValue<bool>[count];
            for (int j = 0; j < count; j++)
                values[j] = Column(mixer, j, 1, row)[0];
            return values;
        }

        internal static NotifyValue<short>[] GainColumn(Mixer mixer, int col, int count)
        {
            var values = new NotifyValue<short>[count];
            for (int i = 0; i < count; i++)
                values[i] = mixer != null && mixer.InputGain != null && i < mixer.InputGain.GetLength(0) && col < mixer.InputGain.GetLength(1)
                    ? mixer.InputGain[i, col]
                    : new NotifyValue<short>(-7200, 1200, 0);
            return values;
        }

        internal static NotifyValue<int> RouterValue(Router router, int index)
        {
            return router != null && index < router.RouterOuterArray.Length ? router.RouterOuterArray[index] : new NotifyValue<int>(255);
        }

        internal static NotifyValue<string>[] InputNames(int count)
        {
            return Enumerable.Range(0, count).Select(i => Param<Inputter>(i, DspNames.Input).Alias).ToArray();
        }

        internal static NotifyValue<string>[] OutputNames(int count)
        {
            return Enumerable.Range(0, count).Select(i => Param<Outputter>(i, DspNames.Output).Alias).ToArray();
        }

        #endregion
    }

    /// <summary>
    /// DSP names (DspName in Config/Dsp/*.xml) of the parameters a type alone does not tell apart.
    /// </summary>
    internal static class DspNames
    {
        public const string Input = "Input";
        public const string Output = "Output";
        public const string InEq = "InEQ";
        public const string InXover = "InXover";
        public const string OutXover = "OutXover";
        public const string OutEq = "OutEQ";
        public const string InMeter = "InMeter";
        public const string OutMeter = "OutMeter";
    }
}
