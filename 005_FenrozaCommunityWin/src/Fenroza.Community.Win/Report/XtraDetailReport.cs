using System;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fenroza.Core.Win;
using System.Data;
namespace Fenroza.Community.Win
{
    public partial class XtraDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        public void thisLoad()
        {
            switch (CgOrJc)
            {
                case "统计食用量":
                    if (MxOrHz == "明细")
                    {
                        HK0CiV65uK.Visible = true;
                        detailters();
                    }
                    else
                    {
                        z8J3Lfv9Mb.Visible = true;
                        DetailPrint();
                    }
                    break;
                case "每日餐次食用营养量":
                    if (MxOrHz == "明细")
                    {
                        uAN3qb36Ph.Visible = true;
                        SyntheticDetailPrint();
                    }
                    else
                    {
                        MMc3uHfAUg.Visible = true;
                        SyntheticSummaryPrint();
                    }
                    break;
                case "餐次时间食物量查询":
                    mT63Ga7mM5.Visible = true;
                    FoodType();
                    break;
                case "食物交换份统计":
                    Ny6KAxZvFV.Visible = true;
                    GcontrolsyBase();
                    break;
                case "其他统计":
                case "Jc":
                case "手机":
                    nIWsZKYy5k.Visible = true;
                    OtherStatisticsPrint();
                    break;
                case "个人营养状况统计":
                case "Target006,A22;Target007,A24":
                    nB5scfKG9j.Visible = true;
                    PersonalCountPrint();
                    break;
                case "群体营养成分比例分析":
                case "Target008,A25":
                    NLaSQHGqyo.Visible = true;
                    GrouppNappartament();
                    break;
                case "配餐":
                case "配餐量查询":
                    Gd3STir0lD.Visible = true;
                    ServiceNumPrint();
                    break;
                case "服务次数统计":
                    MjcslOVZBs.Visible = true;
                    Servicenumqueryd();
                    break;
                case "受教育程度统计":
                    if (MxOrHz == "汇总")
                    {
                        UP6SzBGJuT.Visible = true;
                        EducationSummary();
                    }
                    else
                    {
                        cutwyMn88Y.Visible = true;
                        EducationSum();
                    }
                    break;
            }
            eHq3IntA5s.Text = GlobalHelper.UserUnitName; 
        }

        #region 统计食用量打印
        /// <summary>
        /// 统计食用量（明细）打印
        /// </summary>
        private void detailters()
        {
            if (date != null)
            {
                XDDCzvwy28.Text = date + "至" + mx;
                this.ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName +
                    System.DateTime.Now.ToShortDateString() + "食用统计（明细）";
            }
            qLT34gFJCs.DataSource = dt;
        }
        /// <summary>
        /// 统计食用量（汇总）打印
        /// </summary>
        private void DetailPrint()
        {
            if (date != null)
            {
                CF83xGsk05.Text = date + "至" + mx;
                this.ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName + "食用统计（汇总）"
                    + System.DateTime.Now.ToShortDateString()+"食用统计";
            }
            ul7KxTK24o.DataSource = dt;
        }
        #endregion
        #region  每日餐次食用营养量打印
        /// <summary>
        /// 每日餐次食用营养量打印
        /// </summary>
        private void SyntheticDetailPrint()
        {
            if (date != null)
            {
                MyU35ndTIq.Text = date + "至" + mx;
                this.ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName +
                    System.DateTime.Now.ToShortDateString() + "每日餐次食用营养量";
            }
            e8KKEry85P.DataSource = dt;
        }
        /// <summary>
        /// 每日餐次食用营养量（汇总）打印
        /// </summary>
        private void SyntheticSummaryPrint()
        {
            if (date != null)
            {
                zKP3bYG1JO.Text = date + "至" + mx;
                this.ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName +
                    System.DateTime.Now.ToShortDateString() + "每日餐次食用营养量（汇总）";
            }
            Q1sKhy9DiC.DataSource = dt;
        }
        #endregion
        #region 服务次数统计
        /// <summary>
        /// 服务次数统计
        /// </summary>
        private void Servicenumqueryd()
        {
            if (date != null) nYPsu1qnhJ.Text = date;
            this.ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName + System.DateTime.Now.ToShortDateString() + "服务次数统计";
            Xn8sDI0J5q.DataSource = dt;
        }
        #endregion
        #region 餐次时间食物量查询
        /// <summary>
        /// 餐次时间食物量查询(统计条件可选择具体餐次)
        /// </summary>
        private void FoodType()
        {
            if (date != null) wPK3k5JIBn.Text = date;
            if (dateForExport != null) this.ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName+System.DateTime.Now.ToShortDateString()+ "食物量查询";
            y1cSkHJcS7.DataSource = dt;
        }
        #endregion
        #region 食物交换份统计
        /// <summary>
        /// 食物交换份统计
        /// </summary>
        private void GcontrolsyBase()
        {
            if (date != null) i4OsY3r3Ld.Text = date;
            if (dateForExport != null) this.ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName+System.DateTime.Now.ToShortDateString()+"食物交换";
            TxZKPiZHUe.DataSource = dt;
        }
        #endregion
        #region 其他统计
        /// <summary>
        /// 其他统计
        /// </summary>
        private void OtherStatisticsPrint()
        {
            if (date != null) H0Vs1uy9JT.Text = date;
            if (dateForExport != null) this.ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName + System.DateTime.Now.ToShortDateString() + "统计";
            cpys3xe1sC.DataSource = dt;
        }
        #endregion

