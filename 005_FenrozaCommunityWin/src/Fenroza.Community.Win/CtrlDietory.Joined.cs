/*
 * Gives the dietary control its list loading, week menu chart and totals, grid queries, nutrient
 * supplement calculation and empty-table builders. Shared fields link the handlers: canteenNo is
 * set when a canteen is chosen and read by LoadSavedMenus and SearchCollect. planMenuId drives
 * updateFoodList7Day and cmdAddDiary_Click. The table bound to gcMenuFood is filled by
 * LoadMenuFood and then widened with nutrient columns by Supplement. LoadLists stores the person
 * table in cbPatient.Tag so that a chosen name's index finds its row. Text placed in SQL filters
 * passes through SqlEscape or EscapeLiteral.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using Fenroza.Core.Win;

namespace Fenroza.Community.Win
{
    /// <summary>
    /// CtrlDietory 各部分调用、而没有文件写出的方法，以及设计器部分所加控件（食堂、调查对象）的事件
    /// </summary>
    public partial class CtrlDietory
    {
        #region 食堂、调查对象

        /// <summary>
        /// 选择食堂：周菜谱及采购计划都按其就餐人数的收集记录计算，开始一份新菜单
        /// </summary>
        private void cbCanteen_EditValueChanged(object sender, EventArgs e)
        {
            // mCateCode and canteenNo both take the trimmed canteen text. An empty selection
            // returns here and leaves the current menu and mode as they were.
            mCateCode = canteenNo = cbCanteen.Text.Trim();
            if (mCateCode == "")
                return;
            // A non-empty canteen starts a blank menu in add mode, with no menu id being edited.
            NewWeekMenu();
            mMode = "add";
            mEditMenuID = "";
        }

        /// <summary>
        /// 选择调查对象：列出其膳食记录
        /// </summary>
        private void cbPatient_EditValueChanged(object sender, EventArgs e)
        {
            // Combo items were added in the same order as the rows of the table kept in Tag, so
            // the item index is also the row index. Text not in the list gives -1 and returns. If
            // two people share a name, IndexOf finds the first one.
            int index = cbPatient.Properties.Items.IndexOf(cbPatient.Text);
            if (index < 0)
                return;
            DataRow person = ((DataTable)cbPatient.Tag).Rows[index];
            // patientId and collectId both take the person's related_id.
            patientId = collectId = person["related_id"].ToString();
            patientName.Text = person["name"].ToString();
            // Lists only the person's active grade records, ordered by meal.
            gridControl1.DataSource = CommunityHelper.GetCollectObjectDetail("SELECT * FROM t_Collect_Grade WHERE related_Id = '"
                + SqlEscape(patientId) + "' AND IsActive = 1 ORDER BY meal");
        }

        /// <summary>
        /// 食堂及调查对象的列表（载入时）
        /// </summary>
        private void LoadLists()
        {
            cbCanteen.Properties.Items.Clear();
            foreach (DataRow row in CommunityHelper.GetCollectMealSums("ORDER BY MDetailNo").Rows)
                cbCanteen.Properties.Items.Add(row["MDetailNo"].ToString());
            lkMeal.Properties.Items.Clear();
            cbPlanMeal.Properties.Items.Clear();
            // The type W meal time dictionary fills both meal combos in the same order. When it
            // has entries, both combos start on the first one.
            foreach (DataRow row in CommunityHelper.GetMealTimeDict("W").Rows)
            {
                lkMeal.Properties.Items.Add(row["DictDesc"].ToString());
                cbPlanMeal.Properties.Items.Add(row["DictDesc"].ToString());
            }
            if (lkMeal.Properties.Items.Count > 0)
                lkMeal.Text = cbPlanMeal.Text = lkMeal.Properties.Items[0].ToString();
            DataTable foods = CommunityHelper.GetFoodIdName("ORDER BY FoodCode");
            listBox.Items.Clear();
            foreach (DataRow row in foods.Rows)
                listBox.Items.Add(row["FoodCode"].ToString());
            lbMenu.DataSource = CommunityHelper.GetMenuName();
            lbMenu.DisplayMember = "MenuName";
            lbMenu.ValueMember = "MenuCode";
            gcModule.DataSource = CommunityHelper.GetModule("SELECT MODULECODE AS ModuleID, MODULENAME AS ModuleName FROM Module ORDER BY MODULECODE");
            DataTable persons = CommunityHelper.GetCollectObjectMaster("SELECT related_id, name FROM t_collect_gradeMaster ORDER BY related_id");
            // The person table kept in Tag is read back by index in cbPatient_EditValueChanged.
            cbPatient.Tag = persons;
            cbPatient.Properties.Items.Clear();
            foreach (DataRow row in persons.Rows)
                cbPatient.Properties.Items.Add(row["name"].ToString());
        }

        #endregion

        #region 周菜谱（WeekMenu 部分）

        /// <summary>
        /// 新菜单：空的菜品列表
        /// </summary>
        private void NewWeekMenu()
        {
            // WHERE 1=0 matches no row, so the grid gets the week menu food columns with no rows.
            // The chart points and the total box are cleared too, so all three agree.
            gcPrice.DataSource = CommunityHelper.GetWeekMenuFood("WHERE 1=0");
            seSearch.Series[0].Points.Clear();
            txtCountMoney.Text = "";
        }

        /// <summary>
        /// 放弃未保存的菜单：回到空的菜单并提示
        /// </summary>
        private void GetData(string message)
        {
            // Whatever message is passed is shown after the menu has been reset.
            NewWeekMenu();
            MessageHelper.Show(message);
        }

        /// <summary>
        /// 各餐次的菜数（图）
        /// </summary>
        private void SearchType2(object sender, EventArgs e)
        {
            // For each type W meal code, counts the menu rows whose MealName equals the code and
            // adds a point labelled with the code's description. Meals with no rows get no point.
            // For example, codes with 4, 0 and 2 dishes give two points, with values 4 and 2.
            DataTable menu = gcPrice.DataSource as DataTable;
            seSearch.Series[0].Points.Clear();
            foreach (DataRow meal in CommunityHelper.GetMealTimeDict("W").Rows)
            {
                int count = menu.Select("MealName = '" + SqlEscape(meal["DictCode"].ToString()) + "'").Length;
                if (count > 0)
                    seSearch.Series[0].Points.Add(new SeriesPoint(meal["DictDesc"].ToString(), new object[] { count }));
            }
            seSearch.Invalidate();
        }

        /// <summary>
        /// 菜单的菜数合计
        /// </summary>
        private void SearchType3(object sender, EventArgs e)
        {
            // Shows the row count of the table bound to gcPrice.
            txtCountMoney.Text = (gcPrice.DataSource as DataTable).Rows.Count.ToString();
        }

        #endregion

        #region 采购计划（PurchasePlan、PlanDishes 部分）

        /// <summary>
        /// 查询所选食堂已保存的菜单（菜单列表）
        /// </summary>
        private void LoadSavedMenus(object sender, EventArgs e)
        {
            // DISTINCT over id and dates gives one row per saved menu of the current canteenNo,
            // newest start date first. Rows without a menu_id are left out.
            gcMenuList.DataSource = CommunityHelper.GetWeekMenuMaster("SELECT DISTINCT menu_id, menu_date, endMenu_date FROM Comm_WeekMenuMaster WHERE MDetailNo = '"
                + SqlEscape(canteenNo) + "' AND menu_id IS NOT NULL ORDER BY menu_date DESC");
        }

        /// <summary>
        /// 未选菜单：清空菜单的菜品及采购计划
        /// </summary>
        private void ClearMenu(object sender, EventArgs e)
        {
            // The menu food grid keeps its columns but loses its rows. planMenuId becomes empty,
            // which updateFoodList7Day treats as no menu chosen.
            LoadMenuFood("WHERE 1=0");
            gcPlan.DataSource = null;
            dtpMenuBeginDate.Text = dtpMenuEndDate.Text = "";
            planMenuId = "";
        }

        /// <summary>
        /// 载入菜单的菜品（编号、名称、餐次编码“序号”、每500人的需求量 kg）
        /// </summary>
        private void LoadMenuFood(string condition)
        {
            gcMenuFood.DataSource = CommunityHelper.GetWeekMenuFood(condition);
        }

        /// <summary>
        /// 单菜检索：按名称、编码、拼音找食物
        /// </summary>
        private void SearchFood(string condition)
        {
            // The order clause is appended after the caller's condition, so the condition must not
            // carry its own ORDER BY. The same holds for SearchSetMenu.
            lbFoodResult.DataSource = CommunityHelper.GetFoodIdName(condition + " ORDER BY FoodCode");
            lbFoodResult.DisplayMember = "FoodName";
            lbFoodResult.ValueMember = "FoodCode";
        }

        /// <summary>
        /// 套菜检索：按名称、拼音码找菜谱
        /// </summary>
        private void SearchSetMenu(string condition)
        {
            lbMenuResult.DataSource = CommunityHelper.GetMenu(condition + " ORDER BY MenuCode");
            lbMenuResult.DisplayMember = "MenuName";
            lbMenuResult.ValueMember = "MenuCode";
        }

        /// <summary>
        /// 查询收集记录（就餐人数）：按输入的编号，及其就餐对象
        /// </summary>
        private void SearchCollect(object sender, EventArgs e)
        {
            // The collect list matches any MDetailNo that contains the typed text. The customer
            // list uses the current canteenNo rather than the typed text, so the two grids can
            // show different records.
            gcCollect.DataSource = CommunityHelper.GetCollectMealSums("WHERE MDetailNo LIKE '%" + SqlEscape(tbSearchCollect.Text.Trim()) + "%' ORDER BY MDetailNo");
            gcCustomer.DataSource = CommunityHelper.GetCollectObjectDetail("SELECT * FROM Comm_CollectCustomer WHERE MDetailNo = '" + SqlEscape(canteenNo) + "'");
        }

        /// <summary>
        /// 营养素对照：true 为营养素（Element）、其 RNI 列（RNI）及编码（ECode），false 为食物编码的替换（民生实业 → 本年市局）
        /// </summary>
        private DataTable GetReferenceTable(bool element)
        {
            // true returns GetRNITable(); false returns a new, empty two-column table for mapping
            // food codes.
            if (element)
                return GetRNITable();
            DataTable codes = new DataTable();
            codes.Columns.Add("民生实业", typeof(string));
            codes.Columns.Add("本年市局", typeof(string));
            return codes;
        }

        #endregion

        #region 营养补充（Supplement 部分）

        /// <summary>
        /// 每500人：菜单每种菜品的蛋白质、脂肪、碳水化合物（克），由需求量（kg）、可食部及食物成分（每100克可食部）算出
        /// </summary>
        private void SupplementPer500()
        {
            // A divisor of 1 keeps the amounts per 500 people; SupplementPerPerson passes 500
            // instead.
            Supplement(1);
        }

        /// <summary>
        /// 每人：每500人的量除以500
        /// </summary>
        private void SupplementPerPerson()
        {
            Supplement(500);
        }

        /// <summary>
        /// Adds protein, fat and carbohydrate columns to the menu food table when they are missing,
        /// then fills them for each dish. Edible grams = need (kg) × 1000 × edible percentage / 100
        /// / persons. Each nutrient = its value per 100 g × grams / 100, rounded to one decimal.
        /// Example: 2 kg at 80% edible gives 1600 g for persons = 1. With 10 g protein per 100 g
        /// that is 160.0 g; with persons = 500 it is 3.2 g of edible food and 0.3 g of protein.
        /// </summary>
        private void Supplement(int persons)
        {
            DataTable menu = gcMenuFood.DataSource as DataTable;
            if (menu == null)
                return;
            string[,] nutrients = { { "蛋白质", "PROTEIN" }, { "脂肪", "FAT" }, { "碳水化合物", "CHO" } };
            for (int i = 0; i < nutrients.GetLength(0); i++)
            {
                // Columns are added only when absent, so running the per-500 and per-person
                // calculations one after the other overwrites the same columns.
                if (!menu.Columns.Contains(nutrients[i, 0]))
                    menu.Columns.Add(nutrients[i, 0], typeof(double));
            }
            foreach (DataRow row in menu.Rows)
            {
                string code = SqlEscape(row["编号"].ToString());
                DataTable food = CommunityHelperXGF.GetFood("WHERE FOOD_NUMB = '" + code + "'");
                DataTable edible = CommunityHelper.GetFoodIdName("where foodcode='" + code + "'");
                // An empty need, or no matching row in the food id table, gives 0 grams. Nutrients
                // that have values then come out as 0. A need or percentage that is not numeric
                // makes double.Parse throw.
                double grams = row["需求量"].ToString().Trim() == "" || edible.Rows.Count < 1 ? 0
                    : double.Parse(row["需求量"].ToString()) * 1000 * double.Parse(edible.Rows[0]["Percentage"].ToString()) / 100 / persons;
                for (int i = 0; i < nutrients.GetLength(0); i++)
                {
                    // A missing composition row or an empty nutrient value stores DBNull, so the
                    // cell shows blank rather than 0.
                    if (food.Rows.Count > 0 && food.Rows[0][nutrients[i, 1]].ToString() != "")
                        row[nutrients[i, 0]] = Math.Round(double.Parse(food.Rows[0][nutrients[i, 1]].ToString()) * grams / 100, 1);
                    else
                        row[nutrients[i, 0]] = DBNull.Value;
                }
            }
            GridColumnsFor(menu);
        }

        /// <summary>
        /// 菜品列表显示营养素列
        /// </summary>
        private void GridColumnsFor(DataTable menu)
        {
            foreach (DataColumn column in menu.Columns)
            {
                // A grid column is added only for the three nutrient names, and only when the view
                // has no column of that name. It is appended after the existing columns with a
                // "(g)" caption.
                if (gvMenuFood.Columns[column.ColumnName] == null && (column.ColumnName == "蛋白质" || column.ColumnName == "脂肪" || column.ColumnName == "碳水化合物"))
                    gvMenuFood.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = column.ColumnName, Caption = column.ColumnName + "(g)", Name = column.ColumnName, Visible = true, VisibleIndex = gvMenuFood.Columns.Count });
            }
            // Assigning the table again makes the grid pick up the new columns and values.
            gcMenuFood.DataSource = menu;
        }

        #endregion

        #region 增加摄入（Intake 部分）

        /// <summary>
        /// 近7天的摄入：菜单的菜品（所选菜单）
        /// </summary>
        private void updateFoodList7Day()
        {
            // Loads the chosen menu's foods in XH order only when a menu is set and nothing is
            // bound yet. An existing binding, including computed nutrients, is kept.
            if (planMenuId != "" && gcMenuFood.DataSource == null)
                LoadMenuFood("where menu_id='" + SqlEscape(planMenuId) + "' ORDER BY XH ");
        }

        /// <summary>
        /// 显示摄入的列（膳食类型、营养素名称、数量）
        /// </summary>
        private void viewListFood_FocusedColumnChanged(object sender, EventArgs e)
        {
            DataTable menu = gcMenuFood.DataSource as DataTable;
            if (menu == null)
                return;
            // Adds a view column for each of these intake fields that the bound table has and the
            // view lacks. Fields missing from the table are skipped.
            foreach (string column in new[] { "FoodType", "sNatureName", "sSubNatureName", "dFoodCount" })
            {
                if (gvMenuFood.Columns[column] == null && menu.Columns.Contains(column))
                    gvMenuFood.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { FieldName = column, Caption = column, Name = column, Visible = true, VisibleIndex = gvMenuFood.Columns.Count });
            }
        }

        /// <summary>
        /// 当天的第一条摄入记录：所选菜单的膳食日记
        /// </summary>
        private void cmdAddDiary_Click(object sender, EventArgs e)
        {
            // Each click inserts one diary row keyed by planMenuId, dated today in yyyy-MM-dd
            // form, with Scholar set to the text True.
            sbSql("INSERT INTO T_FOOD_DIARY (fid, Scholar, DiaryDate) VALUES ('" + SqlEscape(planMenuId) + "', 'True', '" + DateTime.Today.ToString("yyyy-MM-dd") + "')");
        }

        /// <summary>
        /// 执行一条更新语句
        /// </summary>
        private void sbSql(string sql)
        {
            Fenroza.Data.DatabaseHelper.DefaultDb.ExeNonQuery(sql);
        }

        /// <summary>
        /// 刷新摄入列表（及其新加的列）
        /// </summary>
        private void updateFoodList(object sender, EventArgs e)
        {
            // Intake columns are added first; then the same DataSource is assigned again so the
            // grid redraws with them.
            viewListFood_FocusedColumnChanged(sender, e);
            gcMenuFood.DataSource = gcMenuFood.DataSource;
        }

        /// <summary>
        /// 摄入列表第一行为当前行
        /// </summary>
        private void MoTableNoOne(object sender, EventArgs e)
        {
            // Handle 0 is the first row in the view's order. With no rows, the focus stays where
            // it was.
            if (gvMenuFood.RowCount > 0)
                gvMenuFood.FocusedRowHandle = 0;
        }

        /// <summary>
        /// 加入摄入后清空已选类别
        /// </summary>
        private void cmdAdd_Click(object sender, EventArgs e)
        {
            // The rows are cleared in the bound table itself, so the grid empties but keeps its
            // columns.
            if (gridControlSelected.DataSource != null)
                (gridControlSelected.DataSource as DataTable).Rows.Clear();
        }

        #endregion

        #region 采集（CtrlDietory.cs 部分）

        /// <summary>
        /// 采集任务的食物
        /// </summary>
        private void lbFood_EditValueChanged(object sender, EventArgs e)
        {
            // Loads the food details of the current masterId, whatever value the editor now holds.
            LoadFoodDetail("WHERE DetailNo = '" + EscapeLiteral(masterId) + "'");
        }

        /// <summary>
        /// 就餐人员的体重（公斤）：采集任务的就餐对象
        /// </summary>
        private double[] GetUserWeights(string gatherId)
        {
            // Returns one weight for each customer row of the gather id, in the order returned. No
            // customers gives an empty array, and a Weight that is empty or not numeric makes
            // double.Parse throw.
            DataTable persons = CommunityHelper.GetCollectObjectDetail("SELECT Weight FROM Comm_CollectCustomer WHERE MDetailNo = '" + EscapeLiteral(gatherId) + "'");
            double[] weights = new double[persons.Rows.Count];
            for (int i = 0; i < weights.Length; i++)
                weights[i] = double.Parse(persons.Rows[i]["Weight"].ToString());
            return weights;
        }

        /// <summary>
        /// 食物类别编码的名称
        /// </summary>
        private string GetTypeName(string code)
        {
            DataTable type = CommunityHelper.GetCategory("AND CategoryType = 'FOODTYPE' AND CategoryCode = '" + EscapeLiteral(code) + "'");
            // Falls back to the code itself when no FOODTYPE category matches, so an unknown code
            // X9 returns X9.
            return type.Rows.Count > 0 ? type.Rows[0]["CategoryName"].ToString() : code;
        }

        /// <summary>
        /// 食物的折算（ECONVERSFOODCODE 按 NCONVERSRATE 折算为 ECOMBINEDFOODCODE，SFIELD 为按蛋白质计的食物）
        /// </summary>
        private DataTable GetSearDAt(bool all)
        {
            // Returns a new table with only the four conversion columns, typed as strings, and no
            // rows.
            DataTable table = new DataTable();
            foreach (string column in new[] { "ECONVERSFOODCODE", "ECOMBINEDFOODCODE", "NCONVERSRATE", "SFIELD" })
                table.Columns.Add(column, typeof(string));
            return table;
        }

        #endregion

        #region 营养小报、摄入对比（Bulletin、IntakeCharts 部分）

        /// <summary>
        /// 营养小报的营养素表：名称、编码（RNIEleCode）、推荐量（RNI）、摄入量（stand）、比值及评价
        /// </summary>
        private DataTable getEmptyResultTable()
        {
            // All seven columns are strings, so numbers such as the ratio are held as text.
            DataTable table = new DataTable();
            foreach (string column in new[] { "name", "RNIEleCode", "Quantity", "RNI", "stand", "ratio", "status" })
                table.Columns.Add(column, typeof(string));
            return table;
        }

        /// <summary>
        /// 摄入对比的营养素表
        /// </summary>
        private DataTable GetNutrientTable()
        {
            // Built on getEmptyResultTable, so this table has the same columns as the bulletin
            // table plus category_id.
            DataTable table = getEmptyResultTable();
            table.Columns.Add("category_id", typeof(string));
            return table;
        }

        #endregion
    }
}
