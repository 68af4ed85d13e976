/*
 * Shows a person's recorded history in two grids and turns the rows the user checks into reports.
 * On load or refresh, the date range is reset to the current month and both grids are filled:
 * SearchFoodCG fills gridControl1 and SearchGcdc fills gridControl2, and each adds a string
 * "checked" column set to "false". Click and check-box handlers flip "checked" for every row in
 * the same group, and cell-merge handlers keep grid merging inside those groups. The two command
 * handlers read the checked rows back from both grids' DataTables and pass them to report objects
 * shown in a RibbonFormReport. Every filter string is built by concatenation, with each inserted
 * value first passed through EscapeQuotes.
 */
namespace Fenroza.Community.Win
{
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using ZD.COM.NutriStar;
    using Fenroza.Core.Win;

    public partial class CtrlHistory : CtrlBase
    {
        /// <summary>
        /// Sets components to null before InitializeComponent, the designer method of this partial
        /// class, creates the controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CtrlHistory()
        {
            this.components = null;
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs the base refresh and then replays the load handler. The date range goes back to the
        /// current month, the type text goes back to its default, and both grids are queried again,
        /// which drops any checked state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void ShowRefresh()
        {
            base.ShowRefresh();
            this.CtrlHistory_Load(this, new EventArgs());
        }

        /// <summary>
        /// Builds two tables from the checked rows and passes them to NutriMonitor.GetAnalyResult.
        /// Its result becomes dtJC of an XtraAnalysis report. table2 gets one row per checked
        /// gridControl1 row whose objectKey lookup gives a key of at least two characters and whose
        /// pfcgbm lookup returns a row. table3 gets pfcgbm (as personid), thedate and thetime from
        /// each checked gridControl2 row.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmdEquation_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait dialog opened here is closed in the finally block on every path,
                // including the early return for blank dates.
                base.CreateWaitDialog();
                NutriMonitor monitor = new NutriMonitor();
                XtraAnalysis xtraAnalysis = new XtraAnalysis();
                if (this.dateBegin.Text.Trim() == "" || this.dateEnd.Text.Trim() == "")
                {
                    Fenroza.Core.Win.MessageHelper.Show("查询日期不能为空！");
                    this.CloseWaitDialog();
                    return;
                }
                // First table for GetAnalyResult. objectKey1 and objectKey2 are copied from the
                // grid row, while objectKey and objectValue come from the two lookups below.
                DataTable table2 = new DataTable();
                table2.Columns.Add("objectKey1", typeof(string));
                table2.Columns.Add("objectKey", typeof(string));
                table2.Columns.Add("objectValue", typeof(string));
                table2.Columns.Add("menuBH", typeof(string));
                table2.Columns.Add("objectKey2", typeof(string));
                // Second table for GetAnalyResult, with one row per checked history row of
                // gridControl2.
                DataTable table3 = new DataTable();
                table3.Columns.Add("personid", typeof(string));
                table3.Columns.Add("thedate", typeof(string));
                table3.Columns.Add("thetime", typeof(string));
                DataTable dataSource = (DataTable) this.gridControl1.DataSource;
                DataTable table5 = (DataTable) this.gridControl2.DataSource;
                // Becomes true for any checked gridControl1 row, even one the lookups leave out of
                // table2. It records that the user chose something, not that table2 has rows.
                bool flag = false;
                foreach (DataRow row in dataSource.Rows)
                {
                    if (row["checked"].ToString() == "true")
                    {
                        flag = true;
                        DataRow row2 = table2.NewRow();
                        row2["objectKey1"] = row["objectKey"].ToString();
                        row2["objectKey2"] = row["objectValue"].ToString();
                        row2["menuBH"] = row["pfcgbm"].ToString();
                        DataTable table6 = CommunityHelper.GetFoodJcTypeByCode(row2["menuBH"].ToString());
                        // The key is escaped before it goes into the filter. Rows[0] is then read
                        // without a count check, so the lookup has to return at least one row.
                        DataTable table7 = CommunityHelper.GetFoodIdName("objectKey1 ='" + EscapeQuotes(row2["objectKey1"].ToString()) + "'");
                        if (table7.Rows[0]["objectKey"].ToString().Length >= 2)
                        {
                            // Only the first two characters are kept, so "0123" becomes "01". A
                            // key shorter than two characters leaves this row out of table2.
                            row2["objectKey"] = table7.Rows[0]["objectKey"].ToString().Substring(0, 2);
                            if (table6.Rows.Count > 0)
                            {
                                row2["objectValue"] = table6.Rows[0]["objectValue"].ToString();
                                table2.Rows.Add(row2);
                            }
                        }
                    }
                }
                // Collects the checked history rows from gridControl2. Their order follows the
                // grid's table.
                foreach (DataRow row3 in table5.Rows)
                {
                    if (row3["checked"].ToString() == "true")
                    {
                        DataRow row4 = table3.NewRow();
                        row4["personid"] = row3["pfcgbm"].ToString();
                        row4["thedate"] = row3["thedate"].ToString();
                        row4["thetime"] = row3["thetime"].ToString();
                        table3.Rows.Add(row4);
                    }
                }
                // The food selection is checked before the history selection. If neither is
                // chosen, only the first message appears.
                if (!flag)
                {
                    Fenroza.Core.Win.MessageHelper.Show("请选择建议的平衡膳食！");
                }
                else if (table3.Rows.Count < 1)
                {
                    Fenroza.Core.Win.MessageHelper.Show("请选择要分析的饭菜历史记录！");
                }
                else
                {
                    DataTable analyResult = monitor.GetAnalyResult(table2, table3);
                    xtraAnalysis.dtJC = analyResult;
                    // The caption is the type text followed by the range in parentheses: 餐期 with a
                    // begin and an end date gives 餐期(begin至end).
                    xtraAnalysis.dateCG = this.cmbTheType.Text.Trim().ToString() + "(" + this.dateBegin.Text.Trim().ToString() + "至" + this.dateEnd.Text.Trim().ToString() + ")";
                    RibbonFormReport report = new RibbonFormReport {
                        ReportTitle = GlobalHelper.Get("jk8091"),
                        Text = "饮食记录分析报告"
                    };
                    // LoadReport runs after dtJC and dateCG are set, and before the wait dialog
                    // closes and the form is shown.
                    xtraAnalysis.LoadReport();
                    this.CloseWaitDialog();
                    report.Report = xtraAnalysis;
                    report.Show();
                }
            }
            catch (Exception exception)
            {
                Fenroza.Core.Win.MessageHelper.Show(exception.Message);
            }
            finally
            {
                this.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Gathers the master rows for the checked rows of both grids into two tables, with one row
        /// per distinct objectValue, and hands them to an XtraSurvey report shown in a
        /// RibbonFormReport.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmdAnaly_Click(object sender, EventArgs e)
        {
            try
            {
                base.CreateWaitDialog();
                if ((this.dateBegin.Text.Trim() == "") || (this.dateEnd.Text.Trim() == ""))
                {
                    Fenroza.Core.Win.MessageHelper.Show("查询日期不能为空");
                }
                else
                {
                    // The "1=2" filter matches nothing. It yields empty tables that carry the
                    // helper's columns, so ItemArray copies from later lookups fit their layout.
                    DataTable foodcgMaster = CommunityHelperXGF.GetFoodcgMaster("1=2");
                    DataTable gcdcMaster = CommunityHelperXGF.GetGcdcMaster("1=2");
                    XtraSurvey survey = new XtraSurvey();
                    DataTable dataSource = (DataTable) this.gridControl1.DataSource;
                    DataTable table4 = (DataTable) this.gridControl2.DataSource;
                    foreach (DataRow row in dataSource.Rows)
                    {
                        if (row["checked"].ToString() == "true")
                        {
                            // The Select on the collected table skips duplicates. Two checked rows
                            // with the same objectValue cause only one fetch and one added row.
                            string str = EscapeQuotes(row["objectValue"].ToString());
                            if (foodcgMaster.Select("objectValue = '" + str + "'").Length == 0)
                            {
                                DataTable table5 = CommunityHelperXGF.GetFoodcgMaster("objectValue = '" + str + "'");
                                // The first row of the lookup is copied by its values. The lookup
                                // has to return a row, laid out like the empty table.
                                foodcgMaster.Rows.Add(table5.Rows[0].ItemArray);
                            }
                        }
                    }
                    foreach (DataRow row2 in table4.Rows)
                    {
                        if (row2["checked"].ToString() == "true")
                        {
                            string str2 = EscapeQuotes(row2["objectValue"].ToString());
                            if (gcdcMaster.Select("objectValue = '" + str2 + "'").Length == 0)
                            {
                                DataTable table6 = CommunityHelperXGF.GetGcdcMaster("objectValue = '" + str2 + "'");
                                gcdcMaster.Rows.Add(table6.Rows[0].ItemArray);
                            }
                        }
                    }
                    // The checks run in this order, so the first empty table decides which message
                    // is shown.
                    if ((foodcgMaster == null) || (foodcgMaster.Rows.Count == 0))
                    {
                        Fenroza.Core.Win.MessageHelper.Show("无食物可供食物组平衡！");
                    }
                    else if ((gcdcMaster == null) || (gcdcMaster.Rows.Count == 0))
                    {
                        Fenroza.Core.Win.MessageHelper.Show("无营养素可供平衡！");
                    }
                    else if ((this.dateEnd.Text.Trim().ToString() == "") || (this.dateBegin.Text.Trim().ToString() == ""))
                    {
                        Fenroza.Core.Win.MessageHelper.Show("请选择要分析的时间段！");
                    }
                    else
                    {
                        RibbonFormReport report = new RibbonFormReport {
                            ReportTitle = GlobalHelper.Get("jk8097"),
                            Text = "摄入平衡建议"
                        };
                        // ThisLoad runs only after both tables and the caption are assigned.
                        survey.dtfoodcg = foodcgMaster;
                        survey.dtgcdc = gcdcMaster;
                        survey.dateCG = this.cmbTheType.Text.Trim().ToString() + "(" + this.dateBegin.Text.Trim().ToString() + "至" + this.dateEnd.Text.Trim().ToString() + ")";
                        survey.ThisLoad();
                        this.CloseWaitDialog();
                        report.Report = survey;
                        report.Show();
                    }
                }
            }
            catch (Exception exception)
            {
                this.CloseWaitDialog();
                Fenroza.Core.Win.MessageHelper.Show(exception.Message.ToString());
            }
            finally
            {
                this.CloseWaitDialog();
            }
        }

        /// <summary>
        /// Builds one filter and queries both grids again with it. Any exception is reported as a
        /// condition-format message, including a failed integer or float parse inside the search
        /// methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmdSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string strWhere = this.SearchCreate();
                this.SearchGcdc(strWhere);
                this.SearchFoodCG(strWhere);
            }
            catch
            {
                Fenroza.Core.Win.MessageHelper.Show("条件格式不对!");
            }
        }

