/*
 * Manages the food-purchase control's pickers and grid helpers. Two floating panels let the user
 * pick a week menu, or a date range of daily records, and copy their foods into the purchase grid
 * gridBuy. Each picker opens through a Show method, which copies the period dates into the panel's
 * own date boxes, reloads its list and makes the panel visible; its Import method builds grid rows
 * from the pick and hides the panel. Queries are SQL strings built by concatenation, with values
 * passed through EscapeSql. Key handlers move focus between the search box, food list and grid,
 * and grade methods sum per-nutrient grades from gcdc_detail rows.
 */
namespace Fenroza.Community.Win {
    using Fenroza.Core;
    using Fenroza.Core.Win;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using ZD.COM.NutriStar;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.Utils;

    public partial class FoodBuyDub : CtrlBase {

        /// <summary>
        /// Space, Tab and Enter jump to the search box and select its text, so the next typed
        /// characters replace the old search instead of appending to it.
        /// </summary>
        private void FocusSearchOnKeyPress(object o, KeyPressEventArgs w) {
            if (w.KeyChar == ' ' || w.KeyChar == '\t' || w.KeyChar == '\r') {
                txtSearch.Focus();
                txtSearch.SelectAll();
            }
        }

        /// <summary>
        /// Wraps DeleteCurrent so that any exception escaping it is shown to the user instead of
        /// reaching the WinForms event loop.
        /// </summary>
        private void OnDeleteClick(object o, EventArgs w) {
            try {
                DeleteCurrent();
            } catch (Exception ex) {
                MessageHelper.Show(ex.Message);
            }
        }

