/*
 * Lets the signed-in user view and edit their own profile. On load it fills the department and two
 * category combo boxes, copies the user number from GlobalHelper.UserInfo into the read-only
 * number box, and then ShowObj loads that user's record into the group box. Save validates with
 * CheckLogic, builds a USER_INFO row from the group box inside a transaction, and passes it to
 * UserHelper.SaveUserInfo.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Fenroza.Core.Win;
using Fenroza.User;
using Fenroza.Common;

namespace Fenroza.UserWin
{
    public partial class CtrlUserDetail : CtrlBase
    {
        public CtrlUserDetail()
        {
            InitializeComponent();
        }

        private void CtrlUserDetail_Load(object sender, EventArgs e)
        {
            try
            {
                // Any exception here, including one from an empty GlobalHelper.UserInfo, is shown
                // as a message and skips the remaining steps.
                DataTable dtDrp = UserHelper.GetUnitByUpper(GlobalHelper.Get("unitId"));
                DataTable dtCommon = CommonHelper.GetCategoryDict(string.Empty);
                FormHelper.BindComboBoxEdit(cboDEPT_NAME, dtDrp, "UNIT_CODE", "UNIT_NAME");
                FormHelper.BindCommonCategory(cboPOPEDOM, dtCommon, "00302");
                FormHelper.BindCommonCategory(cboSEX, dtCommon, "00303");

                // ShowObj looks the user up by this box's text, so it must be set before the call.
                this.txtUSER_NO.Text = GlobalHelper.UserInfo.Rows[0]["USER_NO"].ToString().Trim();

                ShowObj();
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        public void Clear()
        {
            FormHelper.Clear(this.groupControlUserDetail, true);
        }

        public void Save()
        {
            // Validation runs before the transaction starts, so a failed check returns without
            // opening one.
            if (!CheckLogic())
            {
                return;
            }

            //开始事务
            this.StartTransation();
            // The catch does not rethrow, so EndTransation runs after both a successful and a
            // failed save.
            try
            {
                DataTable dtObj = UserHelper.GetSchema("USER_INFO");
                dtObj = FormHelper.GetObj(this.groupControlUserDetail, dtObj, true);
                // USER_ID is always taken from the logged-in user, never from the form.
                dtObj.Rows[0]["USER_ID"] = GlobalHelper.UserInfo.Rows[0]["USER_ID"];

                string strDept = this.cboDEPT_NAME.Text.Trim();
                // Keeps only the text after the last "|", so "A|B|Sales" becomes "Sales"; text
                // without "|" is stored unchanged.
                if (strDept.Contains("|"))
                {
                    strDept = strDept.Substring(strDept.LastIndexOf("|") + 1);
                }
                dtObj.Rows[0]["DEPT_NAME"] = strDept;


                string strRes = UserHelper.SaveUserInfo(dtObj);
                FormHelper.ShowResult(strRes);

            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }

            //结束事务
            this.EndTransation();
        }

        public bool CheckLogic()
        {
            // Checks stop at the first failure, which focuses the empty box.
            if (this.txtUSER_NO.Text.Trim() == string.Empty)
            {
                MessageHelper.Show("用户工号不能为空！");
                this.txtUSER_NO.Focus();
                return false;
            }

            if (this.txtUSER_NAME.Text.Trim() == string.Empty)
            {
                MessageHelper.Show("用户名不能为空！");
                this.txtUSER_NAME.Focus();
                return false;
            }

            return true;
        }

        public void ShowObj()
        {
            try
            {
                DataTable dtObj = new DataTable();

                dtObj = UserHelper.GetUserInfo(this.txtUSER_NO.Text.Trim());

                // Clearing first means a user number with no matching row leaves the form cleared
                // rather than showing stale values.
                Clear();
                if (dtObj.Rows.Count > 0)
                {
                    FormHelper.ShowObj(this.groupControlUserDetail, dtObj, true);
                }

            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Save();
        }


    }
}
