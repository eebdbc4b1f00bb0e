/*
 * Keeps the application's local model of a DSP topology: one parameter object per configured
 * processor, indexed by compile index, plus a backup set filled from the default topology file.
 * The constructor builds the processor-type map, creates the parameters from the current topology
 * config, hooks their notify values and instantiates every data filter in the assembly, in that
 * order. Local value changes flow through Value_PropertyChanged into command data sent with
 * Protocal.SetVertex, while incoming device packets flow through Process back into the same
 * values. IsSendToDevice is cleared while device or file data is being applied, so those writes
 * are not echoed back to the device.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ConstrainedExecution;
using Ixdenex.app.Service;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.ParmControl;
using static Ixdenex.bas.Core.Protocal;
using static Ixdenex.bas.Core.Topo_S;
using Ixdenex.bas.DspParams;
using Ixdenex.bas.Extensions;
using Ixdenex.bas.NetData;
using Ixdenex.bas.NetData.Filter;

namespace Ixdenex.bas.Manager
{
	public class VertexCollection : BaseDeviceParam
	{
		/// <summary>
		/// Prefix joined with a config's DspType to form the full type name that InitParam looks up
		/// by reflection.
		/// </summary>
		private const string DspParamNamespace = "Ixdenex.bas.DspParams";

		/// <summary>
		/// Name of the property that SetConfigPropertyValue writes when a config entry targets a
		/// generic wrapper member.
		/// </summary>
		private const string NotifyValueValueFieldName = "Value";

		/// <summary>
		/// Checked by SendNotifyValueToDevice; Process and AnalysisTop set it to false while they
		/// write incoming values and back to true when done.
		/// </summary>
		public bool IsSendToDevice = true;

		public List<BaseParam> DspParamList { get; private set; } = new List<BaseParam>();

		/// <summary>
		/// Parameters grouped by configured DSP name; a list's position gives each parameter its
		/// ChnnIndex.
		/// </summary>
		public Dictionary<string, List<BaseParam>> DspParamDic { get; private set; } = new Dictionary<string, List<BaseParam>>();

		/// <summary>
		/// Clones made at creation time, later filled from the default topology by
		/// AnalysisBackUpVertex.
		/// </summary>
		public Dictionary<string, List<BaseParam>> BackUpDspParamDic { get; private set; } = new Dictionary<string, List<BaseParam>>();

		/// <summary>
		/// Compile index to parameter; when two configs share an index, the first parameter created
		/// keeps the slot.
		/// </summary>
		public Dictionary<int, BaseParam> IndexToParamDic { get; private set; } = new Dictionary<int, BaseParam>();

		public Dictionary<int, BaseParam> BackUpIndexToParamDic { get; private set; } = new Dictionary<int, BaseParam>();

		private readonly List<IDataFilter> _dataFilterList = new List<IDataFilter>();

		/// <summary>
		/// The default topology most recently opened by AnalysisTop, used only to fill the backup
		/// parameters.
		/// </summary>
		private topoGraph_t topobak;
		/// <summary>
		/// Processor type to the struct type its attribute bytes are decoded into; each constructor
		/// replaces it with a fresh map.
		/// </summary>
		public static Dictionary<tagProcerType, Type> TypeDic;

		/// <summary>
		/// The order matters: InitNotifyValue reads DspParamList, which InitParam must have filled
		/// first.
		/// </summary>
		public VertexCollection()
		{
			NotifyValueDic = new Dictionary<INotifyValue, NotifyValueInfo>();
			Comparisons();
			InitParam();
			InitNotifyValue();
			RegeditFilter();
		}

		/// <summary>
		/// Local topology files load only while no device is current.
		/// </summary>
		public bool CanLoadLocal
		{
			get
			{
				return DevManager.CurrentDevice == null;
			}
		}

		public event EventHandler<NetEventArgs> SysMute;

		/// <summary>
		/// TopoKeyList and DefaultTopoPaths are read as parallel lists, so the key's position
		/// selects the path; the meter processor is rebuilt over the current index map.
		/// </summary>
		public void Init()
		{
			int topoIndex = DevManager.TopoKeyList.IndexOf((uint)BasicConfig.CurTopoConfig.TopoKey);
			Protocal.OpenLocalTopomatStruct(BasicConfig.ModuleInfo.TopoKey, DevManager.DefaultTopoPaths[topoIndex]);
			this.MeterLevelProcess = new MeterLevelReportProcess();
			this.MeterLevelProcess.UpdateMeterLevelReportProcess(this.IndexToParamDic);
		}

		/// <summary>
		/// Sends through the current vertex without checking IsSendToDevice, and only when a topo
		/// key is known for that vertex's address.
		/// </summary>
		public static void SendValueToDevice(INotifyValue value)
		{
			VertexCollection currentVertex = DevManager.CurrentVertex;
			if (currentVertex != null)
			{
				Cmd_data cmdData;
				if (currentVertex.GetCommandDataByNotifyValue(value, out cmdData))
				{
					uint topoKey;
					if (SubDevice.GetTopoKey(currentVertex.Ip, out topoKey))
					{
						Protocal.SetVertex(currentVertex.Ip, topoKey, cmdData);
					}
				}
			}
		}

		/// <summary>
		/// Loads the module's own default topology and raises LoadDefaultTopoed.
		/// </summary>
		public void LoadDefaultTopo()
		{
			int topoIndex = DevManager.TopoKeyList.IndexOf(BasicConfig.ModuleInfo.TopoKey);
			this.Load(BasicConfig.ModuleInfo.TopoKey, DevManager.DefaultTopoPaths[topoIndex], true);
		}

		/// <summary>
		/// Does nothing while a device is current; otherwise decodes the file, applies it through
		/// AnalysisTop and raises LoadDefaultTopoed when isDef is true, else LoadTopoed.
		/// </summary>
		public void Load(uint topokey, string name, bool isDef)
		{
			if (this.CanLoadLocal)
			{
				topoGraph_t topoFileData = Protocal.OpenLocalTopomatStruct(topokey, name).TopoFileData;
				this.AnalysisTop(topoFileData);
				if (isDef)
				{
					EventHelper.RaiseNetEvent(this.LoadDefaultTopoed, this, new NetEventArgs
					{
						Obj = topoFileData
					});
				}
				else
				{
					EventHelper.RaiseNetEvent(this.LoadTopoed, this, new NetEventArgs
					{
						Obj = topoFileData
					});
				}
			}
		}

		/// <summary>
		/// Same flow as Load, but the topology is read from an XML file.
		/// </summary>
		public void LoadXml(uint topokey, string name, bool isDef)
		{
			if (this.CanLoadLocal)
			{
				topoGraph_t topoFileData = Protocal.OpenLocalTopomatStructXml(topokey, name).TopoFileData;
				this.AnalysisTop(topoFileData);
				if (isDef)
				{
					EventHelper.RaiseNetEvent(this.LoadDefaultTopoed, this, new NetEventArgs
					{
						Obj = topoFileData
					});
				}
				else
				{
					EventHelper.RaiseNetEvent(this.LoadTopoed, this, new NetEventArgs
					{
						Obj = topoFileData
					});
				}
			}
		}

		/// <summary>
		/// Writes the topology for this vertex's address to a local file and then raises
		/// SaveTopoed.
		/// </summary>
		public void Save(string name)
		{
			Protocal.SaveTopoToLocal(this.Ip, name);
			EventHelper.RaiseNetEvent(this.SaveTopoed, this, EventArgs.Empty);
		}

		public void SaveToXmlFile(string name)
		{
			Protocal.SaveToXmlFile(this.Ip, name);
		}

		/// <summary>
		/// Add throws on a repeated key, so each processor type may appear once.
		/// </summary>
		private static void Comparisons()
		{
			Dictionary<tagProcerType, Type> dictionary = new Dictionary<tagProcerType, Type>();
			dictionary.Add(tagProcerType.emGroup, typeof(GroupCtrl_t));
			dictionary.Add(tagProcerType.emDCA, typeof(DCACtrl_t));
			dictionary.Add(tagProcerType.emAFC, typeof(AFC_t));
			dictionary.Add(tagProcerType.emAGC, typeof(AGC_t));
			dictionary.Add(tagProcerType.emAutoMixer, typeof(AutoMixer_t));
			dictionary.Add(tagProcerType.emMeter, typeof(Meter_t));
			dictionary.Add(tagProcerType.emCompressor, typeof(Compressor_t));
			dictionary.Add(tagProcerType.emDelay, typeof(Delay_t));
			dictionary.Add(tagProcerType.emDucker, typeof(Ducker_t));
			dictionary.Add(tagProcerType.emGraphicEQ, typeof(GraphicEqualizer_t));
			dictionary.Add(tagProcerType.emParamEQ, typeof(ParamEqualizer_t));
			dictionary.Add(tagProcerType.emExpand, typeof(Expander_t));
			dictionary.Add(tagProcerType.emFilter, typeof(Filter_Info_t));
			dictionary.Add(tagProcerType.emGain, typeof(Gain_t));
			dictionary.Add(tagProcerType.emGate, typeof(Gate_t));
			dictionary.Add(tagProcerType.emSingalGen, typeof(SignalGen_t));
			dictionary.Add(tagProcerType.emInputCtrl, typeof(InputCtrl_t));
			dictionary.Add(tagProcerType.emInverted, typeof(Inverted_t));
			dictionary.Add(tagProcerType.emLimiter, typeof(Limiter_t));
			dictionary.Add(tagProcerType.emMixer, typeof(Mixer_t));
			dictionary.Add(tagProcerType.emMixerAux, typeof(MixerAux_t));
			dictionary.Add(tagProcerType.emHugeMixerAux, typeof(HugeMixerAux_t));
			dictionary.Add(tagProcerType.emOutputCtrl, typeof(OutputCtrl_t));
			dictionary.Add(tagProcerType.emRouter, typeof(Router_t));
			dictionary.Add(tagProcerType.emCrossor, typeof(CrossoverF_t));
			dictionary.Add(tagProcerType.emANC, typeof(ANC_t));
			dictionary.Add(tagProcerType.emAEC, typeof(AEC_t));
			dictionary.Add(tagProcerType.emANS, typeof(ANS_t));
			TypeDic = dictionary;
		}

		public Dictionary<INotifyValue, NotifyValueInfo> NotifyValueDic { get; private set; }

		public MeterLevelReportProcess MeterLevelProcess { get; private set; }

		public event EventHandler<NetEventArgs> LoadTopoed;

		public event EventHandler<NetEventArgs> LoadDefaultTopoed;

		public event EventHandler SaveTopoed;

		/// <summary>
		/// Maps each parameter field's notify value to its field info; when one value shows up
		/// twice, the first info wins. Fields flagged NotSendToDevice are indexed but not
		/// subscribed, so their changes never reach the device.
		/// </summary>
		private void InitNotifyValue()
		{
			this.NotifyValueDic = new Dictionary<INotifyValue, NotifyValueInfo>();
			foreach (BaseParam baseParam in this.DspParamList)
			{
				List<NotifyValueInfo> compileFiledList = baseParam.CompileFiledList;
				foreach (NotifyValueInfo notifyValueInfo in compileFiledList)
				{
					if (!this.NotifyValueDic.ContainsKey(notifyValueInfo.Value))
					{
						this.NotifyValueDic.Add(notifyValueInfo.Value, notifyValueInfo);
					}
					if (!notifyValueInfo.FieldInfo.NotSendToDevice)
					{
						notifyValueInfo.Value.PropertyChanged += this.Value_PropertyChanged;
					}
				}
			}
		}

		/// <summary>
		/// Any value change on a subscribed field ends in SendNotifyValueToDevice, which still
		/// honours IsSendToDevice.
		/// </summary>
		private void Value_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			INotifyValue notifyValue = sender as INotifyValue;
			if (notifyValue != null)
			{
				this.SendNotifyValueToDevice(notifyValue);
			}
		}

		/// <summary>
		/// Rebuilds every parameter collection from the current topology config and also replaces
		/// BasicConfig.DspConfigs with that config's list. Each DspConfig yields one parameter per
		/// compile index; for example, indices {10, 11} under a name with no earlier entries get
		/// ChnnIndex 0 and 1.
		/// </summary>
		private void InitParam()
		{
			this.DspParamList.Clear();
			this.DspParamDic.Clear();
			this.IndexToParamDic.Clear();
			this.BackUpIndexToParamDic.Clear();
			this.BackUpDspParamDic.Clear();
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			BasicConfig.DspConfigs = BasicConfig.CurTopoConfig.DspConfigs;
			foreach (DspConfig dspConfig in BasicConfig.DspConfigs)
			{
				string typeName = DspParamNamespace + "." + dspConfig.DspType;
				// A DspType with no matching type in this assembly stops construction with an
				// exception.
				Type type = executingAssembly.GetType(typeName, false);
				if (type != null)
				{
					if (!this.DspParamDic.ContainsKey(dspConfig.DspName))
					{
						this.DspParamDic.Add(dspConfig.DspName, new List<BaseParam>());
						this.BackUpDspParamDic.Add(dspConfig.DspName, new List<BaseParam>());
					}
					foreach (int compileIndex in dspConfig.CompileIndex)
					{
						BaseParam baseParam = (BaseParam)executingAssembly.CreateInstance(typeName);
						baseParam.CompileType = dspConfig.CompileType;
						baseParam.CompileIndex = compileIndex;
						baseParam.Name = dspConfig.DspName;
						baseParam.ChnnIndex = this.DspParamDic[dspConfig.DspName].Count;
						// The channel index and the custom properties are applied before InitParam,
						// so InitParam sees the configured values.
						this.SetConfigPropertyValue(type, baseParam, dspConfig.CustomPropertys);
						baseParam.InitParam();
						this.DspParamList.Add(baseParam);
						this.DspParamDic[dspConfig.DspName].Add(baseParam);
						// The clone is taken after InitParam, so the backup starts from the same
						// configured state.
						BaseParam backupParam = (BaseParam)baseParam.Clone();
						this.BackUpDspParamDic[dspConfig.DspName].Add(backupParam);
						if (!this.IndexToParamDic.ContainsKey(baseParam.CompileIndex))
						{
							this.IndexToParamDic.Add(baseParam.CompileIndex, baseParam);
						}
						if (!this.BackUpIndexToParamDic.ContainsKey(backupParam.CompileIndex))
						{
							this.BackUpIndexToParamDic.Add(backupParam.CompileIndex, backupParam);
						}
					}
				}
				else
				{
					throw new Exception("配置文件错误: 未定义的类型" + typeName);
				}
			}
		}

		/// <summary>
		/// Applies named config values to a fresh parameter; entries with a null value are skipped.
		/// Only the first public instance member with the name is used; generic-typed members are
		/// treated as wrappers, and their Value property is set on the existing instance instead of
		/// the member being replaced.
		/// </summary>
		private void SetConfigPropertyValue(Type objType, BaseParam param, List<PropertyValue> values)
		{
			foreach (PropertyValue propertyValue in values)
			{
				if (propertyValue.Value != null)
				{
					MemberInfo[] member = objType.GetMember(propertyValue.Name, BindingFlags.Instance | BindingFlags.Public);
					if (member.Length != 0)
					{
						if (member[0].MemberType == MemberTypes.Property)
						{
							PropertyInfo propertyInfo = member[0] as PropertyInfo;
							if (propertyInfo.PropertyType.IsGenericType)
							{
								PropertyInfo property = propertyInfo.PropertyType.GetProperty(NotifyValueValueFieldName);
								object value = propertyValue.Value.ConvertTo(property.PropertyType);
								property.SetValue(propertyInfo.GetValue(param, null), value, null);
							}
							else
							{
								object value = propertyValue.Value.ConvertTo(propertyInfo.PropertyType);
								propertyInfo.SetValue(param, value, null);
							}
						}
						else if (member[0].MemberType == MemberTypes.Field)
						{
							FieldInfo fieldInfo = member[0] as FieldInfo;
							if (fieldInfo.FieldType.IsGenericType)
							{
								PropertyInfo property = fieldInfo.FieldType.GetProperty(NotifyValueValueFieldName);
								object value = propertyValue.Value.ConvertTo(property.PropertyType);
								property.SetValue(fieldInfo.GetValue(param), value, null);
							}
							else
							{
								object value = propertyValue.Value.ConvertTo(fieldInfo.FieldType);
								fieldInfo.SetValue(param, value);
							}
						}
					}
					else
					{
						// A config entry naming a member the type lacks is an error, not something
						// to skip.
						throw new Exception("Dsp配置信息错误: " + objType.Name + " 不存在 " + propertyValue.Name);
					}
				}
			}
		}

		/// <summary>
		/// Creates one instance of every type in the assembly that implements IDataFilter, in the
		/// order GetTypes returns them; that order decides which filter gets the first chance in
		/// each chain.
		/// </summary>
		private void RegeditFilter()
		{
			this._dataFilterList.Clear();
			string filterInterfaceName = typeof(IDataFilter).FullName;
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			IEnumerable<Type> filterTypes = from type in executingAssembly.GetTypes()
			where type.GetInterface(filterInterfaceName) != null
			select type;
			foreach (Type filterType in filterTypes)
			{
				IDataFilter item = (IDataFilter)executingAssembly.CreateInstance(filterType.FullName);
				this._dataFilterList.Add(item);
			}
		}

		/// <summary>
		/// Failed or null packets are dropped. Packets from this host are ignored unless their
		/// MsgAck is 52U, and while a device is current only packets from its address are handled.
		/// </summary>
		public override void Process(CorePackData codeData)
		{
			if (codeData == null || codeData.Result != StrCode.Success)
			{
				return;
			}
			if (!codeData.Ip.Equals(UDP.LocalIP) || codeData.MsgAck == 52U)
			{
				if (DevManager.CurrentDevice != null)
				{
					if (!codeData.Ip.Equals(DevManager.CurrentDevice.Ip))
					{
						return;
					}
				}
				// Values written below raise PropertyChanged; with the flag cleared they are not
				// sent back to the device.
				this.IsSendToDevice = false;
				if (codeData.MessageType == EInfoType.MsgLevelReportRes)
				{
					// Level reports are applied only once an online topology is loaded, so the
					// meter processor has a current index map.
					if (DevManager.CurrentDevice != null && DevManager.IsOnlineTopoLoaded)
					{
						this.MeterLevelProcess.ProcessLevelValue(codeData);
					}
				}
				else if (codeData.MessageType == EInfoType.MsgSysmuteGetRes || codeData.MessageType == EInfoType.MsgSysmuteSetRes)
				{
					EventHelper.RaiseNetEvent(this.SysMute, this, new NetEventArgs(codeData));
				}
				else
				{
					// Any other message type is expected to carry a Cmd_data, which is applied
					// only when its index names a known parameter.
					Cmd_data cmdData = (Cmd_data)codeData.ObjData;
					if (this.IndexToParamDic.ContainsKey((int)cmdData.Index))
					{
						this.SetCmdDataToParamValue(cmdData);
					}
				}
				this.IsSendToDevice = true;
			}
		}
		/// <summary>
		/// Resolves a device command to one field of the current vertex's parameter and writes the
		/// decoded value into it. If any filter's PreFilterCmdData returns true, the command counts
		/// as handled and nothing is written here.
		/// </summary>
		private bool SetCmdDataToParamValue(Cmd_data cmdData)
		{
			int key = (int)cmdData.Index;
			if (!DevManager.CurrentVertex.IndexToParamDic.ContainsKey(key))
			{
				return false;
			}
			if (this._dataFilterList.Any((IDataFilter filter) => filter.PreFilterCmdData(cmdData)))
			{
				return true;
			}
			NotifyValueInfo[] matches = (from i in DevManager.CurrentVertex.IndexToParamDic[key].CompileFiledList
			where i.FieldInfo.FieldIndex == cmdData.Item
			select i).ToArray<NotifyValueInfo>();
			NotifyValueInfo notifyValueInfo = null;
			// Several fields can share one field index; the data's first element then picks the
			// field by its first item index. For example, Item 3 with value {2, -10} selects the
			// field whose ItemIndexs[0] is 2.
			if (matches.Length > 1)
			{
				notifyValueInfo = matches.FirstOrDefault((NotifyValueInfo i) => i.FieldInfo.ItemIndexs[0] == cmdData.value[0]);
			}
			else if (matches.Length == 1)
			{
				notifyValueInfo = matches[0];
			}
			if (notifyValueInfo != null)
			{
				notifyValueInfo.Value.Value = this.GetNotifyValueValue(notifyValueInfo, cmdData.value);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Strings are decoded from the whole array; any other type takes only the last element,
		/// converted to the type of the field's current value, so {2, -10} yields -10. This
		/// requires the field to hold a non-null value.
		/// </summary>
		private object GetNotifyValueValue(NotifyValueInfo info, int[] data)
		{
			object value = null;
			if (info.Value.Value is string)
			{
				value = data.IntArrayToStr();
			}
			else
			{
				value = data[data.Length - 1].ConvertTo(info.Value.Value.GetType());
			}
			return value;
		}

		/// <summary>
		/// The console lines trace outgoing commands with one or two values; the command is sent
		/// only when a topo key is found for this vertex's address.
		/// </summary>
		public void SendNotifyValueToDevice(INotifyValue value)
		{
			if (this.IsSendToDevice)
			{
				Cmd_data cmdData;
				if (this.GetCommandDataByNotifyValue(value, out cmdData))
				{
					if (cmdData.value.Length == 1)
					{
						System.Console.WriteLine(string.Format("cmdData index={0},item=={1}====value======{2}", cmdData.Index, cmdData.Item, cmdData.value[0]));
					}
					if (cmdData.value.Length == 2)
					{
						System.Console.WriteLine(string.Format("cmdData  index={0},item=={1}====value======{2},{3}", new object[]
						{
							cmdData.Index,
							cmdData.Item,
							cmdData.value[0],
							cmdData.value[1]
						}));
					}
					uint topokey;
					if (SubDevice.GetTopoKey(this.Ip, out topokey))
					{
						Protocal.SetVertex(this.Ip, topokey, cmdData);
					}
				}
			}
		}

		private bool GetCommandDataByNotifyValue(INotifyValue nv, out Cmd_data cmdData)
		{
			return this.GetCommandDataByNotifyValue(nv, nv.Value, out cmdData);
		}

		/// <summary>
		/// Returns false for values not registered by InitNotifyValue. A null innerValue falls back
		/// to the stored value, or for step values to the difference from the old value, for
		/// example 5 and 3 give 2.
		/// </summary>
		private bool GetCommandDataByNotifyValue(INotifyValue nv, object innerValue, out Cmd_data cmdData)
		{
			if (!this.NotifyValueDic.ContainsKey(nv))
			{
				cmdData = default(Cmd_data);
				return false;
			}
			NotifyValueInfo notifyValueInfo = this.NotifyValueDic[nv];
			if (innerValue == null)
			{
				innerValue = notifyValueInfo.Value.Value;
				if (notifyValueInfo.Value.IsSetp)
				{
					innerValue = Convert.ToInt32(notifyValueInfo.Value.Value) - Convert.ToInt32(notifyValueInfo.Value.OldValue);
				}
			}
			int[] values = null;
			// Filters are queried in order, and the loop stops at the first one that reports it
			// produced the values itself.
			foreach (IDataFilter dataFilter in from filter in this._dataFilterList
			where filter.PreFilterNotifyValue(nv, innerValue, out values)
			select filter)
			{
				break;
			}
			// When no filter has supplied values, the default encoding in GetCmdDataValue is used.
			if (values == null)
			{
				values = this.GetCmdDataValue(notifyValueInfo, innerValue);
			}
			cmdData = new Cmd_data((uint)notifyValueInfo.Param.CompileIndex, notifyValueInfo.FieldInfo.FieldIndex, values);
			// Each filter may rewrite the command by ref; the chain stops at the first one that
			// returns true.
			foreach (IDataFilter dataFilter in this._dataFilterList)
			{
				if (dataFilter.ChangeCmdData(ref cmdData))
				{
					break;
				}
			}
			return true;
		}

		/// <summary>
		/// Builds the command payload: strings go through StrTo4IntArray, simple fields become
		/// {value}, and collection fields become their item indexes followed by the value, for
		/// example ItemIndexs {2} and -10 give {2, -10}.
		/// </summary>
		private int[] GetCmdDataValue(NotifyValueInfo info, object value)
		{
			if (value is string)
			{
				return value.ToString().StrTo4IntArray();
			}
			int[] values = null;
			if (info.FieldInfo.Type == CompileFiledType.Simple)
			{
				values = new int[1];
			}
			else if (info.FieldInfo.Type == CompileFiledType.Collection)
			{
				values = new int[info.FieldInfo.ItemIndexs.Length + 1];
				for (int i = 0; i < info.FieldInfo.ItemIndexs.Length; i++)
				{
					values[i] = info.FieldInfo.ItemIndexs[i];
				}
			}
			values[values.Length - 1] = Convert.ToInt32(value);
			return values;
		}

		public event EventHandler<NetEventArgs> ReBindDataEvent;

		public event EventHandler<NetEventArgs> ChangedTopoEvent;

		/// <summary>
		/// Applies a topology to the live and backup parameters. When its key differs from the
		/// current config, the matching config is selected and parameters, notify values and
		/// filters are rebuilt before any vertex is applied.
		/// </summary>
		public void AnalysisTop(topoGraph_t topo)
		{
			Console.WriteLine(string.Format("topokey=={0},curtopokey===={1}", topo.Topokey, BasicConfig.CurTopoConfig.TopoKey));
			if (BasicConfig.CurTopoConfig != null && topo.Topokey != BasicConfig.CurTopoConfig.TopoKey)
			{
				BasicConfig.CurTopoConfig = BasicConfig.TopoConfigs.Find((TopoConfig d) => topo.Topokey == d.TopoKey);
				if (BasicConfig.CurTopoConfig != null)
				{
					this.InitParam();
					this.InitNotifyValue();
					this.RegeditFilter();
					if (DevManager.CurrentVertex != null)
					{
						DevManager.CurrentVertex.Init();
					}
				}
			}
			// Sending stays off until the end of this method, so filling parameters from the
			// topology sends nothing to the device.
			this.IsSendToDevice = false;
			if (topo.VertexArray != null)
			{
				AudProcr_t[] vertexArray = topo.VertexArray;
				for (int i = 0; i < vertexArray.Length; i++)
				{
					AudProcr_t audProcrT = vertexArray[i];
					this.AnalysisVertex(audProcrT);
				}
			}
			// ChangedTopoEvent fires after the live parameters are filled and before the backup is
			// loaded; ReBindDataEvent fires last, once the backup and meter processor are current.
			EventHelper.RaiseNetEvent<NetEventArgs>(this.ChangedTopoEvent, null, null);
			int index = DevManager.TopoKeyList.IndexOf((uint)BasicConfig.CurTopoConfig.TopoKey);
			// The backup always comes from the default topology file for this key, whatever the
			// source of the live topology.
			this.topobak = Protocal.OpenTopomatStruct(topo.Topokey, DevManager.DefaultTopoPaths[index]).TopoFileData;
			if (this.topobak.VertexArray != null)
			{
				AudProcr_t[] vertexArray = this.topobak.VertexArray;
				for (int i = 0; i < vertexArray.Length; i++)
				{
					AudProcr_t audProcrT = vertexArray[i];
					this.AnalysisBackUpVertex(audProcrT);
				}
			}
			// Passes the backup topology's key to ParamResetService once the backup parameters are
			// filled.
			ParamResetService.UpdateBackupParamDic(this.topobak.Topokey);
			this.MeterLevelProcess.UpdateMeterLevelReportProcess(this.IndexToParamDic);
			EventHelper.RaiseNetEvent<NetEventArgs>(this.ReBindDataEvent, null, null);
			this.IsSendToDevice = true;
		}

		/// <summary>
		/// Same decoding and type check as AnalysisVertex, applied to the backup index map.
		/// </summary>
		private void AnalysisBackUpVertex(AudProcr_t audProcrT)
		{
			int pIndex = audProcrT.PIndex;
			if (TypeDic.ContainsKey(audProcrT.PType))
			{
				Type type = TypeDic[audProcrT.PType];
				object procrStruct = audProcrT.ProcrAttr.ToStruct(type);
				if (BackUpIndexToParamDic.Count((KeyValuePair<int, BaseParam> d) => d.Key == pIndex) > 0 && this.BackUpIndexToParamDic[pIndex].StructType != null && this.BackUpIndexToParamDic[pIndex].StructType != type)
				{
					string message = string.Concat(new object[]
					{
						"备份 Topo图处理器索引号：",
						pIndex,
						",设备上的类型是",
						type,
						"本地上的类型是",
						this.BackUpIndexToParamDic[pIndex].StructType
					});
					throw new Exception(message);
				}
				if (audProcrT.PType == tagProcerType.emMixerAux)
				{
					MixerAux_t mixerAux = (MixerAux_t)procrStruct;
					this.BackUpIndexToParamDic[mixerAux.TargetId].FillParams(procrStruct);
				}
				else if (audProcrT.PType == tagProcerType.emHugeMixerAux)
				{
					HugeMixerAux_t hugeMixerAux = (HugeMixerAux_t)procrStruct;
					this.BackUpIndexToParamDic[hugeMixerAux.TargetId].FillParams(procrStruct);
				}
				else if (BackUpIndexToParamDic.Count((KeyValuePair<int, BaseParam> d) => d.Key == pIndex) > 0)
				{
					this.BackUpIndexToParamDic[pIndex].FillParams(procrStruct);
				}
			}
		}

		/// <summary>
		/// Processor types missing from TypeDic are ignored. A parameter recorded with a different
		/// struct type than the device reports throws. Aux mixer structs fill the parameter at
		/// their TargetId instead of their own index, so an aux at index 40 targeting 12 fills
		/// parameter 12; other types fill only an index that exists.
		/// </summary>
		private void AnalysisVertex(AudProcr_t audProcrT)
		{
			int pIndex = audProcrT.PIndex;
			if (TypeDic.ContainsKey(audProcrT.PType))
			{
				Type type = TypeDic[audProcrT.PType];
				object procrStruct = audProcrT.ProcrAttr.ToStruct(type);
				if (this.IndexToParamDic.Count((KeyValuePair<int, BaseParam> d) => d.Key == pIndex) > 0 && this.IndexToParamDic[pIndex].StructType != null && this.IndexToParamDic[pIndex].StructType != type)
				{
					string message = string.Concat(new object[]
					{
						"Topo图处理器索引号：",
						pIndex,
						",设备上的类型是",
						type,
						"本地上的类型是",
						this.IndexToParamDic[pIndex].StructType
					});
					throw new Exception(message);
				}
				if (audProcrT.PType == tagProcerType.emMixerAux)
				{
					MixerAux_t mixerAux = (MixerAux_t)procrStruct;
					this.IndexToParamDic[mixerAux.TargetId].FillParams(procrStruct);
				}
				else if (audProcrT.PType == tagProcerType.emHugeMixerAux)
				{
					HugeMixerAux_t hugeMixerAux = (HugeMixerAux_t)procrStruct;
					this.IndexToParamDic[hugeMixerAux.TargetId].FillParams(procrStruct);
				}
				else if (this.IndexToParamDic.Count((KeyValuePair<int, BaseParam> d) => d.Key == pIndex) > 0)
				{
					this.IndexToParamDic[pIndex].FillParams(procrStruct);
				}
			}
		}
	}
}
