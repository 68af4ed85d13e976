/*
 * Fills the purchase-plan report from fields the caller sets. After `date` and `dtPlan` are
 * assigned, `ThisLoad` does three things: it writes the user's unit name and the date caption, it
 * sets the preview export file name from the same two values, and it copies each plan row into the
 * table below its header row.
 */
using System.Data;
using Fenroza.Core.Win;

namespace Fenroza.Community.Win
{
    /// <summary>
    /// 采购计划：所选菜谱的食物及其采购量（CtrlDietory 的采购量表格）
    /// </summary>
    public partial class XtraPlan : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>采购日期</summary>
        public string date;
        /// <summary>采购量：序号、名称、需求量、单位</summary>
        public DataTable dtPlan;

        public XtraPlan()
        {
            InitializeComponent();
        }

        public void ThisLoad()
        {
            xrlUnitName.Text = GlobalHelper.UserUnitName;
            xrlDate.Text = "采购日期：" + date;
            ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName + "-采购计划-" + date;
            // Table row 0 is the header, so plan row i goes to table row i+1, numbered i+1. When
            // the table holds exactly i+1 rows, one is appended first. For example, a designed
            // table of 2 rows and 3 plan rows gets appended rows at i=1 and i=2. An empty `dtPlan`
            // leaves the table as designed.
            for (int i = 0; i < dtPlan.Rows.Count; i++)
            {
                //如果行数不够,增加新行
                if (xtbPlan.Rows.Count == i + 1)
                    FormHelper.AppendXRTableRow(xtbPlan);
                xtbPlan.Rows[i + 1].Cells[0].Text = (i + 1).ToString();
                xtbPlan.Rows[i + 1].Cells[1].Text = dtPlan.Rows[i]["名称"].ToString();
                xtbPlan.Rows[i + 1].Cells[2].Text = dtPlan.Rows[i]["需求量"].ToString();
                xtbPlan.Rows[i + 1].Cells[3].Text = dtPlan.Rows[i]["单位"].ToString();
            }
        }
    }
}
