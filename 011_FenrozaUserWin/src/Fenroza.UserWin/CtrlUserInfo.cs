/*
 * Implements a user-maintenance panel: a read-only grid of all users on the left, and on the right
 * a detail editor whose controls are read and filled as a whole through FormHelper, together with
 * a checked list of roles. Selecting a grid row copies that row's hidden USER_ID into the hidden
 * txtUSER_ID label, and ShowObj then loads the full record and its roles from UserHelper. Save and
 * Delete rebuild a USER_INFO row from the detail panel, call UserHelper, and on success patch the
 * grid in place rather than reloading it. The row-change handlers only act while controlState is
 * Browse, and every server call is wrapped in StartTransation/EndTransation.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Fenroza.Core.Win;
using Fenroza.User;
using Fenroza.Common;
using Fenroza.Resource;

namespace Fenroza.UserWin
{
    public partial class CtrlUserInfo : CtrlBase
    {
        #region 构造函数 属性 变量
        public CtrlUserInfo()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件
        private void CtrlUserInfo_Load(object sender, EventArgs e)
        {
            try
            {
                // The department list is limited to units under the logged-in user's unit code.
                // The two category codes select which entries from the single category dictionary
                // fill the role-level and sex boxes.
                DataTable dtDept = UserHelper.GetUnitByUpper(GlobalHelper.UserUnitCode);
                DataTable dtCategory = CommonHelper.GetCategoryDict(string.Empty);
                FormHelper.BindComboBoxEdit(cboDEPT_NAME, dtDept, "UNIT_CODE", "UNIT_NAME");
                FormHelper.BindCommonCategory(cboPOPEDOM, dtCategory, "00302");
                FormHelper.BindCommonCategory(cboSEX, dtCategory, "00303");

                // The roles must be bound before the grid, because showing a user
                // (BindGroupVsUser) and clearing the panel both walk the role items. Add runs last
                // so the panel ends empty with a fresh id even if binding the grid displayed a
                // row.
                BindCheckComboBox();
                BindGrid();
                Add();
            }
            catch (Exception exc)
            {
                MessageHelper.Show(exc.Message);
            }

        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            Add();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The handle is captured before Delete removes the row, so that focus can be restored
            // near the same position afterwards.
            int iCurRow = gridViewUserList.FocusedRowHandle;
            if (MessageHelper.Show("您确定要执行删除操作吗？", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Delete();
                // After a deletion the old handle points at the next row. If the last row was
                // removed, focus steps back one: with 5 rows, deleting handle 4 leaves RowCount 4,
                // so focus moves to 3. Deleting the only row sets the handle to -1.
                if (iCurRow > -1)
                {
                    if (iCurRow < gridViewUserList.RowCount)
                    {
                        gridViewUserList.FocusedRowHandle = iCurRow;
                    }
                    else
                    {
                        gridViewUserList.FocusedRowHandle = iCurRow - 1;
                    }
                }
            }
        }

        private void CtrlUserInfo_KeyUp(object sender, KeyEventArgs e)
        {
            //如果是回车键
            if (e.KeyCode == Keys.Return)
            {
                if (e.Control.GetType() == typeof(DevExpress.XtraEditors.ComboBoxEdit)
                    || e.Control.GetType() == typeof(DevExpress.XtraEditors.ComboBoxEdit)
                    || e.Control.GetType() == typeof(DevExpress.XtraEditors.TextEdit)
                    || e.Control.GetType() == typeof(DevExpress.XtraEditors.DateEdit)
                    || e.Control.GetType() == typeof(DevExpress.XtraEditors.MemoEdit))
                {
                    System.Windows.Forms.SendKeys.Send("{Tab}");
                }
            }
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Outside Browse state the panel may hold unsaved edits, so changing rows must not
            // overwrite them.
            if (this.controlState != ControlState.Browse)
            {
                return;
            }

            this.StartTransation();
            try
            {
                //如果选中的是数据
                if (e.FocusedRowHandle > -1)
                {
                    // USER_ID is a hidden grid column. Writing it into txtUSER_ID is how ShowObj
                    // learns which user to load.
                    string userId = gridViewUserList.GetFocusedRowCellDisplayText(gridColumnUSER_ID).Trim();
                    if (userId != string.Empty)
                    {
                        txtUSER_ID.Text = userId;
                        this.ShowObj();
                    }
                }
            }
            catch (Exception exc)
            {
                MessageHelper.Show(exc.Message);
            }
            // EndTransation sits after the catch, so it still runs when an exception has been
            // reported.
            this.EndTransation();
        }

        /// <summary>
        /// Clicking the row that already has focus raises no FocusedRowChanged, so this handler
        /// reloads the record in that case. It reads the focused row, and RowHandle &gt; -1 skips
        /// non-data rows.
        /// </summary>
        private void gridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            if (this.controlState != ControlState.Browse)
            {
                return;
            }

            this.StartTransation();
            try
            {
                //如果选中的是数据
                if (e.RowHandle > -1)
                {
                    string userId = gridViewUserList.GetFocusedRowCellDisplayText(gridColumnUSER_ID).Trim();
                    if (userId != string.Empty)
                    {
                        txtUSER_ID.Text = userId;
                        this.ShowObj();
                    }
                }
            }
            catch (Exception exc)
            {
                MessageHelper.Show(exc.Message);
            }
            this.EndTransation();
        }
        #endregion

        #region 函数

        /// <summary>
        /// 添加
        /// </summary>
        public void Add()
        {
            try
            {
                this.Clear();
                // The generated id goes into the hidden USER_ID label, so GetObj includes it when
                // a new user is saved.
                txtUSER_ID.Text = FormHelper.GetVirtualUniqueId(GlobalHelper.Get("unitId"));
                txtUSER_NO.Focus();
            }
            catch (Exception exc)
            {
                MessageHelper.Show(exc.Message);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public void Save()
        {
            //检查逻辑
            if (!this.CheckLogic()) return;

            this.StartTransation();

            try
            {
                DataTable dt = UserHelper.GetSchema("USER_INFO");
                // Passwords are not taken from the panel as a column. USER_PWD is set only when a
                // password was typed, so leaving both boxes empty keeps the stored password
                // unchanged on edit.
                dt = FormHelper.GetObj(groupControlUserDetail, dt, true);
                //如果密码不为空
                if (txtPASSWORD.Text.Trim() != string.Empty)
                {
                    //MD5密码
                    dt.Rows[0]["USER_PWD"] = FormHelper.GetMD5Encode(txtPASSWORD.Text.Trim());
                }

                //存放选择的组织机构的名称
                string deptName = cboDEPT_NAME.Text.Trim();
                // The department text may be a path; only the segment after the last "|" is
                // stored. For example, "HQ|Sales|East" becomes "East", and text with no "|" is
                // kept whole.
                if (deptName.Contains("|"))
                {
                    deptName = deptName.Substring(deptName.LastIndexOf("|") + 1);
                }
                dt.Rows[0]["DEPT_NAME"] = deptName;

                DataTable dtGroupVsUser = this.GetGroupVsUser();

                //保存用户
                string temp = UserHelper.SaveUserInfoAndGroup(dt, dtGroupVsUser);
                //如果保存成功
                if (FormHelper.ShowResult(temp))
                {
                    // If the focused grid row already shows this user, the save was an edit and
                    // that row is updated in place. Otherwise a new grid row is appended and given
                    // the id.
                    string userId = txtUSER_ID.Text.Trim();
                    int iRowCurrent = 0;
                    //如果列表中存在记录
                    if (gridViewUserList.GetRowCellDisplayText(gridViewUserList.FocusedRowHandle, gridColumnUSER_ID).Trim() == userId)
                    {
                        iRowCurrent = gridViewUserList.FocusedRowHandle;
                    }
                    else
                    {
                        //新增一行
                        gridViewUserList.AddNewRow();
                        gridViewUserList.RefreshData();
                        // The appended row is taken to be the last data row after RefreshData.
                        iRowCurrent = gridViewUserList.RowCount - 1;
                        gridViewUserList.SetRowCellValue(iRowCurrent, gridColumnUSER_ID, dt.Rows[0]["USER_ID"]);
                    }

                    //列表赋值
                    gridViewUserList.SetRowCellValue(iRowCurrent, gridColumnUSER_NAME, dt.Rows[0]["USER_NAME"]);
                    gridViewUserList.SetRowCellValue(iRowCurrent, gridColumnUSER_NO, dt.Rows[0]["USER_NO"]);
                    gridViewUserList.SetRowCellValue(iRowCurrent, gridColumnDEPT_NAME, dt.Rows[0]["DEPT_NAME"]);
                    gridViewUserList.SetRowCellValue(iRowCurrent, gridColumnMOBILE_TEL, dt.Rows[0]["MOBILE_TEL"]);
                    gridViewUserList.SetRowCellValue(iRowCurrent, gridColumnREAL_NAME, dt.Rows[0]["REAL_NAME"]);

                    gridViewUserList.FocusedRowHandle = iRowCurrent;
                }
            }
            catch (Exception exc)
            {
                MessageHelper.Show(exc.Message);
            }

            this.EndTransation();
        }
        /// <summary>
        /// 删除
        /// </summary>
        public void Delete()
        {
            this.StartTransation();

            try
            {
                DataTable dt = UserHelper.GetSchema("USER_INFO");
                dt = FormHelper.GetObj(groupControlUserDetail, dt, true);
                //删除用户
                string temp = UserHelper.DeleteUserInfo(dt);
                //如果删除成功
                if (FormHelper.ShowResult(temp))
                {
                    // Returning to Browse re-enables the row-change handlers. The row removed is
                    // the focused one, which is assumed to be the user just shown.
                    this.Clear();
                    this.controlState = ControlState.Browse;
                    gridViewUserList.DeleteRow(gridViewUserList.FocusedRowHandle);
                }
            }
            catch (Exception exc)
            {
                MessageHelper.Show(exc.Message);
            }

            this.EndTransation();
        }

        /// <summary>
        /// 检查逻辑
        /// </summary>
        /// <returns></returns>
        public bool CheckLogic()
        {
            // Checks run in order; the first failure shows a message, focuses the offending box
            // and stops Save.
            if (txtUSER_NO.Text.Trim() == string.Empty)
            {
                MessageHelper.Show("用户工号不能为空！");
                txtUSER_NO.Focus();
                return false;
            }
            if (txtUSER_NAME.Text.Trim() == string.Empty)
            {
                MessageHelper.Show("用户名不能为空！");
                txtUSER_NAME.Focus();
                return false;
            }
            // The comparison is case-insensitive after trimming, so " Admin " is rejected too.
            if (txtUSER_NAME.Text.ToLower().Trim() == "admin")
            {
                MessageHelper.Show("用户名不能admin，这是系统超级用户！");
                txtUSER_NAME.Focus();
                return false;
            }
            // The two password boxes are compared untrimmed, while Save hashes the trimmed text.
            if (txtPASSWORD.Text != txtPASSWORD2.Text)
            {
                MessageHelper.Show("前后密码不一致！");
                txtPASSWORD.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// 显示对象
        /// </summary>
        public void ShowObj()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = UserHelper.GetUserInfo(txtUSER_ID.Text.Trim());
                // Clearing first removes the previous user's values. If no record matches the id,
                // the panel stays empty.
                this.Clear();
                if (dt.Rows.Count > 0)
                {
                    FormHelper.ShowObj(groupControlUserDetail, dt, true);
                    // Roles are matched by txtUSER_NO, so this must run after the panel has been
                    // filled.
                    BindGroupVsUser();
                }
            }
            catch (Exception exc)
            {
                MessageHelper.Show(exc.Message);
            }
        }

        public void Clear()
        {
            FormHelper.Clear(groupControlUserDetail, true);
            // The password boxes are cleared explicitly here, alongside the panel-wide clear, so
            // the previous user's password entry is never carried over.
            txtPASSWORD.Text = string.Empty;
            txtPASSWORD2.Text = string.Empty;

            // BindGroupVsUser only ever checks items, so unchecking here is what resets roles
            // between users.
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in chkcboGroup.Properties.Items)
            {
                item.CheckState = CheckState.Unchecked;
            }
        }

        public void BindGrid()
        {
            try
            {
                // An empty filter returns every user for the grid.
                DataTable dt = UserHelper.GetUserInfo(string.Empty);
                gridControlUserList.DataSource = dt;
            }
            catch (Exception exc)
            {
                MessageHelper.Show(exc.Message);
            }
        }

        public void BindCheckComboBox()
        {
            DataTable dt = UserHelper.GetGroupInfo(string.Empty);
            FormHelper.BindCheckComboBoxEdit(chkcboGroup, dt, "GROUP_CODE", "GROUP_NAME");
        }

        //获取角色与用户
        public DataTable GetGroupVsUser()
        {
            // The result has one row per checked role; with none checked it is an empty table that
            // still has both columns.
            DataTable dtGroupVsUser = new DataTable();
            dtGroupVsUser.Columns.Add("USER_ID", typeof(string));
            dtGroupVsUser.Columns.Add("GROUP_CODE", typeof(string));
            
            // The USER_ID column receives the user number from txtUSER_NO, the same key
            // BindGroupVsUser queries with.
            string userId = txtUSER_NO.Text.Trim();
            DataRow dr;
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in chkcboGroup.Properties.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    dr = dtGroupVsUser.NewRow();
                    dr["GROUP_CODE"] = item.Value;
                    dr["USER_ID"] = userId;
                    dtGroupVsUser.Rows.Add(dr);
                }
            }
            return dtGroupVsUser;
        }

        //个人由角色
        public void BindGroupVsUser()
        {
            string userId = txtUSER_NO.Text.Trim();
            DataTable dt = UserHelper.GetGroupVsUser(userId, string.Empty);
            DataRow[] validRow;
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in chkcboGroup.Properties.Items)
            {
                // Single quotes are doubled to escape them in the DataTable.Select filter: a code
                // O'X becomes GROUP_CODE='O''X'.
                validRow = dt.Select("GROUP_CODE='" + item.Value.ToString().Trim().Replace("'", "''") + "'");
                if (validRow.Length > 0)
                {
                    item.CheckState = CheckState.Checked;
                }
            }            
        }

        #endregion
    }
}
