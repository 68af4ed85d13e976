/*
 * Runs the chosen nutrition statistic into whichever statistic grid is visible, exports that grid
 * to an .xls file, switches the ranking views and runs the diet evaluation food query.
 * OnBtnQueryClick depends on statisticTargets, a list of code,item pairs separated by semicolons
 * and set elsewhere; it picks the pair at the sub item's index. btnFoodQuery_Click keeps the
 * queried dates in the date editors' Tag and fills gridFood. AddFoodGroupEvaluate and
 * MergeFoodRows then work from that food table. personCode finds the chosen person by the combo
 * index into the table that LoadPersons loads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Fenroza.Core.Win;

namespace Fenroza.Community.Win
{
    /// <summary>
    /// CtrlQueryDetail 中各部分调用、而没有文件写出的方法，以及 InitializeComponent 所连接、没有对应方法的事件
    /// </summary>
    public partial class CtrlQueryDetail
    {
        /// <summary>
        /// 查询：按所选的统计类别、子项、期间（按月、按日）及日期统计，显示在该类别的表格中。
        /// 能量平衡情况类的周菜谱由“门店周菜谱”取得。
        /// </summary>
        private void OnBtnQueryClick(object sender, EventArgs e)
        {
            // The result goes to the first visible grid among micronutrient, diet structure and
            // surveyor. When none of them is visible, or no targets are set, the click does
            // nothing.
            GridControl grid = gridMicronutrient.Visible ? gridMicronutrient : gridDietStructure.Visible ? gridDietStructure : gridSurveyor.Visible ? gridSurveyor : null;
            if (statisticTargets == null || grid == null)
                return;
            if (dteStatisticFrom.Text.Trim() == "" || dteStatisticTo.Text.Trim() == "")
            {
                MessageHelper.Show("请选择起止日期！");
                return;
            }
            try
            {
                // 子项：微量营养素为其指标（钙、铁各一项），其余类别为评价或统计方式
                string subItem = cboSubItem.Properties.Items.Contains(cboSubItem.Text) ? cboSubItem.Text : cboSubItem.Properties.Items[0].ToString();
                // For example, Target006,A22;Target007,A24 splits into two pairs, one for each sub
                // item.
                string[] targets = statisticTargets.Split(';');
                // The sub item's index picks its pair, capped at the last one. With two pairs,
                // index 3 uses pair 1; with a single pair, every index uses it.
                string[] target = targets[Math.Min(cboSubItem.Properties.Items.IndexOf(subItem), targets.Length - 1)].Split(',');
                // The last argument is true only when the period reads 按月 (monthly).
                grid.DataSource = CommunityHelper.GetTargetStatistic(target[0], target[1], subItem, dteStatisticFrom.Text.Trim(), dteStatisticTo.Text.Trim(), cboPeriod.Text == "按月");
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 数据导出Excel：当前的营养统计导出为 .xls 文件
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The week menu grid is the fallback here when no other statistic grid is visible.
            GridControl grid = gridMicronutrient.Visible ? gridMicronutrient : gridDietStructure.Visible ? gridDietStructure : gridSurveyor.Visible ? gridSurveyor : gridWeekMenu;
            DataTable dt = grid.DataSource as DataTable;
            if (dt == null || dt.Rows.Count < 1)
            {
                MessageHelper.Show("没有可导出的数据！");
                return;
            }
            SaveFileDialog dialog = new SaveFileDialog { Filter = "Excel 文件(*.xls)|*.xls", FileName = "营养摄入统计.xls" };
            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            // A copy of the table is exported, so the export cannot alter the table bound to the
            // grid.
            ExportXlSXGF(dt.Copy(), dialog.FileName);
            OpenExportFile(dialog.FileName);
        }

        /// <summary>
        /// 显示方式（表格、图表）：排行表格的视图
        /// </summary>
        private void rgpDisplayMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 selects the detail view and any other index the table view. Assigning
            // DataSource again rebinds the data to the view now chosen.
            grdProductRanking.MainView = rgpDisplayMode.SelectedIndex == 1 ? grdViewRankingDetail : grdViewRankingTable;
            grdProductRanking.DataSource = grdProductRanking.DataSource;
        }

        /// <summary>
        /// 切换：排行与客户汇总两种表格
        /// </summary>
        private void btnSwitchView_Click(object sender, EventArgs e)
        {
            // The customer grid takes the ranking grid's old state and the ranking grid takes the
            // opposite, so exactly one of them shows afterwards.
            grdCustomerSum.Visible = grdProductRanking.Visible;
            grdProductRanking.Visible = !grdCustomerSum.Visible;
        }

        /// <summary>
        /// 高级：打开排行的条件
        /// </summary>
        private void btnAdvanceSearch_Click(object sender, EventArgs e)
        {
            ppcRanks.ShowPopup();
        }

        /// <summary>
        /// 膳食评价的查询：所选人员在日期范围内饭菜记录中的食物（合计的食用量），日期记入 Tag
        /// </summary>
        private void btnFoodQuery_Click(object sender, EventArgs e)
        {
            if (personCode == null)
            {
                MessageHelper.Show("请选择人员！");
                return;
            }
            if (dateFrom.Text.Trim() == "" || dateTo.Text.Trim() == "")
            {
                MessageHelper.Show("请选择起止日期！");
                return;
            }
            // The trimmed dates are kept in Tag, so later steps use this query's dates even if the
            // editors are changed afterwards.
            dateFrom.Tag = dateFrom.Text.Trim();
            dateTo.Tag = dateTo.Text.Trim();
            gridFood.DataSource = CommunityHelper.GetPersonFood(personCode, dateFrom.Tag.ToString(), dateTo.Tag.ToString());
        }

        /// <summary>
        /// 膳食评价的人员（CollectObjectMaster 中本单位的 Person）
        /// </summary>
        private void LoadPersons()
        {
            // Selects only Person entries of the user's unit, ordered by Value. A null unit code
            // becomes empty and single quotes are doubled. The combo items follow the row order,
            // which lets personCode index persons by the combo's index.
            persons = CommunityHelper.GetCollectObjectMaster("Name='Person' AND UnitCode='" + (GlobalHelper.UserUnitCode ?? "").Replace("'", "''") + "' ORDER BY Value");
            cboPerson.Properties.Items.Clear();
            foreach (DataRow row in persons.Rows)
                cboPerson.Properties.Items.Add(row["Label"].ToString());
        }

        /// <summary>
        /// 合理膳食评价的营养素表：FoodComponentCode 为参考摄入量（LC_DRIs_Value）的列，Field 为食物成分（t_food）的列
        /// （[列],），element_name 为名称，units 为单位；NutrientCode 为参考摄入量，jcz 为每日摄入量，sfdsz 为摄入量占参考摄入量的百分比，
        /// pjsr 为评价，Density 为每千卡能量的参考摄入量，pdrbj 留给报表
        /// </summary>
        private DataTable CreateElementTable()
        {
            DataTable dt = new DataTable();
            foreach (string column in new[] { "FoodComponentCode", "element_name", "Field", "units", "NutrientCode", "jcz", "pdrbj", "sfdsz", "pjsr", "Density" })
                dt.Columns.Add(column, typeof(string));
            // Each row fills only the first four columns; the remaining columns stay null when the
            // row is created.
            dt.Rows.Add("Energy", "能量", "[ENERGY],", "kcal");
            dt.Rows.Add("PROTEIN", "蛋白质", "[PROTEIN],", "g");
            dt.Rows.Add("FAT", "脂肪", "[FAT],", "g");
            dt.Rows.Add("CHO", "碳水化合物", "[CHO],", "g");
            dt.Rows.Add("VITC", "维生素C", "[VITC],", "mg");
            return dt;
        }

        /// <summary>
        /// 一类食物（食物编码前两位为 classCode）的评价：人员在查询日期内每天吃这类食物的量（克），每天一行
        /// </summary>
        private DataTable AddFoodGroupEvaluate(DataTable dt, string person, string groupName, string classCode, float menuDays)
        {
            foreach (DataRow food in ((DataTable)gridFood.DataSource).Rows)
            {
                // The group takes food IDs that start with classCode. For example, 01 takes 0102
                // but not 1001.
                if (!food["FoodID"].ToString().StartsWith(classCode))
                    continue;
                // New rows are added by position, so dt's first three columns must be thedate, the
                // group name and FoodQty. The match uses the thedate and foodgroup columns.
                DataRow[] day = dt.Select("thedate='" + food["thedate"] + "' AND foodgroup='" + groupName + "'");
                // An existing day row accumulates, so 120 plus 80 stores 200 as text.
                if (day.Length > 0)
                    day[0]["FoodQty"] = (float.Parse(day[0]["FoodQty"].ToString()) + float.Parse(food["FoodQty"].ToString())).ToString();
                else
                    dt.Rows.Add(food["thedate"], groupName, food["FoodQty"]);
            }
            return dt;
        }

        /// <summary>
        /// 同一食物各天的食用量合为一行
        /// </summary>
        private DataTable MergeFoodRows(DataTable dt)
        {
            // Clone copies the structure only. The first row of each FoodID is imported, and later
            // rows add their FoodQty to it; rice with 100 on two days becomes one row of 200.
            DataTable merged = dt.Clone();
            foreach (DataRow row in dt.Rows)
            {
                DataRow[] same = merged.Select("FoodID='" + row["FoodID"].ToString().Replace("'", "''") + "'");
                if (same.Length > 0)
                    same[0]["FoodQty"] = Convert.ToDouble(same[0]["FoodQty"]) + Convert.ToDouble(row["FoodQty"]);
                else
                    merged.ImportRow(row);
            }
            return merged;
        }

        /// <summary>
        /// 营养素单位价格：AGV 为营养素，T3 为显示的名称，VWVW 为每单位的价格
        /// </summary>
        private DataTable GetLIndex(bool isFood)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("AGV", typeof(string));
            dt.Columns.Add("T3", typeof(string));
            dt.Columns.Add("VWVW", typeof(float));
            // For each price row, AGV and T3 both take Name and VWVW takes Price.
            foreach (DataRow row in loadPriceDataTable(isFood).Rows)
                dt.Rows.Add(row["Name"], row["Name"], row["Price"]);
            return dt;
        }
    }
}
