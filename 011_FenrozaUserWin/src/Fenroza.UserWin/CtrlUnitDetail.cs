/*
 * Edits one unit's record in a group box. On load it fills the grade and category lists from a
 * single category dictionary, copies the stored unit id and number format from GlobalHelper, then
 * loads that unit's row into the box's controls. Saving validates the fields, builds a UNIT_INFO
 * row from the same controls and sends it through UserHelper.SaveUnitInfo. On success it writes
 * the id, name and format back to GlobalHelper, so the next load finds them.
 */
using System;

using Fenroza.User;
using Fenroza.Common;
using Fenroza.Core.Win;
using System.Data;
namespace Fenroza.UserWin
{
    public partial class CtrlUnitDetail : CtrlBase
    {
        public CtrlUnitDetail()
        {
            InitializeComponent();
        }

        private void CtrlUnitDetail_Load(object sender, EventArgs e)
        {
            this.InitControl();
        }

        public virtual void InitControl()
        {
            try
            {
                // One dictionary table serves both combo boxes; the code argument selects each
                // list.
                DataTable dt = CommonHelper.GetCategoryDict(string.Empty);
                FormHelper.BindCommonCategory(this.cboUNIT_GRADE, dt, "00305");
                FormHelper.BindCommonCategory(this.cboUNIT_CATE, dt, "00306");

                // Must run before ShowObj, which looks the unit up by this hidden field's text.
                this.txtUNIT_CODE.Text = GlobalHelper.Get("unitId");
                this.txtFormat.Text = GlobalHelper.Get("format");
                this.ShowObj();
            }
            catch (Exception exp)
            {
                MessageHelper.Show(exp.Message);
            }
        }
        public void Clear()
        {
            FormHelper.Clear(this.groupControlDetail, true);
        }
        public virtual void Save()
        {
            // A failed check returns before StartTransation, so this path needs no EndTransation.
            if (!this.CheckLogic())
            {
                return;
            }

            this.StartTransation();

            try
            {
                DataTable dt = UserHelper.GetSchema("UNIT_INFO");
                dt = FormHelper.GetObj(this.groupControlDetail, dt, true);
                string returnValues = UserHelper.SaveUnitInfo(dt);
                if (FormHelper.ShowResult(returnValues))
                {
                    // Globals change only when ShowResult reports success; values are trimmed, so
                    // " A01 " is stored as "A01".
                    GlobalHelper.Set("unitId", dt.Rows[0]["UNIT_ID"].ToString().Trim());
                    GlobalHelper.Set("unitName", dt.Rows[0]["UNIT_NAME"].ToString().Trim());
                    GlobalHelper.Set("format", this.txtFormat.Text.Trim());
                }
            }
            catch (Exception exp)
            {
                MessageHelper.Show(exp.Message);
            }

            // Runs after the catch has shown any exception's message, so a caught error still ends
            // the transaction.
            this.EndTransation();
        }
        public virtual bool CheckLogic()
        {
            if (this.txtUNIT_ID.Text.Trim() == string.Empty)
            {
                MessageHelper.Show("单位编码不能为空！");
                this.txtUNIT_ID.Focus();
                return false;
            }
            if (this.txtUNIT_NAME.Text.Trim() == string.Empty)
            {
                MessageHelper.Show("单位名称不能为空！");
                this.txtUNIT_NAME.Focus();
                return false;
            }
            // The length check uses the trimmed text: " AB12 " passes with 4 characters, while
            // "AB123" fails.
            if (this.txtUNIT_ID.Text.Trim().Length > 4)
            {
                MessageHelper.Show("单位编码最多由4位字母或数字组成！");
                this.txtUNIT_ID.Focus();
                return false;
            }
            if (this.txtFormat.Text.Trim() == string.Empty)
            {
                MessageHelper.Show("编号格式不能为空！");
                this.txtFormat.Focus();
                return false;
            }

            string str = this.txtFormat.Text.Trim();
            // Every character must be '0': "000" passes, while "00a" fails, as does "0 0" because
            // Trim keeps inner spaces.
            foreach (char var in str)
            {
                if (var != '0')
                {
                    MessageHelper.Show("编号格式只能填若干个“0”！");
                    this.txtFormat.Focus();
                    return false;
                }
            }

            return true;
        }
        public void ShowObj()
        {
            try
            {
                DataTable dtUnit = new DataTable();
                dtUnit = UserHelper.GetUnitInfo(this.txtUNIT_CODE.Text.Trim());
                // If no row is found, the controls keep what they held, such as the id and format
                // set by InitControl.
                if (dtUnit.Rows.Count > 0)
                {
                    FormHelper.ShowObj(this.groupControlDetail, dtUnit, true);
                }
            }
            catch (Exception exp)
            {
                MessageHelper.Show(exp.Message);
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Save();
        }
    }
}
