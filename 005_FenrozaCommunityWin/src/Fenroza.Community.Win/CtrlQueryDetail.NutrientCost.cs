/*
 * Builds a two-column string table from oTemp, multiplying each row's V8V by a factor from the
 * GetLIndex(true) table where a code matches and copying the row through otherwise.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using Microsoft.Office.Interop;
using Microsoft.Office.Interop.Excel;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraCharts;
using Fenroza.Core.Win;
using Fenroza.Common;
using Fenroza.Core;



namespace Fenroza.Community.Win
{
    public partial class CtrlQueryDetail : CtrlBase
    {
        /// <summary>
        /// The output gets one row per match, so an oTemp row matching two lookup rows yields two
        /// rows; a row with no match yields exactly one.
        /// </summary>
        private DataTable CFNameDetail(DataTable oTemp)
        {
            DataTable dtj1 = GetLIndex(true);
            DataTable dtrd = new DataTable();
            dtrd.Columns.Add("CF", typeof(string));
            dtrd.Columns.Add("SIII", typeof(string));
            for (int i = 0; i < oTemp.Rows.Count; i++)
            {
                bool isFind = false;
                foreach (DataRow dr in dtj1.Rows)
                {
                    if (dr["AGV"].ToString() == oTemp.Rows[i]["CFE"].ToString())
                    {
                        DataRow drrr = dtrd.NewRow();
                        drrr["CF"] = dr["T3"].ToString();
                        // A blank or whitespace V8V is written back into oTemp as "0", which
                        // changes the caller's table.
                        if (oTemp.Rows[i]["V8V"].ToString().Trim() == "")
                        {
                            oTemp.Rows[i]["V8V"] = "0";
                        }
                        // For example, V8V "2.5" and VWVW "4" give SIII "10"; text that is not
                        // numeric makes float.Parse throw.
                        drrr["SIII"] = (float.Parse(oTemp.Rows[i]["V8V"].ToString()) * float.Parse(dr["VWVW"].ToString())).ToString();
                        dtrd.Rows.Add(drrr);
                        isFind = true;
                    }
                }
                // Unmatched rows keep their own CF and raw V8V unmultiplied, even when V8V is
                // blank.
                if (!isFind)
                {
                    dtrd.Rows.Add(new string[] { oTemp.Rows[i]["CF"].ToString(), oTemp.Rows[i]["V8V"].ToString() });
                }
            }
            return dtrd;
        }

    }

}
