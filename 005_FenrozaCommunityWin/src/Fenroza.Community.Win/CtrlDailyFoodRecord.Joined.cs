/*
 * Handles the daily food record control's search conditions and adds a searched food to the meal
 * detail table. It also resets the detail grid to an empty table and wires a few keyboard and
 * layout handlers. SearchFood reads the DataTable bound to gridDailyDetail, so ResetDailyDetail or
 * another binding must run first. It adds only the first matching food, refuses a food code
 * already present, and numbers the new row from the current row count. Several handlers hide
 * grpFoodClassTree or pass control on to btnAdd_Click and lstFoodNames_DoubleClick.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Fenroza.Core.Win;

namespace Fenroza.Community.Win
{
    /// <summary>
    /// CtrlDailyFoodRecord 中各部分调用、而没有文件写出的方法，以及 InitializeComponent 所连接、
    /// 各部分中没有对应方法的事件
    /// </summary>
    public partial class CtrlDailyFoodRecord
    {
        #region 各部分调用的方法

        /// <summary>
        /// 条件返回：清空食物检索条件，收起加工方式，每日膳食记录回到新增
        /// </summary>
        private void btnConditionReturn_Click(object sender, EventArgs e)
        {
            txtFoodName.Text = "";
            grpFoodClassTree.Visible = false;
            // The original sender and arguments are passed on, so btnAdd_Click runs as if its
            // button were clicked. The name box is already empty and the panel already hidden when
            // it runs.
            btnAdd_Click(sender, e);
        }

        /// <summary>
        /// 清空加工方式列表
        /// </summary>
        private void ClearFoodNameGrid()
        {
            foodNameGrid.DataSource = null;
        }

        /// <summary>
        /// 检索食物：按输入的食物编码或名称找到食物，加入膳食明细
        /// </summary>
        private void SearchFood(object sender, EventArgs e)
        {
            try
            {
                // EscapeSql is applied before the keyword goes between quotes in the filter below.
                // A blank or whitespace-only entry returns without querying.
                string keyword = EscapeSql(txtFoodSearch.Text.Trim());
                if (keyword == "") return;
                // The filter matches an exact code or any name containing the keyword, sorted by
                // code, and only row 0 is used. For example, if three foods contain the keyword,
                // the one with the lowest FoodCode is added.
                DataTable foods = CommunityHelper.GetFoodIdName(" FoodCode = '" + keyword + "' or FoodName like '%" + keyword + "%' order by FoodCode");
                if (foods.Rows.Count < 1)
                {
                    MessageHelper.Show("没有找到此食物");
                    return;
                }
                DataTable dt = gridDailyDetail.DataSource as DataTable;
                // Duplicates are found by comparing food codes with every existing detail row. A
                // match shows a message and adds nothing.
                foreach (DataRow exists in dt.Rows)
                {
                    if (exists["食物代码"].ToString() == foods.Rows[0]["FoodCode"].ToString())
                    {
                        MessageHelper.Show("此食物已在膳食中");
                        return;
                    }
                }
                DataRow row = dt.NewRow();
                // The sequence number is the row count before adding, plus one, so a table with 3
                // rows gives the new row 4.
                row["序号"] = dt.Rows.Count + 1;
                row["食物代码"] = foods.Rows[0]["FoodCode"];
                row["食物名称"] = foods.Rows[0]["FoodName"];
                row["脚标1"] = 0;
                row["脚标2"] = 0;
                dt.Rows.Add(row);
                // Selecting the search text lets the next keyword typed replace it at once.
                txtFoodSearch.SelectAll();
            }
            catch (Exception ex)
            {
                // Failures from the query or the table updates are shown as a message instead of
                // propagating.
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 膳食明细换成空的明细，caption 为明细的标题
        /// </summary>
        private void ResetDailyDetail(string caption)
        {
            // The condition 1=2 never holds, so the call returns the detail table's columns with
            // no rows. TooltipInfo is then added as an extra string column before binding.
            DataTable dt = CommunityHelper.GetDailyCGDetail(" where 1=2 ");
            dt.Columns.Add("TooltipInfo", typeof(string));
            gridDailyDetail.DataSource = dt;
            grpDailyDetail.Text = caption;
        }

        /// <summary>
        /// 记下当前记录追加了数据
        /// </summary>
        private void AppendData(string record)
        {
            // The record string replaces whatever the control's Tag held before.
            Tag = record;
        }

        #endregion

        #region InitializeComponent 连接的事件

        /// <summary>
        /// 加工方式面板靠在确认记餐的右侧
        /// </summary>
        private void grpConfirmMeal_Resize(object sender, EventArgs e)
        {
            // The panel sits 8 pixels in from the group's right edge, but never further left than
            // the search panel's right edge. Example: group width 600, panel width 200 and search
            // panel right 450 give Left = max(450, 392) = 450.
            grpFoodClassTree.Left = Math.Max(pnlFoodSearch.Right, grpConfirmMeal.Width - grpFoodClassTree.Width - 8);
        }

        /// <summary>
        /// 六大营养素的条件选好后收起
        /// </summary>
        private void btnNutrientSearch_Click(object sender, EventArgs e)
        {
            popupEditNutrient.ClosePopup();
        }

        /// <summary>
        /// 选中的营养素小类作为搜索字符
        /// </summary>
        private void viewNutrientItems_RowClick(object sender, RowClickEventArgs e)
        {
            // GetDataRow gives null for handles that are not data rows, so the text is set only
            // for a real row. The popup closes in either case.
            DataRow row = viewNutrientItems.GetDataRow(e.RowHandle);
            if (row != null) txtSearchItem.Text = row["SubItem"].ToString();
            popupEditNutrient.ClosePopup();
        }

        /// <summary>
        /// 记录表中回车：回到食物检索
        /// </summary>
        private void gridFoodRecord_EditorKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtFoodName.Focus();
                txtFoodName.SelectAll();
            }
        }

        /// <summary>
        /// 重量只能输入数字
        /// </summary>
        private void gridFoodRecord_EditorKeyPress(object sender, KeyPressEventArgs e)
        {
            // In the weight column only digits, the decimal point and Backspace (char 8) get
            // through; any other key is marked handled and dropped. Other columns accept every
            // key.
            if (viewFoodRecord.FocusedColumn == colWeight && "1234567890.".IndexOf(e.KeyChar) < 0 && e.KeyChar != 8)
                e.Handled = true;
        }

        /// <summary>
        /// 测量单位：收起加工方式
        /// </summary>
        private void repoUnitType_Enter(object sender, EventArgs e)
        {
            grpFoodClassTree.Visible = false;
        }

        /// <summary>
        /// 食物列表中回车：加入记录
        /// </summary>
        private void lstFoodNames_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter reuses the double-click handler, so both ways of choosing add the food in the
            // same manner.
            if (e.KeyCode == Keys.Return)
                lstFoodNames_DoubleClick(sender, e);
        }

        /// <summary>
        /// 恢复模糊：清空检索，列出全部食物
        /// </summary>
        private void btnRestoreFuzzy_Click(object sender, EventArgs e)
        {
            txtFoodName.Text = "";
            SetListSort("");
        }

        #endregion
    }
}
