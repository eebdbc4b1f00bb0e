using DanteDll;
using GenLibrary.MVVM.Base;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;

namespace DanteUi.ViewModel {
	/// <summary>
	/// Combo box entries: the index in the device's list and the text shown (DisplayMemberPath
	/// Value).
	/// </summary>
	public class ComboItems : ObservableCollection<KeyValuePair<int , string>> {
		public void Add(int key , string value) {
			Add(new KeyValuePair<int , string>(key , value));
		}
	}

	/// <summary>
	/// Full status of one device, shown by DeviceView. UserControl1.OnDeviceMsg fills it from the
	/// replies to SendCmd; each setter raises a change notification.
	/// </summary>
	public class DeviceModel : ViewModelBase {
		private string name = String.Empty;
		private string ipAddr = String.Empty, mac = String.Empty, mask = String.Empty, gateway = String.Empty;
		private string ipAddr2 = String.Empty, mac2 = String.Empty, mask2 = String.Empty, gateway2 = String.Empty;
		private string txs1 = String.Empty, rxs1 = String.Empty, txs2 = String.Empty, rxs2 = String.Empty;
		private string modelName = String.Empty, manufacturerMame = String.Empty, modelVersion = String.Empty;
		private string firmwareVersion = String.Empty, softwareVersion = String.Empty, danteModelName = String.Empty;
		private string clockPri = String.Empty, clockSec = String.Empty;
		private Visibility secVisibility = Visibility.Hidden, rebootVisibility = Visibility.Collapsed;
		private bool dhcp1, dhcp2, isPreMaster;
		private int curEncrate = -1, curSamplerate = -1;

		public DeviceModel(UserControl1.DeviceControl rx , UserControl1.DeviceControl tx) {
			RxDeviceControl = rx;
			TxDeviceControl = tx;
			name = rx.DeviceName;
		}

		public UserControl1.DeviceControl RxDeviceControl { get; }
		public UserControl1.DeviceControl TxDeviceControl { get; }
		public ComboItems Encrates { get; } = new ComboItems();
		public ComboItems Samplerates { get; } = new ComboItems();

		public string Name { get { return name; } set { name = value; OnPropertyChanged(() => Name); } }
		public string IpAddr { get { return ipAddr; } set { ipAddr = value; OnPropertyChanged(() => IpAddr); } }
		public string Mac { get { return mac; } set { mac = value; OnPropertyChanged(() => Mac); } }
		public string Mask { get { return mask; } set { mask = value; OnPropertyChanged(() => Mask); } }
		public string Gateway { get { return gateway; } set { gateway = value; OnPropertyChanged(() => Gateway); } }
		public string IpAddr2 { get { return ipAddr2; } set { ipAddr2 = value; OnPropertyChanged(() => IpAddr2); } }
		public string Mac2 { get { return mac2; } set { mac2 = value; OnPropertyChanged(() => Mac2); } }
		public string Mask2 { get { return mask2; } set { mask2 = value; OnPropertyChanged(() => Mask2); } }
		public string Gateway2 { get { return gateway2; } set { gateway2 = value; OnPropertyChanged(() => Gateway2); } }
		public string Txs1 { get { return txs1; } set { txs1 = value; OnPropertyChanged(() => Txs1); } }
		public string Rxs1 { get { return rxs1; } set { rxs1 = value; OnPropertyChanged(() => Rxs1); } }
		public string Txs2 { get { return txs2; } set { txs2 = value; OnPropertyChanged(() => Txs2); } }
		public string Rxs2 { get { return rxs2; } set { rxs2 = value; OnPropertyChanged(() => Rxs2); } }
		public string ModelName { get { return modelName; } set { modelName = value; OnPropertyChanged(() => ModelName); } }
		public string ManufacturerMame { get { return manufacturerMame; } set { manufacturerMame = value; OnPropertyChanged(() => ManufacturerMame); } }
		public string ModelVersion { get { return modelVersion; } set { modelVersion = value; OnPropertyChanged(() => ModelVersion); } }
		public string FirmwareVersion { get { return firmwareVersion; } set { firmwareVersion = value; OnPropertyChanged(() => FirmwareVersion); } }
		public string SoftwareVersion { get { return softwareVersion; } set { softwareVersion = value; OnPropertyChanged(() => SoftwareVersion); } }
		public string DanteModelName { get { return danteModelName; } set { danteModelName = value; OnPropertyChanged(() => DanteModelName); } }
		public string ClockPri { get { return clockPri; } set { clockPri = value; OnPropertyChanged(() => ClockPri); } }
		public string ClockSec { get { return clockSec; } set { clockSec = value; OnPropertyChanged(() => ClockSec); } }
		public Visibility SecVisibility { get { return secVisibility; } set { secVisibility = value; OnPropertyChanged(() => SecVisibility); } }
		public Visibility RebootVisibility { get { return rebootVisibility; } set { rebootVisibility = value; OnPropertyChanged(() => RebootVisibility); } }
		public bool Dhcp1 { get { return dhcp1; } set { dhcp1 = value; OnPropertyChanged(() => Dhcp1); } }
		public bool Dhcp2 { get { return dhcp2; } set { dhcp2 = value; OnPropertyChanged(() => Dhcp2); } }
		public bool IsPreMaster { get { return isPreMaster; } set { isPreMaster = value; OnPropertyChanged(() => IsPreMaster); } }
		/// <summary>
		/// Index into Encrates, -1 until the first reply.
		/// </summary>
		public int CurEncrate { get { return curEncrate; } set { curEncrate = value; OnPropertyChanged(() => CurEncrate); } }
		public int CurSamplerate { get { return curSamplerate; } set { curSamplerate = value; OnPropertyChanged(() => CurSamplerate); } }

