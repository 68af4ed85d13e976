/*
 * Handles the weekly menu editing buttons of the canteen menu control. They add single dishes or
 * whole set menus to an in-memory detail table bound to gcPrice, remove them, discard edits, save,
 * delete and search saved menus. Every handler first requires mCateCode to be non-empty, and
 * reports any exception through MessageHelper instead of throwing it. The fields mMode ("add" or
 * "edit") and mEditMenuID are shared state: btnSave_Click switches them to edit with the saved ID,
 * and btnCancel_Click resets them to add with an empty ID. Filter strings sent to CommunityHelper
 * are built by concatenation, and each value passes through SqlEscape first.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Fenroza.Core.Win;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Fenroza.Community.Win
{
    /// <summary>
    /// 食谱基础设置界面
    /// </summary>
	public partial class CtrlDietory : CtrlBase
	{
        /// <summary>
        /// 加菜
        /// </summary>
        private void btnAdd_Click(object o, EventArgs w)
        {
            try
            {
                if (mCateCode == "")
                {
                    MessageHelper.Show("请选择需要加菜的食堂!");
                    return;
                }

                string foodID;
                DataTable dtFoodList, dtRst;
                DataRow dr;

                // Tab index 0 adds one dish picked from listBox; any other tab adds every dish of
                // the set menu selected in lbMenu.
                if (this.xtcPage.SelectedTabPageIndex == 0) //单菜
                {
                    if (this.listBox.SelectedIndex < 0)
                        return;

                    foodID = this.listBox.SelectedItem.ToString();
                    // The list item's text is used as the food ID, and the lookup's first row
                    // supplies the name and unit. If the ID has no match, Rows[0] throws and the
                    // catch block shows the message.
                    dtFoodList = CommunityHelper.GetFoodIdName(" foodId = '" + SqlEscape(foodID) + "' ");

                    dtRst = gcPrice.DataSource as DataTable;
                    // The new row is appended to the table behind gcPrice with MenuID left unset,
                    // which btnDel_Click treats as a single dish.
                    dr = dtRst.NewRow();
                    dr["MealName"] = GetNameTag(this.lkMeal.Text.ToString(), 0);
                    dr["FoodID"] = foodID;
                    dr["FoodName"] = dtFoodList.Rows[0]["foodname"].ToString();
                    dr["UnitName"] = dtFoodList.Rows[0]["unitName"].ToString();
                    dtRst.Rows.Add(dr);

                    // Focus moves to the food name cell of the last table row, where the new row
                    // was appended.
                    this.gcPrice.Focus();
                    this.gvPrice.FocusedColumn = this.colFoodName;
                    this.gvPrice.FocusedRowHandle = dtRst.Rows.Count - 1;
                }
                else //套菜
                {
                    if (this.lbMenu.SelectedIndex < 0)
                        return;

                    string menuID = this.lbMenu.SelectedValue.ToString();
                    string menuName = this.lbMenu.Text.ToString();
                    dtRst = gcPrice.DataSource as DataTable;
                    // Detail rows come back ordered by levelName. Each becomes one grid row
                    // carrying the menu's ID and name plus its price level, so btnDel_Click can
                    // later match the menu's rows by MenuID.
                    DataTable dtMenu = CommunityHelper.GetMenuDetail(" menuID = '" + SqlEscape(menuID) + "' ORDER BY levelName");
                    DataRow newRow;
                    foreach (DataRow drMenu in dtMenu.Rows)
                    {
                        newRow = dtRst.NewRow();
                        newRow["MenuID"] = menuID;
                        newRow["MenuName"] = menuName;
                        newRow["FoodID"] = drMenu["FoodID"].ToString();
                        newRow["FoodName"] = drMenu["FoodName"].ToString();
                        newRow["UnitName"] = drMenu["UnitName"].ToString();
                        newRow["PriceLevel"] = drMenu["LevelName"].ToString();
                        newRow["MealName"] = GetNameTag(this.lkMeal.Text.ToString(), 0);
                        dtRst.Rows.Add(newRow);
                    }

                    // SearchType2 and SearchType3 are re-run after the table changes; btnDel_Click
                    // does the same after removing rows.
                    SearchType2(null, null);
                    SearchType3(null, null);
                }

                this.Tag = "true";
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 删菜
        /// </summary>
        private void btnDel_Click(object o, EventArgs w)
        {
            try
            {
                if (mCateCode == "")
                {
                    MessageHelper.Show("请选择需要删菜的食堂!");
                    return;
                }

                // FocusedRowHandle is negative when no data row is focused, which leads to the
                // prompt in the else branch.
                if (this.gvPrice.FocusedRowHandle >= 0)
                {
                    DataTable dtRst = this.gcPrice.DataSource as DataTable;
                    // The grid handle is mapped back to the row's position in the DataTable, since
                    // the view's order and the table's order need not match.
                    int iRst = dtRst.Rows.IndexOf(this.gvPrice.GetDataRow(this.gvPrice.FocusedRowHandle));

                    string foodID = dtRst.Rows[iRst]["FoodID"].ToString();
                    string menuID = dtRst.Rows[iRst]["MenuID"].ToString();

                    // A row with a blank MenuID was added as a single dish and is removed alone.
                    // Otherwise every row with the same FoodID and MenuID is removed, walking
                    // backwards so RemoveAt does not shift rows still to be checked. For example,
                    // with matches at 2 and 5, index 5 goes first and index 2 is still valid.
                    if (dtRst.Rows[iRst]["MenuID"].ToString().Trim() == "")
                    {
                        dtRst.Rows.RemoveAt(iRst);
                        this.gcPrice.DataSource = dtRst;
                    }
                    else
                    {
                        for (int i = dtRst.Rows.Count - 1; i >= 0; i--)
                        {
                            if (dtRst.Rows[i]["FoodID"].ToString() == foodID && dtRst.Rows[i]["MenuID"].ToString() == menuID)
                            {
                                dtRst.Rows.RemoveAt(i);
                            }
                        }
                    }

                    this.Tag = "true";

                    SearchType2(null, null);
                    SearchType3(null, null);
                }
                else
                {
                    MessageHelper.Show("请选中需要删除的行!");
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 取消（执行此操作意味着客户端放弃所有在未保存或审核菜单所进行的操作）
        /// </summary>
        private void btnCancel_Click(object o, EventArgs w)
        {
            try
            {
                if (mCateCode == "")
                {
                    MessageHelper.Show("请选择需要加菜的食堂!");
                    return;
                }

                // GetData is called with a notice string and the chart's first series is emptied.
                // The form then returns to add mode with no menu ID and a blank total, so the next
                // save inserts a new menu.
                GetData("已删除，未保存的操作将不会生效...");

                this.seSearch.Series[0].Points.Clear();

                mMode = "add";
                mEditMenuID = "";
                this.txtCountMoney.Text = "";
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 保存或更新一个食谱
        /// </summary>
        private void btnSave_Click(object o, EventArgs w)
        {
            try
            {
                if (mCateCode == "")
                {
                    MessageHelper.Show("需要选择食堂!");
                    return;
                }

                // Both date editors must have text. Their text values, not parsed dates, are what
                // the queries and the header row receive.
                if (this.dtpBeginDate.Text.Trim() == "" || this.dtpEndDate.Text.Trim() == "")
                {
                    MessageHelper.Show("时间不能为空!");
                    return;
                }

                DataTable dtRst = this.gcPrice.DataSource as DataTable;
                if (dtRst == null || dtRst.Rows.Count < 1)
                {
                    MessageHelper.Show("保存数据的时候记录行不能为0哦!");
                    return;
                }

                // Each row needs a FoodUnitCode other than empty or "0". The first row that fails
                // is focused and saving stops.
                for (int i = 0; i < dtRst.Rows.Count; i++)
                {
                    if (dtRst.Rows[i]["FoodUnitCode"].ToString() == "" || dtRst.Rows[i]["FoodUnitCode"].ToString() == "0")
                    {
                        MessageHelper.Show("请确定每行记录的单位！");
                        this.gcPrice.Focus();
                        this.gvPrice.FocusedColumn = this.colFoodName;
                        this.gvPrice.FocusedRowHandle = i;
                        return;
                    }
                }

                //先查询表头
                if (mMode == "edit")
                {
                    // In edit mode, the latest menuDate of the menu being edited decides whether
                    // it may still change: that date plus one day must not be past. For example, a
                    // menuDate at midnight of day D gives a limit of midnight of day D+1, so any
                    // time after that is refused.
                    DataTable dt = CommunityHelper.GetWeekMenuMaster("Select TOP 1 menuDate from CommWeekMenuMaster (nolock) WHERE menuID ='" + SqlEscape(mEditMenuID) + "' ORDER BY menuDate DESC");
                    DateTime menuDate = DateTime.Parse(dt.Rows[0]["menuDate"].ToString()).AddDays(1);
                    if (DateTime.Now > menuDate)
                    {
                        MessageHelper.Show("对不起，不能新增过期的食谱!");
                        return;
                    }
                }

                string endDate;
                string strCondition;
                // The overlap query finds menus of this unit and canteen whose EndDate is on or
                // after the new end, or that start no later than the new end and end no earlier
                // than the new begin. For example, an existing day 1–7 range against a new day
                // 5–10 range matches the second clause. Edit mode adds MenuID <> mEditMenuID so
                // the menu does not conflict with itself.
                if (mMode == "add")
                {
                    endDate = this.dtpEndDate.Text.Trim().ToString();
                    strCondition = "WHERE UnitCode = '" + SqlEscape(GlobalHelper.UserUnitCode) + "' AND CateCode = '" + SqlEscape(mCateCode) + "' AND (EndDate >= '" + SqlEscape(endDate) + "' OR (EndDate >= '" + SqlEscape(this.dtpBeginDate.Text.Trim()) + "' AND BeginDate <= '" + SqlEscape(endDate) + "'))";
                    DataTable dtMenu = CommunityHelper.GetWeekMenuMaster(strCondition);
                    if (dtMenu.Rows.Count > 0)
                    {
                        MessageHelper.Show("与先前保存的菜单有日期冲突!");
                        return;
                    }
                }
                else
                {
                    endDate = this.dtpEndDate.Text.Trim().ToString();
                    strCondition = "WHERE UnitCode = '" + SqlEscape(GlobalHelper.UserUnitCode) + "' AND MenuID <> '" + SqlEscape(mEditMenuID) + "' AND CateCode = '" + SqlEscape(mCateCode) + "' AND (EndDate >= '" + SqlEscape(endDate) + "' OR (EndDate >= '" + SqlEscape(this.dtpBeginDate.Text.Trim()) + "' AND BeginDate <= '" + SqlEscape(endDate) + "'))";
                    DataTable dtMenu = CommunityHelper.GetWeekMenuMaster(strCondition);
                    if (dtMenu.Rows.Count > 0)
                    {
                        MessageHelper.Show("与先前保存的菜单有日期冲突!");
                        return;
                    }
                }

                //具体菜单
                string strSum = string.Empty;
                // All FoodIDs are concatenated into one string so each meal's marker can be found
                // with a substring search.
                foreach (DataRow dr in dtRst.Rows)
                    strSum += dr["FoodID"].ToString();

                // Each of the four meal columns is read from the first row of
                // GetMealSumFromCollect. A non-zero value requires that meal's fixed marker to
                // appear among the FoodIDs, and a zero value requires it to be absent. Any
                // mismatch clears isCheck, and the user must then confirm before saving continues.
                DataTable dtMealSum = CommunityHelper.GetMealSumFromCollect(mCateCode);
                bool isCheck = true;
                if (dtMealSum.Rows[0]["Morning"].ToString() != "0")
                {
                    if (strSum.IndexOf("早成"+"MorningStart") < 0)
                        isCheck = false;
                }
                else
                {
                    if (strSum.IndexOf("早成" + "MorningStart") >= 0)
                        isCheck = false;
                }

                if (dtMealSum.Rows[0]["Noon"].ToString() != "0")
                {
                    if (strSum.IndexOf("午成" + "NoonStart") < 0)
                        isCheck = false;
                }
                else
                {
                    if (strSum.IndexOf("午成" + "NoonStart") >= 0)
                        isCheck = false;
                }

                if (dtMealSum.Rows[0]["Sup"].ToString() != "0")
                {
                    if (strSum.IndexOf("下成" + "SupStart") < 0)
                        isCheck = false;
                }
                else
                {
                    if (strSum.IndexOf("下成" + "SupStart") >= 0)
                        isCheck = false;
                }

                if (dtMealSum.Rows[0]["Evening"].ToString() != "0")
                {
                    if (strSum.IndexOf("晚成" + "EveningStart") < 0)
                        isCheck = false;
                }
                else
                {
                    if (strSum.IndexOf("晚成" + "EveningStart") >= 0)
                        isCheck = false;
                }

                if (!isCheck)
                {
                    if (MessageHelper.Show("本次食谱菜单有中途插入或插入，是否继续保存操作？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                        return;
                }

                //表头
                DataTable dtMenuHead = CommunityHelper.GetWeekMenuMaster(" MenuID = '" + SqlEscape(mEditMenuID) + "'");
                // The header table is fetched by mEditMenuID. In add mode a new row is built from
                // its columns and appended; edit mode updates the first returned row in place.
                DataRow drHead = null;

                if (mMode == "add")
                    drHead = dtMenuHead.NewRow();
                else
                    drHead = dtMenuHead.Rows[0];

                if (mMode == "add")
                {
                    // Only new menus get a generated ID and a MenuDate of today, and MenuDate is
                    // what the expiry checks read later.
                    drHead["MenuID"] = GenerateMenuIndex();
                    drHead["MenuDate"] = DateTime.Now.ToShortDateString();
                }

                drHead["CateCode"] = mCateCode;
                // Saver, user, dates and unit are rewritten on every save, in both modes.
                drHead["Saver"] = DateTime.Now.ToShortDateString();
                drHead["UserID"] = GlobalHelper.UserName;
                drHead["BeginDate"] = this.dtpBeginDate.Text.Trim().ToString();
                drHead["EndDate"] = this.dtpEndDate.Text.Trim().ToString();
                drHead["UnitCode"] = GlobalHelper.UserUnitCode;

                if (mMode == "add")
                    dtMenuHead.Rows.Add(drHead);

                // Every detail row is stamped with the header's MenuID. Rows added as single
                // dishes then carry a MenuID too, so after a save btnDel_Click removes them by
                // FoodID and MenuID rather than alone.
                for (int i = 0; i < dtRst.Rows.Count; i++)
                {
                    dtRst.Rows[i]["MenuID"] = drHead["MenuID"].ToString();
                }

                string errMsg = string.Empty;
                errMsg = CommunityHelper.SaveWeekMenu(dtMenuHead, dtRst, GlobalHelper.UserUnitCode);
                // SaveWeekMenu's result is judged by its first character only, with "1" meaning
                // success. After success the search list is refreshed and the form switches to
                // edit mode on the saved ID, so saving again updates this header instead of
                // inserting another.
                if (errMsg.Substring(0, 1) == "1")
                {
                    MessageHelper.Show("保存成功!");
                    btnSearch_Click(null, null); //刷新查询菜单
                    mEditMenuID = drHead["MenuID"].ToString();
                    mMode = "edit";
                    this.Tag = "true";
                }
                else
                {
                    MessageHelper.Show("保存失败!");
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 删除菜单
        /// </summary>
        private void btnDelMenu_Click(object o, EventArgs w)
        {
            try
            {
                if (mCateCode == "")
                {
                    MessageHelper.Show("请选择需要删除菜单的食堂!");
                    return;
                }

                // Only a menu loaded for editing can be deleted, and only while its latest
                // menuDate plus one day has not passed, as in btnSave_Click. In add mode the
                // button just discards unsaved edits through btnCancel_Click.
                if (mMode == "edit")
                {
                    DataTable dt = CommunityHelper.GetWeekMenuMaster("Select TOP 1 menuDate from CommWeekMenuMaster (nolock) WHERE menuID ='" + SqlEscape(mEditMenuID) + "' ORDER BY menuDate DESC");
                    DateTime menuDate = DateTime.Parse(dt.Rows[0]["menuDate"].ToString()).AddDays(1);
                    if (DateTime.Now > menuDate)
                    {
                        MessageHelper.Show("对不起，不能删除过期的食谱!");
                        return;
                    }

                    if (MessageHelper.Show("您确认要删除本条食谱吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // DeleteWeekMenu is keyed by both the menu ID and the canteen code. As
                        // with saving, a leading "1" means success, after which the list is
                        // refreshed and the form is reset to add mode.
                        string errMsg = CommunityHelper.DeleteWeekMenu(mEditMenuID, mCateCode);
                        if (errMsg.Substring(0, 1) == "1")
                        {
                            MessageHelper.Show("操作成功!");
                            btnSearch_Click(null, null);
                            btnCancel_Click(null, null);
                            SearchType2(null, null);
                            this.Tag = "true";
                        }
                        else
                        {
                            MessageHelper.Show("操作失败!");
                        }
                    }
                }
                else
                {
                    btnCancel_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 查询菜单条目
        /// </summary>
        private void btnSearch_Click(object o, EventArgs w)
        {
            try
            {
                if (mCateCode == "")
                {
                    MessageHelper.Show("请选择需要查询菜单的食堂!");
                    return;
                }

                // Menus are always limited to the current canteen and the user's unit. The
                // begin-date range, which BETWEEN treats as inclusive at both ends, is added only
                // when both search dates have text, and results are bound to gcResult newest
                // first.
                string strCondition = " WHERE CateCode = '" + SqlEscape(mCateCode)
                                + "' AND UnitCode = '" + SqlEscape(GlobalHelper.UserUnitCode) + "'";
                string beginDate = this.dtpSeaBeginDate.Text.Trim().ToString();
                string endDate = this.dtpSeaEndDate.Text.Trim().ToString();
                if (beginDate != "" && endDate != "")
                {
                    strCondition += " AND beginDate between '" + SqlEscape(beginDate) + "' AND '" + SqlEscape(endDate) + "'";
                }
                strCondition += " ORDER BY beginDate DESC";
                DataTable dt = CommunityHelper.GetWeekMenuMaster(strCondition);

                this.gcResult.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlEscape(string value)
        {
            // Doubles each single quote so a value stays inside its quoted SQL literal; for
            // example, a'b becomes a''b, and null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
