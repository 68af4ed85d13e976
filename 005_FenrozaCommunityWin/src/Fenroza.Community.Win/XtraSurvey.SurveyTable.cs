/*
 * Builds an in-memory table for the XtraSurvey report with seven string columns and eleven fixed
 * rows. Every column name and cell value comes from EncryptedStrings.Decode at call time, and each
 * call returns a new, independent DataTable.
 */
using System.Runtime.CompilerServices;

namespace Fenroza.Community.Win
{
    public partial class XtraSurvey : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// NoInlining keeps this method as its own frame on the call stack; it does not change the
        /// table that is built.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static System.Data.DataTable CreateSurveyTable()
        {
            System.Data.DataTable table = new System.Data.DataTable();
            // Column order matters, because Rows.Add below assigns values by position, so the
            // first name added here receives each row's first value.
            table.Columns.Add(EncryptedStrings.Decode(160274), typeof(string));
            table.Columns.Add(EncryptedStrings.Decode(160292), typeof(string));
            table.Columns.Add(EncryptedStrings.Decode(160320), typeof(string));
            table.Columns.Add(EncryptedStrings.Decode(160332), typeof(string));
            table.Columns.Add(EncryptedStrings.Decode(160342), typeof(string));
            table.Columns.Add(EncryptedStrings.Decode(160352), typeof(string));
            table.Columns.Add(EncryptedStrings.Decode(160370), typeof(string));
            // Each row supplies only three values, which fill the first three columns. The other
            // four columns of every row stay at DBNull.Value because no DefaultValue is set on
            // them.
            table.Rows.Add(EncryptedStrings.Decode(160380), EncryptedStrings.Decode(160402), EncryptedStrings.Decode(160410));
            table.Rows.Add(EncryptedStrings.Decode(160418), EncryptedStrings.Decode(160442), EncryptedStrings.Decode(160452));
            table.Rows.Add(EncryptedStrings.Decode(160458), EncryptedStrings.Decode(160474), EncryptedStrings.Decode(160482));
            table.Rows.Add(EncryptedStrings.Decode(160488), EncryptedStrings.Decode(160522), EncryptedStrings.Decode(160536));
            table.Rows.Add(EncryptedStrings.Decode(160542), EncryptedStrings.Decode(160556), EncryptedStrings.Decode(160562));
            table.Rows.Add(EncryptedStrings.Decode(160570), EncryptedStrings.Decode(160584), EncryptedStrings.Decode(160590));
            table.Rows.Add(EncryptedStrings.Decode(160598), EncryptedStrings.Decode(160612), EncryptedStrings.Decode(160618));
            table.Rows.Add(EncryptedStrings.Decode(160626), EncryptedStrings.Decode(160644), EncryptedStrings.Decode(160656));
            table.Rows.Add(EncryptedStrings.Decode(160684), EncryptedStrings.Decode(160704), EncryptedStrings.Decode(160718));
            table.Rows.Add(EncryptedStrings.Decode(160726), EncryptedStrings.Decode(160746), EncryptedStrings.Decode(160760));
            table.Rows.Add(EncryptedStrings.Decode(160768), EncryptedStrings.Decode(160786), EncryptedStrings.Decode(160798));
            // Rows keep the order in which they were added, so the first Rows.Add call is at index
            // 0 and the last is at index 10.
            return table;
        }
    }
}
