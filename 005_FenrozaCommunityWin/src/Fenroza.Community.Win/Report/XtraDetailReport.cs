/*
 * Fills a print report with one result grid chosen from a report key. thisLoad reads CgOrJc, and
 * for some keys MxOrHz, so both must hold their values before it is called. It makes one panel
 * visible and calls the matching print method. That method writes date text into the panel's
 * label, sets the default export file name from the unit name plus today's short date, and binds
 * the shared DataTable dt to the panel's grid. The grid event handlers then decide which adjacent
 * cells merge, and replace meal-time numbers with names looked up through CommunityHelper.
 */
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
        /// <summary>
        /// Keys match only as whole, exact strings. A key with no matching case makes no panel
        /// visible and binds no grid; only the unit-name label below is still set.
        /// </summary>
        public void thisLoad()
        {
            switch (CgOrJc)
            {
                case "统计食用量":
                    // Only "明细" selects the detail layout, and any other value, null included,
                    // prints the summary. The education key further down is the other way round:
                    // only "汇总" gives the summary.
                    if (MxOrHz == "明细")
                    {
                        panelUseDetail.Visible = true;
                        UseDetailPrint();
                    }
                    else
                    {
                        panelUseSummary.Visible = true;
                        UseSummaryPrint();
                    }
                    break;
                case "每日餐次食用营养量":
                    if (MxOrHz == "明细")
                    {
                        panelMealDetail.Visible = true;
                        SyntheticDetailPrint();
                    }
                    else
                    {
                        panelMealSummary.Visible = true;
                        SyntheticSummaryPrint();
                    }
                    break;
                case "餐次时间食物量查询":
                    panelFoodType.Visible = true;
                    FoodType();
                    break;
                case "食物交换份统计":
                    panelExchange.Visible = true;
                    ExchangePrint();
                    break;
                case "其他统计":
                // Several unrelated keys share one panel and print method, so changing panelOther
                // or gridOther affects all three.
                case "Jc":
                case "手机":
                    panelOther.Visible = true;
                    OtherStatisticsPrint();
                    break;
                case "个人营养状况统计":
                // The whole comma- and semicolon-separated text is one case label, so a caller
                // passing the same targets in another order or spacing falls through to no report.
                case "Target006,A22;Target007,A24":
                    panelPersonal.Visible = true;
                    PersonalCountPrint();
                    break;
                case "群体营养成分比例分析":
                case "Target008,A25":
                    panelGroup.Visible = true;
                    GroupNutrientPrint();
                    break;
                case "配餐":
                case "配餐量查询":
                    panelServing.Visible = true;
                    ServiceNumPrint();
                    break;
                case "服务次数统计":
                    panelServiceCount.Visible = true;
                    Servicenumqueryd();
                    break;
                case "受教育程度统计":
                    if (MxOrHz == "汇总")
                    {
                        panelEducationSummary.Visible = true;
                        EducationSummary();
                    }
                    else
                    {
                        panelEducationDetail.Visible = true;
                        EducationDetailPrint();
                    }
                    break;
            }
            // Placed after the switch so the unit name is printed for every key, including
            // unmatched ones.
            lblUnitName.Text = GlobalHelper.UserUnitName; 
        }

        #region 统计食用量打印
        /// <summary>
        /// 统计食用量（明细）打印
        /// </summary>
        private void UseDetailPrint()
        {
            // With a null date, neither the range label nor the file name is touched, but dt is
            // still bound. A null mx is concatenated as empty text, so a date of D and null mx
            // shows "D至".
            if (date != null)
            {
                lblUseDetailDate.Text = date + "至" + mx;
                this.ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName +
                    System.DateTime.Now.ToShortDateString() + "食用统计（明细）";
            }
            gridUseDetail.DataSource = dt;
        }
        /// <summary>
        /// 统计食用量（汇总）打印
        /// </summary>
        private void UseSummaryPrint()
        {
            if (date != null)
            {
                lblUseSummaryDate.Text = date + "至" + mx;
                // Unlike the detail layout, this name puts a suffix both before and after the
                // date.
                this.ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName + "食用统计（汇总）"
                    + System.DateTime.Now.ToShortDateString()+"食用统计";
            }
            gridUseSummary.DataSource = dt;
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
                lblMealDetailDate.Text = date + "至" + mx;
                this.ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName +
                    System.DateTime.Now.ToShortDateString() + "每日餐次食用营养量";
            }
            gridMealDetail.DataSource = dt;
        }
        /// <summary>
        /// 每日餐次食用营养量（汇总）打印
        /// </summary>
        private void SyntheticSummaryPrint()
        {
            if (date != null)
            {
                lblMealSummaryDate.Text = date + "至" + mx;
                this.ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName +
                    System.DateTime.Now.ToShortDateString() + "每日餐次食用营养量（汇总）";
            }
            gridMealSummary.DataSource = dt;
        }
        #endregion
        #region 服务次数统计
        /// <summary>
        /// 服务次数统计
        /// </summary>
        private void Servicenumqueryd()
        {
            // Only the label depends on date, and it shows date alone without mx. The export name
            // is set unconditionally.
            if (date != null) lblServiceCountDate.Text = date;
            this.ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName + System.DateTime.Now.ToShortDateString() + "服务次数统计";
            gridServiceCount.DataSource = dt;
        }
        #endregion
        #region 餐次时间食物量查询
        /// <summary>
        /// 餐次时间食物量查询(统计条件可选择具体餐次)
        /// </summary>
        private void FoodType()
        {
            if (date != null) lblFoodTypeDate.Text = date;
            // The export name here depends on dateForExport rather than date, so either the label
            // or the file name can be set without the other.
            if (dateForExport != null) this.ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName+System.DateTime.Now.ToShortDateString()+ "食物量查询";
            gridFoodType.DataSource = dt;
        }
        #endregion
        #region 食物交换份统计
        /// <summary>
        /// 食物交换份统计
        /// </summary>
        private void ExchangePrint()
        {
            // Follows the same pattern as FoodType: date drives the label, dateForExport drives
            // the file name, and dt is bound unconditionally.
            if (date != null) lblExchangeDate.Text = date;
            if (dateForExport != null) this.ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName+System.DateTime.Now.ToShortDateString()+"食物交换";
            gridExchange.DataSource = dt;
        }
        #endregion
        #region 其他统计
        /// <summary>
        /// 其他统计
        /// </summary>
        private void OtherStatisticsPrint()
        {
            if (date != null) lblOtherDate.Text = date;
            if (dateForExport != null) this.ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName + System.DateTime.Now.ToShortDateString() + "统计";
            gridOther.DataSource = dt;
        }
        #endregion

        #region 个人营养状况统计
        /// <summary>
        /// 个人营养状况统计
        /// </summary>
        private void PersonalCountPrint()
        {
            if (date != null) this.lblPersonalDate.Text = date;
            // This report puts mx in its own note label instead of joining it to the date as the
            // usage and meal reports do.
            if (mx != null) this.lblPersonalNote.Text = this.mx;
            if (dateForExport != null) this.ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName + System.DateTime.Now.ToShortDateString() + "个人营养状况统计";
            gridPersonal.DataSource = dt;
        }
        #endregion
        #region 群体营养成分比例分析
        /// <summary>
        /// 群体营养成分比例分析
        /// </summary>
        private void GroupNutrientPrint()
        {
            if (date != null) this.lblGroupDate.Text = date;
            if (dateForExport != null) this.ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName + System.DateTime.Now.ToShortDateString() + "群体营养成分比例";
            gridGroup.DataSource = dt;
        }
        #endregion
        #region 配餐量查询
        /// <summary>
        /// 配餐量查询
        /// </summary>
        private void ServiceNumPrint()
        {
            if (date != null) this.lblServingDate.Text = date;
            // As with the service count and education reports, the file name is set even when date
            // is null.
            this.ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName + System.DateTime.Now.ToShortDateString() + "配餐量";
            gridServing.DataSource = dt;

        }
        #endregion

        #region 受教育程度统计汇总
        /// <summary>
        /// 受教育程度统计汇总
        /// </summary>
        private void EducationSummary()
        {
            // The summary and detail education methods use the same file-name suffix, so exports
            // of both layouts on the same day get the same default name.
            if (date != null) this.lblEducationSummaryDate.Text = date;
            this.ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName + System.DateTime.Now.ToShortDateString() + "受教育程度统计";
            this.gridEducationSummary.DataSource = dt;
        }
        #endregion
        #region 受教育程度统计明细
        /// <summary>
        /// 受教育程度统计明细
        /// </summary>
        private void EducationDetailPrint()
        {
            if (date != null) this.lblEducationDetailDate.Text = date;
            this.ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName + System.DateTime.Now.ToShortDateString() + "受教育程度统计";
            this.gridEducationDetail.DataSource = dt;
        }
        #endregion





        #region 对明细进行单元格合并
        /// <summary>
        /// Setting e.Handled makes the grid use e.Merge for this pair instead of its own
        /// equal-value comparison. This handler never sets e.Merge. If an exception is thrown
        /// before Handled is set, the pair keeps the default decision.
        /// </summary>
        private void gridViewMealDetail_CellMerge(object sender, CellMergeEventArgs e)
        {
            try
            {
                // Only the meal-time column is handled. A pair is handled when the meal dates
                // differ, for example the same meal time on two different days, or when both
                // meal-time cells are empty text.
                if (e.Column == colMealTime)
                {
                    int currentRow = e.RowHandle1;
                    int nextRow = e.RowHandle2;
                    // Values are compared as strings, so a null cell value throws here and lands
                    // in the catch below.
                    if (gridViewMealDetail.GetRowCellValue(currentRow, colMealDate).ToString()
                        != gridViewMealDetail.GetRowCellValue(nextRow, colMealDate).ToString())
                    {
                        e.Handled = true;
                    }
                    else if (gridViewMealDetail.GetRowCellValue(nextRow, colMealTime).ToString() == ""
                        && gridViewMealDetail.GetRowCellValue(currentRow, colMealTime).ToString() == "")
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
        /// <summary>
        /// Row handles are used directly as indexes into the bound DataTable's Rows. The rows
        /// compared therefore match the displayed ones only while view order equals table order.
        /// </summary>
        private void gridViewFoodType_CellMerge(object o, CellMergeEventArgs e)
        {
            try
            {
                // The conditions build up across the three columns. The code column checks only
                // datetime. The name column adds the "lucc" versus "代码" check. The amount column
                // adds "block" versus "领取单位" and an empty "sumround".
                if (e.Column == colFoodCode) //食物编码
                {
                    int i1 = e.RowHandle1;
                    int i2 = e.RowHandle2;
                    DataTable dt1 = gridFoodType.DataSource as DataTable;
                    if (dt1.Rows[i1]["datetime"].ToString()
                        != dt1.Rows[i2]["datetime"].ToString())
                    {
                        e.Handled = true;
                    }
                }
                else if (e.Column == colFoodName) //食物名称
                {
                    int i1 = e.RowHandle1;
                    int i2 = e.RowHandle2;
                    // Fails with an exception, caught below, when the grid's data source is not a
                    // DataTable.
                    DataTable dt1 = gridFoodType.DataSource as DataTable;
                    if (dt1.Rows[i1]["datetime"].ToString() != dt1.Rows[i2]["datetime"].ToString())
                    {
                        e.Handled = true;
                        
                    }
                    else if (dt1.Rows[i1]["lucc"].ToString() != dt1.Rows[i1]["代码"].ToString())
                    {
                        e.Handled = true;
                    }
                }
                else if (e.Column == colFoodAmount) //食物数量
                {
                    int i1 = e.RowHandle1;
                    int i2 = e.RowHandle2;
                    DataTable dt1 = gridFoodType.DataSource as DataTable;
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
        private void gridViewMealDetail_CustomColumnDisplayText(object o, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                // Only the meal-time-name column is rewritten. The event fires for each cell
                // displayed, so each one calls GetSN and runs a dictionary query.
                if (e.Column == colMealTimeName)
                {
                    // The underlying row's raw "mealtimename" value is used, not the text already
                    // shown in the cell.
                    DataRow row = gridViewMealDetail.GetDataRow(e.RowHandle);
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
            // Text that does not parse as an int, for example a name that is already readable, is
            // returned unchanged, so only integer text is spliced into the query string.
            if ((type == 0 || type == 1) && !int.TryParse(id, out mealTimeNo))
            {
                return id;
            }
            if (type == 0)
            {
                // Only the first returned row is used, so if several rows share a number, the
                // first one the query returns wins.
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
