/*
 * Handles the two buttons of a batch-edit popup. Confirm reads an id from the focused row of
 * gridViewBatch and fetches a detail table for it with CommunityHelper.GetCollectObjectDetail. It
 * then walks every row of the DataTable bound to gridDetail and writes the trimmed txtBatchValue
 * text into four columns. Cancel closes the popup and changes nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Data;
using Fenroza.Common;
using Fenroza.Core.Win;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using Fenroza.Community;
using DevExpress.XtraGrid.Columns;
using static CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii;

namespace Fenroza.Community.Win
{
    public partial class XtraUserControl2 : CtrlBase
    { 
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void applyButton_Click(object sender, EventArgs e)
        {
            try
            {
                int rowHandle = gridViewBatch.FocusedRowHandle;
                // A negative handle means no data row is focused, so the else branch shows a
                // message instead.
                if (rowHandle >= 0)
                {
                    string objectId = gridViewBatch.GetFocusedDataRow()[QJtMpTgAa2(152456)].ToString();
                    // The id is placed between two fixed strings to build the lookup argument. An
                    // empty result skips all edits and leaves the popup open.
                    DataTable detail = CommunityHelper.GetCollectObjectDetail(QJtMpTgAa2(152504) + objectId + QJtMpTgAa2(152558));
                    if (detail.Rows.Count > 0)
                    {
                        DataTable table = gridDetail.DataSource as DataTable;
                        if (table != null)
                        {
                            foreach (DataRow row in table.Rows)
                            { 
                                string key = row[QJtMpTgAa2(152564)].ToString();
                                // Only the first row matched by this Select filter is used. With
                                // no match, the four copied columns keep their old values.
                                DataRow[] matches = detail.Select(QJtMpTgAa2(152594) + key + QJtMpTgAa2(152634));
                                if (matches.Length > 0)
                                {
                                    row[QJtMpTgAa2(152640)] = matches[0][QJtMpTgAa2(152656)].ToString();
                                    row[QJtMpTgAa2(152672)] = matches[0][QJtMpTgAa2(152694)].ToString();
                                    row[QJtMpTgAa2(152716)] = matches[0][QJtMpTgAa2(152740)].ToString();
                                    row[QJtMpTgAa2(152764)] = matches[0][QJtMpTgAa2(152780)].ToString();
                                }
                                // The batch value is written to every row, whether or not it had a
                                // detail match.
                                row[QJtMpTgAa2(152796)] = txtBatchValue.Text.Trim();
                                row[QJtMpTgAa2(152814)] = txtBatchValue.Text.Trim();
                                row[QJtMpTgAa2(152838)] = txtBatchValue.Text.Trim();
                                row[QJtMpTgAa2(152864)] = txtBatchValue.Text.Trim();
                            }
                            // The popup closes only after every row has been updated.
                            popupBatchEdit.ClosePopup();
                        }
                    }
                }
                else
                {
                    MessageHelper.Show(QJtMpTgAa2(152882));
                }
            }
            catch (Exception ex)
            {
                // Rows already edited before the exception keep their new values, and the popup
                // stays open.
                MessageHelper.Show( ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cancelButton_Click(object sender, EventArgs e)
        {
            popupBatchEdit.ClosePopup();
        }
    }
}
