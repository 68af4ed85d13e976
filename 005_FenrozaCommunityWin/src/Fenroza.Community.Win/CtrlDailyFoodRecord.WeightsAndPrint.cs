/*
 * Handles three actions of the daily food record control. It fills or clears the selected weight
 * column of the detail grid from the standard weight, and it shows each customer type id as its
 * label from a lookup query. It also prints the detail grid's table as a report in a modal preview
 * window. Each handler catches any exception and shows its message. The print handler closes its
 * wait dialog on every exit path.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Fenroza.Core.Win;
using DevExpress.XtraGrid.Views.Base;

namespace Fenroza.Community.Win
{
    public partial class CtrlDailyFoodRecord : CtrlBase
    {

        /// <summary>
        /// When checked, each row's standard weight is copied into its selected weight, and rows
        /// with a null or blank standard weight keep their current value. When unchecked, every
        /// row's selected weight becomes an empty string.
        /// </summary>
        private void chkAllQWeight_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkAllQWeight.Checked)
                {
                    for (int i = 0; i < viewDailyDetail.RowCount; i++)
                    {
                        //如果可以修改
                        if (viewDailyDetail.GetRowCellValue(i, colStandardWeight) != null && viewDailyDetail.GetRowCellValue(i, colStandardWeight).ToString().Trim() != "")
                        {
                            viewDailyDetail.SetRowCellValue(i, colSelectedWeight, viewDailyDetail.GetRowCellValue(i, colStandardWeight));
                        }

                    }
                }
                else
                {
                    for (int i = 0; i < viewDailyDetail.RowCount; i++)
                    {
                        viewDailyDetail.SetRowCellValue(i, colSelectedWeight, "");

                    }
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 指定列显示值转换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                if (e.Column == colCustomerType)
                {
                    int RowIndex = e.ListSourceRowIndex;
                    // A negative list source index has no table row to read, so the default
                    // display text is kept.
                    if (RowIndex < 0) return;
                    DataTable curTable = gridCustomerType.DataSource as DataTable;
                    // The display row index is applied to the table bound to gridCustomerType.
                    string id = curTable.Rows[RowIndex]["CustomerTypeObjectId"].ToString();
                    // This runs one lookup query per displayed cell. Single quotes in the id are
                    // doubled so the value stays inside the string literal. If no label row comes
                    // back, Rows[0] throws and the catch shows the message.
                    DataTable objCt = CommunityHelper.GetCollectObjectMaster("select Label From CollectObjectMaster Where Name = 'CustomerType' And Value = '" + id.Replace("'", "''") + "'");
                    e.DisplayText = objCt.Rows[0]["Label"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        private void btnPrint_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                this.CreateWaitDialog();
                // The wait dialog is closed before each message so it never stays open behind it.
                if (viewDailyDetail.RowCount < 1)
                {
                    this.CloseWaitDialog();
                    MessageHelper.Show("无报表数据！");
                    return;
                }

                DataTable tempDt = this.gridDailyDetail.DataSource as DataTable;
                string day = this.dateRecipeTime.Text.Trim();
                if (day == "")
                {
                    this.CloseWaitDialog();
                    MessageHelper.Show("时间不能为空！");
                    return;
                }

                XtraDetailReport report = new XtraDetailReport();

                // The report gets the prefixed text for display and the raw date text for export.
                report.date = "主持：" + day;

                report.dateForExport = day;
                report.CgOrJc = "手机";
                report.dt = tempDt;

                RibbonFormReport ribbonForm = new RibbonFormReport();
                ribbonForm.Text = "FormName";
                report.thisLoad();

                ribbonForm.Report = report;
                ribbonForm.ReportTitle = Fenroza.Core.Win.GlobalHelper.Get("单位");

                // The dialog is closed before ShowDialog, because that call blocks until the
                // preview window is closed.
                this.CloseWaitDialog();
                ribbonForm.ShowDialog();
            }
            catch (Exception ex)
            {
                this.CloseWaitDialog();
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// Disposes the designer component container only when managed resources are being
        /// released, then lets the base class dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