        /// <summary>
        /// Keeps groupControl2 at half the width of panelControl4 using integer division, so 801
        /// pixels gives 400.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CtrlHistory_Resize(object sender, EventArgs e)
        {
            this.groupControl2.Width = this.panelControl4.Width / 2;
        }

        /// <summary>
        /// Sets the range from the first of the current month to today and the type to 餐期. It then
        /// queries both grids for the current user unit code.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CtrlHistory_Load(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            // Subtracting Day minus one lands on day 1 of the month: on day 17 this is
            // AddDays(-16). The time of day stays, but only the date is formatted.
            now = now.AddDays(1 - now.Day);
            this.dateBegin.Text = now.ToString("yyyy-MM-dd");
            this.dateEnd.Text = DateTime.Today.ToString("yyyy-MM-dd");
            this.cmbTheType.Text = "餐期";
            // yyyy-MM-dd values compare in calendar order as strings, so >= and <= give an
            // inclusive range. Both grids get the same filter, newest date first.
            this.SearchGcdc(" where personid = '" + EscapeQuotes(GlobalHelper.UserUnitCode) + "' and thedate >= '" + EscapeQuotes(this.dateBegin.Text.ToString()) + "' and thedate <= '" + EscapeQuotes(this.dateEnd.Text.ToString()) + "' order by thedate desc");
            this.SearchFoodCG(" where personid = '" + EscapeQuotes(GlobalHelper.UserUnitCode) + "' and thedate >= '" + EscapeQuotes(this.dateBegin.Text.ToString()) + "' and thedate <= '" + EscapeQuotes(this.dateEnd.Text.ToString()) + "' order by thedate desc");
        }

        /// <summary>
        /// Loads rows for the given where clause, adds the grade, checked and displayName columns,
        /// fills them row by row, and binds the table to gridControl2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SearchGcdc(string strWhere)
        {
            DataTable table = CommunityHelper.GetGcdc(strWhere);
            table.Columns.Add("grade", typeof(string));
            table.Columns.Add("checked", typeof(string));
            table.Columns.Add("displayName", typeof(string));
            NutriMonitor monitor = new NutriMonitor();
            if (table.Rows.Count > 0)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow row = table.Rows[i];
                    // All six score columns have to parse as integers. A blank or non-numeric
                    // value throws before the table is bound.
                    int[] scores = new int[] {
                        int.Parse(row["score1"].ToString()),
                        int.Parse(row["score2"].ToString()),
                        int.Parse(row["score3"].ToString()),
                        int.Parse(row["score4"].ToString()),
                        int.Parse(row["score5"].ToString()),
                        int.Parse(row["score6"].ToString())
                    };
                    // The grade is rounded to one decimal place, so 82.46 becomes 82.5, and is
                    // then stored in a string column.
                    row["grade"] = Math.Round(double.Parse(monitor.GetStandardGrade(scores).ToString()), 1);
                    // Every row starts unchecked. The click handlers and command buttons compare
                    // against the strings "true" and "false", not booleans.
                    row["checked"] = "false";
                    // The shown label is name, a space, then code.
                    row["displayName"] = row["name"].ToString() + " " + row["code"].ToString();
                }
            }
            this.gridControl2.DataSource = table;
        }

        /// <summary>
        /// Loads rows for the given where clause, adds checked, balance and displayName, and binds
        /// the table to gridControl1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SearchFoodCG(string strWhere)
        {
            DataTable table = CommunityHelper.GetFoodCG(strWhere);
            table.Columns.Add("checked", typeof(string));
            table.Columns.Add("balance", typeof(string));
            table.Columns.Add("displayName", typeof(string));
            if (table.Rows.Count > 0)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    table.Rows[i]["checked"] = "false";
                    // Blank amounts are replaced by "0" so the float.Parse calls below do not fail
                    // on them.
                    if (table.Rows[i]["amount1"].ToString().Trim() == "")
                    {
                        table.Rows[i]["amount1"] = "0";
                    }
                    if (table.Rows[i]["amount2"].ToString().Trim() == "")
                    {
                        table.Rows[i]["amount2"] = "0";
                    }
                    if (table.Rows[i]["amount3"].ToString().Trim() == "")
                    {
                        table.Rows[i]["amount3"] = "0";
                    }
                    if (table.Rows[i]["amount4"].ToString().Trim() == "")
                    {
                        table.Rows[i]["amount4"] = "0";
                    }
                    // The first two amounts are added and the last two subtracted. With amounts 3,
                    // 2, 1 and blank, the result is 3 + 2 - 1 - 0 = 4.
                    float balance = float.Parse(table.Rows[i]["amount1"].ToString()) + float.Parse(table.Rows[i]["amount2"].ToString()) - float.Parse(table.Rows[i]["amount3"].ToString()) - float.Parse(table.Rows[i]["amount4"].ToString());
                    table.Rows[i]["balance"] = balance.ToString();
                    table.Rows[i]["displayName"] = table.Rows[i]["name"].ToString() + " " + table.Rows[i]["code"].ToString();
                }
            }
            this.gridControl1.DataSource = table;
        }

        /// <summary>
        /// The default clause keeps only the person condition and the ordering. When both date
        /// boxes are non-blank after trimming, the inclusive thedate range is added.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string SearchCreate()
        {
            string strWhere = " where personid = '" + EscapeQuotes(GlobalHelper.UserUnitCode) + "' order by thedate desc";
            if (this.cmbTheType.Text.Trim() == "餐期")
            {
                if (this.dateBegin.Text.Trim() != "" && this.dateEnd.Text.Trim() != "")
                {
                    strWhere = " where personid = '" + EscapeQuotes(GlobalHelper.UserUnitCode) + "' and thedate >= '" + EscapeQuotes(this.dateBegin.Text.Trim().ToString()) + "' and thedate <= '" + EscapeQuotes(this.dateEnd.Text.Trim().ToString()) + "' order by thedate desc";
                }
            }
            else
            {
                if (this.dateBegin.Text.Trim() != "" && this.dateEnd.Text.Trim() != "")
                {
                    strWhere = " where personid = '" + EscapeQuotes(GlobalHelper.UserUnitCode) + "' and thedate >= '" + EscapeQuotes(this.dateBegin.Text.Trim().ToString()) + "' and thedate <= '" + EscapeQuotes(this.dateEnd.Text.Trim().ToString()) + "' order by thedate desc";
                }
            }
            return strWhere;
        }

        /// <summary>
        /// Acts only on clicks in checkGridColumn over a data row; negative handles are not data
        /// rows. The new state is the inverse of the clicked row's state and is written to every
        /// row with the same objectKey1, so the whole group flips together.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gridControl2_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.gridView2.FocusedColumn == this.checkGridColumn)
                {
                    if (this.gridView2.FocusedRowHandle >= 0)
                    {
                        int focusedRowHandle = this.gridView2.FocusedRowHandle;
                        // The focused handle is used directly as an index into the DataTable's
                        // Rows.
                        DataTable dataSource = this.gridControl2.DataSource as DataTable;
                        string str = dataSource.Rows[focusedRowHandle]["objectKey1"].ToString();
                        string str2 = dataSource.Rows[focusedRowHandle]["checked"].ToString();
                        foreach (DataRow row in dataSource.Rows)
                        {
                            if (row["objectKey1"].ToString() == str)
                            {
                                if (str2 == "true")
                                {
                                    row["checked"] = "false";
                                }
                                else
                                {
                                    row["checked"] = "true";
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                Fenroza.Core.Win.MessageHelper.Show(exception.Message);
            }
        }

        /// <summary>
        /// Acts only on clicks in selectGridColumn over a data row. Every row sharing the clicked
        /// row's thedate gets the inverse of that row's checked value, so a day is checked or
        /// cleared as a whole.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gridControl1_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.gridView1.FocusedColumn == this.selectGridColumn)
                {
                    if (this.gridView1.FocusedRowHandle >= 0)
                    {
                        int focusedRowHandle = this.gridView1.FocusedRowHandle;
                        DataTable dataSource = this.gridControl1.DataSource as DataTable;
                        string str = dataSource.Rows[focusedRowHandle]["thedate"].ToString();
                        string str2 = dataSource.Rows[focusedRowHandle]["checked"].ToString();
                        foreach (DataRow row in dataSource.Rows)
                        {
                            if (row["thedate"].ToString() == str)
                            {
                                if (str2 == "true")
                                {
                                    row["checked"] = "false";
                                }
                                else
                                {
                                    row["checked"] = "true";
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                Fenroza.Core.Win.MessageHelper.Show(exception.Message);
            }
        }

        /// <summary>
        /// When the two rows' thedate values differ, the event is marked handled, which takes that
        /// pair's merge decision away from the grid's own value comparison. Rows with equal dates
        /// are left to the grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gridView1_CellMerge(object sender, CellMergeEventArgs e)
        {
            try
            {
                int rowHandle = e.RowHandle1;
                int num2 = e.RowHandle2;
                DataTable dataSource = this.gridControl1.DataSource as DataTable;
                if (dataSource.Rows[rowHandle]["thedate"].ToString() != dataSource.Rows[num2]["thedate"].ToString())
                {
                    e.Handled = true;
                }
            }
            catch (Exception exception)
            {
                Fenroza.Core.Win.MessageHelper.Show(exception.Message);
            }
        }

        /// <summary>
        /// Same rule as gridView1_CellMerge, but it compares objectKey1, the key that
        /// gridControl2_Click groups by.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gridView2_CellMerge(object sender, CellMergeEventArgs e)
        {
            try
            {
                int rowHandle = e.RowHandle1;
                int num2 = e.RowHandle2;
                DataTable dataSource = this.gridControl2.DataSource as DataTable;
                if (dataSource.Rows[rowHandle]["objectKey1"].ToString() != dataSource.Rows[num2]["objectKey1"].ToString())
                {
                    e.Handled = true;
                }
            }
            catch (Exception exception)
            {
                Fenroza.Core.Win.MessageHelper.Show(exception.Message);
            }
        }

        /// <summary>
        /// Toggles every gridControl2 row that shares the focused row's objectKey, using the
        /// focused row's current checked value to choose the new state. No column or handle test is
        /// made here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void repositoryItemCheckEdit1_Click(object sender, EventArgs e)
        {
            try
            {
                int focusedRowHandle = this.gridView2.FocusedRowHandle;
                DataTable dataSource = this.gridControl2.DataSource as DataTable;
                if (dataSource.Rows[focusedRowHandle]["checked"].ToString() == "true")
                {
                    string str = dataSource.Rows[focusedRowHandle]["objectKey"].ToString();
                    foreach (DataRow row in dataSource.Rows)
                    {
                        if (row["objectKey"].ToString() == str)
                        {
                            row["checked"] = "false";
                        }
                    }
                }
                else
                {
                    string str = dataSource.Rows[focusedRowHandle]["objectKey"].ToString();
                    foreach (DataRow row in dataSource.Rows)
                    {
                        if (row["objectKey"].ToString() == str)
                        {
                            row["checked"] = "true";
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                Fenroza.Core.Win.MessageHelper.Show(exception.Message);
            }
        }

        /// <summary>
        /// Toggles every gridControl1 row that shares the focused row's thedate, based on the
        /// focused row's current checked value. The focused handle again indexes the table's Rows
        /// directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void repositoryItemCheckEdit2_Enter(object sender, EventArgs e)
        {
            try
            {
                int focusedRowHandle = this.gridView1.FocusedRowHandle;
                DataTable dataSource = this.gridControl1.DataSource as DataTable;
                if (dataSource.Rows[focusedRowHandle]["checked"].ToString() == "true")
                {
                    string str = dataSource.Rows[focusedRowHandle]["thedate"].ToString();
                    foreach (DataRow row in dataSource.Rows)
                    {
                        if (row["thedate"].ToString() == str)
                        {
                            row["checked"] = "false";
                        }
                    }
                }
                else
                {
                    string str = dataSource.Rows[focusedRowHandle]["thedate"].ToString();
                    foreach (DataRow row in dataSource.Rows)
                    {
                        if (row["thedate"].ToString() == str)
                        {
                            row["checked"] = "true";
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                Fenroza.Core.Win.MessageHelper.Show(exception.Message);
            }
        }

        /// <summary>
        /// Doubles each single quote so a value stays inside a quoted literal in the filter
        /// strings, so a'b becomes a''b. A null value gives an empty string.
        /// </summary>
        private static string EscapeQuotes(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
    }
}
