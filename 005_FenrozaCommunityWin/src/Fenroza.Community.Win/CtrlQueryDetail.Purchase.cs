/*
 * Handles the confirm button of the query panel. It builds one SQL filter from the user's unit
 * code and the begin and end date pickers, then branches on StatisticObject and QueryProp to fill
 * one of three grids, or to open the supplier popup. Detail modes load master rows first, then run
 * one detail query per master row and copy each detail row into an accumulator table that starts
 * empty but already has the view's columns. Summary modes either stamp first and last menu dates
 * onto a pre-aggregated table, or merge detail rows per food category in memory. Any exception
 * thrown in the handler ends in a single message box.
 */
using System;
using System.Windows.Forms;
using Fenroza.Core.Win;
using System.Data;
using Microsoft.Win32;
using DevExpress.XtraPrintingLinks;
using ZD.COM.NutriStar;



namespace Fenroza.Community.Win
{
    public partial class CtrlQueryDetail : CtrlBase
    {
        private void btnSelectConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                // The supplier popup is closed first, so a popup left open from an earlier
                // "食物采购供应商统计" run does not stay up over a grid refresh.
                if (ppcSupplier.IsPopupOpen)
                    ppcSupplier.ClosePopup();
                // Every grid query below builds on this base filter, which limits rows to the
                // current user's unit. Each branch appends to it only through " and (...)"
                // clauses, so it stays a valid WHERE body.
                string whereD = "a.AH_VISITUNIT = '" + GlobalHelper.UserUnitCode + "'";
                // The date clause depends on the group caption. Under "囤积统计" the picker text goes
                // through TO_DATE with a 'yyyy-mm-dd' mask, so the text must match that pattern.
                // Any other caption compares AM_VISITMENUDATE to the raw picker text as a quoted
                // literal.
                if (groupControl.Text == "囤积统计")
                {
                    // The date clause is added only when both pickers hold text. If either is
                    // blank, the query covers all dates for the unit.
                    if (DtpQueryBeginDate.Text.Trim() != "" && DtpQueryEndDate.Text.Trim() != "")
                    {
                        // Single quotes in the picker text are doubled, so a quote inside the
                        // value does not end the SQL string literal.
                        whereD += " and (a.AM_VISITMENUDATE >= TO_DATE('" + DtpQueryBeginDate.Text.Replace("'", "''") + "','yyyy-mm-dd') and a.AM_VISITMENUDATE <=TO_DATE('" + DtpQueryEndDate.Text.Trim().Replace("'", "''") + "','yyyy-mm-dd') ) ";
                    }
                }
                else
                {
                    if (DtpQueryBeginDate.Text.Trim() != "" && DtpQueryEndDate.Text.Trim() != "")
                    {
                        whereD += " and (a.AM_VISITMENUDATE >= '" + DtpQueryBeginDate.Text.Trim().Replace("'", "''") + "' and a.AM_VISITMENUDATE <= '" + DtpQueryEndDate.Text.Trim().Replace("'", "''") + "') ";
                    }
                }
                if (StatisticObject == "食物采购统计")
                {
                    // Any QueryProp other than "汇总" takes the per-visit detail path. "汇总" takes
                    // the per-category summary path.
                    if (QueryProp != "汇总")
                    {
                        // Detail mode re-shows the visit and category columns that summary mode
                        // hides. It then fixes their left-to-right order: name, number, FoodCG,
                        // GOC_Name, purpose, source, quantity, with AD_FOODCATEGORY at index 8.
                        gridViewFoodcgSum.Columns["FoodCG"].Visible = true;
                        gridViewFoodcgSum.Columns["AH_VISITNUMBER"].Visible = true;
                        gridViewFoodcgSum.Columns["AH_VISITNAME"].Visible = true;
                        gridViewFoodcgSum.Columns["AH_VISITNAME"].VisibleIndex = 0;
                        gridViewFoodcgSum.Columns["AH_VISITNUMBER"].VisibleIndex = 1;
                        gridViewFoodcgSum.Columns["AD_FOODCATEGORY"].VisibleIndex = 8;
                        gridViewFoodcgSum.Columns["FoodCG"].VisibleIndex = 2;
                        gridViewFoodcgSum.Columns["GOC_Name"].VisibleIndex = 3;
                        gridViewFoodcgSum.Columns["AM_PURPOSE"].VisibleIndex = 4;
                        gridViewFoodcgSum.Columns["AM_SOURCE"].VisibleIndex = 5;
                        gridViewFoodcgSum.Columns["FoodQty"].VisibleIndex = 6;
                        // The master query returns one row per diet record (gmd_id) that matches
                        // the unit and date filter. Each of those rows drives one detail query in
                        // the loop below.
                        DataTable master = CommunityHelperXGF.GetFoodcgMaster("select gmd_id,AH_VISITNUMBER,AH_VISITNAME,AM_VISITMENUDATE from viw_HealthOrganDietMaster a where (" + whereD + ")");
                        // "where 1 = 0" returns no rows, but the table still carries the detail
                        // view's full column set. It becomes the empty accumulator that every
                        // detail row is copied into.
                        DataTable FoodcgDetail = CommunityHelperXGF.GetFoodcgDetail("select * from viw_HealthOrganDietDetail where 1 = 0");
                        // The two extra columns are added here and on each d2 table in the same
                        // order. That keeps ItemArray positions aligned when rows are copied
                        // across.
                        FoodcgDetail.Columns.Add("ItemChName", typeof(string));
                        FoodcgDetail.Columns.Add("BasicDate", typeof(string));

                        // This runs one database round trip per master row. With N master rows,
                        // the handler issues N + 2 queries in total.
                        for (int i = 0; i < master.Rows.Count; i++)
                        {
                            string gmd_id = master.Rows[i]["GMD_ID"].ToString().Replace("'", "''");
                            DataTable d2 = CommunityHelperXGF.GetFoodcgDetail("select a.* from viw_HealthOrganDietDetail a where a.GMD_ID='" + gmd_id + "' ");
                            d2.Columns.Add("ItemChName", typeof(string));
                            d2.Columns.Add("BasicDate", typeof(string));
                            for (int k = 0; k < d2.Rows.Count; k++)
                            {
                                // Each detail row is labelled with its master's visit number and
                                // name joined by "_". The master date is reformatted with the
                                // 年/月/日 characters. DateTime.Parse throws on an unparseable date,
                                // and the catch at the bottom reports it.
                                d2.Rows[k]["ItemChName"] = master.Rows[i]["AH_VISITNUMBER"].ToString() + "_" + master.Rows[i]["AH_VISITNAME"].ToString();
                                d2.Rows[k]["BasicDate"] = DateTime.Parse(master.Rows[i]["AM_VISITMENUDATE"].ToString()).ToString("yyyy年MM月dd日");
                            }
                            foreach (DataRow dr in d2.Rows)
                            {
                                // The rows are copied through ItemArray because a DataRow cannot
                                // be added to a second table. Adding dr itself would throw.
                                FoodcgDetail.Rows.Add(dr.ItemArray);
                            }
                        }
                        // The grid always gets a table, even when no master rows matched. An empty
                        // match therefore clears the grid rather than leaving old rows in place.
                        gridFoodcgSum.DataSource = FoodcgDetail;
                    }
                    else
                    {
                        // Summary mode hides the visit and classification columns, so only
                        // per-category totals remain visible.
                        gridViewFoodcgSum.Columns["AH_VISITNAME"].Visible = false;
                        gridViewFoodcgSum.Columns["AH_VISITNUMBER"].Visible = false;
                        gridViewFoodcgSum.Columns["DataType"].Visible = false;
                        gridViewFoodcgSum.Columns["FoodCG"].Visible = false;
                        gridViewFoodcgSum.Columns["GOC_Name"].Visible = false;
                        gridViewFoodcgSum.Columns["AM_PURPOSE"].Visible = false;
                        gridViewFoodcgSum.Columns["AM_SOURCE"].Visible = false;
                        // The whole whereD filter, date clause included, is passed to the helper,
                        // which returns one row per food category. Those rows then get their 起始日期
                        // and 结束日期 cells filled below.
                        DataTable FoodCGSum = CommunityHelper.GetFoodCGQtySum(whereD);
                        if (FoodCGSum.Rows.Count > 0)
                        {
                            for (int i = 0; i < FoodCGSum.Rows.Count; i++)
                            {
                                string AD_FOODCATEGORY = FoodCGSum.Rows[i]["AD_FOODCATEGORY"].ToString().Replace("'", "''");
                                // If either picker is empty, there is no range to clamp to. The
                                // dates come from the earliest and latest AM_VISITMENUDATE
                                // recorded for the category, using a category-only filter.
                                if (DtpQueryBeginDate.Text.Trim().ToString() == "" || DtpQueryEndDate.Text.Trim().ToString() == "")
                                {
                                    // The query takes "top 1 ... order by ... desc", so Maxd holds
                                    // the latest date when any row exists. An empty result leaves
                                    // the 结束日期 cell untouched.
                                    DataTable Maxd = CommunityHelper.GetTopFoodCG("select top 1 AM_VISITMENUDATE from viw_HealthOrganDietMaster where AD_FOODCATEGORY = '" + AD_FOODCATEGORY + "' order by AM_VISITMENUDATE desc");
                                    if (Maxd.Rows.Count > 0)
                                    {
                                        FoodCGSum.Rows[i]["结束日期"] = Maxd.Rows[0]["AM_VISITMENUDATE"].ToString();
                                    }

                                    // Same query in ascending order, so the single row is the
                                    // earliest date for the category. It goes into 起始日期.
                                    Maxd = CommunityHelper.GetTopFoodCG("select  top 1 AM_VISITMENUDATE from viw_HealthOrganDietMaster where AD_FOODCATEGORY = '" + AD_FOODCATEGORY + "' order by AM_VISITMENUDATE ");
                                    if (Maxd.Rows.Count > 0)
                                    {
                                        FoodCGSum.Rows[i]["起始日期"] = Maxd.Rows[0]["AM_VISITMENUDATE"].ToString();
                                    }
                                }
                                else
                                {
                                    // Both picker values have their quotes doubled once here. They
                                    // are reused in the two range-clamped queries that follow.
                                    string BD = DtpQueryBeginDate.Text.Trim().ToString().Replace("'", "''");
                                    string ED = DtpQueryEndDate.Text.Trim().ToString().Replace("'", "''");
                                    if (groupControl.Text.Trim().ToString() == "采购统计")
                                    {
                                        // The start date is the first menu date on or after the
                                        // begin picker. The end date, queried next, is the last
                                        // menu date on or before the end picker. For example, with
                                        // records on the 2nd, 5th and 9th and a range from the 3rd
                                        // to the 8th, start is the 5th and end is the 5th.
                                        DataTable Maxd = CommunityHelper.GetTopFoodCG("select  top 1 AM_VISITMENUDATE from viw_HealthOrganDietMaster where AD_FOODCATEGORY = '" + AD_FOODCATEGORY + "' and AM_VISITMENUDATE>='" + BD + "'  order by AM_VISITMENUDATE ");
                                        if (Maxd.Rows.Count > 0)
                                        {
                                            FoodCGSum.Rows[i]["起始日期"] = Maxd.Rows[0]["AM_VISITMENUDATE"].ToString();
                                        }

                                        Maxd = CommunityHelper.GetTopFoodCG("select  top 1 AM_VISITMENUDATE from viw_HealthOrganDietMaster where AD_FOODCATEGORY = '" + AD_FOODCATEGORY + "' and AM_VISITMENUDATE<='" + ED + "' order by AM_VISITMENUDATE desc");
                                        if (Maxd.Rows.Count > 0)
                                        {
                                            FoodCGSum.Rows[i]["结束日期"] = Maxd.Rows[0]["AM_VISITMENUDATE"].ToString();
                                        }

                                    }
                                    else
                                    {
                                        DataTable Maxd = CommunityHelper.GetTopFoodCG("select  top 1 AM_VISITMENUDATE from viw_HealthOrganDietMaster where AD_FOODCATEGORY = '" + AD_FOODCATEGORY + "' and AM_VISITMENUDATE>='" + BD + "' order by AM_VISITMENUDATE ");
                                        if (Maxd.Rows.Count > 0)
                                        {
                                            FoodCGSum.Rows[i]["起始日期"] = Maxd.Rows[0]["AM_VISITMENUDATE"].ToString();
                                        }

                                        Maxd = CommunityHelper.GetTopFoodCG("select  top 1 AM_VISITMENUDATE from viw_HealthOrganDietMaster where AD_FOODCATEGORY = '" + AD_FOODCATEGORY + "' and AM_VISITMENUDATE<='" + ED + "'  order by AM_VISITMENUDATE desc");
                                        if (Maxd.Rows.Count > 0)
                                        {
                                            FoodCGSum.Rows[i]["结束日期"] = Maxd.Rows[0]["AM_VISITMENUDATE"].ToString();
                                        }
                                    }
                                }

                            }
                        }
                        // The summary table is bound whether or not the helper returned rows.
                        gridFoodcgSum.DataSource = FoodCGSum;
                    }
                }
                else if (StatisticObject == "支出情况统计")
                {
                    if (QueryProp != "汇总")
                    {
                        // In expense detail mode, the sequence caption is blanked and the
                        // visit-number and category columns are shown. The summary branch reverses
                        // all three.
                        gridViewGcdcSum.Columns["FoodCG"].Visible = true;
                        gridViewGcdcSum.Columns["AH_VISITNUMBER"].Visible = true;
                        gcSumDetailXH.Caption = "";
                        // This follows the same master-then-per-record pattern as the food branch,
                        // but reads the expense views.
                        DataTable master = CommunityHelperXGF.GetGcdcMaster("select GMD_ID,AH_VISITNUMBER,AH_VISITNAME,AM_VISITMENUDATE from viw_HealthOrganExpenseMaster a where (" + whereD + ")");
                        DataTable GcdcDetail = CommunityHelperXGF.GetGcdcDetail("select * from viw_HealthOrganExpenseDetail where 1 = 0");
                        GcdcDetail.Columns.Add("ItemChName", typeof(string));
                        GcdcDetail.Columns.Add("BasicDate", typeof(string));
                        // The loop would also run zero times on an empty master. This check only
                        // skips the loop setup.
                        if (master.Rows.Count > 0)
                        {
                            for (int i = 0; i < master.Rows.Count; i++)
                            {
                                string gmd_id = master.Rows[i]["GMD_ID"].ToString().Replace("'", "''");
                                DataTable d2 = CommunityHelperXGF.GetGcdcDetail("select * from viw_HealthOrganExpenseDetail where GMD_ID='" + gmd_id + "' ");
                                d2.Columns.Add("ItemChName", typeof(string));
                                d2.Columns.Add("BasicDate", typeof(string));
                                for (int k = 0; k < d2.Rows.Count; k++)
                                {
                                    // Expense labels join visit number and name with "#", unlike
                                    // the "_" used in the food detail branch.
                                    d2.Rows[k]["ItemChName"] = master.Rows[i]["AH_VISITNUMBER"].ToString() + "#" + master.Rows[i]["AH_VISITNAME"].ToString();
                                    d2.Rows[k]["BasicDate"] = DateTime.Parse(master.Rows[i]["AM_VISITMENUDATE"].ToString()).ToString("yyyy年MM月dd日");
                                }
                                foreach (DataRow dr in d2.Rows)
                                {
                                    GcdcDetail.Rows.Add(dr.ItemArray);
                                }
                            }
                        }
                        gridGcdcSum.DataSource = GcdcDetail;
                    }
                    else
                    {
                        gridViewGcdcSum.Columns["AH_VISITNUMBER"].Visible = false;
                        gridViewGcdcSum.Columns["FoodCG"].Visible = false;
                        // Summary mode shows a "序号" caption on the sequence column. The detail
                        // table is built without the ItemChName and BasicDate columns, because
                        // rows are merged per category rather than per visit.
                        gcSumDetailXH.Caption = "序号";
                        DataTable master = CommunityHelperXGF.GetGcdcMaster("select GMD_ID,AH_VISITNUMBER,AH_VISITNAME,AM_VISITMENUDATE from viw_HealthOrganExpenseMaster a where (" + whereD + ")");
                        DataTable GcdcDetail = CommunityHelperXGF.GetGcdcDetail("select * from viw_HealthOrganExpenseDetail where 1 = 0");
                        if (master.Rows.Count > 0)
                        {
                            for (int i = 0; i < master.Rows.Count; i++)
                            {
                                string gmd_id = master.Rows[i]["GMD_ID"].ToString().Replace("'", "''");
                                DataTable d2 = CommunityHelperXGF.GetGcdcDetail("select * from viw_HealthOrganExpenseDetail where GMD_ID = '" + gmd_id + "' ");
                                if (d2.Rows.Count > 0)
                                {
                                    for (int j = 0; j < d2.Rows.Count; j++)
                                    {
                                        // Rows are merged by AD_FOODCATEGORY using a linear scan
                                        // of the accumulator. The first row for a category is
                                        // copied in whole. Later rows add their six Basic* values
                                        // onto it. For example, BasicKC values of 10 and 5.5 for
                                        // one category become a single row with 15.5. A scan over
                                        // k rows for each of m detail rows costs O(m·k).
                                        bool IsExist = false;
                                        string fcGUID = d2.Rows[j]["AD_FOODCATEGORY"].ToString();
                                        for (int k = 0; k < GcdcDetail.Rows.Count; k++)
                                        {
                                            if (GcdcDetail.Rows[k]["AD_FOODCATEGORY"].ToString() == fcGUID)
                                            {
                                                // Both sides go through ToString and float.Parse, so
                                                // an empty or DBNull cell throws FormatException and
                                                // aborts the whole summary via the catch. Summing as
                                                // float can also drop precision on large totals.
                                                GcdcDetail.Rows[k]["BasicKC"] = float.Parse(GcdcDetail.Rows[k]["BasicKC"].ToString()) + float.Parse(d2.Rows[j]["BasicKC"].ToString());
                                                GcdcDetail.Rows[k]["BasicDBZ"] = float.Parse(GcdcDetail.Rows[k]["BasicDBZ"].ToString()) + float.Parse(d2.Rows[j]["BasicDBZ"].ToString());
                                                GcdcDetail.Rows[k]["BasicZFZ"] = float.Parse(GcdcDetail.Rows[k]["BasicZFZ"].ToString()) + float.Parse(d2.Rows[j]["BasicZFZ"].ToString());
                                                GcdcDetail.Rows[k]["BasicTWZ"] = float.Parse(GcdcDetail.Rows[k]["BasicTWZ"].ToString()) + float.Parse(d2.Rows[j]["BasicTWZ"].ToString());
                                                GcdcDetail.Rows[k]["BasicNS"] = float.Parse(GcdcDetail.Rows[k]["BasicNS"].ToString()) + float.Parse(d2.Rows[j]["BasicNS"].ToString());
                                                GcdcDetail.Rows[k]["BasicSLS"] = float.Parse(GcdcDetail.Rows[k]["BasicSLS"].ToString()) + float.Parse(d2.Rows[j]["BasicSLS"].ToString());
                                                IsExist = true;
                                                // The break stops at the first matching row. Because
                                                // merging keeps at most one row per category, there
                                                // is never a second match to find.
                                                break;
                                            }

                                        }
                                        if (!IsExist)
                                        {
                                            // A category not yet in the accumulator is copied in
                                            // with all its non-summed columns from its first
                                            // occurrence. Those values stay as found on that first
                                            // row.
                                            GcdcDetail.Rows.Add(d2.Rows[j].ItemArray);
                                        }
                                    }
                                }
                            }
                        }
                        gridGcdcSum.DataSource = GcdcDetail;
                    }
                }
                else if (StatisticObject == "食物采购供应商统计")
                {
                    // The supplier statistic fills no grid here. It prepares and opens the
                    // supplier popup, listing every row from the collect-object master.
                    DataTable dt = CommunityHelper.GetCollectObjectMaster("1=1");
                    if (dt.Rows.Count < 1)
                    {
                        // The popup needs at least one enterprise to preselect. With none, the
                        // handler shows this message and exits before touching the combo.
                        MessageHelper.Show("请先维护 制单及报送单位信息！");
                        return;
                    }
                    cboSupplierUnit.Properties.Items.Clear();
                    foreach (DataRow dr in dt.Rows)
                        cboSupplierUnit.Properties.Items.Add(dr["EnterpriseName"].ToString());
                    // Items[0] cannot fail here because the table had at least one row, and each
                    // row added exactly one item.
                    cboSupplierUnit.Text = cboSupplierUnit.Properties.Items[0].ToString();
                    // Both supplier date editors reset to today's short date each time the popup
                    // opens. Values picked in a previous run are not kept.
                    dteSupplierFrom.Text = DateTime.Now.ToShortDateString();
                    dteSupplierTo.Text = DateTime.Now.ToShortDateString();
                    ppcSupplier.ShowPopup();
                }
                else if (StatisticObject == "每日采购信息统计")
                {
                    if (QueryProp != "汇总")
                    {
                        // Detail mode shows the eight visit and pricing columns. Only visit name
                        // and number get explicit positions (0 and 1). The other columns keep
                        // their designer order.
                        gridViewDailycg.Columns["FoodCG"].Visible = true;
                        gridViewDailycg.Columns["AH_VISITNUMBER"].Visible = true;
                        gridViewDailycg.Columns["AH_VISITNAME"].Visible = true;
                        gridViewDailycg.Columns["DataType"].Visible = true;
                        gridViewDailycg.Columns["GOC_Name"].Visible = true;
                        gridViewDailycg.Columns["AM_PURPOSE"].Visible = true;
                        gridViewDailycg.Columns["AM_SOURCE"].Visible = true;
                        gridViewDailycg.Columns["PerPrice"].Visible = true;
                        gridViewDailycg.Columns["AH_VISITNAME"].VisibleIndex = 0;
                        gridViewDailycg.Columns["AH_VISITNUMBER"].VisibleIndex = 1;
                        // Dailycg starts as an empty table with no columns. If either picker is
                        // blank, or the caption matches neither text, the grid is bound to this
                        // empty table and shows nothing.
                        DataTable Dailycg = new DataTable();
                        if (DtpQueryBeginDate.Text.Trim() != "" && DtpQueryEndDate.Text.Trim() != "")
                        {
                            if (groupControl.Text == "每日采购信息统计")
                            {
                                // The helper receives the trimmed picker text directly, plus "1=1"
                                // as its extra filter. It does not use whereD, so the unit filter
                                // above does not apply to this branch.
                                Dailycg = CommunityHelper.GetDailycgCompleteInfo(DtpQueryBeginDate.Text.Trim(), DtpQueryEndDate.Text.Trim(), "1=1");
                            }
                            else if (groupControl.Text == "每日采购信息统计新")
                            {
                                Dailycg = CommunityHelper.GetDailycgCompleteInfo(DtpQueryBeginDate.Text.Trim(), DtpQueryEndDate.Text.Trim(), "1=1");
                            }
                        }
                        gridDailycg.DataSource = Dailycg;
                    }
                    else
                    {
                        // Summary mode hides the same eight columns that detail mode shows,
                        // leaving only the columns the sum table provides.
                        gridViewDailycg.Columns["FoodCG"].Visible = false;
                        gridViewDailycg.Columns["AH_VISITNUMBER"].Visible = false;
                        gridViewDailycg.Columns["AH_VISITNAME"].Visible = false;
                        gridViewDailycg.Columns["DataType"].Visible = false;
                        gridViewDailycg.Columns["GOC_Name"].Visible = false;
                        gridViewDailycg.Columns["AM_PURPOSE"].Visible = false;
                        gridViewDailycg.Columns["AM_SOURCE"].Visible = false;
                        gridViewDailycg.Columns["PerPrice"].Visible = false;
                        DataTable Dailycg = new DataTable();
                        if (DtpQueryBeginDate.Text.Trim() != "" && DtpQueryEndDate.Text.Trim() != "")
                        {
                            if (groupControl.Text == "每日采购信息统计")
                            {
                                // This is the summed counterpart of GetDailycgCompleteInfo, called
                                // with the same picker text and "1=1" filter.
                                Dailycg = CommunityHelper.GetDailycgCompleteSum(DtpQueryBeginDate.Text.Trim(), DtpQueryEndDate.Text.Trim(), "1=1");
                            }
                            else if (groupControl.Text == "每日采购信息统计新")
                            {
                                Dailycg = CommunityHelper.GetDailycgCompleteSum(DtpQueryBeginDate.Text.Trim(), DtpQueryEndDate.Text.Trim(), "1=1");
                            }
                        }
                        gridDailycg.DataSource = Dailycg;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from a query, a parse or a missing grid column, ends here
                // as a message box. A grid whose DataSource was not yet reassigned keeps showing
                // its previous rows.
                MessageHelper.Show(ex.Message.ToString());
            }
        }
    }
}
