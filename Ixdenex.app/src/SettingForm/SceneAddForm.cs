using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Presenters;
using Ixdenex.app.Properties;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.app.SettingForm
{
    /// <summary>
    /// Adds a scene under the lowest id the device does not hold yet. The name is checked as in
    /// SceneNameForm; on OK the add request goes to the device, and SceneForm shows the new row
    /// when the PresetNewAdded reply comes back.
    /// </summary>
    public class SceneAddForm : SceneNameForm
    {
        public SceneAddForm(Dictionary<int, string> sceneNames)
            : base(Enumerable.Range(1, sceneNames.Count + 1).First(id => !sceneNames.ContainsKey(id)).ToString(), "", sceneNames)
        {
            Text = Resources.SceneAddForm_Add_Text;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                PresetInfo p = new PresetInfo()
                {
                    PresetIndex = (UInt16)SceneId,
                    PresetName = DantePresenters.StringToBytes(16, NameTextBox.Text)
                };
                Protocal.SendData(DevManager.Ip, p, EInfoType.EIT_INFOGROUP_PRESET, (Byte)EDSPTopoAction.DSP_TOPO_ADD, 0, 0, 1);
            }
            base.OnFormClosed(e);
        }
    }
}
