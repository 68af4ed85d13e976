// Stand-in for the Excel driver of the Jet and ACE OLE DB providers ("Excel 8.0" / "Excel 12.0" in the
// Extended Properties of a connection string). The workbook (.xls or .xlsx, read by NPOI) has its first
// sheet served as the table "<sheet>$": its first row names the columns (HDR=YES), the rows below are
// the table's rows (wholly empty rows left out). As Jet guesses the types, a column whose cells are all
// numbers holds numbers; the others hold text. The table lies in an open SQLite database in memory, so
// that the SQL the code sends ("select * from [Sheet1$] WHERE EDB001<>''") runs as it is.
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using Mono.Data.Sqlite;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
    public sealed partial class OleDbConnection
    {
        static partial void OpenWorkbook(string connectionString, ref SqliteConnection connection)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            object properties;
            if (!builder.TryGetValue("Extended Properties", out properties) || properties.ToString().IndexOf("Excel", StringComparison.OrdinalIgnoreCase) < 0)
                return;
            ISheet sheet;
            using (FileStream file = File.OpenRead(builder["Data Source"].ToString()))
                sheet = WorkbookFactory.Create(file).GetSheetAt(0);
            DataFormatter formatter = new DataFormatter(CultureInfo.InvariantCulture);
            IRow header = sheet.GetRow(sheet.FirstRowNum);
            List<string> names = new List<string>();
            for (int c = 0; header != null && c < header.LastCellNum; c++)
            {
                string name = header.GetCell(c) == null ? "" : formatter.FormatCellValue(header.GetCell(c)).Trim();
                names.Add(name == "" ? "F" + (c + 1) : name);
            }
            // The rows under the header, as numbers (double) or text; null where a cell is empty.
            List<object[]> rows = new List<object[]>();
            bool[] numeric = new bool[names.Count];
            for (int c = 0; c < numeric.Length; c++) numeric[c] = true;
            for (int r = sheet.FirstRowNum + 1; header != null && r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                object[] values = new object[names.Count];
                bool empty = true;
                for (int c = 0; row != null && c < names.Count; c++)
                {
                    ICell cell = row.GetCell(c);
                    if (cell == null) continue;
                    CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                    if (type == CellType.Numeric && !DateUtil.IsCellDateFormatted(cell))
                        values[c] = cell.NumericCellValue;
                    else
                    {
                        string text = formatter.FormatCellValue(cell);
                        if (text == "") continue;
                        values[c] = text;
                        numeric[c] = false;
                    }
                    empty = false;
                }
                if (!empty) rows.Add(values);
            }
            string table = "[" + sheet.SheetName + "$]";
            string[] columns = new string[names.Count], marks = new string[names.Count];
            for (int c = 0; c < names.Count; c++)
            {
                // A column with no value at all is text, as Jet takes it.
                bool blank = rows.TrueForAll(values => values[c] == null);
                columns[c] = "[" + names[c] + "] " + (numeric[c] && !blank ? "DOUBLE" : "TEXT");
                marks[c] = "@p" + c;
            }
            connection = new SqliteConnection("Data Source=:memory:;Version=3");
            connection.Open();
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = "CREATE TABLE " + table + " (" + string.Join(", ", columns) + ")";
                command.ExecuteNonQuery();
                command.CommandText = "INSERT INTO " + table + " VALUES (" + string.Join(", ", marks) + ")";
                foreach (object[] values in rows)
                {
                    command.Parameters.Clear();
                    for (int c = 0; c < values.Length; c++)
                    {
                        object value = values[c] == null ? DBNull.Value : numeric[c] || values[c] is string ? values[c]
                            : Convert.ToString(values[c], CultureInfo.InvariantCulture);
                        command.Parameters.Add(new SqliteParameter("@p" + c, value));
                    }
                    command.ExecuteNonQuery();
                }
            }
        }
    }
}
