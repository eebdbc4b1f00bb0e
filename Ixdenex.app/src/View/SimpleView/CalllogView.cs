/*
 * Shows the telephone call log in a grid bound to a static DataTable that every instance shares,
 * and keeps that table in step with the responses TelView relays. TelLogGetHandle takes the log in
 * pages: it asks for each next page through TelLogGetEvent and puts records at the top, keyed by
 * their unique id. TelLogSetHandle adds or moves one pushed record, and TelLogCleanHandle removes
 * one record or all of them. A double-click raises TelDialEvent with the row's number. A single
 * click asks the BtnClickEvent subscriber for a code, and code 1 requests deletion through
 * TelLogCleanEvent. Device logoff empties the table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.Forms;
using Ixdenex.app.Mystring;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Lib;

namespace Ixdenex.app.View.SimpleView
{
    public partial class CalllogView : BaseView
    {
        /// <param name="num">拨号的号码</param>
        public delegate void TelDial(string num);

        /// <summary>
        /// 请求获取拨号记录的通知事件
        /// </summary>
        /// <param name="msgNum">包号</param>
        public delegate void TelReq(ushort msgNum);

        /// <summary>
        ///     拨号的事件告知
        /// </summary>
        public static event TelDial TelDialEvent;

        /// <summary>
        ///     请求拨号记录的事件通知
        /// </summary>
        public static event TelReq TelLogGetEvent;

        /// <summary>
        ///     清空拨号记录的事件通知
        /// </summary>
        public static event TelReq TelLogCleanEvent;

        /// <summary>
        /// Shared by all instances, and its columns are created only by the first UiInit. The UnqId
        /// column is the primary key, so Rows.Find looks a row up by the id as a string.
        /// </summary>
        public static DataTable Mytablel = new DataTable();
        /// <summary>
        /// The int returned by the subscriber picks the action in dataGridView1_CellClick: 0 does
        /// nothing and 1 requests deleting the clicked row.
        /// </summary>
        public delegate int BtnClick(object sender, DataGridViewCellMouseEventArgs e);

        /// <summary>
        ///     清除单行拨号记录
        /// </summary>
        public static event BtnClick BtnClickEvent;

        private readonly Dictionary<int, byte> _saveList = new Dictionary<int, byte>();

        public CalllogView()
        {
            InitializeComponent();
            // UiInit must run after InitializeComponent, because it sets header text on the
            // designer columns and binds the grid they belong to.
            UiInit();
            RegistEvent();
            Resize += CalllogView_Resize;
        }

        private void CalllogView_Resize(object sender, EventArgs e)
        {
            // Keeps the 6 px margin from the designer location on both sides. For example, at
            // 358×311 the grid becomes 346×299.
            dataGridView12.Size = new Size(Width - 12, Height - 12);
        }

        /// <summary>
        /// Every handler here is attached to a static event, so the publishers hold a reference to
        /// this instance.
        /// </summary>
        private void RegistEvent()
        {
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            dataGridView12.CellPainting += dataGridView1_CellPainting;
            dataGridView12.CellMouseClick += dataGridView1_CellClick;
            dataGridView12.CellDoubleClick += dataGridView1_CellContentDoubleClick;
            dataGridView12.CellMouseEnter += dataGridView1_CellMouseEnter;
            dataGridView12.CellMouseLeave += dataGridView1_CellMouseLeave;

            //TelView有关联系人获取的事件时调用
            TelView.TelLogGetResEvent += TelLogGetHandle;
            TelView.TelLogSetResEvent += TelLogSetHandle;
            TelView.TelLogCleanResEvent += TelLogCleanHandle;
            //视图发生变化时调用（如通话中大小发生改变）
            TelView.ViewChangedEvent += View_Changed;
        }

        /// <summary>
        /// Only i == 2 resizes the grid; every other value leaves it as it is.
        /// </summary>
        private void View_Changed(bool isTalking, int i)
        {
            if (i == 2)
            {
                if (isTalking)
                {
                    //如果Talking 的话减去底下按键的高
                    dataGridView12.Height = Height - 12 - 25;
                }
                else
                {
                    // Returns to the same height that CalllogView_Resize gives.
                    dataGridView12.Height = Height - 12;
                }
            }
        }

        private void UnRegistEvent()
        {
            TelView.TelLogGetResEvent -= TelLogGetHandle;
            TelView.TelLogCleanResEvent -= TelLogCleanHandle;
        }

        /// <summary>
        ///     界面初始化
        /// </summary>
        private void UiInit()
        {
            dataGridView12.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // With AutoGenerateColumns off, the grid shows only the designer columns, matched by
            // DataPropertyName. UnqId and DirectionInS stay in the table but are never displayed.
            bindingSource1.DataSource = Mytablel;
            dataGridView12.AutoGenerateColumns = false;
            dataGridView12.Columns[0].HeaderText = Properties.Resources.TEL_Contact;
            dataGridView12.Columns[1].HeaderText = Properties.Resources.TEL_Num;
            // The table is static, so a second instance would otherwise add the same column names
            // again, and DataColumnCollection.Add throws on duplicates.
            if (!Mytablel.Columns.Contains("Contact"))
            {
                Mytablel.Columns.Add("Contact");
                Mytablel.Columns.Add("Number");
                Mytablel.Columns.Add("LastTime");
                Mytablel.Columns.Add("DirectionIn");
                Mytablel.Columns.Add("UnqId");
                // Keeps the raw direction flag at index 5 so ChangeLanguage can rebuild the
                // localized direction text at index 3.
                Mytablel.Columns.Add("DirectionInS");

                // Index 4 is UnqId, so at most one row per record id can exist.
                Mytablel.PrimaryKey = new[] {Mytablel.Columns[4]};
            }
            dataGridView12.DataSource = bindingSource1;

            // Added after the four designer columns, so it becomes grid column 4, the column the
            // double-click handler skips.
            var ts1 = new DataGridViewCustomerButtonColumn(1)
                {
                    HeaderText = Properties.Resources.PLAYVIEW_OP,
                    Width = 30
                };
            dataGridView12.Columns.Add(ts1);
            // Cleared after Add so the button column is not bound to any table field.
            ts1.DataPropertyName = null;
        }


        private void dataGridView1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // Restores the DefaultCellStyle back colour set in the designer. A RowIndex below zero
            // is the header, which is skipped.
            dataGridView12.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(6, 14, 24);
        }

        private void dataGridView1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            dataGridView12.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSlateGray;
        }

        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Marking the event handled stops default painting. Only the background, in its
            // selected colour where that applies, and the content are drawn, so this handler draws
            // no cell borders.
            e.Handled = true;
            e.PaintBackground(e.CellBounds, true);
            e.PaintContent(e.CellBounds);
        }

        public override void ChangeLanguage()
        {
            SuspendLayout();
            foreach (DataRow dr in Mytablel.Rows)
            {
                // The stored flag is parsed again, so "1" becomes TEL_CallIn in the new language
                // and any other value becomes TEL_CallOut.
                dr[3] = Convert.ToInt32(dr[5].ToString()) == 1 ? Properties.Resources.TEL_CallIn : Properties.Resources.TEL_CallOut;
                if (dr[0].ToString() == Properties.Resources.TEL_UNKnowName)
                {
                    dr[0] = Properties.Resources.TEL_UNKnowName;
                }
                if (dr[1].ToString() == Properties.Resources.TEL_UNKnowNum)
                {
                    dr[1] = Properties.Resources.TEL_UNKnowNum;
                }
            }

            base.ChangeLanguage();
        }

        private void TelLogGetHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.OK)
            {
                // Only responses whose MsgSrc equals the local IPv4 address bytes read as a uint
                // are applied.
                if (e.MsgSrc == BitConverter.ToUInt32(UDP.LocalIP.GetAddressBytes(), 0))
                {
                    var tmp = (CallRcd[]) e.Obj;
                    if (e.MsgTotalnum != 0)
                    {
                        // Page 0 starts a fresh load, so the old rows are dropped before anything
                        // is added.
                        if (e.MsgNum == 0)
                        {
                            Mytablel.Clear();
                        }
                        //如消息未结束发送下一条设置消息
                        if (e.MsgNum + 1 != e.MsgTotalnum)
                        {
                            // The next page is requested before this batch is inserted. With
                            // MsgTotalnum 3, page 0 asks for 1, page 1 asks for 2, and page 2 asks
                            // for nothing since 2 + 1 == 3. A MsgTotalnum of 0 skips the whole
                            // block.
                            TelLogGetEvent?.Invoke((ushort) (e.MsgNum + 1));
                        }
                        for (int i = 0; i < tmp.Length; i++)
                        {
                            CallRcd cr = tmp[i];
                            DataRow dr = Mytablel.NewRow();
                            // A zero first byte means an empty fixed-size field, which shows as
                            // "Unknown". Otherwise the bytes are decoded as UTF-8 and the NUL
                            // padding is trimmed.
                            dr[0] = cr.remoteName[0] == 0 ? "Unknown" : Encoding.UTF8.GetString(cr.remoteName).TrimEnd('\0');
                            dr[1] = cr.remoteNumber[0] == 0 ? "Unknown" : Encoding.UTF8.GetString(cr.remoteNumber).TrimEnd('\0');
                            // lastTime is in seconds: 3725 gives 01:02:05. Days are not shown, so
                            // 90000 s gives 01:00:00.
                            TimeSpan ts = new TimeSpan(0, 0, (int)cr.lastTime);
                            dr[2] = String.Format("{0:D2}:{1:D2}:{2:D2}", ts.Hours, ts.Minutes, ts.Seconds).TrimEnd('\0');
                            dr[3] = cr.directionIn == 1 ? Properties.Resources.TEL_CallIn : Properties.Resources.TEL_CallOut;
                            dr[5] = cr.directionIn;
                            dr[4] = cr.uniqueId.ToString().TrimEnd('\0');
                            // An existing row with the same id is replaced, and every record goes
                            // to index 0. Within a batch, the last record therefore ends up on
                            // top.
                            DataRow result = Mytablel.Rows.Find(dr[4]);
                            if (result != null)
                            {
                                Mytablel.Rows.Remove(result);
                                Mytablel.Rows.InsertAt(dr, 0);
                            }
                            else
                            {
                                Mytablel.Rows.InsertAt(dr, 0);
                            }
                        }
                        // Scrolls back to the newest row. Setting the scroll index on an empty
                        // grid would throw, so that case is skipped.
                        if (dataGridView12.RowCount > 0)
                            dataGridView12.FirstDisplayedScrollingRowIndex = 0;
                    }
                }
            }
            else
            {
                // A non-OK result changes no rows and only shows a message.
                MessageBoxEx2.Show(MyResources.TelString[5]);
            }
        }

        /// <summary>
        /// Handles one pushed record with the same field conversion as TelLogGetHandle, but with no
        /// source or paging checks. Exceptions from updating the table are written to the console.
        /// </summary>
        private void TelLogSetHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.OK)
            {
                var tmp = (CallRcd) e.Obj;
                DataRow dr = Mytablel.NewRow();

                dr[0] = tmp.remoteName[0] == 0 ? "Unknown" : Encoding.UTF8.GetString(tmp.remoteName).TrimEnd('\0');
                dr[1] = tmp.remoteNumber[0] == 0 ? "Unknown" : Encoding.UTF8.GetString(tmp.remoteNumber).TrimEnd('\0');
                var ts = new TimeSpan(0, 0, (int) tmp.lastTime);
                dr[2] = String.Format("{0:D2}:{1:D2}:{2:D2}", ts.Hours, ts.Minutes, ts.Seconds).TrimEnd('\0');
                dr[3] = tmp.directionIn == 1 ? Properties.Resources.TEL_CallIn : Properties.Resources.TEL_CallOut;
                dr[5] = tmp.directionIn;
                dr[4] = tmp.uniqueId.ToString().TrimEnd('\0');
                try
                {
                    DataRow result = Mytablel.Rows.Find(dr[4]);
                    if (result != null)
                    {
                        Mytablel.Rows.Remove(result);
                        Mytablel.Rows.InsertAt(dr, 0);
                    }
                    else
                    {
                        Mytablel.Rows.InsertAt(dr, 0);
                    }
                    if (dataGridView12.RowCount > 0)
                        dataGridView12.FirstDisplayedScrollingRowIndex = 0;
                }
                catch (Exception e1)
                {
                    Console.WriteLine(e1);
                }
            }
            else
            {
                MessageBoxEx2.Show(MyResources.TelString[5]);
            }
        }

        private void TelLogCleanHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.OK)
            {
                // For this response MsgNum carries the record id to delete, and 0xff means clear
                // the whole log.
                uint index = e.MsgNum;

                if (e.MsgNum == 0xff)
                {
                    Mytablel.Clear();
                }
                else
                {
                    // The key column holds strings, so the id is converted before the lookup. An
                    // unknown id shows the error message.
                    DataRow result = Mytablel.Rows.Find(index.ToString());
                    if (result != null)
                    {
                        Mytablel.Rows.Remove(result);
                    }
                    else
                    {
                        MessageBoxEx2.Show(MyResources.TelString[2]);
                    }
                }
            }
            else
            {
                MessageBoxEx2.Show(MyResources.TelString[2]);
            }
        }

        /// <summary>
        ///     双击弹跳到拨号界面并拨号
        /// </summary>
        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // While Win32.LockControl is set, double-clicks do nothing.
            if (Win32.LockControl)
            {
                return;
            }
            if (e.RowIndex >= 0)
                if (e.ColumnIndex != 4)
                {
                    // Table row index is used as the grid row index, which matches only while the
                    // binding source is not sorted or filtered.
                    TelDialEvent(Mytablel.Rows[e.RowIndex][1].ToString());
                }                    

        }

        /// <summary>
        ///     单点击删除单行的拨号记录
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var i = 0;
            // The subscriber works out from the mouse event whether the button was hit.
            i = BtnClickEvent(sender, e);
            switch (i)
            {
                case 0:
                    break;
                case 1:
                {
                    if (e.RowIndex < 0)
                    {
                        return;
                    }
                    // This only sends the delete request. The row is removed later, when
                    // TelLogCleanHandle gets an OK response carrying this id.
                    TelLogCleanEvent(Convert.ToUInt16(Mytablel.Rows[e.RowIndex][4].ToString()));
                }
                    break;
            }
        }

        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-button presses stop here and never reach the base handler.
            if (e.Button == MouseButtons.Right)
            {
                return;
            }
            base.OnControlAndChild_MouseDown(sender, e);
        }

        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {

        }

        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // The table is shared, so this empties the log in every instance.
            Mytablel.Clear(); 
        }

        private void CalllogView_Load(object sender, EventArgs e)
        {

        }

        private void dataGridView12_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }


    }
}
