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
    using DevExpress.XtraCharts.Wizard;
    using DevExpress.Data;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Layout;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPivotGrid;
    using DevExpress.XtraTreeList;
    using Fenroza.Common;
    using Excel = Microsoft.Office.Interop.Excel;
    using DevExpress.XtraReports.UI;
    public partial class FoodBuyDub : CtrlBase
    {
        public string sysId;
        public int state;
        private bool IsRefresh = false;
        private System.ComponentModel.IContainer components = null;
        private PopupContainerControl pcc_QueryBill;
        private DateEdit dtPickerBeginDate;
        private DateEdit dtPickerEndDate;
        private LabelControl lbV1;
        private LabelControl labelControl23;
        private GridControl dgvListBillFoodUnit;
        private GridView gridView11;
        private GridColumn col_91603475;
        private GridColumn col_BMCCDM;
        private GridColumn col_TYMC;
        private GridColumn col_GGMC;
        private SimpleButton btnQueryListBill;
        private PopupContainerEdit pc_QueryBill;
        private LabelControl labelControl21;
        private DateEdit dtClearDate;
        private LabelControl labelControl12;
        private PanelControl panelControl2;
        private LabelControl lbV2;
        private TextEdit txtFilter;
        private ListBoxControl lbFood;
        private GridView gridView5;
        private SimpleButton simbtnCancel;
        private SimpleButton simbtnSave;
        private PanelControl panelControl1;
        private GridControl GvListDetail;
        private GridView grvListDetail;
        private GridColumn grvListDetailbianma;
        private GridColumn grvListDetailcode;
        private GridColumn grvListDetailname;
        private GridColumn grvListDetailgg;
        private GridColumn grvListDetailsl;
        private GridColumn grvListDetaildj;
        private GridColumn grvListDetailjsdj;
        private SimpleButton simbtnAdd3;
        private SimpleButton simbtnDel3;
        private SimpleButton simbtnEdit3;
        private LabelControl lbV15;
        private LabelControl lbV18;
        private LabelControl lbV19;
        private LabelControl lbV17;
        private LabelControl lbV16;
        private LabelControl lbV14;
        private PanelControl panelControl7;
        private LabelControl lbV11;
        private LabelControl lbV9;
        private PanelControl pnlDetail;
        private GroupControl gbPrint;
        private RepositoryItemTextEdit txtjsdj;
        private RepositoryItemTextEdit txtdj;
        private GridColumn grvListDetailbz;
        private DateEdit dtVoucherDate;
        private LabelControl lbV3;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private SimpleButton simpleButton1;
        private GridColumn gridColumn6;
        private LabelControl labelControl2;
        private DateEdit dateEdit1;
        private LabelControl labelControl3;
        private RepositoryItemComboBox txtgly;
        private RepositoryItemPopupContainerEdit ccbfood;
        private RepositoryItemTextEdit txtbillcode;
        private SimpleButton simbtnAddNew2;
        private GroupControl pnlHelp;
        private SimpleButton btnOpt;
        private GridControl gxmxGridControl1;
        private GridView gxmxGridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private SimpleButton btn_clear;
        private DateEdit dtEndDateCreateTime;
        private DateEdit dtStartDateCreateTime;
        private LabelControl labelControl1;
        private LabelControl labelControl4;
        private SimpleButton btnFind;
        private SimpleButton btnEnd;
        private GroupControl gpSearch;
        private SimpleButton simpleButton2;
        private DateEdit dateEdit2;
        private LabelControl labelControl8;
        private DateEdit dateEdit3;
        private LabelControl labelControl9;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private RepositoryItemCheckEdit ckSFGDY;
        private SimpleButton btnPrint;
        private SimpleButton btnExcel;
        private SimpleButton btnExport;
        private SimpleButton btnImport;
        private PanelControl panelControl5;
        private PopupContainerControl popupContainerControl1;
        private TextEdit tempBillCode;
        private SimpleButton SimpBtAddNewBill;
        private SimpleButton btnSaveNewBill;
        private DateEdit dtStartDate;
        private DateEdit dtEndDate;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private DateEdit dateEdit4;
        private LabelControl labelControl10;
        private PopupContainerEdit pc_TempBill;
        private SimpleButton btnImportNewBill;
        private LabelControl labelControl7;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FoodBuyDub()
        {
            state = 0;
            IsRefresh = false;
            components = null;
            InitializeComponent();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void ShowRefresh()
        {
            base.ShowRefresh();
            this.FoodBack_Load(this, new System.EventArgs());
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void BindFood(string filter)
        {
            try
            {
                System.Data.DataTable dataTable = CommunityHelperXGF.GetFood(filter + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(0));
                if (dataTable != null)
                {
                    this.lbFood.DataSource = dataTable;
                    this.lbFood.DisplayMember = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(106);
                    this.lbFood.ValueMember = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(128);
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
                this.txtFilter.Focus();
                this.ImportantDateTime();
                sysId = "";
                state = 0;
                System.Data.DataTable foodcgDetail = CommunityHelperXGF.GetFoodcgDetail(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(150));
                GvListDetail.DataSource = foodcgDetail;
                this.dtVoucherDate.Tag = this.dtVoucherDate.DateTime.Date.ToString(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(160));
            }
            catch (System.Exception ex)
            {
                Fenroza.Core.Win.MessageHelper.Show(ex.Message);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void QueryListDetailGridBind(string BillCode)
        {
            System.Data.DataTable foodcgDetail = CommunityHelperXGF.GetFoodcgDetail(BillCode);
            GvListDetail.DataSource = foodcgDetail;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ImportantDateTime()
        {
            try
            {
                this.dtClearDate.DateTime = System.DateTime.Now.Date;
                this.dtVoucherDate.DateTime = System.DateTime.Now.Date;
                this.dateEdit1.DateTime = System.DateTime.Now.Date;
            }
            catch (System.Exception ex)
            {
                Fenroza.Core.Win.MessageHelper.Show(ex.Message);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FoodBack_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.pnlHelp.Visible = false;
                System.Data.DataTable loadFood = CommunityHelper.GetLoadFood();
                this.lbFood.Items.Clear();
                if (loadFood.Rows.Count > 0)
                {
                    this.lbFood.DataSource = loadFood;
                    this.lbFood.DisplayMember = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(184);
                    this.lbFood.ValueMember = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(206);
                }
                this.dtClearDate.DateTime = System.DateTime.Now.Date;
                this.dtPickerEndDate.DateTime = System.DateTime.Now.Date;
                this.dtPickerBeginDate.DateTime = System.DateTime.Now.Date;
                this.dtVoucherDate.DateTime = System.DateTime.Now.Date;
                base.IsEnterForNext = true;
                this.dtVoucherDate.Tag = this.dtVoucherDate.DateTime.Date.ToString(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(228));
                this.dateEdit1.DateTime = System.DateTime.Now.Date;
                this.FormatGridColumn();
                state = 0;
                string str = string.Empty;
                this.QueryListDetailGridBind(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(252));
                string unit = Fenroza.Core.Win.GlobalHelper.UserPoliticalCode.Trim();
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
                    Fenroza.Core.Win.MessageHelper.Show(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(282));
                    return;
                }
                System.Data.DataTable dataTable;
                string str2 = unit.Substring(0, 2);
                dataTable = CommunityHelperXGF.GetPoliticalDict(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(306) + str2.Replace("'", "''") + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(344) + unit.Replace("'", "''") + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(390));
                this.Tag = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(410);
            }
            catch (System.Exception ex)
            {
                Fenroza.Core.Win.MessageHelper.Show(ex.Message);
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void TxtTempClear_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                string filter = string.Empty;
                if (this.txtFilter.Text.Trim() != string.Empty)
                {
                    filter = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(418) + this.txtFilter.Text.Trim().Replace("'", "''") + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(468) + this.txtFilter.Text.Trim().Replace("'", "''") + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(520);
                }
                this.lbFood.Items.Clear();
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
                System.Data.DataTable dataTable = this.GvListDetail.DataSource as System.Data.DataTable;
                if (dataTable.Rows.Count > 0)
                {
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        string str = dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(532)].ToString().Trim();
                        dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(554)] = dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(570)].ToString().Trim() == "" ? CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(602) : dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(586)].ToString().Trim();
                        dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(608)] = dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(618)].ToString().Trim() == "" ? CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(638) : dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(628)].ToString().Trim();
                        dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(644)] = dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(660)].ToString().Trim() == "" ? CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(692) : dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(676)].ToString().Trim();
                        dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(698)] = dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(708)].ToString().Trim() == "" ? CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(728) : dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(718)].ToString().Trim();
                        float num = float.Parse(dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(734)].ToString().Trim()) + float.Parse(dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(750)].ToString().Trim());
                        float num2 = float.Parse(dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(760)].ToString().Trim()) + float.Parse(dataTable.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(776)].ToString().Trim());
                        if (num2 >= num)
                        {
                            Fenroza.Core.Win.MessageHelper.Show(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(786) + System.Convert.ToInt32(i + 1) + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(792) + str + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(800));
                            return;
                        }
                    }
                    this.SaveData();
                }
                else
                {
                    Fenroza.Core.Win.MessageHelper.Show(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(842));
                }
            }
            catch (System.FormatException)
            {
                Fenroza.Core.Win.MessageHelper.Show(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(860));
            }
            catch (System.Exception ex)
            {
                Fenroza.Core.Win.MessageHelper.Show(ex.Message);
            }
        }
    }
}
