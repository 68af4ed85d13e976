/*
 * A data-entry control that records one master entry per pair of period-end and check dates for
 * the user's unit, together with a detail grid of numeric inputs, and lists saved masters by
 * creation date. Submitting runs isInvalid, then date-order checks, then duplicate lookups against
 * the master table, and only then SaveD. SaveD copies the grid's input1–input8 columns into named
 * value columns, checks those values against the length of the period, and writes master and
 * detail together. The shared state field selects new-entry mode (0) or edit mode (1, on sysId); a
 * successful save switches to edit mode.
 */
namespace Fenroza.Community.Win
{
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Fenroza.Common;
    using Fenroza.Core.Win;

    public partial class XtraUserControl2 : CtrlBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public XtraUserControl2()
        {
            // state 0 means the next submit creates a new master; SaveD sets it to 1 and sets
            // sysId after a successful save.
            this.components = null;
            this.state = 0;
            this.InitializeComponent();
            // Binds the list grid before the Load handler runs, which calls createLoad again.
            this.createLoad();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void ShowRefresh()
        {
            base.ShowRefresh();
            // Reruns the Load handler, which rebuilds the detail grid and resets every date editor
            // to today. It leaves state and sysId unchanged, so after a save the next submit still
            // updates the same record.
            this.XtraUserControl2_Load(this, new EventArgs());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void createLoad()
        {
            try
            {
                // The filter matches only rows whose id is empty, so dtTemp gives the list grid
                // its columns with, most likely, no rows.
                this.dtTemp = CommunityHelperXGF.GetGcdcDetail("AND id=''");
                this.gridList.DataSource = this.dtTemp;
            }
            catch (Exception exception)
            {
                MessageHelper.Show(exception.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void setGrid()
        {
            try
            {
                // The item list for code "C12" becomes the detail grid's rows. An "id" column is
                // added because the row set returned does not carry one.
                DataTable sTUITEM = SysClass.GetSTUITEM2("C12");
                sTUITEM.Columns.Add("id", typeof(string));
                this.gridDetail.DataSource = sTUITEM;
                // Puts the cursor on the first row's colInput1 cell so typing can start at once.
                this.gridViewDetail.Focus();
                this.gridViewDetail.FocusedRowHandle = 0;
                this.gridViewDetail.FocusedColumn = this.colInput1;
            }
            catch (Exception exception)
            {
                MessageHelper.Show(exception.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void XtraUserControl2_Load(object sender, EventArgs e)
        {
            try
            {
                this.setGrid();
                this.dateAdded.Text = DateTime.Now.ToShortDateString();
                this.datePeriodEnd.Text = DateTime.Now.ToShortDateString();
                this.dateCheck.Text = DateTime.Now.ToShortDateString();
                // IsEnterForNext is inherited from CtrlBase and is set on each load.
                base.IsEnterForNext = true;
                this.dateSearchFrom.Text = DateTime.Now.ToShortDateString();
                this.dateSearchTo.Text = DateTime.Now.ToShortDateString();
                this.createLoad();
                // Shows the masters created within the search range, which is set to today just
                // above, so the list starts with today's records.
                this.SearchLoad();
                // Tag is set to this text on each load and cleared by SaveD after a successful
                // save.
                base.Tag = "修改";
            }
            catch (Exception exception)
            {
                MessageHelper.Show(exception.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool isInvalid()
        {
            // true means a problem was found and reported. Only the first failing check is shown,
            // and focus moves to that editor.
            bool flag = false;
            try
            {
                string a = this.dateAdded.DateTime.Date.ToString("D");
                string aa = this.datePeriodEnd.DateTime.Date.ToString("D");
                string str3 = this.dateCheck.DateTime.Date.ToString("D");
                // These parses run before any check. If either text cannot be parsed, the
                // exception is shown in the catch and false is returned, so the caller goes on and
                // fails again at its own parse.
                DateTime time = DateTime.Parse(this.datePeriodEnd.Text.Trim().ToString());
                DateTime time2 = DateTime.Parse(this.dateCheck.Text.Trim().ToString());
                // The long ("D") date text matches this string only when the editor's date is the
                // year-1 default. That is the value compared here for an editor with no date.
                if (a == "0001年01月01日")
                {
                    MessageHelper.Show("请选择起始日期");
                    this.dateAdded.Focus();
                    flag = true;
                }
                else if (aa == "0001年01月01日")
                {
                    MessageHelper.Show("请选择结束日期");
                    this.datePeriodEnd.Focus();
                    flag = true;
                }
                else if (str3 == "0001年01月01日")
                {
                    MessageHelper.Show("请选择检查日期");
                    this.dateCheck.Focus();
                    flag = true;
                }
                else if (time > time2)
                {
                    MessageHelper.Show("检查日期，应该大于等于结束日期");
                    flag = true;
                }
            }
            catch (Exception exception)
            {
                MessageHelper.Show(exception.Message);
            }
            return flag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnSUBMIT_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.isInvalid())
                {
                    string str = string.Empty;
                    string text = this.datePeriodEnd.Text.Trim().ToString();
                    string str3 = this.dateCheck.Text.Trim().ToString();
                    DateTime time = DateTime.Parse(this.datePeriodEnd.Text.Trim().ToString());
                    DateTime time2 = DateTime.Parse(this.dateCheck.Text.Trim().ToString());
                    DateTime time3 = DateTime.Parse(this.dateAdded.Text.Trim().ToString());
                    // Repeats the end/check order check, then also requires the added date to be
                    // on or after the check date. Example: end on the 10th, check on the 12th and
                    // added on the 11th fails the second check.
                    if (time2 < time)
                    {
                        MessageHelper.Show("检查日期需大于等于结束日期");
                    }
                    else if (time3 < time2)
                    {
                        MessageHelper.Show("添加日期需大于等于检查日期");
                    }
                    else
                    {
                        DataTable table;
                        DataTable table2;
                        // Both branches look for non-deleted masters of the user's unit whose info
                        // JSON holds the same type and card. SaveD writes the period-end text as
                        // type and the check-date text as card. A match blocks saving.
                        if (this.state == 0)
                        {
                            // Both queries compare text, so a different date format in the editor
                            // would not match rows saved under another format.
                            str = "AND delflag !=-4 " + " AND deletefalg !=-2 " + " AND json_value(info,'$.type')='" + text + "' " + "AND json_value(info,'$.type')='" + text + "'";
                            str = str + " AND json_value(info,'$.card')='" + str3 + "' AND json_value(info,'$.type')='" + text + "'";
                            table = CommunityHelperXGF.GetGcdcMaster("AND UnitCode='" + GlobalHelper.UserUnitCode + "'" + str);
                            if (table.Rows.Count > 0)
                            {
                                MessageHelper.Show("本月已录入，如需修改请先查询再行修改。");
                            }
                            else
                            {
                                str = "AND delflag !=-4 " + " AND deletefalg !=-2 " + " AND json_value(info,'$.type')='" + text + "' " + "AND json_value(info,'$.card')='" + str3 + "'";
                                table2 = CommunityHelperXGF.GetGcdcMaster("AND UnitCode='" + GlobalHelper.UserUnitCode + "'" + str);
                                if (table2.Rows.Count > 0)
                                {
                                    MessageHelper.Show("今日已录入，如需修改请先查询再行修改。");
                                }
                                else
                                {
                                    this.SaveD();
                                }
                            }
                        }
                        else
                        {
                            // In edit mode each lookup also excludes id sysId, so the record being
                            // edited does not count as its own duplicate.
                            str = "AND delflag !=-4 " + " AND deletefalg !=-2 " + " AND json_value(info,'$.type')='" + text + "' " + "AND json_value(info,'$.type')='" + text + "'";
                            str = str + " AND json_value(info,'$.card')='" + str3 + "' AND json_value(info,'$.type')='" + text + "' AND id<>'" + this.sysId + "'";
                            table = CommunityHelperXGF.GetGcdcMaster("AND UnitCode='" + GlobalHelper.UserUnitCode + "'" + str);
                            if (table.Rows.Count > 0)
                            {
                                MessageHelper.Show("本月已录入，如需修改请先查询再行修改。");
                            }
                            else
                            {
                                str = "AND delflag !=-4 " + " AND deletefalg !=-2 " + " AND json_value(info,'$.type')='" + text + "' " + "AND json_value(info,'$.card')='" + str3 + "' AND id<>'" + this.sysId + "'";
                                table2 = CommunityHelperXGF.GetGcdcMaster("AND UnitCode='" + GlobalHelper.UserUnitCode + "'" + str);
                                if (table2.Rows.Count > 0)
                                {
                                    MessageHelper.Show("今日已录入，如需修改请先查询再行修改。");
                                }
                                else
                                {
                                    this.SaveD();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageHelper.Show(exception.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveD()
        {
            try
            {
                DateTime time = DateTime.Parse(this.dateAdded.Text);
                DateTime time2 = DateTime.Parse(this.datePeriodEnd.Text);
                DataTable dataTable = new DataTable();
                DataRow emptyRow = null;
                if (this.state == 0)
                {
                    // "1=0" returns no rows, only the master table's columns, so a new row can be
                    // built with the right schema.
                    dataTable = CommunityHelperXGF.GetGcdcMaster("AND 1=0");
                    emptyRow = dataTable.NewRow();
                    emptyRow["id"] = FormHelper.GetSystemUniqueId();
                    emptyRow["pDate"] = DateTime.Now;
                }
                else
                {
                    // Loads the master being edited. If no row has sysId, Rows[0] throws and the
                    // catch shows the message.
                    dataTable = CommunityHelperXGF.GetGcdcMaster("AND id='" + this.sysId + "'");
                    emptyRow = dataTable.Rows[0];
                }
                emptyRow["creator"] = GlobalHelper.UserName;
                emptyRow["creatorno"] = GlobalHelper.UserNO;
                // The JSON is built from raw editor text. These are the type and card values that
                // btnSUBMIT_Click's duplicate lookups match on.
                emptyRow["info"] = "{\"type\":\"" + this.datePeriodEnd.Text.Trim() + "\",\"card\":\"" + this.dateCheck.Text.Trim() + "\"}";
                // delflag -1 is written on every save, whether the row is new or edited.
                emptyRow["delflag"] = -1;
                emptyRow["UnitCode"] = GlobalHelper.UserUnitCode;
                emptyRow["UnitName"] = GlobalHelper.UserUnitName;
                if (this.state == 0)
                {
                    // Only the row's values are copied in, so emptyRow stays detached. Its id is
                    // still read below for the detail rows and for sysId.
                    dataTable.Rows.Add(emptyRow.ItemArray);
                }
                DataTable inputlist = this.gridDetail.DataSource as DataTable;
                foreach (DataRow row in inputlist.Rows)
                {
                    // Every detail row is tied to the master through maID before saving.
                    row["maID"] = emptyRow["id"].ToString();
                }
                int num = 0;
                while (num < inputlist.Rows.Count)
                {
                    // Each inputN column is copied into its named value column, and a blank cell
                    // becomes "0" so the int.Parse below does not fail on empty input.
                    inputlist.Rows[num]["Hoe"] = (inputlist.Rows[num]["input1"].ToString() == "") ? "0" : inputlist.Rows[num]["input1"].ToString();
                    inputlist.Rows[num]["Hoe_now"] = (inputlist.Rows[num]["input2"].ToString() == "") ? "0" : inputlist.Rows[num]["input2"].ToString();
                    inputlist.Rows[num]["dmile"] = (inputlist.Rows[num]["input3"].ToString() == "") ? "0" : inputlist.Rows[num]["input3"].ToString();
                    inputlist.Rows[num]["sety"] = (inputlist.Rows[num]["input4"].ToString() == "") ? "0" : inputlist.Rows[num]["input4"].ToString();
                    inputlist.Rows[num]["sety_now"] = (inputlist.Rows[num]["input5"].ToString() == "") ? "0" : inputlist.Rows[num]["input5"].ToString();
                    inputlist.Rows[num]["noty"] = (inputlist.Rows[num]["input6"].ToString() == "") ? "0" : inputlist.Rows[num]["input6"].ToString();
                    inputlist.Rows[num]["noty_now"] = (inputlist.Rows[num]["input7"].ToString() == "") ? "0" : inputlist.Rows[num]["input7"].ToString();
                    inputlist.Rows[num]["ccreport"] = (inputlist.Rows[num]["input8"].ToString() == "") ? "0" : inputlist.Rows[num]["input8"].ToString();
                    num++;
                }
                DateTime time3 = DateTime.Parse(this.datePeriodEnd.Text.Trim().ToString());
                DateTime time4 = DateTime.Parse(this.dateCheck.Text.Trim().ToString());
                // The period length counts both end days. Example: period end on the 10th and
                // check on the 12th gives 2 + 1 = 3, so any checked value above 3 stops the save.
                int num2 = (time4 - time3).Days + 1;
                num = 0;
                while (num < inputlist.Rows.Count)
                {
                    // Only Hoe, Hoe_now, dmile and sety are checked against the period length. A
                    // non-integer value throws here, and the catch shows the message.
                    int num3 = int.Parse(inputlist.Rows[num]["Hoe"].ToString());
                    int num4 = int.Parse(inputlist.Rows[num]["Hoe_now"].ToString());
                    int num5 = int.Parse(inputlist.Rows[num]["dmile"].ToString());
                    int num6 = int.Parse(inputlist.Rows[num]["sety"].ToString());
                    if (num3 > num2 || num5 > num2 || num4 > num2 || num6 > num2)
                    {
                        MessageHelper.Show("表内数值大于查询时间，请核实。");
                        // Returns before anything is written. The detail table keeps its updated
                        // maID and value columns, and those are set again on the next attempt.
                        return;
                    }
                    num++;
                }
                // Master and detail go to one helper call, which returns a result string. A first
                // character of "1" is taken as success.
                string str3 = CommunityHelperXGF.SaveGcMasterDetail(dataTable, inputlist);
                if (str3.Substring(0, 1) == "1")
                {
                    this.datePeriodEnd.Tag = this.datePeriodEnd.Text.ToString();
                    this.SearchLoad();
                    base.Tag = "";
                    // After a new record is saved, later submits edit this id instead of inserting
                    // again.
                    this.sysId = emptyRow["id"].ToString();
                    this.state = 1;
                }
                // The result is shown whether or not the save succeeded.
                FormHelper.ShowResult(str3, new object[0]);
            }
            catch (Exception exception)
            {
                MessageHelper.Show(exception.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnRESET_Click(object sender, EventArgs e)
        {
            try
            {
                this.setGrid();
                // Goes back to new-entry mode. sysId is kept but not read while state is 0.
                this.state = 0;
                this.dateAdded.Text = DateTime.Now.ToShortDateString();
                this.datePeriodEnd.Text = DateTime.Now.ToShortDateString();
                this.dateCheck.Text = DateTime.Now.ToShortDateString();
            }
            catch (Exception exception)
            {
                MessageHelper.Show(exception.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void dateSearch_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Refreshes the list each time the event is raised, using whatever range the two
                // search editors now hold.
                this.SearchLoad();
            }
            catch (Exception exception)
            {
                MessageHelper.Show(exception.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SearchLoad()
        {
            try
            {
                string str2;
                string str = this.dateSearchFrom.DateTime.Date.ToString("D");
                string str3 = this.dateSearchTo.DateTime.Date.ToString("D");
                if (str == "0001年01月01日")
                {
                    MessageHelper.Show("请选择起始日期");
                }
                else if (str3 == "0001年01月01日")
                {
                    MessageHelper.Show("请选择结束日期");
                }
                else
                {
                    DateTime date = this.dateSearchFrom.DateTime.Date;
                    DateTime time2 = this.dateSearchTo.DateTime.Date;
                    // The upper bound is the day after the To date and the comparison is strict,
                    // so the whole To day is included. Example: From and To on the same day select
                    // createdate from that midnight up to, but not including, the next midnight.
                    DateTime time = time2.AddDays(1.0);
                    // The dates are joined into the query using their default string form. Only
                    // non-deleted masters with associatecode '0' are listed, in pDate order.
                    str2 = "AND delflag !=-4  AND deletefalg !=-2" + " AND createdate>='" + date + "'" + " AND createdate<'" + time + "' AND associatecode IN ('0')" + "order by pDate";
                    DataTable table = CommunityHelperXGF.GetGcdcMaster(str2);
                    this.gridList.DataSource = table;
                }
            }
            catch (Exception exception)
            {
                MessageHelper.Show(exception.Message);
            }
        }
    }
}
