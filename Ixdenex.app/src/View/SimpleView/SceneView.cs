/*
 * A scene list panel: a grid with a single-choice check column, a name column and a hidden Pid
 * column holding preset indexes, kept in step with preset and topology events raised by the static
 * DevManager. The constructor builds the grid, fills eight default rows and then subscribes its
 * handlers. Each preset handler lets only OK or Ok2 results through and passes the NetEventArgs to
 * a public method. That method decodes preset names (UTF-8, cut at the first NUL, falling back to
 * the index) and edits both _scenList and the grid rows found by Pid. A click on a row makes it
 * the only selected one, sends its Pid to the device-list view, records CurrSelectIndex and hides
 * the parent, while the static BtnClickEvent's return code picks saving a row to a file or loading
 * one from a file.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Text;

using Ixdenex.app.Properties;

using Ixdenex.gui;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Ixdenex.app.Service;


using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;

using Ixdenex.bas.Configuration;
using Ixdenex.bas.Manager;
using Ixdenex.app.Forms;

namespace Ixdenex.app.View.SimpleView
{
    public class SceneView : UserControl
    {
        /// <summary>
        /// Signature for the static BtnClickEvent; dataGridView1_CellClick reads the returned code,
        /// where 2 saves the clicked row to a file, 1 loads it from a file, and any other value
        /// does nothing.
        /// </summary>
        public delegate int BtnClick(object sender, DataGridViewCellMouseEventArgs e);

        public SceneView()
        {
            // UserPaint with AllPaintingInWmPaint and double buffering lets OnPaint draw the
            // outline without flicker, and ResizeRedraw repaints it after every resize.
            DoubleBuffered = true;
            SetStyle(ControlStyles.UserPaint |
                  ControlStyles.ResizeRedraw |
                  ControlStyles.AllPaintingInWmPaint |
                  ControlStyles.DoubleBuffer, true);
            UpdateStyles();
            
            // Must come before UiInit, which writes to dataGridView12 rows and myLabel1; those
            // controls exist only after this call.
            InitializeComponent();
            UiInit();
            
            // Clips the control to the DrawHelper path for the current size; OnSizeChanged
            // rebuilds it.
            CreateRegion();
            // The handler names are crossed over: CellClick goes to the selection logic in
            // dataGridView1_CellContentClick, and CellMouseClick goes to the save/load logic in
            // dataGridView1_CellClick.
            dataGridView12.CellClick += dataGridView1_CellContentClick;
            dataGridView12.CellMouseClick += dataGridView1_CellClick;
            dataGridView12.CellPainting += dataGridView1_CellPainting;
            dataGridView12.CellDoubleClick += dataGridView1_CellContentDoubleClick;
            dataGridView12.CellMouseEnter += dataGridView1_CellMouseEnter;
            dataGridView12.CellMouseLeave += dataGridView1_CellMouseLeave;
            
            // DevManager's events are static, so these handlers run for every matching device
            // message for as long as the subscriptions hold this control.
            DevManager.TopoUpLoaded += PresetManager_TopoUpLoaded;
            DevManager.TopoDownLoaded += PresetManager_TopoDownLoaded;
            DevManager.PresetGeted += UpdateSceneFormData;       
            DevManager.PresetNewGeted += UpdateSceneFormNewData;
            DevManager.PresetNewAdded += SceneFormNewDataAdd;
            DevManager.PresetNewDeleted += SceneFormNewDataDel;            
            DevManager.PresetSetName += Dev_PresetSetName;
        }
        /// <summary>
        /// Zero-based grid row of the current scene. UpdateData sets it from the low byte of MsgTag
        /// minus one, so a low byte of 0 gives -1. UpdateNewData sets it to the row whose Pid
        /// matches MsgTag, and a row click sets it to that row.
        /// </summary>
        public int CurrSelectIndex { get; set; }
        void Dev_PresetSetName(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case StrCode.OK:
                case StrCode.Ok2:
                    SetNewSecenData(e);
                    break;
            }
        }
        /// <summary>
        /// Renames one preset. Name bytes "Live\0\0" become "Live", and all-NUL bytes become the
        /// index text, e.g. "5". Only the first matching _scenList entry and the first grid row
        /// with that Pid are changed.
        /// </summary>
        public void SetNewSecenData(NetEventArgs e)
        {
            if (e == null)
                return;

            var preset = (PresetInfo)e.Obj;
            ushort id = preset.PresetIndex;
            string str = System.Text.Encoding.UTF8.GetString(preset.PresetName);
            int startIndex = str.IndexOf('\0');
            if (startIndex >= 0)
                str = str.Remove(startIndex);
            if (string.IsNullOrEmpty(str))
                str = preset.PresetIndex.ToString();
            // Value is unboxed as ushort, so an entry matches only when it holds a boxed ushort
            // equal to id.
            var tmp = _scenList.Find(d => (ushort)d.Value == id);
            if (tmp != null)
                tmp.Name = str;
            for (int i = 0; i < dataGridView12.Rows.Count; ++i)
            {
                if ((ushort)dataGridView12.Rows[i].Cells["Pid"].Value == preset.PresetIndex)
                {
                    dataGridView12.Rows[i].Cells[1].Value = str;
                    return;
                }
            }
            
        }
        /// <summary>
        /// Returns the Pid of a grid row; for a row outside 0..Count-1, such as -1 or Count, it
        /// returns 0.
        /// </summary>
        public ushort GetId(int sel)
        {
            if(sel >= 0 && sel < dataGridView12.Rows.Count)
                return (ushort) dataGridView12.Rows[sel].Cells["Pid"].Value;
            else
                return 0;
        }

        void SceneFormNewDataDel(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case StrCode.OK:
                case StrCode.Ok2:
                    DelNewSecenData(e);
                    break;
            }
        }
        /// <summary>
        /// Removes the first _scenList entry and the first grid row whose index matches; the name
        /// is decoded but only the index decides what is removed.
        /// </summary>
        public void DelNewSecenData(NetEventArgs e)
        {
            if (e == null)
                return;

            var preset = (PresetInfo)e.Obj;
            ushort id = preset.PresetIndex;
            string str = System.Text.Encoding.UTF8.GetString(preset.PresetName);
            int startIndex = str.IndexOf('\0');
            if (startIndex >= 0)
                str = str.Remove(startIndex);
            if (string.IsNullOrEmpty(str))
                str = preset.PresetIndex.ToString();
            var tmp = _scenList.Find(d => (ushort)d.Value == id);
            if (tmp != null)
                _scenList.Remove(tmp);
            for (int i = 0; i < dataGridView12.Rows.Count; ++i)
            {
                if ((ushort)dataGridView12.Rows[i].Cells["Pid"].Value == preset.PresetIndex)
                {
                    // Returning straight after Remove avoids stepping on through rows whose
                    // positions have just shifted down by one.
                    dataGridView12.Rows.Remove(dataGridView12.Rows[i]);    
                    return;
                }
            }
            
        }
        void SceneFormNewDataAdd(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case StrCode.OK:
                case StrCode.Ok2:
                    AddNewSecenData(e);
                    break;
            }
        }
        /// <summary>
        /// The pair is always appended to _scenList, but a grid row is added only when no row
        /// already has this Pid. A repeated add therefore grows the list while leaving a single
        /// row, which starts unselected.
        /// </summary>
        public void AddNewSecenData(NetEventArgs e)
        {
            if (e == null)
                return;

            var preset = (PresetInfo)e.Obj;
            
            string str = System.Text.Encoding.UTF8.GetString(preset.PresetName);
            int startIndex = str.IndexOf('\0');
            if (startIndex >= 0)
                str = str.Remove(startIndex);
            if (string.IsNullOrEmpty(str))
                str = preset.PresetIndex.ToString();
            var item = new DorpDownPair<string, object>(str, preset.PresetIndex);    
            _scenList.Add(item);
            for (int i = 0; i < dataGridView12.RowCount; ++i)
            {
                if ((ushort)dataGridView12.Rows[i].Cells["Pid"].Value == preset.PresetIndex)
                {
                    return;
                }
            }
            int rowindex = dataGridView12.Rows.Add();
            dataGridView12.Rows[rowindex].Cells[1].Value = str;
            dataGridView12.Rows[rowindex].Cells["Pid"].Value = preset.PresetIndex;
            dataGridView12.Rows[rowindex].Cells["checkbox"].Value = SelectedStatus.NoSelected; 
        }
        void UpdateSceneFormNewData(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case StrCode.OK:
                case StrCode.Ok2:
                    UpdateNewData(e);
                    break;
            }
        }
        public void UpdateSceneFormData(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case StrCode.OK:
                case StrCode.Ok2:
                    UpdateData(e);
                    break;
            }
        }
        /// <summary>
        /// Fills names from a group of presets. Entry 0 is skipped and entry i goes to row i-1 and
        /// _sceneName[i]. The event is kept in _lastevent so ChangeLanguage can replay it with new
        /// default names.
        /// </summary>
        public void UpdateData(NetEventArgs e)
        {
            if (e == null)
                return;
            _lastevent = e;
            var pre = (GroupPresetInfoT)e.Obj;

            int tmpScene = CurrSelectIndex;
           
            // The low byte of MsgTag is a 1-based scene number: e.g. 0x0103 gives 3 and row 2.
            CurrSelectIndex = ((ushort)(e.MsgTag & 0xFF)) - 1;

            // _sceneDefaultName and _sceneName have nine slots, so an array longer than nine
            // entries would index past them at i = 9.
            int count = pre.PresetInfo.Length;

            // ignore the scene[0] which not be added to list
            for(int i = 1; i < count; i++)
            {
                string str = pre.PresetInfo[i].PresetHeader.PresetStr;
                int startIndex = str.IndexOf('\0');
                if (startIndex >= 0)
                    str = str.Remove(startIndex);
                if (string.IsNullOrEmpty(str))
                    str = _sceneDefaultName[i];
                // Entries with no matching row still update _sceneName, so names can be stored
                // beyond the grid's current rows.
                if (i - 1 < dataGridView12.Rows.Count)
                {
                    dataGridView12.Rows[i - 1].Cells[1].Value = str;
                    dataGridView12.Rows[i - 1].Cells["Pid"].Value = (ushort)pre.PresetInfo[i].PresetIndex;
                }
                _sceneName[i] = str;
            }
            // When the device reports the same scene as before, the check state is left as it is
            // rather than toggled.
            if (tmpScene == CurrSelectIndex)
                return;
            if (CurrSelectIndex >= 0 && CurrSelectIndex < dataGridView12.Rows.Count)
            {
                var cell = dataGridView12.Rows[CurrSelectIndex].Cells["checkbox"] as DataGridViewDisableCheckBoxCell;
                if(cell.Enabled == false)
                    return;

               
                // Toggles the cell: an unselected row becomes selected and SetRadioButtonValue
                // clears every other row; a selected row becomes unselected.
                if ((SelectedStatus)cell.Value == SelectedStatus.NoSelected)
                {
                    cell.Value = SelectedStatus.Selected;
                    SetRadioButtonValue(cell);    
                }
                else
                {
                    cell.Value = SelectedStatus.NoSelected;
                }
            }
            
        }

        /// <summary>
        /// Loads presets in batches. MsgNum 0 marks the first batch and clears both the list and
        /// the grid, and later batches append without checking for duplicate Pids. MsgTag carries
        /// the current preset index, and the matching row is checked and becomes CurrSelectIndex.
        /// </summary>
        void UpdateNewData(NetEventArgs e)
        {
            if (e == null)
                return;
            if(e.MsgNum == 0)
            {
                _scenList.Clear();
                dataGridView12.Rows.Clear();
            }
            ushort tmpScene = (ushort)e.MsgTag;
            var pre = (PresetInfo[])e.Obj;
            for (int i = 0; i < pre.Length; ++i)
            {
                string str = System.Text.Encoding.UTF8.GetString(pre[i].PresetName);
                int startIndex = str.IndexOf('\0');
                if (startIndex >= 0)
                    str = str.Remove(startIndex);
                if (string.IsNullOrEmpty(str))
                    str = pre[i].PresetIndex.ToString();
                var item = new DorpDownPair<string, object>(str, pre[i].PresetIndex);    
                _scenList.Add(item);
                int rowindex = dataGridView12.Rows.Add();
                dataGridView12.Rows[rowindex].Cells[1].Value = str;
                dataGridView12.Rows[rowindex].Cells["Pid"].Value = pre[i].PresetIndex;
                if (tmpScene == pre[i].PresetIndex)
                {
                    dataGridView12.Rows[rowindex].Cells["checkbox"].Value = SelectedStatus.Selected;
                    CurrSelectIndex = rowindex;
                }
                else
                {
                    dataGridView12.Rows[rowindex].Cells["checkbox"].Value = SelectedStatus.NoSelected;   
                }
            }
        }

        /// <summary>
        /// UI default value
        /// </summary>
        private readonly Color _borderColor = Color.FromArgb(51, 51, 51);
        /// <summary>
        /// Nine localized fallback names; slots 1..8 label the default rows in UiInit, and slot i
        /// replaces an empty name for entry i in UpdateData.
        /// </summary>
        readonly string[] _sceneDefaultName = new string[9];
        readonly string[] _sceneName = new string[9];
        /// <summary>
        /// Display name and boxed preset index for each preset received through the add, delete,
        /// rename and batch events.
        /// </summary>
        readonly List<DorpDownPair<string, object>> _scenList = new List<DorpDownPair<string, object>>();
        /// <summary>
        /// Static, so one handler list is shared by every SceneView; it is invoked on each mouse
        /// click in the grid.
        /// </summary>
        public static event BtnClick BtnClickEvent;
        NetEventArgs _lastevent;
        /// <summary>
        /// Load Language Config
        /// </summary>
        public void ChangeLanguage()
        {
            _sceneDefaultName[0] = Resources.MidForm_Scene0;
            _sceneDefaultName[1] = Resources.MidForm_Scene1;
            _sceneDefaultName[2] = Resources.MidForm_Scene2;
            _sceneDefaultName[3] = Resources.MidForm_Scene3;
            _sceneDefaultName[4] = Resources.MidForm_Scene4;
            _sceneDefaultName[5] = Resources.MidForm_Scene5;
            _sceneDefaultName[6] = Resources.MidForm_Scene6;
            _sceneDefaultName[7] = Resources.MidForm_Scene7;
            _sceneDefaultName[8] = Resources.MidForm_Scene8;
            
            myLabel1.MyText = Resources.SceneView_List;
            UpdateData(_lastevent);
        }
        /// <summary>
        /// Restores the same 51,51,51 gray used by the grid's cell style; header cells (row -1) are
        /// ignored.
        /// </summary>
        private void dataGridView1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            dataGridView12.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(51, 51, 51);
        }

        private void dataGridView1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            dataGridView12.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(100, 100, 100);
        }
        /// <summary>
        /// Handled = true replaces the default drawing. Background and content are drawn as usual,
        /// then only black top and bottom lines are drawn when borders are requested, which gives
        /// horizontal row separators.
        /// </summary>
        void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Handled = true;
            e.PaintBackground(e.CellBounds, true);
            e.PaintContent(e.CellBounds);
            using (Pen p = new Pen(Color.Black))
            {

                if ((e.PaintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
                {
                    e.Graphics.DrawLine(p, new Point(e.CellBounds.Left, e.CellBounds.Top), new Point(e.CellBounds.Right, e.CellBounds.Top));
                    e.Graphics.DrawLine(p, new Point(e.CellBounds.Left, e.CellBounds.Bottom), new Point(e.CellBounds.Right, e.CellBounds.Bottom));
                }
            }
        }
     
        void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Ixdenex.gui.Lib.Win32.LockControl)
            {
            }
        }

      
        /// <summary>
        /// OK, Waiting and Finished are silent; any other result shows a failure message, with the
        /// wording chosen by DevManager.BLoadTopo.
        /// </summary>
        void PresetManager_TopoDownLoaded(object sender,NetEventArgs e){
            switch (e.Result)
            {
                case StrCode.OK:
                case StrCode.Waiting:
                case StrCode.Finished:
                    return;
            }
            if (DevManager.BLoadTopo)
                MessageBoxEx2.Show(Resources.MainForm_DspLoadTopoFailed);
            else
                MessageBoxEx2.Show(Resources.MainForm_DownLoadTopoFailed);
        }
        /// <summary>
        /// Returns the first row whose check value has the numeric value 0, or -1 when none has;
        /// the click handler ignores clicks on that row.
        /// </summary>
        private int GetCheckIndex()
        {

            for (int i = 0; i < dataGridView12.Rows.Count; i++)
            {
                var cell = dataGridView12.Rows[i].Cells["checkbox"] as DataGridViewDisableCheckBoxCell; 
                if ((int)cell.Value == 0)
                    return i;
            }
            return -1;
            
        }
        
        void PresetManager_TopoUpLoaded(object sender, NetEventArgs e){
            switch (e.Result)
            {
                case StrCode.OK:
                case StrCode.Waiting:
                case StrCode.Finished:
                    return;
            }
            MessageBoxEx2.Show(Resources.MainForm_UploadTopoFailed);
        }
      #region Ui
        /// <summary>
        /// The region is built from the current client rectangle and width, so it has to be rebuilt
        /// after each size change.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            CreateRegion();
        }

        /// <summary>
        /// The outline is drawn twice, from the full client rectangle and from one shrunk by one
        /// pixel. The second pass keeps the right and bottom edges inside the client area and
        /// thickens the border.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle rect = ClientRectangle;
            rect.Width--;
            rect.Height--;
            using (var p = new Pen(_borderColor))
            {
                using (GraphicsPath path = DrawHelper.CreatePath(ClientRectangle, Width))
                {
                    e.Graphics.DrawPath(p, path);
                }
                using(GraphicsPath path = DrawHelper.CreatePath(rect, Width))
                {
                    e.Graphics.DrawPath(p, path);    
                }    
            }

        }

        private void CreateRegion()
        {
            using (GraphicsPath path = DrawHelper.CreatePath(ClientRectangle, Width))
            {
                Region = new Region(path);
            }
        }
      
        /// <summary>
        /// Eight rows get default names 1..8, with the first checked and the rest unchecked; their
        /// Pid cells stay empty until device data fills them.
        /// </summary>
        private void UiInit()
        {
            var customButton = new DataGridViewCustomerButtonColumn(4)
            {
                HeaderText = Resources.PLAYVIEW_OP,
                Width = 100,
                ReadOnly = true
            };
            
            _sceneDefaultName[0] = Resources.MidForm_Scene0;
            _sceneDefaultName[1] = Resources.MidForm_Scene1;
            _sceneDefaultName[2] = Resources.MidForm_Scene2;
            _sceneDefaultName[3] = Resources.MidForm_Scene3;
            _sceneDefaultName[4] = Resources.MidForm_Scene4;
            _sceneDefaultName[5] = Resources.MidForm_Scene5;
            _sceneDefaultName[6] = Resources.MidForm_Scene6;
            _sceneDefaultName[7] = Resources.MidForm_Scene7;
            _sceneDefaultName[8] = Resources.MidForm_Scene8;

            myLabel1.MyText = Resources.SceneView_List;

            int addnum = 8;
            for (int i = 0; i < addnum; ++i)
            {
                int index = dataGridView12.Rows.Add();
                dataGridView12.Rows[index].Cells[1].Value = _sceneDefaultName[i + 1];
            }
            dataGridView12.Rows[0].Cells["checkbox"].Value = SelectedStatus.Selected;
            for (int i = 1; i < addnum; ++i)
                dataGridView12.Rows[i].Cells["checkbox"].Value = SelectedStatus.NoSelected;

            dataGridView12.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

        }

        #endregion
      
        /// <summary>
        /// Invoke function which be selected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            // The header row is skipped, and clicking the row found by GetCheckIndex returns
            // early, leaving the parent visible.
            if (e.RowIndex >= 0)
            {
                int index = GetCheckIndex();
                if (e.RowIndex == index)
                    return;
                var col = dataGridView12.Columns["checkbox"];
                if (col is DataGridViewCheckBoxColumn)
                {
                    var cell = dataGridView12.Rows[e.RowIndex].Cells["checkbox"] as DataGridViewDisableCheckBoxCell;

                    // A disabled cell also returns before the parent is hidden.
                    if (cell.Enabled == false)
                        return;


                    if ((SelectedStatus)cell.Value == SelectedStatus.NoSelected)
                    {
                        cell.Value = SelectedStatus.Selected;
                        SetRadioButtonValue(cell);
                        CurrSelectIndex = e.RowIndex;
                    }
                    else
                    {
                        cell.Value = SelectedStatus.NoSelected;
                    }
                }
            }
            // Reached for header clicks and for every row click that passed the checks above.
            this.Parent.Visible = false;
        }

        /// <summary>
        /// Gives every other row the opposite of this cell's state, so a Selected cell leaves all
        /// others NoSelected. For the cell's own row, a non-null Pid is sent to the view registered
        /// as "devlistView".
        /// </summary>
        private void SetRadioButtonValue(DataGridViewDisableCheckBoxCell cell)
        {
            DevListView devlist = ViewCollection.GetUserControl<DevListView>("devlistView");           
            SelectedStatus status =(SelectedStatus)cell.Value;
            if(status == SelectedStatus.Selected)
                status = SelectedStatus.NoSelected;
            else
                status = SelectedStatus.Selected;
            for (int i = 0; i < dataGridView12.Rows.Count; ++i)
            {

                var cell2 = dataGridView12.Rows[i].Cells["checkbox"] as DataGridViewDisableCheckBoxCell;
                if (cell.Equals(cell2) == false)
                {
                    cell2.Value = status;
                }
                else if (dataGridView12.Rows[i].Cells["Pid"].Value != null)
                {
                    ushort index = (ushort)dataGridView12.Rows[i].Cells["Pid"].Value;
                    devlist.SetSceneIndex(index);
                }
            }
        }

        /// <summary>
        /// The static handler's return code decides the action. Code 2 saves rows 0..8 through
        /// Download, and code 1 loads rows 1..8 through UpLoad with the module's topology key. Only
        /// the load path catches exceptions and reports them as a data error.
        /// </summary>
        void dataGridView1_CellClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            int result = BtnClickEvent(sender, e);
            int row;
            switch (result)
            {
                case 2:
                    row = e.RowIndex;
                    if (row >= 0 && row <= 8)
                    {
                        var saveDialog = new SaveFileDialog { Filter = Resources.MainForm_SceneFile + "(*.dat)|*.dat" };
                        // EndsWith is case-sensitive, so "scene.DAT" is rejected even though the
                        // dialog filter lists it.
                        if (saveDialog.ShowDialog() == DialogResult.OK && saveDialog.FileName.EndsWith(".dat"))
                            DevManager.CurrentPresetInfo.Download(0u, row, saveDialog.FileName);
                    }
                    break;
                case 1:
                    try
                    {
                        row = e.RowIndex;
                        if (row > 0 && row <= 8)
                        {
                            var openDialog = new OpenFileDialog { Filter = Resources.MainForm_SceneFile + "(*.dat)|*.dat" };
                            if (openDialog.ShowDialog() == DialogResult.OK && openDialog.FileName.EndsWith(".dat"))
                                DevManager.CurrentPresetInfo.UpLoad(row, openDialog.FileName, BasicConfig.ModuleInfo.TopoKey);
                        }
                    }
                    catch
                    {
                        MessageBoxEx2.Show(Resources.Error_Data);
                    }
                    break;
            }
        }

        #region UI
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myLabel1 = new Ixdenex.gui.UserControls.MyLabel();
            this.dataGridView12 = new System.Windows.Forms.DataGridView();
            this.dataGridViewDisableCheckBoxColumn1 = new Ixdenex.app.View.SimpleView.DataGridViewDisableCheckBoxColumn();
            this.checkbox = new Ixdenex.app.View.SimpleView.DataGridViewDisableCheckBoxColumn();
            this.Scene = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView12)).BeginInit();
            this.SuspendLayout();
            // 
            // myLabel1
            // 
            this.myLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.myLabel1.ControlId = ((ushort)(0));
            this.myLabel1.CurrentValue = null;
            this.myLabel1.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            this.myLabel1.ForeColor = System.Drawing.Color.Gray;
            this.myLabel1.IsExternalPaint = false;
            this.myLabel1.IsSetp = false;
            this.myLabel1.LinkControlId = ((ushort)(0));
            this.myLabel1.Location = new System.Drawing.Point(0, 0);
            this.myLabel1.MyCursor = System.Windows.Forms.Cursors.Default;
            this.myLabel1.MyText = "场景列表";
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(130, 40);
            this.myLabel1.TabIndex = 27;
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView12
            // 
            this.dataGridView12.AllowUserToAddRows = false;
            this.dataGridView12.AllowUserToDeleteRows = false;
            this.dataGridView12.AllowUserToResizeColumns = false;
            this.dataGridView12.AllowUserToResizeRows = false;
            this.dataGridView12.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.dataGridView12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView12.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridView12.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle26.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            dataGridViewCellStyle26.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle26.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(39)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle26.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(141)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle26.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView12.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle26;
            this.dataGridView12.ColumnHeadersHeight = 37;
            this.dataGridView12.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView12.ColumnHeadersVisible = false;
            this.dataGridView12.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.checkbox,
            this.Scene,
            this.Pid});
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle27.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            dataGridViewCellStyle27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView12.DefaultCellStyle = dataGridViewCellStyle27;
            this.dataGridView12.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dataGridView12.EnableHeadersVisualStyles = false;
            this.dataGridView12.GridColor = System.Drawing.Color.Black;
            this.dataGridView12.Location = new System.Drawing.Point(0, 40);
            this.dataGridView12.MultiSelect = false;
            this.dataGridView12.Name = "dataGridView12";
            this.dataGridView12.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle28.Font = Ixdenex.bas.Manager.DevManager.GlobalFont;
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(13)))), ((int)(((byte)(26)))));
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView12.RowHeadersDefaultCellStyle = dataGridViewCellStyle28;
            this.dataGridView12.RowHeadersVisible = false;
            this.dataGridView12.RowTemplate.Height = 37;
            this.dataGridView12.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView12.Size = new System.Drawing.Size(130, 303);
            this.dataGridView12.TabIndex = 28;
            // 
            // dataGridViewDisableCheckBoxColumn1
            // 
            this.dataGridViewDisableCheckBoxColumn1.FalseValue = "NoSelected";
            this.dataGridViewDisableCheckBoxColumn1.HeaderText = "Column1";
            this.dataGridViewDisableCheckBoxColumn1.IndeterminateValue = "Indeterminate";
            this.dataGridViewDisableCheckBoxColumn1.Name = "dataGridViewDisableCheckBoxColumn1";
            this.dataGridViewDisableCheckBoxColumn1.TrueValue = "Selected";
            this.dataGridViewDisableCheckBoxColumn1.Width = 40;
            // 
            // checkbox
            // 
            this.checkbox.FalseValue = "NoSelected";
            this.checkbox.HeaderText = "Column1";
            this.checkbox.IndeterminateValue = "Indeterminate";
            this.checkbox.Name = "checkbox";
            this.checkbox.ReadOnly = true;
            this.checkbox.ToolTipText = "双击切换场景";
            this.checkbox.TrueValue = "Selected";
            this.checkbox.Width = 40;
            // 
            // Scene
            // 
            this.Scene.HeaderText = "Column1";
            this.Scene.Name = "Scene";
            this.Scene.ReadOnly = true;
            this.Scene.Width = 90;
            // 
            // Pid
            // 
            this.Pid.HeaderText = "Pid";
            this.Pid.Name = "Pid";
            this.Pid.Visible = false;
            // 
            // SceneView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.Controls.Add(this.dataGridView12);
            this.Controls.Add(this.myLabel1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(179)))), ((int)(((byte)(179)))));
            this.Name = "SceneView";
            this.Size = new System.Drawing.Size(130, 360);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView12)).EndInit();
            this.ResumeLayout(false);

        }
        private Ixdenex.gui.UserControls.MyLabel myLabel1;
        private DataGridView dataGridView12;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn1;
        /// <summary>
        /// The column is read-only, so check states change only through the code in this class, not
        /// by editing.
        /// </summary>
        private DataGridViewDisableCheckBoxColumn checkbox;
        private DataGridViewTextBoxColumn Scene;
        /// <summary>
        /// Hidden column holding each row's preset index; the lookups here unbox it as ushort.
        /// </summary>
        private DataGridViewTextBoxColumn Pid;
        #endregion
    }
}