        #region 个人营养状况统计
        /// <summary>
        /// 个人营养状况统计
        /// </summary>
        private void PersonalCountPrint()
        {
            if (date != null) this.T3ZsHRrKYx.Text = date;
            if (mx != null) this.GHISt3w9Hs.Text = this.mx;
            if (dateForExport != null) this.ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName + System.DateTime.Now.ToShortDateString() + "个人营养状况统计";
            ObLsPgmJ9J.DataSource = dt;
        }
        #endregion
        #region 群体营养成分比例分析
        /// <summary>
        /// 群体营养成分比例分析
        /// </summary>
        private void GrouppNappartament()
        {
            if (date != null) this.XTaSZW62iN.Text = date;
            if (dateForExport != null) this.ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName + System.DateTime.Now.ToShortDateString() + "群体营养成分比例";
            QbgSF0cNf5.DataSource = dt;
        }
        #endregion
        #region 配餐量查询
        /// <summary>
        /// 配餐量查询
        /// </summary>
        private void ServiceNumPrint()
        {
            if (date != null) this.oORSGT8khA.Text = date;
            this.ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName + System.DateTime.Now.ToShortDateString() + "配餐量";
            JZuS28j1Dn.DataSource = dt;

        }
        #endregion

        #region 受教育程度统计汇总
        /// <summary>
        /// 受教育程度统计汇总
        /// </summary>
        private void EducationSummary()
        {
            if (date != null) this.SDLwqgIsTJ.Text = date;
            this.ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName + System.DateTime.Now.ToShortDateString() + "受教育程度统计";
            this.RrLw2TOekm.DataSource = dt;
        }
        #endregion
        #region 受教育程度统计明细
        /// <summary>
        /// 受教育程度统计明细
        /// </summary>
        private void EducationSum()
        {
            if (date != null) this.YfKwI5vfQL.Text = date;
            this.ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName + System.DateTime.Now.ToShortDateString() + "受教育程度统计";
            this.jhewvYYl1R.DataSource = dt;
        }
        #endregion





