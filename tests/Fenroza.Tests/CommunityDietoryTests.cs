/*
 * Drives the canteen-menu screen 00211 through its test base: each test seeds rows, sets controls
 * by name, invokes handlers by name, and then checks grid tables, database rows, the queued
 * message texts and any report dialogs. Three private helpers build most tests:
 * AddTemplateAndSetMenu seeds a diet template and a set menu, OpenFor seeds them and picks the
 * canteen, and AddDish appends one food row with a quantity. Save and delete handlers ask for
 * confirmation, so each of those calls is preceded by an enqueued DialogResult.OK. The message
 * list is checked in call order, so a test's sequence of handler calls decides the expected list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fenroza.Community;
using Fenroza.Core.Win;
using Fenroza.Data;
using Xunit;

namespace Fenroza.Tests
{
    /// <summary>
    /// Community nutrition (005): canteen menus (食堂菜谱, CtrlDietory), from the menu: the week menu, the purchase
    /// plan, the nutrient supplement of diet templates, intake items and the gather schedules.
    /// </summary>
    public class CommunityDietoryTests : ScreenTest
    {
        /// <summary>A diet template of four foods in three categories, and a set menu of two foods.</summary>
        private static void AddTemplateAndSetMenu()
        {
            // The template rows group 大米 and 小麦粉 under the one DishTypeName 主食; the template test
            // relies on this when choosing a category brings in both foods.
            DatabaseHelper.DefaultDb.ExeNonQuery("INSERT INTO Module (MODULECODE, MODULENAME, CANTEEN, MEALTYPE) VALUES ('M01', '学生午餐模板', '第一食堂', '午餐')");
            DatabaseHelper.DefaultDb.ExeNonQuery("INSERT INTO ModuleDetail (MODULECODE, SORTNOS, FoodCode, FoodName, FoodLoadRate, MealTime, ModuleID, DishTypeName, FoodType, sNatureId, sSubNatureId, sEnergy, dFoodCount) VALUES "
                + "('M01', 1, '01001', '大米', 100, '午餐', 'M01', '主食', '普通膳食', '01', '01001', '346', 150), "
                + "('M01', 2, '01002', '小麦粉', 100, '午餐', 'M01', '主食', '普通膳食', '01', '01002', '344', 50), "
                + "('M01', 3, '04001', '大白菜', 87, '午餐', 'M01', '蔬菜', '普通膳食', '04', '04001', '17', 200), "
                + "('M01', 4, '11001', '鸡蛋', 88, '午餐', 'M01', '蛋类', '普通膳食', '11', '11001', '144', 50)");
            // MenuDesc holds the initials FQCD, which the set-menu search at the end of the
            // food-search test matches with "FQ".
            DatabaseHelper.DefaultDb.ExeNonQuery("INSERT INTO Menu (MenuCode, MenuName, MenuDesc, SysUnit) VALUES ('CP001', '番茄炒蛋', 'FQCD', '00101')");
            // Both foods of this set menu later enter the week menu together as two lunch rows,
            // each carrying the menu name 番茄炒蛋.
            DatabaseHelper.DefaultDb.ExeNonQuery("INSERT INTO MenuDetail (MenuCode, FoodCode, FoodName, FoodWeight, MealTime, menuID, FoodID, UnitName, LevelName) VALUES "
                + "('CP001', '04002', '番茄', 150, '午餐', 'CP001', '04002', 'kg', '3'), ('CP001', '11001', '鸡蛋', 100, '午餐', 'CP001', '11001', 'kg', '3')");
        }

        /// <summary>
        /// Seeding comes before opening the screen, so that the screen's template and set-menu
        /// lists can include these rows.
        /// </summary>
        private CtrlBase OpenFor(string canteen)
        {
            AddTemplateAndSetMenu();
            // Setting the canteen here comes before the tests set their dates and dishes.
            CtrlBase screen = Open<CtrlBase>("00211");
            Type(screen, "cbCanteen", canteen);
            return screen;
        }

        /// <summary>
        /// This returns the grid's live DataSource table, so writing into its rows, as AddDish and
        /// the tests do, changes the data the screen saves.
        /// </summary>
        private static DataTable Grid(CtrlBase screen, string grid)
        {
            return (DataTable)Get<GridControl>(screen, grid).DataSource;
        }

        /// <summary>A single dish of the meal, picked from the list of foods, added to the week menu.</summary>
        private static void AddDish(CtrlBase screen, string meal, string food, string quantity)
        {
            Type(screen, "lkMeal", meal);
            ListBoxControl foods = Get<ListBoxControl>(screen, "listBox");
            // The list items are matched by the food code string; a code that is not in the list
            // gives IndexOf -1, which selects nothing.
            foods.SelectedIndex = foods.Items.IndexOf(food);
            Call(screen, "btnAdd_Click");
            DataTable menu = Grid(screen, "gcPrice");
            // btnAdd_Click appends the new dish at the end, so the quantity goes into the last
            // row; an empty string leaves the row without a quantity, which the save check
            // refuses.
            menu.Rows[menu.Rows.Count - 1]["FoodUnitCode"] = quantity;
        }

        [Fact]
        public void WeekMenu_DishesAndSetMenuAddedSavedSearchedAndDeleted()
        {
            // The canteen MC001 already holds menu 001012026001, which is why the result list
            // later shows two IDs.
            CtrlBase screen = OpenFor("MC001");
            Type(screen, "dtpBeginDate", "2026-12-14");
            Type(screen, "dtpEndDate", "2026-12-19");
            AddDish(screen, "早餐", "01002", "25000");
            AddDish(screen, "午餐", "01001", "50000");
            // Tab page 1 shows the set menus; lbMenu index 0 is 番茄炒蛋, the only set menu seeded
            // here.
            Get<DevExpress.XtraTab.XtraTabControl>(screen, "xtcPage").SelectedTabPageIndex = 1;
            Get<ListBoxControl>(screen, "lbMenu").SelectedIndex = 0;
            // The set menu takes the meal last chosen in AddDish, lunch, so both of its foods are
            // coded L.
            Call(screen, "btnAdd_Click");
            DataTable menu = Grid(screen, "gcPrice");
            Assert.Equal(new[] { "B", "L", "L", "L" }, Column(menu, "MealName"));
            Assert.Equal(new[] { "小麦粉", "大米", "番茄", "鸡蛋" }, Column(menu, "FoodName"));
            Assert.Equal(new[] { "", "", "番茄炒蛋", "番茄炒蛋" }, Column(menu, "MenuName"));
            // With four rows in the menu, txtCountMoney reads 4.
            Assert.Equal("4", Get<TextEdit>(screen, "txtCountMoney").Text);
            // The two set-menu rows get their quantities only now, after the asserts that checked
            // how they were added.
            menu.Rows[2]["FoodUnitCode"] = "40000";
            menu.Rows[3]["FoodUnitCode"] = "30000";

            // This OK answers the confirmation that the save asks first, the first text in the
            // message list.
            Answers.Enqueue(DialogResult.OK);
            Call(screen, "btnSave_Click");
            DataTable saved = CommunityHelper.GetWeekMenuMaster("WHERE CateCode = 'MC001' AND BeginDate = '2026-12-14'");
            DataRow head = Assert.Single(saved.Select());
            // The saved IDs begin with the unit code 00101 and the year 2026; their last three
            // digits go 001, 002, 003 as menus of this canteen are saved.
            Assert.Equal("001012026002", head["MenuID"]);
            Assert.Equal(new object[] { "2026-12-19", "00101", "admin" }, new[] { head["EndDate"], head["UnitCode"], head["UserID"] });
            // Ordering by rowid shows the detail rows stored in the grid's order, set-menu foods
            // included.
            Assert.Equal(new[] { "01002", "01001", "04002", "11001" }, Column(CommunityHelper.GetWeekMunuDetail("WHERE DetailNo = '001012026002' ORDER BY rowid"), "Food"));
            // The result list puts the newest menu first.
            Assert.Equal(new[] { "001012026002", "001012026001" }, Column(Grid(screen, "gcResult"), "MenuID"));

            // This OK answers the delete confirmation; the last message then says that unsaved
            // edits will not take effect.
            Answers.Enqueue(DialogResult.OK);
            Call(screen, "btnDelMenu_Click");
            Assert.Equal(0, CommunityHelper.GetWeekMenuMaster("WHERE MenuID = '001012026002'").Rows.Count);
            Assert.Equal(0, CommunityHelper.GetWeekMunuDetail("WHERE DetailNo = '001012026002'").Rows.Count);
            // After the delete, only the menu that was there before the test remains in the list.
            Assert.Equal(new[] { "001012026001" }, Column(Grid(screen, "gcResult"), "MenuID"));
            Assert.Equal(new[] { "本次食谱菜单有中途插入或插入，是否继续保存操作？", "保存成功!", "您确认要删除本条食谱吗?", "操作成功!",
                "已删除，未保存的操作将不会生效..." }, Messages);
        }
        /// <summary>
        /// Each failed save shows one message and stops, so the messages step through the checks in
        /// order: canteen, dates, at least one row, and a quantity on every row.
        /// </summary>
        [Fact]
        public void WeekMenu_SaveRefusesAMissingCanteenDatesOrQuantityAndAnOverlap_AndNumbersEachNewMenu()
        {
            // The screen is opened without OpenFor, so no canteen is chosen and the first save is
            // refused.
            CtrlBase screen = Open<CtrlBase>("00211");
            Call(screen, "btnSave_Click");
            Type(screen, "cbCanteen", "MC001");
            Call(screen, "btnSave_Click");
            Type(screen, "dtpBeginDate", "2026-12-14");
            Type(screen, "dtpEndDate", "2026-12-19");
            Call(screen, "btnSave_Click");
            AddDish(screen, "午餐", "01001", "");
            Call(screen, "btnSave_Click");
            // The only row gets its quantity here, after the save that was refused for lacking
            // one.
            Grid(screen, "gcPrice").Rows[0]["FoodUnitCode"] = "50000";
            // Each saved menu asks for one confirmation, so one OK is enqueued before each save
            // that succeeds.
            Answers.Enqueue(DialogResult.OK);
            Call(screen, "btnSave_Click");

            // Switching to MC002 and back to MC001 comes before each further menu is composed.
            Type(screen, "cbCanteen", "MC002");
            Type(screen, "cbCanteen", "MC001");
            Type(screen, "dtpBeginDate", "2026-12-21");
            Type(screen, "dtpEndDate", "2026-12-26");
            AddDish(screen, "午餐", "01001", "50000");
            Answers.Enqueue(DialogResult.OK);
            Call(screen, "btnSave_Click");
            // Three IDs now exist for MC001: the one already there and the two saved here,
            // numbered 002 and 003.
            Assert.Equal(new[] { "001012026003", "001012026002", "001012026001" }, Column(Grid(screen, "gcResult"), "MenuID"));

            Type(screen, "cbCanteen", "MC002");
            Type(screen, "cbCanteen", "MC001");
            // The begin date is still 2026-12-21, the first day of menu 003, so this save is
            // refused with the date-conflict message before any confirmation, and no OK is
            // enqueued for it.
            Type(screen, "dtpEndDate", "2026-12-20");
            AddDish(screen, "午餐", "01001", "50000");
            Call(screen, "btnSave_Click");
            // The refused save leaves the count at 3.
            Assert.Equal(3, CommunityHelper.GetWeekMenuMaster("WHERE CateCode = 'MC001'").Rows.Count);
            Assert.Equal(new[] { "需要选择食堂!", "时间不能为空!", "保存数据的时候记录行不能为0哦!", "请确定每行记录的单位！",
                "本次食谱菜单有中途插入或插入，是否继续保存操作？", "保存成功!", "本次食谱菜单有中途插入或插入，是否继续保存操作？", "保存成功!",
                "与先前保存的菜单有日期冲突!" }, Messages);
        }

        [Fact]
        public void WeekMenu_ItsMealsShownByNameInTheStatisticsAndScaledByTheDinersInTheDailyRecord()
        {
            CtrlBase screen = OpenFor("MC001");
            Type(screen, "dtpBeginDate", "2026-12-14");
            Type(screen, "dtpEndDate", "2026-12-19");
            AddDish(screen, "早餐", "01002", "25000");
            AddDish(screen, "午餐", "01001", "50000");
            // The grid's first child control is a DataGridView; its formatted cells show the meal
            // names 早餐 and 午餐 for the stored codes B and L.
            DataGridView shown = (DataGridView)Get<GridControl>(screen, "gcPrice").Controls[0];
            Assert.Equal(new object[] { "早餐", "午餐" }, new[] { shown.Rows[0].Cells[0].FormattedValue, shown.Rows[1].Cells[0].FormattedValue });
            Answers.Enqueue(DialogResult.OK);
            Call(screen, "btnSave_Click");

            CtrlBase statistics = Open<CtrlBase>("00212");
            // Statistics screen 00212 is set to category index 2 and shop MD01 and is filtered by
            // dates, a range that covers the saved week.
            Get<ComboBoxEdit>(statistics, "cboCategory").SelectedIndex = 2;
            Type(statistics, "txtShopCode", "MD01");
            Get<CheckEdit>(statistics, "chkByDate").Checked = true;
            Type(statistics, "dteWeekMenuFrom", "2026-12-14");
            Type(statistics, "dteWeekMenuTo", "2026-12-20");
            Call(statistics, "btnWeekMenuOk_Click");
            // The statistics list the saved meals by name rather than by code.
            Assert.Equal(new[] { "早餐", "午餐" }, Column(Get<GridView>(statistics, "gridViewWM"), "detail_mc"));

            // 每500人的用量按食堂 MC001 的早餐 200 人、午餐 250 人折算
            CtrlBase daily = Open<CtrlBase>("00209");
            // The daily-record screen 00209 finds the week menu by a date inside it.
            Type(daily, "dateWeekMenu", "2026-12-14");
            Call(daily, "btnBrowseWeekMenu_Click");
            // Row 0 of the addable list is the saved week menu, whose foods are then loaded into
            // gcFood.
            Get<GridView>(daily, "viewAddableFood").FocusedRowHandle = 0;
            Call(daily, "btnViewDetails_Click");
            DataTable food = Grid(daily, "gcFood");
            Assert.Equal(2, food.Rows.Count);
            // 小麦粉 is a breakfast quantity: 25000 × 200 / 500 = 10000.
            Assert.Equal("10000", food.Select("Foodname = '小麦粉'")[0]["FoodQuantity"].ToString());
            // 大米 is a lunch quantity: 50000 × 250 / 500 = 25000.
            Assert.Equal("25000", food.Select("Foodname = '大米'")[0]["FoodQuantity"].ToString());
            Assert.Equal(new[] { "本次食谱菜单有中途插入或插入，是否继续保存操作？", "保存成功!" }, Messages);
        }

        /// <summary>Picks the seeded week menu of canteen MC001 from the list of saved menus.</summary>
        private CtrlBase OpenSavedMenu()
        {
            // The canteen's only saved menu is listed first, so row 0 is the one clicked.
            CtrlBase screen = OpenFor("MC001");
            Call(screen, "btnSearchMenu_Click");
            Get<GridView>(screen, "menuListView").FocusedRowHandle = 0;
            // Clicking the row fills in the dates, the food list and the purchase plan that the
            // next test checks.
            Call(screen, "menuListView_RowClick");
            return screen;
        }

        [Fact]
        public void PurchasePlan_SavedMenuPickedRecalculatedAndPrinted()
        {
            CtrlBase screen = OpenSavedMenu();
            Assert.Equal("2026-12-01", Get<DateEdit>(screen, "dtpMenuBeginDate").Text);
            Assert.Equal("2026-12-06", Get<DateEdit>(screen, "dtpMenuEndDate").Text);
            Assert.Equal(new[] { "小麦粉", "大米", "大白菜" }, Column(Grid(screen, "gcMenuFood"), "名称"));
            // 每500人的需求量 × 可食部（大白菜 87%）
            DataTable plan = Grid(screen, "gcPlan");
            // 大白菜 needs 60 kg per 500 diners, and 60 × 0.87 = 52.2, so the plan asks for 52.2kg;
            // the two grains are fully edible and keep 25 and 50.
            Assert.Equal(new[] { "25kg", "50kg", "52.2kg" }, Column(plan, "需求量"));
            // The 单位 column of the plan holds the meal name of each food.
            Assert.Equal(new[] { "早餐", "午餐", "午餐" }, Column(plan, "单位"));

            Call(screen, "btnPrintPlan_Click");
            // Printing opens one RibbonFormReport dialog, whose Report control holds the text as
            // tab-separated lines.
            Form report = Assert.IsType<RibbonFormReport>(Assert.Single(Dialogs));
            string text = report.Controls["Report"].Text;
            // The purchase date printed is the menu's end date, 2026-12-06.
            Assert.Contains("采购日期：2026-12-06", text);
            Assert.Contains("3\t大白菜\t52.2kg\t午餐", text);
            Assert.Empty(Messages);
        }

        [Fact]
        public void PurchasePlan_DishesInsertedReplacedDeletedAndSorted()
        {
            CtrlBase screen = OpenSavedMenu();
            GridView dishes = Get<GridView>(screen, "gvMenuFood");
            ListBoxControl foods = Get<ListBoxControl>(screen, "lbFoodResult");
            // The lowercase initials fq find 番茄.
            Type(screen, "txtFoodKeyword", "fq");
            Call(screen, "btnSearchFood_Click");
            foods.SelectedIndex = 0;
            Type(screen, "cbPlanMeal", "晚餐");
            // With row 2 focused, the insert puts the new food before 大白菜, at index 2.
            dishes.FocusedRowHandle = 2;
            Call(screen, "btnInsertFood_Click");
            DataTable menu = Grid(screen, "gcMenuFood");
            Assert.Equal(new[] { "小麦粉", "大米", "番茄", "大白菜" }, Column(menu, "名称"));
            // The inserted row takes code 04002, meal code D for 晚餐 and unit kg.
            Assert.Equal(new[] { "04002", "D", "kg" }, new[] { menu.Rows[2]["编号"].ToString(), menu.Rows[2]["序号"].ToString(), menu.Rows[2]["单位"].ToString() });
            // The inserted row starts with no amount, so both 需求量 and 初始量 are set to 10 before the
            // plan is recalculated.
            menu.Rows[2]["需求量"] = menu.Rows[2]["初始量"] = 10;

            Type(screen, "txtFoodKeyword", "11001");
            Call(screen, "btnSearchFood_Click");
            foods.SelectedIndex = 0;
            dishes.FocusedRowHandle = 0;
            // Replacing row 0 swaps 小麦粉 for 鸡蛋 and keeps the row's amount of 25.
            Call(screen, "btnReplaceFood_Click");
            Assert.Equal(new[] { "鸡蛋", "大米", "番茄", "大白菜" }, Column(menu, "名称"));
            // The plan multiplies each amount by its edible share: 鸡蛋 25 × 0.88 = 22, and 番茄 10
            // gives 9.7, an edible share of 97%.
            Assert.Equal(new[] { "22kg", "50kg", "9.7kg", "52.2kg" }, Column(Grid(screen, "gcPlan"), "需求量"));

            dishes.FocusedRowHandle = 1;
            // Deleting the focused row takes 大米 out of both the food list and the plan.
            Call(screen, "btnDeleteFood_Click");
            Assert.Equal(new[] { "鸡蛋", "番茄", "大白菜" }, Column(Grid(screen, "gcMenuFood"), "名称"));
            Assert.Equal(new[] { "鸡蛋", "番茄", "大白菜" }, Column(Grid(screen, "gcPlan"), "名称"));

            Call(screen, "btnSortFood_Click");
            // Sorting orders the rows by meal code, alphabetically B, D, L.
            Assert.Equal(new[] { "B", "D", "L" }, Column(Grid(screen, "gcMenuFood"), "序号"));
            Assert.Empty(Messages);
        }

        [Fact]
        public void PurchasePlan_DishInsertedWithoutAnAmountAndAnotherDeleted()
        {
            CtrlBase screen = OpenSavedMenu();
            GridView dishes = Get<GridView>(screen, "gvMenuFood");
            Type(screen, "txtFoodKeyword", "fq");
            Call(screen, "btnSearchFood_Click");
            Get<ListBoxControl>(screen, "lbFoodResult").SelectedIndex = 0;
            Type(screen, "cbPlanMeal", "晚餐");
            dishes.FocusedRowHandle = 2;
            // The inserted 番茄 gets no amount in this test.
            Call(screen, "btnInsertFood_Click");
            dishes.FocusedRowHandle = 0;
            // Deleting row 0 removes 小麦粉; the plan keeps 番茄 with an empty 需求量 rather than dropping
            // it.
            Call(screen, "btnDeleteFood_Click");
            DataTable plan = Grid(screen, "gcPlan");
            Assert.Equal(new[] { "大米", "番茄", "大白菜" }, Column(plan, "名称"));
            Assert.Equal(new[] { "50kg", "", "52.2kg" }, Column(plan, "需求量"));
            Assert.Empty(Messages);
        }

        [Fact]
        public void WeekMenu_SaveRefusesAMenuBeginningInsideAnother()
        {
            CtrlBase screen = Open<CtrlBase>("00211");
            Type(screen, "cbCanteen", "MC001");
            // This range from 2026-12-04 begins inside the saved menu of 2026-12-01 to 2026-12-06,
            // so the save is refused with the conflict message before any confirmation.
            Type(screen, "dtpBeginDate", "2026-12-04");
            Type(screen, "dtpEndDate", "2026-12-10");
            AddDish(screen, "午餐", "01001", "50000");
            Call(screen, "btnSave_Click");
            Assert.Equal(new[] { "与先前保存的菜单有日期冲突!" }, Messages);
            // Only the menu that was already there is left for MC001.
            Assert.Equal(1, CommunityHelper.GetWeekMenuMaster("WHERE CateCode = 'MC001'").Rows.Count);
        }

        [Fact]
        public void FoodSearch_ByNameCodeOrPinyinAndSetMenusByName()
        {
            CtrlBase screen = OpenFor("MC001");
            ListBoxControl foods = Get<ListBoxControl>(screen, "lbFoodResult");
            // A part of the name, the full code and the pinyin initials each find the one food
            // 大白菜.
            foreach (string key in new[] { "白菜", "04001", "dbc" })
            {
                Type(screen, "txtFoodKeyword", key);
                Call(screen, "btnSearchFood_Click");
                Assert.Equal(new[] { "大白菜" }, Column((DataTable)foods.DataSource, "FoodName"));
            }
            Type(screen, "txtMenuKeyword", "FQ");
            // The set-menu search matches "FQ" against the MenuDesc FQCD.
            Call(screen, "btnSearchSetMenu_Click");
            Assert.Equal(new[] { "番茄炒蛋" }, Column((DataTable)Get<ListBoxControl>(screen, "lbMenuResult").DataSource, "MenuName"));
        }
        [Fact]
        public void Supplement_NutrientsOfTheMenuPer500DinersAndPerPersonCalculatedAndPrinted()
        {
            CtrlBase screen = OpenSavedMenu();
            // In the default mode the nutrients are totals for 500 diners: 小麦粉 25 × 1000 × 100% ×
            // 11.2 / 100 = 2800 g of protein, 大白菜 60 × 1000 × 87% × 1.5 / 100 = 783.
            Call(screen, "btnCalculate_Click");
            DataTable menu = Grid(screen, "gcMenuFood");
            // 需求量 kg × 1000 × 可食部 % × 每100克可食部的含量：小麦粉 25kg 蛋白质 11.2，大白菜 60kg × 87% 蛋白质 1.5
            Assert.Equal(new[] { "2800", "3700", "783" }, Column(menu, "蛋白质"));
            // In the same way, 18400 over 25000 g of 小麦粉 is 73.6 per 100 g, and 1670.4 over 52200
            // edible grams of 大白菜 is 3.2.
            Assert.Equal(new[] { "18400", "38950", "1670.4" }, Column(menu, "碳水化合物"));
            // Mode 1 gives amounts per person, which is the totals divided by 500: 2800 / 500 =
            // 5.6, 3700 / 500 = 7.4, 783 / 500 = 1.566, shown as 1.6.
            Get<RadioGroup>(screen, "rgCalcMode").SelectedIndex = 1;
            Call(screen, "btnCalculate_Click");
            Assert.Equal(new[] { "5.6", "7.4", "1.6" }, Column(menu, "蛋白质"));

            Call(screen, "btnPrint_Click");
            string printed = Assert.IsType<RibbonFormReport>(Assert.Single(Dialogs)).Controls["Report"].Text;
            Assert.Contains("\t大白菜\t", printed);
            // The printed 大白菜 row gives per-person protein, fat and carbohydrate, since mode 1 is
            // still selected.
            Assert.Contains("1.6\t0.1\t3.3", printed);
            Assert.Empty(Messages);
        }

        [Fact]
        public void Supplement_RefusedWithoutACanteen()
        {
            // Without a canteen, both the calculation and the print refuse and point to the [食谱分析]
            // menu instead.
            CtrlBase screen = Open<CtrlBase>("00211");
            Call(screen, "btnCalculate_Click");
            Call(screen, "btnPrint_Click");
            Assert.Equal(new[] { "对不起，配料表营养补充请通过[食谱分析]菜单进入", "对不起，请通过[食谱分析]菜单进入" }, Messages);
        }

        [Fact]
        public void Template_CategoriesChosenAddedOnceRemovedAndTakenInAsIntake()
        {
            CtrlBase screen = OpenSavedMenu();
            // Tab page 2 lists the diet templates; row 0 is M01.
            Get<DevExpress.XtraTab.XtraTabControl>(screen, "tabFamilies").SelectedTabPageIndex = 2;
            Get<GridView>(screen, "gridViewModule").FocusedRowHandle = 0;
            Call(screen, "gridViewModule_RowClick");
            GridView categories = Get<GridView>(screen, "gridViewModuleDetail");
            // The template details come in SORTNOS order.
            Assert.Equal(new[] { "大米", "小麦粉", "大白菜", "鸡蛋" }, Column(Grid(screen, "gridControlModuleDetail"), "FoodName"));
            categories.FocusedRowHandle = 0;
            // Clicking a detail row chooses its category, so row 0, 大米, chooses 主食.
            Call(screen, "gridViewModuleDetail_Click");
            Call(screen, "btnAddModule_Click");
            // The second add of the same category leaves 主食 in the selection only once.
            Call(screen, "btnAddModule_Click");
            categories.FocusedRowHandle = 0;
            Call(screen, "gridViewModuleDetail_Click");
            // Row 2 is 大白菜 of the category 蔬菜, which the next add brings in.
            categories.FocusedRowHandle = 2;
            Call(screen, "gridViewModuleDetail_Click");
            Call(screen, "btnAddModule_Click");
            DataTable chosen = Grid(screen, "gridControlSelected");
            // Both foods of 主食 were added, together with 大白菜.
            Assert.Equal(new[] { "大米", "小麦粉", "大白菜" }, Column(chosen, "FoodName"));
            Get<GridView>(screen, "gridViewSelected").FocusedRowHandle = 0;
            // Removing the focused row 0 removes the whole category 主食, both 大米 and 小麦粉, so only
            // 大白菜 remains.
            Call(screen, "btnRemoveModule_Click");
            Assert.Equal(new[] { "大白菜" }, Column(chosen, "FoodName"));

            Call(screen, "cmdAddItem_Click");
            Assert.True(Get<PanelControl>(screen, "panelAddItem").Visible);
            // The diet types offered are the two fixed ones plus an entry for a custom diet.
            Assert.Equal(new object[] { "普通膳食", "清真膳食", "---自定义膳食---" }, Get<ComboBoxEdit>(screen, "cbDietType").Properties.Items.ToArray());
            Call(screen, "cmdSure_Click");
            // The intake item is appended as row 3 of the menu foods, after the three foods of the
            // saved menu.
            DataRow intake = Grid(screen, "gcMenuFood").Rows[3];
            // Its sSubNatureName reads 蔬菜类, not the DishTypeName 蔬菜, and dFoodCount is the
            // template's 200.
            Assert.Equal(new[] { "普通膳食", "04", "17", "04001", "大白菜", "蔬菜类", "200" }, new[] { intake["FoodType"], intake["sNatureId"], intake["sEnergy"],
                intake["sSubNatureId"], intake["sNatureName"], intake["sSubNatureName"], intake["dFoodCount"] });
            // Taking in the intake clears the selection and closes the panel.
            Assert.Empty(chosen.Rows);
            Assert.False(Get<PanelControl>(screen, "panelAddItem").Visible);
            // The only message of the test is the one saying 主食 was already added.
            Assert.Equal(new[] { "【主食】已添加" }, Messages);

            Call(screen, "cmdAddItem_Click");
            // Cancel closes the panel as well.
            Call(screen, "cmdCancel_Click");
            Assert.False(Get<PanelControl>(screen, "panelAddItem").Visible);
        }
        [Fact]
        public void Gather_SchedulesListedByCollectDatesAndATaskChosen()
        {
            CtrlBase screen = Open<CtrlBase>("00211");
            // The gather-time list offers the three meals.
            Assert.Equal(new object[] { "早餐", "午餐", "晚餐" }, Get<ComboBoxEdit>(screen, "cbGatherTime").Properties.Items.ToArray());
            // Changing a collect date reloads the schedule list right away, with no search button.
            Type(screen, "tdtpCollectDate_End", "2026-12-31");
            Type(screen, "tdtpCollectDate_Begin", "2026-12-01");
            DataTable schedules = Grid(screen, "gcCollectSchedule");
            Assert.Equal(new[] { "001012026001" }, Column(schedules, "FCTRL_GATHER_ID"));
            Type(screen, "tdtpCollectDate_Begin", "2026-12-03");
            // Moving the start to 2026-12-03 leaves no schedule in range, so the one listed begins
            // before that day.
            Assert.Empty(Grid(screen, "gcCollectSchedule").Rows);

            Type(screen, "tdtpCollectDate_Begin", "2026-12-01");
            Get<GridView>(screen, "gvCollectSchedule").FocusedRowHandle = 0;
            // Clicking the schedule fills in its menu name and its food list.
            Call(screen, "lbCollectSchedule_Click");
            Assert.Equal("第一周菜谱", Get<TextEdit>(screen, "txtMenuName").Text);
            Assert.Equal(new[] { "01001", "01002", "04001" }, Column(Grid(screen, "gcFoodList"), "Food"));
            Assert.Empty(Messages);
        }
        [Fact]
        public void CollectRecords_SearchedWithTheCanteensDiners()
        {
            CtrlBase screen = OpenFor("MC001");
            Type(screen, "tbSearchCollect", "MC");
            Call(screen, "btn_SearchCollect_Click");
            // The keyword MC matches both canteens by prefix.
            Assert.Equal(new[] { "MC001", "MC002" }, Column(Grid(screen, "gcCollect"), "MDetailNo"));
            // The diners of the canteens, 230 and 20, are listed with them.
            Assert.Equal(new[] { "230", "20" }, Column(Grid(screen, "gcCustomer"), "Quantity"));
            Assert.Empty(Messages);
        }

        [Fact]
        public void Bulletin_RefusedWithoutAPerson()
        {
            CtrlBase screen = Open<CtrlBase>("00211");
            // Viewing the bulletin with no survey person chosen only shows a prompt.
            Call(screen, "btnView_Click");
            Assert.Equal(new[] { "请选择调查对象！" }, Messages);
        }
    }
}
