/*
 * Checks the meal-history screen 00208 and its two reports, and NutriMonitor and XtraSurvey
 * directly. OpenHistory opens the screen with a date range and searches; Tick focuses row 0 and a
 * selection column and then calls the click handler; TickBoth ticks the first day and the first
 * food group. Report finds an open report window by caption, returns its text and closes it. The
 * monitor tests build their own tables, and the report tests check computed values such as shares,
 * means and counts per day in the printed tab-separated text.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Fenroza.Community;
using Fenroza.Community.Win;
using Fenroza.Core.Win;
using Xunit;
using ZD.COM.NutriStar;

namespace Fenroza.Tests
{
    /// <summary>
    /// Community nutrition (005): the meal-history analysis (饮食记录分析) and its two reports, from the
    /// seeded history of the admin's unit (2026-12-01 and 2026-12-02).
    /// </summary>
    public class CommunityHistoryTests : ScreenTest
    {
        [Fact]
        public void History_LoadedAndSearchedWithBalanceAndGrade()
        {
            // One day, 2026-12-02, gives three foods and three food groups.
            CtrlBase screen = OpenHistory("2026-12-02", "2026-12-02");
            GridView foods = Get<GridView>(screen, "gridView1");
            GridView groups = Get<GridView>(screen, "gridView2");
            Assert.Equal(new[] { "大米", "番茄", "鸡蛋" }, Column(Table(screen, "gridControl1"), "objectKey"));
            // balance and grade come from the stored records of that day.
            Assert.Equal(new[] { "170", "150", "50" }, Column(Table(screen, "gridControl1"), "balance"));
            Assert.Equal(new[] { "谷薯类", "蔬菜类", "蛋类" }, Column(Table(screen, "gridControl2"), "objectKey1"));
            Assert.Equal(new[] { "80", "70", "85" }, Column(Table(screen, "gridControl2"), "grade"));

            Type(screen, "dateBegin", "2026-12-01");
            Call(screen, "cmdSearch_Click");
            // Widening the range to 2026-12-01 gives nine rows in each grid.
            Assert.Equal(9, foods.RowCount);
            Assert.Equal(9, groups.RowCount);
            // The later day comes first.
            Assert.Equal("2026-12-02", Table(screen, "gridControl1").Rows[0]["thedate"]);
        }

        [Fact]
        public void History_SearchedWithoutDatesShowsOnlyTheUsersOwn()
        {
            // This record belongs to another person, 00999, and is dated 2026-12-03.
            GlobalHelper.ExecuteSQL("INSERT INTO foodcg_master (CG_CODE, objectValue, personid, thedate, evaluate, mealcode) VALUES ('1099', 'CG1099', '00999', '2026-12-03', '早餐', '11')");
            GlobalHelper.ExecuteSQL("INSERT INTO foodcg_detail (CG_CODE, FOOD_CODE, MorBeg, MorEnd, NoonBeg, NoonEnd, SupBeg, DinBeg) VALUES ('1099', '04001', 100, 0, 0, 0, 0, 0)");
            CtrlBase screen = OpenHistory("", "2026-12-02");
            // The distinct persons of the result are just 00101, so the other person's record does
            // not appear.
            Assert.Equal(new[] { "00101" }, Column(Table(screen, "gridControl1").DefaultView.ToTable(true, "personid"), "personid"));
        }

        [Fact]
        public void BalanceReport_FromTheTickedDayAndFoodGroup()
        {
            CtrlBase screen = OpenHistory("2026-12-01", "2026-12-02");
            TickBoth(screen);
            Call(screen, "cmdEquation_Click");

            string printed = Report("饮食记录分析报告");
            Assert.Contains("时间：餐期(2026-12-01至2026-12-02)", printed);
            // The per-day figure is kinds over days: 1 kind over 2 days is 0.5, below the standard
            // of 3, so 不足.
            Assert.Contains("谷类、薯类、杂豆类\t1\t2\t0.5\t3\t不足", printed);
            // The total line gives 3 kinds over 2 days, 1.5 a day, against 12.
            Assert.Contains("合计\t3\t2\t1.5\t12\t不足", printed);
            Assert.Empty(Messages);
        }

        [Fact]
        public void AdviceReport_FromTheTickedDayAndFoodGroup()
        {
            CtrlBase screen = OpenHistory("2026-12-01", "2026-12-02");
            TickBoth(screen);
            Call(screen, "cmdAnaly_Click");

            string printed = Report("摄入平衡建议");
            Assert.Contains("餐期(2026-12-01至2026-12-02)", printed);
            // CG1003 is a lunch of plan 102 at 0.6: protein of rice, cabbage (87% edible) and pork, each 100 g times 0.05.
            Assert.Contains("蛋白质\tg$\t65.7$\t65$\t101.1\t蛋白质摄入正常", printed);
            // The percentage is intake over the reference: 187.5 / 800 = 23.4%, and for protein
            // 65.7 / 65 = 101.1%.
            Assert.Contains("钙\tmg$\t187.5$\t800$\t23.4\t钙摄入不足", printed);
            // Carbohydrate gives 59.9% of energy against a range of 50-65.
            Assert.Contains("碳水化合物\t67.5g\t59.9\t50-65", printed);
            Assert.Contains("动物性类\t3.4g\t62.6%", printed);
            Assert.Contains("评价\t摄入动物性食物过多", printed);
            Assert.Empty(Messages);
        }

        [Fact]
        public void Reports_WithNothingTickedSayWhatIsMissing()
        {
            CtrlBase screen = OpenHistory("2026-12-01", "2026-12-02");
            Call(screen, "cmdEquation_Click");
            Call(screen, "cmdAnaly_Click");
            Tick(screen, "gridView1", "selectGridColumn", "gridControl1_Click");
            Call(screen, "cmdEquation_Click");
            Call(screen, "cmdAnaly_Click");
            // The messages follow the call order: with nothing ticked, the balance report and then
            // the advice report; with only a day ticked, the balance report and then the advice
            // report again.
            Assert.Equal(new[] { "请选择建议的平衡膳食！", "无食物可供食物组平衡！", "请选择要分析的饭菜历史记录！", "无营养素可供平衡！" }, Messages);
        }

        [Fact]
        public void Ticking_ADayOrAGroupAgainUnticksIt()
        {
            CtrlBase screen = OpenHistory("2026-12-01", "2026-12-02");
            TickBoth(screen);
            // Ticking a day ticks all rows of that day, here the first three, the foods of
            // 2026-12-02.
            Assert.Equal(new[] { "true", "true", "true", "false", "false", "false", "false", "false", "false" }, Column(Table(screen, "gridControl1"), "checked"));
            // Ticking a food group ticks its row of every record, rows 0, 3 and 6.
            Assert.Equal(new[] { "true", "false", "false", "true", "false", "false", "true", "false", "false" }, Column(Table(screen, "gridControl2"), "checked"));
            // Ticking the same cells again clears every tick.
            TickBoth(screen);
            Assert.DoesNotContain("true", Column(Table(screen, "gridControl1"), "checked"));
            Assert.DoesNotContain("true", Column(Table(screen, "gridControl2"), "checked"));
        }

        [Fact]
        public void Monitor_GradeIsTheMeanAndVarietyIsCountedPerDay()
        {
            NutriMonitor monitor = new NutriMonitor();
            // The grade is the mean: 495 / 6 = 82.5.
            Assert.Equal(82.5f, monitor.GetStandardGrade(new[] { 80, 85, 90, 75, 80, 85 }));

            DataTable foods = new DataTable();
            foods.Columns.Add("objectKey1");
            foods.Columns.Add("objectKey");
            foods.Rows.Add("大米", "01");
            foods.Rows.Add("小麦粉", "01");
            foods.Rows.Add("大米", "01");
            foods.Rows.Add("鸡蛋", "11");
            foods.Rows.Add("番茄", "04");
            DataTable records = new DataTable();
            records.Columns.Add("thedate");
            records.Rows.Add("2026-12-01");
            records.Rows.Add("2026-12-01");
            // kinds counts distinct foods per group, so the repeated 大米 counts once: 2, 1, 1, 0,
            // and 4 in the last row.
            DataTable result = monitor.GetAnalyResult(foods, records);
            Assert.Equal(new[] { "2", "1", "1", "0", "4" }, Column(result, "kinds"));
            // Both records fall on 2026-12-01, which counts as one day.
            Assert.Equal(new[] { "1", "1", "1", "1", "1" }, Column(result, "days"));
            Assert.Equal(new[] { "不足", "不足", "不足", "不足", "不足" }, Column(result, "evaluate"));

            records.Rows[1]["thedate"] = "2026-12-02";
            // With two days, perday is kinds divided by 2: 2 gives 1, 1 gives 0.5, 4 gives 2.
            Assert.Equal(new[] { "1", "0.5", "0.5", "0", "2" }, Column(monitor.GetAnalyResult(foods, records), "perday"));
        }

        [Fact]
        public void Survey_EnergySharesOfOneFood()
        {
            GlobalHelper.ExecuteSQL("INSERT INTO foodcg_master (CG_CODE, objectValue, personid, thedate, evaluate, mealcode) VALUES ('1009', 'CG1009', '00101', '2026-12-03', '早餐', '11')");
            GlobalHelper.ExecuteSQL("INSERT INTO foodcg_detail (CG_CODE, FOOD_CODE, MorBeg, MorEnd, NoonBeg, NoonEnd, SupBeg, DinBeg) VALUES ('1009', '04001', 100, 0, 0, 0, 0, 0)");
            XtraSurvey survey = new XtraSurvey
            {
                dtfoodcg = CommunityHelperXGF.GetFoodcgMaster("objectValue = 'CG1009'"),
                dtgcdc = CommunityHelperXGF.GetGcdcMaster("objectValue = 'GC2001'"),
                dateCG = "餐期"
            };
            // ThisLoad has to run after the tables are set and before printing.
            survey.ThisLoad();
            string printed = Print(survey);
            // 大白菜 (water 94.6, protein 1.5, fat 0.1, carbohydrate 3.2), 100 g, over the grades of GC2001 (80 + 90 + 80):
            // each times 94.6 * 100 * 0.05 / 250, then 4, 9 and 4 kcal a gram, rounded: 11.4, 1.7, 24.2 of 37.3.
            Assert.Contains("蛋白质\t11.4g\t30.6", printed);
            Assert.Contains("脂肪\t1.7g\t4.6", printed);
            Assert.Contains("碳水化合物\t24.2g\t64.9", printed);
            Assert.Contains("谷薯类\t100", printed);
        }

        /// <summary>
        /// An empty string leaves that date unset.
        /// </summary>
        private CtrlBase OpenHistory(string from, string to)
        {
            CtrlBase screen = Open<CtrlBase>("00208");
            Type(screen, "dateBegin", from);
            Type(screen, "dateEnd", to);
            Call(screen, "cmdSearch_Click");
            return screen;
        }

        private static DataTable Table(CtrlBase screen, string grid)
        {
            return (DataTable)Get<GridControl>(screen, grid).DataSource;
        }

        /// <summary>Clicks the selection column of the first row, as a click on the grid does.</summary>
        private static void Tick(CtrlBase screen, string view, string column, string handler)
        {
            GridView grid = Get<GridView>(screen, view);
            grid.FocusedRowHandle = 0;
            grid.FocusedColumn = Get<GridColumn>(screen, column);
            // The handler reads the focused row and column, so both are set first.
            Call(screen, handler);
        }

        /// <summary>Ticks the first day of the meals (2026-12-02) and the first food group (谷薯类).</summary>
        private static void TickBoth(CtrlBase screen)
        {
            Tick(screen, "gridView1", "selectGridColumn", "gridControl1_Click");
            Tick(screen, "gridView2", "checkGridColumn", "gridControl2_Click");
        }

        /// <summary>The text of the report window with this caption, which the screen shows; the window is closed.</summary>
        private static string Report(string caption)
        {
            foreach (Form form in Application.OpenForms)
            {
                // Report windows of other captions are passed over.
                if (!(form is RibbonFormReport) || form.Text != caption) continue;
                string text = form.Controls["Report"].Text;
                // Closing the window means a later lookup by the same caption cannot find this one
                // again.
                form.Close();
                return text;
            }
            // No matching open window makes the test fail with the caption named.
            throw new Xunit.Sdk.XunitException("no report " + caption);
        }
    }
}