        #region 对明细进行单元格合并
        private void gridView1_CellMerge(object sender, CellMergeEventArgs e)
        {
            try
            {
                if (e.Column == ayGKY1mPmj)
                {
                    int currentRow = e.RowHandle1;
                    int nextRow = e.RowHandle2;
                    if (I4YK9tIPSw.GetRowCellValue(currentRow, JjaKQuTWiM).ToString()
                        != I4YK9tIPSw.GetRowCellValue(nextRow, JjaKQuTWiM).ToString())
                    {
                        e.Handled = true;
                    }
                    else if (I4YK9tIPSw.GetRowCellValue(nextRow, ayGKY1mPmj).ToString() == ""
                        && I4YK9tIPSw.GetRowCellValue(currentRow, ayGKY1mPmj).ToString() == "")
                    {
                        e.Handled = true;
                    }
                }
            }

            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }

        }
        private void gridView57_CellMerge(object o, CellMergeEventArgs e)
        {
            try
            {
                if (e.Column == cFhSm3VFVB) //食物编码
                {
                    int i1 = e.RowHandle1;
                    int i2 = e.RowHandle2;
                    DataTable dt1 = y1cSkHJcS7.DataSource as DataTable;
                    if (dt1.Rows[i1]["datetime"].ToString()
                        != dt1.Rows[i2]["datetime"].ToString())
                    {
                        e.Handled = true;
                    }
                }
                else if (e.Column == LUlSpFBFNY) //食物名称
                {
                    int i1 = e.RowHandle1;
                    int i2 = e.RowHandle2;
                    DataTable dt1 = y1cSkHJcS7.DataSource as DataTable;
                    if (dt1.Rows[i1]["datetime"].ToString() != dt1.Rows[i2]["datetime"].ToString())
                    {
                        e.Handled = true;
                        
                    }
                    else if (dt1.Rows[i1]["lucc"].ToString() != dt1.Rows[i1]["代码"].ToString())
                    {
                        e.Handled = true;
                    }
                }
                else if (e.Column == L9MSM3MBqy) //食物数量
                {
                    int i1 = e.RowHandle1;
                    int i2 = e.RowHandle2;
                    DataTable dt1 = y1cSkHJcS7.DataSource as DataTable;
                    if (dt1.Rows[i1]["datetime"].ToString() != dt1.Rows[i2]["datetime"].ToString())
                    {
                        e.Handled = true;
                    }
                    else if (dt1.Rows[i1]["lucc"].ToString() != dt1.Rows[i1]["代码"].ToString())
                    {
                        e.Handled = true;
                    }
                    else if (dt1.Rows[i1]["block"].ToString() != dt1.Rows[i1]["领取单位"].ToString())
                    {
                        e.Handled = true;
                    }
                    else if (dt1.Rows[i1]["sumround"].ToString() == "")
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }
        #endregion

        #region 用具体数据展示替代具体编码数据（餐次，食物名称）

        /// <summary>
        /// 【餐次】
        /// </summary>
        private void gridView51_CustomColumnDisplayText(object o, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                if (e.Column == mR2KB9pIP2)
                {
                    DataRow row = I4YK9tIPSw.GetDataRow(e.RowHandle);
                    e.DisplayText = GetSN(row["mealtimename"].ToString(), 1);
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }
        /// <summary>
        /// 把对应的编码替换为文字
        /// </summary>
        private string GetSN(string id, int type)
        {
            DataTable snDt;
            int mealTimeNo;
            if ((type == 0 || type == 1) && !int.TryParse(id, out mealTimeNo))
            {
                return id;
            }
            if (type == 0)
            {
                snDt = CommunityHelper.GetMealTimeDict("select mealtimename from com_mealtime where mealtimeno=" + id + "");//此处其实是根据id的来确定餐次名称的
                return snDt.Rows[0]["mealtimename"].ToString();
            }
            else if (type == 1)
            {
                snDt = CommunityHelper.GetMealTimeDict("select mealtimename from com_mealtime where mealtimeno=" + id + "");//此处其实是根据id的来确定餐次名称的
                return snDt.Rows[0]["mealtimename"].ToString();
            }
            else
            {
                return "未选择";
            }
        }
        #endregion
    }
}
