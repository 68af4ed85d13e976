/*
 * Handles the survey screen's list, detail grid and import popup: choosing a list row loads that
 * record's detail rows and its three dates, and the delete, export and report buttons work from
 * the same grids. Importing is a three-step flow: btnEdit_Click copies the shown dates into the
 * popup fields, btnOpenxls_Click stores a workbook path, and btnSaveData_Click reads the first
 * sheet, fills each row's 成绩 by lookup, checks the dates against existing records and saves a new
 * master with its detail rows. A successful load or import sets the shared sysId and state fields.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Fenroza.Core.Win;
using PinYinLib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
namespace Fenroza.Community.Win
{
    /// <summary>
    /// 个人数据采集
    /// </summary>
    public partial class XtraUserControl2 : CtrlBase
    {
        /// <summary>
        /// 采集数据列表双击事件
        /// </summary>
        private void gridViewList_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, so the fields are cleared and
                // state drops to 0; the handler reads only the focused row, which lets other
                // methods call it with null arguments.
                if (gridViewList.FocusedRowHandle >= 0)
                {
                    string id = gridViewList.GetFocusedDataRow()["调查编号"].ToString();
                    // The empty 成绩 and 性别 columns give the bound table the same extra columns that
                    // btnSaveData_Click adds to imported sheets; quotes in the id are doubled
                    // before concatenation.
                    DataTable dt = CommunityHelperXGF.GetGcdcDetail("select *,''成绩, ''性别  from 收集数据明细 where 调查编号='" + id.Replace("'", "''") + "'");
                    // When no detail rows come back, the grid keeps its previous data source
                    // rather than being cleared.
                    if (dt.Rows.Count > 0)
                    {
                        gridDetail.DataSource = dt;
                    }
                    DataTable dtTop = CommunityHelperXGF.GetGcdcMaster("select 调查日期,数据开始时间,数据结束时间 from 收集数据 where 调查编号='" + id.Replace("'", "''") + "'");

                    if (dtTop.Rows.Count > 0)
                    {
                        // The start time is shown as a date only, while the other two keep the
                        // full timestamp; btnEdit_Click copies these texts into the popup fields.
                        dateAdded.Text = DateTime.Parse(dtTop.Rows[0]["数据开始时间"].ToString()).ToString("yyyy-MM-dd");
                        datePeriodEnd.Text = DateTime.Parse(dtTop.Rows[0]["调查日期"].ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                        dateCheck.Text = DateTime.Parse(dtTop.Rows[0]["数据结束时间"].ToString()).ToString("yyyy-MM-dd HH:mm:ss");

                        sysId = id;
                        // Tag is set to "1" here and by accepted key presses in
                        // xtedtQueryCode_KeyPress.
                        this.Tag = "1";
                    }
                    // state becomes 1 whenever a row is focused, even if no master row was found.
                    state = 1;
                }
                else
                {
                    ClearData();
                    state = 0;
                }


            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        private void xtedtQueryCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) reach the editor; any other key is marked handled
            // and dropped.
            if (e.KeyChar != (char)8 && !char.IsDigit(e.KeyChar))
                e.Handled = true;
            else
                this.Tag = "1";
        }

        /// <summary>
        /// 删除收集数据
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteMasterDetail();
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 删除主从表
        /// </summary>
        private void DeleteMasterDetail()
        {
            try
            {
                // The row count only gates the prompt; the id deleted below comes from the focused
                // row, so a single record is removed per confirmation.
                if (this.gridViewList.SelectedRowsCount > 0)
                {
                    if (MessageHelper.Show("确实要删除选中的数据吗？\n【确认删除】删除数据并记入删除库备份\n【取消】操作退出", "信息确认", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        string sysAutoId = gridViewList.GetFocusedDataRow()["调查编号"].ToString();
                        string result = CommunityHelperXGF.DeleteGcMasterDetail(sysAutoId);
                        // The helper's result string counts as success when its first character is
                        // "1"; an empty string would make Substring throw, which the catch
                        // reports.
                        if (result.Substring(0, 1) == "1")
                        {
                            // The list is queried again first, then the click handler reloads the
                            // detail for whatever row is now focused, or clears the fields if none
                            // is.
                            btnQuery_Click(null, null);
                            gridViewList_RowCellClick(null, null);
                        }
                        FormHelper.ShowResult(result);
                    }
                }
                else
                {
                    MessageHelper.Show("请选择要删除的记录！");
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 编辑数据
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                dateDataBegin.Text = this.dateAdded.Text.Trim().ToString();
                dateStored.Text = this.datePeriodEnd.Text.Trim().ToString();
                dateDataEnd.Text = this.dateCheck.Text.Trim().ToString();
                popupImportEdit.ShowPopup();
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }


        /// <summary>
        /// 读取Excel
        /// </summary>
        private DataTable ReadExcel(string path)
        {
            // HDR=YES makes the provider read the sheet's first row as column headers, so data
            // rows start at the second sheet row.
            string strConn = "Provider=Microsoft.Ace.OleDb.12.0;" + "data source=" + path + ";Extended Properties='Excel 12.0;HDR=YES'"; //此连接可以操作.xls与.xlsx文件(支持Excel2003 和 Excel2007 的连接字符串)

            using (OleDbConnection conn = new OleDbConnection(strConn))
            {
                conn.Open();

                // The schema query is restricted to TABLE entries, giving worksheet and
                // named-range names; only the first entry returned is read, and a workbook with
                // none makes names[0] throw.
                string[] names = conn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" }).Rows.OfType<DataRow>().Select(k => k["TABLE_NAME"].ToString()).ToArray();
                OleDbDataAdapter ole = null;
                DataTable dtExcel = new DataTable();
                // The name is bracketed because Excel sheet names end in '$' and may contain
                // spaces, which the OLE DB SELECT would otherwise not accept.
                string sheetName = "[" + names[0] + "]";
                string strExcel = "select * from " + sheetName;
                ole = new OleDbDataAdapter(strExcel, conn);
                ole.Fill(dtExcel);
                return dtExcel;
            }
        }

        /// <summary>
        /// 导出excel
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
                saveFileDialog.Filter = "Excel工作簿(*.xlsx)|*.xlsx|Excel 97-03工作簿(*.xls)|*.xls";
                saveFileDialog.Title = "将收集数据保存到Excel";
                string defaultFileName = GlobalHelper.UserUnitName + DateTime.Now.ToShortDateString() + "数据档案.xlsx";
                saveFileDialog.FileName = defaultFileName; saveFileDialog.FilterIndex = 1;
                saveFileDialog.CreatePrompt = false;
                saveFileDialog.RestoreDirectory = true;

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    this.CreateWaitDialog(); string filePath = saveFileDialog.FileName.ToString();
                    this.CloseWaitDialog();
                    // The detail grid is exported, not the list, so the file holds whichever
                    // record's rows are currently loaded.
                    gridDetail.ExportToXls(filePath);
                    AskOpenExportedFile(filePath);
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 打开导出的工作薄
        /// </summary>
        private void AskOpenExportedFile(string filePath)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("【确认】打开收集数据Excel\n【取消】操作退出", "信息确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Process p = new Process();
                    p.StartInfo.FileName = filePath; p.StartInfo.Verb = "Open";
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    // Starting the file with the Open verb hands it to the program associated with
                    // its extension; any failure to start lands in the catch below.
                    p.Start();
                }
                catch
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, "系统未安装Microsoft Office，该功能无法正常运行。", this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void gridViewList_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only the column named gridColumn20 is rewritten: for 数据易读编号 "A01" and 管理类别 "B" it
            // shows "A01 B".
            if (e.Column.Name == "gridColumn20")
            {
                #region 传值
                DataRow dr = gridViewList.GetDataRow(e.RowHandle);
                e.DisplayText = (dr["数据易读编号"].ToString()) + " " + dr["管理类别"].ToString();

                #endregion
            }
        }

        /// <summary>
        /// 打开工作薄
        /// </summary>
        private void btnOpenxls_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog file = new OpenFileDialog();
                file.Filter = "Excel工作簿(*.xlsx)|*.xlsx|Excel 97-03工作簿(*.xls)|*.xls";
                file.FilterIndex = 1;
                file.Title = "请选择需要导入的EXCEL .";
                file.RestoreDirectory = true;
                file.Multiselect = false;
                file.CheckPathExists = true;
                file.CheckFileExists = true;
                file.AddExtension = true;
                // Picking a file only stores its path in the text box; nothing is read until
                // btnSaveData_Click runs.
                if (file.ShowDialog() == DialogResult.OK)
                {
                    string fileName = file.FileName;
                    txtWorkbook.Text = fileName;
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 新建一条收集数据记录
        /// </summary>
        private void btnSaveData_Click(object sender, EventArgs e)
        {
            try
            {
                string path = txtWorkbook.Text.Trim().ToString();
                if (path=="")
                {
                    MessageHelper.Show("请先选择Excel工作簿！");
                    return;
                }

                #region 操作EXCEL数据

                DataTable dt = ReadExcel(path);
                if (dt.Rows.Count > 0)
                {
                    // A sheet with exactly ten data rows loses its first one, giving nine; any
                    // other count is kept as read.
                    if (dt.Rows.Count == 10)
                        dt.Rows.RemoveAt(0);//删除多余的行


                    dt.Columns.Add("成绩", typeof(string));
                    dt.Columns.Add("性别", typeof(string));
                    // Columns are renamed by position, so the sheet's first seven columns must be
                    // in this order whatever their headers say; a sheet with fewer than seven
                    // columns throws and is reported as a format error.
                    dt.Columns[0].ColumnName = "牙板编号";
                    dt.Columns[1].ColumnName = "牙板名称";
                    dt.Columns[2].ColumnName = "牙位";
                    dt.Columns[3].ColumnName = "是否发音";
                    dt.Columns[4].ColumnName = "是否存活";
                    dt.Columns[5].ColumnName = "传染性";
                    dt.Columns[6].ColumnName = "所属系统";

                    foreach (DataRow dr in dt.Rows)
                    {
                        string cradeCode = dr["牙板编号"].ToString();
                        // Each 牙板编号 is looked up in the 陈氏牙板对照表 dictionary; if no row matches,
                        // Rows[0] throws and the catch shows the format message, so the whole
                        // import stops.
                        DataTable tableGrade = CommunityHelper.GetGradeName("select 成绩,性别 from 自定义数据集 where 字典类别='陈氏牙板对照表' and 数据易读编号='" + cradeCode.Replace("'", "''") + "'");
                        dr["成绩"] = tableGrade.Rows[0]["成绩"].ToString();
                    }

                    #region 从form1传的参数
                    string strDateBegin = this.dateDataBegin.Text.Trim().ToString();
                    string strDateEnd = this.dateDataEnd.Text.Trim().ToString();
                    // Both texts must parse as dates; an end earlier than the start aborts before
                    // anything is queried or saved.
                    if (Convert.ToDateTime(strDateEnd) < Convert.ToDateTime(strDateBegin))
                    {
                        MessageHelper.Show("收集结束时间不能小于开始时间！");
                        return;
                    }
                    // The fragment opens with a quote so that it closes the 单位编号 literal begun in
                    // the query; the first check rejects a record with the same unit, start and
                    // end.
                    string strDate = "' and 数据开始时间 ='" + strDateBegin + "'";
                    strDate = strDate + " and 数据结束时间 ='" + strDateEnd + "'";

                    DataTable tableDate = CommunityHelperXGF.GetGcdcMaster("select * from 收集数据 where 单位编号='" + GlobalHelper.UserUnitCode + strDate + "");

                    if (tableDate.Rows.Count > 0)
                    {
                        MessageHelper.Show("对应时间已存在收集数据集！");
                        return;
                    }
                    // The second check keeps the same start but matches any existing end up to the
                    // new end, so a record for this unit that starts on the same day and ends no
                    // later also blocks the import.
                    strDate = "' and 数据开始时间 ='" + strDateBegin + "'";
                    strDate = strDate + " and 数据结束时间 <='" + strDateEnd + "'";
                    tableDate = CommunityHelperXGF.GetGcdcMaster("select * from 收集数据 where 单位编号='" + GlobalHelper.UserUnitCode + strDate + "");
                    if (tableDate.Rows.Count > 0)
                    {
                        MessageHelper.Show("收集结束时间范围已有归档数据集！");
                        return;
                    }
                    // The full master table is read so that NewRow gets its schema; only drNew is
                    // added to it before saving.
                    DataTable dtMaster = CommunityHelperXGF.GetGcdcMaster("select * from 收集数据");
                    DataRow drNew = dtMaster.NewRow();

                    drNew["调查编号"] = FormHelper.GetSystemUniqueId();
                    drNew["调查日期"] = DateTime.Now.ToString();
                    // The start text is stored as entered, while the stored and end times are
                    // reformatted to yyyy-MM-dd HH:mm:ss.
                    drNew["数据开始时间"] = this.dateDataBegin.Text.Trim().ToString();
                    drNew["入库时间"] = DateTime.Parse(this.dateStored.Text.ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                    drNew["数据结束时间"] = DateTime.Parse(this.dateDataEnd.Text.ToString()).ToString("yyyy-MM-dd HH:mm:ss");
                    drNew["状态"] = DateTime.Now.ToString();
                    drNew["入库人编号"] = -1;
                    drNew["单位编号"] = GlobalHelper.UserUnitCode;
                    drNew["单位名称"] = GlobalHelper.UserUnitName;
                    dtMaster.Rows.Add(drNew);
                    // Every detail row gets the new master's 调查编号 before the save, which is how
                    // the saved rows link to the master.
                    foreach (DataRow item in dt.Rows)
                    {
                        item["调查编号"] = drNew["调查编号"].ToString();
                    }
                    string result = CommunityHelperXGF.SaveGcMasterDetail(dtMaster, dt);
                    if (result.Substring(0, 1) == "1")
                    {
                        FormHelper.ShowResult(result);
                        state = 1;
                        // On success the imported table and the popup dates are shown as the
                        // current record, and sysId points at the new id, as a list click would
                        // set it.
                        this.gridDetail.DataSource = dt;
                        dateAdded.Text = dateDataBegin.Text.Trim().ToString();
                        datePeriodEnd.Text = dateStored.Text.Trim().ToString();
                        dateCheck.Text = dateDataEnd.Text.Trim().ToString();
                        sysId = drNew["调查编号"].ToString();
                        popupImportEdit.ClosePopup();
                    }
                    else
                    {
                        FormHelper.ShowResult(result);
                    }
                    #endregion
                }
                #endregion
            }
            catch (Exception)
            {

                // Any exception in the import, including date parsing, lookups or the save, shows
                // this one fixed message instead of the exception text.
                MessageHelper.Show("数据格式不正确无法导入!");
            }
        }

        /// <summary>
        /// 生成报表
        /// </summary>
        private void btReport_Click(object sender, EventArgs e)
        {
            try
            {
               

                if (gridViewList.RowCount < 1)
                {
                    MessageHelper.Show("该统计无数据！");
                    return;
                }

                this.CreateWaitDialog();
                // The ids come from the list grid's whole bound table, not from the rows currently
                // visible or selected.
                DataTable tableMaser = this.gridList.DataSource as DataTable;
                List<string> listMaster = new List<string>();
                foreach (DataRow drMaster in tableMaser.Rows)
                {
                    listMaster.Add(drMaster["调查编号"].ToString());
                }
                //添加列名
                DataTable dt = CommunityHelper.GetGcdc("select * from 收集数据明细 where 1<>1");
                // The extra column is appended last in both tables, which keeps the ItemArray
                // column order the same for the copy below.
                dt.Columns.Add("牙位定位", typeof(string));
                for (int i = 0; i < listMaster.Count; i++)
                {
                    DataTable table = CommunityHelper.GetGcdc("select * from 收集数据明细 where 调查编号='" + listMaster[i].ToString().Replace("'", "''") + "'");
                    table.Columns.Add("牙位定位", typeof(string));
                    foreach (DataRow dr in table.Rows)
                    {
                        // For 牙位 "12" and 牙板编号 "A3" the value becomes "12牙A3".
                        dr["牙位定位"] = dr["牙位"].ToString() + "牙" + dr["牙板编号"].ToString();
                        // Values are copied through ItemArray because a DataRow already in one
                        // table cannot be added to another.
                        dt.Rows.Add(dr.ItemArray);
                    }
                }

                XtraDetailReport f8 = new XtraDetailReport();
                f8.CgOrJc = "其他统计";
                f8.dt = dt;

                RibbonFormReport frm = new RibbonFormReport();
                frm.Text = "牙板数据";
                // thisLoad runs after dt and CgOrJc are set, so the report has its data and type
                // before it is shown.
                f8.thisLoad();
                frm.Report = f8;
                frm.ReportTitle = GlobalHelper.Get("sShowTitle");
                this.CloseWaitDialog();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                // The wait dialog may already be open when an exception is thrown, so it is closed
                // here as well as before ShowDialog.
                this.CloseWaitDialog();
                MessageHelper.Show(ex.Message);
            }

        }

        /// <summary>
        /// 批量导入跳出页面
        /// </summary>
        private void btnImportBatchData_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty filter string is passed; an empty result shows the failure message and
                // the batch popup is not opened.
                DataTable dt = CommunityHelper.GetCollectMasterIdDate("");
                if (dt.Rows.Count < 1)
                {
                    MessageHelper.Show("提取数据集失败！");
                    return;
                }
                gridBatch.DataSource = dt;
                popupBatchEdit.ShowPopup();

            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }
    }
}
