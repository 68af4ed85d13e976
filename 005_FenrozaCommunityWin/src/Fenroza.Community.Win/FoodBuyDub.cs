/*
 * Backs a food purchase entry screen: a searchable food list beside an editable grid of purchase
 * detail rows, with date editors for the purchase and its period. Loading binds the food list,
 * sets the main dates to today, formats the grid and binds detail rows. It then reads the user's
 * political code to build a dictionary lookup. ShowRefresh reruns that same load. Typing in the
 * search box rebuilds a filter and rebinds the list through BindFood. Adding an entry clears sysId
 * and state and rebinds the grid, while saving checks every detail row before SaveData runs. Each
 * event handler catches exceptions and shows their message in a message box.
 */
namespace Fenroza.Community.Win
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Fenroza.Community;
    using Fenroza.Core.Win;
    using ZD.COM.NutriStar;
    using DevExpress.Utils;
    using DevExpress.XtraCharts;
    using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTreeList;
    using Fenroza.Common;
    using DevExpress.XtraReports.UI;
    public partial class FoodBuyDub : CtrlBase
    {
        /// <summary>
        /// Set to an empty string by BtnAddNewC_Click when a new entry is started; public so
        /// callers can read or set it.
        /// </summary>
        public string sysId;
        /// <summary>
        /// Set to 0 by the constructor, the load handler and BtnAddNewC_Click; no other value is
        /// assigned in this code.
        /// </summary>
        public int state;
        private bool enterPressed = false;
        private System.ComponentModel.IContainer components = null;
        private PopupContainerControl popupRecordContainer;
        private DateEdit dateRecordStart;
        private DateEdit dateRecordEnd;
        private LabelControl lblRecordSeparator;
        private LabelControl lblRecordTo;
        private GridControl gridRecords;
        private GridView gridViewRecords;
        private GridColumn colRecord1;
        private GridColumn colRecord2;
        private GridColumn colRecord3;
        private GridColumn colRecord4;
        private SimpleButton btnRecordQuery;
        private PopupContainerEdit popupRecordEdit;
        private LabelControl lblRecordRange;
        private DateEdit dateBuy;
        private LabelControl lblRecord;
        private PanelControl panelToolbar;
        private LabelControl lblBuyDate;
        private TextEdit txtSearch;
        private ListBoxControl listFoods;
        private GridView gridViewUnused;
        private SimpleButton btnToolbar5;
        private SimpleButton btnToolbar2;
        private PanelControl panelFilter;
        private GridControl gridBuy;
        private GridView gridViewBuy;
        private GridColumn colBuy1;
        private GridColumn colBuy2;
        private GridColumn colBuy3;
        private GridColumn colBuy4;
        private GridColumn colBuy5;
        private GridColumn colBuy6;
        private GridColumn colBuy7;
        private SimpleButton btnToolbar4;
        private SimpleButton btnToolbar3;
        private SimpleButton btnList1;
        private LabelControl lblPeriodTo;
        private LabelControl lblPeriod;
        private LabelControl lblExtraRange;
        private LabelControl lblExtraTo;
        private LabelControl lblExtraDate;
        private LabelControl lblHistoryTo;
        private PanelControl panelLeft;
        private LabelControl lblHistoryRange;
        private LabelControl lblSearch;
        private PanelControl panelHints;
        private GroupControl groupMain;
        private RepositoryItemTextEdit repositoryLimitedText;
        private RepositoryItemTextEdit repositoryNumberText;
        private GridColumn colBuy8;
        private DateEdit datePeriodStart;
        private LabelControl lblQueryTo;
        private GridColumn colBuy9;
        private GridColumn colBuy10;
        private GridColumn colBuy11;
        private SimpleButton btnList2;
        private GridColumn colRecord5;
        private LabelControl lblQueryRange;
        private DateEdit datePeriodEnd;
        private LabelControl lblHint8;
        private RepositoryItemComboBox repositoryCombo;
        private RepositoryItemPopupContainerEdit repositoryPopup;
        private RepositoryItemTextEdit repositoryText;
        private SimpleButton btnToolbar1;
        private GroupControl groupHistory;
        private SimpleButton btnHistory2;
        private GridControl gridHistory;
        private GridView gridViewHistory;
        private GridColumn colHistory1;
        private GridColumn colHistory2;
        private SimpleButton btnHistory3;
        private DateEdit dateHistoryEnd;
        private DateEdit dateHistoryStart;
        private LabelControl lblHint5;
        private LabelControl lblHint4;
        private SimpleButton btnHistory1;
        private SimpleButton btnQuery3;
        private GroupControl groupQuery;
        private SimpleButton btnQuery2;
        private DateEdit dateQueryEnd;
        private LabelControl lblHint3;
        private DateEdit dateQueryStart;
        private LabelControl lblHint2;
        private GridControl gridQuery;
        private GridView gridViewQuery;
        private GridColumn colQuery1;
        private GridColumn colQuery2;
        private RepositoryItemCheckEdit repositoryQueryCheck;
        private SimpleButton btnToolbar7;
        private SimpleButton btnQuery1;
        private SimpleButton btnToolbar8;
        private SimpleButton btnToolbar6;
        private PanelControl panelMain;
        private PopupContainerControl popupExtraContainer;
        private TextEdit txtExtra;
        private SimpleButton btnExtraSelect;
        private SimpleButton btnExtraConfirm;
        private DateEdit dateExtraStart;
        private DateEdit dateExtraEnd;
        private LabelControl lblHintTitle;
        private LabelControl lblHint7;
        private DateEdit dateExtraDate;
        private LabelControl lblHint6;
        private PopupContainerEdit popupExtraEdit;
        private SimpleButton btnMainHidden;
        private LabelControl lblHint1;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FoodBuyDub()
        {
            state = 0;
            enterPressed = false;
            components = null;
            // InitializeComponent creates and wires the control fields declared above, so no
            // control may be touched before this call.
            InitializeComponent();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ShowRefresh()
        {
            // The base refresh runs first, then the whole load handler is replayed with this
            // control as sender. A refresh therefore re-hides the history group, rebinds the food
            // list, resets the main dates to today and rebinds the detail grid.
            base.ShowRefresh();
            this.FoodBuyDub_Load(this, new System.EventArgs());
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void BindFood(string filter)
        {
            try
            {
                // The caller's filter is suffixed with a fixed string before the query; an empty
                // filter, as passed for a blank search box, sends only that suffix.
                System.Data.DataTable dataTable = CommunityHelperXGF.GetFood(filter + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(0));
                // When the helper returns null the list gets no new binding; otherwise the display
                // and value members are set after DataSource so the list shows one column and
                // yields another as its value.
                if (dataTable != null)
                {
                    this.listFoods.DataSource = dataTable;
                    this.listFoods.DisplayMember = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(106);
                    this.listFoods.ValueMember = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(128);
                }
            }
            catch (System.Exception ex)
            {
                Fenroza.Core.Win.MessageHelper.Show(ex.Message);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BtnAddNewC_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Focus returns to the search box so foods can be picked for the new entry
                // straight away.
                this.txtSearch.Focus();
                this.ResetDates();
                // Clearing sysId and resetting state to 0 puts the screen back into the same mode
                // the load handler leaves it in.
                sysId = "";
                state = 0;
                // The detail grid is rebound to rows fetched for a fixed key, replacing whatever
                // rows were being edited.
                System.Data.DataTable foodcgDetail = CommunityHelperXGF.GetFoodcgDetail(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(150));
                gridBuy.DataSource = foodcgDetail;
                // Tag keeps the period start as formatted text; because ResetDates has just run,
                // it holds today's date at this point.
                this.datePeriodStart.Tag = this.datePeriodStart.DateTime.Date.ToString(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(160));
            }
            catch (System.Exception ex)
            {
                Fenroza.Core.Win.MessageHelper.Show(ex.Message);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void QueryListDetailGridBind(string BillCode)
        {
            // There is no try/catch here, so exceptions reach the caller; from the load handler
            // they are caught and shown.
            System.Data.DataTable foodcgDetail = CommunityHelperXGF.GetFoodcgDetail(BillCode);
            gridBuy.DataSource = foodcgDetail;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ResetDates()
        {
            try
            {
                // Only these three editors are reset, and the record, history and query ranges
                // keep their values. DateTime.Now.Date drops the time part, so each editor holds
                // midnight of today.
                this.dateBuy.DateTime = System.DateTime.Now.Date;
                this.datePeriodStart.DateTime = System.DateTime.Now.Date;
                this.datePeriodEnd.DateTime = System.DateTime.Now.Date;
            }
            catch (System.Exception ex)
            {
                Fenroza.Core.Win.MessageHelper.Show(ex.Message);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FoodBuyDub_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The history group is hidden on every load and refresh.
                this.groupHistory.Visible = false;
                System.Data.DataTable loadFood = CommunityHelper.GetLoadFood();
                // Items are cleared first; when GetLoadFood returns no rows no DataSource is
                // assigned, so the list stays empty.
                this.listFoods.Items.Clear();
                if (loadFood.Rows.Count > 0)
                {
                    this.listFoods.DataSource = loadFood;
                    this.listFoods.DisplayMember = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(184);
                    this.listFoods.ValueMember = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(206);
                }
                this.dateBuy.DateTime = System.DateTime.Now.Date;
                this.dateRecordEnd.DateTime = System.DateTime.Now.Date;
                this.dateRecordStart.DateTime = System.DateTime.Now.Date;
                this.datePeriodStart.DateTime = System.DateTime.Now.Date;
                base.IsEnterForNext = true;
                // Tag stores the formatted period start just as BtnAddNewC_Click does, so both
                // paths leave it matching the editor.
                this.datePeriodStart.Tag = this.datePeriodStart.DateTime.Date.ToString(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(228));
                this.datePeriodEnd.DateTime = System.DateTime.Now.Date;
                this.FormatGridColumn();
                state = 0;
                string str = string.Empty;
                // Detail rows for a fixed key are bound before the political code is checked, so
                // the grid is filled even if the method returns early below.
                this.QueryListDetailGridBind(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(252));
                string unit = Fenroza.Core.Win.GlobalHelper.UserPoliticalCode.Trim();
                // Code length picks the lookup text: 2 characters take the first branch, 4 the
                // second, and any other non-zero length the third. For example, a trimmed code of
                // "320105" has length 6 and takes the third branch.
                if (unit.Length > 0)
                {
                    if (unit.Length == 2)
                    {
                        str = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(264);
                    }
                    else if (unit.Length == 4)
                    {
                        str = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(270);
                    }
                    else
                    {
                        str = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(276);
                    }
                }
                else
                {
                    // An empty code shows a message and returns early, so the dictionary lookup
                    // and the Tag assignment below never run, though every step above already has.
                    Fenroza.Core.Win.MessageHelper.Show(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(282));
                    return;
                }
                System.Data.DataTable dataTable;
                // The first two characters become the prefix; with the example "320105" this is
                // "32".
                string str2 = unit.Substring(0, 2);
                // Both the prefix and the full code have each single quote doubled, so a quote
                // stays inside the single-quoted literal it is spliced into.
                dataTable = CommunityHelper.GetPoliticalDic(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(306) + str2.Replace("'", "''") + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(344) + unit.Replace("'", "''") + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(390));
                // Tag is set last, so it only changes when every earlier step in the handler
                // succeeded.
                this.Tag = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(410);
            }
            catch (System.Exception ex)
            {
                Fenroza.Core.Win.MessageHelper.Show(ex.Message);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void txtSearch_EditValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                string filter = string.Empty;
                // A blank or whitespace-only search leaves filter empty, which makes BindFood load
                // the list with only its fixed suffix.
                if (this.txtSearch.Text.Trim() != string.Empty)
                {
                    // The same trimmed search text is inserted twice between fixed fragments, with
                    // quotes doubled each time.
                    filter = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(418) + this.txtSearch.Text.Trim().Replace("'", "''") + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(468) + this.txtSearch.Text.Trim().Replace("'", "''") + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(520);
                }
                // The list is cleared before rebinding, so a null result from the helper leaves it
                // empty rather than showing the previous matches.
                this.listFoods.Items.Clear();
                this.BindFood(filter);
            }
            catch (System.Exception ex)
            {
                Fenroza.Core.Win.MessageHelper.Show(ex.Message);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SimbtnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Save catches its own exceptions; this outer catch only reports anything that
                // escapes it.
                this.Save();
            }
            catch (System.Exception ex)
            {
                Fenroza.Core.Win.MessageHelper.Show(ex.Message);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Save()
        {
            try
            {
                System.Data.DataTable dataTable = this.gridBuy.DataSource as System.Data.DataTable;
                // An empty table skips all checks and shows a message instead of saving.
                if (dataTable.Rows.Count > 0)
                {
                    // Rows are checked in order and the method returns at the first failing row,
                    // so SaveData runs only after every row passes.
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        // This trimmed value is used only to name the row in the failure message.
                        string str = dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(532)].ToString().Trim();
                        // Each of these four lines tests one column for blank text. A blank gets a
                        // fixed default; otherwise the trimmed text of the column read in the else
                        // branch is written back to the target column.
                        dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(554)] = dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(570)].ToString().Trim() == "" ? CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(602) : dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(586)].ToString().Trim();
                        dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(608)] = dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(618)].ToString().Trim() == "" ? CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(638) : dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(628)].ToString().Trim();
                        dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(644)] = dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(660)].ToString().Trim() == "" ? CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(692) : dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(676)].ToString().Trim();
                        dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(698)] = dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(708)].ToString().Trim() == "" ? CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(728) : dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(718)].ToString().Trim();
                        // Two pairs of values are parsed and summed; empty or non-numeric text
                        // makes float.Parse throw FormatException, which the dedicated catch below
                        // handles.
                        float num = float.Parse(dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(734)].ToString().Trim()) + float.Parse(dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(750)].ToString().Trim());
                        float num2 = float.Parse(dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(760)].ToString().Trim()) + float.Parse(dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(776)].ToString().Trim());
                        // A row fails when the second sum reaches or exceeds the first. For
                        // example, 3 + 2 = 5 against 4 + 1 = 5 fails because 5 >= 5, while 4 + 0.5
                        // = 4.5 passes.
                        if (num2 >= num)
                        {
                            // The row number is shown 1-based, so the first grid row appears as 1,
                            // together with the text read at the top of the loop.
                            Fenroza.Core.Win.MessageHelper.Show(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(786) + (i + 1) + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(792) + str + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(800));
                            return;
                        }
                    }
                    // Rows already rewritten by the blank-default step stay changed in the table
                    // even when a later row fails and saving stops.
                    this.SaveData();
                }
                else
                {
                    Fenroza.Core.Win.MessageHelper.Show(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(842));
                }
            }
            catch (System.FormatException)
            {
                // This catch comes before the general one, so parse errors get their own message
                // instead of the exception text; no row number is given.
                Fenroza.Core.Win.MessageHelper.Show(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(860));
            }
            catch (System.Exception ex)
            {
                Fenroza.Core.Win.MessageHelper.Show(ex.Message);
            }
        }
    }
}
