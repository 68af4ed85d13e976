/*
 * Fills blank numeric fields of a report's DataTable with zero, adds a computed YingXin text
 * column, and frees the report's components on disposal.
 */
using System;
using System.Data;
using DevExpress.XtraReports.UI;
namespace Fenroza.Community.Win
{
    public partial class XtraSurvey : DevExpress.XtraReports.UI.XtraReport
    {
        private DataTable DataDeal(DataTable dt)
        {
            // Adding a column that already exists throws, so one table cannot pass through this
            // twice.
            dt.Columns.Add("YingXin", typeof(string));
            foreach (DataRow dr in dt.Rows)
            {
                // DBNull also prints as empty, so nulls become zero and the parses below don't
                // throw.
                if (dr["GuoJinLiang"].ToString().Trim() == "") dr["GuoJinLiang"] = "0";
                if (dr["GuoJinLv"].ToString().Trim() == "") dr["GuoJinLv"] = "0";
                if (dr["FeiZhiLiang"].ToString().Trim() == "") dr["FeiZhiLiang"] = "0";
                if (dr["FeiZhiLv"].ToString().Trim() == "") dr["FeiZhiLv"] = "0";
                // E.g. 5 + 2 - 1 - 0.5 gives 5.5, stored as text; parsing follows the current
                // culture.
                dr["YingXin"] = float.Parse(dr["GuoJinLiang"].ToString()) + float.Parse(dr["GuoJinLv"].ToString()) - float.Parse(dr["FeiZhiLiang"].ToString()) - float.Parse(dr["FeiZhiLv"].ToString());
            }

            return dt;
        }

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
