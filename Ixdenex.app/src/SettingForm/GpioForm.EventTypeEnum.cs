/*
 * Nested enum of event kinds, with action kinds numbered 1 to 6.
 */
using System.Windows.Forms;
namespace Ixdenex.app.SettingForm
{
	public partial class GpioForm : Form
	{
		public enum EventType
		{
			Scene = 1,
			Mixing,
			VolumeSet,
			Mute,
			SysMute,
			UartCmd,
			/// <summary>
			/// Display kinds restart at 129, so SysFailure ends at 133.
			/// </summary>
			SceneDisplay = 129,
			LevelDisplay,
			MuteDisplay,
			SysMuteDisplay,
			SysFailure
		}
	}
}
