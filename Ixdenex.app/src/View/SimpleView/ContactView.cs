/*
 * Keeps one phonebook table, shared by every ContactView instance, in step with a telephone device
 * and shows it in a grid with search, dial, edit and delete. User actions do not change the table
 * directly: they raise static request events (get, set, modify, clean, dial). Changes come back
 * through the TelView result handlers, and those handlers add, edit or remove rows in Mytablel.
 * Table change events then update the search box's autocomplete list. The grid reaches the table
 * through bindingSource1, and rows are located by the UnqId primary key.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ixdenex.gui.UserControls;
using static Ixdenex.bas.Core.UDP;
using static Ixdenex.bas.Core.Protocal;
using Ixdenex.app.ThemeForm;
using Ixdenex.gui.Lib;
using Ixdenex.app.Forms;
using Ixdenex.app.Mystring;

using Ixdenex.app.Properties;
using Ixdenex.bas.Core;
using Ixdenex.bas.Manager;

namespace Ixdenex.app.View.SimpleView
{
    public partial class ContactView:BaseView
    {
        /// <summary>
        /// Static, so every instance and every handler reads and writes the same rows; columns are
        /// Contact, Number, UnqId in that order, and code elsewhere indexes them as 0, 1 and 2.
        /// </summary>
        public static DataTable Mytablel = new DataTable();
        public delegate void TelDial(string num);
        public delegate void TelReq(ushort msgNum);
        public delegate void TelAddrSendReq(AddrElement addrelement);
        public delegate int BtnClick(object sender, DataGridViewCellMouseEventArgs e);

        /// <summary>
        /// Static events carry requests out of the view, so whoever subscribes receives requests
        /// from any ContactView; TelPbGetEvent takes the next page number, TelPbCleanEvent takes a
        /// unique id.
        /// </summary>
        public static event TelDial TelDialEvent;
        public static event TelReq TelPbGetEvent;
        public static event TelReq TelPbCleanEvent;
        public static event TelAddrSendReq TelPbSetEvent;
        public static event TelAddrSendReq TelPbModifyEvent;
        public static event BtnClick BtnClickEvent;
        public ContactView()
        {
            // UiInit must run after InitializeComponent because it reconfigures the designer's
            // grid and binding source, and before RegistEvent so the table columns exist when data
            // handlers fire.
            InitializeComponent();
            UiInit();
            RegistEvent();
            this.Resize += ContactView_Resize;

        }
        /// <summary>
        /// With the designer size 358x311 this gives a grid of 342x225 and a 342-wide button,
        /// matching the designer layout.
        /// </summary>
        private void ContactView_Resize(object sender, EventArgs e)
        {

            textSearchBox1.Width = this.Width - 18;
            checkedButton1.Width = this.Width - 16;
            dataGridView12.Size = new Size(this.Width - 16, this.Height - 86);
        }
        /// <summary>
        /// Subscribes to static DevManager and TelView events, so this instance stays reachable
        /// from them until UnRegistEvent detaches the TelView ones.
        /// </summary>
        private void RegistEvent()
        {
            
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            DevManager.DeviceLogined+=new EventHandler<NetEventArgs>(DevManager_DeviceLogined);
            textSearchBox1.ButtonSelectClick += new TextSearchBox.ButtonClick(ContactSearch);
            dataGridView12.CellPainting += new DataGridViewCellPaintingEventHandler(dataGridView1_CellPainting);
            dataGridView12.CellMouseClick+=new DataGridViewCellMouseEventHandler(dataGridView1_CellClick);
            dataGridView12.CellDoubleClick+=new DataGridViewCellEventHandler(dataGridView1_CellContentDoubleClick);
            dataGridView12.CellMouseEnter += new DataGridViewCellEventHandler(dataGridView1_CellMouseEnter);
            dataGridView12.CellMouseLeave += new DataGridViewCellEventHandler(dataGridView1_CellMouseLeave);
            TelView.TelPbGetResEvent+=new TelView.TelResHandle(TelPbGetHandle);
            TelView.TelPbSetResEvent+=new TelView.TelResHandle(TelPbSetHandle);
            TelView.TelPbCleanResEvent+=new TelView.TelResHandle(TelPbCleanHandle);
            TelView.TelPbModifyResEvent+=new TelView.TelResHandle(TelPbModifyHandle);
            TelView.ViewChangedEvent += new TelView.ViewChanged(View_Changed);
        }
        /// <summary>
        /// Only view index 0 adjusts layout; while talking the grid shrinks by 25 pixels and the
        /// button moves up by the same amount. At height 311 that is grid 200 and button top 243,
        /// versus 225 and 268 when not talking.
        /// </summary>
        void View_Changed(bool isTalking,int i)
        {
            if (i == 0)
            {
                if (isTalking == true)
                {
                    dataGridView12.Height = this.Height - 111;
                    checkedButton1.Top = this.Height - 68; 
                }
                else
                {
                    dataGridView12.Height = this.Height - 111 + 25;
                    checkedButton1.Top = this.Height - 43 ; 
                }
            }
        }

        private void Contact_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Detaches the painting handler and the four phonebook result handlers; the DevManager,
        /// search and mouse handlers stay attached.
        /// </summary>
        private void UnRegistEvent()
        {
            
            dataGridView12.CellPainting -= dataGridView1_CellPainting;
            TelView.TelPbGetResEvent -= TelPbGetHandle;
            TelView.TelPbSetResEvent -= TelPbSetHandle;
            TelView.TelPbCleanResEvent -= TelPbCleanHandle;
            TelView.TelPbModifyResEvent -= TelPbModifyHandle;

        }
        private void dataGridView1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the header row, which has no row style to change.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Sets a fixed dark colour on leave instead of restoring any earlier row colour.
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
        private void textSearchBox1_gotfocus(object sender,EventArgs e)
        {
            toolTip1.Hide(this);
        }
        /// <summary>
        /// Looks for an exact match on the Contact column and scrolls to and selects the first hit;
        /// otherwise shows a tooltip under the search box for 2500 ms.
        /// </summary>
        private void ContactSearch()
        {
            // Single quotes are doubled to escape them in the DataTable filter expression, so
            // O'Brien becomes Contact='O''Brien'.
            string str = "Contact='" + (this.textSearchBox1.Text ?? string.Empty).Replace("'", "''") + "'";
            DataRow[] rows = Mytablel.Select(str);
            if (rows == null)
            {
                toolTip1.Show(Ixdenex.app.Properties.Resources.TEL_Tip2, this, textSearchBox1.Location.X, textSearchBox1.Location.Y +textSearchBox1.Height, 2500);
                
                return;
            }
            else if (rows.Length != 0)
            {
                // The table index is used as the grid index, which relies on the grid showing rows
                // in table order.
                int indexInTable = Mytablel.Rows.IndexOf(rows[0]);
                dataGridView12.FirstDisplayedScrollingRowIndex = indexInTable;
                dataGridView12.SelectedRows[0].Selected = false;
                dataGridView12.Rows[indexInTable].Selected = true;

            }
            else
            {
                toolTip1.Show(Ixdenex.app.Properties.Resources.TEL_Tip2, this, textSearchBox1.Location.X, textSearchBox1.Location.Y +textSearchBox1.Height, 2500);
                
            }
        }
        private void UiInit()
        {
            dataGridView12.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            

            // The grid is bound through bindingSource1, so rows added to or removed from the
            // shared table appear without manual refresh.
            bindingSource1.DataSource = Mytablel;

            // Disabling auto-generation before binding keeps only the designer columns, which map
            // to table columns through DataPropertyName.
            dataGridView12.AutoGenerateColumns = false;
            dataGridView12.Columns[0].HeaderText = Ixdenex.app.Properties.Resources.TEL_Contact;
            dataGridView12.Columns[1].HeaderText = Ixdenex.app.Properties.Resources.TEL_Num;

            // Columns are created only once because the table is static; a second ContactView
            // finds them already present.
            if (!Mytablel.Columns.Contains("Contact"))
            {
                Mytablel.Columns.Add("Contact");
                Mytablel.Columns.Add("Number");
                Mytablel.Columns.Add("UnqId");
                // UnqId becomes the primary key so that Rows.Find can look rows up by their unique
                // id string and duplicate ids are rejected.
                Mytablel.PrimaryKey = new DataColumn[] { Mytablel.Columns[2] };
            }


            dataGridView12.DataSource = bindingSource1;

            DataGridViewCustomerButtonColumn col = new DataGridViewCustomerButtonColumn(3);
            col.HeaderText = Ixdenex.app.Properties.Resources.PLAYVIEW_OP;
            col.Width = 75;
            this.dataGridView12.Columns.Add(col);
            col.DataPropertyName = null;    //列无数据源

            textSearchBox1.WaterText = Ixdenex.app.Properties.Resources.TEL_SER;
            textSearchBox1.BtnImg = Ixdenex.app.Properties.Resources.search_button;

            // The autocomplete list is driven only by table events, so any change to the table,
            // from any handler, keeps it in step.
            Mytablel.RowChanged += MytableRowsChange;
            Mytablel.RowDeleting += MytableRowsChange;
            Mytablel.TableCleared += MytableRowsClear;
        }

        private void MytableRowsClear(object sender, DataTableClearEventArgs e)
        {
            this.textSearchBox1.AutoCmpClo.Clear();
        }
        /// <summary>
        /// Column 0 is Contact, so the autocomplete list holds contact names.
        /// </summary>
        private void MytableRowsChange(object sender, DataRowChangeEventArgs e)
        {
            switch (e.Action)
            {
                case DataRowAction.Add:
                    textSearchBox1.AutoCmpClo.Add(e.Row[0].ToString());
                    break;
                case DataRowAction.Delete:
                    // Subscribed to RowDeleting, so the row still has its values when its name is
                    // removed.
                    textSearchBox1.AutoCmpClo.Remove(e.Row[0].ToString());
                    break;
                case DataRowAction.Change:
                    // Replaces by position, which relies on the autocomplete list holding names in
                    // the same order as the table rows.
                    textSearchBox1.AutoCmpClo[Mytablel.Rows.IndexOf(e.Row)] = e.Row[0].ToString();
                    break;

            }
        }
        /// <summary>
        /// Marking the event handled and drawing only background and content leaves out the default
        /// cell border drawing.
        /// </summary>
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Handled = true;
            e.PaintBackground(e.CellBounds, true);
            e.PaintContent(e.CellBounds);
        }


        public override void ChangeLanguage()
        {
            this.SuspendLayout();
            // Guards against a grid with fewer than two columns before renaming headers.
            if (dataGridView12.Columns.Count >= 2)
            {
                dataGridView12.Columns[0].HeaderText = Ixdenex.app.Properties.Resources.TEL_Contact;
                dataGridView12.Columns[1].HeaderText = Ixdenex.app.Properties.Resources.TEL_Num;
            }
            textSearchBox1.WaterText = Ixdenex.app.Properties.Resources.TEL_SER;

            base.ChangeLanguage();
        }

        #region 网络
        /// <summary>
        /// Handles one page of a paged phonebook download and loads its entries into the table.
        /// </summary>
        private void TelPbGetHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.OK)
            {
                AddrElement[] addrelement = (AddrElement[])e.Obj;
                // Only replies addressed to this host, compared as the local IPv4 bytes read as a
                // 32-bit integer, are processed.
                if (e.MsgSrc == BitConverter.ToUInt32(LocalIP.GetAddressBytes(), 0))
                {
                    if (e.MsgTotalnum != 0)
                    {
                        // Page 0 clears the table so a new download replaces the old contents.
                        if (e.MsgNum == 0)
                        {
                            Mytablel.Clear();
                       }
                        // Requests the next page before loading this one; for MsgTotalnum 3, pages
                        // 0 and 1 request pages 1 and 2, and page 2 stops because 2 + 1 == 3.
                        if (e.MsgNum + 1 != e.MsgTotalnum)
                        {
                            if (TelPbGetEvent != null)
                                TelPbGetEvent((ushort)(e.MsgNum + 1));
    
                        }
                        foreach (AddrElement val in addrelement)
                        {
                            DataRow row = Mytablel.NewRow();
                            row[0] = Encoding.UTF8.GetString(val.name);
                            row[1] = Encoding.UTF8.GetString(val.number);
                            row[2] = val.uniqueId.ToString();
                            // An id already in the table is not added again; a message is shown
                            // instead, since adding it would break the primary key.
                            DataRow existing = Mytablel.Rows.Find(row[2]);
                            if (existing != null)
                            {
                                MessageBoxEx2.Show(MyResources.TelString[1]);
                            }
                            else
                            {
                                Mytablel.Rows.Add(row);
                            }

                        }
                    }
                }
            }
            else
            {
                MessageBoxEx2.Show(MyResources.TelString[1]);
            }
        }

        /// <summary>
        /// On success adds the entry returned by the device as a new row, which in turn adds its
        /// name to autocomplete.
        /// </summary>
        private void TelPbSetHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.OK)
            {
                AddrElement addrelement = (AddrElement)e.Obj;
                DataRow row = Mytablel.NewRow();
                row[0] = Encoding.UTF8.GetString(addrelement.name);
                row[1] = Encoding.UTF8.GetString(addrelement.number);
                row[2] = addrelement.uniqueId.ToString();
                Mytablel.Rows.Add(row);

            }
            else
            {
                // On failure the object is read as an unsigned error code, and only code 0x0f
                // shows a message.
                if ((uint)e.Obj == 0x0f)
                    MessageBoxEx2.Show(MyResources.TelString[6]);
            }
        }

        private void TelPbCleanHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.OK)
            {
                AddrElement addrelement = (AddrElement)e.Obj;
                // A page number of 255 signals that the whole phonebook was cleared; any other
                // value removes the single entry whose id matches.
                if (e.MsgNum == 255)
                {
                    Mytablel.Clear();
                    this.textSearchBox1.AutoCmpClo.Clear();
                }
                else
                {
                    DataRow row = Mytablel.Rows.Find(addrelement.uniqueId.ToString());
                    if (row == null)
                    {
                        MessageBoxEx2.Show(MyResources.TelString[3]);
                    }
                    else
                    {
                       Mytablel.Rows.Remove(row);
                    }
                }

            }
            else
            {
                MessageBoxEx2.Show(MyResources.TelString[2]);
            }
        }

        /// <summary>
        /// Updates the existing row with the same UnqId in place, so the primary key and row
        /// position stay the same.
        /// </summary>
        private void TelPbModifyHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.OK)
            {
                AddrElement addrelement = (AddrElement)e.Obj;
                DataRow row = Mytablel.NewRow();
                row[0] = Encoding.UTF8.GetString(addrelement.name);
                row[1] = Encoding.UTF8.GetString(addrelement.number);
                row[2] = addrelement.uniqueId.ToString();
                string a = string.Format("UnqId='{0}'", addrelement.uniqueId);

                DataRow[] rows = Mytablel.Select(a);

                if(rows!=null)
                    if (rows.Length != 0)
                    {
                        // Grouping both edits between BeginEdit and EndEdit raises one Change
                        // event, so autocomplete is updated once with the new name.
                        rows[0].BeginEdit();
                        rows[0][0] = Encoding.UTF8.GetString(addrelement.name);
                        rows[0][1] = Encoding.UTF8.GetString(addrelement.number);
                        rows[0].EndEdit();
                    }
                    else
                    {
                        MessageBoxEx2.Show(MyResources.TelString[0]);
                    }
                else
                    MessageBoxEx2.Show(MyResources.TelString[0]);
            }
            else
            {
                MessageBoxEx2.Show(MyResources.TelString[0]);
            }
        }


        /// <summary>
        /// Collects a new contact in a dialog and sends it as a set request; the table changes only
        /// when the device's reply reaches TelPbSetHandle.
        /// </summary>
        private void checkedButton1_Click(object sender, EventArgs e)
        {
            // While controls are locked the click does nothing.
            if (Win32.LockControl)
                return;
            if (DevManager.CurrentDevice != null)
            {
                AddrElement addrele = new AddrElement()
                {
                    name = new byte[12],
                    number = new byte[16],
                    reserve = new byte[24]
                };
                ContactForm contact = new ContactForm();
                contact.ShowDialog();
                if (contact.DialogResult == DialogResult.OK)
                {
                    // The name is encoded as UTF-8 and the number with the system default
                    // encoding; the fixed-size fields are zero-padded.
                    byte[] tmpN = Encoding.UTF8.GetBytes(contact.CurContact);
                    byte[] tmpNum = Encoding.Default.GetBytes(contact.CurNumber);
                    // Names longer than 12 bytes keep the first 9 bytes, and bytes 9 to 11 are
                    // kept only if below 0xa0, otherwise zeroed; an ASCII name of 14 bytes keeps
                    // its first 12 characters.
                    if (tmpN.Length > 12)
                    {
                        Array.Copy(tmpN, addrele.name, 9);
                        for (int i = 9; i < 12; i++)
                        {
                            addrele.name[i] = (byte)(tmpN[i] < 0xa0 ? tmpN[i] : 0);
                        }
                    }
                    else
                    {
                        Array.Copy(tmpN, addrele.name, tmpN.Length);
                    }
                    // Numbers are cut to 16 bytes.
                    Array.Copy(tmpNum, addrele.number, tmpNum.Length > 16 ? 16 : tmpNum.Length);
                    TelPbSetEvent(addrele);
                    
                }

            }
            

        }
        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Win32.LockControl)
                return;
            // Ignores header rows and clicks on columns beyond index 1, including the button
            // column added in UiInit.
            if ((e.RowIndex < 0) || (e.ColumnIndex > 1)) return;
            // Reads the number by table position, so the grid row index must match the table row
            // index.
            TelDialEvent(Mytablel.Rows[e.RowIndex][1].ToString());
        }
        /// <summary>
        /// 0关闭 1dial 2modify 3clean
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            int res = 0;
            // The subscriber decides which operation the click means and returns its code, as
            // listed in the summary.
            res = BtnClickEvent(sender, e);
            switch (res)
            {
                case 0:
                    break;
                case 1:
                    if (e.RowIndex < 0) return;
                    // Cell 0 is the UnqId column, so its value is the primary key for Find; a
                    // missing row shows a not-found message.
                    DataRow dialRow = Mytablel.Rows.Find(this.dataGridView12.Rows[e.RowIndex].Cells[0].Value);
                    if (dialRow == null)
                    {
                        MessageBoxEx2.Show(Ixdenex.app.Mystring.MyResources.TelString[3]);
                        return;
                    }
                    else
                    {
                        TelDialEvent(dialRow[1].ToString());
                    }
                    break;
                case 2:
                    if (e.RowIndex < 0) return;
                    DataRow modifyRow = Mytablel.Rows.Find(this.dataGridView12.Rows[e.RowIndex].Cells[0].Value);
                    if (modifyRow == null)
                    {
                        MessageBoxEx2.Show(Ixdenex.app.Mystring.MyResources.TelString[3]);
                        return;
                    }
                    else
                    {
                        ContactForm modifyContact = new ContactForm();
                        modifyContact.DisCurContact(modifyRow[0].ToString(), modifyRow[1].ToString());
                        modifyContact.ShowDialog();
                        if (modifyContact.DialogResult == DialogResult.OK)
                        {
                            AddrElement addrele = new AddrElement()
                            {
                                name = new byte[12],
                                number = new byte[16],
                                reserve = new byte[24]
                            };
                            byte[] tmpN = Encoding.UTF8.GetBytes(modifyContact.CurContact);
                            byte[] tmpNum = Encoding.Default.GetBytes(modifyContact.CurNumber);
                            if (tmpN.Length > 12)
                            {
                                Array.Copy(tmpN, addrele.name, 9);
                                for (int i = 9; i < 12; i++)
                                {
                                    addrele.name[i] = (byte)(tmpN[i] < 0xa0 ? tmpN[i] : 0);
                                }
                            }
                            else
                            {
                                Array.Copy(tmpN, addrele.name, tmpN.Length);
                            }
                            Array.Copy(tmpNum, addrele.number, tmpNum.Length > 16 ? 16 : tmpNum.Length);
                            // Keeps the row's existing id so the modify request targets the same
                            // entry, while name and number are re-encoded with the same truncation
                            // as a new contact.
                            addrele.uniqueId = Convert.ToInt32(modifyRow[2]);
                            TelPbModifyEvent(addrele);
                        }
                    }
                    break;
                case 3:
                    if (e.RowIndex < 0) return;
                    DataRow selectRow = Mytablel.Rows.Find(this.dataGridView12.Rows[e.RowIndex].Cells[0].Value);
                    if (selectRow == null)
                    {
                        MessageBoxEx2.Show(Ixdenex.app.Mystring.MyResources.TelString[3]);
                        return;
                    }
                    else
                    {
                        // Cell 1 is the contact name, shown in the delete confirmation; the clean
                        // request carries the id converted to a 16-bit value.
                        IsDeleForm a = new IsDeleForm(this.dataGridView12.Rows[e.RowIndex].Cells[1].Value.ToString(), Ixdenex.app.Mystring.MyResources.TelString[7]);
                        if (a.ShowDialog() == DialogResult.OK)
                            TelPbCleanEvent(Convert.ToUInt16(selectRow[2]));
                    }
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Right-button presses skip the base mouse-down handling.
        /// </summary>
        public override void OnControlAndChild_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
                return;
            base.OnControlAndChild_MouseDown(sender, e);
        }

        /// <summary>
        /// Returning true consumes the Enter key so it never reaches the child controls.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
                return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
        }
        /// <summary>
        /// After logoff the shared table is emptied, which also clears autocomplete through the
        /// TableCleared handler.
        /// </summary>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            Mytablel.Clear();
        }

    }

}
