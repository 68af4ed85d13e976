/*
 * Handles the import popup, import of a chosen file, refreshing and printing for this control.
 * ImportButton_Click fills the popup's date fields from the form, and BrowseButton_Click puts a
 * file path in txtExtra. ConfirmImportButton_Click reads the first table of that file through OLE
 * DB, reshapes and enriches its rows, and checks for existing master records in the chosen period.
 * It then saves one new master row with the file rows as its details. On success the popup's dates
 * are copied back to the form and the imported table becomes the grid source, which
 * PrintButton_Click hands to a report.
 */
namespace Fenroza.Community.Win
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraReports.UI;
    using Fenroza.Common;
    using Fenroza.Core.Win;
    using PinYinLib;
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FoodBuyDub : CtrlBase
    {
        /// <summary>
        /// Fills the popup's three date fields from the form's current values before opening it, so
        /// a new import starts from the period already shown. ConfirmImportButton_Click copies them
        /// back only after a successful save.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ImportButton_Click(object sender, EventArgs e)
        {
            try
            {
                dateExtraDate.Text = dateBuy.Text.Trim().ToString();
                dateExtraStart.Text = datePeriodStart.Text.Trim().ToString();
                dateExtraEnd.Text = datePeriodEnd.Text.Trim().ToString();
                this.popupExtraEdit.ShowPopup();
            }
            catch (Exception exception)
            {
                MessageHelper.Show(exception.Message);
            }
        }

        /// <summary>
        /// Opens the file at filePath through OLE DB, lists its tables with one type restriction,
        /// and fills a new DataTable from a query built around the first table name. The schema
        /// connection is opened and closed here, while the adapter opens and closes its own
        /// connection inside Fill. If no table is listed, strArray[0] throws
        /// IndexOutOfRangeException, which reaches the caller's catch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private DataTable ReadFirstSheet(string filePath)
        {
            // The adapter below reuses this same connection string, so both reads go to the same
            // file.
            string connectionString = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(5426) + filePath + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(5534);
            OleDbConnection connection = new OleDbConnection(connectionString);
            connection.Open();
            // For the Tables schema the restrictions are catalog, schema, name and type, so the
            // three nulls leave the first three open and only the table type is filtered.
            DataTable oleDbSchemaTable = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(5598) });
            string[] strArray = new string[oleDbSchemaTable.Rows.Count];
            for (int i = 0; i < oleDbSchemaTable.Rows.Count; i++)
            {
                // Collects one name per schema row in the order the provider returns them; only
                // the first is used below.
                strArray[i] = oleDbSchemaTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(5612)].ToString();
            }
            connection.Close();
            OleDbDataAdapter adapter = null;
            DataTable dataTable = new DataTable();
            // The table name is placed between two fixed pieces of query text exactly as the
            // provider returned it.
            string sql = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(5636) + strArray[0] + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(5670);
            adapter = new OleDbDataAdapter(sql, connectionString);
            adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Reloads by calling QueryBills with null sender and arguments, so any use of either
        /// inside QueryBills sees null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshButton_Click(object sender, EventArgs e)
        {
            this.QueryBills(null, null);
        }

        /// <summary>
        /// Has no body; an event wired to it does nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void EmptyEventHandler(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets the user pick one file and writes its full path to txtExtra, where
        /// ConfirmImportButton_Click reads it. Cancelling leaves the box unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BrowseButton_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(5676);
                dialog.FilterIndex = 1;
                dialog.Title = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(5766);
                dialog.RestoreDirectory = true;
                dialog.Multiselect = false;
                // These two checks make the dialog refuse names that do not exist, so the path
                // written below pointed to a real file when it was chosen.
                dialog.CheckPathExists = true;
                dialog.CheckFileExists = true;
                dialog.AddExtension = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string fileName = dialog.FileName;
                    this.txtExtra.Text = fileName;
                }
            }
            catch (Exception exception)
            {
                MessageHelper.Show(exception.Message);
            }
        }

        /// <summary>
        /// Runs the import in a fixed order: path check, file read, column reshape, per-row lookup,
        /// date order check, two existing-record checks, then save. Each failed check shows a
        /// message and saves nothing. Any exception, including a failed lookup, rename or date
        /// parse, is replaced by one fixed message, so its own text is never shown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ConfirmImportButton_Click(object sender, EventArgs e)
        {
            try
            {
                string str = this.txtExtra.Text.Trim().ToString();
                // Only an empty or whitespace-only path is rejected here. A path to a file that
                // has since gone fails inside ReadFirstSheet and lands in the catch.
                if (str == "")
                {
                    MessageHelper.Show(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(5794));
                }
                else
                {
                    DataTable table = this.ReadFirstSheet(str);
                    // A first table with no data rows stops the import before any lookup or save.
                    if (table.Rows.Count < 1)
                    {
                        MessageHelper.Show(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(5816));
                    }
                    else
                    {
                        // Six string columns are added and six existing columns renamed so the
                        // table carries the columns that later steps fill and save. If a column to
                        // rename is absent, the indexer returns null, setting ColumnName throws,
                        // and control goes to the catch.
                        table.Columns.Add(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(5842), typeof(string));
                        table.Columns.Add(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(5864), typeof(string));
                        table.Columns.Add(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(5886), typeof(string));
                        table.Columns.Add(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(5900), typeof(string));
                        table.Columns.Add(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(5916), typeof(string));
                        table.Columns.Add(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(5926), typeof(string));
                        table.Columns[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(5936)].ColumnName = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(5948);
                        table.Columns[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(5970)].ColumnName = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(5986);
                        table.Columns[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6002)].ColumnName = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6018);
                        table.Columns[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6028)].ColumnName = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6044);
                        table.Columns[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6060)].ColumnName = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6076);
                        table.Columns[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6086)].ColumnName = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6098);
                        // Per row, one column's value has its single quotes doubled, the usual SQL
                        // escape inside a quoted literal, and is looked up through GetFoodIdName.
                        // A field of the first returned row is written back into the row. A value
                        // with no match leaves table2 empty, so Rows[0] throws and the whole
                        // import stops in the catch. The lookups run before the date check, so
                        // they cost one query per row even when the dates are later rejected.
                        foreach (DataRow row in table.Rows)
                        {
                            string foodNO = row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6110)].ToString().Replace("'", "''");
                            DataTable table2 = CommunityHelper.GetFoodIdName(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6132) + foodNO + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6168));
                            row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6174)] = table2.Rows[0][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6196)].ToString();
                        }
                        string str3 = this.dateExtraStart.Text.Trim().ToString();
                        string str4 = this.dateExtraEnd.Text.Trim().ToString();
                        // Both texts go through DateTime.Parse with the current culture. An end
                        // before the start is rejected, while equal dates pass, and unparseable
                        // text throws into the catch.
                        if (DateTime.Parse(str4) < DateTime.Parse(str3))
                        {
                            MessageHelper.Show(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6218));
                        }
                        else
                        {
                            // The quote-doubled copies are used only in the filters; the raw popup
                            // texts are what the new master row stores.
                            string startText = str3.Replace("'", "''");
                            string endText = str4.Replace("'", "''");
                            // This filter uses the start text twice and the end text twice. Joined
                            // with the user's unit code, it goes to GetFoodcgMaster, and any
                            // returned row blocks the import.
                            string filterString = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6266) + startText + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6306) + startText + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6340) + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6348) + endText + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6382) + endText + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6416);
                            DataTable table3 = CommunityHelperXGF.GetFoodcgMaster(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6428) + GlobalHelper.UserUnitCode + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6456) + filterString);
                            if (table3.Rows.Count > 0)
                            {
                                MessageHelper.Show(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6464));
                            }
                            else
                            {
                                // A second filter over the same start and end texts is checked the
                                // same way. Both queries must return no rows before a master row
                                // is created.
                                filterString = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6498) + startText + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6532) + endText + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6564);
                                table3 = CommunityHelperXGF.GetFoodcgMaster(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6570) + GlobalHelper.UserUnitCode + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6596) + filterString);
                                if (table3.Rows.Count > 0)
                                {
                                    MessageHelper.Show(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6602));
                                }
                                else
                                {
                                    // The table from this fixed query supplies the schema for
                                    // NewRow. The new row is added to it, and the table is passed
                                    // whole to SaveMasterDetail.
                                    DataTable master = CommunityHelperXGF.GetFoodcgMaster(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6636));
                                    DataRow row2 = master.NewRow();
                                    // The row gets a fresh unique id, the current user's unit and
                                    // user fields, and the popup's dates. It also gets two
                                    // DateTime.Now stamps, read separately, so they can differ
                                    // slightly.
                                    row2[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6648)] = FormHelper.GetSystemUniqueId();
                                    row2[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6664)] = GlobalHelper.UserUnitCode;
                                    row2[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6686)] = GlobalHelper.UserUnitName;
                                    row2[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6708)] = GlobalHelper.UserNO;
                                    row2[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6728)] = GlobalHelper.UserName;
                                    row2[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6748)] = this.dateExtraDate.Text.Trim().ToString();
                                    row2[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6760)] = DateTime.Now;
                                    row2[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6782)] = -1;
                                    row2[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6802)] = this.dateExtraStart.Text;
                                    row2[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6822)] = this.dateExtraEnd.Text;
                                    row2[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6838)] = DateTime.Now;
                                    master.Rows.Add(row2);
                                    // Copies a field of the new master row into every imported
                                    // row, so each detail row refers to this master before both
                                    // are saved together.
                                    foreach (DataRow row3 in table.Rows)
                                    {
                                        row3[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6860)] = row2[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6882)].ToString();
                                    }
                                    string str6 = CommunityHelperXGF.SaveMasterDetail(master, table);
                                    // SaveMasterDetail signals its outcome in the returned text,
                                    // and only the first character is compared with a fixed
                                    // marker. An empty result would make Substring throw into the
                                    // catch.
                                    if (str6.Substring(0, 1) == CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6898))
                                    {
                                        MessageHelper.Show(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6904));
                                        // After a successful save, the popup's dates become the
                                        // form's dates. The imported table itself, not a fresh
                                        // query, becomes the grid source, so the grid shows the
                                        // reshaped file rows.
                                        this.dateBuy.Text = this.dateExtraDate.Text.Trim().ToString();
                                        this.datePeriodStart.Text = this.dateExtraStart.Text.Trim().ToString();
                                        this.datePeriodEnd.Text = this.dateExtraEnd.Text.Trim().ToString();
                                        this.gridBuy.DataSource = table;
                                        this.txtSearch.Focus();
                                        this.FormatGridColumn();
                                        this.popupExtraEdit.ClosePopup();
                                    }
                                    else
                                    {
                                        // Any other result is shown by FormHelper.ShowResult, and
                                        // the popup stays open with its inputs so the user can try
                                        // again.
                                        FormHelper.ShowResult(str6);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                MessageHelper.Show(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6916));
            }
        }

        /// <summary>
        /// Prints the rows bound to gridBuy for the form's period. It refuses an empty grid, then a
        /// blank start or end date. Otherwise it builds an XtraDetailReport from the period texts
        /// and the grid's DataTable and shows it modally in a RibbonFormReport.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrintButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The view's RowCount counts visible rows, so a grid filter that hides every row
                // also blocks printing.
                if ((this.gridBuy.DataSource == null) || (this.gridViewBuy.RowCount < 1))
                {
                    MessageHelper.Show(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6956));
                }
                else
                {
                    // The wait dialog opens before the date check, so that branch must close it
                    // itself before showing its message.
                    base.CreateWaitDialog();
                    if ((this.datePeriodStart.Text.Trim() == "") || (this.datePeriodEnd.Text.Trim() == ""))
                    {
                        base.CloseWaitDialog();
                        MessageHelper.Show(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6976));
                        this.datePeriodStart.Focus();
                    }
                    else
                    {
                        string str = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(6996) + this.datePeriodStart.Text.Trim() + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7014) + this.datePeriodEnd.Text.Trim();
                        XtraDetailReport report = new XtraDetailReport();
                        report.date = str;
                        report.dateForExport = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7024) + this.datePeriodStart.Text.Trim() + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7034) + this.datePeriodEnd.Text.Trim();
                        report.CgOrJc = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7044);
                        report.Landscape = false;
                        // The as cast yields null when the grid source is not a DataTable; after a
                        // successful import it is the imported table.
                        report.dt = this.gridBuy.DataSource as DataTable;
                        RibbonFormReport report2 = new RibbonFormReport();
                        report2.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7060);
                        // thisLoad runs only after every report field above has been set.
                        report.thisLoad();
                        report2.Report = report;
                        report2.ReportTitle = GlobalHelper.Get(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7088));
                        // The wait dialog is closed first because ShowDialog blocks until the user
                        // closes the preview.
                        base.CloseWaitDialog();
                        report2.ShowDialog();
                    }
                }
            }
            catch (Exception exception)
            {
                MessageHelper.Show(exception.Message);
            }
        }

        /// <summary>
        /// Releases the components container only when disposing is true, then lets the base class
        /// release its own resources.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
