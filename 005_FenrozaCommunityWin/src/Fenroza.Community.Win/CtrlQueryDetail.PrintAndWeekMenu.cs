/*
 * Prints statistics shown in this control's grids and loads a weekly menu plan into the week-menu
 * grid. The print handler compares statisticTargets with localized strings to choose one of four
 * branches. Each branch takes a grid's DataTable, fills an XtraDetailReport and shows it inside a
 * RibbonFormReport. The week-menu confirm handler works out a date range, queries the menu, fills
 * a meal-time name column through GetCanci, and stores the range in the Tag values of
 * dteStatisticFrom, dteStatisticTo and cboSubItem, which the menu print branch later reads. The
 * grid's merge and display-text handlers read rows from the same DataTable bound to gridWeekMenu.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fenroza.Core.Win;
using DevReport = DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
namespace Fenroza.Community.Win
{
    public partial class CtrlQueryDetail : CtrlBase
    {
        //打印按钮事件
        private void btnPrintStatistic_Click(object o, EventArgs w)
        {
            // Any exception from a lookup, copy or report call ends in the catch below, which
            // closes the wait dialog and shows the message.
            try
            {
                // The wait dialog opens before a branch is chosen. Each early return, each branch
                // before ShowDialog, and the catch close it again, so it is gone before the modal
                // report window opens.
                CreateWaitDialog();

                //打印个人统计
                if (statisticTargets == GetLang("220078"))
                {
                    // The as cast yields null when the grid is bound to something other than a
                    // DataTable, and the check treats that the same as an empty table.
                    DataTable dt = this.gridMicronutrient.DataSource as DataTable;
                    if (dt == null || dt.Rows.Count < 1)
                    {
                        CloseWaitDialog();
                        MessageHelper.Show(GetLang("220086"));
                        return;
                    }

                    //弹出打印窗口
                    XtraDetailReport cr = new XtraDetailReport();
                    cr.dt = dt;
                    // The report caption is the sub-item text and the two date editor texts,
                    // joined by localized separators.
                    cr.date = this.cboSubItem.Text.ToString() + GetLang("220104") + this.dteStatisticFrom.Text.ToString() + GetLang("220112") + this.dteStatisticTo.Text.ToString();
                    cr.CgOrJc = statisticTargets;
                    cr.mx = GetLang("220120");
                    // mx gets one of two localized suffixes depending on whether periodMode
                    // matches the compared string.
                    cr.mx += periodMode == GetLang("220134") ? GetLang("220150") : GetLang("220142");
                    // Only one periodMode value switches the report to portrait. Any other value
                    // keeps the report's default orientation.
                    if (periodMode == GetLang("220158"))
                        cr.Landscape = false;
                    cr.MxOrHz = periodMode;
                    RibbonFormReport rep = new RibbonFormReport();
                    rep.ReportTitle = GlobalHelper.Get(GetLang("220166"));
                    rep.Text = GetLang("220180");
                    rep.Report = cr;
                    // thisLoad runs after every report field above is assigned and after the
                    // report is attached to the form.
                    cr.thisLoad();
                    CloseWaitDialog();
                    rep.ShowDialog();
                }
                //打印门店统计
                else if (statisticTargets == GetLang("220208"))
                {
                    // This branch repeats the individual statistics branch, but it reads
                    // gridDietStructure and uses its own language keys.
                    DataTable dt = this.gridDietStructure.DataSource as DataTable;
                    if (dt == null || dt.Rows.Count < 1)
                    {
                        CloseWaitDialog();
                        MessageHelper.Show(GetLang("220216"));
                        return;
                    }

                    //弹出打印窗口
                    XtraDetailReport cr = new XtraDetailReport();
                    cr.dt = dt;
                    cr.date = this.cboSubItem.Text.ToString() + GetLang("220234") + this.dteStatisticFrom.Text.ToString() + GetLang("220242") + this.dteStatisticTo.Text.ToString();
                    cr.CgOrJc = statisticTargets;
                    cr.mx = GetLang("220250");
                    cr.mx += periodMode == GetLang("220264") ? GetLang("220280") : GetLang("220272");
                    if (periodMode == GetLang("220288"))
                        cr.Landscape = false;
                    cr.MxOrHz = periodMode;
                    RibbonFormReport rep = new RibbonFormReport();
                    rep.ReportTitle = GlobalHelper.Get(GetLang("220296"));
                    rep.Text = GetLang("220310");
                    rep.Report = cr;
                    cr.thisLoad();
                    CloseWaitDialog();
                    rep.ShowDialog();
                }
                //食谱查询打印菜谱循环月计划
                else if (statisticTargets == GetLang("220338"))
                {

                    // The DataSource is checked for null before Copy is called on it, because Copy
                    // cannot be called on a null table.
                    if (this.gridWeekMenu.DataSource == null)
                    {
                        CloseWaitDialog();
                        MessageHelper.Show(GetLang("220346"));
                        return;
                    }
                    // Working on a copy means the JshjName values written below reach only the
                    // report, not the table bound to the grid.
                    DataTable dt = (this.gridWeekMenu.DataSource as DataTable).Copy();

                    if (dt == null || dt.Rows.Count < 1)
                    {
                        CloseWaitDialog();
                        MessageHelper.Show(GetLang("220366"));
                        return;
                    }
                    // Each row's kfts_dm is looked up, and the name from the first result row is
                    // used. An empty lookup result throws and ends in the catch.
                    foreach (DataRow row in dt.Rows)
                    {
                        string jshj_dm = row["kfts_dm"].ToString();
                         DataTable jshj_dt = CommunityHelper.GetCollectObjectMaster(GetLang("220434")
                           +jshj_dm+GetLang("220488"));

                         // The copied table must already have a JshjName column for this
                         // assignment to succeed.
                         row["JshjName"] = jshj_dt.Rows[0]["kfts_mc"].ToString();
                    }


                    //弹出打印窗口
                    XtraDetailReport cr = new XtraDetailReport();
                    
                    cr.dt = dt;
                    cr.CgOrJc = GetLang("220568"); 
                    // The date captions are set only when cboSubItem.Tag is filled, which
                    // btnWeekMenuOk_Click does. Without that tag the report gets no date text.
                    if (cboSubItem.Tag != null && cboSubItem.Tag.ToString().Trim() != "")
                    {
                        cr.date = GetLang("220584") + dteStatisticFrom.Tag.ToString() + GetLang("220600") + dteStatisticTo.Tag.ToString();
                        cr.dateForExport = GetLang("220610") + dteStatisticFrom.Tag.ToString() + GetLang("220626") + dteStatisticTo.Tag.ToString();
                    }
                    // The menu report is always printed in portrait, whatever the period mode.
                    cr.Landscape=false;
                    RibbonFormReport rep = new RibbonFormReport();
                    rep.ReportTitle = GlobalHelper.Get(GetLang("220636"));
                    rep.Text = GetLang("220650");
                    rep.Report = cr;
                    cr.thisLoad();
                    CloseWaitDialog();
                    rep.ShowDialog();

                }
                //点菜统计打印
                else if (statisticTargets == GetLang("220678"))
                {
                    DataTable dt ;

                    // The copy gives the report its own table, separate from the one bound to
                    // gridSurveyor.
                    dt = (gridSurveyor.DataSource as DataTable).Copy();

                      if (dt == null || dt.Rows.Count < 1)
                    {
                        CloseWaitDialog();
                        MessageHelper.Show(GetLang("220692"));
                        return;
                    }
                 //弹出打印窗口
                    XtraDetailReport cr = new XtraDetailReport();

                    cr.dt = dt;
                    cr.CgOrJc = GetLang("220712"); 
                    // Unlike the other branches, this one sets MxOrHz before mx and date. All are
                    // assigned before thisLoad.
                    cr.MxOrHz = periodMode;
                    cr.mx = GetLang("220734");
                    cr.mx += periodMode == GetLang("220748") ? GetLang("220764") : GetLang("220756");
                    cr.date = this.cboSubItem.Text.ToString() + GetLang("220772") + this.dteStatisticFrom.Text.ToString() + GetLang("220782") + this.dteStatisticTo.Text.ToString(); 
                    if (periodMode == GetLang("220792"))
                        cr.Landscape = false;
                    RibbonFormReport rep = new RibbonFormReport();
                    rep.ReportTitle = GlobalHelper.Get(GetLang("220800"));
                    rep.Text = GetLang("220814");
                    rep.Report = cr;
                    cr.thisLoad();
                    CloseWaitDialog();
                    rep.ShowDialog();
                }
            }
            catch (Exception e)
            {
                // The wait dialog is closed here as well, because an exception can skip a branch's
                // own close call.
                CloseWaitDialog();
                MessageHelper.Show(e.Message);
            }
        }

        //预览报表
        private void PrintPreview(IPrintable component)
        {
            // Builds a composite link that holds one printable component link and shows its
            // preview in a non-modal window.
            CompositeLink link = new CompositeLink();
            PrintingSystem ps = new PrintingSystem();
            link.PrintingSystem = ps;
            // Landscape is set on the composite link and again on the printing system's page
            // settings below, with A4 paper.
            link.Landscape = true;
            link.PaperKind = System.Drawing.Printing.PaperKind.A4;
            link.RtfReportHeader = GetLang("220842");
            PrintableComponentLink componentLink = new PrintableComponentLink(ps);
            ps.PageSettings.Landscape = true;
            componentLink.Component = component;

            //添加到视图
            link.Links.Add(componentLink);

            //创建视图
            componentLink.CreateDocument();
            //显示预览视图窗口：  
            componentLink.PrintingSystem.PreviewFormEx.Show();
        }

        //转换餐次
        private string GetCanci(string fl, int i)
        {
            // i picks one of two query templates around fl. Any other value returns a fixed
            // localized string. A query that returns no rows throws when row 0 is read.
            if (i == 0)
            {
                DataTable dt = CommunityHelper.GetMealTimeDict(GetLang("220854") + fl + GetLang("220892"));
                return dt.Rows[0]["detail_mc"].ToString();
            }
            else if (i == 1)
            {
                DataTable dt = CommunityHelper.GetMealTimeDict(GetLang("220930") + fl + GetLang("220968"));
                return dt.Rows[0]["detail_mc"].ToString();
            }
            else
                return GetLang("221006");
        }

        /// <summary>
        /// Setting Handled to true without setting Merge stops the two cells from merging. Leaving
        /// it unset lets the grid merge cells whose values are equal. Row handles are used directly
        /// as indexes into the bound DataTable.
        /// </summary>
        private void gridViewWM_CellMerge(object o, CellMergeEventArgs w)
        {
            try
            {
                int i1 = w.RowHandle1;
                int i2 = w.RowHandle2;
                DataTable dts = gridWeekMenu.DataSource as DataTable;

                // Dish cells merge only when both cpmc and detail_dm match. For example, two rows
                // with the same dish name but different detail_dm stay separate.
                if (w.Column == this.colDish)
                {
                    if (dts.Rows[i1]["cpmc"].ToString().Trim() != dts.Rows[i2]["cpmc"].ToString().Trim()
                        || dts.Rows[i1]["detail_dm"].ToString().Trim() != dts.Rows[i2]["detail_dm"].ToString().Trim())
                    {
                        w.Handled = true;
                    }
                    // Two rows whose dish names are both empty are also kept apart, even if their
                    // detail_dm values match.
                    if (dts.Rows[i1]["cpmc"].ToString().Trim() == "" && dts.Rows[i2]["cpmc"].ToString().Trim() == "")
                    {
                        w.Handled = true;
                    }

                }

                // Food cells merge only when spmc matches, regardless of the dish columns.
                if (w.Column == this.colFood)
                {
                    if (dts.Rows[i1]["spmc"].ToString().Trim() != dts.Rows[i2]["spmc"].ToString().Trim())
                    {
                        w.Handled = true;
                    }
                }



            }
            catch (Exception e)
            {
                MessageHelper.Show(e.Message);
            }
        }
        //确认按钮事件
        private void btnWeekMenuOk_Click(object o, EventArgs w)
        {
            

            try
            {

                // A shop code is required, because it selects the object whose dlddh value filters
                // the menu query.
                if (this.txtShopCode.Text.Trim().ToString() == "")
                {
                    MessageHelper.Show(GetLang("221222"));
                    return;
                }
                string xmdm = this.txtShopCode.Text.Trim().ToString();
                // Single quotes in the code are doubled before it is placed in the query text. The
                // first result row's dlddh becomes Fdm.
                DataTable Ff = CommunityHelper.GetCollectObjectMaster(GetLang("221236")+xmdm.Replace("'", "''")+GetLang("221268")+GlobalHelper.UserUnitCode+GetLang("221306"));
                string Fdm = Ff.Rows[0]["dlddh"].ToString();
                DateTime st1 = default(DateTime), st2 = default(DateTime); int checkid;
                if (this.chkByWeek.CheckState == CheckState.Checked)//本周|上周|下周
                {
                   checkid = this.rgWeek.SelectedIndex;

                    if (this.rgWeek.Properties.Items[checkid].Value.ToString() == GetLang("221360"))//本周
                    {
                        // The weekday text is parsed with Convert.ToInt16, so it must be numeric.
                        // If it is the enum number (Sunday 0 to Saturday 6), a Wednesday gives 1 -
                        // 3 = -2 days back, which is that week's Monday.
                        st1 = DateTime.Now.AddDays(1 - Convert.ToInt16(System.DateTime.Now.DayOfWeek.ToString(GetLang("221372"))));
                        // For the one weekday value matched here, st1 is instead set six days
                        // back.
                        if (DateTime.Now.DayOfWeek.ToString(GetLang("221378")) == GetLang("221384"))
                            st1 = DateTime.Now.AddDays(-6);
                        // st2 is six days after st1, so the range covers seven days inclusive.
                        st2 = st1.AddDays(6);
                    }
                    else if (this.rgWeek.Properties.Items[checkid].Value.ToString() == GetLang("221390"))//上周
                    {
                        // This is the current-week formula shifted seven days earlier. The special
                        // case sets st1 thirteen days back.
                        st1 = DateTime.Now.AddDays(1 - Convert.ToInt16(System.DateTime.Now.DayOfWeek.ToString(GetLang("221402")))-7);
                        if (DateTime.Now.DayOfWeek.ToString(GetLang("221408")) == GetLang("221414"))
                            st1 = DateTime.Now.AddDays(-13);
                        st2 = st1.AddDays(6);
                    }
                    else if (this.rgWeek.Properties.Items[checkid].Value.ToString() == GetLang("221420"))//下周
                    {
                        // This is the current-week formula shifted seven days later. The special
                        // case sets st1 to tomorrow.
                        st1 = DateTime.Now.AddDays(1 - Convert.ToInt16(System.DateTime.Now.DayOfWeek.ToString(GetLang("221432")))+7);
                        if (DateTime.Now.DayOfWeek.ToString(GetLang("221438")) == GetLang("221444"))
                            st1 = DateTime.Now.AddDays(1);
                        st2 = st1.AddDays(6);
                    }
                }
                else if (this.chkByDate.CheckState == CheckState.Checked)//选择日期
                {
                    // Both date texts are required. DateTime.Parse uses the current culture and
                    // throws on unreadable text, which the catch reports.
                    if (this.dteWeekMenuFrom.Text.Trim().ToString() == "" || this.dteWeekMenuTo.Text.Trim().ToString() == "")
                    {
                        MessageHelper.Show(GetLang("221450"));
                        return;
                    }
                    st1 = DateTime.Parse(this.dteWeekMenuFrom.Text.Trim().ToString());
                    st2 = DateTime.Parse(this.dteWeekMenuTo.Text.Trim().ToString());
                }
                else
                {
                    // This message is shown when neither mode box is checked, which the change
                    // handlers below allow.
                    MessageHelper.Show(GetLang("221474"));
                    return;
                }



                // The dates enter the query as ToShortDateString text, so their format follows the
                // current culture.
                DataTable dtc = CommunityHelper.GetWeekMenu(GetLang("221492") + Fdm + GetLang("221554") + st1.ToShortDateString() + GetLang("221598") + st2.ToShortDateString() + GetLang("221640"));
                // A string column is added and then filled for each row by GetCanci with i = 1,
                // using that row's value from another column.
                dtc.Columns.Add(GetLang("221718"), typeof(string));
                foreach (DataRow da in dtc.Rows)
                {
                    da[GetLang("221750")] = GetCanci(da[GetLang("221782")].ToString(), 1);
                }
                // Binding the new table to the grid makes the merge and display-text handlers read
                // from it.
                gridWeekMenu.DataSource = dtc;
                // The range is kept as short-date strings in the editor Tags, where the menu print
                // branch reads it.
                dteStatisticFrom.Tag = st1.ToShortDateString();
                dteStatisticTo.Tag = st2.ToShortDateString();
                cboSubItem.Tag = GetLang("221814") + dteStatisticFrom.Tag.ToString() + GetLang("221830") + dteStatisticTo.Tag.ToString();
                dteStatisticFrom.Text = st1.ToShortDateString();
                dteStatisticTo.Text = st2.ToShortDateString();
                // The shop code is kept in the shopCode field along with the loaded grid.
                shopCode = Fdm;
                this.ppcWeekMenu.ClosePopup();
            }
            catch (Exception e)
            {
                MessageHelper.Show(e.Message);
            }
        }
        //下载选择日期
        private void chkByDate_CheckedChanged(object o, EventArgs w)
        {
            // Checking one mode box clears the other. Unchecking a box does not check the other
            // one, so both can end up clear.
            if (chkByDate.CheckState == CheckState.Checked)
                chkByWeek.CheckState = CheckState.Unchecked;
        }
        //下载选择本周
        private void chkByWeek_CheckedChanged(object o, EventArgs w)
        {
            if (chkByWeek.CheckState == CheckState.Checked)
                chkByDate.CheckState = CheckState.Unchecked;
        }

        //自定义列显示文本
        private void gridViewWM_CustomColumnDisplayText(object o, CustomColumnDisplayTextEventArgs w)
        {
            try
            {
                // For each diner cell the grid asks about, a lookup by kfts_dm is run and the
                // first result's kfts_mc becomes the shown text.
                if (w.Column == this.colDiner)
                {
                    DataTable dtFcjh = this.gridWeekMenu.DataSource as DataTable;
                    // A negative ListSourceRowIndex has no table row behind it, so the default
                    // text is kept.
                    if (w.ListSourceRowIndex < 0) return;
                    string kfts_dm = dtFcjh.Rows[w.ListSourceRowIndex]["kfts_dm"].ToString();
                    DataTable jshj_dt = CommunityHelper.GetCollectObjectMaster(GetLang("221888")
                      + kfts_dm+GetLang("221942"));
                  
                    w.DisplayText = jshj_dt.Rows[0]["kfts_mc"].ToString();
                }
            }
            catch (Exception repostforedit)
            {
                MessageHelper.Show(repostforedit.Message);
            }
        }
        //取消下载
        private void btnWeekMenuCancel_Click(object o, EventArgs w)
        {
            // Closes the popup and leaves the grid, the Tags and shopCode unchanged.
            this.ppcWeekMenu.ClosePopup();
        }

      
    }
}
