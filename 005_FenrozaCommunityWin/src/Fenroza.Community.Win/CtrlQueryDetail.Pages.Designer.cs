using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace Fenroza.Community.Win
{
    /// <summary>
    /// CtrlQueryDetail 的设计器部分：声明 InitializeComponent 创建的控件（上方的查询条件栏及排行表格），
    /// 并创建其余几部分代码使用的控件，每部分一个页签：营养统计（统计类别、期间、子项、门店周菜谱及打印）、
    /// 采购统计（食物采购、支出、供应商、每日采购，明细或汇总）、膳食评价（个人在一段日期内的合理膳食评价）。
    /// </summary>
    public partial class CtrlQueryDetail
    {
        #region InitializeComponent 创建的控件
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcAccount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcCustAccount;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcCustCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcCustCompareNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcCustCompareValue;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcCustDataDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcCustName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcCustRankNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcCustRankValue;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcCustRemark;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcCustomCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcCustomName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcDataDate;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bgcDefBand;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcDefCompareRank;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcDefRank;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bgcEmpty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcRankCompareNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcRankCompareValue;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcRankNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcRankValue;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bgcRemark;
        private DevExpress.XtraEditors.SimpleButton btnAdvanceSearch;
        private DevExpress.XtraEditors.SimpleButton btnResetRanks;
        private DevExpress.XtraEditors.SimpleButton btnSearchQuery;
        private DevExpress.XtraEditors.SimpleButton btnSelectRanks;
        private DevExpress.XtraEditors.SimpleButton btnSwitchView;
        private DevExpress.XtraEditors.ComboBoxEdit cbeControlType;
        private DevExpress.XtraEditors.ComboBoxEdit cbeDataRangeTypes;
        private DevExpress.XtraEditors.CheckEdit ceCustomerRange;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colBatchNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCash;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colDataDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailCash;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailCompareNo;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailCompareValue;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailIncome;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailName;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailNo;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailOverFlow;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailRatio;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailValue;
        private DevExpress.XtraGrid.Columns.GridColumn colDetailWay;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colIncome;
        private DevExpress.XtraGrid.Columns.GridColumn colOverFlow;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn colProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colProductSpec;
        private DevExpress.XtraGrid.Columns.GridColumn colProductUnit;
        private DevExpress.XtraGrid.Columns.GridColumn colRank;
        private DevExpress.XtraGrid.Columns.GridColumn colRankOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colRankingCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRankingCompareNO;
        private DevExpress.XtraGrid.Columns.GridColumn colRankingCompareValue;
        private DevExpress.XtraGrid.Columns.GridColumn colRankingName;
        private DevExpress.XtraGrid.Columns.GridColumn colRankingNo;
        private DevExpress.XtraGrid.Columns.GridColumn colRankingRatio;
        private DevExpress.XtraGrid.Columns.GridColumn colRankingTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colRankingValue;
        private DevExpress.XtraGrid.Columns.GridColumn colRankingWay;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colSecondQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colSubject;
        private DevExpress.XtraGrid.Columns.GridColumn colSummaryValue;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraEditors.DateEdit dteBeginDate;
        private DevExpress.XtraEditors.DateEdit dteCusBegin;
        private DevExpress.XtraEditors.DateEdit dteCusEnd;
        private DevExpress.XtraEditors.DateEdit dteEndDate;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbAcctBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbCustAcctBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbCustCompareBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbCustDateBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbCustRankBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbDataDateBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbProductBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbRankBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbRankCompaireBand;
        private DevExpress.XtraGrid.GridControl grdCustomerSum;
        private DevExpress.XtraGrid.GridControl grdCustomerSumDetail;
        private DevExpress.XtraGrid.GridControl grdProductRanking;
        private DevExpress.XtraGrid.GridControl grdProductSumDetail;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView grdViewBandTable;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grdViewCustomerBand;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewCustomerSum;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewProductSum;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewRankingDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewRankingTable;
        private DevExpress.XtraEditors.GroupControl grpRanks;
        private DevExpress.XtraEditors.PopupContainerControl popupRanks;
        private DevExpress.XtraEditors.LabelControl lblControlType;
        private DevExpress.XtraEditors.LabelControl lblCustomerRange;
        private DevExpress.XtraEditors.LabelControl lblDataRangeFrom;
        private DevExpress.XtraEditors.LabelControl lblDataTimeFlag;
        private DevExpress.XtraEditors.LabelControl lblDataTimeTo;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit lkeProductName;
        private DevExpress.XtraEditors.PanelControl pnlConditions;
        private DevExpress.XtraEditors.PopupContainerEdit ppcRanks;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.CheckEdit rgpCustomDataRange;
        private DevExpress.XtraEditors.RadioGroup rgpCustomerRange;
        private DevExpress.XtraEditors.RadioGroup rgpDataRangeTypes;
        private DevExpress.XtraEditors.RadioGroup rgpDisplayMode;
        private DevExpress.XtraEditors.LabelControl xLblTo;
        #endregion

        #region 营养统计（各部分代码使用的控件）
        private ComboBoxEdit cboCategory;     // 统计类别
        private ComboBoxEdit cboPeriod;       // 期间（按月、按日）
        private ComboBoxEdit cboSubItem;      // 子项；Tag 为周菜谱的日期范围
        private DateEdit dteStatisticFrom;    // 起始日期；Tag 为周菜谱的起始日期
        private DateEdit dteStatisticTo;      // 截止日期；Tag 为周菜谱的截止日期
        private GridControl gridMicronutrient;  // 微量营养素摄入量
        private GridControl gridDietStructure;  // 膳食结构
        private GridControl gridWeekMenu;     // 能量平衡情况：门店周菜谱
        private GridControl gridSurveyor;     // 调查人员
        private GridView gridViewWM;          // 周菜谱（合并菜品、食品，就餐对象显示名称）
        private GridColumn colDish;           // 菜品
        private GridColumn colFood;           // 食品
        private GridColumn colDiner;          // 就餐对象
        private PanelControl pnlWeekMenu;     // 门店周菜谱（仅能量平衡情况类显示）
        private PopupContainerEdit ppcWeekMenu;
        private PopupContainerControl popupWeekMenu;
        private TextEdit txtShopCode;         // 门店编号
        private CheckEdit chkByWeek;          // 按周
        private RadioGroup rgWeek;            // 本周、上周、下周
        private CheckEdit chkByDate;          // 选择日期
        private DateEdit dteWeekMenuFrom;
        private DateEdit dteWeekMenuTo;
        private SimpleButton btnWeekMenuOk;
        private SimpleButton btnWeekMenuCancel;
        private SimpleButton btnPrintStatistic;
        private string statisticTargets;      // 统计的指标（编码,项目;…）
        private string periodMode;            // 期间方式
        private string shopCode;              // 周菜谱的门店代码
        #endregion

        #region 采购统计
        private ComboBoxEdit cboStatisticObject;
        private RadioGroup rgQueryProp;
        private GroupControl groupControl;    // 标题为统计方式
        private DateEdit DtpQueryBeginDate;
        private DateEdit DtpQueryEndDate;
        private SimpleButton btnSelectConfirm;
        private PopupContainerEdit ppcSupplier;
        private PopupContainerControl popupSupplier;
        private ComboBoxEdit cboSupplierUnit;  // 制单及报送单位
        private DateEdit dteSupplierFrom;
        private DateEdit dteSupplierTo;
        private GridControl gridFoodcgSum;
        private GridView gridViewFoodcgSum;
        private GridControl gridGcdcSum;
        private GridView gridViewGcdcSum;
        private GridColumn gcSumDetailXH;
        private GridControl gridDailycg;
        private GridView gridViewDailycg;

        /// <summary>统计对象：所选的采购统计</summary>
        private string StatisticObject { get { return cboStatisticObject.Text; } }

        /// <summary>明细或汇总</summary>
        private string QueryProp { get { return rgQueryProp.SelectedIndex == 1 ? "汇总" : "明细"; } }
        #endregion

        #region 膳食评价
        private ComboBoxEdit cboPerson;
        private DateEdit dateFrom;            // Tag 为查询的起始日期
        private DateEdit dateTo;              // Tag 为查询的截止日期
        private SimpleButton btnFoodQuery;
        private SimpleButton btnDietEvaluate;
        private GridControl gridFood;
        private DataTable persons;

        /// <summary>查询方式：按人员</summary>
        private string queryMode { get { return "个人"; } }

        /// <summary>所选人员的编码</summary>
        private string personCode { get { return cboPerson.SelectedIndex < 0 ? null : persons.Rows[cboPerson.SelectedIndex]["Value"].ToString(); } }
        #endregion

        private XtraTabControl tabFamilies;

        /// <summary>
        /// 页签及 InitializeComponent 以外的控件
        /// </summary>
        private void InitializeFamilies()
        {
            components = new System.ComponentModel.Container();
            tabFamilies = new XtraTabControl { Dock = DockStyle.Fill };
            XtraTabPage pageRanking = new XtraTabPage { Text = "排行" };
            XtraTabPage pageStatistic = new XtraTabPage { Text = "营养统计" };
            XtraTabPage pagePurchase = new XtraTabPage { Text = "采购统计" };
            XtraTabPage pageDiet = new XtraTabPage { Text = "膳食评价" };
            tabFamilies.TabPages.AddRange(new TabPage[] { pageStatistic, pagePurchase, pageDiet, pageRanking });
            foreach (Control grid in new Control[] { grdProductSumDetail, grdCustomerSum, grdCustomerSumDetail, grdProductRanking })
            {
                Controls.Remove(grid);
                pageRanking.Controls.Add(grid);
            }

            // 营养统计
            cboCategory = new ComboBoxEdit { Location = new Point(64, 4), Size = new Size(130, 21) };
            cboCategory.Properties.Items.AddRange(new object[] { "微量营养素摄入量类", "膳食结构类", "能量平衡情况类", "调查人员类" });
            cboCategory.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cboCategory.SelectedIndexChanged += new EventHandler(OnConditionSelectionChange);
            cboPeriod = new ComboBoxEdit { Location = new Point(240, 4), Size = new Size(70, 21) };
            cboPeriod.Properties.Items.AddRange(new object[] { "按月", "按日" });
            cboPeriod.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cboPeriod.SelectedIndexChanged += new EventHandler(PeriodType_SelectedIndexChanged);
            cboSubItem = new ComboBoxEdit { Location = new Point(356, 4), Size = new Size(110, 21) };
            cboSubItem.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            dteStatisticFrom = new DateEdit { Location = new Point(512, 4), Size = new Size(100, 21) };
            dteStatisticTo = new DateEdit { Location = new Point(630, 4), Size = new Size(100, 21) };
            btnPrintStatistic = new SimpleButton { Text = "打印", Location = new Point(740, 3), Size = new Size(60, 23) };
            btnPrintStatistic.Click += new EventHandler(btnPrintStatistic_Click);

            pnlWeekMenu = new PanelControl { Location = new Point(806, 2), Size = new Size(200, 25), Visible = false };
            pnlWeekMenu.BorderStyle = BorderStyles.NoBorder;
            ppcWeekMenu = new PopupContainerEdit { Location = new Point(64, 2), Size = new Size(130, 21) };
            pnlWeekMenu.Controls.AddRange(new Control[] { new LabelControl { Text = "门店周菜谱", Location = new Point(0, 5) }, ppcWeekMenu });
            popupWeekMenu = new PopupContainerControl { Size = new Size(300, 150) };
            txtShopCode = new TextEdit { Location = new Point(70, 6), Size = new Size(120, 21) };
            chkByWeek = new CheckEdit { Location = new Point(6, 34), Size = new Size(60, 19) };
            chkByWeek.Properties.Caption = "按周";
            rgWeek = new RadioGroup { Location = new Point(70, 30), Size = new Size(220, 26) };
            rgWeek.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem("本周", "本周"), new RadioGroupItem("上周", "上周"), new RadioGroupItem("下周", "下周") });
            rgWeek.SelectedIndex = 0;
            chkByDate = new CheckEdit { Location = new Point(6, 64), Size = new Size(80, 19) };
            chkByDate.Properties.Caption = "选择日期";
            dteWeekMenuFrom = new DateEdit { Location = new Point(90, 62), Size = new Size(90, 21) };
            dteWeekMenuTo = new DateEdit { Location = new Point(200, 62), Size = new Size(90, 21) };
            btnWeekMenuOk = new SimpleButton { Text = "确定", Location = new Point(150, 100), Size = new Size(60, 23) };
            btnWeekMenuCancel = new SimpleButton { Text = "取消", Location = new Point(220, 100), Size = new Size(60, 23) };
            chkByWeek.CheckedChanged += new EventHandler(chkByWeek_CheckedChanged);
            chkByDate.CheckedChanged += new EventHandler(chkByDate_CheckedChanged);
            btnWeekMenuOk.Click += new EventHandler(btnWeekMenuOk_Click);
            btnWeekMenuCancel.Click += new EventHandler(btnWeekMenuCancel_Click);
            popupWeekMenu.Controls.AddRange(new Control[] { new LabelControl { Text = "门店编号", Location = new Point(6, 9) }, txtShopCode,
                chkByWeek, rgWeek, chkByDate, dteWeekMenuFrom, new LabelControl { Text = "至", Location = new Point(184, 65) }, dteWeekMenuTo,
                btnWeekMenuOk, btnWeekMenuCancel });
            ppcWeekMenu.Properties.PopupControl = popupWeekMenu;

            Panel statisticGrids = new Panel { Location = new Point(0, 32), Size = new Size(pageStatistic.Width, pageStatistic.Height - 32) };
            statisticGrids.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridMicronutrient = new GridControl { Dock = DockStyle.Fill };
            gridDietStructure = new GridControl { Visible = false };
            gridSurveyor = new GridControl { Visible = false };
            gridWeekMenu = new GridControl { Visible = false };
            gridViewWM = new GridView { GridControl = gridWeekMenu };
            gridViewWM.OptionsView.AllowCellMerge = true;
            gridViewWM.OptionsBehavior.Editable = false;
            colDish = new GridColumn { Caption = "菜品", FieldName = "cpmc", Visible = true, VisibleIndex = 2 };
            colFood = new GridColumn { Caption = "食品", FieldName = "spmc", Visible = true, VisibleIndex = 4 };
            colDiner = new GridColumn { Caption = "就餐对象", FieldName = "kfts_dm", Visible = true, VisibleIndex = 1 };
            gridViewWM.Columns.AddRange(new GridColumn[] {
                new GridColumn { Caption = "日期", FieldName = "menudate", Visible = true, VisibleIndex = 0 }, colDiner, colDish,
                new GridColumn { Caption = "餐次", FieldName = "detail_mc", Visible = true, VisibleIndex = 3 }, colFood,
                new GridColumn { Caption = "用量(克/500人)", FieldName = "Quantity", Visible = true, VisibleIndex = 5 } });
            gridViewWM.CellMerge += new CellMergeEventHandler(gridViewWM_CellMerge);
            gridViewWM.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridViewWM_CustomColumnDisplayText);
            gridWeekMenu.MainView = gridViewWM;
            statisticGrids.Controls.AddRange(new Control[] { gridMicronutrient, gridDietStructure, gridWeekMenu, gridSurveyor });
            pageStatistic.Controls.AddRange(new Control[] {
                new LabelControl { Text = "统计类别", Location = new Point(8, 7) }, cboCategory,
                new LabelControl { Text = "期间", Location = new Point(208, 7) }, cboPeriod,
                new LabelControl { Text = "子项", Location = new Point(322, 7) }, cboSubItem,
                new LabelControl { Text = "日期", Location = new Point(478, 7) }, dteStatisticFrom,
                new LabelControl { Text = "至", Location = new Point(616, 7) }, dteStatisticTo, btnPrintStatistic, pnlWeekMenu, statisticGrids, popupWeekMenu });

            // 采购统计
            cboStatisticObject = new ComboBoxEdit { Location = new Point(64, 4), Size = new Size(130, 21) };
            cboStatisticObject.Properties.Items.AddRange(new object[] { "食物采购统计", "支出情况统计", "食物采购供应商统计", "每日采购信息统计" });
            cboStatisticObject.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cboStatisticObject.SelectedIndex = 0;
            rgQueryProp = new RadioGroup { Location = new Point(204, 1), Size = new Size(120, 26) };
            rgQueryProp.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem("明细", "明细"), new RadioGroupItem("汇总", "汇总") });
            rgQueryProp.SelectedIndex = 0;
            DtpQueryBeginDate = new DateEdit { Location = new Point(370, 4), Size = new Size(100, 21) };
            DtpQueryEndDate = new DateEdit { Location = new Point(490, 4), Size = new Size(100, 21) };
            btnSelectConfirm = new SimpleButton { Text = "统计", Location = new Point(600, 3), Size = new Size(60, 23) };
            btnSelectConfirm.Click += new EventHandler(btnSelectConfirm_Click);
            ppcSupplier = new PopupContainerEdit { Location = new Point(730, 4), Size = new Size(150, 21) };
            popupSupplier = new PopupContainerControl { Size = new Size(260, 100) };
            cboSupplierUnit = new ComboBoxEdit { Location = new Point(80, 6), Size = new Size(170, 21) };
            dteSupplierFrom = new DateEdit { Location = new Point(80, 36), Size = new Size(90, 21) };
            dteSupplierTo = new DateEdit { Location = new Point(80, 66), Size = new Size(90, 21) };
            popupSupplier.Controls.AddRange(new Control[] { new LabelControl { Text = "制单单位", Location = new Point(6, 9) }, cboSupplierUnit,
                new LabelControl { Text = "起始日期", Location = new Point(6, 39) }, dteSupplierFrom,
                new LabelControl { Text = "截止日期", Location = new Point(6, 69) }, dteSupplierTo });
            ppcSupplier.Properties.PopupControl = popupSupplier;
            groupControl = new GroupControl { Text = "采购统计", Location = new Point(0, 32), Size = new Size(pagePurchase.Width, pagePurchase.Height - 32) };
            groupControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            string[,] purchaseColumns = { { "AH_VISITNAME", "单位名称" }, { "AH_VISITNUMBER", "单位编号" }, { "FoodCG", "食物" }, { "GOC_Name", "规格" },
                { "AM_PURPOSE", "用途" }, { "AM_SOURCE", "来源" }, { "FoodQty", "数量" }, { "DataType", "类型" }, { "AD_FOODCATEGORY", "食物类别" },
                { "PerPrice", "单价" }, { "起始日期", "起始日期" }, { "结束日期", "结束日期" }, { "ItemChName", "单据" }, { "BasicDate", "日期" } };
            gridFoodcgSum = NewGrid(out gridViewFoodcgSum, purchaseColumns);
            gridDailycg = NewGrid(out gridViewDailycg, purchaseColumns);
            gridGcdcSum = NewGrid(out gridViewGcdcSum, new string[,] { { "AH_VISITNAME", "单位名称" }, { "AH_VISITNUMBER", "单位编号" },
                { "FoodCG", "食物" }, { "AD_FOODCATEGORY", "食物类别" }, { "BasicKC", "库存" }, { "BasicDBZ", "蛋白质" }, { "BasicZFZ", "脂肪" },
                { "BasicTWZ", "碳水化合物" }, { "BasicNS", "能量" }, { "BasicSLS", "金额" }, { "ItemChName", "单据" }, { "BasicDate", "日期" } });
            gcSumDetailXH = new GridColumn { FieldName = "GMD_ID", Visible = true, VisibleIndex = 0 };
            gridViewGcdcSum.Columns.Add(gcSumDetailXH);
            cboStatisticObject.SelectedIndexChanged += delegate
            {
                // 每种统计一个表格；每日采购信息统计的标题为其名称，其余为采购统计
                groupControl.Text = StatisticObject == "每日采购信息统计" ? StatisticObject : "采购统计";
                gridFoodcgSum.Visible = StatisticObject == "食物采购统计" || StatisticObject == "食物采购供应商统计";
                gridGcdcSum.Visible = StatisticObject == "支出情况统计";
                gridDailycg.Visible = StatisticObject == "每日采购信息统计";
            };
            gridGcdcSum.Visible = gridDailycg.Visible = false;
            groupControl.Controls.AddRange(new Control[] { gridFoodcgSum, gridGcdcSum, gridDailycg });
            pagePurchase.Controls.AddRange(new Control[] {
                new LabelControl { Text = "统计对象", Location = new Point(8, 7) }, cboStatisticObject, rgQueryProp,
                new LabelControl { Text = "日期", Location = new Point(336, 7) }, DtpQueryBeginDate,
                new LabelControl { Text = "至", Location = new Point(474, 7) }, DtpQueryEndDate, btnSelectConfirm,
                new LabelControl { Text = "供应商", Location = new Point(684, 7) }, ppcSupplier, groupControl, popupSupplier });

            // 膳食评价：人员在日期范围内的食物，合理膳食评价
            cboPerson = new ComboBoxEdit { Location = new Point(48, 4), Size = new Size(120, 21) };
            cboPerson.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            dateFrom = new DateEdit { Location = new Point(214, 4), Size = new Size(100, 21) };
            dateTo = new DateEdit { Location = new Point(332, 4), Size = new Size(100, 21) };
            btnFoodQuery = new SimpleButton { Text = "查询", Location = new Point(442, 3), Size = new Size(60, 23) };
            btnDietEvaluate = new SimpleButton { Text = "合理膳食评价", Location = new Point(508, 3), Size = new Size(96, 23) };
            btnFoodQuery.Click += new EventHandler(btnFoodQuery_Click);
            btnDietEvaluate.Click += new EventHandler(btnDietEvaluate_Click);
            Load += delegate { LoadPersons(); };
            gridFood = new GridControl { Location = new Point(0, 32), Size = new Size(pageDiet.Width, pageDiet.Height - 32) };
            gridFood.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pageDiet.Controls.AddRange(new Control[] {
                new LabelControl { Text = "人员", Location = new Point(8, 7) }, cboPerson,
                new LabelControl { Text = "日期", Location = new Point(180, 7) }, dateFrom,
                new LabelControl { Text = "至", Location = new Point(318, 7) }, dateTo, btnFoodQuery, btnDietEvaluate, gridFood });

            Controls.Add(tabFamilies);
            tabFamilies.BringToFront();

            // 日期按 年-月-日 显示，与保存及查询条件中的日期一致
            foreach (DateEdit date in new DateEdit[] { dteStatisticFrom, dteStatisticTo, dteWeekMenuFrom, dteWeekMenuTo, DtpQueryBeginDate, DtpQueryEndDate,
                dteSupplierFrom, dteSupplierTo, dateFrom, dateTo })
                date.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
        }

        /// <summary>
        /// 采购统计的表格：列为字段及标题
        /// </summary>
        private static GridControl NewGrid(out GridView view, string[,] columns)
        {
            GridControl grid = new GridControl { Dock = DockStyle.Fill };
            view = new GridView { GridControl = grid };
            view.OptionsBehavior.Editable = false;
            for (int i = 0; i < columns.GetLength(0); i++)
                view.Columns.Add(new GridColumn { Caption = columns[i, 1], FieldName = columns[i, 0], Visible = true, VisibleIndex = i });
            grid.MainView = view;
            return grid;
        }
    }
}
