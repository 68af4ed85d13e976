/*
 * Drives the collected-data screen through the shared ScreenTest helpers and checks what it stores
 * and what it shows. Each test first calls Open, then types into named editors and clicks or calls
 * named handlers. It then reads grids, database rows through Query, and the Messages list in
 * order. Two flows are covered. Per-item count entry is saved to gcdc_master and gcdc_detail.
 * Workbook datasets are saved to 收集数据 and 收集数据明细. EnterPeriod sets the three date editors used by
 * entry. Import writes a new .xls file and pushes it through the edit popup, so the dataset tests
 * depend on Import's dates being typed before btnSaveData is clicked.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Fenroza.Community.Win;
using Fenroza.Core.Win;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Fenroza.Tests
{
    /// <summary>
    /// Community nutrition (005): collected data (数据收集, XtraUserControl2), from the menu: the period's
    /// counts entered per item, and datasets imported from 牙板 workbooks.
    /// </summary>
    public class CommunityCollectTests : ScreenTest
    {
        /// <summary>
        /// Held in the yyyy-MM-dd form that DateEdit.Text is compared against. It is used both for
        /// the default added date and as the upper bound of the list search.
        /// </summary>
        private static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd");

        [Fact]
        public void Entry_CountsSubmittedListedAndThePeriodRefusedAgain()
        {
            XtraUserControl2 screen = Open<XtraUserControl2>("00210");
            GridView rows = Get<GridView>(screen, "gridViewDetail");
            // A newly opened screen lists the three items in this order, and the row indexes 0 to
            // 2 used below rely on it.
            Assert.Equal(new[] { "早餐", "午餐", "晚餐" }, Column(rows, "ITEM_NAME"));
            Assert.Equal(Today, Get<DateEdit>(screen, "dateAdded").Text);

            // Added 12-10, end 12-05 and check 12-08 keep check on or after end and added on or
            // after check. Entry_DatesOutOfOrderAndCountsOverThePeriodRefused shows that any other
            // order is refused.
            EnterPeriod(screen, "2026-12-10", "2026-12-05", "2026-12-08");
            // Row 0 gets input1 = 3 and row 1 gets input5 = 2. After saving, these land in the Hoe
            // and sety_now columns, and every untouched cell is stored as 0.
            rows.SetRowCellValue(0, Get<GridColumn>(screen, "colInput1"), "3");
            rows.SetRowCellValue(1, Get<GridColumn>(screen, "colInput5"), "2");
            Click(screen, "btnSUBMIT");

            // pDate IS NOT NULL picks out entries saved by this screen, and Assert.Single proves
            // the submit wrote exactly one master row.
            DataRow entry = Assert.Single(Query("SELECT * FROM gcdc_master WHERE pDate IS NOT NULL").Select());
            // The end and check dates are kept as JSON in info under the keys type and card, with
            // a midnight time appended to each.
            Assert.Equal("{\"type\":\"2026-12-05 00:00:00\",\"card\":\"2026-12-08 00:00:00\"}", entry["info"]);
            Assert.Equal("00101", entry["UnitCode"]);
            // ORDER BY ITEM_CODE makes the detail rows line up with the grid order 早餐, 午餐, 晚餐.
            DataTable counts = Query("SELECT * FROM gcdc_detail WHERE maID='" + entry["id"] + "' ORDER BY ITEM_CODE");
            Assert.Equal(new[] { "3", "0", "0" }, Column(counts, "Hoe"));
            Assert.Equal(new[] { "0", "2", "0" }, Column(counts, "sety_now"));
            // The saved entry is listed at once.
            Assert.Equal(new[] { entry["id"].ToString() }, Column(Get<GridView>(screen, "gridViewList"), "id"));

            // Reset empties the input cells to blank strings rather than 0. Resubmitting the same
            // period after a reset is refused with 本月已录入 and writes no second master row.
            Click(screen, "btnRESET");
            Assert.Equal(new[] { "", "", "" }, Column(rows, "input1"));
            EnterPeriod(screen, "2026-12-10", "2026-12-05", "2026-12-08");
            Click(screen, "btnSUBMIT");
            Assert.Equal(new[] { "保存成功！", "本月已录入，如需修改请先查询再行修改。" }, Messages);
            Assert.Equal(1, Query("SELECT * FROM gcdc_master WHERE pDate IS NOT NULL").Rows.Count);
        }

        [Fact]
        public void Entry_SavedEntryChangedAndSavedAgain()
        {
            XtraUserControl2 screen = Open<XtraUserControl2>("00210");
            GridView rows = Get<GridView>(screen, "gridViewDetail");
            EnterPeriod(screen, "2026-12-10", "2026-12-05", "2026-12-08");
            rows.SetRowCellValue(0, Get<GridColumn>(screen, "colInput1"), "3");
            Click(screen, "btnSUBMIT");
            // Without a reset, a second submit on the same period updates the entry already saved.
            // Both submits report success, and the single master row ends with Hoe = 4.
            rows.SetRowCellValue(0, Get<GridColumn>(screen, "colInput1"), "4");
            Click(screen, "btnSUBMIT");
            Assert.Equal(new[] { "保存成功！", "保存成功！" }, Messages);
            DataRow entry = Assert.Single(Query("SELECT * FROM gcdc_master WHERE pDate IS NOT NULL").Select());
            Assert.Equal(new[] { "4", "0", "0" }, Column(Query("SELECT * FROM gcdc_detail WHERE maID='" + entry["id"] + "' ORDER BY ITEM_CODE"), "Hoe"));
        }

        [Fact]
        public void Entry_DatesOutOfOrderAndCountsOverThePeriodRefused()
        {
            XtraUserControl2 screen = Open<XtraUserControl2>("00210");
            // Three submits, each refused with its own message in turn. First, end 12-08 falls
            // after check 12-05. Second, added 12-06 falls before check 12-08. Third, the dates
            // are valid but row 2's input4 is 5, which the screen reports as larger than the
            // period allows.
            EnterPeriod(screen, "2026-12-10", "2026-12-08", "2026-12-05");
            Click(screen, "btnSUBMIT");
            EnterPeriod(screen, "2026-12-06", "2026-12-05", "2026-12-08");
            Click(screen, "btnSUBMIT");
            EnterPeriod(screen, "2026-12-10", "2026-12-05", "2026-12-08");
            Get<GridView>(screen, "gridViewDetail").SetRowCellValue(2, Get<GridColumn>(screen, "colInput4"), "5");
            Click(screen, "btnSUBMIT");
            Assert.Equal(new[] { "检查日期，应该大于等于结束日期", "添加日期需大于等于检查日期", "表内数值大于查询时间，请核实。" }, Messages);
            // None of the three refused submits reaches the database.
            Assert.Equal(0, Query("SELECT * FROM gcdc_master WHERE pDate IS NOT NULL").Rows.Count);
        }

        [Fact]
        public void Entries_ListedByTheirEntryDates()
        {
            XtraUserControl2 screen = Open<XtraUserControl2>("00210");
            EnterPeriod(screen, "2026-12-10", "2026-12-05", "2026-12-08");
            Click(screen, "btnSUBMIT");
            GridView list = Get<GridView>(screen, "gridViewList");
            // The list filters on the date the entry was saved (today), not on the typed period. A
            // window ending yesterday shows nothing, and moving the end to today shows the entry.
            Type(screen, "dateSearchFrom", DateTime.Today.AddDays(-3).ToString("yyyy-MM-dd"));
            Type(screen, "dateSearchTo", DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"));
            Assert.Equal(0, list.RowCount);
            Type(screen, "dateSearchTo", Today);
            Assert.Equal(1, list.RowCount);
        }

        [Fact]
        public void Entries_OneAppliedToEveryItemWithTheValueTyped()
        {
            XtraUserControl2 screen = Open<XtraUserControl2>("00210");
            // Calling the batch handler before anything is saved gives 提取数据集失败！, the first message
            // asserted at the end.
            Call(screen, "btnImportBatchData_Click");
            EnterPeriod(screen, "2026-12-10", "2026-12-01", "2026-12-08");
            GridView rows = Get<GridView>(screen, "gridViewDetail");
            // i % 2 alternates the columns: row 0 gets input5 = 1, row 1 gets input6 = 2 and row 2
            // gets input5 = 3. The input5 and input6 asserts read these back.
            for (int i = 0; i < 3; i++)
                rows.SetRowCellValue(i, Get<GridColumn>(screen, "colInput" + (5 + i % 2)), (i + 1).ToString());
            Click(screen, "btnSUBMIT");
            Click(screen, "btnRESET");

            // After the reset, the batch grid lists the one saved entry. Applying 8 writes it into
            // input1 and input4 for every row, while input5 and input6 come back from the saved
            // entry with its blanks as 0.
            Click(screen, "btnImportBatchData");
            Assert.Equal(1, Get<GridView>(screen, "gridViewBatch").RowCount);
            Type(screen, "txtBatchValue", "8");
            Click(screen, "applyButton");
            Assert.Equal(new[] { "8", "8", "8" }, Column(rows, "input1"));
            Assert.Equal(new[] { "8", "8", "8" }, Column(rows, "input4"));
            Assert.Equal(new[] { "1", "0", "3" }, Column(rows, "input5"));
            Assert.Equal(new[] { "0", "2", "0" }, Column(rows, "input6"));
            Assert.Equal(new[] { "提取数据集失败！", "保存成功！" }, Messages);
        }

        [Fact]
        public void DataSet_ImportedFromAWorkbookWithTheGrades()
        {
            XtraUserControl2 screen = Open<XtraUserControl2>("00210");
            // Begin is 12-01, stored 12-03 and end 12-05. The begin date is kept as typed, while
            // the stored and end dates gain a midnight time.
            Import(screen, "2026-12-01", "2026-12-03", "2026-12-05", "YB01", "YB02", "YB03");

            Assert.Equal(new[] { "保存成功！" }, Messages);
            DataRow set = Assert.Single(Query("SELECT * FROM 收集数据").Select());
            Assert.Equal(new object[] { "2026-12-01", "2026-12-03 00:00:00", "2026-12-05 00:00:00", "00101" },
                new[] { set["数据开始时间"], set["入库时间"], set["数据结束时间"], set["单位编号"] });
            DataTable plates = Query("SELECT * FROM 收集数据明细 ORDER BY 牙板编号");
            Assert.Equal(new[] { "YB01", "YB02", "YB03" }, Column(plates, "牙板编号"));
            // Import leaves the workbook's 调查编号 column empty, yet the last plate row carries the
            // dataset's 调查编号, so saving fills it from the master row.
            Assert.Equal(new[] { set["调查编号"].ToString() }, new[] { plates.Rows[2]["调查编号"].ToString() });
            // The grades follow plate order and come from the screen, since the workbook has no
            // grade column.
            Assert.Equal(new[] { "优", "良", "中" }, Column(Get<GridView>(screen, "gridViewDetail"), "成绩"));
        }

        [Fact]
        public void DataSet_NoWorkbookBadPeriodRepeatedPeriodAndUnknownPlateRefused()
        {
            XtraUserControl2 screen = Open<XtraUserControl2>("00210");
            // Saving with no workbook path gives 请先选择Excel工作簿！.
            Call(screen, "btnSaveData_Click");
            // One message per call. Begin after end is refused, and the first valid YB01 import
            // saves. The same dates again are refused as an existing dataset. A period from 12-01
            // to 12-09 is refused with 收集结束时间范围已有归档数据集！, and plate YB09 fails the format check.
            Import(screen, "2026-12-06", "2026-12-03", "2026-12-05", "YB01");
            Import(screen, "2026-12-01", "2026-12-03", "2026-12-05", "YB01");
            Import(screen, "2026-12-01", "2026-12-03", "2026-12-05", "YB02");
            Import(screen, "2026-12-01", "2026-12-03", "2026-12-09", "YB02");
            Import(screen, "2026-12-11", "2026-12-12", "2026-12-15", "YB09");
            Assert.Equal(new[] { "请先选择Excel工作簿！", "收集结束时间不能小于开始时间！", "保存成功！", "对应时间已存在收集数据集！",
                "收集结束时间范围已有归档数据集！", "数据格式不正确无法导入!" }, Messages);
            // Only the one successful import leaves rows: one dataset and its single plate.
            Assert.Equal(1, Query("SELECT * FROM 收集数据").Rows.Count);
            Assert.Equal(1, Query("SELECT * FROM 收集数据明细").Rows.Count);
        }

        [Fact]
        public void DataSet_ListedOpenedAndPrinted()
        {
            XtraUserControl2 screen = Open<XtraUserControl2>("00210");
            // Two datasets are created: YB01 and YB04 for 12-01 to 12-05, and YB03 for 12-06 to
            // 12-09. Querying from 12-01 lists both by their begin date.
            Import(screen, "2026-12-01", "2026-12-03", "2026-12-05", "YB01", "YB04");
            Import(screen, "2026-12-06", "2026-12-08", "2026-12-09", "YB03");
            Click(screen, "btnRESET");
            Type(screen, "dateSearchFrom", "2026-12-01");
            Click(screen, "btnQuery");
            GridView list = Get<GridView>(screen, "gridViewList");
            Assert.Equal(new[] { "2026-12-01", "2026-12-06" }, Column(list, "数据开始时间"));

            // The row-click handler opens the focused first dataset. Its plates fill the detail
            // grid, and its begin and end dates go back into dateAdded and dateCheck.
            Call(screen, "gridViewList_RowCellClick");
            Assert.Equal(new[] { "YB01", "YB04" }, Column(Get<GridView>(screen, "gridViewDetail"), "牙板编号"));
            Assert.Equal("2026-12-01", Get<DateEdit>(screen, "dateAdded").Text);
            Assert.Equal("2026-12-05 00:00:00", Get<DateEdit>(screen, "dateCheck").Text);

            // The report covers both listed datasets. Each plate is prefixed with the position
            // Import gave it within its own workbook, so YB03 prints as 1牙 just like YB01.
            Click(screen, "btReport");
            RibbonFormReport report = Assert.IsType<RibbonFormReport>(Assert.Single(Dialogs));
            Assert.Equal("牙板数据", report.Text);
            string printed = report.Controls["Report"].Text;
            Assert.Contains("1牙YB01", printed);
            Assert.Contains("2牙YB04", printed);
            Assert.Contains("1牙YB03", printed);
        }

        [Fact]
        public void DataSet_DeletedWithItsPlates()
        {
            XtraUserControl2 screen = Open<XtraUserControl2>("00210");
            Import(screen, "2026-12-01", "2026-12-03", "2026-12-05", "YB01");
            Type(screen, "dateSearchFrom", "2026-12-01");
            Click(screen, "btnQuery");
            // Answers feed the confirmation dialog in order. Cancel keeps the dataset. OK deletes
            // it with its plate rows, empties the list and puts the three entry items back in the
            // detail grid.
            Answers.Enqueue(DialogResult.Cancel);
            Click(screen, "btnDelete");
            Assert.Equal(1, Query("SELECT * FROM 收集数据").Rows.Count);
            Answers.Enqueue(DialogResult.OK);
            Click(screen, "btnDelete");

            Assert.Equal(0, Query("SELECT * FROM 收集数据").Rows.Count);
            Assert.Equal(0, Query("SELECT * FROM 收集数据明细").Rows.Count);
            Assert.Equal(0, Get<GridView>(screen, "gridViewList").RowCount);
            Assert.Equal(new[] { "早餐", "午餐", "晚餐" }, Column(Get<GridView>(screen, "gridViewDetail"), "ITEM_NAME"));
            // A third delete with nothing selected reports 请选择要删除的记录！ right after 删除成功！.
            Click(screen, "btnDelete");
            Assert.Equal("删除成功！", Messages[Messages.Count - 2]);
            Assert.Equal("请选择要删除的记录！", Messages[Messages.Count - 1]);
        }

        [Fact]
        public void DataSet_ExportedToAWorkbook()
        {
            XtraUserControl2 screen = Open<XtraUserControl2>("00210");
            Import(screen, "2026-12-01", "2026-12-03", "2026-12-05", "YB01", "YB02");
            string file = Path.Combine(Folder, "collected.xls");
            // FileToChoose answers the save dialog with this path. No declines the prompt to open
            // the exported file, and that prompt's text is the last message.
            FileToChoose = file;
            Answers.Enqueue(DialogResult.No);
            Click(screen, "btnExport");

            using (FileStream stream = File.OpenRead(file))
            {
                ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                IRow header = sheet.GetRow(0);
                // The plate column is found by its header text rather than by position, and row 2
                // is the second data row, YB02.
                int code = -1;
                for (int c = 0; c < header.LastCellNum; c++)
                    if (header.GetCell(c).StringCellValue == "牙板编号") code = c;
                Assert.Equal("YB02", sheet.GetRow(2).GetCell(code).StringCellValue);
            }
            Assert.Equal("【确认】打开收集数据Excel\n【取消】操作退出", Messages[Messages.Count - 1]);
        }

        /// <summary>Types the entry's dates: added (添加日期), end (结束日期) and check (检查日期).</summary>
        private static void EnterPeriod(XtraUserControl2 screen, string added, string end, string check)
        {
            Type(screen, "dateAdded", added);
            Type(screen, "datePeriodEnd", end);
            Type(screen, "dateCheck", check);
        }

        /// <summary>Imports a 牙板 workbook of the plates (tooth i+1 for the i-th) as a dataset of the dates, through the edit popup.</summary>
        private void Import(XtraUserControl2 screen, string begin, string stored, string end, params string[] plates)
        {
            // A GUID in the name gives each import its own file, so repeated calls in one test
            // don't overwrite each other.
            string file = Path.Combine(Folder, "plates" + Guid.NewGuid().ToString("N") + ".xls");
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            // There are eight headers but only seven values per row, so 调查编号 stays empty in every
            // data row.
            string[] header = { "牙板编号", "牙板名称", "牙位", "是否发音", "是否存活", "传染性", "所属系统", "调查编号" };
            IRow row = sheet.CreateRow(0);
            for (int c = 0; c < header.Length; c++)
                row.CreateCell(c).SetCellValue(header[c]);
            for (int i = 0; i < plates.Length; i++)
            {
                row = sheet.CreateRow(i + 1);
                // The i-th row gets the name 牙板(i+1) and 牙位 i+1, so the first plate in any
                // workbook is tooth 1 whatever its code.
                string[] values = { plates[i], "牙板" + (i + 1), (i + 1).ToString(), "是", "是", "否", "口腔" };
                for (int c = 0; c < values.Length; c++)
                    row.CreateCell(c).SetCellValue(values[c]);
            }
            using (FileStream stream = File.Create(file))
                book.Write(stream);

            // The entry date editors carry the dataset dates. dateAdded holds the begin date,
            // datePeriodEnd the stored date and dateCheck the end date, matching the columns
            // asserted in DataSet_ImportedFromAWorkbookWithTheGrades.
            Type(screen, "dateAdded", begin);
            Type(screen, "datePeriodEnd", stored);
            Type(screen, "dateCheck", end);
            // The edit popup is opened before the workbook path is typed; btnSaveData then checks
            // the dates and plates and writes the dataset.
            Call(screen, "btnEdit_Click");
            Type(screen, "txtWorkbook", file);
            Click(screen, "btnSaveData");
        }
    }
}
