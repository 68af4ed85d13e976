/*
 * Lets a user build, check, save, reload and delete one meal record, which is a header row plus a
 * grid of detail rows, always limited to the current user's unit code. Two shared fields decide
 * how Save behaves. editMode is "新增" or "修改", and editingGuid holds the header being edited;
 * btnAdd_Click, viewDailyList_RowClick and a successful save set them. Every query goes through
 * CommunityHelper as a text WHERE fragment, with string values passed through EscapeSql. The
 * detail grid's DataTable is the working set: LoadLastRecipe merges rows into it,
 * CalculateSelectedWeight rewrites 入选食重 after each cell edit, and btnSave_Click saves a normalised
 * copy of it.
 */
namespace Fenroza.Community.Win {
    using System;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using Fenroza.Core.Win;
    using DevExpress.XtraGrid.Views.Base;
    using Fenroza.Common;
    public partial class CtrlDailyFoodRecord : CtrlBase {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, for example
        /// a'b becomes a''b; null becomes an empty string.
        /// </summary>
        static string EscapeSql(string value) {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Checks run in order and the first failure shows a message and stops the save. The order
        /// is: both dates and the note are filled, at least one detail row exists, the meal time is
        /// not before the recipe time, no duplicate record exists for the recipe date, no food name
        /// is blank, and 入选食重 does not exceed 标准食重. Only after all checks pass is the header built
        /// or loaded and saved with the details.
        /// </summary>
        void btnSave_Click(object sender, EventArgs e) {
            try {
                if (dateMealTime.Text.Trim().ToString() == "") {
                    MessageHelper.Show("请指定日期");
                    return;
                }
                if (dateRecipeTime.Text.Trim().ToString() == "") {
                    MessageHelper.Show("请指定食谱");
                    return;
                }
                if (txtNote.Text.Trim().ToString() == "") {
                    MessageHelper.Show("请提供备注内容");
                    return;
                }
                DataTable dt = gridDailyDetail.DataSource as DataTable;
                // Works on a copy so the later normalisation (父GUID, defaults, float conversion,
                // dropping UnitName) leaves the grid's bound table as the user typed it, even when
                // the save fails.
                DataTable dt1 = dt.Copy();
                if (dt1.Rows.Count < 1) {
                    MessageHelper.Show("请提供膳食内容");
                    return;
                }
                DateTime mealTime;
                // A date text that does not parse leaves DateTime.MinValue here and does not
                // throw.
                DateTime.TryParse(dateMealTime.Text.Trim(), out mealTime);
                DateTime recipeTime;
                DateTime.TryParse(dateRecipeTime.Text.Trim(), out recipeTime);
                if (mealTime < recipeTime) {
                    MessageHelper.Show("就餐时间应大于食谱时间");
                    dateMealTime.Focus();
                    dateMealTime.SelectAll();
                    return;
                }
                // Only the date part is compared, so a record at any time of day on the same
                // recipe date counts as a duplicate.
                string recipeDate = DateTime.Parse(dateRecipeTime.Text.Trim().ToString()).ToString("yyyy-MM-dd");
                if (editMode == "新增") {
                    // In 新增 mode, any existing 餐 record of this unit with the same 食谱时间 blocks the
                    // save.
                    DataTable dtExist = CommunityHelper.GetDailyCG(" where 食谱时间='" + recipeDate + "' and UnitCode='" + EscapeSql(GlobalHelper.UserUnitCode) + "' and 日膳食类型='餐'");
                    if (dtExist.Rows.Count > 0) {
                        MessageHelper.Show("已存在此条膳食记录");
                        return;
                    }
                }
                else if (editMode == "修改") {
                    // In 修改 mode, the record being edited is excluded by GUID, so saving it again
                    // with its own date is allowed.
                    DataTable dtExist = CommunityHelper.GetDailyCG(" where 食谱时间='" + recipeDate + "' and UnitCode='" + EscapeSql(GlobalHelper.UserUnitCode) + "' and GUID<>'" + EscapeSql(editingGuid) + "' and 日膳食类型='餐'");
                    if (dtExist.Rows.Count > 0) {
                        MessageHelper.Show("已存在此条膳食记录");
                        return;
                    }
                }
                for (int i = 0; i < dt1.Rows.Count; i++) {
                    if (dt1.Rows[i]["食物名称"].ToString() == "") {
                        MessageHelper.Show("不允许出现空白的食物名称");
                        return;
                    }
                    // A blank 标准食重 skips the comparison. Otherwise both values must parse as
                    // float, or a FormatException reaches the catch. For example, 标准食重 100 with
                    // 入选食重 120 is rejected, and the message names the row by its 序号.
                    if (dt1.Rows[i]["标准食重"].ToString().Trim() != "") {
                        if (float.Parse(dt1.Rows[i]["标准食重"].ToString()) < float.Parse(dt1.Rows[i]["入选食重"].ToString())) {
                            MessageHelper.Show("第" + dt1.Rows[i]["序号"].ToString() + "行 食物的入选食重大于标准食重");
                            return;
                        }
                    }
                }
                DataTable dtOriginal = new DataTable();
                DataRow drRow = null;
                if (editMode == "新增") {
                    // "where 1=2" matches no rows, which gives an empty table with the header
                    // schema in which to create the new row.
                    dtOriginal = CommunityHelper.GetDailyCG(" where 1=2 ");
                    drRow = dtOriginal.NewRow();
                }
                else if (editMode == "修改") {
                    dtOriginal = CommunityHelper.GetDailyCG(" where GUID='" + EscapeSql(editingGuid) + "' and UnitCode='" + EscapeSql(GlobalHelper.UserUnitCode) + "' ");
                    // The edited GUID must still exist for this unit; if it does not, Rows[0]
                    // throws and the catch shows the exception message.
                    drRow = dtOriginal.Rows[0];
                }
                drRow["食谱时间"] = dateRecipeTime.Text.Trim().ToString();
                drRow["用餐时间"] = dateMealTime.Text.Trim().ToString();
                drRow["备注"] = txtNote.Text.Trim().ToString();
                // LastOperate and CreateTime receive only the short date string, without the time
                // of day.
                drRow["LastOperate"] = DateTime.Now.ToShortDateString();
                drRow["UnitCode"] = GlobalHelper.UserUnitCode;
                // Only a new header gets a GUID and is added to the table; in 修改 mode the loaded
                // row is changed in place.
                if (editMode == "新增") {
                    drRow["CreateTime"] = DateTime.Now.ToShortDateString();
                    drRow["GUID"] = FormHelper.GetSystemUniqueId();
                    dtOriginal.Rows.Add(drRow);
                }
                // Each detail row is linked to the header through 父GUID. A blank 热量时点 becomes "0"
                // and a blank 地区 becomes "全国地区". 入选食重, 脚标1 and 脚标2 are parsed as floats, so a
                // blank or non-numeric value throws FormatException.
                for (int i = 0; i < dt1.Rows.Count; i++) {
                    dt1.Rows[i]["父GUID"] = drRow["GUID"].ToString();
                    dt1.Rows[i]["入选食重"] = float.Parse(dt1.Rows[i]["入选食重"].ToString());
                    if (dt1.Rows[i]["热量时点"].ToString().Trim() == "")
                        dt1.Rows[i]["热量时点"] = "0";
                    if (dt1.Rows[i]["地区"].ToString().Trim() == "")
                        dt1.Rows[i]["地区"] = "全国地区";
                    dt1.Rows[i]["脚标1"] = float.Parse(dt1.Rows[i]["脚标1"].ToString());
                    dt1.Rows[i]["脚标2"] = float.Parse(dt1.Rows[i]["脚标2"].ToString());
                }
                // Scans from the last column down, so removing UnitName does not shift columns
                // that have not been checked yet.
                int col = dt1.Columns.Count - 1;
                for (; !(col < 0); col--) {
                    if (dt1.Columns[col].ColumnName == "UnitName") {
                        dt1.Columns.RemoveAt(col);
                    }
                }
                string result = CommunityHelper.SaveDailyCG(dtOriginal, dt1);
                // The save result counts as success when its first character is "1".
                if (result.Substring(0, 1) == "1") {
                    MessageHelper.Show("保存成功");
                    // After success the list is refreshed and the form switches to 修改 on the saved
                    // GUID, so a second Save updates this record instead of failing the duplicate
                    // check.
                    btnQueryRecords_Click(null, null);
                    editMode = "修改";
                    editingGuid = drRow["GUID"].ToString();
                    Tag = "刷新";
                }
                else {
                    MessageHelper.Show("保存失败");
                }
            }
            catch (Exception ex) {
                // A FormatException from any date or float parse above gets this fixed prompt;
                // every other exception shows its own message.
                if (ex is FormatException) {
                    MessageHelper.Show("如果输入了新食材，请先保存此食材");
                    return;
                }
                MessageHelper.Show(ex.Message);
            }
        }
        void txtFoodSearch_KeyDown(object sender, KeyEventArgs e) {
            // Enter in the search box runs the same search as the button.
            if (e.KeyCode == Keys.Return) {
                SearchFood(null, null);
            }
        }
        void btnSearchFood_Click(object sender, EventArgs e) {
            SearchFood(null, null);
        }
        void btnQueryRecords_Click(object sender, EventArgs e) {
            // The list is always filtered to the user's unit and 日膳食类型 '餐'. The 用餐时间 range is
            // added only when both ends are filled, and BETWEEN includes both ends.
            string where = " where UnitCode='" + EscapeSql(GlobalHelper.UserUnitCode) + "' and 日膳食类型='餐' ";
            if (dateListStart.Text.Trim().ToString() != "" && dateListEnd.Text.Trim().ToString() != "") {
                where = where + " and 用餐时间 between '" + EscapeSql(dateListStart.Text.Trim().ToString()) + "' and '" + EscapeSql(dateListEnd.Text.Trim().ToString()) + "' ";
            }
            DailyFoodRecord_Initial_Grid(where);
        }
        void DailyFoodRecord_Initial_Grid(string condition) {
            DataTable dt = CommunityHelper.GetDailyCG(condition);
            gridDailyList.DataSource = dt;
        }
        /// <summary>
        /// Acts only in 修改 mode and after OK is confirmed. On success, btnAdd_Click puts the form
        /// back in 新增 mode before the list refresh, so the deleted GUID is no longer the edit
        /// target.
        /// </summary>
        void btnDelete_Click(object sender, EventArgs e) {
            try {
                if (editMode == "修改") {
                    if (MessageHelper.Show("确认要删除？", "消息", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
                        string guid = editingGuid;
                        string result = CommunityHelper.DeleteDailyCG(guid);
                        if (result.Substring(0, 1) == "1") {
                            MessageHelper.Show("操作成功");
                            btnAdd_Click(null, null);
                            btnQueryRecords_Click(null, null);
                            Tag = "刷新";
                        }
                        else {
                            MessageHelper.Show("操作失败");
                        }
                    }
                }
            }
            catch (Exception ex) {
                MessageHelper.Show(ex.Message);
            }
        }
        void viewDailyList_RowClick(object sender, RowClickEventArgs e) {
            try {
                // A negative handle means no data row is focused, so the click does nothing.
                if (viewDailyList.FocusedRowHandle >= 0) {
                    string guid = viewDailyList.GetFocusedDataRow()["GUID"].ToString();
                    DataTable dt = CommunityHelper.GetDailyCG(" where GUID='" + EscapeSql(guid) + "' and UnitCode='" + EscapeSql(GlobalHelper.UserUnitCode) + "' ");
                    // The header is looked up by GUID and unit, and the details by 父GUID ordered
                    // by 序号. A record with no detail rows is refused and the form is left
                    // unchanged.
                    DataTable dt1 = CommunityHelper.GetDailyCGDetail(" where 父GUID='" + EscapeSql(guid) + "' order by 序号");
                    if (dt.Rows.Count < 1 || dt1.Rows.Count < 1) {
                        MessageHelper.Show("没有可供编辑的内容");
                        return;
                    }
                    // DataColumnCollection.Add throws if the query already returns a TooltipInfo
                    // column.
                    dt1.Columns.Add("TooltipInfo", typeof(string));
                    gridDailyDetail.DataSource = dt1;
                    // Dates are shown in the current culture's short date format, so the time part
                    // is dropped.
                    dateMealTime.Text = DateTime.Parse(dt.Rows[0]["用餐时间"].ToString()).ToShortDateString();
                    dateRecipeTime.Text = DateTime.Parse(dt.Rows[0]["食谱时间"].ToString()).ToShortDateString();
                    txtNote.Text = dt.Rows[0]["备注"].ToString();
                    editMode = "修改";
                    editingGuid = guid;
                    Tag = "加载单条数据";
                    // Closes the popup that hosts the list once the record is loaded.
                    popupEditDailyList.ClosePopup();
                }
            }
            catch (Exception ex) {
                MessageHelper.Show(ex.Message);
            }
        }
        void btnAdd_Click(object sender, EventArgs e) {
            try {
                editMode = "新增";
                editingGuid = "";
                // Clears the edit target and resets the detail grid through ResetDailyDetail with
                // the same key that LoadLastRecipe uses.
                ResetDailyDetail("餐膳食中食材内容");
                txtFoodSearch.Focus();
            }
            catch (Exception ex) {
                MessageHelper.Show(ex.Message);
            }
        }
        void btnClear_Click(object sender, EventArgs e) {
            try {
                // Removes the focused detail row from the bound table; with no focused row nothing
                // happens.
                if (viewDailyDetail.FocusedRowHandle >= 0) {
                    int focusedRowHandle = viewDailyDetail.FocusedRowHandle;
                    DataTable dt = gridDailyDetail.DataSource as DataTable;
                    dt.Rows.Remove(viewDailyDetail.GetDataRow(focusedRowHandle));
                    Tag = "刷新";
                }
            }
            catch (Exception ex) {
                MessageHelper.Show(ex.Message);
            }
        }
        void btnRecalcWeight_Click(object sender, EventArgs e) {
            try {
                CalculateSelectedWeight();
            }
            catch (Exception ex) {
                MessageHelper.Show(ex.Message);
            }
        }
        /// <summary>
        /// Resets the detail grid, then merges the rows from GetLastCg into it, matching on 食物代码.
        /// For a matched row, a blank weight takes the incoming value, otherwise the two are
        /// summed; for example, 入选食重 50 plus 30 gives "80". An unmatched row is appended through
        /// ItemArray, which copies values by column position.
        /// </summary>
        void LoadLastRecipe(string recipeTime) {
            DataTable dtOriginalGrid1 = CommunityHelper.GetLastCg(recipeTime);
            if (dtOriginalGrid1.Rows.Count > 0) {
                ResetDailyDetail("餐膳食中食材内容");
                DataTable dt = gridDailyDetail.DataSource as DataTable;
                for (int j = 0; j < dtOriginalGrid1.Rows.Count; j++) {
                    string type = dtOriginalGrid1.Rows[j]["食物代码"].ToString();
                    bool found = false;
                    for (int i = 0; i < dt.Rows.Count; i++) {
                        if (dt.Rows[i]["食物代码"].ToString() == type) {
                            if (dt.Rows[i]["入选食重"].ToString().Trim() == "") {
                                dt.Rows[i]["入选食重"] = dtOriginalGrid1.Rows[j]["入选食重"].ToString().Trim();
                            }
                            else {
                                dt.Rows[i]["入选食重"] = (float.Parse(dtOriginalGrid1.Rows[j]["入选食重"].ToString()) + float.Parse(dt.Rows[i]["入选食重"].ToString())).ToString();
                            }
                            if (dt.Rows[i]["标准食重"].ToString().Trim() == "") {
                                dt.Rows[i]["标准食重"] = dtOriginalGrid1.Rows[j]["标准食重"].ToString().Trim();
                            }
                            else {
                                dt.Rows[i]["标准食重"] = (float.Parse(dtOriginalGrid1.Rows[j]["标准食重"].ToString()) + float.Parse(dt.Rows[i]["标准食重"].ToString())).ToString();
                            }
                            found = true;
                            break;
                        }
                    }
                    if (!found) {
                        dt.Rows.Add(dtOriginalGrid1.Rows[j].ItemArray);
                    }
                }
            }
            else {
                MessageHelper.Show("没有需要加载的内容");
            }
        }
        void LoadRecipe_Click(object sender, EventArgs e) {
            try {
                if (dateRecipeTime.Text.Trim().ToString() == "") {
                    MessageHelper.Show("请指定食谱");
                    return;
                }
                // Passes the full DateTime.ToString() text in the culture's default format,
                // including the time, not the yyyy-MM-dd form that Save uses.
                string recipeTime = DateTime.Parse(dateRecipeTime.Text.Trim().ToString()).ToString();
                LoadLastRecipe(recipeTime);
            }
            catch (Exception ex) {
                MessageHelper.Show(ex.Message);
            }
        }
        void button8_Click(object sender, EventArgs e) {
        }
        /// <summary>
        /// Sets 入选食重 to 食重 × 热量时点 for each row; for example, 200 × 0.5 gives "100". Rows with a
        /// blank or zero 食重 are skipped, and a blank 热量时点 is set to "1" first. A negative 食重 shows
        /// a message and leaves that row's 入选食重 unchanged. The method always returns true.
        /// </summary>
        bool CalculateSelectedWeight() {
            DataTable dt = gridDailyDetail.DataSource as DataTable;
            foreach (DataRow dr in dt.Rows) {
                if (dr["食重"].ToString().Trim() == "" || float.Parse(dr["食重"].ToString().Trim()) == 0) {
                    continue;
                }
                if (dr["热量时点"].ToString().Trim() == "") {
                    dr["热量时点"] = "1";
                }
                float sz = float.Parse(dr["食重"].ToString().Trim());
                if (sz <= 0) {
                    MessageHelper.Show("食重必须大于0，修正参考值为1");
                }
                else {
                    float rl = float.Parse(dr["热量时点"].ToString().Trim());
                    dr["入选食重"] = (sz * rl).ToString();
                }
            }
            // The values were written straight into the DataTable, so the grid is refreshed to
            // show them.
            gridDailyDetail.RefreshDataSource();
            return true;
        }
        void gridDailyDetail_EditorKeyPress(object sender, KeyPressEventArgs e) {
            try {
                string allowedChars = "1234567890.";
                // In the 食重, 入选食重 and 热量时点 columns only digits, '.' and backspace (char 8) are
                // accepted; any other key is marked handled and dropped.
                if (allowedChars.IndexOf(e.KeyChar.ToString()) < 0 && e.KeyChar != 8) {
                    if (viewDailyDetail.FocusedColumn == colFoodWeight || viewDailyDetail.FocusedColumn == colSelectedWeight || viewDailyDetail.FocusedColumn == colCalorieFactor) {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex) {
                MessageHelper.Show(ex.Message);
            }
        }
        void viewDailyDetail_CellValueChanged(object sender, EventArgs e) {
            // Every cell edit triggers a full recalculation, so a 入选食重 typed by hand is
            // overwritten on any row whose 食重 is non-zero.
            btnRecalcWeight_Click(null, null);
        }
    }
}
