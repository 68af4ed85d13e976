/*
 * Exercises the recipe and meal template screens of the community module through their editors,
 * grids and handlers. Recipe tests build a dish from searched foods with AddFood and check its
 * spelling code and stored rows. They also cover query, reopen, delete, the similarity check and
 * the refusals. Template tests first store a recipe through SaveRecipe, then add foods or that
 * recipe from the two tabs via AddToTemplate. They check stored codes and descriptions, row
 * editing, printing and deleting. Messages collects every prompt in order, and Answers supplies
 * the replies to confirmations.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Fenroza.Community;
using Fenroza.Community.Win;
using Fenroza.Core.Win;
using Fenroza.Data;
using Xunit;

namespace Fenroza.Tests
{
    /// <summary>
    /// Community nutrition (005): recipes (菜谱维护) and meal templates (膳食模板), from the menu.
    /// </summary>
    public class CommunityTests : ScreenTest
    {
        /// <summary>
        /// Searching by a name fragment or by a food code both work. AddFood takes the first hit
        /// each time, giving 大米, 大白菜 and 番茄. btnRemoveFood then drops 番茄, the focused row, so only
        /// two foods are saved.
        /// </summary>
        [Fact]
        public void Recipe_FoodsSearchedAddedRemovedAndSavedWithItsSpellingCode()
        {
            CtrlBase screen = Open<CtrlBase>("00201");
            AddFood(screen, "米", 150);
            AddFood(screen, "04001", 100);
            AddFood(screen, "番茄", 50);
            Assert.Equal(new[] { "大米", "大白菜", "番茄" }, Column(Get<GridView>(screen, "gridViewMenuFood"), "FoodName"));
            Click(screen, "btnRemoveFood");
            Type(screen, "txtMenuName", "西红柿米饭");
            // The spelling code follows the name as it is typed, one pinyin initial per character:
            // 西红柿米饭 gives xhsmf. It is saved in MenuDesc.
            Assert.Equal("xhsmf", Get<TextEdit>(screen, "txtMenuSpell").Text);
            Click(screen, "btnSave");

            Assert.Equal(new[] { "保存成功！" }, Messages);
            DataRow menu = Assert.Single(CommunityHelper.GetMenu("").Select());
            Assert.Equal("西红柿米饭", menu["MenuName"]);
            Assert.Equal("xhsmf", menu["MenuDesc"]);
            Assert.Equal("00101", menu["SysUnit"]);
            // Only the form of the code is fixed: MNU, four digits, then 00001 for the first
            // recipe saved.
            Assert.Matches(@"^MNU\d{4}00001$", menu["MenuCode"].ToString());
            DataTable foods = CommunityHelper.GetMenuDetail("WHERE MenuCode='" + menu["MenuCode"] + "' ORDER BY FoodCode");
            Assert.Equal(new[] { "大米", "大白菜" }, Column(foods, "FoodName"));
            Assert.Equal("150", foods.Rows[0]["FoodWeight"].ToString());
        }

        /// <summary>
        /// After the grid's view is sorted by code descending, focused row 0 is 番茄, which has the
        /// highest code. Removal takes that row, so it goes through the sorted view and not the
        /// table order. A recipe reopened and emptied of its only food is then refused on save.
        /// </summary>
        [Fact]
        public void Recipe_FoodRemovedFromASortedListAndAnOpenedRecipeEmptiedIsRefused()
        {
            CtrlBase screen = Open<CtrlBase>("00201");
            AddFood(screen, "米", 150);
            AddFood(screen, "04001", 100);
            AddFood(screen, "番茄", 50);
            GridView view = Get<GridView>(screen, "gridViewMenuFood");
            ((DataTable)view.GridControl.DataSource).DefaultView.Sort = "FoodCode DESC";
            view.FocusedRowHandle = 0;
            Click(screen, "btnRemoveFood");
            Assert.Equal(new[] { "大白菜", "大米" }, Column(view, "FoodName"));
            Click(screen, "btnRemoveFood");
            Type(screen, "txtMenuName", "米饭");
            Click(screen, "btnSave");

            Click(screen, "btnClear");
            Click(screen, "btnQuery");
            // Call runs the row-click handler for the focused row, the only recipe saved.
            Get<GridView>(screen, "gridViewMenu").FocusedRowHandle = 0;
            Call(screen, "gridViewMenu_RowClick");
            view.FocusedRowHandle = 0;
            Click(screen, "btnRemoveFood");
            Click(screen, "btnSave");
            Assert.Equal(new[] { "保存成功！", "请先添加食物！" }, Messages);
            // The refused save leaves the stored recipe with its one food.
            Assert.Equal(1, CommunityHelper.GetMenuDetail("").Rows.Count);
        }

        /// <summary>
        /// The prefix xh of the spelling code finds the recipe. Opening it loads its one food, and
        /// adding 番茄 before saving must update it: one recipe, two food rows. Deleting with OK
        /// removes the recipe, its foods and its list row.
        /// </summary>
        [Fact]
        public void Recipe_QueriedOpenedChangedAndDeleted()
        {
            CtrlBase screen = OpenWithSavedRecipe();
            Type(screen, "txtMenuQuery", "xh");
            Click(screen, "btnQuery");
            GridView list = Get<GridView>(screen, "gridViewMenu");
            Assert.Equal(new[] { "西红柿米饭" }, Column(list, "MenuName"));

            list.FocusedRowHandle = 0;
            Call(screen, "gridViewMenu_RowClick");
            Assert.Equal("西红柿米饭", Get<TextEdit>(screen, "txtMenuName").Text);
            Assert.Equal(new[] { "150" }, Column(Get<GridView>(screen, "gridViewMenuFood"), "FoodWeight"));
            AddFood(screen, "番茄", 80);
            Click(screen, "btnSave");
            Assert.Equal(1, CommunityHelper.GetMenu("").Rows.Count);
            Assert.Equal(2, CommunityHelper.GetMenuDetail("").Rows.Count);

            Answers.Enqueue(DialogResult.OK);
            Click(screen, "btnDelete");
            Assert.Equal(0, CommunityHelper.GetMenu("").Rows.Count);
            Assert.Equal(0, CommunityHelper.GetMenuDetail("").Rows.Count);
            Assert.Equal(0, list.RowCount);
            Assert.Equal(new[] { "保存成功！", "保存成功！", "确定要删除该菜谱吗？", "删除成功！" }, Messages);
        }

        /// <summary>
        /// The check matches recipes by a name fragment. 西红柿 finds the saved one and lists its
        /// foods as name and weight pairs, while 馒头 finds nothing.
        /// </summary>
        [Fact]
        public void Recipe_SimilarOnesListedWithTheirFoods()
        {
            CtrlBase screen = OpenWithSavedRecipe();
            Type(screen, "txtMenuName", "西红柿");
            Call(screen, "btnCheck_Click");
            Type(screen, "txtMenuName", "馒头");
            Call(screen, "btnCheck_Click");
            Assert.Equal(new[] { "保存成功！", "相似的菜谱：大米：150，", "没有相似的菜谱。" }, Messages);
        }

        /// <summary>
        /// Refusals come in order: no name, no food, the same food added twice, then a second
        /// recipe under an existing name after Clear. Only the first 米饭 is stored.
        /// </summary>
        [Fact]
        public void Recipe_EmptyNameNoFoodRepeatedFoodAndSameNameRefused()
        {
            CtrlBase screen = Open<CtrlBase>("00201");
            Click(screen, "btnSave");
            Type(screen, "txtMenuName", "米饭");
            Click(screen, "btnSave");
            AddFood(screen, "米", 150);
            AddFood(screen, "米", 100);
            Click(screen, "btnSave");
            Click(screen, "btnClear");
            AddFood(screen, "米", 100);
            Type(screen, "txtMenuName", "米饭");
            Click(screen, "btnSave");
            Assert.Equal(new[] { "请输入菜谱名称！", "请先添加食物！", "该食物已经添加！", "保存成功！", "同名的菜谱已经存在！" }, Messages);
            Assert.Equal(1, CommunityHelper.GetMenu("").Rows.Count);
        }

        /// <summary>
        /// Saves a template with a name, three categories, one food at rate 90 and the stored
        /// recipe at lunch. The code and description columns are checked separately. Reopened from
        /// the filtered list, the template shows its fields and three rows. It is then printed and
        /// deleted.
        /// </summary>
        [Fact]
        public void Template_FoodsAndRecipeSavedReopenedPrintedAndDeleted()
        {
            SaveRecipe();
            // A category whose name is not its code: the list's combos filter by the code that the template keeps.
            DatabaseHelper.DefaultDb.ExeNonQuery("UPDATE Category SET CategoryName = '第一食堂（本部）' WHERE CategoryCode = '第一食堂'");
            CtrlBase screen = Open<CtrlBase>("00202");
            Type(screen, "txtName", "学校早餐");
            Type(screen, "cbbD", "郊区");
            Type(screen, "cbbM", "营养餐");
            Type(screen, "cbbScene", "社区");
            // No meal is chosen before this first food, and it is stored as 早餐.
            AddToTemplate(screen, 0, 0);
            // The rate is set straight in the grid; the rows added from the recipe below keep 100.
            Get<GridView>(screen, "gvB").SetRowCellValue(0, Get<GridColumn>(screen, "colFoodLoadRate"), 90);
            Type(screen, "cbbTime", "中餐");
            // Adding the recipe inserts each of its foods as a row with the chosen meal, so one
            // click yields 大米 and 番茄 at 中餐.
            AddToTemplate(screen, 1, 0);
            Click(screen, "btnSaveModule");

            DataRow module = Assert.Single(CommunityHelper.GetModule("").Select());
            Assert.Equal(new object[] { "第一食堂", "郊区", "营养餐", "社区" }, new[] { module["CANTEEN"], module["UNITAREA"], module["MEALTYPE"], module["DEPLOY"] });
            Assert.Equal(new object[] { "一食堂", "郊区学校", "营养", "社区食堂" }, new[] { module["CANTEENDESC"], module["UNITAREADESC"], module["MEALTYPEDESC"], module["DEPLOYDESC"] });
            // GetModuleDetail takes an SQL tail that starts with AND.
            DataTable rows = CommunityHelper.GetModuleDetail("AND ModuleCode='" + module["MODULECODE"] + "' ORDER BY SORTNOS");
            Assert.Equal(new[] { "大米", "大米", "番茄" }, Column(rows, "FoodName"));
            Assert.Equal(new[] { "早餐", "中餐", "中餐" }, Column(rows, "MealTime"));
            Assert.Equal(new[] { "90", "100", "100" }, Column(rows, "FoodLoadRate"));

            // The list, filtered by the saved categories, opens the template again.
            Type(screen, "cbbDeploy", "郊区");
            Type(screen, "cbbMeal", "营养餐");
            Type(screen, "cbbSceneQuery", "社区");
            Call(screen, "btnFilter_Click");
            GridView list = Get<GridView>(screen, "gvA");
            Assert.Equal(new[] { "学校早餐" }, Column(list, "MODULENAME"));
            // btnQueryModule reloads the list and empties the rows grid until a template is
            // opened.
            Click(screen, "btnQueryModule");
            Assert.Equal(0, Get<GridView>(screen, "gvB").RowCount);
            list.FocusedRowHandle = 0;
            Call(screen, "gvA_RowClick");
            Assert.Equal(new[] { "学校早餐", "郊区", "营养餐", "社区" },
                new[] { Get<TextEdit>(screen, "txtName").Text, Get<TextEdit>(screen, "cbbD").Text, Get<TextEdit>(screen, "cbbM").Text, Get<TextEdit>(screen, "cbbScene").Text });
            Assert.Equal(3, Get<GridView>(screen, "gvB").RowCount);

            Click(screen, "btnPrint");
            // Print opens exactly one dialog, a report form whose text is read from its Report
            // control.
            RibbonFormReport report = Assert.IsType<RibbonFormReport>(Assert.Single(Dialogs));
            Assert.Equal("必要料模块报表打印", report.Text);
            string printed = report.Controls["Report"].Text;
            Assert.StartsWith("本单位", printed);
            Assert.Contains("营养科", printed);
            Assert.Contains("时间：学校早餐", printed);
            // Each printed row is tab-separated: food code, food name, a value, the meal, the
            // recipe code and the recipe name.
            Assert.Contains("\t04002\t番茄\t100\t中餐\tMNU202600001\t西红柿米饭", printed);

            Answers.Enqueue(DialogResult.OK);
            Click(screen, "btnDeleteModule");
            Assert.Equal(0, CommunityHelper.GetModule("").Rows.Count);
            Assert.Equal(0, CommunityHelper.GetModuleDetail("AND 1=1").Rows.Count);
            Assert.Equal(new[] { "保存成功！", "请确认是否要删除？", "删除成功！" }, Messages);
        }

        /// <summary>
        /// Adds the recipe at dinner and a food at breakfast, then edits the rows. A tab food is
        /// inserted at a focused row and moved down, and the rows are sorted by meal. One row is
        /// removed with btnDeleteG and the rest of the 小麦粉 rows with btnDelete, leaving only 大白菜.
        /// </summary>
        [Fact]
        public void Template_RowsInsertedReplacedRemovedAndSortedByMeal()
        {
            SaveRecipe();
            CtrlBase screen = Open<CtrlBase>("00202");
            GridView rows = Get<GridView>(screen, "gvB");
            Type(screen, "cbbTime", "晚餐");
            AddToTemplate(screen, 1, 0);
            Type(screen, "cbbTime", "早餐");
            AddToTemplate(screen, 0, 2);

            // 小麦粉 replaces the recipe's 番茄, then goes in again before it.
            Get<XtraTabControl>(screen, "tabControl1").SelectedTabPageIndex = 0;
            Get<ListBoxControl>(screen, "lbxGoods").SelectedIndex = 1;
            rows.FocusedRowHandle = 1;
            Call(screen, "btnInsert_Click");
            Call(screen, "btnDown_Click");
            Assert.Equal(new[] { "大米", "小麦粉", "小麦粉", "大白菜" }, Column(rows, "FoodName"));
            // Both 小麦粉 rows carry the recipe's name, while 大白菜, added as a single food, carries
            // none.
            Assert.Equal(new[] { "西红柿米饭", "西红柿米饭", "西红柿米饭", "" }, Column(rows, "MenuName"));

            Click(screen, "btnSort");
            // Sorting puts the three breakfast rows first and the dinner row last, so row 3 is the
            // one btnDeleteG removes next.
            Assert.Equal(new[] { "早餐", "早餐", "早餐", "晚餐" }, Column(rows, "MealTime"));
            rows.FocusedRowHandle = 3;
            Call(screen, "btnDeleteG_Click");
            // The sort moved the rows, so the 小麦粉 row is found by name instead of by a fixed
            // position.
            rows.FocusedRowHandle = System.Array.IndexOf(Column(rows, "FoodName"), "小麦粉");
            Click(screen, "btnDelete");
            Assert.Equal(new[] { "大白菜" }, Column(rows, "FoodName"));
        }

        /// <summary>
        /// btnMenuDIY opens one FrmMenuDIY dialog whose first control is the recipe maintenance
        /// control.
        /// </summary>
        [Fact]
        public void Template_RecipeMaintenanceOpensInItsWindow()
        {
            CtrlBase screen = Open<CtrlBase>("00202");
            Click(screen, "btnMenuDIY");
            FrmMenuDIY window = Assert.IsType<FrmMenuDIY>(Assert.Single(Dialogs));
            Assert.IsType<CtrlMenu>(window.Controls[0]);
        }

        /// <summary>
        /// Refusals come in order: printing before a query, saving without a name, saving without
        /// rows, a row without a rate, then a rate of 0. Deleting with nothing selected is refused
        /// too. No template is stored.
        /// </summary>
        [Fact]
        public void Template_NoNameNoRowsNoRateNoSelectionRefused()
        {
            CtrlBase screen = Open<CtrlBase>("00202");
            Click(screen, "btnPrint");
            Click(screen, "btnSaveModule");
            Type(screen, "txtName", "午餐");
            Click(screen, "btnSaveModule");
            AddToTemplate(screen, 0, 0);
            Click(screen, "btnSaveModule");
            // A rate of 0 gives its own message, apart from the one for a missing rate.
            Get<GridView>(screen, "gvB").SetRowCellValue(0, Get<GridColumn>(screen, "colFoodLoadRate"), 0);
            Click(screen, "btnSaveModule");
            Click(screen, "btnDeleteModule");
            Assert.Equal(new[] { "请先查询再打印", "请先输入模板名称!", "请先设置必要料！", "请输入 \"大米\" 的食材利用比率!",
                "\"大米\" 的食材利用比率不能为0%!", "请先选择要删除的模板！" }, Messages);
            Assert.Equal(0, CommunityHelper.GetModule("").Rows.Count);
        }

        /// <summary>The recipe screen after 西红柿米饭 (大米 150) was saved on it, cleared for a new one.</summary>
        private CtrlBase OpenWithSavedRecipe()
        {
            CtrlBase screen = Open<CtrlBase>("00201");
            AddFood(screen, "米", 150);
            Type(screen, "txtMenuName", "西红柿米饭");
            Click(screen, "btnSave");
            Click(screen, "btnClear");
            return screen;
        }

        /// <summary>Searches a food, adds the first found to the recipe and types its weight.</summary>
        private static void AddFood(CtrlBase screen, string search, int weight)
        {
            Type(screen, "txtFoodSearch", search);
            Get<ListBoxControl>(screen, "lstFood").SelectedIndex = 0;
            Click(screen, "btnAddFood");
            GridView foods = Get<GridView>(screen, "gridViewMenuFood");
            // The weight goes to the last grid row, where btnAddFood is expected to have put the
            // food just added.
            foods.SetRowCellValue(foods.RowCount - 1, Get<GridColumn>(screen, "colFoodWeight"), weight);
        }

        /// <summary>Adds a food (tab 0) or a recipe (tab 1) of the lists to the template.</summary>
        private static void AddToTemplate(CtrlBase screen, int tab, int index)
        {
            // The tab is chosen before the index, so btnAdd takes the item from that tab's list.
            Get<XtraTabControl>(screen, "tabControl1").SelectedTabPageIndex = tab;
            Get<ListBoxControl>(screen, tab == 0 ? "lbxGoods" : "briefList").SelectedIndex = index;
            Click(screen, "btnAdd");
        }

        /// <summary>西红柿米饭: 大米 and 番茄, through the recipe helper.</summary>
        private static void SaveRecipe()
        {
            // Tables are read with the helper's constant filters to get their columns, then filled
            // and saved together. The fixed recipe code appears again in the printed rows.
            DataTable menu = CommunityHelper.GetMenu(ConstHelper.MENU_NOTHING);
            Add(menu, "MenuCode", "MNU202600001", "MenuName", "西红柿米饭", "SysUnit", "00101");
            DataTable foods = CommunityHelper.GetMenuDetail(ConstHelper.CODE_LIKE);
            Add(foods, "MenuCode", "MNU202600001", "FoodCode", "01001", "FoodName", "大米", "FoodWeight", 150);
            Add(foods, "MenuCode", "MNU202600001", "FoodCode", "04002", "FoodName", "番茄", "FoodWeight", 100);
            // SaveMenu's result must be exactly this text, or the template tests stop before
            // opening their screen.
            Assert.Equal("1|保存成功！", CommunityHelper.SaveMenu(menu, foods));
        }
    }
}
