/*
 * Shows and edits one serial port's settings on the connected device: baud rate, parity, data bits
 * and stop bits. Choosing a port asks DevManager for the settings of every port. The GetSerialed
 * reply replaces the cached SerialInfo array and copies the chosen port's values into the
 * drop-downs. Any change to a drop-down compares the selections with the cached values and enables
 * the Apply button only when they differ. Apply and reset send one port's settings back through
 * DevManager.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Ixdenex.app.Properties;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Controls.MyDropDownList;
using Ixdenex.gui.UserControls;

namespace Ixdenex.app.SettingForm
{
    public partial class SetserialForm : Form
    {
        /// <summary>
        /// Settings of every port from the last device reply, indexed by the position of the port
        /// in cmbUARTnum. It stays null until the first reply, and every reader returns early or
        /// disables Apply while it is null.
        /// </summary>
        public SerialInfo[] SerialInfo;
        private readonly Dictionary<uint, int> _baudRateDic = new Dictionary<uint, int>();

        
        public SetserialForm()
        {
            InitializeComponent();
            _baudRateDic.Clear();
            _baudRateDic.Add(300, 0);
            _baudRateDic.Add(600, 1);
            _baudRateDic.Add(1200, 2);
            _baudRateDic.Add(2400, 3);
            _baudRateDic.Add(4800, 4);
            _baudRateDic.Add(9600, 5);
            _baudRateDic.Add(14400, 6);
            _baudRateDic.Add(19200, 7);
            _baudRateDic.Add(38400, 8);
            _baudRateDic.Add(56000, 9);
            _baudRateDic.Add(57600, 10);
            _baudRateDic.Add(115200, 11);

            ControlBox = false;
            // The handler is attached here and detached in FormClosing, so the closed form no
            // longer receives device replies.
            DevManager.GetSerialed += DevManager_GetSerialed;
        }

        private void SetserialForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DevManager.GetSerialed -= DevManager_GetSerialed;
        }




        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SetserialForm_Load(object sender, EventArgs e)
        {
            Text = Resources.SetserialForm_FormText;
            lblNum.Text = Resources.SetserialForm_SerialNum;
            lblBit.Text = Resources.SetserialForm_Baud;
            lblParity.Text = Resources.SetserialForm_Parity;
            lblDateBit.Text = Resources.SetserialForm_Data;
            lblStopBit.Text = Resources.SetserialForm_Stop;
            btnUartSave.Text = Resources.SetserialForm_SerialSave;
            button_Reset.Text = Resources.SetserialForm_Reset;
            // The index starts at -1, so this assignment raises cmbUARTnum_SelectedIndexChanged.
            // That handler requests the settings from the device and fills the form when the reply
            // arrives.
            cmbUARTnum.SelectedIndex = 0;
        }
     
        private void button_Reset_Click(object sender, EventArgs e)
        {
            // Nothing is sent before the first device reply, because the defaults are written into
            // the cached entry.
            if (SerialInfo == null)
                return;
            // The defaults are 9600 baud, no parity (value 0, shown as NONE), 8 data bits and 1
            // stop bit. They go into the cache before ShowSerialInfo runs, so the drop-downs then
            // match the cache and Apply ends up disabled.
            SerialInfo[cmbUARTnum.SelectedIndex].Band = 9600;
            SerialInfo[cmbUARTnum.SelectedIndex].Parity = 0;
            SerialInfo[cmbUARTnum.SelectedIndex].Data = 8;
            SerialInfo[cmbUARTnum.SelectedIndex].Stop = 1;
            DevManager.SetSerialInfo(SerialInfo[cmbUARTnum.SelectedIndex]);
            ShowSerialInfo(cmbUARTnum.SelectedIndex);
        }

       

        /// <summary>
        /// 获取返回获取到的串口信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevManager_GetSerialed(object sender, NetEventArgs e)
        {
            // The payload is taken as an untyped Array and each element is cast to SerialInfo. The
            // copy replaces the whole cache, and position i holds the settings of the port at
            // index i in cmbUARTnum.
            SerialInfo = ((Array)e.Obj).Cast<SerialInfo>().ToArray();
            ShowSerialInfo(cmbUARTnum.SelectedIndex);
        }

        private void cmbUARTnum_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The request goes only to a connected device. Without one, switching ports leaves the
            // drop-downs showing the previous data.
            if (DevManager.CurrentDevice != null)
                DevManager.GetSerial();
        }


        /// <summary>
        /// Each setting is turned into a drop-down position by matching it against the list
        /// entries. For example, Band 57600 selects index 8 and Data 8 selects index 3. A value
        /// outside a list leaves that drop-down's selection unchanged.
        /// </summary>
        public void ShowSerialInfo(int serialNum)
        {
            if (SerialInfo == null)
                return;
            if (SerialInfo[serialNum].Band == 300)
                cmbBit.SelectedIndex = 0;
            else if (SerialInfo[serialNum].Band == 600)
                cmbBit.SelectedIndex = 1;
            else if (SerialInfo[serialNum].Band == 1200)
                cmbBit.SelectedIndex = 2;
            else if (SerialInfo[serialNum].Band == 2400)
                cmbBit.SelectedIndex = 3;
            else if (SerialInfo[serialNum].Band == 4800)
                cmbBit.SelectedIndex = 4;
            else if (SerialInfo[serialNum].Band == 9600)
                cmbBit.SelectedIndex = 5;
            else if (SerialInfo[serialNum].Band == 19200)
                cmbBit.SelectedIndex = 6;
            else if (SerialInfo[serialNum].Band == 38400)
                cmbBit.SelectedIndex = 7;
            else if (SerialInfo[serialNum].Band == 57600)
                cmbBit.SelectedIndex = 8;
            else if (SerialInfo[serialNum].Band == 115200)
                cmbBit.SelectedIndex = 9;

            // Parity is stored as the list position: 0 NONE, 1 0DD, 2 EVEN.
            if (SerialInfo[serialNum].Parity == 0)
                cmbParity.SelectedIndex = 0;
            else if (SerialInfo[serialNum].Parity == 1)
                cmbParity.SelectedIndex = 1;
            else if (SerialInfo[serialNum].Parity == 2)
                cmbParity.SelectedIndex = 2;

            if (SerialInfo[serialNum].Data == 5)
                cmbDateBit.SelectedIndex = 0;
            else if (SerialInfo[serialNum].Data == 6)
                cmbDateBit.SelectedIndex = 1;
            else if (SerialInfo[serialNum].Data == 7)
                cmbDateBit.SelectedIndex = 2;
            else if (SerialInfo[serialNum].Data == 8)
                cmbDateBit.SelectedIndex = 3;

            if (SerialInfo[serialNum].Stop == 1)
                cmbStopBit.SelectedIndex = 0;
            else if (SerialInfo[serialNum].Stop == 2)
                cmbStopBit.SelectedIndex = 1;
            // Each changed selection has already re-evaluated Apply through its own handler. This
            // final call still runs when no selection changed.
            Setbutton_SaveEnabel(serialNum);
        }

        private void btnUartSave_Click(object sender, EventArgs e)
        {
            // Baud rate, data bits and stop bits are parsed from the shown text, for example
            // "115200" becomes 115200. Parity is sent as its index, and the port number is the
            // index of the chosen port.
            uint band = (uint) Convert.ToInt32(cmbBit.Text);
            var parity = (byte) Convert.ToInt32(cmbParity.SelectedIndex);
            var data = (byte) Convert.ToInt32(cmbDateBit.Text);
            var stop = (byte) Convert.ToInt32(cmbStopBit.Text);
            var  dtInfo=new SerialInfo((uint)cmbUARTnum.SelectedIndex, band, parity, data, stop);
            DevManager.SetSerialInfo(dtInfo);
            // Reading the settings back refreshes the cache with what the device now reports.
            // Apply is then disabled again once the drop-downs match.
            DevManager.GetSerial();
        }


        /// <summary>
        /// Apply is enabled as soon as any field's selected position differs from the position of
        /// the cached value. A field whose cached value is in none of the lists never enables it.
        /// Example: the cache holds 9600/0/8/1 and the user picks EVEN (index 2). The baud check
        /// finds index 5 and passes over it, then Parity 0 with index 2 enables Apply. Choosing
        /// NONE again makes every branch false, which disables Apply.
        /// </summary>
        private void Setbutton_SaveEnabel(int serialNum)
        {
            if (SerialInfo == null)
            {
                btnUartSave.Enabled = false;
            }
            else if (SerialInfo[serialNum].Band == 300 && cmbBit.SelectedIndex != 0)
            {
                btnUartSave.Enabled = true;
            }
            else if (SerialInfo[serialNum].Band == 600 && cmbBit.SelectedIndex != 1)
            {
                btnUartSave.Enabled = true;
            }
            else if (SerialInfo[serialNum].Band == 1200 && cmbBit.SelectedIndex != 2)
            {
                btnUartSave.Enabled = true;
            }
            else if (SerialInfo[serialNum].Band == 2400 && cmbBit.SelectedIndex != 3)
            {
                btnUartSave.Enabled = true;
            }
            else if (SerialInfo[serialNum].Band == 4800 && cmbBit.SelectedIndex != 4)
            {
                btnUartSave.Enabled = true;
            }
            else if (SerialInfo[serialNum].Band == 9600 && cmbBit.SelectedIndex != 5)
            {
                btnUartSave.Enabled = true;
            }
            else if (SerialInfo[serialNum].Band == 19200 && cmbBit.SelectedIndex != 6)
                {
                    btnUartSave.Enabled = true;
                }
            else if (SerialInfo[serialNum].Band == 38400 && cmbBit.SelectedIndex != 7)
                {
                    btnUartSave.Enabled = true;
                }
            else if (SerialInfo[serialNum].Band == 57600 && cmbBit.SelectedIndex != 8)
                {
                    btnUartSave.Enabled = true;
                }
            else if (SerialInfo[serialNum].Band == 115200 && cmbBit.SelectedIndex != 9)
                {
                    btnUartSave.Enabled = true;
                }
            else if (SerialInfo[serialNum].Parity == 0 && cmbParity.SelectedIndex != 0)
            {
                btnUartSave.Enabled = true;
            }
            else if (SerialInfo[serialNum].Parity == 1 && cmbParity.SelectedIndex != 1)
            {
                btnUartSave.Enabled = true;
            }
            else if (SerialInfo[serialNum].Parity == 2 && cmbParity.SelectedIndex != 2)
            {
                btnUartSave.Enabled = true;
            }
            else if (SerialInfo[serialNum].Data == 5 && cmbDateBit.SelectedIndex != 0)
            {
                btnUartSave.Enabled = true;
            }
            else if (SerialInfo[serialNum].Data == 6 && cmbDateBit.SelectedIndex != 1)
            {
                btnUartSave.Enabled = true;
            }
            else if (SerialInfo[serialNum].Data == 7 && cmbDateBit.SelectedIndex != 2)
            {
                btnUartSave.Enabled = true;
            }
            else if (SerialInfo[serialNum].Data == 8 && cmbDateBit.SelectedIndex != 3)
            {
                btnUartSave.Enabled = true;
            }
            else if (SerialInfo[serialNum].Stop == 1 && cmbStopBit.SelectedIndex != 0)
            {
                btnUartSave.Enabled = true;
            }
            else if (SerialInfo[serialNum].Stop == 2 && cmbStopBit.SelectedIndex != 1)
            {
                btnUartSave.Enabled = true;
            }
            else
                btnUartSave.Enabled = false;
        }

        private void cmbParity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All four setting drop-downs call the same check for the chosen port, so the Apply
            // state follows every edit.
            Setbutton_SaveEnabel(cmbUARTnum.SelectedIndex);
        }

        private void cmbBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            Setbutton_SaveEnabel(cmbUARTnum.SelectedIndex);
        }

        private void cmbDateBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            Setbutton_SaveEnabel(cmbUARTnum.SelectedIndex);
        }

        private void cmbStopBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            Setbutton_SaveEnabel(cmbUARTnum.SelectedIndex);
        }

      

    }
}
