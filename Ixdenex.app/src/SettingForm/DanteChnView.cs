/*
 * Shows Dante input and output channel names in two grids and keeps them in step with a
 * DanteChnViewData object taken from ViewDataService. The constructor builds the designer
 * controls. UiInit then fills each grid with 16 rows from the view data and subscribes to each
 * name's PropertyChanged, and SetStyle restyles both grids and hooks the double-click and end-edit
 * handlers. A double-click starts an edit, and when the edit ends the text is written into the
 * name array chosen by the grid's Tag. Name change events put the trimmed text into column 1 of
 * the matching row, and Dispose removes the 32 subscriptions.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using Ixdenex.bas.Manager;
using Ixdenex.app.View.SimpleView;
using Ixdenex.app.Service;
using Ixdenex.bas.NetData;

namespace Ixdenex.app.SettingForm
{
    public partial class DanteChnView : Form
    {
        private DanteChnViewData _viewData = null;

        /// <summary>
        /// UiInit runs before SetStyle, so the rows are added under the designer's settings;
        /// SetStyle then switches both grids to programmatic editing and attaches the cell
        /// handlers.
        /// </summary>
        public DanteChnView()
        {
            this.InitializeComponent();
            RegisterEvent();
            UiInit();

            SetStyle(dgvRecv);
            SetStyle(dgvTrans);
        }

        /// <summary>
        /// Each read calls GetData, so the value comes from ViewDataService on every access,
        /// including every loop pass in UiInit and Dispose.
        /// </summary>
        public DanteChnViewData MixerViewData
        {
            get { return GetData(); }
            set { if (_viewData != value) _viewData = value; }
        }

        private DanteChnViewData GetData()
        {
            // The as cast gives null when the service returns an object of any other type.
            return ViewDataService.GetViewData(typeof(DanteChnViewData)) as DanteChnViewData;
        }

        /// <summary>
        /// Applied to both grids: fill-width columns, one shared style for normal and alternating
        /// rows, hidden row headers, fixed row height 19, and no adding, deleting or row resizing
        /// by the user.
        /// </summary>
        private void SetStyle(DataGridView outlookGrid1)
        {
            outlookGrid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle
            {
                BackColor = System.Drawing.SystemColors.Window,
                Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))),
                SelectionBackColor = System.Drawing.SystemColors.Highlight,
                SelectionForeColor = System.Drawing.SystemColors.HighlightText,
                Alignment = DataGridViewContentAlignment.MiddleCenter
            };

            outlookGrid1.DefaultCellStyle = defaultStyle;
            outlookGrid1.AlternatingRowsDefaultCellStyle = defaultStyle;

            DataGridViewCellStyle rowstyle = new DataGridViewCellStyle
            {
                Alignment = DataGridViewContentAlignment.MiddleCenter,
                BackColor = System.Drawing.SystemColors.Desktop,
                Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))),
                ForeColor = System.Drawing.SystemColors.WindowText,
                SelectionBackColor = System.Drawing.SystemColors.Highlight,
                SelectionForeColor = System.Drawing.SystemColors.HighlightText
            };
            outlookGrid1.RowHeadersDefaultCellStyle = rowstyle;
            outlookGrid1.GridColor = System.Drawing.SystemColors.Control;
            outlookGrid1.RowTemplate.Height = 19;
            outlookGrid1.BackgroundColor = System.Drawing.SystemColors.Window;
            outlookGrid1.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            outlookGrid1.RowHeadersVisible = false;
            outlookGrid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            outlookGrid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            outlookGrid1.AllowUserToAddRows = false;
            outlookGrid1.AllowUserToDeleteRows = false;
            outlookGrid1.AllowUserToResizeRows = false;
            // With programmatic edit mode, typing or clicking a cell never opens an editor;
            // OutlookGrid1_CellDClick is the only way an edit starts.
            outlookGrid1.EditMode = DataGridViewEditMode.EditProgrammatically;
            outlookGrid1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            outlookGrid1.CellDoubleClick += new DataGridViewCellEventHandler(OutlookGrid1_CellDClick);
            outlookGrid1.CellEndEdit += new DataGridViewCellEventHandler(OutlookGrid1_CellEndEdit);
        }

        private void OutlookGrid1_CellDClick(object sender, DataGridViewCellEventArgs e)
        {
            var dataGridView = sender as DataGridView;
            // Column 0 holds the fixed channel label, so it is never edited; BeginEdit(true)
            // selects the whole cell text.
            if (e.ColumnIndex != 0)
                dataGridView.BeginEdit(true);
        }

        private void OutlookGrid1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var dataGridView = sender as DataGridView;
            // The designer sets Tag to "in" on dgvRecv and "out" on dgvTrans, and any other tag
            // falls to the output array. Row index equals array index because UiInit adds row i
            // for element i.
            if ((string)dataGridView.Tag == "in")
                this.MixerViewData.DanteInChanName[e.RowIndex].Value = dataGridView[e.ColumnIndex, e.RowIndex].Value.ToString();
            else
                this.MixerViewData.DanteOutChanName[e.RowIndex].Value = dataGridView[e.ColumnIndex, e.RowIndex].Value.ToString();
        }

        private void UiInit()
        {
            lblin.Text = Ixdenex.app.Properties.Resources.DanteChnView_lblin;
            lblout.Text = Ixdenex.app.Properties.Resources.DanteChnView_lblout;

            lblin.ForeColor = System.Drawing.Color.Black;
            lblout.ForeColor = System.Drawing.Color.Black;

            dgvRecv.Columns[0].HeaderText = Ixdenex.app.Properties.Resources.DanteChnView_Chn;
            dgvRecv.Columns[1].HeaderText = Ixdenex.app.Properties.Resources.DanteChnView_Chn_Name;
            dgvTrans.Columns[0].HeaderText = Ixdenex.app.Properties.Resources.DanteChnView_Chn;
            dgvTrans.Columns[1].HeaderText = Ixdenex.app.Properties.Resources.DanteChnView_Chn_Name;

            // Three images are passed to each status column; each grid gets its own column
            // instance, since a column can belong to only one grid.
            System.Drawing.Image[] imgs = new System.Drawing.Image[3] { Ixdenex.app.Properties.Resources.metering_icon_grey, Ixdenex.app.Properties.Resources.metering_icon_green, Ixdenex.app.Properties.Resources.metering_icon_red };
            var m_picColumn = new DataGridViewPicColumn(imgs)
            {
                HeaderText = Ixdenex.app.Properties.Resources.DanteChnView_Status,
                Width = 30,
            };
            dgvRecv.Columns.Add(m_picColumn);

            var m_picColumn1 = new DataGridViewPicColumn(imgs)
            {
                HeaderText = Ixdenex.app.Properties.Resources.DanteChnView_Status,
                Width = 30,
            };
            dgvTrans.Columns.Add(m_picColumn1);

            dgvRecv.RowHeadersDefaultCellStyle.Padding = new Padding(dgvRecv.RowHeadersWidth);
            // Row i shows the resource text followed by i + 1 (so the first row ends in 1), the
            // name with trailing '\0' characters removed, and the meter state.
            for (int i = 0; i < 16; i++)
            {
                dgvRecv.Rows.Add(new object[] { Ixdenex.app.Properties.Resources.AGCView_Input + (i + 1), MixerViewData.DanteInChanName[i].Value.TrimEnd('\0'), GetMeterValue(MixerViewData.InMeterValues[i].Value) });
                // Each of the first 16 name objects is subscribed here, and Dispose unsubscribes
                // the same 16, so both loop bounds must match.
                MixerViewData.DanteInChanName[i].PropertyChanged += InputNameChanged;
            }

            dgvTrans.RowHeadersDefaultCellStyle.Padding = new Padding(dgvRecv.RowHeadersWidth);
            for (int i = 0; i < 16; i++)
            {
                dgvTrans.Rows.Add(new object[] { Ixdenex.app.Properties.Resources.AGCView_Output + (i + 1), MixerViewData.DanteOutChanName[i].Value.TrimEnd('\0'), GetMeterValue(MixerViewData.OutMeterValues[i].Value) });
                MixerViewData.DanteOutChanName[i].PropertyChanged += OutputNameChanged;
            }
        }

        /// <summary>
        /// Maps a meter reading to the status value: -70 gives 0, while -61 and anything above
        /// gives 1; this method never returns any other value.
        /// </summary>
        private int GetMeterValue(float val)
        {
            if (val < -61)
                return 0;
            else
                return 1;
        }

        private void InputNameChanged(object sender, PropertyChangedEventArgs e)
        {
            var inName = sender as NotifyValue<string>;
            // FindIndex compares each element with the sender using == and returns -1 when none
            // matches, so an unknown sender leaves the grid untouched.
            var index = MixerViewData.DanteInChanName.ToList().FindIndex(d => d == inName);
            if (index >= 0 && index < MixerViewData.DanteInChanName.Length)
                dgvRecv.Rows[index].Cells[1].Value = inName.Value.TrimEnd(new char[] { '\0' });
        }

        private void OutputNameChanged(object sender, PropertyChangedEventArgs e)
        {
            var outName = sender as NotifyValue<string>;
            // The same lookup as for inputs, run against the output array and the dgvTrans rows.
            var index = MixerViewData.DanteOutChanName.ToList().FindIndex(d => d == outName);
            if (index >= 0 && index < MixerViewData.DanteOutChanName.Length)
                dgvTrans.Rows[index].Cells[1].Value = outName.Value.TrimEnd(new char[] { '\0' });
        }

        private void RegisterEvent()
        {
        }

        /// <summary>
        /// Numbers row header cells from 1, right-aligned: adding 2 rows at index 3 labels them "4"
        /// and "5", then relabels every later row as its index plus one.
        /// </summary>
        private void DataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            for (int i = 0; i < e.RowCount; i++)
            {
                dgvRecv.Rows[e.RowIndex + i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvRecv.Rows[e.RowIndex + i].HeaderCell.Value = (e.RowIndex + i + 1).ToString();
            }
            for (int i = e.RowIndex + e.RowCount; i < dgvRecv.Rows.Count; i++)
            {
                dgvRecv.Rows[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvRecv.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
        }

        private void dgvRecv_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // An empty grid has no header cells to renumber, so the handler stops.
            if (dgvRecv.Rows.Count == 0)
                return;

            for (int i = 0; i < e.RowCount; i++)
            {
                dgvRecv.Rows[e.RowIndex + i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvRecv.Rows[e.RowIndex + i].HeaderCell.Value = (e.RowIndex + i + 1).ToString();
            }
            // Rows after the affected range are relabelled as index plus one, which closes the gap
            // that removal leaves in the numbering.
            for (int i = e.RowIndex + e.RowCount; i < dgvRecv.Rows.Count; i++)
            {
                dgvRecv.Rows[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvRecv.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
        }

        /// <summary>
        /// dgvRecv lists receive (input) channels and dgvTrans lists transmit (output) channels;
        /// their Tag values drive OutlookGrid1_CellEndEdit.
        /// </summary>
        private DataGridView dgvRecv;
        private DataGridView dgvTrans;

        private DataGridViewTextBoxColumn chn;
        private DataGridViewTextBoxColumn inChnName;
        private DataGridViewTextBoxColumn outChn;
        private DataGridViewTextBoxColumn outChnName;

        private System.Windows.Forms.Label lblin;
        private System.Windows.Forms.Label lblout;

        protected override void Dispose(bool disposing)
        {
            // The handlers are removed so that the view data's name objects no longer hold
            // delegates that point at this form; the null check covers a missing view data object.
            if (disposing && MixerViewData != null)
            {
                for (int i = 0; i < 16; i++)
                {
                    MixerViewData.DanteInChanName[i].PropertyChanged -= InputNameChanged;
                    MixerViewData.DanteOutChanName[i].PropertyChanged -= OutputNameChanged;
                }
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
