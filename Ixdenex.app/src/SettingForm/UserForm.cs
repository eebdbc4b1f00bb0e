/*
 * Shows the connected device's user accounts in a fixed ten-row list and lets the operator add,
 * edit or delete accounts, depending on whether the logged-in user is an administrator. On load,
 * InitUi builds the empty rows and the type lists, and InitData subscribes to DevManager events
 * and asks the device for every user. Each list reply refills the rows and selects the current
 * user's row; selecting a row fills the editors and sets which buttons are enabled. Add, edit and
 * delete requests go through DevManager.UserParam, and the SetUsered reply triggers a fresh user
 * request. Closing the form removes the event subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixdenex.app.Configuration;
using Ixdenex.app.Forms;
using Ixdenex.app.Properties;
using static Ixdenex.bas.Core.Protocal;
using static Ixdenex.bas.Core.SubDevice;
using Ixdenex.bas.Helper;
using Ixdenex.bas.Manager;
using Ixdenex.gui.Controls;

namespace Ixdenex.app.SettingForm
{
    /// <summary>
    /// 功能窗体：用户管理
    /// </summary>
    public partial class UserForm : Form
    {
        /// <summary>
        /// Latest user array taken from DevManager.UserParam.Users on each GetUsered reply; stays
        /// null until the first reply, and the edit, delete and selection code reads it.
        /// </summary>
        private UserInfo_t[] _userInfos;

        private string _newUserName;

        //增加该变量为查找psd的输入参数做准备
        private readonly int[] _specialCharKey = new int[] { 8, 13, 27 };

        public UserForm()
        {
            InitializeComponent();
            // Makes a click anywhere in a row focus that row; FocusedItem is what the edit, delete
            // and selection handlers read.
            ListView_User.FullRowSelect = true;
        }

        /// <summary>
        /// True only while a device connection is up and the logged-in user's type is Admin; it is
        /// read again on each use, so it follows later changes to DevManager state.
        /// </summary>
        public bool CurrentIsAdmin
        {
            get
            {
                return DevManager.ConnState &&
                    DevManager.CurrentUser.UserType == eUserType.Admin;
            }
        }

        #region Pulic Method

        private void UserForm_Load(object sender, EventArgs e)
        {
            InitUi();
            InitData();
        }

        private void UserForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the handlers added in InitData so DevManager events stop calling into the
            // closed form; removing a handler that was never added, as happens when no device was
            // present, does nothing.
            DevManager.GetUsered -= UserInfoManager_GetUsered;
            DevManager.SetUsered -= UserInfoManager_SetUsered;
            DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
        }

        private void ListView_User_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView_User.Cursor = Cursors.Arrow;
            // Keeps every column at its designed width by cancelling the drag and restoring the
            // current width.
            if (e.ColumnIndex >= 0)
            {
                //风格固定，不允许改变列宽
                e.Cancel = true;
                e.NewWidth = ListView_User.Columns[e.ColumnIndex].Width;
            }
        }

        #endregion

        #region private method

        private void InitUi()
        {
            ControlBox = false;
            // The list stays disabled until the first GetUsered reply fills it and turns it back
            // on.
            ListView_User.Enabled = false;
            var iList1 = new ImageList { ImageSize = new Size(2, 18) };
            button_Exit.Visible = false;

            Text = Resources.UserForm;
            label_UserType.Text = Resources.UserForm_UserType;
            label_UserName.Text = Resources.UserForm_UserName;
            label_Pwd.Text = Resources.UserForm_Pwd;
            button_Eidt.Text = Resources.UserForm_Modify;
            button_Add.Text = Resources.UserForm_Add;
            button_Delete.Text = Resources.UserForm_Delete;
            button_Exit.Text = Resources.UserForm_Exit;
            List<UserTypeItem> types;

            if (CurrentIsAdmin)
                types = GetUserTypeItems(true);
            else
                types = GetUserTypeItems(false);

            // Both combo boxes get a type list that depends on admin rights; the editable box is
            // rebound to the admin list on each row selection.
            comboBox_CurrentUserType.DataSource = GetUserTypeItems(CurrentIsAdmin);
            comboBox_CurrentUserType.ValueMember = "Type";
            comboBox_CurrentUserType.DisplayMember = "Name";

            comboBox_UserType.DataSource = types;
            comboBox_UserType.ValueMember = "Type";
            comboBox_UserType.DisplayMember = "Name";

            ListView_User.Columns[0].Text = Resources.UserForm_ListviewID;
            ListView_User.Columns[1].Text = Resources.UserForm_ListviewUser;
            ListView_User.Columns[2].Text = Resources.UserForm_ListviewType;

            //添加10行空数
            for (var i = 0; i < 10; i++)
            {
                // Ten placeholder rows numbered 1 to 10; GetUsered writes user names and types
                // into them in order and never adds or removes rows.
                var lvItem = new ListViewItem(new[] { (i + 1).ToString(), "", "" }, -1);
                ListView_User.Items.Add(lvItem);
            }

        }

        private void InitData()
        {
            // Without a current device, no events are subscribed and no request is sent, so the
            // list stays empty and disabled.
            if (DevManager.CurrentDevice != null)
            {
                comboBox_CurrentUserType.SelectedValue = DevManager.CurrentUser.UserType;
                comboBox_UserType.Enabled = false;
                button_Add.Enabled = CurrentIsAdmin;
                button_Delete.Enabled = CurrentIsAdmin;
                label_CurrentUser.Text = Resources.UserForm_CurrentUser + ":" + DevManager.CurrentUser.Name + "   " +
                                         Resources.UserForm_UserType + ":" + Resources.UserForm_Admin;

                DevManager.SetUsered += UserInfoManager_SetUsered;
                DevManager.GetUsered += UserInfoManager_GetUsered;
                DevManager.DeviceLogoff += DevManager_DeviceLogoff;

                // The reply arrives through the GetUsered event, so the list is filled when that
                // event fires, not when this call returns.
                DevManager.UserParam.GetAllUser();
            }
        }

        private void UserInfoManager_SetUsered(object sender, NetEventArgs e)
        {
            var res = (StrCode)e.Result;
            // On failure, none of the steps below run: the current user is not updated, the list
            // is not refreshed, and the remembered password is kept.
            if (res == StrCode.Failed)
            {
                MessageBoxEx2.Show(Resources.MainForm_ModifyUserFailed);
                return;
            }

            var data = (UserSet_t)e.Obj;
            UserInfo_t newInfo = data.NewUser;
            UserInfo_t oldInfo = data.OldUser;

            if (data.Type == UserSet_e.Modify)
            {
                // When the edited account is the logged-in one, DevManager.CurrentUser is rebuilt
                // from the new name, password and type so later permission checks use the new
                // values.
                if (oldInfo.Name == DevManager.CurrentUser.Name)
                {
                    //更新当前用户名
                    tagUserInfo user = DevManager.CurrentUser;
                    user.Name = newInfo.Name;
                    user.pwd = newInfo.pwd;
                    user.UserType = newInfo.UserType;
                    DevManager.CurrentUser = user;
                }
            }

            DevManager.UserParam.GetAllUser();
            if (DevManager.CurrentDevice != null)
            {
                // The remembered-password entry is keyed by the device MAC formatted by
                // BitConverter as hyphen-separated hex pairs; after any successful set, that entry
                // is removed and the remember file is saved again.
                var key = BitConverter.ToString(DevManager.CurrentDevice.DevInfo.MainCtrlInfo.netcfginfo.ncMac);
                if (DeviceConfig.RememberPwd.ContainsKey(key))
                {
                    DeviceConfig.RememberPwd.Remove(key);
                    ConfigFile.SaveRemConfig(DeviceConfig.RememberPwd,DeviceConfig.RbrPwdFileName);
                }
            }

            // Only a modify shows a success message; successful adds and deletes show no message.
            if (data.Type == UserSet_e.Modify)
            {
                MessageBoxEx2.Show(Resources.UserForm_ModifySuccess);
            }
        }

        private void UserInfoManager_GetUsered(object sender, NetEventArgs e)
        {
            _userInfos = DevManager.UserParam.Users;
            var listIndex = -1;

            for (var i = 0; i < ListView_User.Items.Count; i++)
            {
                // Clears the name and type columns of all rows first, so rows for users that no
                // longer exist do not keep stale text.
                ListView_User.Items[i].SubItems[1].Text = "";
                ListView_User.Items[i].SubItems[2].Text = "";
            }
            if (_userInfos == null) return;

            //更新user数据
            for (var i = 0; i < _userInfos.Length; i++)
            {
                string typeString;

                // Only Admin gets its own label; every other type shows the common-user text.
                switch (_userInfos[i].UserType)
                {
                    case eUserType.Admin:
                        typeString = Resources.UserForm_Admin;
                        break;
                    case eUserType.Operator:
                        typeString = Resources.UserForm_CommonUser;
                        break;
                    case eUserType.Demoer:
                        typeString = Resources.UserForm_CommonUser;
                        break;
                    case eUserType.InspectOperator:
                        typeString = Resources.UserForm_CommonUser;
                        break;
                    default:
                        typeString = Resources.UserForm_CommonUser;
                        break;
                }

                // Users with an empty name take no row, and named users fill rows from the top.
                // For example, with users named A, empty, and B, A goes to row 1 and B to row 2.
                if (!string.IsNullOrEmpty(_userInfos[i].Name))
                {
                    listIndex++;
                    ListView_User.Items[listIndex].SubItems[1].Text = _userInfos[i].Name;
                    ListView_User.Items[listIndex].SubItems[2].Text = typeString;
                }


                // With no row focused, the current user's row is focused and its type is chosen in
                // the combo box; with a row focused, the editors are refreshed when the loop index
                // equals that row. The loop index can differ from the row when unnamed users were
                // skipped.
                if (ListView_User.FocusedItem == null)
                {
                    if (DevManager.ConnState && _userInfos[i].Name == DevManager.CurrentUser.Name)
                    {
                        ListView_User.Items[listIndex].Focused = true;
                        // The combo index is the enum value minus one, used only when it falls
                        // inside the combo's item range; otherwise the selection is cleared to -1.
                        int typeIndex = (int)_userInfos[i].UserType - 1;
                        if (typeIndex > -1 && typeIndex < comboBox_UserType.Items.Count)
                            comboBox_UserType.SelectedIndex = typeIndex;
                        else comboBox_UserType.SelectedIndex = -1;
                        SetButtonState(typeString, _userInfos[i].Name, _userInfos[i].pwd);
                    }
                }
                else if (ListView_User.FocusedItem.Index == i)
                {
                    SetButtonState(typeString, _userInfos[i].Name, _userInfos[i].pwd);
                }

            }


            // Runs the selection handler so the editors and buttons match the newly filled rows,
            // then enables the list.
            ListView_User_SelectedIndexChanged(sender, e);
            ListView_User.Enabled = true;
        }

        private List<UserTypeItem> GetUserTypeItems(bool isAddAdmin)
        {
            // The admin list offers Admin and Nouser; the non-admin list offers Operator and
            // Nouser, both labelled as common user.
            return isAddAdmin ? new List<UserTypeItem>
            {
                new UserTypeItem{Name = Resources.UserForm_Admin,Type = eUserType.Admin},
                new UserTypeItem{Name = Resources.UserForm_CommonUser,Type = eUserType.Nouser}
            } : new List<UserTypeItem>
            {
                new UserTypeItem{Name = Resources.UserForm_CommonUser,Type = eUserType.Operator},
                new UserTypeItem{Name = Resources.UserForm_CommonUser,Type = eUserType.Nouser}
            };
        }

        #region 与主菜单交流使用的事件处理程序

        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
        }

        #endregion



        /// <summary>
        /// 检查是否可以添加用户或修改用户
        /// </summary>
        /// <returns></returns>
        private bool CheckInput()
        {
            // Edits and adds act on a focused row, so input without a selected row is rejected
            // first.
            if (ListView_User.FocusedItem == null)
            {
                MessageBoxEx2.Show(Resources.UserForm_SelectUser);
                return false;
            }

            if (textBox_UserName.Text == "" || textBox_Pwd.Text == "")
            {
                MessageBoxEx2.Show(Resources.UserForm_UserNameorPassWordIsNull);
                return false;
            }
            // Length is counted in UTF-8 bytes, not characters, with a limit of 15. For example,
            // "abc" counts as 3, and five CJK characters count as 15.
            if (StrLength(textBox_UserName.Text) > 15)
            {
                MessageBoxEx2.Show(Resources.UserForm_UserNameOutOfLenth);
                textBox_UserName.Focus();
                return false;
            }

            if (StrLength(textBox_Pwd.Text) > 15)
            {
                MessageBoxEx2.Show(Resources.UserForm_PwdOutOfLenth);
                textBox_Pwd.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// 检查是否用户名重复
        /// </summary>
        /// <param name="name">要查找的用户名</param>
        /// <returns>是否重复</returns>
        private bool CheckRepeatUser(string name)
        {
            // Uses exact, case-sensitive string equality against every name from the last list
            // reply, empty names included.
            foreach (var info in _userInfos)
                if (info.Name == name) return true;
            return false;
        }

        /// <summary>
        /// 添加按钮单击触发事件
        /// </summary>
        private void button_Add_Click(object sender, EventArgs e)
        {
            // 增加非法值输入的处理
            if (textBox_UserName.Text.Trim().Equals(string.Empty) || textBox_Pwd.Text.Trim().Equals(string.Empty))
            {
                MessageBoxEx2.Show(Resources.UserForm_UserNameorPassWordIsNull);
                return;
            }
            if (!CheckInput())  //在按下“添加”后，输入合法性检查：用户名，密码长度
                return;

            if (CheckRepeatUser(textBox_UserName.Text))
            {
                MessageBoxEx2.Show(Resources.MainForm_AddRepeatUserFailed);
            }
            else
            {
                // Without a connection the click does nothing and shows no message; the result of
                // an add arrives later through SetUsered.
                if (DevManager.ConnState)
                {
                    var user = new UserInfo_t
                    {
                        Name = textBox_UserName.Text,
                        pwd = textBox_Pwd.Text,
                        UserType = (eUserType)comboBox_UserType.SelectedValue
                    };

                    DevManager.UserParam.AddUser(user);
                }
            }
        }

        /// <summary>
        /// 修改按钮单击触发事件
        /// </summary>
        private void button_Eidt_Click(object sender, EventArgs e)
        {
            // 增加非法值输入的处理
            if (textBox_UserName.Text.Trim().Equals(string.Empty) || textBox_Pwd.Text.Trim().Equals(string.Empty))
            {
                MessageBoxEx2.Show(Resources.UserForm_UserNameorPassWordIsNull);
                return;
            }
            if (!CheckInput()) return;   //在按下“修改”后，输入合法性检查：用户名，密码长度

            if (DevManager.ConnState)
            {
                // The old record is found by the name shown in the focused row, so the row text
                // must still match the last list reply.
                var oldName = ListView_User.FocusedItem.SubItems[1].Text;
                var oldInfo = _userInfos.FirstOrDefault(info => info.Name == oldName);
                if (oldInfo.UserName != null)
                {
                    var newInfo = new UserInfo_t
                    {
                        Name = textBox_UserName.Text,
                        pwd = textBox_Pwd.Text,
                        UserType = (eUserType)comboBox_UserType.SelectedValue
                    };
                    // If name, password and type are unchanged, no request is sent to the device.
                    if (oldInfo.Name == newInfo.Name
                        && oldInfo.pwd == newInfo.pwd
                        && oldInfo.UserType == newInfo.UserType) return;
                    _newUserName = newInfo.Name;

                    DevManager.UserParam.EditUser(oldInfo, newInfo);
                }
            }
        }

        /// <summary>
        /// 删除按钮单击触发事件
        /// </summary>
        private void button_Delete_Click(object sender, EventArgs e)
        {
            if (ListView_User.FocusedItem != null)
            {
                var name = ListView_User.FocusedItem.SubItems[1].Text;
                // Looks up the full record by the row's name; the request is sent only when the
                // found record has a non-null UserName and the device is connected.
                var info = _userInfos.FirstOrDefault(x => x.Name == name);
                if (info.UserName != null && DevManager.ConnState)
                    DevManager.UserParam.RemoveUser(info);
            }
        }

        /// <summary>
        /// 退出按钮单击触发事件
        /// </summary>
        private void button_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 列表框用户选择更改事件
        /// </summary>
        private void ListView_User_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ListView_User.FocusedItem != null && _userInfos != null)
            {
                var index = ListView_User.FocusedItem.Index;
                var name = ListView_User.Items[index].SubItems[1].Text;
                var typeString = ListView_User.Items[index].SubItems[2].Text;
                // 增加修改用户类型加载菜单
                comboBox_UserType.DataSource = GetUserTypeItems(true);
                if (DevManager.CurrentUser.UserType == eUserType.Admin)
                    comboBox_UserType.Enabled = true;
                //可修改非admin的类型
                if (typeString == Resources.UserForm_Admin) comboBox_UserType.Enabled = false;
                //获得密码，可能会根据权限进行显示
                var passWord = "";
                // Takes the password of the first user whose name matches the row; it stays empty
                // when no name matches.
                for (var i = 0; i < _userInfos.Length; i++)
                    if (_userInfos[i].Name == name)
                    {
                        passWord = _userInfos[i].pwd;
                        break;
                    }
                SetButtonState(typeString, name, passWord);
            }
        }

        private void SetButtonState(string typeString, string userName, string passWord)
        {
            // Fills the editors with the row's values, then derives each control's enabled state
            // from admin rights and whether the row is the logged-in user.
            textBox_UserName.Text = userName;
            textBox_Pwd.Text = passWord;
            var currentUser = DevManager.ConnState && userName == DevManager.CurrentUser.Name;
            textBox_Pwd.Enabled = currentUser || CurrentIsAdmin;
            // Add is enabled only for an admin on an empty row, so new users always go into a free
            // slot.
            button_Add.Enabled = CurrentIsAdmin && userName == "";
            if (ListView_User.SelectedIndices.Count > 0)
            {
                // The & and | operators bind tighter than &&, so this reads as (admin or own
                // account) and not the first row.
                button_Eidt.Enabled = CurrentIsAdmin | currentUser && ListView_User.SelectedIndices[0] != 0;
            }
            else
            {
                button_Eidt.Enabled = CurrentIsAdmin | currentUser;
            }
            
            // An admin cannot delete their own account, and empty rows cannot be deleted.
            button_Delete.Enabled = CurrentIsAdmin && !currentUser && userName != "";
            comboBox_UserType.Text = typeString;
            textBox_UserName.Enabled = currentUser || CurrentIsAdmin;
            if (typeString == Resources.UserForm_Admin)
            {
                textBox_UserName.Enabled = false;
                // The Admin account named "admin" can never be deleted, and other users cannot
                // edit its password.
                if (userName == "admin")
                {
                    button_Delete.Enabled = false;
                    if (!currentUser) textBox_Pwd.Enabled = false;
                }
            }
            //不能修改当前用户
            if (DevManager.CurrentDevice != null && DevManager.CurrentDevice.CurrentUser.UserType == eUserType.Admin)
                button_Eidt.Enabled = !button_Add.Enabled;
        }
        #endregion

        #region Key Press Events

        private void textBox_UserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The listed control codes always pass through, so deleting and confirming work even
            // when the field is full.
            foreach (var key in _specialCharKey)
                if (key == e.KeyChar)
                {
                    e.Handled = false;
                    return;
                }

            // Trims trailing null characters, then measures the text with the new character added
            // in UTF-8 bytes. The key is blocked past 15 bytes unless a selection exists, because
            // typing would replace it.
            if (StrLength(textBox_UserName.Text.Trim('\0') + e.KeyChar) > 15)//禁止输入超出长度
            {
                if (textBox_UserName.SelectionLength < 1)
                {
                    e.Handled = true;
                    return;
                }
            }
        }

        private int StrLength(string str)
        {
            // Byte length in UTF-8: ASCII characters count 1 each, while many other scripts take 2
            // to 4 bytes per character.
            var buf = System.Text.Encoding.UTF8.GetBytes(str);
            return buf.Length;
        }
        /// <summary>
        /// 用户密码输入长度判断
        /// </summary>
        private void textBox_Pwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            foreach (var key in _specialCharKey)
                if (key == e.KeyChar)
                {
                    e.Handled = false;
                    return;
                }

            // Only ASCII letters and digits are length-limited here; other typed characters are
            // not blocked by this handler and are caught by CheckInput on submit.
            if (
                (e.KeyChar >= 'a' && e.KeyChar <= 'z')
                 ||
                (e.KeyChar >= 'A' && e.KeyChar <= 'Z')
                ||
                (e.KeyChar >= '0' && e.KeyChar <= '9')
                )
            {
                // This compares the current length without the new key, so typing stops once 15
                // bytes are already present, unless text is selected.
                if (StrLength(textBox_Pwd.Text) >= 15)
                {
                    if (textBox_Pwd.SelectionLength < 1)
                    {
                        e.Handled = true;
                        return;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// 用户类型
        /// </summary>
        private class UserTypeItem
        {
            /// <summary>
            /// The enum value bound as ValueMember; the add and edit handlers cast SelectedValue
            /// back to eUserType.
            /// </summary>
            public eUserType Type { get; set; }
            public string Name { get; set; }
        }
    }
}
