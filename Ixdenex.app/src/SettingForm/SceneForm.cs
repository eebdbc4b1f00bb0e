/*
 * Lists the device's presets ("scenes") in an owner-drawn list view and sends preset commands
 * through DevManager and Protocal. On load the form subscribes to DevManager events and then
 * requests the preset list. Replies come back as events that rebuild or patch the rows, and the
 * subscriptions are removed on FormClosing. Rows are built in two ways: UpdateUi works from a
 * GroupPresetInfoT and hides the add/delete buttons, while UpdateNewUi works from a PresetInfo
 * array, gives each row a Name equal to its preset id and pairs each row with an entry in
 * _sceneName. Every button handler reads the preset id from column 0, and column 3 holds the check
 * mark of the default-start preset.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Ixdenex.app.Forms;
using Ixdenex.app.Presenters;
using Ixdenex.app.ThemeForm;
using Ixdenex.gui.Controls;
using Ixdenex.bas.Manager;
using Ixdenex.bas.Configuration;
using Ixdenex.bas.Core;
using static Ixdenex.bas.Core.Protocal;

namespace Ixdenex.app.SettingForm
{
    /// <summary>
    /// 场景的外观*逻辑类
    /// </summary>
    public partial class SceneForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Id of the scene the device reports as current, taken from the message tag. The delete
        /// button is disabled for the row whose column 0 equals it, and btnDel_Click refuses that
        /// row.
        /// </summary>
        private int _curSecenId;
        /// <summary>
        /// Fallback names used by UpdateUi when a preset's name is empty. They are indexed by the
        /// loop index i, so only i from 0 to 8 has a name.
        /// </summary>
        private readonly string[] _sceneDefaultName = { Properties.Resources.MidForm_Scene0, 
													 Properties.Resources.MidForm_Scene1, 
		                                             Properties.Resources.MidForm_Scene2, 
													 Properties.Resources.MidForm_Scene3, 
													 Properties.Resources.MidForm_Scene4, 
													 Properties.Resources.MidForm_Scene5, 
													 Properties.Resources.MidForm_Scene6, 
													 Properties.Resources.MidForm_Scene7, 
		                                             Properties.Resources.MidForm_Scene8};
        /// <summary>
        /// Zero-based current scene, set in UpdateUi to the low byte of MsgTag minus 1. For
        /// example, MsgTag 0x0103 gives low byte 3 and _currentScene 2. It stays 0xFF until the
        /// first successful PresetGeted reply.
        /// </summary>
        private UInt16 _currentScene = 0xFF;  //当前场景。
        /// <summary>
        /// Group info kept from the last successful PresetGeted reply. UpdateUi builds its rows
        /// from the PresetInfo array in here.
        /// </summary>
        private GroupPresetInfoT _groupInfo;

        /// <summary>
        /// Preset id to name map, filled by UpdateNewUi and Dev_PresetNewAdded, renamed in
        /// Dev_PresetSetName and pruned in Dev_PresetNewDeleted. It is handed to SceneNameForm and
        /// SceneAddForm, and Dictionary.Add throws on a duplicate id, so it must be kept in step
        /// with the keyed rows.
        /// </summary>
        Dictionary<int, string> _sceneName = new Dictionary<int, string>();

        ListViewItem _lastItem;
        public bool BOperating = false;
        /// <summary>
        /// Row index of the last focused row, -1 until one is known. UpdateUi uses it to restore
        /// the selection after rebuilding the list. When it is -1, UpdateUi takes _currentScene as
        /// the first value.
        /// </summary>
        public int Index = -1;

        public SceneForm()
        {
            InitializeComponent();
            // Removes the title-bar buttons that the designer settings leave enabled.
            this.ControlBox = false;
        }

        /// <summary>
        /// 绑定事件。
        /// </summary>
        private void BindEvent()
        {
            // Every subscription added here must have a matching removal in UnBindEvent, which
            // runs on FormClosing. Otherwise DevManager keeps calling into a closed form.
            // TopoRecovered and TopoRecoveredAll share one handler.
            DevManager.PresetGeted += new System.EventHandler<NetEventArgs>(PresetManager_PresetGeted);          //获取场景成功
            DevManager.TopoUpLoaded += new System.EventHandler<NetEventArgs>(PresetManager_TopoUpLoaded);        //上传拓扑
            DevManager.TopoDownLoaded += new System.EventHandler<NetEventArgs>(PresetManager_TopoDownLoaded);    //下载拓扑
            DevManager.TopoLoaded += new System.EventHandler<NetEventArgs>(PresetManager_TopoLoaded);            //场景加载成功
            DevManager.DeviceLogoff += new System.EventHandler<NetEventArgs>(DevManager_DeviceLogoff);           //设备离线通知外观
            DevManager.TopoRecovered += new System.EventHandler<NetEventArgs>(PresetManager_TopoRecovered);            //恢复场景成功
            DevManager.TopoRecoveredAll += new System.EventHandler<NetEventArgs>(PresetManager_TopoRecovered);            //恢复出厂设置
            DevManager.PresetNewGeted += new System.EventHandler<NetEventArgs>(Dev_PresetNewGeted);
            DevManager.PresetNewAdded += new System.EventHandler<NetEventArgs>(Dev_PresetNewAdded);
            DevManager.PresetNewDeleted += new System.EventHandler<NetEventArgs>(Dev_PresetNewDeleted);
            DevManager.PresetSetName += new System.EventHandler<NetEventArgs>(Dev_PresetSetName);
            DevManager.PresetSetDef += new System.EventHandler<NetEventArgs>(Dev_PresetSetDef);
            DevManager.PresetNameSeted += new EventHandler<NetEventArgs>(DevManager_PresetNameSeted);
            DevManager.PresetSetDefaultPreset += new EventHandler<NetEventArgs>(DevManager_PresetSetDefaultPreset);
            DevManager.PresetGetStartDefaultPreset += new EventHandler<NetEventArgs>(DevManager_PresetGetStartDefaultPreset);

        }



        /// <summary>
        /// Moves the default-start check mark to the preset named in the reply payload.
        /// BitConverter reads the first two bytes in the machine's byte order; on little-endian
        /// hardware the bytes 05 00 give preset 5.
        /// </summary>
        void DevManager_PresetGetStartDefaultPreset(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case StrCode.STR_SUCCESS:
                case StrCode.STR_AUTHORIZATION_FAILED:
                    {
                        byte[] dWord = (byte[])e.Obj;

                        // A payload shorter than two bytes cannot hold an id and is ignored.
                        if (dWord.Length < 2) return;
                        UInt16 presetId = BitConverter.ToUInt16(dWord, 0);
                        string id = presetId.ToString();//ushort转化为string

                        // ContainsKey matches ListViewItem.Name, which only rows from UpdateNewUi
                        // and Dev_PresetNewAdded carry. If no such row exists, the old marks stay
                        // as they are.
                        if (listView_Scenes.Items.ContainsKey(id))
                        {
                            // Clears every existing mark first so that only one row ends up
                            // checked.
                            for (int i = 0; i < listView_Scenes.Items.Count; i++)
                            {
                                if (listView_Scenes.Items[i].SubItems[3].Text == "√")
                                    listView_Scenes.Items[i].SubItems[3].Text = " ";
                            }
                            listView_Scenes.Items[id].SubItems[3].Text = "√";
                        }
                        // The list is owner-drawn, so it is repainted explicitly after the
                        // sub-item text changes.
                        listView_Scenes.Invalidate();
                    }
                    break;
            }
        }


        /// <summary>
        /// Unlike the start-default handler, this clears column 3 on every row before looking up
        /// the id. An unknown id therefore leaves no row checked.
        /// </summary>
        void DevManager_PresetSetDefaultPreset(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case StrCode.STR_SUCCESS:
                case StrCode.STR_AUTHORIZATION_FAILED:
                    {
                        PresetInfo p = (PresetInfo)e.Obj;
                        string id = p.PresetIndex.ToString();
                        for (int i = 0; i < listView_Scenes.Items.Count; i++)
                        {
                            listView_Scenes.Items[i].SubItems[3].Text = " ";
                        }
                        if (listView_Scenes.Items.ContainsKey(id))
                        {
                            listView_Scenes.Items[id].SubItems[3].Text = "√";
                        }
                        listView_Scenes.Invalidate();
                    }
                    break;
            }
        }

        void DevManager_PresetNameSeted(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case StrCode.STR_SUCCESS:
                case StrCode.STR_AUTHORIZATION_FAILED:
                    break;
            }
        }

        /// <summary>
        /// When the device confirms setting a default, the topology of that preset is loaded right
        /// away, but only if the preset has a keyed row in the list.
        /// </summary>
        private void Dev_PresetSetDef(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case StrCode.STR_SUCCESS:
                case StrCode.STR_AUTHORIZATION_FAILED:
                    {
                        PresetInfo p = (PresetInfo)e.Obj;
                        UInt16 presetId = p.PresetIndex;
                        string id = presetId.ToString();
                        if (listView_Scenes.Items.ContainsKey(id))
                        {
                            int index = Convert.ToInt32(id);
                            if (index >= 0)
                            {
                                DevManager.CurrentPresetInfo.LoadTopo(index);
                            }
                        }
                    }
                    break;
                case StrCode.STR_DEVBUSY:
                    {
                    }
                    break;
                case StrCode.STR_SCENENUMERROR:
                    {
                    }
                    break;


            }
        }

        /// <summary>
        /// Applies the same rule as SceneListView_SelectedIndexChanged: the row of the current
        /// scene cannot be deleted.
        /// </summary>
        private void Select_Changed(object sender, EventArgs e)
        {
            if (listView_Scenes.FocusedItem != null)
                if (Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text) == _curSecenId)
                {
                    btnDel.Enabled = false;
                }
                else
                {
                    btnDel.Enabled = true;
                }

        }
        /// <summary>
        /// Renames a row after the device confirms a new name.
        /// </summary>
        private void Dev_PresetSetName(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case StrCode.STR_SUCCESS:
                case StrCode.STR_AUTHORIZATION_FAILED:
                    {
                        PresetInfo p = (PresetInfo)e.Obj;
                        UInt16 presetId = p.PresetIndex;
                        string id = presetId.ToString();
                        if (listView_Scenes.Items.ContainsKey(id))
                        {
                            // The name bytes are decoded as UTF-8 and cut at the first NUL, so
                            // "Live" followed by padding NULs becomes "Live". Trim does not strip
                            // NUL, and Remove throws if no NUL is present.
                            int pos = System.Text.Encoding.UTF8.GetString(p.PresetName).Trim().IndexOf('\0');
                            string text = System.Text.Encoding.UTF8.GetString(p.PresetName).Trim().Remove(pos);

                            listView_Scenes.Items[id].SubItems[2].Text = text;

                            // The map is only updated, never extended, so a preset missing from
                            // _sceneName stays missing.
                            if (_sceneName.ContainsKey(presetId)) _sceneName[presetId] = text;
                        }
                        break;
                    }
            }
        }
        /// <summary>
        /// Drops the row and map entry of a deleted preset. Both are removed together so the
        /// ContainsKey guards in the add paths stay consistent.
        /// </summary>
        private void Dev_PresetNewDeleted(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case StrCode.STR_SUCCESS:
                case StrCode.STR_AUTHORIZATION_FAILED:
                    {
                        PresetInfo p = (PresetInfo)e.Obj;
                        UInt16 presetId = p.PresetIndex;
                        string id = presetId.ToString();
                        if (listView_Scenes.Items.ContainsKey(id))
                        {
                            listView_Scenes.Items[id].Remove();
                            _sceneName.Remove(presetId);

                            listView_Scenes.Invalidate();
                        }
                        // The focused row may differ after the removal, so the delete button state
                        // is computed again from it.
                        if (listView_Scenes.FocusedItem != null)
                            if (Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text) == _curSecenId)
                            {
                                btnDel.Enabled = false;
                            }
                            else
                            {
                                btnDel.Enabled = true;
                            }

                        break;
                    }
                case StrCode.STR_DEVBUSY:
                    {
                    }
                    break;
                case StrCode.STR_SCENENUMERROR:
                    {
                    }
                    break;

            }
        }
        /// <summary>
        /// Appends one row for a newly added preset, in the same column layout UpdateNewUi uses.
        /// </summary>
        private void Dev_PresetNewAdded(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case StrCode.STR_SUCCESS:
                case StrCode.STR_AUTHORIZATION_FAILED:
                    {
                        PresetInfo p = (PresetInfo)e.Obj;
                        string id;

                        UInt16 presetId = p.PresetIndex;
                        // The current-scene suffix is chosen by comparing DefaultStartUp with
                        // PresetIndex. For example, index 1 with DefaultStartUp 1 gets the suffix,
                        // while index 4 with DefaultStartUp 1 does not.
                        if (p.DefaultStartUp == p.PresetIndex)
                        {
                            id = presetId.ToString();
                            id += Properties.Resources.SceneForm_Current;
                        }
                        else
                        {
                            id = presetId.ToString();
                        }
                        string presetStr = System.Text.Encoding.UTF8.GetString(p.PresetName);
                        // Convert.ToBoolean treats any nonzero value as true, so any nonzero
                        // DefaultStartUp puts the check mark in column 3.
                        bool bDefault = Convert.ToBoolean(p.DefaultStartUp);
                        int ind = presetStr.IndexOf('\0');
                        // Cuts the padded name at its first NUL, as in the other decoders.
                        presetStr = presetStr.Remove(ind);

                        string flag = "";
                        if (bDefault) flag = "√";

                        ListViewItem item = new ListViewItem(new string[] { 
                            presetId.ToString(), 
                            id,
                            presetStr,
                            flag}) { Name = presetId.ToString() };

                        // An id that is already listed is skipped, which also keeps _sceneName.Add
                        // from meeting a duplicate key.
                        if (!listView_Scenes.Items.ContainsKey(presetId.ToString()))
                        {
                            listView_Scenes.Items.Add(item);
                            _sceneName.Add(presetId, presetStr);
                            listView_Scenes.EnsureVisible(item.Index);
                        }
                    }
                    break;
                case StrCode.STR_DEVBUSY:
                    {
                    }
                    break;
                case StrCode.STR_SCENENUMERROR:
                    {
                    }
                    break;
            }
        }
        /// <summary>
        /// Handles the paged preset list. It shows the add, delete, recover and set-default buttons
        /// that UpdateUi hides, so whichever list event arrives last decides which button set is
        /// visible.
        /// </summary>
        private void Dev_PresetNewGeted(object sender, NetEventArgs e)
        {
            btnAdd.Visible = true;
            btnDel.Visible = true;
            btnRecover.Visible = true;
            button_SetDefault.Visible = true;

            // scene get event.
            switch (e.Result)
            {
                case StrCode.STR_SUCCESS:
                case StrCode.STR_AUTHORIZATION_FAILED:


                    // The focused row index is taken before any clearing so it can be restored
                    // afterwards.
                    int index = 0;
                    if (listView_Scenes.FocusedItem != null)
                        index = listView_Scenes.FocusedItem.Index;
                    // delete all presetId.
                    if (e.MsgNum == 0)
                    {
                        listView_Scenes.Items.Clear();
                        _sceneName.Clear();
                    }

                    // update preset list.
                    UpdateNewUi(e);

                    // Focus is restored only if the rebuilt list is long enough. For example, a
                    // focused index of 5 is dropped when only 3 rows remain.
                    if (listView_Scenes.Items.Count > index)
                    {
                        listView_Scenes.FocusedItem = listView_Scenes.Items[index];
                        listView_Scenes.EnsureVisible(index);

                    }

                    break;
                case StrCode.STR_DEVBUSY:
                    {
                    }
                    break;
                case StrCode.STR_SCENENUMERROR:
                    {
                    }
                    break;
                default:
                    // Any result not handled above is reported with the upload-failure message.
                    MessageBoxEx2.Show(Properties.Resources.MainForm_UploadTopoFailed);
                    break;
            }
        }

        /// <summary>
        /// 卸载事件。
        /// </summary>
        private void UnBindEvent()
        {
            // Removing with a new delegate instance works because delegates compare equal when
            // their target and method match.
            DevManager.PresetGeted -= new System.EventHandler<NetEventArgs>(PresetManager_PresetGeted);
            DevManager.TopoUpLoaded -= new System.EventHandler<NetEventArgs>(PresetManager_TopoUpLoaded);
            DevManager.TopoDownLoaded -= new System.EventHandler<NetEventArgs>(PresetManager_TopoDownLoaded);
            DevManager.TopoLoaded -= new System.EventHandler<NetEventArgs>(PresetManager_TopoLoaded);
            DevManager.DeviceLogoff -= new System.EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            DevManager.TopoRecovered -= new System.EventHandler<NetEventArgs>(PresetManager_TopoRecovered);
            DevManager.TopoRecoveredAll -= new System.EventHandler<NetEventArgs>(PresetManager_TopoRecovered);
            DevManager.PresetNewGeted -= new System.EventHandler<NetEventArgs>(Dev_PresetNewGeted);
            DevManager.PresetNewAdded -= new System.EventHandler<NetEventArgs>(Dev_PresetNewAdded);
            DevManager.PresetNewDeleted -= new System.EventHandler<NetEventArgs>(Dev_PresetNewDeleted);
            DevManager.PresetSetName -= new System.EventHandler<NetEventArgs>(Dev_PresetSetName);
            DevManager.PresetSetDef -= new System.EventHandler<NetEventArgs>(Dev_PresetSetDef);
            DevManager.PresetNameSeted -= new EventHandler<NetEventArgs>(DevManager_PresetNameSeted);
            DevManager.PresetSetDefaultPreset -= new EventHandler<NetEventArgs>(DevManager_PresetSetDefaultPreset);
            DevManager.PresetGetStartDefaultPreset -= new EventHandler<NetEventArgs>(DevManager_PresetGetStartDefaultPreset);
        }
        /// <summary>
        /// 设备离线。
        /// </summary>
        void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // Disables the scene buttons and the list when the device goes offline. UpdateUi
            // re-enables the list and the form, and ShowButton re-enables five of these buttons.
            button_ModifyName.Enabled = false;
            button_Save.Enabled = false;
            button_Load.Enabled = false;
            button_Download.Enabled = false;
            button_Open.Enabled = false;
            button_SetDefault.Enabled = false;
            listView_Scenes.Enabled = false;
        }

        private void PresetManager_TopoRecovered(object sender, NetEventArgs e)
        {
            // Both recover events reload the default topology whatever their result code is.
            DevManager.CurrentVertex.LoadDefaultTopo();
        }

        void PresetManager_TopoLoaded(object sender, NetEventArgs e)
        {
            // Success, wrong-password, checksum-error and authorization-failure results pass
            // silently. Any other result shows a message chosen by DevManager.BLoadTopo.
            switch (e.Result)
            {
                case StrCode.STR_SUCCESS:
                case StrCode.STR_WRONGPASSWORD:
                case StrCode.STR_CHECKDATA_ERR:
                case StrCode.STR_AUTHORIZATION_FAILED:				
                    break;
                default:
                    if (DevManager.BLoadTopo)
                        MessageBoxEx2.Show(Properties.Resources.MainForm_DspLoadTopoFailed);
                    else
                        MessageBoxEx2.Show(Properties.Resources.MainForm_DownLoadTopoFailed);
                    break;
            }
        }

        void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            // Here an authorization failure is not in the silent list, so it is reported as a
            // failure.
            switch (e.Result)
            {
                case StrCode.STR_SUCCESS:
                case StrCode.STR_CHECKDATA_ERR:
                case StrCode.STR_WRONGPASSWORD:
                    break;
                default:
                    if (DevManager.BLoadTopo)
                        MessageBoxEx2.Show(Properties.Resources.MainForm_DspLoadTopoFailed);
                    else
                        MessageBoxEx2.Show(Properties.Resources.MainForm_DownLoadTopoFailed);
                    break;
            }
        }

        void PresetManager_TopoUpLoaded(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case StrCode.STR_SUCCESS:
                case StrCode.STR_CHECKDATA_ERR:
                case StrCode.STR_WRONGPASSWORD:
                    break;
                default:
                    MessageBoxEx2.Show(Properties.Resources.MainForm_UploadTopoFailed);
                    break;

            }
            // The form is re-enabled after every upload reply, whatever the result.
            this.Enabled = true;
        }

        /// <summary>
        /// 获取设备报文事件处理（包括场景信息和自己的回复消息）。
        /// </summary>
        void PresetManager_PresetGeted(object sender, NetEventArgs e)
        {
            // Device-busy and scene-number errors are ignored. Other unexpected results show the
            // upload-failure message.
            switch (e.Result)
            {
                case StrCode.STR_SUCCESS:
                case StrCode.STR_AUTHORIZATION_FAILED:
                    UpdateUi(e);
                    break;
                case StrCode.STR_DEVBUSY:
                case StrCode.STR_SCENENUMERROR:
                    break;
                default:
                    MessageBoxEx2.Show(Properties.Resources.MainForm_UploadTopoFailed);
                    break;
            }
        }

        /// <summary>
        /// 更新外观。
        /// </summary>
        public void UpdateUi(NetEventArgs e)
        {
            // These buttons belong to the paged-list mode that Dev_PresetNewGeted turns on, so the
            // group-info layout hides them.
            btnAdd.Visible = false;
            btnDel.Visible = false;
            btnRecover.Visible = false;
            button_SetDefault.Visible = false;

            // The rows and _sceneName are cleared together, since the rows added here get no Name.
            listView_Scenes.Items.Clear();
            _sceneName.Clear();
            if (e.Result == StrCode.STR_SUCCESS || e.Result == StrCode.STR_AUTHORIZATION_FAILED)
            {
                _groupInfo = (GroupPresetInfoT)e.Obj;
                // Only the low byte of MsgTag is kept, and it is one-based; subtracting 1 makes
                // _currentScene zero-based.
                _currentScene = (ushort)(e.MsgTag & 0xFF);
                _currentScene -= 1;
            }

            // The same low byte, still one-based, becomes the current id. UpdateNewUi later
            // overwrites it with the full MsgTag.
            _curSecenId = (ushort)(e.MsgTag & 0xFF);

            // Entry 0 of the group is skipped, so list row k holds PresetInfo[k+1].
            for (int i = 1; i < _groupInfo.PresetInfo.Length; i++)
            {
                // 场景ID
                string id;
                int presetId = _groupInfo.PresetInfo[i].PresetIndex;
                // Adding 1 back makes this compare against the one-based id from MsgTag, so the
                // suffix lands on the row whose id equals the tag's low byte.
                if (_currentScene + 1 == (UInt16)presetId)
                {
                    id = presetId.ToString();
                    id += Properties.Resources.SceneForm_Current;
                }
                else id = presetId.ToString();
                // 场景名字
                string presetStr = _groupInfo.PresetInfo[i].PresetHeader.PresetStr;
                // 默认场景
                bool bDefault = Convert.ToBoolean(_groupInfo.PresetInfo[i].DefaultStartUp);
                // Cuts the fixed-length name at its first NUL terminator.
                int ind = presetStr.IndexOf('\0');
                presetStr = presetStr.Remove(ind);

                if (string.IsNullOrEmpty(presetStr))
                    presetStr = _sceneDefaultName[i];

                string flag = "";
                if (bDefault) flag = "√";

                // 添加
                ListViewItem item = new ListViewItem(new string[] { 
                    presetId.ToString(), 
                    id,
                    presetStr,
					flag});

                // These rows get no Name, so the ContainsKey lookups by id in the event handlers
                // do not find them.
                listView_Scenes.Items.Add(item);
            }

            // On the first fill, the selection defaults to row _currentScene.
            if (Index == -1)
            {
                if (_currentScene >= 0 && _currentScene <= 8)
                    Index = _currentScene;
            }
            // The saved index is used only while it is still inside the rebuilt list.
            if (Index != -1 && Index < listView_Scenes.Items.Count)
            {
                listView_Scenes.Items[Index].Selected = true;
                listView_Scenes.FocusedItem = listView_Scenes.Items[Index];
                _lastItem = listView_Scenes.FocusedItem;
                // The handler is called directly to sync the buttons with the restored selection.
                // It does not read its arguments, so nulls are passed.
                SceneListView_SelectedIndexChanged(null, null);
            }

            listView_Scenes.Enabled = true;
            this.Enabled = true;


        }


        /// <summary>
        /// Appends rows for one page of the paged preset list. Each row is named by its id so the
        /// event handlers can find it with ContainsKey. Column 3 is left empty; the default-start
        /// mark arrives through the default-preset handlers.
        /// </summary>
        public void UpdateNewUi(NetEventArgs e)
        {
            PresetInfo[] presetInfos = (PresetInfo[])e.Obj;
            // Unlike UpdateUi, the whole MsgTag is taken as the current id here.
            _curSecenId = e.MsgTag;
            for (int i = 0; i < presetInfos.Length; i++)
            {
                // PresetId
                string id;
                int presetId = presetInfos[i].PresetIndex;
                if (_curSecenId == presetInfos[i].PresetIndex)
                {
                    id = presetId.ToString();
                    id += Properties.Resources.SceneForm_Current;
                }
                else id = presetId.ToString();
                // Name
                string presetStr = System.Text.Encoding.UTF8.GetString(presetInfos[i].PresetName);
                // Status
                bool bCurrent = Convert.ToBoolean(presetInfos[i].PresetIndex == _curSecenId);
                int ind = presetStr.IndexOf('\0');
                presetStr = presetStr.Remove(ind);
                string flag = "";

                // 添加
                ListViewItem item = new ListViewItem(new string[] { 
                    presetId.ToString(), 
                    id,
                    presetStr,
					flag}) { Name = presetId.ToString() };

                // Ids that are already listed are skipped, so a repeated page neither duplicates
                // rows nor throws on _sceneName.Add.
                if (!listView_Scenes.Items.ContainsKey(presetId.ToString()))
                {
                    listView_Scenes.Items.Add(item);
                    _sceneName.Add(presetId, presetStr);
                }
            }
        }

        /// <summary>
        /// 窗体的load事件。
        /// </summary>
        private void SceneForm_Load(object sender, EventArgs e)
        {
            // In Details view the height of the small images sets the row height, so a 2x18 list
            // with no images gives 18-pixel rows.
            ImageList imgList = new ImageList() { ImageSize = new Size(2, 18) };
            listView_Scenes.SmallImageList = imgList;
            button_Load.Enabled = true;
            // Replaces the designer captions with localized resource strings.
            this.Text = Properties.Resources.SceneForm;
            button_ModifyName.Text = Properties.Resources.SceneForm_ModifyName;
            button_Save.Text = Properties.Resources.SceneForm_SavetoScene;
            button_Load.Text = Properties.Resources.SceneForm_LoadScene;
            button_Open.Text = Properties.Resources.SceneForm_Open;
            button_Download.Text = Properties.Resources.SceneForm_DownloadtoLocal;
            button_SetDefault.Text = Properties.Resources.SceneForm_SetDefault;
            columnHeader1.Text = Properties.Resources.SceneForm_Empty;
            columnHeader2.Text = Properties.Resources.SceneForm_ID;
            columnHeader3.Text = Properties.Resources.SceneForm_NameState;
            columnHeader4.Text = Properties.Resources.SceneForm_Default;
            button_SetUnDefault.Text = Properties.Resources.SceneForm_SetUnDefault;
            button_Recover.Text = Properties.Resources.SceneForm_Recover;
            button_RecoverAll.Text = Properties.Resources.SceneForm_RecoverAll;
            btnDel.Text = Properties.Resources.Scence_Del;
            btnAdd.Text = Properties.Resources.Scence_Add;
            btnRecover.Text = Properties.Resources.SceneForm_ResetDefalut;

            button_SetUnDefault.Visible = false;
            // The handlers are bound before the requests are sent, so that the replies are caught.
            BindEvent();
            if (DevManager.CurrentPresetInfo != null)
            {
                // Two requests go out: the group list answers through PresetGeted, and the paged
                // list through PresetNewGeted.
                DevManager.CurrentPresetInfo.GetPresetList();
                Protocal.GetPresetNewInfo(0);
            }
        }

        /// <summary>
        ///  点击修改.
        /// </summary>
        private void ModifyNameBt_Click(object sender, EventArgs e)
        {
            // With nothing focused, there is nothing to rename.
            if (listView_Scenes.FocusedItem == null) return;

            int sceneId = -1;
            byte state = 0;

            // The legacy SetName call takes the row position plus one, for example row 2 gives 3,
            // while the new protocol message below uses the id from column 0.
            sceneId = listView_Scenes.FocusedItem.Index + 1;
            // State 1 tells SetName that the row is the checked default-start preset.
            if (listView_Scenes.FocusedItem.SubItems[3].Text.Trim() == "√")
            {
                state = 1;
            }

            SceneNameForm SetSceneName = new SceneNameForm(listView_Scenes.FocusedItem.SubItems[0].Text, listView_Scenes.FocusedItem.SubItems[2].Text, _sceneName);

            if (SetSceneName.ShowDialog(this) == DialogResult.OK)
            {
                // The name is sent twice: through the preset manager and as a 16-byte PresetName
                // via Protocal.SetPresetName. The row text only changes when Dev_PresetSetName
                // reports back.
                DevManager.CurrentPresetInfo.SetName(sceneId, SetSceneName.NameTextBox.Text, state, 0);
                PresetInfo pInfo = new PresetInfo()
                {
                    PresetIndex = Convert.ToUInt16(listView_Scenes.FocusedItem.SubItems[0].Text),
                    PresetName = DantePresenters.StringToBytes(16, SetSceneName.NameTextBox.Text)
                };
                Protocal.SetPresetName(pInfo);
            }
            // A form shown with ShowDialog is not disposed on close, so it is disposed here.
            SetSceneName.Dispose();
        }
        /// <summary>
        /// 保存
        /// </summary>
        public void SaveBt_Click(object sender, EventArgs e)
        {
            // Saves the device's current state into the focused preset, whose id is parsed from
            // column 0.
            if (listView_Scenes.FocusedItem == null) return;
            int sceneId = Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text);
            if (sceneId >= 0) DevManager.CurrentPresetInfo.SaveAsTopo(sceneId);
        }
        /// <summary>
        /// 加载
        /// </summary>
        public void loadBt_Click(object sender, EventArgs e)
        {
            //禁用按钮
            button_Load.Enabled = false;
            //开启计时器（3000ms）
            timer1.Start();
            // The timer is started before the focus check, so Load is re-enabled 3000 ms later by
            // timer1_Tick even when nothing was sent.
            if (listView_Scenes.FocusedItem == null) return;

            int sceneId = Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text);
            if (sceneId >= 0) DevManager.CurrentPresetInfo.LoadTopo(sceneId);

            //重置ParamModified,不提示保存
            ParmControl.ParamModified = false;
        }
        /// <summary>
        /// 从本地上传文件到设备
        /// </summary>
        public void UploadBt_Click(object sender, EventArgs e)
        {
            // Any exception, including a non-numeric id in column 0 or a failing upload, ends in
            // the generic data-error message.
            try
            {
                // get scene id.
                int sceneId = -1;
                if (listView_Scenes.FocusedItem == null)
                    return;
                sceneId = Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text);

                if (sceneId >= 0)
                {
                    OpenFileDialog fileDlg = new OpenFileDialog();
                    fileDlg.Filter = Properties.Resources.MainForm_SceneFile + "(*.dat)|*.dat";
                    // Only files ending in .dat are uploaded, encrypted or checked with the
                    // module's TopoKey.
                    if (fileDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        if (fileDlg.FileName.EndsWith(".dat"))
                            DevManager.CurrentPresetInfo.UpLoad(sceneId, fileDlg.FileName, BasicConfig.ModuleInfo.TopoKey);
                }
            }
            catch
            {
                MessageBoxEx2.Show(Properties.Resources.Error_Data);
            }

        }
        /// <summary>
        /// 下载
        /// </summary>
        private void DownloadBt_Click(object sender, EventArgs e)
        {
            // The id stays -1 when nothing is focused, which skips the dialog.
            int sceneId = -1;
            if (listView_Scenes.FocusedItem != null)
            {
                sceneId = Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text);
            }
            if (sceneId >= 0)
            {
                SaveFileDialog fileDlg = new SaveFileDialog();
                fileDlg.Filter = Properties.Resources.MainForm_SceneFile + "(*.dat)|*.dat";
                // The focused preset is written to the chosen .dat file by Download with a first
                // argument of 0.
                if (fileDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    if (fileDlg.FileName.EndsWith(".dat"))
                        DevManager.CurrentPresetInfo.Download(0, sceneId, fileDlg.FileName);
            }
        }
        /// <summary>
        /// 退出
        /// </summary>
        private void ExitBt_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }
        private void SceneForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }


        public void SceneListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Status is the trimmed column 3 text, so a checked row gives the check mark and any
            // other row gives an empty string.
            int preSelect = -1;
            string status = "";
            if (listView_Scenes.FocusedItem != null)
            {
                preSelect = listView_Scenes.FocusedItem.Index;
                // Index follows the focus so that UpdateUi can restore it after the next rebuild.
                Index = preSelect;
                _lastItem = listView_Scenes.FocusedItem;
                status = listView_Scenes.FocusedItem.SubItems[3].Text.Trim();
            }
            // When nothing is focused, the previous Index is reused and the status is empty.
            ShowButton(Index, status);

            // The current scene's row cannot be deleted.
            if (listView_Scenes.FocusedItem != null)
                if (Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text) == _curSecenId)
                {
                    btnDel.Enabled = false;
                }
                else
                {
                    btnDel.Enabled = true;
                }
        }
        /// <summary>
        /// show button
        /// </summary>
        public void ShowButton(int index, string status)
        {
            // Enables the row buttons for the selected index and ties SetUnDefault to the check
            // mark. Because prev is -1, any index of 0 or more enables the same five buttons,
            // while an index of -1 enables none.
            if (DevManager.CurrentDevice != null)
            {
                int prev = -1;
                if (index == _currentScene && index == prev)
                {
                }
                else if (index != _currentScene && index == prev)
                {
                }
                else if (index == _currentScene && index != prev)
                {
                    button_ModifyName.Enabled = true;
                    button_Save.Enabled = true;
                    button_Load.Enabled = true;
                    button_Open.Enabled = true;
                    button_Download.Enabled = true;
                }
                else
                {
                    button_ModifyName.Enabled = true;
                    button_Save.Enabled = true;
                    button_Load.Enabled = true;
                    button_Open.Enabled = true;
                    button_Download.Enabled = true;
                }


                // SetUnDefault is enabled only on the checked row.
                if (status == "√")
                {
                    button_SetUnDefault.Enabled = true;
                }
                else
                {
                    button_SetUnDefault.Enabled = false;
                }
            }
        }

        public ListView GetListViewData()
        {
            // Exposes the scene list to other code.
            return listView_Scenes;
        }

        private void SceneForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes every DevManager subscription before the form goes away.
            UnBindEvent();
        }

        /// <summary>
        /// Sends a set-default-preset message for the focused id with DefaultStartUp 1. The check
        /// mark moves only when the device's reply arrives.
        /// </summary>
        private void button_Default_Click(object sender, EventArgs e)
        {
            int sceneId = -1;
            if (listView_Scenes.FocusedItem != null)
            {
                sceneId = Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text);
                if (sceneId >= 0)
                {
                    PresetInfo p = new PresetInfo()
                    {
                        PresetIndex = (UInt16)sceneId,
                        DefaultStartUp = 1
                    };
                    Protocal.SendData(DevManager.Ip, p, EInfoType.EIT_INFOGROUP_PRESET, (Byte)PresetMsgType.MT_SET_DEFUALT_PRESET, 1, 0, 1);
                }
            }
        }

        private void button_SetUnDefault_Click(object sender, EventArgs e)
        {
            string name = "";
            string flag = "";
            // Passes an empty name with state 1 and mode 2 to SetName, but only for a row that is
            // not checked.
            if (listView_Scenes.FocusedItem == null) return;
            int sceneId = Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text);
            flag = listView_Scenes.FocusedItem.SubItems[3].Text.Trim();
            if (flag != "√" && sceneId >= 0)
            {
                DevManager.CurrentPresetInfo.SetName(sceneId, name, 1, 2);
            }
        }

        private void listView_Scenes_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // Column widths are locked: the new width is reset to the current one and the resize
            // is cancelled.
            if (e.ColumnIndex >= 0)
            {
                e.NewWidth = listView_Scenes.Columns[e.ColumnIndex].Width;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 恢复场景(删除)
        /// </summary>
        private void button_Recover_Click(object sender, EventArgs e)
        {
            // The recover id is the row position plus one, so row 7 sends 8, while row 8 gives 9
            // and nothing is sent. With nothing focused it stays -1 and is skipped.
            int recoverId = -1;
            if (listView_Scenes.FocusedItem != null)
                recoverId = listView_Scenes.FocusedItem.Index+1;

            if (recoverId >= 0 && recoverId <= 8)
            {
                DevManager.RecoverTopo(DevManager.Ip, 0, 0, (uint)recoverId);

            }

        }

        /// <summary>
        /// 恢复出厂设置
        /// </summary>
        private void button_RecoverAll_Click(object sender, EventArgs e)
        {
            // The reply arrives as TopoRecoveredAll, whose handler reloads the default topology.
            DevManager.RecoverAllTopo(DevManager.Ip);
        }

        /// <summary>
        /// 添加
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The dialog gets the name map, and any new preset appears in the list through
            // Dev_PresetNewAdded.
            SceneAddForm sf = new SceneAddForm(_sceneName);
            sf.ShowDialog();
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            int sceneId = -1;
            if (listView_Scenes.FocusedItem != null)
            {
                // The current scene is refused here as well, even if the button was enabled.
                if (Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text) == _curSecenId) return;
                sceneId = Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text);
                if (sceneId >= 0)
                {
                    PresetInfo p = new PresetInfo()
                    {
                        PresetIndex = (UInt16)sceneId
                    };
                    // The row is removed only when Dev_PresetNewDeleted receives the device's
                    // confirmation.
                    Protocal.SendData(DevManager.Ip, p, EInfoType.EIT_INFOGROUP_PRESET, (Byte)PresetMsgType.MT_DEL_ONE_PRESET, 0, 0, 1);
                }
            }

        }

        /// <summary>
        /// Strips check marks from a cell and parses the rest as an id, so "3√" gives 3. Any other
        /// non-numeric text throws FormatException.
        /// </summary>
        private int GetId(string text)
        {
            if (text.Contains("√"))
            {
                string x = text.Replace("√", "");
                return Convert.ToInt32(x);
            }
            else
                return Convert.ToInt32(text);
        }

        /// <summary>
        /// 恢复默认场景
        /// </summary>
        private void btnRecover_Click(object sender, EventArgs e)
        {
            int sceneId = -1;
            if (listView_Scenes.FocusedItem != null)
            {
                sceneId = Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text);
                if (sceneId >= 0)
                {
                    PresetInfo p = new PresetInfo()
                    {
                        PresetIndex = (UInt16)sceneId
                    };
                    // Asks the device to restore the focused preset to its default contents.
                    Protocal.SendData(DevManager.Ip, p, EInfoType.EIT_INFOGROUP_PRESET, (Byte)PresetMsgType.MT_LOAD_DEFUALT_PRESET, 0, 0, 1);
                }
            }

        }

        /// <summary>
        /// Single-shot re-enable of Load after the 3000 ms interval. The designer starts the timer
        /// enabled, so it also fires once 3000 ms after the form is created.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            button_Load.Enabled = true;
            timer1.Stop();
        }
    }
}
