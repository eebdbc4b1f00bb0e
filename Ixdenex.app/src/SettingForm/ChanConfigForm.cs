/*
 * Lets the user edit per-channel settings for inputs and outputs in two grids, backed by XML files
 * in the Config folder beside the executable. The constructor reads each file into its own
 * DataSet, builds the grid columns from the table named Config, fills the rows, then hides
 * channels the device lacks. Applying turns a grid back into a string table, rewrites the file and
 * passes the DataSet to the matching collection view. Restoring defaults reloads the grids from
 * the default files and then runs the output apply handler, so the defaults are written over the
 * working files.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using Ixdenex.app.Lib;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Controls;
using Ixdenex.app.Service;
using Ixdenex.app.View.SimpleView.CollectionView;

using Ixdenex.bas.Configuration;
using MDResource = Ixdenex.app.Properties;

namespace Ixdenex.app.SettingForm
{
    public partial class ChanConfigForm : Form
    {
        #region 变量
        /// <summary>
        /// Hold the data last read from or written to the input and output files; the apply
        /// handlers clear and refill them, and restoring defaults replaces them.
        /// </summary>
        private DataSet _inData;
        private DataSet _outData;
        /// <summary>
        /// The working files are rewritten on apply; the default files are only read.
        /// </summary>
        const string InFileName = "InChannel.xml";
        const string OutFileName = "OutChannel.xml";
        const string InDefFileName = "In.Default.xml";
        const string OutDefFileName = "Out.Default.xml";
        #endregion



        #region 构造函数与析构函数
        public ChanConfigForm()
        {
            InitializeComponent();

            //注册关闭事件
            FormClosed += Form_Closed;

            btnApply_Input.Text = MDResource.Resources.GPIOForm_btnApply;
            btnApply_Output.Text = MDResource.Resources.GPIOForm_btnApply;

            button_SetDefault.Text = MDResource.Resources.SetDefault_Text;

            SetStyle(dataGridView_Input);
            SetStyle(dataGridView_Output);

            // Created before loading because LoadInData and LoadOutData read into these fields.
            _inData = new DataSet();
            _outData = new DataSet();

            // ReadXml throws if a file is missing or malformed, and the exception leaves the
            // constructor, so the form cannot be built without both files.
            LoadInData(Application.StartupPath + "\\Config\\" + InFileName);
            LoadOutData(Application.StartupPath + "\\Config\\" + OutFileName);

            // Both files must hold a table named Config. The grid columns are created from its
            // columns, so the code below that indexes Columns[0] to Columns[2] assumes the table
            // has at least three columns.
            DataTable dtInput = _inData.Tables["Config"];
            LoadGridValuesFromTable(ref dataGridView_Input, dtInput);
            DataTable dtOut = _outData.Tables["Config"];
            LoadGridValuesFromTable(ref dataGridView_Output, dtOut);

            // Renaming column 0 matters for saving: SaveGridValuesToDataTable names the table
            // columns after the grid column names, and the text box column is created without a
            // name.
            dataGridView_Input.Columns[0].Name = "ChnIndex";
            dataGridView_Input.Columns[0].Width = 60;
            dataGridView_Input.Columns[0].HeaderText = MDResource.Resources.DanteChnView_Chn;
            dataGridView_Input.Columns[1].HeaderText = MDResource.Resources.ChanConfigForm_Color;
            dataGridView_Input.Columns[2].HeaderText = MDResource.Resources.ChanConfigForm_Dis;

            dataGridView_Output.Columns[0].Name = "ChnIndex";
            dataGridView_Output.Columns[0].Width = 60;
            dataGridView_Output.Columns[0].HeaderText = MDResource.Resources.DanteChnView_Chn;
            dataGridView_Output.Columns[1].HeaderText = MDResource.Resources.ChanConfigForm_Color;
            dataGridView_Output.Columns[2].HeaderText = MDResource.Resources.ChanConfigForm_Dis;

            groupBox1.Text = MDResource.Resources.AGCView_Input;
            myGroupBox1.Text = MDResource.Resources.AGCView_Output;

            // Channel numbers are shown but cannot be edited. Sorting is turned off so that the
            // row order keeps matching the channel order when the grid is saved.
            dataGridView_Input.Columns[0].ReadOnly = true;
            dataGridView_Output.Columns[0].ReadOnly = true;

            for (int c = 0; c < dataGridView_Input.Columns.Count; c++)
                dataGridView_Input.Columns[c].SortMode = DataGridViewColumnSortMode.NotSortable;

            for (int c = 0; c < dataGridView_Output.Columns.Count; c++)
                dataGridView_Output.Columns[c].SortMode = DataGridViewColumnSortMode.NotSortable;

            // Called after the rows exist, since it hides rows by index.
            SetVisiable();
            FormCommons.ChangeFontSize(Controls);
        }

        /// <summary>
        /// Hides rows from the device's channel count up to index 15. With InChnnNum 8, input rows
        /// 8 to 15 are hidden. The count check skips indexes past the grid's last row, and rows at
        /// index 16 or higher are never hidden. Hidden rows stay in the grid and are still saved.
        /// </summary>
        void SetVisiable()
        {
            //设备支持的通道数少于16，超出部分设置隐藏
            for (int i = (int)BasicConfig.ModuleInfo.InChnnNum; i < 16; i++)
                if (dataGridView_Input.Rows.Count > i)
                    dataGridView_Input.Rows[i].Visible = false;
            for (int i = (int)BasicConfig.ModuleInfo.OutChnnNum; i < 16; i++)
                if (dataGridView_Output.Rows.Count > i)
                    dataGridView_Output.Rows[i].Visible = false;
        }

        /// <summary>
        /// 窗体关闭事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_Closed(object sender, FormClosedEventArgs e)
        {
            //释放控件
            Dispose();
        }

        #endregion

        /// <summary>
        /// ReadXml adds to whatever tables the DataSet already holds, which is why callers pass a
        /// fresh DataSet.
        /// </summary>
        private void LoadInData(string lclFileName)
        {
            _inData.ReadXml(lclFileName);
        }

        private void LoadOutData(string lclFileName)
        {
            _outData.ReadXml(lclFileName);
        }

        /// <summary>
        /// Adds one grid column per table column and one grid row per table row, copying values by
        /// column position i, so grid and table columns must stay in the same order. Color becomes
        /// a ColorPickerColumn, ChnIndex a plain text column, and any other column a check box
        /// column named after the data column.
        /// </summary>
        private void LoadGridValuesFromTable(ref DataGridView dv, DataTable data)
        {
            string Key;

            Color Color;
            int KeyColor;


            // These column objects are made on each call, and each call adds new columns to dv, so
            // calling it on a grid that already has columns appends more.
            DataGridViewCheckBoxColumn chk = new DataGridViewCheckBoxColumn();
            ColorPickerColumn cmbExam = new ColorPickerColumn();
            cmbExam.Name = "Color";

            dv.SuspendLayout();

            //创建列
            foreach (DataColumn dc in data.Columns)
            {
                if (dc.ColumnName == "Color")
                {
                    dv.Columns.Add(cmbExam);
                }
                else if (dc.ColumnName == "ChnIndex")
                {
                    dv.Columns.Add(new DataGridViewTextBoxColumn());
                }
                else
                {
                    chk.Name = dc.ColumnName;
                    dv.Columns.Add(chk);
                }
            }

            //填充数据
            foreach (DataRow dr in data.Rows)
            {
                int i = 0;
                int newRow = dv.Rows.Add();

                foreach (DataColumn dc in data.Columns)
                {
                    if (dc.ColumnName == "Color")
                    {
                        Key = dr[i].ToString();
                        // Hex text is read as a packed ARGB value, e.g. FFFF0000 parses to -65536
                        // and gives opaque red. Other text, such as Red, falls back to a named
                        // color.
                        if (int.TryParse(Key, NumberStyles.HexNumber, null, out KeyColor))
                            Color = Color.FromArgb(KeyColor);
                        else
                            Color = Color.FromName(Key);
                        dv.Rows[newRow].Cells[i].Value = Color;
                    }
                    else if (dc.ColumnName == "ChnIndex")
                    {
                        dv.Rows[newRow].Cells[i].Value = dr[i];

                    }
                    else
                    {
                        // A check box cell shows a bool: Mono draws the file's text "True" as
                        // unchecked.
                        dv.Rows[newRow].Cells[i].Value = Convert.ToBoolean(dr[i]);
                    }

                    i++;
                }
            }

            dv.ResumeLayout();
        }

        /// <summary>
        /// Fills rows the same way as LoadGridValuesFromTable but adds no columns. It relies on the
        /// columns the constructor already built, so the default table's column order must match
        /// them.
        /// </summary>
        private void LoadDefGridValuesFromTable(ref DataGridView dv, DataTable data)
        {
            string Key;

            Color Color;
            int KeyColor;


            dv.SuspendLayout();


            //填充数据
            foreach (DataRow dr in data.Rows)
            {
                int i = 0;
                int newRow = dv.Rows.Add();

                foreach (DataColumn dc in data.Columns)
                {
                    if (dc.ColumnName == "Color")
                    {
                        Key = dr[i].ToString();
                        if (int.TryParse(Key, NumberStyles.HexNumber, null, out KeyColor))
                            Color = Color.FromArgb(KeyColor);
                        else
                            Color = Color.FromName(Key);
                        dv.Rows[newRow].Cells[i].Value = Color;
                    }
                    else if (dc.ColumnName == "ChnIndex")
                    {
                        dv.Rows[newRow].Cells[i].Value = dr[i];
                    }
                    else
                    {
                        dv.Rows[newRow].Cells[i].Value = Convert.ToBoolean(dr[i]);
                    }

                    i++;
                }
            }

            dv.ResumeLayout();
        }
        /// <summary>
        /// Gives a grid one look: fill-width columns, centred Tahoma cells, no row headers and
        /// single-cell selection. This replaces the designer's FullRowSelect and auto-sized column
        /// headers.
        /// </summary>
        private void SetStyle(DataGridView outlookGrid1)
        {
            outlookGrid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            DataGridViewCellStyle CellStyle = new DataGridViewCellStyle();

            CellStyle.BackColor = SystemColors.Window;
            CellStyle.Font =
                new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point,
                    ((Byte)(0)));
            CellStyle.ForeColor = SystemColors.ControlText;
            CellStyle.SelectionBackColor = SystemColors.Highlight;
            CellStyle.SelectionForeColor = SystemColors.HighlightText;
            CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            outlookGrid1.DefaultCellStyle = CellStyle;
            outlookGrid1.AlternatingRowsDefaultCellStyle = CellStyle;


            DataGridViewCellStyle HeaderStyle = new DataGridViewCellStyle();
            HeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            HeaderStyle.BackColor = SystemColors.Desktop;
            HeaderStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            HeaderStyle.ForeColor = SystemColors.WindowText;
            HeaderStyle.SelectionBackColor = SystemColors.Highlight;
            HeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            outlookGrid1.RowHeadersDefaultCellStyle = HeaderStyle;

            outlookGrid1.GridColor = SystemColors.Control;
            outlookGrid1.RowTemplate.Height = 23;

            outlookGrid1.BackgroundColor = SystemColors.Window;
            outlookGrid1.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            outlookGrid1.RowHeadersVisible = false;
            outlookGrid1.ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            outlookGrid1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            outlookGrid1.AllowUserToAddRows = false;
            outlookGrid1.AllowUserToDeleteRows = false;
            outlookGrid1.AllowUserToResizeRows = false;
            outlookGrid1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
        }

        /// <summary>
        /// Builds a table named dataTableName with one string column per grid column, named after
        /// that grid column, and one row per grid row, hidden rows included. Values other than
        /// colors go in as their string form, so check box booleans are written as True or False.
        /// </summary>
        private DataTable SaveGridValuesToDataTable(DataGridView dv, string dataTableName)
        {
            DataColumn dataColumn;
            DataTable dataTable = new DataTable(dataTableName);

            int columnCount = dv.Columns.Count;
            int rowCount = dv.Rows.Count;

            for (int i = 0; i < columnCount; i++)
            {
                dataColumn = new DataColumn();
                dataColumn.DataType = System.Type.GetType("System.String");
                dataColumn.ColumnName = dv.Columns[i].Name;
                dataTable.Columns.Add(dataColumn);
            }

            for (int i = 0; i < rowCount; i++)
            {
                DataRow dataRow = dataTable.NewRow();

                for (int j = 0; j < columnCount; j++)
                    if (dv.Rows[i].Cells[j].GetType() == typeof(ColorPickerCell))
                    {
                        // The cast needs the cell to hold a Color, and the load methods always put
                        // one there. Color.Name gives a known name such as Red, or a hex ARGB
                        // string for an unnamed color. The parsing in LoadGridValuesFromTable
                        // reads back both forms.
                        Color col = (Color)dv.Rows[i].Cells[j].Value;
                        dataRow[j] = col.Name;
                    }
                    else
                    {
                        dataRow[j] = dv.Rows[i].Cells[j].Value;
                    }
                
                
                dataTable.Rows.Add(dataRow);
            }
            return dataTable;
        }

        /// <summary>
        /// Replaces the input DataSet's tables with the grid's current contents, overwrites the
        /// input file, then passes the new data to the input view.
        /// </summary>
        private void btnApply_Input_Click(object sender, EventArgs e)
        {
            // Cleared first so the DataSet holds only the new Config table when it is written.
            _inData.Tables.Clear();

            DataTable datanew = SaveGridValuesToDataTable(dataGridView_Input, "Config");
            _inData.Tables.Add(datanew);
            _inData.WriteXml(Application.StartupPath + "\\Config\\" + InFileName);

            InputCollectionView inView = ViewCollection.GetView<InputCollectionView>();
            inView.ReflashView(_inData);

        }


        /// <summary>
        /// Saves and refreshes both sides: the input grid to the input file and view, then the
        /// output grid to the output file and view.
        /// </summary>
        private void btnApply_Output_Click(object sender, EventArgs e)
        {
            _inData.Tables.Clear();

            DataTable datanew = SaveGridValuesToDataTable(dataGridView_Input, "Config");
            _inData.Tables.Add(datanew);
            _inData.WriteXml(Application.StartupPath + "\\Config\\" + InFileName);

            InputCollectionView inView = ViewCollection.GetView<InputCollectionView>();
            inView.ReflashView(_inData);


            _outData.Tables.Clear();

            DataTable datanew2 = SaveGridValuesToDataTable(dataGridView_Output, "Config");
            _outData.Tables.Add(datanew2);
            _outData.WriteXml(Application.StartupPath + "\\Config\\" + OutFileName);

            OutputCollectionView outView = ViewCollection.GetView<OutputCollectionView>();
            outView.ReflashView(_outData);

        }

        /// <summary>
        /// Rows are cleared but the columns are kept, because LoadDefGridValuesFromTable only adds
        /// rows.
        /// </summary>
        private void button_SetDefault_Click(object sender, EventArgs e)
        {
            dataGridView_Input.Rows.Clear();
            dataGridView_Output.Rows.Clear();

            // New DataSets, so the default files are read into empty sets instead of being added
            // to the tables already loaded.
            _inData = new DataSet();
            _outData = new DataSet();

            LoadInData(Application.StartupPath + "\\Config\\" + InDefFileName);
            LoadOutData(Application.StartupPath + "\\Config\\" + OutDefFileName);

            DataTable dtInput = _inData.Tables["Config"];
            LoadDefGridValuesFromTable(ref dataGridView_Input, dtInput);
            DataTable dtOut = _outData.Tables["Config"];
            LoadDefGridValuesFromTable(ref dataGridView_Output, dtOut);

            // Needed again because the newly added rows are all visible.
            SetVisiable();
            // Writes the defaults over the working files and refreshes both views. Sender and e
            // are null, and the handler does not read them.
            btnApply_Output_Click(null, null);

        }

    }
}
