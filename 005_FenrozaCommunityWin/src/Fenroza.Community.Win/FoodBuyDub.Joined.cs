/*
 * Purchase-bill screen logic: QueryBills lists this unit's bills in a date range, and clicking a
 * listed bill loads it for editing. The add and remove handlers edit the food table bound to the
 * grid, and SaveData writes the header and the food rows together. The fields state and sysId are
 * shared: state 1 with a sysId means an existing bill, and any other state saves a new one. A
 * successful save switches the screen to editing the saved bill.
 */
using System;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Fenroza.Core.Win;

namespace Fenroza.Community.Win
{
    /// <summary>
    /// FoodBuyDub 中各部分调用、而没有文件写出的方法，以及 InitializeComponent 所连接、
    /// 各部分中没有对应方法的事件
    /// </summary>
    public partial class FoodBuyDub
    {
        #region 各部分调用的方法

        /// <summary>
        /// 采购单列表：本单位采购日期在所选日期之间的采购单
        /// </summary>
        private void QueryBills(object sender, EventArgs e)
        {
            try
            {
                // Dates are compared as text with BETWEEN, so both ends are inclusive and the
                // editors' text must use the stored thedate format; newest bills come first.
                gridRecords.DataSource = CommunityHelperXGF.GetFoodcgMaster("WHERE orgsysid='" + EscapeSql(GlobalHelper.UserUnitCode)
                    + "' AND thedate BETWEEN '" + EscapeSql(dateRecordStart.Text.Trim()) + "' AND '" + EscapeSql(dateRecordEnd.Text.Trim())
                    + "' ORDER BY thedate DESC");
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 采购食物的列：领取量、剩余量、用量、能量用只收数字的编辑框
        /// </summary>
        private void FormatGridColumn()
        {
            // These columns all share the one numeric repository editor, so they accept only
            // numbers.
            foreach (GridColumn column in new GridColumn[] { colBuy3, colBuy4, colBuy5, colBuy6, colBuy7, colBuy8, colBuy10, colBuy11 })
                column.ColumnEdit = repositoryNumberText;
        }

        /// <summary>
        /// 保存采购单：新单取新编号，记下单位、录入人；采购日期、期间取自界面；食物替换原有的
        /// </summary>
        private void SaveData()
        {
            DataTable detail = gridBuy.DataSource as DataTable;
            // An existing bill reloads its header by sysid; otherwise WHERE 1=2 returns an empty
            // table with the header columns, so the new-row branch runs. If state is 1 but no row
            // matches, a new header is still created.
            DataTable master = CommunityHelperXGF.GetFoodcgMaster(state == 1 ? "WHERE sysid='" + EscapeSql(sysId) + "'" : "WHERE 1=2");
            DataRow row;
            if (master.Rows.Count > 0)
            {
                row = master.Rows[0];
            }
            else
            {
                row = master.NewRow();
                // Only a new bill gets a fresh id and records its unit and creator; these fields
                // are left as loaded when editing.
                row["sysid"] = FormHelper.GetSystemUniqueId();
                row["orgsysid"] = GlobalHelper.UserUnitCode;
                row["orgname"] = GlobalHelper.UserUnitName;
                row["creatorno"] = GlobalHelper.UserNO;
                row["creator"] = GlobalHelper.UserName;
                row["createtime"] = DateTime.Now;
                master.Rows.Add(row);
            }
            // The bill date and period are overwritten on every save, for new and existing bills
            // alike.
            row["thedate"] = dateBuy.Text.Trim();
            row["startdate"] = datePeriodStart.Text.Trim();
            row["enddate"] = datePeriodEnd.Text.Trim();
            row["updatetime"] = DateTime.Now;
            foreach (DataRow food in detail.Rows)
                food["pid"] = row["sysid"].ToString();
            string result = CommunityHelperXGF.SaveMasterDetail(master, detail);
            // A result whose first character is 1 counts as success, and only then does the screen
            // switch to the saved bill; after a failed first save the next attempt creates a new
            // id again.
            if (result.Substring(0, 1) == "1")
            {
                sysId = row["sysid"].ToString();
                state = 1;
            }
            FormHelper.ShowResult(result);
        }

        #endregion

        #region 没有对应方法的事件

        /// <summary>
        /// 双击食物列表：把选中的食物加入采购单（已有的不再加入）
        /// </summary>
        private void listFoods_DoubleClick(object sender, EventArgs e)
        {
            // Double-click reuses the add logic, including its duplicate check.
            btnList1_Click(sender, e);
        }

        /// <summary>
        /// 加入：把食物列表中选中的食物加入采购单，已在单中的只选中它
        /// </summary>
        private void btnList1_Click(object sender, EventArgs e)
        {
            try
            {
                DataRowView food = listFoods.SelectedItem as DataRowView;
                DataTable dt = gridBuy.DataSource as DataTable;
                if (food == null || dt == null) return;
                // The list's ValueMember value is the food code kept in each bill row's sysid; a
                // match focuses the existing row instead of adding it twice.
                string code = food.Row[listFoods.ValueMember].ToString();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i]["sysid"].ToString() == code)
                    {
                        gridViewBuy.FocusedRowHandle = i;
                        return;
                    }
                }
                DataRow row = dt.NewRow();
                row["sysid"] = code;
                row["food"] = food.Row[listFoods.DisplayMember].ToString();
                dt.Rows.Add(row);
                // The new row is the table's last, so its index is used to focus it.
                gridViewBuy.FocusedRowHandle = dt.Rows.Count - 1;
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 移除：从采购单中去掉选中的食物
        /// </summary>
        private void btnList2_Click(object sender, EventArgs e)
        {
            DataRow row = gridViewBuy.GetFocusedDataRow();
            // Does nothing when no row is focused; the row leaves the bound table at once instead
            // of being marked deleted.
            if (row != null)
                row.Table.Rows.Remove(row);
        }

        /// <summary>
        /// 点采购单列表中的一行：打开该采购单（日期、期间及食物）
        /// </summary>
        private void gridViewRecords_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            try
            {
                DataRow row = gridViewRecords.GetFocusedDataRow();
                if (row == null) return;
                // Setting sysId and state 1 makes the next SaveData update this bill instead of
                // creating one.
                sysId = row["sysid"].ToString();
                state = 1;
                dateBuy.Text = row["thedate"].ToString();
                datePeriodStart.Text = row["startdate"].ToString();
                datePeriodEnd.Text = row["enddate"].ToString();
                // The bill's foods are the rows whose pid equals its sysid, the same link SaveData
                // writes.
                QueryListDetailGridBind("WHERE pid='" + EscapeSql(sysId) + "'");
                // The popup closes only after loading succeeds; on an exception it stays open and
                // the message is shown.
                popupRecordEdit.ClosePopup();
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        #endregion
    }
}
