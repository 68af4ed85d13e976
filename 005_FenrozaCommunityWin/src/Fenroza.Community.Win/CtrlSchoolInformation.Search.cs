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
                if (this.tDug9C27XW.Text.Trim().ToString()!=""&&this.t2ZgmAP8AE.Text.Trim().ToString()!="")
                {
                    sql += " where EstablishTime>='" + DateTime.Parse(this.tDug9C27XW.Text.ToString()) + "' and EstablishTime<='" + DateTime.Parse(this.t2ZgmAP8AE.Text.ToString()) + "'";
                }
                if (M6PgPTrZtQ.Text != "")
                {
                    DataTable dt = CommunityHelper.GetStateDict("select * from T_HRDepartment where DepartmentName='" + M6PgPTrZtQ.Text.Trim().ToString().Replace("'", "''") + "'");//根据市名称查询
                    if (dt.Rows.Count > 0)
                    {
                        string BDepartment = dt.Rows[0]["BDepartment"].ToString();
                        sql += (sql.Contains(" where ") ? " and" : " where") + " CityId='" + BDepartment.Replace("'", "''") + "'";
                    }
                }
                EditGridProperty(sql);
            }
            catch { }
        }

        /// <summary>
        /// 自动选中事件
        /// </summary>
        private void gvLawPersonTable_RowClick(object o, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs w)
        {
            try
            {
                //用科舍ID查询表
                string SchoolID1 = aIkgcQ7djA.GetFocusedDataRow()["SchoolID"].ToString();
                DataTable dt1 = CommunityHelper.GetSchoolTable("select * from T_School where SchoolID='" + SchoolID1.Replace("'", "''") + "'");
                if (dt1.Rows.Count > 0)
                {
                    RlTUHAVBRE = dt1.Rows[0]["State"].ToString();
                    ShowControl(this.zCvU9NdYrZ, null, dt1.Rows[0]);
                    ShowControl(null, this.uBeo2WH49m, dt1.Rows[0]);
                    ShowControl(null, this.SkoTYEw7J1, dt1.Rows[0]);
                    ShowControl(null, this.Ux75EZuEdL, dt1.Rows[0]);
                    ShowControl(this.Pp6hP3dZZE, null, dt1.Rows[0]);
                    ShowControl(null, this.tk5REVuA3g, dt1.Rows[0]);
                    this.XPYUN4Faqv.Text = DateTime.Parse(dt1.Rows[0]["EstablishTime"].ToString()).ToString("yyyy年MM月dd日");
                    llaUMIXsSf = dt1.Rows[0]["EstablishNumber"].ToString();
                    OTyUpS9L88 = dt1.Rows[0]["OfficeAssetsOut"].ToString();
                }
                this.SchoolId = aIkgcQ7djA.GetFocusedDataRow()["SchoolID"].ToString();//选中时进行赋科舍的ID
                jIbUV6m1PP = "修改";
                LQEg2sgTZ1.ClosePopup();
                this.hGmoBJbqgT.Focus();
            }
            catch(Exception ex)
            {
                MessageHelper.Show(ex.ToString());
            }
        }

        private void ShowControl(PanelControl panel, GroupControl groupControl, DataRow dr)
        {
            Control c;
            if (panel != null)
            {
                foreach (Control item in panel.Controls)
                {
                    c = (Control)item;
                    if (c is TextEdit && c.Tag != null) c.Text = dr[c.Tag.ToString().Substring(1, c.Tag.ToString().Length - 1)].ToString();
                }
            }
            if (groupControl != null)
            {
                foreach (Control item in groupControl.Controls)
                {
                    c = (Control)item;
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
                if (w.KeyChar.ToString() == "." && (txt.Text.Length == 0))
                {
                    this.khg5RqwU4F.Focus();
                }
                if (pressStr.IndexOf(w.KeyChar) < 0 && w.KeyChar != 8)
                {
                    w.Handled = true;
                }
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
                if ((w.KeyChar.ToString() == "." || w.KeyChar.ToString() == "。") && (txt.Text.Length == 0))
                {
                    this.rfL5rPDRk3.Focus();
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
                    this.IaYTnOvDBh.Focus();
                }
                if (pressStr.IndexOf(w.KeyChar) < 0 && w.KeyChar != 8)
                {
                    w.Handled = true;
                }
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
            if (txt.Text.Length > 1 && w.KeyChar != 8)
            {
                w.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && tUWUPI572C != null)
            {
                tUWUPI572C.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
