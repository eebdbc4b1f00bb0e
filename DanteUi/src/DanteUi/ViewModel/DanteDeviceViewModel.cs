/*
 * Holds the data types behind a device dialog and some small command helpers. DanteDeviceModel
 * wraps one DanteDll.Device and exposes its name, primary and secondary addresses, link and clock
 * text as properties that raise change notifications. DanteDeviceViewModel only carries one such
 * model. VerifyHelper checks IP text, DanteDllHelper maps command and encoding codes to strings,
 * and ChnMsg is a plain channel record. The only shared state is DanteDllHelper's two static
 * dictionaries.
 */
using GenLibrary.MVVM.Base;
using System;
using System.Collections.Generic;
using System.Windows;

namespace DanteUi.ViewModel {
	/// <summary>
	/// Each setter raises a change notification even when the value is unchanged.
	/// </summary>
	public class DanteDeviceModel : ViewModelBase {
		private string deviceName = String.Empty;
		private string priIpAddr = String.Empty;
		private string secIpAddr = String.Empty;
		private string priLink = String.Empty;
		private string secLink = String.Empty;
		private string priClock1 = String.Empty;
		private string secClock1 = String.Empty;
		private string priClock2 = String.Empty;
		private string secClock2 = String.Empty;
		/// <summary>
		/// Hidden keeps the secondary fields' layout space; Collapsed would not.
		/// </summary>
		private Visibility secVisibility = Visibility.Hidden;

		/// <summary>
		/// Set only by the constructor here. Assigning a different device later does not refresh
		/// DeviceName or the other fields.
		/// </summary>
		public DanteDll.Device DanteDevice { get; set; }

		/// <summary>
		/// dev must be non-null, because its name is read immediately.
		/// </summary>
		public DanteDeviceModel(DanteDll.Device dev) {
			DanteDevice = dev;
			// Goes through the setter, so a change notification is raised during construction,
			// before any binding can listen.
			DeviceName = dev.GetName();
		}

		public string DeviceName {
			get { return deviceName; }
			set {
				deviceName = value;
				OnPropertyChanged(() => DeviceName);
			}
		}

		public string PriIpAddr {
			get { return priIpAddr; }
			set {
				priIpAddr = value;
				OnPropertyChanged(() => PriIpAddr);
			}
		}

		public string SecIpAddr {
			get { return secIpAddr; }
			set {
				secIpAddr = value;
				OnPropertyChanged(() => SecIpAddr);
			}
		}

		public string PriLink {
			get { return priLink; }
			set {
				priLink = value;
				OnPropertyChanged(() => PriLink);
			}
		}

		public string SecLink {
			get { return secLink; }
			set {
				secLink = value;
				OnPropertyChanged(() => SecLink);
			}
		}

		public string PriClock1 {
			get { return priClock1; }
			set {
				priClock1 = value;
				OnPropertyChanged(() => PriClock1);
			}
		}

		public string SecClock1 {
			get { return secClock1; }
			set {
				secClock1 = value;
				OnPropertyChanged(() => SecClock1);
			}
		}

		public string PriClock2 {
			get { return priClock2; }
			set {
				priClock2 = value;
				OnPropertyChanged(() => PriClock2);
			}
		}

		public string SecClock2 {
			get { return secClock2; }
			set {
				secClock2 = value;
				OnPropertyChanged(() => SecClock2);
			}
		}

		public Visibility SecVisibility {
			get { return secVisibility; }
			set {
				secVisibility = value;
				OnPropertyChanged(() => SecVisibility);
			}
		}
	}
	/// <summary>
	/// Raises no change notifications itself, so replacing DanteDevModel after binding will not
	/// update bound controls.
	/// </summary>
	public class DanteDeviceViewModel {
		public DanteDeviceModel DanteDevModel { get; set; }

		public DanteDeviceViewModel(DanteDeviceModel devMol) {
			DanteDevModel = devMol;
		} 
	}

	public class VerifyHelper {
		public VerifyHelper() { }

		/// <summary>
		/// IP地址合法性校验
		/// </summary>
		public static bool IsIpValid(string ip) {
			System.Net.IPAddress address;
			return System.Net.IPAddress.TryParse(ip , out address);
		}
	}
	public class DanteDllHelper {
		/// <summary>
		/// These numeric values are the keys of QuerySringDic.
		/// </summary>
		public enum QueryCmdType {
			Interface = 0x01 ,
			ManfVersions = 0x02 ,
			Versions = 0x03 ,
			Enc = 0x04 ,
			Srate = 0x05 ,
			Sysreset = 0x06 ,
			Ifstats = 0x07 ,
			Clock = 0x08,
		}

		/// <summary>
		/// Filled once by the static constructor. Add throws on a duplicate key, so each key
		/// appears once.
		/// </summary>
		public static Dictionary<QueryCmdType, string> QuerySringDic = new Dictionary<QueryCmdType, string>();
		/// <summary>
		/// Its keys are plain ints rather than an enum, so any int can be looked up, and keys
		/// outside 0 to 3 are not present.
		/// </summary>
		public static Dictionary<int, string> EncSringDic = new Dictionary<int, string>();

		/// <summary>
		/// The runtime runs this once, before the first use of any static member, so both
		/// dictionaries are filled before any lookup.
		/// </summary>
		static DanteDllHelper() {
			QuerySringDic.Add(QueryCmdType.Interface, "interface");
			QuerySringDic.Add(QueryCmdType.ManfVersions, "manf_versions");
			QuerySringDic.Add(QueryCmdType.Versions, "versions");
			QuerySringDic.Add(QueryCmdType.Enc, "enc");
			QuerySringDic.Add(QueryCmdType.Srate, "srate");
			QuerySringDic.Add(QueryCmdType.Sysreset, "sysreset");
			QuerySringDic.Add(QueryCmdType.Ifstats, "ifstats");
			// Clock maps to "clocking", not "clock".
			QuerySringDic.Add(QueryCmdType.Clock, "clocking");

			// Keys 0 to 3 select the sample encoding option sent with a command.
			EncSringDic.Add(0, "enc=pcm16");
			EncSringDic.Add(1, "enc=pcm24");
			EncSringDic.Add(2, "enc=pcm32");
			EncSringDic.Add(3, "enc=raw32");
		}
		/// <summary>
		/// Each byte below 0x80 becomes the matching ASCII character, and every other byte becomes
		/// two uppercase hex digits. For example, {0x41, 0xC3, 0xA9} gives "AC3A9". A null array
		/// throws on reading Length.
		/// </summary>
		public static string ToUtf8(byte[] Utf8byte) {
			string UCS = "";
			for(int i = 0; i < Utf8byte.Length; i++) {
				if(Utf8byte[i] < 0x80) {
					UCS += Convert.ToString((char)Utf8byte[i]);
				} else {
					UCS += Utf8byte[i].ToString("X2");
				}
			}
			return UCS;
		}
	}
	/// <summary>
	/// A plain holder with no change notification. ChnIndex is kept as text, not as a number.
	/// </summary>
	public class ChnMsg {
		private string chnName;
		private string chnIndex;
		private string lable;
		public string ChnName {
			get {
				return chnName;
			}
			set {
				chnName = value;
			}
		}
		public string ChnIndex {
			get { 
				return chnIndex;
			}
			set {
				chnIndex = value;
			}
		}
		public string Lable {
			get {
				return lable;
			}
			set {
				lable =  value;
			}
		}
	}
}
