/*
 * Builds and fills a nutrient intake report table for the query detail control, and exports a
 * DataTable to an Excel file. GetRNI takes per-person reference values from the DRIs table, scales
 * them by the grade's user count for the current month and adds them into the NutrientCode column.
 * TableLie supplies the fixed row skeleton, and TableHang appends a summary row from the same
 * monthly grade summary. ExportXlSXGF renames columns using the GetJc dictionary, then writes a
 * title, headers and values through Excel automation and saves the workbook; OpenExportFile can
 * then open the saved file. SQL is built by string concatenation, with each value passed through
 * SqlText.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fenroza.Core.Win;

namespace Fenroza.Community.Win
{
    /// <summary>
    /// 查询详细信息
    /// </summary>
    public partial class CtrlQueryDetail : CtrlBase
    {
        /// <summary>
        /// 计算个人RNI摄入量 in dtElement 报表格式信息；gradeCode 年级ID
        /// </summary>
        /// <returns>营养素名称、RNI、摄入量</returns>
        public static DataTable GetRNI(DataTable dtElement, string gradeCode, string gradeName, string collectiveObjectId)
        {
            // Reads this month's grade summary, by server date, for the collective object and
            // grade; both values are quote-escaped by SqlText before concatenation.
            DataTable gradeSum = CommunityHelper.GetGradeSumFromCollect("select * from collective_Grade_ComponentIngestSummary where collectObjectId='" + SqlText(collectiveObjectId) + "' and year(Created)=year(getdate()) and month(Created)=month(getdate())  and gradeId='" + SqlText(gradeCode) + "'", null);
            // With no summary row or a blank UserCount there is nothing to scale by, so the input
            // table comes back unchanged.
            if (gradeSum.Rows.Count == 0 || gradeSum.Rows[0]["UserCount"].ToString().Trim() == "")
                return dtElement;
            // size is the number of people that each per-person reference value is multiplied by.
            float size = float.Parse(gradeSum.Rows[0]["UserCount"].ToString());

            // Reference values for the crowd whose code equals gradeName; only the first returned
            // row is read below, and nutrient codes are used as its column names.
            DataTable dt = CommunityHelperXGF.GetDris("select *  from LC_DRIs_Value where fenrozaCrowdCode='" + SqlText(gradeName) + "'");

            //累计计算出营养素摄入量
            for (int j = 0; j < dtElement.Rows.Count; j++)
            {
                //水
                if (dtElement.Rows[j]["FoodComponentCode"].ToString() == "8001")
                {
                    // A blank intake gets the scaled value, otherwise the scaled value is added to
                    // it: Water 1500 and UserCount 30 give 45000, or 45100 if the cell already
                    // held 100.
                    if (dtElement.Rows[j]["NutrientCode"].ToString().Trim() == "")
                        dtElement.Rows[j]["NutrientCode"] = (float.Parse(dt.Rows[0]["Water"].ToString()) * size).ToString();
                    else
                        dtElement.Rows[j]["NutrientCode"] = float.Parse(dtElement.Rows[j]["NutrientCode"].ToString()) + float.Parse(dt.Rows[0]["Water"].ToString()) * size;
                }
                else if (dtElement.Rows[j]["FoodComponentCode"].ToString() != "8002")
                {
                    // Any code other than 8001 and 8002 is looked up as a DRIs column of the same
                    // name; 8002 rows are left as they are.
                    if (dtElement.Rows[j]["NutrientCode"].ToString().Trim() == "")
                        dtElement.Rows[j]["NutrientCode"] = (float.Parse(dt.Rows[0][dtElement.Rows[j]["FoodComponentCode"].ToString()].ToString()) * size).ToString();
                    else
                        dtElement.Rows[j]["NutrientCode"] = float.Parse(dtElement.Rows[j]["NutrientCode"].ToString()) + float.Parse(dt.Rows[0][dtElement.Rows[j]["FoodComponentCode"].ToString()].ToString()) * size;
                }
            }
            // dtElement is changed in place, so the returned reference is the same table the
            // caller passed in.
            return dtElement;
        }

        /// <summary>
        /// SQL文本转义
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles single quotes, so a'b becomes a''b inside a quoted SQL literal; null becomes
            // an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        #region   ========生成统计报表结构========
        /// <summary>
        /// 列结构
        /// </summary>
        /// <returns></returns>
        private static DataTable TableLie()
        {
            DataTable dt = new DataTable();

            // Every column is typed string, so RNI and intake values are held as text.
            dt.Columns.Add("FoodComponentCode", typeof(string));//营养素编码
            dt.Columns.Add("FoodComponent", typeof(string));//营养素名称
            dt.Columns.Add("RNI", typeof(string));//RNI
            dt.Columns.Add("RNIUnit", typeof(string));//营养素单位
            dt.Columns.Add("NutrientCode", typeof(string));//摄入量
            dt.Columns.Add("UnitStr", typeof(string));//摄入量单位
            dt.Columns.Add("Consumption", typeof(string));//摄入量百分比

            // Each row sets only the code and name, and the other cells start empty; the codes
            // match the DRIs column names that GetRNI reads.
            dt.Rows.Add("4005", "蛋白质");
            dt.Rows.Add("4104", "脂肪");
            dt.Rows.Add("4003", "碳水化合物");
            dt.Rows.Add("1003", "维生素A");
            dt.Rows.Add("1004", "胡萝卜素");
            dt.Rows.Add("1005", "维生素B1");
            dt.Rows.Add("1006", "维生素B2");
            dt.Rows.Add("1007", "尼克酸");
            dt.Rows.Add("1008", "维生素C");
            dt.Rows.Add("1009", "维生素D");
            dt.Rows.Add("1010", "维生素E");

            return dt;
        }
        #endregion

        /// <summary>
        /// 添加一行数据
        /// </summary>
        /// <returns></returns>
        private DataTable TableHang(DataTable dt, string collectObjectId, string gradeCode, string title, float size)
        {
            // Same monthly grade summary query as in GetRNI.
            DataTable dtt = CommunityHelper.GetGradeSumFromCollect("select * from collective_Grade_ComponentIngestSummary where collectObjectId='" + SqlText(collectObjectId) + "' and year(Created)=year(getdate()) and month(Created)=month(getdate()) and gradeId ='" + SqlText(gradeCode) + "'", null);

            DataRow dr = dt.NewRow();

            // The new row reuses report columns for other data: the title goes in the code column,
            // the grade ID in the name column and the user count in RNI.
            dr["FoodComponentCode"] = title;
            dr["FoodComponent"] = gradeCode;
            // Rows[0] is read without a count check, so this expects a summary row for this grade
            // and month.
            dr["RNI"] = dtt.Rows[0]["UserCount"].ToString();

            // NutrientCode stays empty when UserCount is blank; otherwise UserCount 30 and size
            // 2.5 give 75.
            if (dtt.Rows[0]["UserCount"].ToString().Trim() != "")
                dr["NutrientCode"] = (float.Parse(dtt.Rows[0]["UserCount"].ToString()) * size);

            dt.Rows.Add(dr);

            return dt;
        }

        /// <summary>
        /// 打开导出的文件
        /// </summary>
        /// <param name="filePath">文件路径</param>
        private void OpenExportFile(string filePath)
        {
            // Nothing is launched unless the user answers Yes.
            if (XtraMessageBox.Show("打开文件?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    Process prc = new Process();
                    prc.StartInfo.FileName = filePath;
                    // The file path with the Open verb is handed to the shell, which opens the
                    // file with its associated program.
                    prc.StartInfo.Verb = "Open";
                    prc.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    prc.Start();
                }
                catch
                {
                    // Any failure to start the process is reported in a message box instead of
                    // being thrown.
                    XtraMessageBox.Show(this, "无法打开文件!", ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// 导出XlS文档
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="path"></param>
        private void ExportXlSXGF(DataTable dt, string path)
        {
            string filesPath = path;

            //创建EXCEL文档
            Microsoft.Office.Interop.Excel._Application exc = new Microsoft.Office.Interop.Excel.ApplicationClass();
            // hang is the last Excel row written: row 1 holds the title and row 2 the headers, so
            // data starts at row 3.
            int hang = 2;
            int lie = 0;
            //常规方式创建
            exc.Application.Workbooks.Add(true);//添加工作表
            // Renames columns of the caller's table in place, from a full name to its short form.
            // The rename is skipped when a column with the short name already exists, because a
            // DataTable rejects a duplicate column name. Since 藏族 and 壮族 both map to zz, only the
            // first of those two columns in column order is renamed.
            DataTable dtjc = GetJc();
            //修改字段名称
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                for (int h = 0; h < dtjc.Rows.Count; h++)
                {
                    if (dt.Columns[i].ColumnName.ToString() == dtjc.Rows[h]["体质类型"].ToString() && !dt.Columns.Contains(dtjc.Rows[h]["内涵"].ToString()))
                    {
                        dt.Columns[i].ColumnName = dtjc.Rows[h]["内涵"].ToString();
                    }
                }
            }

            // statisticTargets decides whether the title names grades or individuals; the title
            // also takes the combo's item text and the date range.
            if (statisticTargets == "按年级")
            {
                exc.Cells[1, 1] = "营养摄入统计(" + cboSubItem.Text.ToString() + "年级," + dteStatisticFrom.Text.ToString() + "-" + dteStatisticTo.Text.ToString();
            }
            else
            {
                exc.Cells[1, 1] = "营养摄入统计(" + cboSubItem.Text.ToString() + "个人," + dteStatisticFrom.Text.ToString() + "-" + dteStatisticTo.Text.ToString();
            }
            //写列名
            foreach (DataColumn col in dt.Columns)
            {
                lie = lie + 1;
                // Excel cells are 1-based, so lie is incremented before each header is written.
                exc.Cells[2, lie] = col.ColumnName;
            }
            //写值
            foreach (DataRow row in dt.Rows)
            {
                hang = hang + 1;
                lie = 0;
                lie = 0;
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    // Every value is written as text through ToString.
                    exc.Cells[hang, i + 1] = row[i].ToString();
                }
            }

            exc.Visible = false;//一般为False
            // Saves to the given path in the Excel 97-95 format, then closes Excel.
            exc.ActiveWorkbook.SaveAs(filesPath, Microsoft.Office.Interop.Excel.XlFileFormat.xlExcel9795, null, null, false, false, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, null, null, null, null, null);
            exc.Quit();
            // Dropping the reference and forcing a collection lets the Excel COM objects be
            // released.
            exc = null;

            //垃圾回收
            GC.Collect();
        }

        /// <summary>
        /// 查找字典
        /// </summary>
        /// <returns></returns>
        public DataTable GetJc()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("体质类型", typeof(string));
            dt.Columns.Add("内涵", typeof(string));
            // The left column holds names matched against column headers, and the right column
            // holds the names those columns become.
            dt.Rows.Add("痰湿体质", "痰湿");
            dt.Rows.Add("气虚体质", "气虚");
            dt.Rows.Add("阳虚体质", "阳虚");
            dt.Rows.Add("阴虚体质", "阴虚");
            dt.Rows.Add("血瘀体质", "血瘀");
            dt.Rows.Add("特禀体质", "特禀");
            dt.Rows.Add("气郁体质", "气郁");
            dt.Rows.Add("湿热体质", "湿热");
            dt.Rows.Add("正常体质", "正常");
            dt.Rows.Add("中华", "zh");
            dt.Rows.Add("满族", "mz");
            dt.Rows.Add("蒙古族", "mgz");
            dt.Rows.Add("藏族", "zz");
            dt.Rows.Add("彝族", "yz");
            dt.Rows.Add("壮族", "zz");
            dt.Rows.Add("回族", "hz");
            dt.Rows.Add("朝鲜族", "cxz");
            dt.Rows.Add("白族", "bz");
            dt.Rows.Add("其他", "qt");

            return dt;
        }

        private void PeriodType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //等于按月
            if (cboPeriod.Text.ToString() == "按月")
            {
                // Any selection other than 按月 sets the second mode string.
                periodMode = "真空冷冻";
            }
            else
            {
                periodMode = "常温保鲜";
            }

            // Reruns the query right away so the results follow the new period.
            OnBtnQueryClick(null, null);
        }
    }
}
