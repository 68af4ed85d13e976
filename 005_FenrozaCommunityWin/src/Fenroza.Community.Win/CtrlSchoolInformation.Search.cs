/*
 * Searches the T_School table and loads a chosen school into the form's text editors, and also
 * filters keystrokes in numeric fields. Search_Click builds a SQL string from the date range and
 * unit box and passes it to BindGridView. gridViewCensus_RowClick reloads the focused school by
 * SchoolID, fills panels and groups through ShowControl, and sets the class-level fields
 * censusState, writerName, writerNo, SchoolId and editMode. The KeyPress handlers limit which
 * characters, and how many, can be typed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Fenroza.Common;
using Fenroza.Core.Win;
using DevExpress.XtraEditors;

namespace Fenroza.Community.Win
{
    public partial class CtrlSchoolInformation : CtrlBase
    {
        /// <summary>
        /// 查询事件
        /// </summary>
        private void Search_Click(object o, EventArgs w)
        {
            try
            {
                string sql = "select * from T_School ";
                // The date filter is added only when both boxes have text; if only one date is
                // filled in, no date condition is used.
                if (this.dateQueryStart.Text.Trim().ToString()!=""&&this.dateQueryEnd.Text.Trim().ToString()!="")
                {
                    // Each date goes through DateTime.Parse and is joined in its default string
                    // form. Text that cannot be parsed throws, the empty catch ends the search,
                    // and the grid is not rebound.
                    sql += " where EstablishTime>='" + DateTime.Parse(this.dateQueryStart.Text.ToString()) + "' and EstablishTime<='" + DateTime.Parse(this.dateQueryEnd.Text.ToString()) + "'";
                }
                if (cboUnit.Text != "")
                {
                    // Looks up the department by its displayed name, with single quotes doubled.
                    DataTable dt = CommunityHelper.GetStateDict("select * from T_HRDepartment where DepartmentName='" + cboUnit.Text.Trim().ToString().Replace("'", "''") + "'");//根据市名称查询
                    if (dt.Rows.Count > 0)
                    {
                        string BDepartment = dt.Rows[0]["BDepartment"].ToString();
                        // Adds " and" when the date range has already opened a where clause, and "
                        // where" otherwise. With both dates and a unit, the result is "...where
                        // EstablishTime>=... and CityId='x'". If no department row matches, no
                        // city condition is added.
                        sql += (sql.Contains(" where ") ? " and" : " where") + " CityId='" + BDepartment.Replace("'", "''") + "'";
                    }
                }
                BindGridView(sql);
            }
            catch { }
        }

        /// <summary>
        /// 自动选中事件
        /// </summary>
        private void gridViewCensus_RowClick(object o, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs w)
        {
            try
            {
                //用科舍ID查询表
                string SchoolID1 = gridViewCensus.GetFocusedDataRow()["SchoolID"].ToString();
                // Reads the school again from T_School by ID instead of using the values shown in
                // the grid row.
                DataTable dt1 = CommunityHelper.GetSchoolTable("select * from T_School where SchoolID='" + SchoolID1.Replace("'", "''") + "'");
                if (dt1.Rows.Count > 0)
                {
                    censusState = dt1.Rows[0]["State"].ToString();
                    // Each call passes either a panel or a group, and the other argument is null.
                    // Both kinds of container are filled the same way.
                    ShowControl(this.panelCheck, null, dt1.Rows[0]);
                    ShowControl(null, this.groupCanteen, dt1.Rows[0]);
                    ShowControl(null, this.groupStudents, dt1.Rows[0]);
                    ShowControl(null, this.groupStaff, dt1.Rows[0]);
                    ShowControl(this.panelSchool, null, dt1.Rows[0]);
                    ShowControl(null, this.groupSurvey, dt1.Rows[0]);
                    // The EstablishTime column is shown in the year-month-day format with Chinese
                    // characters.
                    this.txtFillDate.Text = DateTime.Parse(dt1.Rows[0]["EstablishTime"].ToString()).ToString("yyyy年MM月dd日");
                    writerName = dt1.Rows[0]["EstablishNumber"].ToString();
                    writerNo = dt1.Rows[0]["OfficeAssetsOut"].ToString();
                }
                // SchoolId and the edit mode are set even when no matching row was found.
                this.SchoolId = gridViewCensus.GetFocusedDataRow()["SchoolID"].ToString();//选中时进行赋科舍的ID
                editMode = "修改";
                popupCensus.ClosePopup();
                this.txtCensusSchoolName.Focus();
            }
            catch(Exception ex)
            {
                MessageHelper.Show(ex.ToString());
            }
        }

        /// <summary>
        /// For each TextEdit that is a direct child and has a Tag, the first character of the tag
        /// is dropped and the rest is used as the column name. For example, "tSchoolName" reads
        /// column SchoolName. If that column is missing, an exception is thrown.
        /// </summary>
        private void ShowControl(PanelControl panel, GroupControl groupControl, DataRow dr)
        {
            Control c;
            if (panel != null)
            {
                foreach (Control item in panel.Controls)
                {
                    c = item;
                    if (c is TextEdit && c.Tag != null) c.Text = dr[c.Tag.ToString().Substring(1, c.Tag.ToString().Length - 1)].ToString();
                }
            }
            if (groupControl != null)
            {
                foreach (Control item in groupControl.Controls)
                {
                    c = item;
                    if (c is TextEdit && c.Tag != null) c.Text = dr[c.Tag.ToString().Substring(1, c.Tag.ToString().Length - 1)].ToString();
                }
            }
        }

        private void txtCheckNumb1_KeyPress(object o, KeyPressEventArgs w)
        {
            try
            {
                TextEdit txt = o as TextEdit;
                String pressStr = "1234567890.";
                // A '.' typed into an empty box moves focus to txtCanteenArea. The key is still
                // filtered by the checks below.
                if (w.KeyChar.ToString() == "." && (txt.Text.Length == 0))
                {
                    this.txtCanteenArea.Focus();
                }
                // KeyChar 8 is backspace. Any key other than a digit, '.' or backspace is
                // suppressed.
                if (pressStr.IndexOf(w.KeyChar) < 0 && w.KeyChar != 8)
                {
                    w.Handled = true;
                }
                // Once the box holds one character, every key except backspace is suppressed, so
                // the field stays at one character.
                if (txt.Text.Length > 0 && w.KeyChar != 8)
                {
                    w.Handled = true;
                }
            }
            catch { }
        }

        private void txtCheckNumb2_KeyPress(object o, KeyPressEventArgs w)
        {
            try
            {
                TextEdit txt = o as TextEdit;
                String pressStr = "1234567890.";
                // The full-width '。' also triggers the focus jump, but it is not in pressStr, so
                // the character itself is suppressed. This handler sets no length limit.
                if ((w.KeyChar.ToString() == "." || w.KeyChar.ToString() == "。") && (txt.Text.Length == 0))
                {
                    this.txtMealFee.Focus();
                }
                if (pressStr.IndexOf(w.KeyChar) < 0 && w.KeyChar != 8)
                {
                    w.Handled = true;
                }
            }
            catch { }
        }

        private void txtCheckNumb3_KeyPress(object o, KeyPressEventArgs w)
        {
            try
            {
                TextEdit txt = o as TextEdit;
                String pressStr = "1234567890.";
                if (w.KeyChar.ToString() == "." && (txt.Text.Length == 0))
                {
                    this.txtMealTimes.Focus();
                }
                if (pressStr.IndexOf(w.KeyChar) < 0 && w.KeyChar != 8)
                {
                    w.Handled = true;
                }
                // Like txtCheckNumb1, this allows at most one character.
                if (txt.Text.Length > 0 && w.KeyChar != 8)
                {
                    w.Handled = true;
                }
            }
            catch { }
        }

        private void momthKey(object o, KeyPressEventArgs w)
        {
            TextEdit txt = o as TextEdit;
            String pressStr = "1234567890.";
            if (pressStr.IndexOf(w.KeyChar) < 0 && w.KeyChar != 8)
            {
                w.Handled = true;
            }
            // A key is blocked once the length is above 3, so up to four characters are allowed.
            // For example, after "2023" the next key is refused.
            if (txt.Text.Length > 3 && w.KeyChar != 8)
            {
                w.Handled = true;
            }
        }

        // 输入日期时，输入值限定两位数字

        private void dayKey(object o, KeyPressEventArgs w)
        {
            TextEdit txt = o as TextEdit;
            String pressStr = "1234567890.";
            if (pressStr.IndexOf(w.KeyChar) < 0 && w.KeyChar != 8)
            {
                w.Handled = true;
            }
            // A key is blocked once the length is above 1, so at most two characters are allowed.
            if (txt.Text.Length > 1 && w.KeyChar != 8)
            {
                w.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only on an explicit dispose, then always calls the
            // base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