		/// <summary>
		/// Sends one status query for this device; the reply arrives through the callback that
		/// UserControl1 registers.
		/// </summary>
		public void SendCmd(DanteDllHelper.QueryCmdType type) {
			SendCtlCmd(DanteDllHelper.QuerySringDic[type]);
		}

		/// <summary>
		/// The command line is the device name followed by the command, e.g. {"dev1", "enc=pcm24"}.
		/// </summary>
		internal void SendCtlCmd(string cmd) {
			string[] argv = { Name , cmd };
			CControlMonDll.SendCtlCmd(CControlMonDll.ConMonInstance , argv.Length , argv);
		}
	}

	/// <summary>
	/// DataContext of DeviceView.
	/// </summary>
	public class DeviceViewModel : ViewModelBase {
		public DeviceModel DevModel { get; }

		public DeviceViewModel(DeviceModel deviceModel) {
			DevModel = deviceModel;
		}

		/// <summary>
		/// Bound to the name box; a different name renames the device, and a failure comes back
		/// as DanteDllErrorCode.ReNameError.
		/// </summary>
		public string DeviceName {
			get { return DevModel?.Name; }
			set {
				if( DevModel != null && !string.IsNullOrWhiteSpace(value) && value != DevModel.Name )
					DevModel.RxDeviceControl.Dev.Rename(value);
			}
		}

		/// <summary>
		/// Rereads the channel names of the device and shows its current name.
		/// </summary>
		public void UpdateNames() {
			DevModel.RxDeviceControl.Dev.UpdateName();
			OnPropertyChanged(() => DeviceName);
		}

		/// <summary>
		/// Queries every status the view shows.
		/// </summary>
		public void SendCmd() {
			DevModel.SendCmd(DanteDllHelper.QueryCmdType.ManfVersions);
			DevModel.SendCmd(DanteDllHelper.QueryCmdType.Versions);
			DevModel.SendCmd(DanteDllHelper.QueryCmdType.Interface);
			DevModel.SendCmd(DanteDllHelper.QueryCmdType.Ifstats);
			DevModel.SendCmd(DanteDllHelper.QueryCmdType.Clock);
			DevModel.SendCmd(DanteDllHelper.QueryCmdType.Enc);
			DevModel.SendCmd(DanteDllHelper.QueryCmdType.Srate);
		}

		/// <summary>
		/// Loads a status reply of this device into the models; replies of other devices are
		/// skipped.
		/// </summary>
		public void LoadData(PoeDevMsg msg) {
			if( System.Text.Encoding.UTF8.GetString(msg.DevName).TrimEnd('\0') == DevModel.Name )
				UserControl1.LoadData(DevModel.RxDeviceControl.Dev , msg);
		}

		/// <summary>
		/// Sets the encoding by its index in Encrates (DanteDllHelper.EncSringDic); the current one
		/// is not sent again.
		/// </summary>
		public void SetEnc(int index) {
			string cmd;
			if( index != DevModel.CurEncrate && DanteDllHelper.EncSringDic.TryGetValue(index , out cmd) )
				DevModel.SendCtlCmd(cmd);
		}
	}

	/// <summary>
	/// Model of the InterfaceInfo window.
	/// </summary>
	public class InterfaceInfoModel : ViewModelBase {
	}

	public class InterfaceInfoViewModel {
		public InterfaceInfoModel InfoModel { get; set; }

		public InterfaceInfoViewModel(InterfaceInfoModel infoModel) {
			InfoModel = infoModel;
		}
	}
}
