/*
 * Fills and handles the "add intake" panel on the supplement tab. cmdAddItem_Click needs a chosen
 * collect record (canteenNo). It fills the four pickers from category tables, empties the
 * module-detail grid and shows panelAddItem. cmdSure_Click takes each row of the selected grid, or
 * of the module-detail grid when nothing is selected, and passes it to insertFoodList, which
 * merges it into the table behind gcMenuFood. It then refreshes the views and hides the panel.
 * dtpMenuEndDate_TextChanged keeps txtReportDate in step with the menu end date.
 */
using Fenroza.Core.Win;
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using System.Data.SqlClient;
using System.Net.Mail;
using ZD.COM.NutriStar;
using DevExpress.XtraEditors.Controls;
using Fenroza.Core;

namespace Fenroza.Community.Win
{
    partial class CtrlDietory
    {
        #region 事件处理   //20100608
        /// <summary>
        /// 增加时事件                                    20100608
        /// </summary>

        void cmdAddItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a collect record the panel stays hidden and nothing is loaded.
                if (canteenNo == "")
                {
                    MessageHelper.Show("请选择需要进行食物摄取人的膳食模板！");
                    return;
                }
                //初始化膳食类型
                DataTable dt = CommunityHelper.GetCategory("shs");
                // Items are cleared before refilling so that repeated clicks do not duplicate
                // entries; the custom choice is always appended last.
                cbDietType.Properties.Items.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    cbDietType.Properties.Items.Add(dt.Rows[i]["sFoodType"].ToString());
                }
                cbDietType.Properties.Items.Add("---自定义膳食---");
                cbDietType.Text = "选择膳食类型";
                //初始化膳食地点
                dt = CommunityHelper.GetCategory("ssdd");
                cbDietPlace.Properties.Items.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    cbDietPlace.Properties.Items.Add(dt.Rows[i]["sFoodType"].ToString());
                    cbDietPlace.Text = cbDietPlace.Properties.Items[0].ToString();
                }
                cbDietPlace.Properties.Items.Add("---自定义地点---");
                // A non-blank user unit area overrides the place picked inside the loop; otherwise
                // the custom-place entry is shown.
                if (GlobalHelper.UserUnitArea.Trim() != "")
                {
                    cbDietPlace.Text = GlobalHelper.UserUnitArea;
                }
                else
                {
                    cbDietPlace.Text = "---自定义地点---";
                }

                //初始化进餐时间
                dt = CommunityHelper.GetCategory("sszq");
                cbMealPeriod.Properties.Items.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    cbMealPeriod.Properties.Items.Add(dt.Rows[i]["sFoodType"].ToString());
                    cbMealPeriod.Text = cbMealPeriod.Properties.Items[0].ToString();
                }

                cbMealPeriod.Properties.Items.Add("---自定义进餐段---");
                // Whatever the loop selected, the period ends on the custom entry; the meal number
                // below does the same.
                cbMealPeriod.Text = "---自定义进餐段---";
                //餐次
                dt = CommunityHelper.GetCategory("zc");
                cbMealNo.Properties.Items.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    cbMealNo.Properties.Items.Add(dt.Rows[i]["sFoodType"].ToString());
                    cbMealNo.Text = cbMealNo.Properties.Items[0].ToString();
                }
                cbMealNo.Properties.Items.Add("---自定义餐次---");
                cbMealNo.Text = "---自定义餐次---";

                // Clone copies only the columns, so the grid empties but keeps its schema for the
                // rows cmdSure_Click reads later.
                if (gridControlModuleDetail.DataSource != null)
                    gridControlModuleDetail.DataSource = (gridControlModuleDetail.DataSource as DataTable).Clone();
                //更新近7天的饮食数据
                updateFoodList7Day();
                //检测进餐类型并且更新视图列

                viewListFood_FocusedColumnChanged(null, null);
                DataTable Dt = CommunityHelper.GetModuleDetail("sel");
                Dt.Columns.Add("bDelete", typeof(Boolean));
                // Reached only when every step above succeeded; any exception skips it and leaves
                // the panel hidden.
                panelAddItem.Visible = true;
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }

        }
        /// <summary>
        /// 取消时事件                                    20100608
        /// </summary>

        void cmdCancel_Click(object sender, EventArgs e)
        {
            panelAddItem.Visible = false;
        }

        /// <summary>
        /// 日期改变事件
        /// </summary>

        void dtpMenuEndDate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the end date also clears the report date and returns before
                // DateTime.Parse sees empty text.
                if (dtpMenuEndDate.Text.Trim().ToString() == "")
                {
                    txtReportDate.Text = "";
                    return;
                }
                DateTime date = DateTime.Parse(dtpMenuEndDate.Text.Trim().ToString());
                // An empty format string makes DateTime use its general date-and-time form.
                txtReportDate.Text = date.ToString("");
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 保存事件                                    20100608
        /// </summary>

        void cmdSure_Click(object sender, EventArgs e)
        {
            try
            {
                //如果摄取记录没有，那么插入当天的第一条记录

                if (gridViewModule.RowCount < 1)
                {
                    cmdAddDiary_Click(null, null);

                }
                // Single quotes in the menu id are doubled so the value stays inside the SQL
                // string literal.
                sbSql("update  T_FOOD_DIARY set Scholar='False' where fid='" + planMenuId.Replace("'", "''") + "'");

                DataTable viewPop = this.gridControlSelected.DataSource as DataTable;


                //处理营养分析

                if (viewPop == null || viewPop.Rows.Count < 1)
                {
                    // The module-detail rows are used only when the selected table is missing or
                    // has no rows.
                    viewPop = gridControlModuleDetail.DataSource as DataTable;
                }

                if (viewPop != null && viewPop.Rows.Count > 0)
                {
                    for (int i = 0; i < viewPop.Rows.Count; i++)
                    {

                        // A non-numeric dFoodCount throws here, stopping the loop. Rows merged
                        // before that point stay in gcMenuFood's table.
                        float dFoodCount = float.Parse(float.Parse(viewPop.Rows[i]["dFoodCount"].ToString()).ToString());
                        string sNatureId = viewPop.Rows[i]["sNatureId"].ToString();
                        string sEnergy = viewPop.Rows[i]["sEnergy"].ToString();
                        string sSubNatureId = viewPop.Rows[i]["sSubNatureId"].ToString();
                        string sFoodType = viewPop.Rows[i]["FoodType"].ToString();

                        insertFoodList(sFoodType, sNatureId, sEnergy, sSubNatureId, dFoodCount);
                    }
                }
                
                // These refreshes run only after every row has been merged, so they see the
                // complete table.
                updateFoodList(null, null);
                MoTableNoOne(null, null);
                this.cmdAdd_Click(sender, new EventArgs());

                // On an exception the panel stays open with its choices intact.
                panelAddItem.Visible = false;
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 增加一类型食物进入饮食单事件                                    20100608
        /// </summary>

        private void insertFoodList(string sFoodType, string sNatureId, string sEnergy, string sSubNatureId, float dFoodCount)
        {
            // The table is changed in place; the grid's own data source is updated row by row.
            DataTable dtFood = this.gcMenuFood.DataSource as DataTable;
            // The name lookup runs before the search, even when the row is later merged and the
            // names are not used.
            DataTable dtNatureName = CommunityHelper.GetFoodIdName("'" + (sSubNatureId ?? "").Replace("'", "''") + "'");

            //循环查找列表中时候存在
            for (int i = 0; i < dtFood.Rows.Count; i++)
            {
                //////如果存大，如果是食物：累计进全量
                if (sSubNatureId == dtFood.Rows[i]["sSubNatureId"].ToString().Trim() &&
                    sEnergy == dtFood.Rows[i]["sEnergy"].ToString() && sFoodType == dtFood.Rows[i]["FoodType"].ToString())
                {
                    // A row matches only when sub-nature id, energy and food type are all equal.
                    // The stored sub-nature id is trimmed, but the incoming one is not.
                    if (dtFood.Rows[i]["sDescribe"].ToString() == "")
                    {
                        dtFood.Rows[i]["sDescribe"] = "";
                    }
                    // Counts are stored as strings, so the sum goes through float and back. For
                    // example, "120" plus 30 becomes "150". Only the first matching row changes,
                    // and the method returns.
                    dtFood.Rows[i]["dFoodCount"] = (float.Parse(dtFood.Rows[i]["dFoodCount"].ToString()) + dFoodCount).ToString();
                    gcMenuFood.DataSource = dtFood;
                    return;
                }
            }

            //插入记录到摄取列表中
            DataRow newRow = dtFood.NewRow();
            newRow["FoodType"] = sFoodType;
            newRow["sSubNatureId"] = sSubNatureId;
            newRow["dFoodCount"] = dFoodCount.ToString();
            newRow["sEnergy"] = sEnergy;
            newRow["sNatureId"] = sNatureId;
            // The names come from the first lookup row. If the lookup returns no rows, this throws
            // and the new row is never added.
            newRow["sNatureName"] = dtNatureName.Rows[0]["sName"].ToString();
            newRow["sSubNatureName"] = dtNatureName.Rows[0]["sNutriName"].ToString();
            dtFood.Rows.Add(newRow);
            gcMenuFood.DataSource = dtFood;
        }

       
        #endregion
    }
}
