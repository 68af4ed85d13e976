/*
 * Handles a diet-planning control's nutrient supplement calculation, report printing, and choosing
 * dish-type groups from menu modules. The calculate and print buttons only proceed when canteenNo
 * is non-empty, and both show a wait dialog that is closed before every exit, including the catch
 * block. GetRNI adds each element's intake value from a grade's reference table, scaled by the
 * total meal count, onto the quantities already in the element table. Module selection moves data
 * through three grids: a module list, that module's detail rows with a Check flag, and a selected
 * table. Rows move between them one dish-type group at a time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using Fenroza.Community;
using DevExpress.XtraGrid.Columns;
using Fenroza.Core.Win;
using DevExpress.XtraEditors;

namespace Fenroza.Community.Win
{
    public partial class CtrlDietory : CtrlBase
    {
        /// <summary>
        /// Runs the supplement calculation chosen in rgCalcMode. The value "0" calls
        /// SupplementPer500 and "1" calls SupplementPerPerson. Any other value runs nothing, but
        /// the wait dialog is still opened and closed.
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty canteenNo means the control was not opened through the menu that
                // supplies the canteen, so nothing is calculated.
                if (canteenNo == "")
                {
                    MessageHelper.Show("对不起，配料表营养补充请通过[食谱分析]菜单进入");
                    return;
                }
                CreateWaitDialog();
                int SelectIndex = rgCalcMode.SelectedIndex;
                // The radio item's stored value, trimmed, picks the mode; its caption and index
                // play no part.
                if (rgCalcMode.Properties.Items[SelectIndex].Value.ToString().Trim() == "0")
                    SupplementPer500();
                else if (rgCalcMode.Properties.Items[SelectIndex].Value.ToString().Trim() == "1")
                    SupplementPerPerson();
                this.CloseWaitDialog();
            }
            catch (Exception ex)
            {
                // The dialog is closed here as well, so a failing calculation does not leave it
                // open over the form.
                this.CloseWaitDialog();
                MessageHelper.Show(ex.Message);
            }
            
        }
        /// <summary>
        /// Builds a fixed 11-row lookup that pairs each element name with an RNI column name (RNI1
        /// to RNI11) and an element code. D1 to D4 are declared but left empty in every row.
        /// </summary>
        private static DataTable GetRNITable()
        {
            DataTable dtRNI = new DataTable();
            dtRNI.Columns.Add("Element", typeof(string));
            dtRNI.Columns.Add("RNI", typeof(string));
            dtRNI.Columns.Add("ECode", typeof(string));
            dtRNI.Columns.Add("D1", typeof(string));
            dtRNI.Columns.Add("D2", typeof(string));
            dtRNI.Columns.Add("D3", typeof(string));
            dtRNI.Columns.Add("D4", typeof(string));
            dtRNI.Rows.Add(new object[] { "蛋白质", "RNI1", "ZBZ" });
            dtRNI.Rows.Add(new object[] { "脂肪", "RNI2", "ZFZ" });
            dtRNI.Rows.Add(new object[] { "脂肪酸", "RNI3", "ZZ" });
            dtRNI.Rows.Add(new object[] { "反式脂肪酸", "RNI4", "FSZFS" });
            dtRNI.Rows.Add(new object[] { "胆固醇", "RNI5", "DGC" });
            dtRNI.Rows.Add(new object[] { "碳水化合物", "RNI6", "TSHHW" });
            dtRNI.Rows.Add(new object[] { "膳食纤维", "RNI7", "SSXW" });
            dtRNI.Rows.Add(new object[] { "维生素A", "RNI8", "WSSA" });
            dtRNI.Rows.Add(new object[] { "视黄醇", "RNI9", "SHC" });
            dtRNI.Rows.Add(new object[] { "胡萝卜素", "RNI10", "HLBS" });
            dtRNI.Rows.Add(new object[] { "硫胺素", "RNI11", "LAS" });

            return dtRNI;
        }
        /// <summary>
        /// Adds each row's reference intake for the whole period onto its Quantity. The total meal
        /// count Tp is read from the first row of the grade's meal summary. The per-meal values
        /// come from the first row of the dris table named after gradeName, filtered to DriSTypeID
        /// 1. The table passed in is changed in place and also returned.
        /// </summary>
        public static DataTable GetRNI(DataTable dtElement, string gradeCode, string gradeName, string collectiveObjectId,string mealCode)
        {
            // Single quotes in gradeCode are doubled before the code is placed in the SQL literal;
            // collectiveObjectId is inserted unquoted.
            DataTable dtGradeSum = CommunityHelper.GetGradeSumFromCollect("where CollectiveObjectID=" + collectiveObjectId + " AND GradeCode='" + (gradeCode == null ? null : gradeCode.Replace("'", "''")) + "'", mealCode);//各身份在某餐所有配餐模式下的人数
            // Rows[0] requires the summary query to return at least one row; otherwise indexing
            // throws.
            float floatTotalPeriod = float.Parse(dtGradeSum.Rows[0]["Tp"].ToString());//总餐数

            DataTable dt = CommunityHelperXGF.GetDris("dris." + gradeName + " where DriSTypeID = 1");
            for (int i = 0; i < dtElement.Rows.Count; i++)
            {
                //蛋白质
                if (dtElement.Rows[i]["RNIEleCode"].ToString() == "ZBZ")
                {
                    // Example: RNI1 = 2.5 and Tp = 40. An empty Quantity becomes "100". An
                    // existing Quantity of "10" becomes 110, which is stored as a float rather
                    // than a string.
                    if (dtElement.Rows[i]["Quantity"].ToString().Trim() == "")
                        dtElement.Rows[i]["Quantity"] = (float.Parse(dt.Rows[0]["RNI1"].ToString()) * floatTotalPeriod).ToString();
                    else
                        dtElement.Rows[i]["Quantity"] = (float.Parse(dtElement.Rows[i]["Quantity"].ToString()) + float.Parse(dt.Rows[0]["RNI1"].ToString()) * floatTotalPeriod);
                }
                else if (dtElement.Rows[i]["RNIEleCode"].ToString() != "ZBZ")
                {
                    // Every other code reads the dris column whose name is the RNIEleCode itself,
                    // so each code must also exist as a column in that table.
                    if (dtElement.Rows[i]["Quantity"].ToString().Trim() == "")
                        dtElement.Rows[i]["Quantity"] = (float.Parse(dt.Rows[0][dtElement.Rows[i]["RNIEleCode"].ToString()].ToString()) * floatTotalPeriod).ToString();
                    else
                        dtElement.Rows[i]["Quantity"] = (float.Parse(dtElement.Rows[i]["Quantity"].ToString()) + float.Parse(dt.Rows[0][dtElement.Rows[i]["RNIEleCode"].ToString()].ToString()) * floatTotalPeriod);

                }
            }

            return dtElement;

        }
        /// <summary>
        /// Turns rows of EleCode and Quantity into rows of ECode and Quantity. Codes found in the
        /// reference table are renamed to that row's Element and their quantity is multiplied by
        /// its RNI. Codes not found there are copied unchanged.
        /// </summary>
        private DataTable SumForSameCode(DataTable dt)//dt含EleCode和Quantity  
        {
            // Loaded once per call and scanned in full for each input row. If several reference
            // rows share a code, one output row is added for each of them.
            DataTable oldtbExport = GetReferenceTable(true);
            DataTable dtElement = new DataTable();

            dtElement.Columns.Add("ECode", typeof(string));
            dtElement.Columns.Add("Quantity", typeof(string));//数量
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Records whether any reference row matched, so an unmatched code is still carried
                // through.
                bool isAllowAdd = false;
                foreach (DataRow row in oldtbExport.Rows)
                {
                    if (row["ECode"].ToString() == dt.Rows[i]["EleCode"].ToString())
                    {
                        DataRow newRow = dtElement.NewRow();
                        newRow["ECode"] = row["Element"].ToString();
                        if (dt.Rows[i]["Quantity"].ToString().Trim() == "")
                        {
                            // A blank quantity is written back into the caller's table as "0"
                            // before parsing, so it multiplies out to 0.
                            dt.Rows[i]["Quantity"] = "0";
                        }
                        newRow["Quantity"] = (float.Parse(dt.Rows[i]["Quantity"].ToString()) * float.Parse(row["RNI"].ToString())).ToString();
                        dtElement.Rows.Add(newRow);
                        isAllowAdd = true;
                    }
                }
                if (!isAllowAdd)
                {
                    // The raw quantity is copied as text, so a blank stays blank here.
                    dtElement.Rows.Add(new object[] { dt.Rows[i]["EleCode"].ToString(), dt.Rows[i]["Quantity"].ToString() });
                }
            }

            return dtElement;
        }

        /// <summary>
        /// Opens the detail report for the menu-food grid. Each step needs the one before it: a
        /// canteen context, visible rows, a non-empty data table, then a report date. Each failed
        /// check closes the wait dialog before returning.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (canteenNo == "")
                {
                    MessageHelper.Show("对不起，请通过[食谱分析]菜单进入");
                    return;
                }
                if (gvMenuFood.RowCount > 0)
                {
                    CreateWaitDialog();
                    DataTable dtDetail = gcMenuFood.DataSource as DataTable;
                    // The grid can show rows while its DataSource is not a populated DataTable;
                    // this checks the bound table itself.
                    if (dtDetail.Rows.Count < 1)
                    {
                        CloseWaitDialog();
                        MessageHelper.Show("没有数据！");
                        return;
                    }
                    string date = string.Empty;
                    string dateForExport = string.Empty;
                    if (dtpMenuEndDate.Text.Trim() != "")
                    {
                        date = "报告日期：" + dtpMenuEndDate.Text.Trim();
                        dateForExport = dtpMenuEndDate.Text.Trim();
                    }
                    else
                    {
                        CloseWaitDialog();
                        MessageHelper.Show("请选择报告日期！");
                        return;
                    }
                    // The report's fields are set before thisLoad runs, and thisLoad runs before
                    // the report is given to the form.
                    XtraDetailReport report = new XtraDetailReport();
                    report.date = date;
                    report.dateForExport = dateForExport;
                    report.CgOrJc = "Jc";
                    report.dt = dtDetail;
                    report.Landscape = false;
                    RibbonFormReport formReport = new RibbonFormReport();
                    formReport.Text = "配料表营养补充报表";
                    report.thisLoad();
                    formReport.Report = report;
                    formReport.ReportTitle = GlobalHelper.Get("CtrlDietory");
                    // Closed before ShowDialog, because the modal form blocks until the user
                    // closes it.
                    CloseWaitDialog();
                    formReport.ShowDialog();
                }
                else
                {
                    MessageHelper.Show("请选择食谱表明细！");
                    return;
                }
            }
            catch (Exception ex)
            {
                CloseWaitDialog();
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads the clicked module's details, sorted by DishTypeName so rows of one type sit next
        /// to each other. A boolean Check column, set to false in every row, is added before the
        /// table is bound.
        /// </summary>
        private void gridViewModule_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                string moduleId = gridViewModule.GetFocusedDataRow()["ModuleID"].ToString();
                DataTable dtDetail = CommunityHelper.GetModuleDetail("where ModuleID='" + moduleId.Replace("'", "''") + "' order by DishTypeName");
                dtDetail.Columns.Add("Check", typeof(bool));
                foreach (DataRow row in dtDetail.Rows)
                {
                    row["Check"] = false;
                }
                gridControlModuleDetail.DataSource = dtDetail;
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// Merges the check and type cells only across neighbouring rows with the same
        /// DishTypeName. A differing pair is marked handled, so the grid's own comparison does not
        /// decide it.
        /// </summary>
        private void gridViewModuleDetail_CellMerge(object sender, CellMergeEventArgs e)
        {
            try
            {
                if (e.Column == colCheck || e.Column == colDishTypeName)
                {
                    int rowHandle1 = e.RowHandle1;
                    int rowHandle2 = e.RowHandle2;
                    DataTable dtDetail = gridControlModuleDetail.DataSource as DataTable;
                    // Row handles are used as indexes into the DataTable, which assumes the view
                    // keeps its source order with no sorting or filtering.
                    if (dtDetail.Rows[rowHandle1]["DishTypeName"].ToString() != dtDetail.Rows[rowHandle2]["DishTypeName"].ToString())
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// Toggles Check for every row that shares the focused row's DishTypeName. The new value is
        /// taken from the focused row before any change, so the whole group ends up in the same
        /// state even if it was mixed before.
        /// </summary>
        private void gridViewModuleDetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridViewModuleDetail.FocusedRowHandle >= 0)
                {
                    int rowHandle = gridViewModuleDetail.FocusedRowHandle;
                    DataTable dtDetail = gridControlModuleDetail.DataSource as DataTable;
                    DataRow focusedRow = gridViewModuleDetail.GetDataRow(rowHandle);
                    string typeName = focusedRow["DishTypeName"].ToString();
                    string check = focusedRow["Check"].ToString();
                    foreach (DataRow row in dtDetail.Rows)
                    {
                        if (row["DishTypeName"].ToString() == typeName)
                        {
                            if (check == "True")
                            {
                                row["Check"] = false;
                            }
                            else
                            {
                                row["Check"] = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies every checked detail row into the selected table. If any checked type is already
        /// present, the whole add is rejected and nothing is copied.
        /// </summary>
        private void btnAddModule_Click(object sender, EventArgs e)
        {
            try
            {
                List<string> typeNames = new List<string>();
                DataTable dtDetail = gridControlModuleDetail.DataSource as DataTable;
                if (dtDetail == null)
                    return;
                foreach (DataRow row in dtDetail.Rows)
                {
                    if (row["Check"].ToString() == "True")
                        typeNames.Add(row["DishTypeName"].ToString());
                }
                if (typeNames.Count < 1)
                {
                    MessageHelper.Show("请选择要添加的类别！");
                    return;
                }
                // The selected table is created when it is first needed, so its schema matches the
                // detail query.
                if (gridControlSelected.DataSource == null)
                {
                    InitSelectedModule();
                }
                DataTable dtSelected = gridControlSelected.DataSource as DataTable;
                foreach (DataRow row in dtSelected.Rows)
                {
                    string typeName = row["DishTypeName"].ToString();
                    if (typeNames.IndexOf(typeName) >= 0)
                    {
                        MessageHelper.Show("【" + typeName + "】已添加");
                        return;
                    }
                }
                // ItemArray copies values by position. This works because both tables come from
                // GetModuleDetail with Check added as the last column.
                foreach (DataRow row in dtDetail.Rows)
                {
                    if (row["Check"].ToString() == "True")
                        dtSelected.Rows.Add(row.ItemArray);
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// The condition 1=2 matches no rows, which gives an empty table with the module-detail
        /// schema. Check is added as a string column here, while the detail grid uses a boolean
        /// one.
        /// </summary>
        private void InitSelectedModule()
        {
            DataTable dtSelected = CommunityHelper.GetModuleDetail("where 1=2");
            dtSelected.Columns.Add("Check", typeof(string));
            gridControlSelected.DataSource = dtSelected;
        }

        /// <summary>
        /// Applies the same rule as the detail grid: only cells in neighbouring rows with the same
        /// DishTypeName merge.
        /// </summary>
        private void gridViewSelected_CellMerge(object sender, CellMergeEventArgs e)
        {
            try
            {
                if (e.Column == colSelectedDishTypeName)
                {
                    int rowHandle1 = e.RowHandle1;
                    int rowHandle2 = e.RowHandle2;
                    DataTable dtSelected = gridControlSelected.DataSource as DataTable;
                    if (dtSelected.Rows[rowHandle1]["DishTypeName"].ToString() != dtSelected.Rows[rowHandle2]["DishTypeName"].ToString())
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// Removes the focused row's whole dish-type group from the selected table. With no focused
        /// row, nothing happens.
        /// </summary>
        private void btnRemoveModule_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridViewSelected.FocusedRowHandle >= 0)
                {
                    int rowHandle = gridViewSelected.FocusedRowHandle;
                    DataTable dtSelected = gridControlSelected.DataSource as DataTable;
                    string typeName = gridViewSelected.GetDataRow(rowHandle)["DishTypeName"].ToString();
                    // The loop runs from the end, so RemoveAt does not shift rows that have not
                    // been checked yet.
                    for (int i = dtSelected.Rows.Count - 1; i >= 0; i--)
                    {
                        if (dtSelected.Rows[i]["DishTypeName"].ToString() == typeName)
                        {
                            dtSelected.Rows.RemoveAt(i);
                        }
                    }
                    // Refreshes the grid so it shows the removed rows.
                    gridControlSelected.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        private void popupContainerEditModule_Click(object sender, EventArgs e)
        {
            popupContainerEditModule.ShowPopup();
        }
    }
}
