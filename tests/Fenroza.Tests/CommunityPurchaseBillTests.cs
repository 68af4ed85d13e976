/*
 * Drives the food purchase bill screen through its event handlers by name. It checks the grid's
 * DataTable, the master and detail rows read back through CommunityHelperXGF, and the messages
 * shown. Each test opens the screen with OpenBill and starts a bill for the week 2026-12-07 to
 * 2026-12-13 with NewBill. Foods are then added by search with AddFood, or imported from a week
 * menu, from daily records or from a workbook written by Workbook. Answers are queued before the
 * call that asks a question, and FileToChoose is set before the call that opens a file dialog, so
 * the order of those lines matters. Stored rows are found by the unit code 00101 and by the
 * master's sysid.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fenroza.Community;
using Fenroza.Core.Win;
using Fenroza.Data;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Fenroza.Tests
{
    /// <summary>
    /// Community nutrition (005): the food purchase bill (食物采购单, FoodBuyDub), from the menu.
    /// </summary>
    public class CommunityPurchaseBillTests : ScreenTest
    {
        /// <summary>
        /// Full round trip: the bill is saved, cleared, found again by its period, reopened and
        /// deleted. The search "米" adds 大米 (01001) and "04001" adds 大白菜, so the details come back
        /// in that order.
        /// </summary>
        [Fact]
        public void Bill_TwoFoodsSavedFoundAgainOpenedAndDeleted()
        {
            CtrlBase screen = OpenBill();
            NewBill(screen, "2026-12-10", "2026-12-07", "2026-12-13");
            AddFood(screen, "米", 100, 50, 10, 0);
            AddFood(screen, "04001", 200, 0, 0, 0);
            // The test never types orgname or creator, so the screen fills them in on save as 营养科
            // and admin.
            Call(screen, "SimbtnSave_Click");
            DataRow bill = Assert.Single(CommunityHelperXGF.GetFoodcgMaster("WHERE orgsysid='00101'").Select());
            Assert.Equal(new object[] { "2026-12-10", "2026-12-07", "2026-12-13", "营养科", "admin" },
                new[] { bill["thedate"], bill["startdate"], bill["enddate"], bill["orgname"], bill["creator"] });
            Assert.Equal(new[] { "大米", "大白菜" }, Column(CommunityHelperXGF.GetFoodcgDetail("WHERE pid='" + bill["sysid"] + "'"), "food"));

            // BtnAddNewC_Click empties the bill grid but leaves the saved bill alone. The query
            // window of December 1 to 31 contains the bill's period, so RefreshButton_Click lists
            // it by its start date.
            Call(screen, "BtnAddNewC_Click");
            Assert.Equal(0, Bill(screen).Rows.Count);
            Type(screen, "dateRecordStart", "2026-12-01");
            Type(screen, "dateRecordEnd", "2026-12-31");
            Call(screen, "RefreshButton_Click");
            Assert.Equal(new[] { "2026-12-07" }, Column(Get<GridView>(screen, "gridViewRecords"), "startdate"));
            // The row click is invoked with no arguments and loads the listed record. Its foods
            // come back in code order, the morning issues as strings, and the period end goes back
            // into datePeriodEnd.
            Call(screen, "gridViewRecords_RowCellClick");
            Assert.Equal(new[] { "01001", "04001" }, Column(Bill(screen), "sysid"));
            Assert.Equal(new[] { "100", "200" }, Column(Bill(screen), "MorBeg"));
            Assert.Equal("2026-12-13", Get<DateEdit>(screen, "datePeriodEnd").Text);

            // The delete asks for confirmation, and the queued OK answers it. Both the master row
            // and its detail rows are removed.
            Answers.Enqueue(DialogResult.OK);
            Call(screen, "OnDeleteClick");
            Assert.Empty(CommunityHelperXGF.GetFoodcgMaster("WHERE orgsysid='00101'").Rows);
            Assert.Empty(CommunityHelperXGF.GetFoodcgDetail("WHERE pid='" + bill["sysid"] + "'").Rows);
            // 删除后回到新单，采购单列表随之刷新
            Assert.Equal(0, Bill(screen).Rows.Count);
            // Besides the empty grid, the private state field is back to 0, and the records list
            // is empty because the only bill is gone.
            Assert.Equal(0, Get<int>(screen, "state"));
            Assert.Equal(0, Get<GridView>(screen, "gridViewRecords").RowCount);
            // The three messages come in order: the save result, the delete question and the
            // delete result.
            Assert.Equal(new[] { "保存成功！", "是否删除", "删除成功！" }, Messages);
        }

        /// <summary>
        /// Save checks run in order. A bill with no foods is refused. Then each row's evening plus
        /// night leftovers must be less than its morning plus noon issues. Row 2 has 60 + 40 = 100
        /// against 100 + 0 = 100, so equal sums are refused as well.
        /// </summary>
        [Fact]
        public void Save_NoFoodsLeftoversNotBelowIssuesAndTextRefused()
        {
            CtrlBase screen = OpenBill();
            NewBill(screen, "2026-12-10", "2026-12-07", "2026-12-13");
            Call(screen, "SimbtnSave_Click");
            AddFood(screen, "米", 100, 50, 10, 0);
            AddFood(screen, "04001", 100, 0, 60, 40);
            Call(screen, "SimbtnSave_Click");
            // Clearing both leftovers of row 2 makes the sums 0 < 100, so the save goes through.
            // The nulls are stored as 0 and the 0 is written back into the grid row.
            Bill(screen).Rows[1]["SupBeg"] = System.DBNull.Value;
            Bill(screen).Rows[1]["DinBeg"] = System.DBNull.Value;
            Bill(screen).Rows[0]["food"] = "大米";
            Call(screen, "SimbtnSave_Click");
            Assert.Equal("0", Bill(screen).Rows[1]["SupBeg"].ToString());
            // Only the last save stored anything, so there is a single master row.
            Assert.Single(CommunityHelperXGF.GetFoodcgMaster("WHERE orgsysid='00101'").Rows);
            Assert.Equal(new[] { "请先加入采购的食物！", "第2行大白菜的晚、夜剩余量之和须小于早、午领取量之和！", "保存成功！" }, Messages);

            // 数量列只收数字：食物名称列不受限
            GridView view = Get<GridView>(screen, "gridViewBuy");
            // colBuy3 is a quantity column. A letter is refused (Handled is true), while a digit
            // and backspace pass.
            view.FocusedColumn = Get<DevExpress.XtraGrid.Columns.GridColumn>(screen, "colBuy3");
            Assert.True(KeyPress(screen, 'a'));
            Assert.False(KeyPress(screen, '5'));
            Assert.False(KeyPress(screen, '\b'));
            // colBuy2 takes the same letter, so the filter is per column.
            view.FocusedColumn = Get<DevExpress.XtraGrid.Columns.GridColumn>(screen, "colBuy2");
            Assert.False(KeyPress(screen, 'a'));
        }

        /// <summary>
        /// ShowWeekMenuPicker shows the groupQuery panel, listing the stored week menus by their
        /// date range. After the queued OK, ImportWeekMenu copies the chosen menu's foods into the
        /// bill with their codes, names and amounts, and hides the panel.
        /// </summary>
        [Fact]
        public void WeekMenu_ItsFoodsBroughtInWithTheirNames()
        {
            CtrlBase screen = OpenBill();
            NewBill(screen, "2026-12-10", "2026-12-07", "2026-12-13");
            Call(screen, "ShowWeekMenuPicker");
            Assert.True(Get<GroupControl>(screen, "groupQuery").Visible);
            Assert.Equal(new[] { "2026-12-07至2026-12-07" }, Column(Get<GridView>(screen, "gridViewQuery"), "showDate"));
            Answers.Enqueue(DialogResult.OK);
            Call(screen, "ImportWeekMenu");
            Assert.Equal(new[] { "01001", "01002", "04001" }, Column(Bill(screen), "sysid"));
            Assert.Equal(new[] { "大米", "小麦粉", "大白菜" }, Column(Bill(screen), "food"));
            Assert.Equal(new[] { "50000", "25000", "60000" }, Column(Bill(screen), "amount"));
            Assert.False(Get<GroupControl>(screen, "groupQuery").Visible);
        }

        /// <summary>
        /// Seeds three daily records for unit 00101. DC1 and DC2 fall inside the period, but DC3
        /// (2026-12-20) does not, so the picker lists only two dates. The import adds up rows with
        /// the same food code: 大米 weighs 150 + 100 = 250 with energy 174 + 116 = 290, 大白菜 keeps 200
        /// and 90, and 番茄 from DC3 is left out.
        /// </summary>
        [Fact]
        public void DailyRecords_TheirFoodsBroughtInAndTheSameFoodAddedUp()
        {
            DatabaseHelper.DefaultDb.ExeNonQuery("INSERT INTO DailyCG (GUID, 食谱时间, UnitCode, 日膳食类型) VALUES "
                + "('DC1', '2026-12-08', '00101', '餐'), ('DC2', '2026-12-09', '00101', '餐'), ('DC3', '2026-12-20', '00101', '餐')");
            DatabaseHelper.DefaultDb.ExeNonQuery("INSERT INTO DailyCGDetail (父GUID, 序号, 食物名称, 食物代码, 入选食重, EnergyKilocalorie) VALUES "
                + "('DC1', 1, '大米', '01001', 150, 174), ('DC1', 2, '大白菜', '04001', 200, 90), ('DC2', 1, '大米', '01001', 100, 116), "
                + "('DC3', 1, '番茄', '04002', 100, 19)");
            CtrlBase screen = OpenBill();
            NewBill(screen, "2026-12-10", "2026-12-07", "2026-12-13");
            Call(screen, "ShowDailyPicker");
            Assert.Equal(new[] { "2026-12-08", "2026-12-09" }, Column((DataTable)Get<GridControl>(screen, "gridHistory").DataSource, "menudate"));
            Call(screen, "ImportDailyRecords");
            Assert.Equal(new[] { "大米", "大白菜" }, Column(Bill(screen), "food"));
            Assert.Equal(new[] { "250", "200" }, Column(Bill(screen), "amount"));
            Assert.Equal(new[] { "290", "90" }, Column(Bill(screen), "energy"));
            Assert.False(Get<GroupControl>(screen, "groupHistory").Visible);
        }

        /// <summary>
        /// ImportButton_Click opens the import panel with the bill's period start already in
        /// dateExtraStart. Confirming stores a master with flag -1 and the bill's dates, plus
        /// details whose food names are looked up from the codes. The imported foods then show in
        /// the grid.
        /// </summary>
        [Fact]
        public void Workbook_BillImportedWithTheFoodNames()
        {
            CtrlBase screen = OpenBill();
            NewBill(screen, "2026-12-10", "2026-12-07", "2026-12-13");
            Call(screen, "ImportButton_Click");
            Assert.Equal("2026-12-07", Get<DateEdit>(screen, "dateExtraStart").Text);
            FileToChoose = Workbook("01001", "04002");
            Call(screen, "BrowseButton_Click");
            Call(screen, "ConfirmImportButton_Click");
            DataRow bill = Assert.Single(CommunityHelperXGF.GetFoodcgMaster("WHERE orgsysid='00101'").Select());
            Assert.Equal(new object[] { "2026-12-10", "2026-12-07", "2026-12-13", "-1" },
                new[] { bill["thedate"], bill["startdate"], bill["enddate"], bill["flag"].ToString() });
            DataTable foods = CommunityHelperXGF.GetFoodcgDetail("WHERE pid='" + bill["sysid"] + "' ORDER BY sysid");
            Assert.Equal(new[] { "大米", "番茄" }, Column(foods, "food"));
            Assert.Equal(new[] { "120", "80" }, Column(foods, "MorBeg"));
            Assert.Equal(new[] { "大米", "番茄" }, Column(Bill(screen), "food"));
            Assert.Equal(new[] { "导入成功！" }, Messages);
        }

        /// <summary>
        /// Each confirm is refused or accepted in turn. First, no workbook is chosen. Next, the end
        /// 2026-12-01 falls before the start 2026-12-07. Then 12-07 to 12-13 is accepted. After
        /// that, 12-10 to 12-20 overlaps the bill just imported, and 12-01 to 12-31 contains it.
        /// Finally, a workbook with the unknown code 99999 fails even for a free January week,
        /// leaving one master row.
        /// </summary>
        [Fact]
        public void Workbook_NoFileBadPeriodOverlapAndUnknownFoodRefused()
        {
            CtrlBase screen = OpenBill();
            NewBill(screen, "2026-12-10", "2026-12-07", "2026-12-13");
            Call(screen, "ImportButton_Click");
            Call(screen, "ConfirmImportButton_Click");
            FileToChoose = Workbook("01001");
            Call(screen, "BrowseButton_Click");
            Type(screen, "dateExtraEnd", "2026-12-01");
            Call(screen, "ConfirmImportButton_Click");
            Type(screen, "dateExtraEnd", "2026-12-13");
            Call(screen, "ConfirmImportButton_Click");
            Type(screen, "dateExtraStart", "2026-12-10");
            Type(screen, "dateExtraEnd", "2026-12-20");
            Call(screen, "ConfirmImportButton_Click");
            Type(screen, "dateExtraStart", "2026-12-01");
            Type(screen, "dateExtraEnd", "2026-12-31");
            Call(screen, "ConfirmImportButton_Click");
            FileToChoose = Workbook("99999");
            Call(screen, "BrowseButton_Click");
            Type(screen, "dateExtraStart", "2027-01-01");
            Type(screen, "dateExtraEnd", "2027-01-07");
            Call(screen, "ConfirmImportButton_Click");
            Assert.Single(CommunityHelperXGF.GetFoodcgMaster("WHERE orgsysid='00101'").Rows);
            Assert.Equal(new[] { "请选择要导入的工作簿！", "结束日期不能小于开始日期！", "导入成功！", "该期间与已有的采购单重叠，不能导入！",
                "该期间内已有采购单，不能导入！", "导入失败，请检查工作簿的列及食物编码！" }, Messages);
        }

        /// <summary>
        /// PrintButton_Click with no foods shows a message instead of a report. With a food, the
        /// only dialog is a RibbonFormReport titled 食物采购单. Its report gets the mode text 统计食用量 in
        /// CgOrJc and the grid's own DataTable instance in dt.
        /// </summary>
        [Fact]
        public void Bill_PrintedAndExported()
        {
            CtrlBase screen = OpenBill();
            Call(screen, "PrintButton_Click");
            NewBill(screen, "2026-12-10", "2026-12-07", "2026-12-13");
            AddFood(screen, "米", 100, 50, 10, 0);
            Call(screen, "PrintButton_Click");
            RibbonFormReport report = Assert.IsType<RibbonFormReport>(Assert.Single(Dialogs));
            Assert.Equal("食物采购单", report.Text);
            Assert.Equal("统计食用量", Get<string>(report.Report, "CgOrJc"));
            Assert.Same(Bill(screen), Get<DataTable>(report.Report, "dt"));

            // ExportToExcel saves to FileToChoose and then asks whether to view the result, which
            // the queued No declines. The first sheet holds the header 食物名称 in cell 1 of row 0 and
            // the food in row 1.
            string exported = Path.Combine(Folder, "采购单.xls");
            FileToChoose = exported;
            Answers.Enqueue(DialogResult.No);
            Call(screen, "ExportToExcel");
            using (FileStream file = File.OpenRead(exported))
            {
                ISheet sheet = new HSSFWorkbook(file).GetSheetAt(0);
                Assert.Equal("食物名称", sheet.GetRow(0).GetCell(1).StringCellValue);
                Assert.Equal("大米", sheet.GetRow(1).GetCell(1).StringCellValue);
            }
            Assert.Equal(new[] { "没有可打印的食物！", "导出成功，查看导出的结果？" }, Messages);
        }

        /// <summary>Opens the bill screen; the seeded admin has no region, which it says once.</summary>
        private CtrlBase OpenBill()
        {
            CtrlBase screen = Open<CtrlBase>("00213");
            Assert.Empty(Messages);
            return screen;
        }

        /// <summary>
        /// Starts an empty bill and types its date and period. The daily and workbook imports match
        /// against this period.
        /// </summary>
        private static void NewBill(CtrlBase screen, string date, string start, string end)
        {
            Call(screen, "BtnAddNewC_Click");
            Type(screen, "dateBuy", date);
            Type(screen, "datePeriodStart", start);
            Type(screen, "datePeriodEnd", end);
        }

        /// <summary>Searches a food, adds it with a double click and gives its issues and leftovers.</summary>
        private static void AddFood(CtrlBase screen, string search, double morning, double noon, double evening, double night)
        {
            // The search fills listFoods, and its first entry is added by double click. The double
            // click appends a row at the end of the bill, so the last row is the one given the
            // four quantities.
            Type(screen, "txtSearch", search);
            Get<ListBoxControl>(screen, "listFoods").SelectedIndex = 0;
            Call(screen, "listFoods_DoubleClick");
            DataRow row = Bill(screen).Rows[Bill(screen).Rows.Count - 1];
            row["MorBeg"] = morning;
            row["NoonBeg"] = noon;
            row["SupBeg"] = evening;
            row["DinBeg"] = night;
        }

        /// <summary>
        /// The bill's rows are the DataTable bound to gridBuy, and the tests read and write it
        /// directly instead of going through grid cells.
        /// </summary>
        private static DataTable Bill(CtrlBase screen)
        {
            return (DataTable)Get<GridControl>(screen, "gridBuy").DataSource;
        }

        /// <summary>Whether the grid's key filter refuses the key typed into the focused column.</summary>
        private static bool KeyPress(CtrlBase screen, char key)
        {
            // Calls the private OnGridKeyPress with a null sender, so the result depends only on
            // the focused column and the key.
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            screen.GetType().GetMethod("OnGridKeyPress", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(screen, new object[] { null, e });
            return e.Handled;
        }

        /// <summary>A bill's workbook: a row per food code, 120 g issued in the morning and 80 g for the next food.</summary>
        private string Workbook(params string[] codes)
        {
            // The file name carries the code count and the first code, so Workbook("01001",
            // "04002") writes 采购单201001.xls and workbooks built in one test don't share a file.
            // Each row holds the code, the morning issue, noon 0, evening leftover 10, night 0 and
            // amount 100.
            string path = Path.Combine(Folder, "采购单" + codes.Length + codes[0] + ".xls");
            object[][] rows = new object[codes.Length][];
            for (int i = 0; i < codes.Length; i++)
                rows[i] = new object[] { codes[i], 120 - 40 * i, 0, 10, 0, 100 };
            CommunityDailyRecordTests.WriteWorkbook(path, new[] { "食物编码", "早领取量", "午领取量", "晚剩余量", "夜剩余量", "用量" }, rows);
            return path;
        }
    }
}
