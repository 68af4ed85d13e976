/*
 * Exercises the statistics screen CtrlQueryDetail, opened by menu code "00212", through the
 * ScreenTest helpers: fields are typed or selected, handlers run through Call or Click, and
 * results are read back from the DataTable behind each grid, from the one report window shown,
 * from an exported .xls file read with NPOI, and from the Messages list of texts the screen
 * reported. The nutrition tests set the statistic dates first through OpenStatistics. The purchase
 * tests use their own date pickers and a radio group that switches between detail and summary. The
 * diet evaluation checks a person's meals and the report built from them. Report empties Dialogs
 * after each read, so the next print has to open exactly one new window.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fenroza.Community.Win;
using Fenroza.Core.Win;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Fenroza.Tests
{
    /// <summary>
    /// Community nutrition (005): statistics (统计查询, CtrlQueryDetail), from the menu: the nutrition statistics by
    /// category, period and dates with their prints and export, a shop's week menu, and the purchase statistics.
    /// </summary>
    public class CommunityStatisticsTests : ScreenTest
    {
        private CtrlQueryDetail OpenStatistics(string from, string to)
        {
            // The screen is reached by its menu code, not by its class alone, so a change to that
            // code breaks every test here.
            CtrlQueryDetail screen = Open<CtrlQueryDetail>("00212");
            Type(screen, "dteStatisticFrom", from);
            Type(screen, "dteStatisticTo", to);
            return screen;
        }

        private static DataTable Shown(object screen, string grid)
        {
            // The cast assumes the grid is bound straight to a DataTable; any other binding throws
            // InvalidCastException here.
            return (DataTable)Get<GridControl>(screen, grid).DataSource;
        }

        private static string[] Row(DataTable dt, int row)
        {
            // Each cell is compared as its Convert.ToString text, so a number such as 80 must
            // match "80" and a DBNull cell reads as an empty string.
            return Array.ConvertAll(dt.Rows[row].ItemArray, Convert.ToString);
        }

        /// <summary>The text of the one report window that the screen showed.</summary>
        private string Report(string caption)
        {
            // Assert.Single fails when no report window or more than one was opened. Clearing
            // Dialogs afterwards lets the next call check only the window opened by the next
            // print.
            RibbonFormReport report = Assert.IsType<RibbonFormReport>(Assert.Single(Dialogs));
            Assert.Equal(caption, report.Text);
            Dialogs.Clear();
            return report.Controls["Report"].Text;
        }

        [Fact]
        public void Micronutrients_IntakePerHeadAgainstTheRniByMonthPrintedAndExported()
        {
            CtrlQueryDetail screen = OpenStatistics("2026-11-01", "2026-12-31");
            // Category index 0 is the default, so the first query needs no category choice.
            Assert.Equal("微量营养素摄入量类", Get<ComboBoxEdit>(screen, "cboCategory").Text);
            Call(screen, "OnBtnQueryClick");
            // 钙 of the crowd A22 (RNI 800 mg): 640 mg in November, 720 in December
            DataTable calcium = Shown(screen, "gridMicronutrient");
            // The last column is intake against the RNI as a percentage: 640 / 800 = 80, and in
            // the next row 720 / 800 = 90.
            Assert.Equal(new[] { "2026-11", "1", "640", "800", "80" }, Row(calcium, 0));
            Assert.Equal(new[] { "2026-12", "1", "720", "800", "90" }, Row(calcium, 1));

            Click(screen, "btnPrintStatistic");
            string printed = Report("微量营养素摄入量统计");
            Assert.Contains("钙 统计日期：2026-11-01 至 2026-12-31", printed);
            Assert.Contains("统计方式：按月", printed);
            Assert.Contains("2026-12\t1\t720\t800\t90", printed);

            // FileToChoose supplies the path to the save prompt. The queued No answers the "打开文件?"
            // question, so the file is not opened. FileToChoose is reset at once so later prompts
            // get no path.
            FileToChoose = Path.Combine(Folder, "钙.xls");
            Answers.Enqueue(DialogResult.No);
            Click(screen, "btnExport");
            FileToChoose = null;
            HSSFWorkbook book;
            using (FileStream file = File.OpenRead(Path.Combine(Folder, "钙.xls")))
                book = new HSSFWorkbook(file);
            // Sheet row 0 holds the title, row 1 the column headers and row 2 the first data row.
            // Cell 4 is the 80 percent, stored as text.
            Assert.Equal("营养摄入统计(钙个人,2026-11-01-2026-12-31", book.GetSheetAt(0).GetRow(0).GetCell(0).StringCellValue);
            Assert.Equal("期间", book.GetSheetAt(0).GetRow(1).GetCell(0).StringCellValue);
            Assert.Equal("80", book.GetSheetAt(0).GetRow(2).GetCell(4).StringCellValue);
            Assert.Equal(new[] { "打开文件?" }, Messages);
        }

        [Fact]
        public void DietStructureAndSurveyors_CountedByPeriodAndPrinted()
        {
            CtrlQueryDetail screen = OpenStatistics("2026-11-01", "2026-12-02");
            // Changing the category fills gridDietStructure and picks the first sub-item without a
            // query call.
            Get<ComboBoxEdit>(screen, "cboCategory").SelectedIndex = 1;
            Assert.Equal("合理", Get<ComboBoxEdit>(screen, "cboSubItem").Text);
            // The count columns give 1 for November and 2 for December within 2026-11-01 to
            // 2026-12-02.
            Assert.Equal(new[] { new[] { "2026-11", "合理", "1", "1" }, new[] { "2026-12", "合理", "2", "2" } },
                new[] { Row(Shown(screen, "gridDietStructure"), 0), Row(Shown(screen, "gridDietStructure"), 1) });
            Type(screen, "cboSubItem", "一般");
            Get<ComboBoxEdit>(screen, "cboPeriod").SelectedIndex = 1;   // 按日
            // Changing the sub-item and the period regroups the data by day, leaving one 一般 row on
            // 2026-11-25.
            Assert.Equal(new[] { "2026-11-25", "一般", "1", "1" }, Row(Shown(screen, "gridDietStructure"), 0));
            Click(screen, "btnPrintStatistic");
            string printed = Report("膳食结构统计");
            Assert.Contains("一般 统计日期：2026-11-01 至 2026-12-02", printed);
            Assert.Contains("2026-11-25\t一般\t1\t1", printed);

            Get<ComboBoxEdit>(screen, "cboCategory").SelectedIndex = 3;
            Get<ComboBoxEdit>(screen, "cboPeriod").SelectedIndex = 0;
            // Category index 3 is the surveyor count; 1 - 1 selects row 0.
            Assert.Equal(new[] { "2026-11", "2", "2" }, Row(Shown(screen, "gridSurveyor"), 1 - 1));
            Type(screen, "cboSubItem", "数据录入员统计");
            Call(screen, "OnBtnQueryClick");
            DataTable clerks = Shown(screen, "gridSurveyor");
            // The rows are ordered by period, then by clerk, so "0000" comes before "admin" in
            // December.
            Assert.Equal(new[] { "2026-11", "admin", "2" }, Row(clerks, 0));
            Assert.Equal(new[] { "2026-12", "0000", "1" }, Row(clerks, 1));
            Assert.Equal(new[] { "2026-12", "admin", "1" }, Row(clerks, 2));
            Click(screen, "btnPrintStatistic");
            Assert.Contains("2026-12\t0000\t1", Report("调查人员统计"));

            // 没有日期则不统计
            Type(screen, "dteStatisticFrom", "");
            Call(screen, "OnBtnQueryClick");
            // Only this message is expected, so none of the earlier steps may report anything.
            Assert.Equal(new[] { "请选择起止日期！" }, Messages);
        }

        [Fact]
        public void WeekMenu_OfAShopForARangeOrAWeekPrinted()
        {
            CtrlQueryDetail screen = OpenStatistics("2026-12-01", "2026-12-31");
            Get<ComboBoxEdit>(screen, "cboCategory").SelectedIndex = 2;
            Assert.True(Get<Control>(screen, "pnlWeekMenu").Visible);
            // These three calls each stop at a different check, in the order the messages are
            // asserted: no shop code, then neither week nor date chosen, then by-date with no
            // dates.
            Call(screen, "btnWeekMenuOk_Click");
            Type(screen, "txtShopCode", "MD01");
            Call(screen, "btnWeekMenuOk_Click");
            Get<CheckEdit>(screen, "chkByDate").Checked = true;
            Call(screen, "btnWeekMenuOk_Click");
            Assert.Equal(new[] { "请输入门店编号！", "请选择按周或选择日期！", "请选择起止日期！" }, Messages);

            Type(screen, "dteWeekMenuFrom", "2026-12-07");
            Type(screen, "dteWeekMenuTo", "2026-12-13");
            Call(screen, "btnWeekMenuOk_Click");
            GridView menu = Get<GridView>(screen, "gridViewWM");
            Assert.Equal(new[] { "早餐", "午餐", "午餐" }, Column(menu, "detail_mc"));
            Assert.Equal(new[] { "小麦粉", "大米", "大白菜" }, Column(menu, "spmc"));
            // The shop typed as MD01 is stored as 00101, the unit code the purchase data uses.
            Assert.Equal("00101", Get<string>(screen, "shopCode"));
            Click(screen, "btnPrintStatistic");
            string printed = Report("门店周菜谱");
            // The expected text is built with ToShortDateString, because the printed dates follow
            // the current culture.
            Assert.Contains("周菜谱：" + new DateTime(2026, 12, 7).ToShortDateString() + " 至 " + new DateTime(2026, 12, 13).ToShortDateString(), printed);
            Assert.Contains("学生", printed);

            // 本周：星期一至星期日
            Get<CheckEdit>(screen, "chkByWeek").Checked = true;
            // Checking by-week clears by-date; the two choices exclude each other.
            Assert.False(Get<CheckEdit>(screen, "chkByDate").Checked);
            Call(screen, "btnWeekMenuOk_Click");
            // The week range is written to the Tag of the statistic date pickers. For example, on
            // a Thursday, Monday is 3 days back and the end date is Monday + 6, the Sunday.
            DateTime monday = DateTime.Parse(Get<Control>(screen, "dteStatisticFrom").Tag.ToString());
            Assert.Equal(DayOfWeek.Monday, monday.DayOfWeek);
            Assert.InRange((DateTime.Today - monday).TotalDays, 0, 6);
            Assert.Equal(monday.AddDays(6), DateTime.Parse(Get<Control>(screen, "dteStatisticTo").Tag.ToString()));
        }

        [Fact]
        public void Purchases_InDetailAndSummaryOfTheUnitInTheRange()
        {
            // Purchase queries read DtpQueryBeginDate and DtpQueryEndDate, not the statistic
            // dates, so OpenStatistics is not used.
            CtrlQueryDetail screen = Open<CtrlQueryDetail>("00212");
            Type(screen, "DtpQueryBeginDate", "2026-12-01");
            Type(screen, "DtpQueryEndDate", "2026-12-01");
            Call(screen, "btnSelectConfirm_Click");
            DataTable detail = Shown(screen, "gridFoodcgSum");
            DataRow[] grains = detail.Select("AD_FOODCATEGORY='谷类'");
            // DataTable.Select keeps table order, so the detail must list 小麦粉 before 大米.
            Assert.Equal(new[] { "小麦粉", "大米" }, Array.ConvertAll(grains, row => row["FoodCG"].ToString()));
            Assert.Equal(new[] { "120", "220" }, Array.ConvertAll(grains, row => row["FoodQty"].ToString()));
            Assert.Equal("CG1001_早餐", detail.Select("FoodCG='小麦粉'")[0]["ItemChName"]);
            Assert.Equal("2026年12月01日", detail.Select("FoodCG='小麦粉'")[0]["BasicDate"]);

            Type(screen, "DtpQueryEndDate", "2026-12-02");
            // rgQueryProp index 1 gives one summed row per food category; index 0 gives detail
            // rows.
            Get<RadioGroup>(screen, "rgQueryProp").SelectedIndex = 1;
            Call(screen, "btnSelectConfirm_Click");
            DataTable sum = Shown(screen, "gridFoodcgSum");
            // The asserted order is ascending by the character codes of the category names.
            Assert.Equal(new[] { "乳类", "畜肉类", "蔬菜类", "蛋类", "谷类" }, Column(sum, "AD_FOODCATEGORY"));
            // For grains, 12-01 alone gave 120 + 220 = 340 in the detail, so the two-day total of
            // 510 leaves 170 for 12-02.
            Assert.Equal(new[] { "250", "80", "330", "110", "510" }, Column(sum, "FoodQty"));
            Assert.Equal(new[] { "2026-12-01", "2026-12-02" }, new[] { sum.Rows[4]["起始日期"].ToString(), sum.Rows[4]["结束日期"].ToString() });

            // 支出情况：食物组的六项评分，汇总为各组之和
            Get<ComboBoxEdit>(screen, "cboStatisticObject").SelectedIndex = 1;
            Call(screen, "btnSelectConfirm_Click");
            DataTable expense = Shown(screen, "gridGcdcSum");
            Assert.Equal("240", expense.Select("AD_FOODCATEGORY='谷薯类'")[0]["BasicKC"].ToString());
            Get<RadioGroup>(screen, "rgQueryProp").SelectedIndex = 0;
            Call(screen, "btnSelectConfirm_Click");
            Assert.Equal("GC2001#早餐", Shown(screen, "gridGcdcSum").Rows[0]["ItemChName"]);

            // 每日采购信息：每日膳食记录录入的一餐
            DataTable foods = Row("DailyCGDetail", "父GUID", "D1", "GUID", "D1-1", "序号", 1, "食物名称", "大米", "食物代码", "01001", "食重", 300);
            Add(foods, "父GUID", "D1", "GUID", "D1-2", "序号", 2, "食物名称", "大白菜", "食物代码", "04001", "食重", 200);
            // A result starting with "1" is taken as a successful save.
            Assert.StartsWith("1", Fenroza.Community.CommunityHelper.SaveDailyCG(Row("DailyCG", "GUID", "D1", "食谱时间", "2026-12-03",
                "用餐时间", "2026-12-03", "UnitCode", "00101"), foods));
            Get<ComboBoxEdit>(screen, "cboStatisticObject").SelectedIndex = 3;
            // The end date is moved past 2026-12-03 so that the daily record just saved falls
            // inside the range.
            Type(screen, "DtpQueryEndDate", "2026-12-05");
            Call(screen, "btnSelectConfirm_Click");
            Assert.Equal(new[] { "大米", "大白菜" }, Column(Shown(screen, "gridDailycg"), "FoodCG"));
            Get<RadioGroup>(screen, "rgQueryProp").SelectedIndex = 1;
            Call(screen, "btnSelectConfirm_Click");
            // The summary groups the two saved foods by category, giving rice 300 g under 谷类 and
            // cabbage 200 g under 蔬菜类.
            Assert.Equal(new[] { "蔬菜类:200", "谷类:300" }, Array.ConvertAll(Shown(screen, "gridDailycg").Select(), row => row["AD_FOODCATEGORY"] + ":" + row["FoodQty"]));

            // 供应商：制单及报送单位
            Get<ComboBoxEdit>(screen, "cboStatisticObject").SelectedIndex = 2;
            Call(screen, "btnSelectConfirm_Click");
            // The supplier choice fills cboSupplierUnit with unit names instead of a grid.
            Assert.Contains("营养科配送中心", Get<ComboBoxEdit>(screen, "cboSupplierUnit").Properties.Items);
            Assert.Empty(Messages);
        }

        [Fact]
        public void Purchases_SummaryOfARangeWithoutPurchasesShowsNoRows()
        {
            CtrlQueryDetail screen = Open<CtrlQueryDetail>("00212");
            Get<RadioGroup>(screen, "rgQueryProp").SelectedIndex = 1;
            Type(screen, "DtpQueryBeginDate", "2026-12-01");
            Type(screen, "DtpQueryEndDate", "2026-12-02");
            Call(screen, "btnSelectConfirm_Click");
            // Five rows, one per category of the December purchases.
            Assert.Equal(5, Shown(screen, "gridFoodcgSum").Rows.Count);
            Type(screen, "DtpQueryBeginDate", "2030-01-01");
            Type(screen, "DtpQueryEndDate", "2030-01-02");
            Call(screen, "btnSelectConfirm_Click");
            // A range without purchases gives an empty table and no message, as the final Messages
            // check requires.
            Assert.Equal(0, Shown(screen, "gridFoodcgSum").Rows.Count);

            Get<ComboBoxEdit>(screen, "cboStatisticObject").SelectedIndex = 1;
            Type(screen, "DtpQueryBeginDate", "2026-12-01");
            Call(screen, "btnSelectConfirm_Click");
            // The end date is still 2030-01-02 here, so the range starts in December and does find
            // expense rows.
            Assert.NotEqual(0, Shown(screen, "gridGcdcSum").Rows.Count);
            Type(screen, "DtpQueryBeginDate", "2030-01-01");
            Call(screen, "btnSelectConfirm_Click");
            Assert.Equal(0, Shown(screen, "gridGcdcSum").Rows.Count);
            Assert.Empty(Messages);
        }

        [Fact]
        public void Purchases_TakeInTheSavedPurchaseBills()
        {
            // 食物采购单保存的一张采购单：大米早、午领取 100、50 克，晚剩余 10 克
            Assert.StartsWith("1", Fenroza.Community.CommunityHelperXGF.SaveMasterDetail(Row("foodcg_master", "sysid", "B1", "orgsysid", "00101",
                "orgname", "营养科", "thedate", "2026-12-02"), Row("foodcg_detail", "pid", "B1", "sysid", "01001", "food", "大米",
                "MorBeg", 100, "NoonBeg", 50, "SupBeg", 10, "DinBeg", 0)));
            CtrlQueryDetail screen = Open<CtrlQueryDetail>("00212");
            Type(screen, "DtpQueryBeginDate", "2026-12-02");
            Type(screen, "DtpQueryEndDate", "2026-12-02");
            Call(screen, "btnSelectConfirm_Click");
            // Only one row has food code 01001 with 140, which equals 100 + 50 − 10 with DinBeg 0.
            DataRow bill = Assert.Single(Shown(screen, "gridFoodcgSum").Select("GOC_Name='01001' AND FoodQty=140"));
            Assert.Equal("谷类", bill["AD_FOODCATEGORY"]);
        }

        [Fact]
        public void DietEvaluation_OfAPersonsMealsInTheRange()
        {
            CtrlQueryDetail screen = Open<CtrlQueryDetail>("00212");
            Call(screen, "btnFoodQuery_Click");
            ComboBoxEdit person = Get<ComboBoxEdit>(screen, "cboPerson");
            person.SelectedIndex = person.Properties.Items.IndexOf("营养科食堂");
            // The first call had no person, and this one has no dates, which gives the two
            // messages in that order.
            Call(screen, "btnFoodQuery_Click");
            Assert.Equal(new[] { "请选择人员！", "请选择起止日期！" }, Messages);
            Type(screen, "dateFrom", "2026-12-01");
            Type(screen, "dateTo", "2026-12-02");
            Call(screen, "btnFoodQuery_Click");
            // Nine meal rows for the canteen over the two days.
            Assert.Equal(9, Shown(screen, "gridFood").Rows.Count);
            Call(screen, "btnDietEvaluate_Click");
            string printed = Report("合理膳食评价");
            Assert.Contains("评价对象：营养科食堂  日期：2026-12-01 至 2026-12-02", printed);
            // 食用量按人员的能量（2000 千卡）每500千卡折算：谷类 510 克，合计 1280 克
            Assert.Contains("谷类、薯类、杂豆类\t2040", printed);
            Assert.Contains("合计\t5120", printed);

            // 日期内没有饭菜记录
            Type(screen, "dateFrom", "2026-11-01");
            Type(screen, "dateTo", "2026-11-02");
            Call(screen, "btnFoodQuery_Click");
            // With no meals in the range, evaluation stops at a message and opens no report
            // window.
            Call(screen, "btnDietEvaluate_Click");
            Assert.Equal("该人员在所选日期内没有饭菜记录！", Messages[Messages.Count - 1]);
            Assert.Empty(Dialogs);
        }
    }
}