        private void DeleteCurrent() {
            try {
                // Deletion is only offered when state is 1; any other value shows a prompt asking
                // the user to choose another food group.
                if (state == 1) {
                    if (MessageHelper.Show("是否删除", "提示", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question) == DialogResult.OK) {
                        string szDeleteResult = CommunityHelperXGF.DeleteMasterDetail(sysId);
                        // The helper's result string is read as a status whose first character "1"
                        // means success; an empty result makes Substring throw, which the catch
                        // below turns into a message box.
                        if (szDeleteResult.Substring(0, 1) == "1") {
                            // After a successful delete, the add-new and refresh handlers are run
                            // in that order and Tag is set to "child"; FormHelper.ShowResult then
                            // reports the result text whether or not it succeeded.
                            BtnAddNewC_Click(null, null);
                            RefreshButton_Click(null, null);
                            Tag = "child";
                        }
                        FormHelper.ShowResult(szDeleteResult);
                    }
                }
                else {
                    MessageHelper.Show("请选择其他食物组查看或删除！");
                }
            }
            catch (Exception ex) {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// Down arrow moves focus from the search box into listFoods so the user can keep browsing
        /// results with the keyboard.
        /// </summary>
        private void FocusListOnKeyDown(object o, KeyEventArgs w) {
            if (w.KeyValue == (int)Keys.Down) {//37=left；38=up；39=right；40=down
                listFoods.Focus();
            }
        }

        /// <summary>
        /// Only the column named "GnuAyKqp4L" is rewritten: its cell text becomes the row's
        /// classname followed by its contain value, read from the underlying DataRow of
        /// gridViewRecords.
        /// </summary>
        private void OnWeekMenuCustomColumnDisplayText(object o, CustomColumnDisplayTextEventArgs w) {
            if (w.Column.Name == "GnuAyKqp4L") {//食物
                DataRow row = gridViewRecords.GetDataRow(w.RowHandle);
                w.DisplayText = row["classname"].ToString() + "(食物包括：" + row["contain"].ToString();
            }
        }

        /// <summary>
        /// DateTime.Parse throws on empty or malformed period text, and the catch reports it; a
        /// start after the end stops here with a message before the panel is shown.
        /// </summary>
        private void ShowWeekMenuPicker(object o, EventArgs w) {
            try {
                groupQuery.Location = new Point(156, 0);
                DateTime start = DateTime.Parse(datePeriodStart.Text.ToString());
                DateTime end = DateTime.Parse(datePeriodEnd.Text.ToString());
                if (start > end) {
                    MessageHelper.Show("开始日期不能大于结束日期");
                    return;
                }
                // The query boxes must be filled before RefreshWeekMenus runs, because that method
                // reads its date filter from them.
                dateQueryStart.Text = start.ToShortDateString();
                dateQueryEnd.Text = end.ToShortDateString();
                RefreshWeekMenus(null, null);//刷新
                groupQuery.Visible = true;
            } catch (Exception ex) {
                MessageHelper.Show(ex.Message);
            }
        }

        private void ImportWeekMenu(object o, EventArgs w) {
            try {
                // A selection is required, but the sysid is taken from the focused row, which is
                // used as the pid of the week menu's detail rows.
                if (gridViewQuery.SelectedRowsCount < 1) {
                    MessageHelper.Show("请选择带入的周菜单日期");
                    return;
                }
                string pszWeekName = gridViewQuery.GetFocusedDataRow()["sysid"].ToString();
                System.Data.DataTable ds = CommunityHelper.GetWeekMunuDetail(
                    "select * from view_weekmenu where pid='" + EscapeSql(pszWeekName) + "' ");
                if (ds.Rows.Count < 1) {
                    MessageHelper.Show("该周菜单未设置无法带入");
                    return;
                }
                if (MessageHelper.Show("带入关联周菜单食物，请检查是否已生成？",
                    "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) return;
                // Existing grid rows are cleared so the import replaces rather than appends; if
                // the grid has no DataTable yet, one with foodcg_detail's columns is loaded from
                // the orgSysId='0' query instead.
                DataTable dt = gridBuy.DataSource as DataTable;
                if (dt == null) {
                    dt = CommunityHelperXGF.GetFoodcgDetail("select * from foodcg_detail where orgSysId='0'");
                }
                else {
                    dt.Rows.Clear();
                }
                for (int i = 0; i < ds.Rows.Count; i++) {
                    DataRow row = dt.NewRow();
                    // The week menu's classsysid goes into the row's sysid; the food name is
                    // looked up in view_foodclass for this unit and left empty when no match is
                    // found.
                    string classSysId = ds.Rows[i]["classsysid"].ToString();
                    row["sysid"] = classSysId;
                    DataTable dtFood = CommunityHelper.GetTopFoodCG("select * from view_foodclass where sfhb='0' and sysid='"
                        + EscapeSql(classSysId) + "' and orgsysid='" + EscapeSql(GlobalHelper.UserUnitCode) + "' ");
                    if (dtFood.Rows.Count > 0)
                        row["food"] = dtFood.Rows[0]["foodname"].ToString();

                    row["amount"] = ds.Rows[i]["amount"].ToString();
                    dt.Rows.Add(row);
                }
                gridBuy.DataSource = dt;
                groupQuery.Visible = false;
            }
            catch (Exception ex) {
                MessageHelper.Show(ex.Message);
            }
        }

        private void RefreshWeekMenus(object o, EventArgs w) {
            try {
                // Results are always limited to the user's unit; the date range filter is added
                // only when both query boxes are non-empty, otherwise every header for the unit is
                // listed.
                string whereStr = "where orgsysid='" + EscapeSql(GlobalHelper.UserUnitCode) + "' ";
                string date1 = dateQueryStart.Text.Trim().ToString();
                string date2 = dateQueryEnd.Text.Trim().ToString();
                if (date1 != "" && date2 != "") {
                    whereStr += " and menudate between '" + EscapeSql(date1) + "' and '" + EscapeSql(date2) + "'";
                }
                DataTable dt = CommunityHelper.GetWeekMenuMaster("select * from view_group_weekmenu_header "
                    + whereStr + " order by menudate desc");
                // showDate is a display-only column that joins menudate and menudate2 with "至", so
                // one grid cell shows each menu's whole period.
                dt.Columns.Add("showDate", typeof(string));
                for (int i = 0; i < dt.Rows.Count; i++) {
                    dt.Rows[i]["showDate"] = dt.Rows[i]["menudate"].ToString() + "至" + dt.Rows[i]["menudate2"].ToString();

                }
                gridQuery.DataSource = dt;
            }
            catch (Exception ex) {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// An empty id list throws so the caller can show the message; otherwise the result is the
        /// sum of CalculateNutrientGrade over the nutrient codes passed below, each of which
        /// queries every id again.
        /// </summary>
        private float CalculateTotalGrade(List<string> list) {
            if (list.Count == 0) {
                throw new Exception("请在周菜单食物明细中填加食物");
            }
            DataTable dt = CommunityHelperXGF.GetGcdcDetail("select * from gcdc_detail where pid='"
                + EscapeSql(list[0]) + "' and nutriCode in('TDM','TZF','BAA','BAB','BAC','BAD','BAE','BAF','BAG','BAH')");
            for (int i = 1; i < list.Count; i++) {
                DataTable dt1 = CommunityHelperXGF.GetGcdcDetail("select * from gcdc_detail where pid='"
                    + EscapeSql(list[i]) + "' and nutriCode in('TDM','TZF','BAA','BAB','BAC','BAD','BAE','BAF','BAG','BAH')");
                if (dt1.Rows.Count > 0) dt.Rows.Add(dt1.Rows[0].ItemArray);
            }
            float fResult = 0;
            fResult += CalculateNutrientGrade("TDM", list);
            fResult += CalculateNutrientGrade("TZF", list);
            fResult += CalculateNutrientGrade("BAA", list);
            fResult += CalculateNutrientGrade("BAB", list);
            fResult += CalculateNutrientGrade("BAC", list);
            fResult += CalculateNutrientGrade("BAD", list);
            fResult += CalculateNutrientGrade("BAE", list);
            fResult += CalculateNutrientGrade("BAF", list);
            fResult += CalculateNutrientGrade("BAG", list);
            return fResult;
        }

        /// <summary>
        /// For each id, the first gcdc_detail row with this nutriCode supplies six integer columns,
        /// which NutriMonitor.GetStandardGrade turns into a grade; ids with no row add nothing.
        /// Example: grades 2 and 3 for two ids give 5.
        /// </summary>
        private float CalculateNutrientGrade(string nutriCode, List<string> list) {
            NutriMonitor monitor = new NutriMonitor();
            float pfGrade = 0;
            if (list.Count > 0) {
                for (int i = 0; i < list.Count; i++) {
                    string Id = list[i];
                    DataTable dt = CommunityHelperXGF.GetGcdcDetail("select * from gcdc_detail where pid='"
                        + EscapeSql(Id) + "' and nutriCode='" + EscapeSql(nutriCode) + "'");
                    if (dt.Rows.Count > 0) {
                        DataRow row = dt.Rows[0];
                        // int.Parse throws on an empty or non-integer cell, and the exception
                        // propagates to the caller of CalculateTotalGrade.
                        int[] pfM = new int[] { int.Parse(row["gcnl_20_39_sl"].ToString()), int.Parse(row["gcnl_20_39_st"].ToString()),
                            int.Parse(row["gcnl_40_59_sl"].ToString()), int.Parse(row["gcnl_40_59_st"].ToString()),
                            int.Parse(row["gcnl_51_64_sl"].ToString()), int.Parse(row["gcnl_51_64_st"].ToString())};
                        pfGrade += float.Parse(monitor.GetStandardGrade(pfM).ToString());
                    }
                }
            }
            return pfGrade;
        }

        private void HideWeekMenuPicker(object o, EventArgs w) {
            groupQuery.Visible = false;
        }

        private void RefreshDailyRecords(object o, EventArgs w) {
            try {
                // Same filter rule as RefreshWeekMenus: the unit code always applies, and the
                // menudate range only when both history boxes have text.
                string whereStr = "where orgsysid='" + EscapeSql(GlobalHelper.UserUnitCode) + "' ";
                if (dateHistoryStart.Text.Trim().ToString() != "" && dateHistoryEnd.Text.Trim().ToString() != "") {
                    whereStr += " and menudate between '" + EscapeSql(dateHistoryStart.Text.Trim().ToString())
                        + "' and '" + EscapeSql(dateHistoryEnd.Text.Trim().ToString()) + "'";
                }
                DataTable dt = CommunityHelper.GetDailyCG("select * from gcdc_detail_daily " + whereStr);
                gridHistory.DataSource = dt;
            }
            catch (Exception ex) {
                MessageHelper.Show(ex.Message);
            }
        }

        private void ShowDailyPicker(object o, EventArgs w) {
            try {
                groupHistory.Location = new Point(0, 10);
                // The period dates are copied before RefreshDailyRecords runs, since that method
                // filters on the history boxes.
                dateHistoryStart.Text = datePeriodStart.Text.Trim().ToString();
                dateHistoryEnd.Text = datePeriodEnd.Text.Trim().ToString();
                RefreshDailyRecords(null, null);
                groupHistory.Visible = true;
            } catch (Exception ex) {
                MessageHelper.Show(ex.Message);
            }
        }

        private void HideDailyPicker(object o, EventArgs w) {
            groupHistory.Visible = false;
        }

        private void ImportDailyRecords(object o, EventArgs w) {//带入每日的食物记录
            try {
                // Both dates are required here, unlike the list refresh, because
                // GetDailyDetailInDate takes the range directly.
                if (dateHistoryStart.Text.Trim().ToString() == "" || dateHistoryEnd.Text.Trim().ToString() == "") {
                    MessageHelper.Show("请设置日期范围");
                    return;
                }
                DataTable dt = CommunityHelper.GetDailyDetailInDate(dateHistoryStart.Text.Trim().ToString(), dateHistoryEnd.Text.Trim().ToString());
                if (dt.Rows.Count < 1) {
                    MessageHelper.Show("没有可带入的食物");
                    return;
                }
                // The "1=2" condition matches no rows, so this yields an empty table with
                // foodcg_detail's columns, and the grid starts empty before merging.
                DataTable dt1 = CommunityHelperXGF.GetFoodcgDetail("select * from foodcg_detail where 1=2");
                gridBuy.DataSource = dt1;
                DataTable dt2 = gridBuy.DataSource as DataTable;
                if (dt2 == null) {
                    dt2 = CommunityHelperXGF.GetFoodcgDetail("select * from foodcg_detail where orgSysId='0'");
                }

                for (int j = 0; j < dt.Rows.Count; j++) {
                    string classSysId = dt.Rows[j]["classsysid"].ToString();
                    string foodId = dt.Rows[j]["sysid"].ToString();
                    DataTable dt4 = CommunityHelper.GetTopFoodCG("select * from view_foodclass where sfhb='0' and sysid='"
                            + EscapeSql(foodId) + "' and orgsysid='" + EscapeSql(GlobalHelper.UserUnitCode) + "' ");
                    bool isHave = false;
                    // Daily rows with the same classsysid are merged into one grid row by adding
                    // amount and energy as floats, with an empty cell taking the new value as is.
                    // Example: amounts 100 then 50 for one class give "150".
                    for (int k = 0; k < dt2.Rows.Count; k++) {
                        if (classSysId == dt2.Rows[k]["classsysid"].ToString()) {
                            if (dt2.Rows[k]["amount"].ToString().Trim() == "") {
                                dt2.Rows[k]["amount"] = dt.Rows[j]["amount"].ToString();
                            }
                            else {
                                dt2.Rows[k]["amount"] = (float.Parse(dt2.Rows[k]["amount"].ToString()) + float.Parse(dt.Rows[j]["amount"].ToString())).ToString();
                            }
                            if (dt2.Rows[k]["energy"].ToString().Trim() == "") {
                                dt2.Rows[k]["energy"] = dt.Rows[j]["energy"].ToString();
                            }
                            else {
                                dt2.Rows[k]["energy"] = (float.Parse(dt2.Rows[k]["energy"].ToString()) + float.Parse(dt.Rows[j]["energy"].ToString())).ToString();
                            }
                            isHave = true;
                            break;
                        }
                    }
                    if (!isHave) {
                        // A class seen for the first time gets a new row whose pid comes from
                        // refId and whose sysid and classsysid both hold the class id; the food
                        // name comes from the view_foodclass lookup made with the daily row's
                        // sysid.
                        DataRow row = dt2.NewRow();
                        row["pid"] = dt.Rows[j]["refId"].ToString();
                        row["sysid"] = row["classsysid"] = classSysId;
                        row["amount"] = dt.Rows[j]["amount"].ToString();
                        row["energy"] = dt.Rows[j]["energy"].ToString();
                        if (dt4.Rows.Count > 0) {
                            row["food"] = dt4.Rows[0]["foodname"].ToString().Trim();
                        }
                        dt2.Rows.Add(row);
                    }
                    gridBuy.DataSource = dt2;
                }
                groupHistory.Visible = false;
            } catch (Exception ex) {
                MessageHelper.Show(ex.Message);
            }
        }

        private void OnGridKeyPress(object o, KeyPressEventArgs w) {
            try {
                // Outside colBuy2, only digits, '.' and Backspace reach the editor; any other
                // character is marked handled, so it is dropped.
                if (gridViewBuy.FocusedColumn != colBuy2//排除仅食物食物组可编辑列处理
                    && w.KeyChar != '\b') {
                    string strList = "0123456789.";
                    if (strList.IndexOf(w.KeyChar.ToString()) < 0) {
                        w.Handled = true;
                    }
                }
            }
            catch (Exception ex) {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// In colBuy2, the first Enter only sets enterPressed; a second Enter moves focus to the
        /// search box, selects its text and clears the flag. The flag is a field, so it carries
        /// over between key presses.
        /// </summary>
        private void OnGridKeyDown(object o, KeyEventArgs w) {
            //解决第一列Enter键切换问题
            if (gridViewBuy.FocusedColumn == colBuy2) {
                if (w.KeyCode == Keys.Return) {
                    if (enterPressed) {
                        txtSearch.Focus();
                        txtSearch.SelectAll();
                        enterPressed = false;
                    }
                    else {
                        enterPressed = true;
                    }
                }
            }
        }

        private void ExportToExcel(object o, EventArgs w) {
            try {
                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.Filter = "Microsoft Excel(*.xls)|*.xls|所有文件(*.*)|*.*";
                fileDialog.Title = "另存为";
                fileDialog.FilterIndex = 1;
                fileDialog.CreatePrompt = false;
                fileDialog.RestoreDirectory = true;//记忆上次的选择

                // On OK, the whole gridBuy is written as .xls to the chosen path, and the user is
                // then offered to open the file.
                if (fileDialog.ShowDialog() == DialogResult.OK) {
                    base.CreateWaitDialog();
                    string FilePath = fileDialog.FileName.ToString();
                    base.CloseWaitDialog();
                    gridBuy.ExportToXls(FilePath);
                    AskOpenExportedFile(FilePath);
                }
            }
            catch (Exception ex) {
                MessageHelper.Show(ex.Message);
            }              
        }

        private void AskOpenExportedFile(string filePath) {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("导出成功，查看导出的结果？", "询问",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                try {
                    // The file path is started with the "Open" verb, so the system opens it with
                    // whatever program is linked to .xls. Any failure is caught and shown as a
                    // generic load-error message.
                    Process process = new Process();
                    process.StartInfo.FileName = filePath;
                    process.StartInfo.Verb = "Open";
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    process.Start();
                }
                catch {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "程序加载错误", ProductName,
                        MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Doubles each single quote so a value stays inside its quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null is returned unchanged and concatenates as empty text.
        /// </summary>
        private static string EscapeSql(string value) {
            return value == null ? value : value.Replace("'", "''");
        }
    }
}
