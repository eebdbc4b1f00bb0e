/*
 * Asks whether to keep the IP setting and whether to reboot. It then sends a Dante clear request
 * and, if chosen, a reset request through DantePresenters, then closes.
 */
using System;
using System.Windows.Forms;
using Ixdenex.app.Lib;


using Ixdenex.gui.Controls;
using Ixdenex.bas.Manager;
using Ixdenex.app.Presenters;
using static Ixdenex.bas.Core.Protocal;
using MDResource = Ixdenex.app.Properties;

namespace Ixdenex.app.SettingForm
{
    public partial class ClearForm : Form
    {
        public ClearForm()
        {
            InitializeComponent();
            ckbKeepIp.Text = MDResource.Resources.Dante_KeepIp;
            ckbReboot.Text = MDResource.Resources.Dante_Reboot;
            btnCancel.Text = MDResource.Resources.IPLink_Cancel;
            btnOk.Text = MDResource.Resources.IPLink_OK;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The clear request is always sent. Its Action is 2 when ckbKeepIp is checked and 1
            // otherwise.
            if (ckbKeepIp.Checked == true)
            {
                DanteClearConf info = new DanteClearConf();
                info.Action = 2;
                DantePresenters.DanteClearConf(info);
            }
            else
            {
                DanteClearConf info = new DanteClearConf();
                info.Action = 1;
                DantePresenters.DanteClearConf(info);
            }
            // The reset request, with Mode 0, goes out after the clear and only when ckbReboot is
            // checked.
            if (ckbReboot.Checked == true)
            {
                DanteSysReset dsr = new DanteSysReset();
                dsr.Mode = 0;
                DantePresenters.DanteReset(dsr);
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
