/*
 * Drives the purchase-plan side of the dietary control: picking a saved menu loads its date range
 * and foods, then rebuilds a plan grid from those foods, the collect totals and each food's
 * Percentage. Alongside that sit food and collect searches and helpers for menu ids, class counts
 * and nutrient sums. Most handlers refuse to run until canteenNo is non-empty.
 * gcMenuFood.DataSource is the shared working table: menuListView_RowClick fills it through
 * LoadMenuFood, and both btn_recalMenu_Click and countFoodClassCollect read it, so it must be
 * loaded before either runs. Filters are built as SQL text, with single quotes in values doubled
 * first.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;


using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UI;

using Fenroza.Common;

using Fenroza.Core.Win;

namespace Fenroza.Community.Win
{
    public partial class CtrlDietory : CtrlBase
    {

        #region 加载控件、初始化
        /// <summary>
        /// Loads the clicked saved menu and switches the plan into Modify mode. The steps run in
        /// this order because btn_recalMenu_Click reads the table that LoadMenuFood binds. If any
        /// step throws, the catch skips the closing assignments, so planMode and planMenuId keep
        /// their previous values.
        /// </summary>
        private void menuListView_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (canteenNo == "")
                {
                    MessageHelper.Show("请先设置查询条件");
                    return;
                }
                // A negative handle means no data row is focused, so the menu editors are cleared
                // instead of loading anything.
                if (menuListView.FocusedRowHandle < 0)
                {
                    ClearMenu(null, null);
                    return;
                }
                String menu_id = menuListView.GetFocusedDataRow()["menu_id"].ToString();
                // Doubling apostrophes keeps the id inside its SQL quotes: a'b becomes a''b.
                string menuIdLiteral = menu_id.Replace("'", "''");
                DataTable dt_master = CommunityHelper.GetWeekMenuMaster("where menu_id='" + menuIdLiteral + "'");
                // Only the first master row supplies the begin and end dates; an empty result
                // stops here with a message.
                if (dt_master.Rows.Count < 1)
                {
                    MessageHelper.Show("没有菜单！");
                    return;
                }
                else {
                    dtpMenuBeginDate.Text = dt_master.Rows[0]["menu_date"].ToString();
                    dtpMenuEndDate.Text = dt_master.Rows[0]["endMenu_date"].ToString();
                }
                LoadMenuFood("where menu_id='" + menuIdLiteral + "' ORDER BY XH ");
                btnSearchMenu_Click(null, null);
                btn_recalMenu_Click(null, null);
                planMode = "Modify";
                planMenuId = menu_id;
                Tag = "dietory";
                popMenu.ClosePopup();
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        private void btnSearchMenu_Click(object sender, EventArgs e)
        {
            try
            {
                LoadSavedMenus(null, null);
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds the purchase plan shown in gcPlan. It copies the menu food table, derives 初始量 for
        /// some non-kg rows from the first collect-total row, then folds the rows into a
        /// four-column result, scaling each demand by the food's Percentage and rounding to one
        /// decimal. Any parse failure or missing food record raises an exception, which is shown as
        /// a message, and gcPlan keeps its old source.
        /// </summary>
        private void btn_recalMenu_Click(object sender, EventArgs e)
        {
            try
            {
                if (canteenNo == "")
                {
                    MessageHelper.Show("请选择某份菜单");
                    return;
                }

                DataTable dtCj = CommunityHelper.GetMealSumFromCollect(canteenNo);
                if (dtCj.Rows.Count < 0)
                {
                    return;
                }

                DataTable mealDetail = gcMenuFood.DataSource as DataTable;
                // Working on a copy keeps the 初始量 values written below out of the table bound to
                // gcMenuFood.
                DataTable tb = mealDetail.Copy();
                string tempValue;
                foreach (DataRow row in tb.Rows)
                {
                    // Only rows that have a 需求量 and whose unit is not kg are considered, and of
                    // those only the three named nutrients get a 初始量. Example: 需求量 10 with
                    // totalFat 250 gives 10 × 250 / 500 = 5.
                    if (row["需求量"].ToString().Trim() != "" && row["单位"].ToString().Trim() != "kg")
                    {
                        tempValue = row["名称"].ToString();
                        if (tempValue == "脂肪酸" || tempValue == "脂肪酸(g)")
                            row["初始量"] = float.Parse(row["需求量"].ToString())*float.Parse(dtCj.Rows[0]["totalFat"].ToString())/500;
                        else if (tempValue == "不饱和脂肪酸" || tempValue == "不饱和脂肪酸(g)")
                            row["初始量"] = float.Parse(row["需求量"].ToString()) * float.Parse(dtCj.Rows[0]["totalFat"].ToString()) / 500;
                        else if (tempValue == "碳水化合物" || tempValue == "碳水化合物(g)")
                            row["初始量"] = float.Parse(row["需求量"].ToString()) * float.Parse(dtCj.Rows[0]["totalCho"].ToString()) / 500;
                    }
                }

                // All four result columns are strings, so the numbers written below are stored as
                // text and parsed again on each later step.
                DataTable tbResult = new DataTable();
                tbResult.Columns.Add("序号", typeof(string));
                tbResult.Columns.Add("名称", typeof(string));
                tbResult.Columns.Add("需求量", typeof(string));
                tbResult.Columns.Add("单位", typeof(string));
                foreach (DataRow row in tb.Rows)
                {
                    DataRow rtRow = null;
                    bool findSameRow = false;
                    for (int j = 0; j < tbResult.Rows.Count; j++)
                    {
                        // A row merges into an earlier result row when the units match and that
                        // row's 序号 equals GetNameTag of this row's 序号; the first such row wins and
                        // the scan stops.
                        if (tbResult.Rows[j]["单位"].ToString().Trim() == row["单位"].ToString().Trim() && tbResult.Rows[j]["序号"].ToString().Trim() == GetNameTag(row["序号"].ToString().Trim(), 1))
                        {
                            rtRow = tbResult.Rows[j];
                            if (row["初始量"].ToString().Trim() != "")
                            {
                                // Rows[0] is read without a check, so a food code with no record
                                // throws and ends the whole recalculation in the catch.
                                DataTable tbPerson = CommunityHelper.GetFoodIdName("where foodcode='" + row["编号"].ToString().Replace("'", "''") + "'");
                                float Percentage = float.Parse(tbPerson.Rows[0]["Percentage"].ToString());
                                // The merged demand is the sum, then scaled by Percentage: an
                                // existing 3 plus 初始量 2 at Percentage 80 gives (2 + 3) × 80 / 100
                                // = 4.
                                rtRow["需求量"] = (float.Parse(row["初始量"].ToString()) + float.Parse(tbResult.Rows[j]["需求量"].ToString())).ToString();
                                rtRow["需求量"] = Math.Round(float.Parse(rtRow["需求量"].ToString()) * Percentage / 100, 1);
                            }
                            findSameRow = true;
                            break;
                        }
                    }
                    if (!findSameRow)
                    {
                        // A new result row takes its 单位 from GetNameTag of the source 序号, not from
                        // the source row's 单位. Example: 初始量 5 at Percentage 60 gives 3.
                        rtRow = tbResult.NewRow();
                        rtRow["名称"] = row["名称"].ToString().Trim();
                        if (row["初始量"].ToString().Trim() != "")
                            rtRow["需求量"] = float.Parse(row["初始量"].ToString());
                        else
                            rtRow["需求量"] = "";
                        DataTable tbPerson = CommunityHelper.GetFoodIdName("where foodcode='" + row["编号"].ToString().Replace("'", "''") + "'");
                        float Percentage = float.Parse(tbPerson.Rows[0]["Percentage"].ToString());
                        // A blank demand stays blank instead of being scaled.
                        if (rtRow["需求量"].ToString() != "")
                            rtRow["需求量"] = Math.Round(float.Parse(rtRow["需求量"].ToString()) * Percentage / 100, 1);

                        rtRow["单位"] = GetNameTag(row["序号"].ToString(), 1);
                        tbResult.Rows.Add(rtRow);
                    }
                }
                // Final pass: blank demands are skipped, the rest are rounded to one decimal
                // again, and any whose 序号 contains neither 004 nor 006 gets a kg suffix, turning 4
                // into the text 4kg.
                foreach (DataRow rowt in tbResult.Rows)
                {
                    if (rowt["需求量"].ToString().Trim() == "")
                        continue;
                    rowt["需求量"] = Math.Round(Double.Parse(rowt["需求量"].ToString()), 1);
                    if (rowt["序号"].ToString().IndexOf("004") < 0 && rowt["序号"].ToString().IndexOf("006") < 0)
                        rowt["需求量"] = rowt["需求量"] + "kg";
                }
                gcPlan.DataSource = tbResult;
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        private void txtFoodKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Down or Return moves focus to the result list so a match can be picked from the
                // keyboard.
                if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
                {
                    lbFoodResult.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }

        }

        private void btn_SearchCollect_Click(object sender, EventArgs e)
        {
            if (canteenNo == "")
            {
                MessageHelper.Show("请选择某份菜单");
                return;
            }
            SearchCollect(null, null);
        }

        /// <summary>
        /// An all-digit keyword also searches foodcode, while any other keyword searches pinyinchar
        /// instead. Example: 123 matches on foodName, foodcode or pinyin; mi matches on foodName,
        /// pinyin or pinyinchar. A blank keyword does nothing.
        /// </summary>
        private void btnSearchFood_Click(object sender, EventArgs e)
        {
            try
            {
                if (canteenNo == "")
                {
                    MessageHelper.Show("请选择某份菜单");
                    return;
                }
                string tbName = txtFoodKeyword.Text.Trim().ToString();
                if (tbName != "")
                {
                    string safeName = tbName.Replace("'", "''");
                    if (Regex.IsMatch(tbName, @"^[0-9]+$"))
                    {
                        SearchFood(" where foodName like '%" + safeName + "%' or foodcode like '%" + safeName + "%' or pinyin like '%" + safeName
                            + "%' ");
                    }
                    else
                    {
                        SearchFood(" where foodName like '%" + safeName + "%' or pinyin like '%" + safeName
                              + "%' or pinyinchar like '%" + safeName + "%' ");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// A key passes if it matches the character class (digits, '|' or '.') or is backspace (8);
        /// anything else is marked handled and so never reaches the box.
        /// </summary>
        private void tbSearchFoodClass_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Regex.IsMatch(e.KeyChar.ToString(), "[0-9|.]"))
            {
                if (e.KeyChar != 8 && e.KeyChar != '.') e.Handled = true;
            }
        }

        private void NoOpHandler1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Return runs the same guarded collect search as the search button.
        /// </summary>
        private void tbSearchCollect_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (canteenNo == "")
                {
                    MessageHelper.Show("请选择某份菜单");
                    return;
                }
                SearchCollect(null, null);
            }
        }

        private void NoOpHandler2(object sender, EventArgs e)
        {
        }


        #endregion end 加载控件

        #region 其它方法

        /// <summary>
        /// Counts menu food rows whose class code starts with foodClass. Each row's 编号 is first
        /// mapped through the reference table from 民生实业 to 本年市局, with the last matching reference
        /// row winning, and then its totalCode is looked up. Rows with no class record or a blank
        /// code are not counted. Code 01613 is forced to 4-3-2-7, so it counts for foodClass 4-.
        /// The reference table is fetched again for every row.
        /// </summary>
        float countFoodClassCollect(string foodClass) {
            DataTable tb = gcMenuFood.DataSource as DataTable;
            int howmany = 0;
            for (int i = 0; i < tb.Rows.Count; i++) {
                string tempCode=tb.Rows[i]["编号"].ToString();
                DataTable set11=GetReferenceTable(false);
                foreach (DataRow dr in set11.Rows)
                {
                    if (dr["民生实业"].ToString()==tempCode)
                    {
                        tempCode = dr["本年市局"].ToString();
                    }
                }
                DataTable tmpClassTb=CommunityHelper.GetFoodJcTypeByCode(tempCode);
                string tempOfClassName;
                if (tmpClassTb.Rows.Count > 0)
                {
                    tempOfClassName = tmpClassTb.Rows[0]["totalCode"].ToString().Trim();
                    if (tempCode == "01613" )
                    {
                        tempOfClassName = "4-3-2-7";
                    }
                    if (tempOfClassName != "")
                    {
                        if (tempOfClassName.Length >= 2 && tempOfClassName.Substring(0, 2) == foodClass)
                        {
                            howmany ++ ;
                        }
                    }
                }
            }
            return howmany;
        }

        #endregion

        #region 列表相关

        /// <summary>
        /// Next menu id: unit code, current year, then a three-digit sequence one past the last
        /// three digits of the highest existing menu_id. Example: a highest id ending 041 yields
        /// 042, and with no menus the sequence is 001. AddZero pads but never truncates, so 999 is
        /// followed by 1000.
        /// </summary>
        string GenerateMenuIndex()
        {
            DataTable tb = CommunityHelper.GetWeekMenuMaster(" where convert(varchar(10),create_date)+'' like '%' order by menu_id desc");
            if (tb.Rows.Count > 0)
            {
                string strMenuIndex = tb.Rows[0]["menu_id"].ToString();
                return Fenroza.Core.Win.GlobalHelper.UserUnitCode + DateTime.Now.Year.ToString() + AddZero(3, Int16.Parse(strMenuIndex.Substring(strMenuIndex.Length - 3, 3)) + 1);
            }
            return Fenroza.Core.Win.GlobalHelper.UserUnitCode + DateTime.Now.Year.ToString() + "001";
        }
       
      


        /// <summary>
        /// Same as GenerateMenuIndex but offset by num: a highest id ending 041 with num 2 yields
        /// 044. With no menus it returns sequence 002 whatever num is.
        /// </summary>
        string CountMenuIndex(int num) {
            DataTable tb = CommunityHelper.GetWeekMenuMaster(" where convert(varchar(10),create_date)+'' like '%' order by menu_id desc");
            if (tb.Rows.Count > 0)
            {
                string strMenuIndex = tb.Rows[0]["menu_id"].ToString();
                return Fenroza.Core.Win.GlobalHelper.UserUnitCode + DateTime.Now.Year.ToString() + AddZero(3, Int16.Parse(strMenuIndex.Substring(strMenuIndex.Length - 3, 3)) + 1 + num);
            }
            return Fenroza.Core.Win.GlobalHelper.UserUnitCode + DateTime.Now.Year.ToString() + "002";
        }// End CountMenuIndex(int num) -- 返回菜单序号



        #endregion



        #region 摄入量统计

        // 计算三大营养素合计（g）
        double[] countZhiShuFor3GroupsOfNutrient(string collectID) {
            // Sums amount per group of foodClass codes: 01, 02 and 03 go into the first total, 10,
            // 05 and 06 into the second, 08 into the third, and other codes are ignored. A null id
            // is searched as an empty string, and no rows gives three zeros.
            DataTable tb = CommunityHelper.GetCollectObjectDetail(" where CollectId='" + (collectID ?? "").Replace("'", "''") + "'" );
            if (tb.Rows.Count < 1)
            {
                return new double[3];
            }
            else {
                double total1=0;
                double total2=0;
                double total3=0;
                for (int i = 0; i < tb.Rows.Count; i++) {
                    string code = tb.Rows[i]["foodClass"].ToString();
                    if (code == "01" || code == "02" || code == "03")
                    {
                        total1 += double.Parse(tb.Rows[i]["amount"].ToString());
                    }
                    else if (code == "10" || code == "05" || code == "06")
                    {
                        total2 += double.Parse(tb.Rows[i]["amount"].ToString());
                    }
                    else if (code == "08")
                    {
                        total3 += double.Parse(tb.Rows[i]["amount"].ToString());
                    }
                }
                return new double[] { total1, total2, total3 };
            }
            
        } // End countZhiShuFor3GroupsOfNutrient(string collectID) 计算三大营养素合计（g）

        #endregion


        #region 其它

        /// <summary>
        /// 创建Module
        /// </summary>
        void BuildModule()
        {
            try
            {
                // Each control in panelAddItem with a non-empty Tag and text adds a prefix filter
                // on the column its Tag names; a Tag of Grand_code with text 01 adds Grand_code
                // like '01%'. The 1>0 base lets every filter start with and.
                string tempWhere = "select 食物名称, 食物编码, Superior_code, Grand_code , '0' Category from SanDaoTable where 1>0";
                foreach (Control ctrl in panelAddItem.Controls)
                {
                    if (ctrl.Tag != null && ctrl.Tag.ToString()!="" && ctrl.Text.ToString().Trim() != "")
                    {
                        tempWhere += " and " + ctrl.Tag.ToString() + " like '" + ctrl.Text.Trim().ToString().Replace("'", "''") + "%'";
                    }
                }
                // Converting 食物流水号 to int sorts numerically, so 2 comes before 10.
                tempWhere += " order by convert(int,食物流水号) ASC";
                DataTable tempTable = CommunityHelper.GetModule(tempWhere);
                // The added bool column is set row by row so each row starts false rather than
                // DBNull.
                tempTable.Columns.Add("类别", typeof(bool));
                for (int i = 0; i < tempTable.Rows.Count; i++)
                {
                    tempTable.Rows[i]["类别"] = false;
                }
                gridControlModuleFood.DataSource = tempTable;

            }
            catch (Exception ex)
            {
                Fenroza.Core.Win.MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// Only the first character is checked, and it must lie strictly between 0x4E00 and 0x9FA5,
        /// so both endpoints return false; an empty string throws IndexOutOfRangeException.
        /// </summary>
        public static bool isChinese(string str)
        {
            if (str[0] > 0x4E00 && str[0] < 0x9FA5)
            {
                return true;
            }
            else
                return false;
        }

        #endregion

        #region 备用

        /// <summary>
        /// Left-pads with zeros up to length: AddZero(3, 7) gives 007, while AddZero(3, 1234) stays
        /// 1234.
        /// </summary>
        public static string AddZero(int length, int num)
        {
            string tempFood = num.ToString();
            int strLength = num.ToString().Length;
            if (strLength < length)
            {
                for (int i = 0; i < length - strLength; i++)
                {
                    tempFood = "0" + tempFood;
                }
            }

            return tempFood;
        }

        #endregion

    }
}
