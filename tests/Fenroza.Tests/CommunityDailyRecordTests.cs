/*
 * Drives the daily food record screen, opened as a CtrlBase, through the shared ScreenTest
 * helpers. It checks the screen's grids, the records read back through CommunityHelper, and the
 * Messages in order. AddFood types a search and calls btnSearchFood_Click, which appends a row to
 * the gridDailyDetail table, then writes the selected and standard weights straight into that row.
 * Fill sets the three header fields, so the save tests run Fill and AddFood before btnSave_Click.
 * Other tests cover the food picker with its cooking methods, the food quantity grid fed from a
 * workbook or a week menu, recalculation, loading the last recipe, printing and export.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Fenroza.Community;
using Fenroza.Core.Win;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Fenroza.Tests
{
    /// <summary>
    /// Community nutrition (005): the daily food record (每日膳食记录, CtrlDailyFoodRecord), from the menu.
    /// </summary>
    public class CommunityDailyRecordTests : ScreenTest
    {
        [Fact]
        public void ConfirmMeal_FoodSearchedAddedAndItsCookingChosen()
        {
            CtrlBase screen = Open<CtrlBase>("00209");
            ListBoxControl foods = Get<ListBoxControl>(screen, "lstFoodNames");
            // The unfiltered picker lists seven foods. Double-clicking index 3 adds it, and typing
            // 米 narrows the list to one food.
            Assert.Equal(7, foods.Items.Count);
            foods.SelectedIndex = 3;
            Call(screen, "lstFoodNames_DoubleClick");
            Type(screen, "txtFoodName", "米");
            Assert.Equal(1, foods.Items.Count);
            foods.SelectedIndex = 0;
            Call(screen, "lstFoodNames_DoubleClick");
            // A second double-click on the same food is refused with 此食品已在列表中, the only message.
            // The record keeps two rows: one whose name shows its code 04002, and 大米 with code
            // 01001.
            Call(screen, "lstFoodNames_DoubleClick");
            DataTable record = (DataTable)Get<GridControl>(screen, "gridFoodRecord").DataSource;
            Assert.Equal(new[] { "04002", "大米" }, Column(record, "FFoodName"));
            Assert.Equal(new[] { "04002", "01001" }, Column(record, "FInformationCode"));

            // Focusing a record row opens the cooking panel with that food's methods.
            // Double-clicking 煮粥 writes it, with its energy 46 and protein 1.1, into row 1 and
            // hides the panel.
            Call(screen, "viewFoodRecord_FocusedRowChanged");
            Assert.True(Get<GroupControl>(screen, "grpFoodClassTree").Visible);
            GridView cooking = Get<GridView>(screen, "foodListGridView");
            Assert.Equal(new[] { "蒸", "煮粥" }, Column((DataTable)Get<GridControl>(screen, "foodNameGrid").DataSource, "PauseCookingName"));
            cooking.FocusedRowHandle = 1;
            Call(screen, "foodListGridView_DoubleClick");
            Assert.Equal("煮粥", record.Rows[1]["PauseCookingName"]);
            Assert.Equal("46", record.Rows[1]["EnergyKilocalorie"].ToString());
            Assert.Equal("1.1", record.Rows[1]["FProteinG"].ToString());
            Assert.False(Get<GroupControl>(screen, "grpFoodClassTree").Visible);
            Assert.Equal(new[] { "此食品已在列表中" }, Messages);
        }

        [Fact]
        public void DailyRecord_SavedListedOpenedRowRemovedAndDeleted()
        {
            CtrlBase screen = Open<CtrlBase>("00209");
            // Recipe and meal are both 12-10, so the meal-time check passes. Rice is entered at
            // 150 against a standard of 200, and 04002 at 100 with no standard, which the save
            // still accepts.
            Fill(screen, "2026-12-10", "2026-12-10", "午餐");
            AddFood(screen, "米", 150, 200);
            AddFood(screen, "04002", 100, null);
            Call(screen, "btnSave_Click");
            // GetDailyCG with an empty filter reads every record. The saved record carries the
            // note, unit 00101 and type 餐, and its details are matched to it through 父GUID in 序号
            // order.
            DataRow record = Assert.Single(CommunityHelper.GetDailyCG("").Select());
            Assert.Equal(new object[] { "2026-12-10", "2026-12-10", "午餐", "00101", "餐" },
                new[] { record["食谱时间"], record["用餐时间"], record["备注"], record["UnitCode"], record["日膳食类型"] });
            Assert.Equal(new[] { "大米", "番茄" }, Column(CommunityHelper.GetDailyCGDetail(" where 父GUID='" + record["GUID"] + "' order by 序号"), "食物名称"));
            Assert.Equal(1, Get<GridView>(screen, "viewDailyList").RowCount);

            // btnAdd_Click empties the detail table. Querying December and clicking the first
            // listed record loads its foods, note and recipe date back.
            Call(screen, "btnAdd_Click");
            Assert.Equal(0, Detail(screen).Rows.Count);
            Type(screen, "dateListStart", "2026-12-01");
            Type(screen, "dateListEnd", "2026-12-31");
            Call(screen, "btnQueryRecords_Click");
            Get<GridView>(screen, "viewDailyList").FocusedRowHandle = 0;
            Call(screen, "viewDailyList_RowClick");
            Assert.Equal(new[] { "大米", "番茄" }, Column(Detail(screen), "食物名称"));
            Assert.Equal("午餐", Get<TextEdit>(screen, "txtNote").Text);
            Assert.Equal("2026-12-10", Get<DateEdit>(screen, "dateRecipeTime").Text);

            // Clearing the focused row 0 removes the rice. Saving again updates the same record
            // rather than adding one, leaving only 番茄 in the details.
            Get<GridView>(screen, "viewDailyDetail").FocusedRowHandle = 0;
            Call(screen, "btnClear_Click");
            Call(screen, "btnSave_Click");
            Assert.Single(CommunityHelper.GetDailyCG("").Select());
            Assert.Equal(new[] { "番茄" }, Column(CommunityHelper.GetDailyCGDetail(" where 1=1"), "食物名称"));

            // OK answers the 确认要删除？ prompt, and the record and all its details are removed.
            Answers.Enqueue(DialogResult.OK);
            Call(screen, "btnDelete_Click");
            Assert.Equal(0, CommunityHelper.GetDailyCG("").Rows.Count);
            Assert.Equal(0, CommunityHelper.GetDailyCGDetail(" where 1=1").Rows.Count);
            Assert.Equal(new[] { "保存成功", "保存成功", "确认要删除？", "操作成功" }, Messages);
        }

        [Fact]
        public void DailyRecord_IncompleteEarlyOverweightAndRepeatedRefused()
        {
            CtrlBase screen = Open<CtrlBase>("00209");
            // Each save adds one field or fix and meets the next check in order: date, recipe,
            // note, foods, then meal time 12-09 before recipe time 12-10. The last check is the
            // selected weight 250 over the standard 200 on row 1.
            Call(screen, "btnSave_Click");
            Type(screen, "dateMealTime", "2026-12-09");
            Call(screen, "btnSave_Click");
            Type(screen, "dateRecipeTime", "2026-12-10");
            Call(screen, "btnSave_Click");
            Type(screen, "txtNote", "晚餐");
            Call(screen, "btnSave_Click");
            AddFood(screen, "米", 250, 200);
            Call(screen, "btnSave_Click");
            Type(screen, "dateMealTime", "2026-12-10");
            Call(screen, "btnSave_Click");
            // 200 equals the standard and is accepted, so this save succeeds.
            Detail(screen).Rows[0]["入选食重"] = 200;
            Call(screen, "btnSave_Click");
            // btnAdd_Click keeps the header fields, so the new record repeats the dates and note.
            // It is refused as a duplicate even though its food differs.
            Call(screen, "btnAdd_Click");
            AddFood(screen, "番茄", 100, null);
            Call(screen, "btnSave_Click");
            Assert.Equal(new[] { "请指定日期", "请指定食谱", "请提供备注内容", "请提供膳食内容", "就餐时间应大于食谱时间",
                "第1行 食物的入选食重大于标准食重", "保存成功", "已存在此条膳食记录" }, Messages);
            Assert.Equal(1, CommunityHelper.GetDailyCG("").Rows.Count);
        }

        [Fact]
        public void DailyRecord_WeightsRecomputedAndFilledFromTheStandard()
        {
            CtrlBase screen = Open<CtrlBase>("00209");
            AddFood(screen, "米", 0, 200);
            AddFood(screen, "番茄", 0, null);
            // Recalculation gives rice 150 (standard 200, 食重 50, 热量时点 3). It gives tomato 80 (no
            // standard, 食重 80) and sets tomato's 热量时点 to 1.
            Detail(screen).Rows[0]["食重"] = 50;
            Detail(screen).Rows[0]["热量时点"] = 3;
            Detail(screen).Rows[1]["食重"] = 80;
            Call(screen, "btnRecalcWeight_Click");
            Assert.Equal(new[] { "150", "80" }, Column(Detail(screen), "入选食重"));
            Assert.Equal("1", Detail(screen).Rows[1]["热量时点"].ToString());

            // Checking chkAllQWeight fills the standard weight where there is one (200) and keeps
            // 80 for tomato. Unchecking blanks every selected weight.
            Get<CheckEdit>(screen, "chkAllQWeight").Checked = true;
            Assert.Equal(new[] { "200", "80" }, Column(Detail(screen), "入选食重"));
            Get<CheckEdit>(screen, "chkAllQWeight").Checked = false;
            Assert.Equal(new[] { "", "" }, Column(Detail(screen), "入选食重"));
        }

        [Fact]
        public void DailyRecord_LastRecipesFoodsLoaded()
        {
            CtrlBase screen = Open<CtrlBase>("00209");
            // Loading before any recipe exists gives 没有需要加载的内容.
            Type(screen, "dateRecipeTime", "2026-12-09");
            Call(screen, "LoadRecipe_Click");
            Fill(screen, "2026-12-09", "2026-12-09", "早餐");
            AddFood(screen, "米", 120, 200);
            Call(screen, "btnSave_Click");

            Call(screen, "btnAdd_Click");
            Fill(screen, "2026-12-10", "2026-12-10", "早餐");
            AddFood(screen, "米", 30, 100);
            // On the new 12-10 breakfast, loading replaces the row entered at 30 with the 12-09
            // breakfast's rice at 120 rather than appending to it.
            Call(screen, "LoadRecipe_Click");
            Assert.Equal(new[] { "大米" }, Column(Detail(screen), "食物名称"));
            Assert.Equal(new[] { "120" }, Column(Detail(screen), "入选食重"));
            Assert.Equal(new[] { "没有需要加载的内容", "保存成功" }, Messages);
        }

        [Fact]
        public void FoodQuantities_ImportedFromAWorkbookAddedUpAndExported()
        {
            CtrlBase screen = Open<CtrlBase>("00209");
            string workbook = Path.Combine(Folder, "食物.xls");
            // The 合计 row has an empty code cell, because WriteWorkbook skips empty strings, and
            // the import leaves it out. Only two foods remain.
            WriteWorkbook(workbook, new[] { "EDB001", "EDB002", "EDB003", "EDB004", "EDB005", "EDB006", "EDB007", "EDB008", "EDB009", "EDB010" },
                new object[] { "01001", "大米", 150, 140, "L", 20, 50, 30, 0, 0 },
                new object[] { "", "合计", 150, 140, "", 0, 0, 0, 0, 0 },
                new object[] { "04001", "大白菜", 80, 75, "D", 0, 40, 60, 0, 0 });
            FileToChoose = workbook;
            Call(screen, "btnImportExcel_Click");
            // Importing the same file twice adds up the quantities: 150+150 = 300 and 80+80 = 160,
            // with real quantities 140+140 and 75+75. LunchPerCent stays at the single-file values
            // 50 and 40.
            Call(screen, "btnImportExcel_Click");
            DataTable food = (DataTable)Get<GridControl>(screen, "gcFood").DataSource;
            Assert.Equal(new[] { "大米", "大白菜" }, Column(food, "Foodname"));
            Assert.Equal(new[] { "300", "160" }, Column(food, "FoodQuantity"));
            Assert.Equal(new[] { "280", "150" }, Column(food, "FoodRealQuantity"));
            Assert.Equal(new[] { "50", "40" }, Column(food, "LunchPerCent"));

            string exported = Path.Combine(Folder, "导出.xls");
            // The export writes 食物名称 in column 1 and quantities as text, so row 2 holds 大白菜 and
            // 160. No declines opening the file.
            FileToChoose = exported;
            Answers.Enqueue(DialogResult.No);
            Call(screen, "btnExport_Click");
            using (FileStream file = File.OpenRead(exported))
            {
                ISheet sheet = new HSSFWorkbook(file).GetSheetAt(0);
                Assert.Equal("食物名称", sheet.GetRow(0).GetCell(1).StringCellValue);
                Assert.Equal("大白菜", sheet.GetRow(2).GetCell(1).StringCellValue);
                Assert.Equal("160", sheet.GetRow(2).GetCell(2).StringCellValue);
            }
            Assert.Equal(new[] { "食物初始化成功！", "食物初始化成功！", "文件已经成功导出到Excel表中，是否现在打开？" }, Messages);
        }

        [Fact]
        public void FoodQuantities_WeekMenuFoundAndItsFoodsAppendedForTheDiners()
        {
            CtrlBase screen = Open<CtrlBase>("00209");
            // Browsing the week of 12-07 lists its 早餐 and 午餐 menus. With ceInGarden unchecked,
            // viewing 午餐 (row 1) fills the quantities 25000 and 30000 and leaves the real
            // quantities blank.
            Type(screen, "dateWeekMenu", "2026-12-07");
            Call(screen, "btnBrowseWeekMenu_Click");
            GridView menus = Get<GridView>(screen, "viewAddableFood");
            Assert.Equal(new[] { "早餐", "午餐" }, Column((DataTable)Get<GridControl>(screen, "gridAddableFood").DataSource, "Meal"));
            menus.FocusedRowHandle = 1;
            Call(screen, "btnViewDetails_Click");
            DataTable food = (DataTable)Get<GridControl>(screen, "gcFood").DataSource;
            Assert.Equal(new[] { "大米", "大白菜" }, Column(food, "Foodname"));
            Assert.Equal(new[] { "25000", "30000" }, Column(food, "FoodQuantity"));
            Assert.Equal(new[] { "", "" }, Column(food, "FoodRealQuantity"));

            // With ceInGarden checked, viewing 早餐 shows 是否追加当前食物记录？ and appends 小麦粉. Real
            // quantities are then filled for all three rows, including the two from the earlier
            // view.
            Get<CheckEdit>(screen, "ceInGarden").Checked = true;
            menus.FocusedRowHandle = 0;
            Call(screen, "btnViewDetails_Click");
            Assert.Equal(new[] { "大米", "大白菜", "小麦粉" }, Column(food, "Foodname"));
            Assert.Equal(new[] { "25000", "30000", "10000" }, Column(food, "FoodRealQuantity"));
            Assert.Equal(new[] { "是否追加当前食物记录？" }, Messages);
        }

        [Fact]
        public void DailyRecord_DeleteRemovesTheRecordBeingEdited()
        {
            CtrlBase screen = Open<CtrlBase>("00209");
            Fill(screen, "2026-12-09", "2026-12-09", "早餐");
            AddFood(screen, "米", 100, 200);
            Call(screen, "btnSave_Click");
            Call(screen, "btnAdd_Click");
            Fill(screen, "2026-12-10", "2026-12-10", "午餐");
            AddFood(screen, "米", 100, 200);
            // After saving, the 12-10 record stays the one being edited, so the delete removes it
            // and leaves the 早餐 record.
            Call(screen, "btnSave_Click");
            Answers.Enqueue(DialogResult.OK);
            Call(screen, "btnDelete_Click");
            Assert.Equal("早餐", Assert.Single(CommunityHelper.GetDailyCG("").Select())["备注"]);
        }

        [Fact]
        public void FoodQuantities_InGardenMenusCountedOnceInTheRealQuantity()
        {
            CtrlBase screen = Open<CtrlBase>("00209");
            Type(screen, "dateWeekMenu", "2026-12-07");
            Call(screen, "btnBrowseWeekMenu_Click");
            GridView menus = Get<GridView>(screen, "viewAddableFood");
            // With ceInGarden checked before both views, each real quantity equals the single menu
            // amount, so no food is counted twice.
            Get<CheckEdit>(screen, "ceInGarden").Checked = true;
            menus.FocusedRowHandle = 1;
            Call(screen, "btnViewDetails_Click");
            menus.FocusedRowHandle = 0;
            Call(screen, "btnViewDetails_Click");
            DataTable food = (DataTable)Get<GridControl>(screen, "gcFood").DataSource;
            Assert.Equal(new[] { "大米", "大白菜", "小麦粉" }, Column(food, "Foodname"));
            Assert.Equal(new[] { "25000", "30000", "10000" }, Column(food, "FoodRealQuantity"));
        }

        [Fact]
        public void DailyRecord_Printed()
        {
            CtrlBase screen = Open<CtrlBase>("00209");
            // Printing an empty record gives 无报表数据！ and opens no dialog. With rice added, the
            // single report dialog shows a tab-separated line of index, name, code, standard 200
            // and selected 150.
            Call(screen, "btnPrint_Click");
            Fill(screen, "2026-12-10", "2026-12-10", "午餐");
            AddFood(screen, "米", 150, 200);
            Call(screen, "btnPrint_Click");
            string printed = Assert.IsType<RibbonFormReport>(Assert.Single(Dialogs)).Controls["Report"].Text;
            Assert.Contains("1\t大米\t01001\t200\t150", printed);
            Assert.Equal(new[] { "无报表数据！" }, Messages);
        }

        /// <summary>The record's recipe time, meal time and note.</summary>
        private static void Fill(CtrlBase screen, string recipe, string meal, string note)
        {
            Type(screen, "dateRecipeTime", recipe);
            Type(screen, "dateMealTime", meal);
            Type(screen, "txtNote", note);
        }

        /// <summary>Searches a food into the record's foods and gives its selected and standard weights.</summary>
        private static void AddFood(CtrlBase screen, string search, double selected, double? standard)
        {
            Type(screen, "txtFoodSearch", search);
            Call(screen, "btnSearchFood_Click");
            // The search appends its match as the last detail row, and that row is the one given
            // the weights.
            DataRow row = Detail(screen).Rows[Detail(screen).Rows.Count - 1];
            // A selected weight of 0 means none and is stored as DBNull, as is a missing standard
            // weight.
            row["入选食重"] = selected == 0 ? (object)DBNull.Value : selected;
            row["标准食重"] = standard.HasValue ? (object)standard.Value : DBNull.Value;
        }

        private static DataTable Detail(CtrlBase screen)
        {
            return (DataTable)Get<GridControl>(screen, "gridDailyDetail").DataSource;
        }

        internal static void WriteWorkbook(string path, string[] header, params object[][] rows)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("食物");
            IRow first = sheet.CreateRow(0);
            for (int c = 0; c < header.Length; c++) first.CreateCell(c).SetCellValue(header[c]);
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    if (rows[r][c] is string) { if ((string)rows[r][c] != "") row.CreateCell(c).SetCellValue((string)rows[r][c]); }
                    else row.CreateCell(c).SetCellValue(Convert.ToDouble(rows[r][c]));
                }
            }
            using (FileStream file = File.Create(path)) workbook.Write(file);
        }
    }
}
