/*
 * Shows receive channels 1 to 16 as a three-column grid and writes back only the rows the user
 * changed. OnShown rebuilds every row from DantePresenters.DanteRxChn each time the form appears,
 * turning the stored name bytes into text with Name16. btnApply_Click reads the grid back in the
 * same row order and compares each row with that same Name16 text. For each row that differs it
 * calls DanteSetRoute with a new DanteRxChannel. The form never writes DanteRxChn itself, so the
 * grid shows whatever the presenter holds when the form is next shown.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ixdenex.app.Presenters;
using Ixdenex.app.Properties;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.app.Forms
{
    /// <summary>
    /// Dante routing of the device's receive channels: each row names the transmitting device and
    /// channel it subscribes to, as the main form keeps them in DantePresenters.DanteRxChn. Apply
    /// sends every edited row with DanteSetRoute; a row with both names cleared unsubscribes.
    /// </summary>
    public class DanteRouteForm : Form
    {
        /// <summary>
        /// Bounds both the fill loop and the apply loop. DanteRxChn must have at least this many
        /// entries, and the grid exactly this many rows, because Apply reads Rows[i] for i up to
        /// 15.
        /// </summary>
        private const int RxCount = 16;
        public DataGridView RouteGrid;
        private Button btnApply;

        public DanteRouteForm()
        {
            InitializeComponent();
            Text = Resources.Dante_Route;
            btnApply.Text = Resources.GPIOForm_btnApply;
            RouteGrid.Columns[0].HeaderText = Resources.DanteChnView_Chn;
            RouteGrid.Columns[1].HeaderText = Resources.Dante_R_Dev;
            RouteGrid.Columns[2].HeaderText = Resources.DanteChnView_Chn_Name;
        }

        protected override void OnShown(EventArgs e)
        {
            // Clearing first stops a second showing from appending another 16 rows. With
            // AllowUserToAddRows off, row i then always stands for channel i + 1, which Apply
            // relies on.
            RouteGrid.Rows.Clear();
            for (int i = 0; i < RxCount; i++)
            {
                DanteRxChannel rx = DantePresenters.DanteRxChn[i];
                // The first cell holds the one-based channel number, so DanteRxChn[0] shows as 1;
                // that column is read-only.
                RouteGrid.Rows.Add(i + 1, Name16(rx.SubDevice), Name16(rx.SubChannel));
            }
            base.OnShown(e);
        }

        private static string Name16(byte[] name)
        {
            // A null name yields empty text, the same text an emptied cell gives in Apply, so a
            // channel with no stored name and an untouched empty row compare equal.
            return name == null ? "" : Encoding.UTF8.GetString(DantePresenters.GetValBytes(name));
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Commits the cell the user is still typing in; without it the last edit would not be
            // in Value yet and its row could be skipped as unchanged.
            RouteGrid.EndEdit();
            for (int i = 0; i < RxCount; i++)
            {
                // Convert.ToString turns a null or DBNull cell value into empty text, so an
                // emptied cell reads as "".
                string dev = Convert.ToString(RouteGrid.Rows[i].Cells[1].Value) ?? "";
                string chn = Convert.ToString(RouteGrid.Rows[i].Cells[2].Value) ?? "";
                DanteRxChannel rx = DantePresenters.DanteRxChn[i];
                // Compares with the same Name16 text that OnShown displayed, so rows left alone
                // send nothing; a row still showing the names it was loaded with is skipped.
                if (dev == Name16(rx.SubDevice) && chn == Name16(rx.SubChannel))
                    continue;
                // Id is the one-based channel, so row 0 sends Id 1. Status is 0 only when both
                // cells are empty; clearing just one name still sends Status 1 with the other
                // name.
                DantePresenters.DanteSetRoute(new DanteRxChannel
                {
                    Id = (byte)(i + 1),
                    Status = (byte)(dev == "" && chn == "" ? 0 : 1),
                    SubDevice = DantePresenters.StringToBytes(16, dev),
                    SubChannel = DantePresenters.StringToBytes(16, chn)
                });
            }
        }

        private void InitializeComponent()
        {
            RouteGrid = new DataGridView();
            btnApply = new Button();
            ((System.ComponentModel.ISupportInitialize)RouteGrid).BeginInit();
            SuspendLayout();
            // RouteGrid
            RouteGrid.AllowUserToAddRows = false;
            RouteGrid.AllowUserToDeleteRows = false;
            RouteGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            RouteGrid.BackgroundColor = SystemColors.Window;
            RouteGrid.Columns.Add("ChnIndex", "");
            RouteGrid.Columns.Add("SubDevice", "");
            RouteGrid.Columns.Add("SubChannel", "");
            RouteGrid.Columns[0].ReadOnly = true;
            RouteGrid.Location = new Point(12, 12);
            RouteGrid.Name = "RouteGrid";
            RouteGrid.RowHeadersVisible = false;
            RouteGrid.Size = new Size(420, 400);
            RouteGrid.TabIndex = 0;
            // btnApply
            btnApply.Location = new Point(357, 420);
            btnApply.Name = "btnApply";
            btnApply.Size = new Size(75, 23);
            btnApply.TabIndex = 1;
            btnApply.UseVisualStyleBackColor = true;
            btnApply.Click += btnApply_Click;
            // DanteRouteForm
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(174, 184, 190);
            ClientSize = new Size(444, 455);
            Controls.Add(RouteGrid);
            Controls.Add(btnApply);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DanteRouteForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)RouteGrid).EndInit();
            ResumeLayout(false);
        }
    }
}
