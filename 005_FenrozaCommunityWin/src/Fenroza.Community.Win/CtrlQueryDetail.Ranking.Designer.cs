namespace Fenroza.Community.Win
{
    public partial class CtrlQueryDetail : Fenroza.Core.Win.CtrlBase
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fenroza.Community.Win.CtrlQueryDetail));
            this.pnlConditions = new DevExpress.XtraEditors.PanelControl();
            this.btnAdvanceSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSwitchView = new DevExpress.XtraEditors.SimpleButton();
            this.rgpDisplayMode = new DevExpress.XtraEditors.RadioGroup();
            this.btnSearchQuery = new DevExpress.XtraEditors.SimpleButton();
            this.dteEndDate = new DevExpress.XtraEditors.DateEdit();
            this.rgpDataRangeTypes = new DevExpress.XtraEditors.RadioGroup();
            this.dteBeginDate = new DevExpress.XtraEditors.DateEdit();
            this.lblDataTimeFlag = new DevExpress.XtraEditors.LabelControl();
            this.lblDataTimeTo = new DevExpress.XtraEditors.LabelControl();
            this.cbeDataRangeTypes = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDataRangeFrom = new DevExpress.XtraEditors.LabelControl();
            this.ppcRanks = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupRanks = new DevExpress.XtraEditors.PopupContainerControl();
            this.btnResetRanks = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectRanks = new DevExpress.XtraEditors.SimpleButton();
            this.grpRanks = new DevExpress.XtraEditors.GroupControl();
            this.dteCusEnd = new DevExpress.XtraEditors.DateEdit();
            this.xLblTo = new DevExpress.XtraEditors.LabelControl();
            this.dteCusBegin = new DevExpress.XtraEditors.DateEdit();
            this.rgpCustomDataRange = new DevExpress.XtraEditors.CheckEdit();
            this.cbeControlType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblControlType = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomerRange = new DevExpress.XtraEditors.LabelControl();
            this.ceCustomerRange = new DevExpress.XtraEditors.CheckEdit();
            this.rgpCustomerRange = new DevExpress.XtraEditors.RadioGroup();
            this.grdProductRanking = new DevExpress.XtraGrid.GridControl();
            this.grdViewRankingTable = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRankingTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRankingName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRankingNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRankingCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCash = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverFlow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRankingWay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRankingValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRankingRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRankingCompareNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRankingCompareValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdViewRankingDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDetailTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailIncome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailCash = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailOverFlow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailWay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailCompareNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetailCompareValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdViewBandTable = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gbDataDateBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bgcDataDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcCustomCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcCustomName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbRankBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bgcRankNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcRankValue = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbRankCompaireBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bgcRankCompareNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcRankCompareValue = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbAcctBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bgcAccount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcRemark = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbProductBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.grdCustomerSumDetail = new DevExpress.XtraGrid.GridControl();
            this.grdViewCustomerBand = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gbCustDateBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bgcCustDataDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcCustCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcCustName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbCustRankBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bgcCustRankNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcCustRankValue = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbCustCompareBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bgcCustCompareNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcCustCompareValue = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gbCustAcctBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bgcCustAccount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcCustRemark = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcDefBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bgcEmpty = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bgcDefRank = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bgcDefCompareRank = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grdCustomerSum = new DevExpress.XtraGrid.GridControl();
            this.grdViewCustomerSum = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummaryValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatchNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdProductSumDetail = new DevExpress.XtraGrid.GridControl();
            this.grdViewProductSum = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecondQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colTotalQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRankOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductSpec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.lkeProductName = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConditions)).BeginInit();
            this.pnlConditions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgpDisplayMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpDataRangeTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBeginDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBeginDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDataRangeTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppcRanks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupRanks)).BeginInit();
            this.popupRanks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpRanks)).BeginInit();
            this.grpRanks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteCusEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCusEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCusBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCusBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpCustomDataRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpCustomerRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCustomerRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeControlType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductRanking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewRankingTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewRankingDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewBandTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomerSumDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewCustomerBand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomerSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewCustomerSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductSumDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewProductSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeProductName)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlConditions
            // 
            this.pnlConditions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlConditions.Controls.Add(this.btnAdvanceSearch);
            this.pnlConditions.Controls.Add(this.btnExport);
            this.pnlConditions.Controls.Add(this.btnSwitchView);
            this.pnlConditions.Controls.Add(this.rgpDisplayMode);
            this.pnlConditions.Controls.Add(this.btnSearchQuery);
            this.pnlConditions.Controls.Add(this.dteEndDate);
            this.pnlConditions.Controls.Add(this.rgpDataRangeTypes);
            this.pnlConditions.Controls.Add(this.dteBeginDate);
            this.pnlConditions.Controls.Add(this.lblDataTimeTo);
            this.pnlConditions.Controls.Add(this.lblDataRangeFrom);
            this.pnlConditions.Controls.Add(this.cbeDataRangeTypes);
            this.pnlConditions.Controls.Add(this.lblDataTimeFlag);
            this.pnlConditions.Controls.Add(this.ppcRanks);
            this.pnlConditions.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlConditions.Location = new System.Drawing.Point(0, 0);
            this.pnlConditions.Name = "pnlConditions";
            this.pnlConditions.Size = new System.Drawing.Size(1020, 50);
            this.pnlConditions.TabIndex = 0;
            // 
            // btnAdvanceSearch
            // 
            this.btnAdvanceSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnAdvanceSearch.Image")));
            this.btnAdvanceSearch.Location = new System.Drawing.Point(917, 12);
            this.btnAdvanceSearch.Name = "btnAdvanceSearch";
            this.btnAdvanceSearch.Size = new System.Drawing.Size(59, 23);
            this.btnAdvanceSearch.TabIndex = 140;
            this.btnAdvanceSearch.Text = "高级";
            this.btnAdvanceSearch.Visible = false;
            this.btnAdvanceSearch.Click += new System.EventHandler(this.btnAdvanceSearch_Click);
            // 
            // btnExport
            // 
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.Location = new System.Drawing.Point(801, 12);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(110, 23);
            this.btnExport.TabIndex = 85;
            this.btnExport.Text = "数据导出Excel";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSwitchView
            // 
            this.btnSwitchView.Image = ((System.Drawing.Image)(resources.GetObject("btnSwitchView.Image")));
            this.btnSwitchView.Location = new System.Drawing.Point(635, 13);
            this.btnSwitchView.Name = "btnSwitchView";
            this.btnSwitchView.Size = new System.Drawing.Size(59, 23);
            this.btnSwitchView.TabIndex = 84;
            this.btnSwitchView.Text = "切  换";
            this.btnSwitchView.Click += new System.EventHandler(this.btnSwitchView_Click);
            // 
            // rgpDisplayMode
            // 
            this.rgpDisplayMode.Location = new System.Drawing.Point(256, 0);
            this.rgpDisplayMode.Name = "rgpDisplayMode";
            this.rgpDisplayMode.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgpDisplayMode.Properties.Appearance.Options.UseBackColor = true;
            this.rgpDisplayMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "表格"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "图表")});
            this.rgpDisplayMode.Size = new System.Drawing.Size(61, 47);
            this.rgpDisplayMode.TabIndex = 8;
            this.rgpDisplayMode.SelectedIndexChanged += new System.EventHandler(this.rgpDisplayMode_SelectedIndexChanged);
            // 
            // btnSearchQuery
            // 
            this.btnSearchQuery.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchQuery.Image")));
            this.btnSearchQuery.Location = new System.Drawing.Point(700, 13);
            this.btnSearchQuery.Name = "btnSearchQuery";
            this.btnSearchQuery.Size = new System.Drawing.Size(95, 23);
            this.btnSearchQuery.TabIndex = 8;
            this.btnSearchQuery.Text = "查  询";
            this.btnSearchQuery.Click += new System.EventHandler(this.OnBtnQueryClick);
            // 
            // dteEndDate
            // 
            this.dteEndDate.EditValue = null;
            this.dteEndDate.Location = new System.Drawing.Point(539, 14);
            this.dteEndDate.Name = "dteEndDate";
            this.dteEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteEndDate.Size = new System.Drawing.Size(90, 21);
            this.dteEndDate.TabIndex = 16;
            // 
            // rgpDataRangeTypes
            // 
            this.rgpDataRangeTypes.Location = new System.Drawing.Point(69, 0);
            this.rgpDataRangeTypes.Name = "rgpDataRangeTypes";
            this.rgpDataRangeTypes.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgpDataRangeTypes.Properties.Appearance.Options.UseBackColor = true;
            this.rgpDataRangeTypes.Properties.Columns = 2;
            this.rgpDataRangeTypes.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("D", "今天"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("W", "本周"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("M", "本月"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("U", "自定义")});
            this.rgpDataRangeTypes.Size = new System.Drawing.Size(181, 47);
            this.rgpDataRangeTypes.TabIndex = 0;
            this.rgpDataRangeTypes.SelectedIndexChanged += new System.EventHandler(this.PeriodType_SelectedIndexChanged);
            // 
            // dteBeginDate
            // 
            this.dteBeginDate.EditValue = null;
            this.dteBeginDate.Location = new System.Drawing.Point(425, 14);
            this.dteBeginDate.Name = "dteBeginDate";
            this.dteBeginDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteBeginDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteBeginDate.Size = new System.Drawing.Size(90, 21);
            this.dteBeginDate.TabIndex = 14;
            // 
            // lblDataTimeFlag
            // 
            this.lblDataTimeFlag.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTimeFlag.Appearance.Options.UseFont = true;
            this.lblDataTimeFlag.Location = new System.Drawing.Point(407, 17);
            this.lblDataTimeFlag.Name = "lblDataTimeFlag";
            this.lblDataTimeFlag.Size = new System.Drawing.Size(12, 14);
            this.lblDataTimeFlag.TabIndex = 13;
            this.lblDataTimeFlag.Text = "—";
            // 
            // lblDataTimeTo
            // 
            this.lblDataTimeTo.Location = new System.Drawing.Point(3, 17);
            this.lblDataTimeTo.Name = "lblDataTimeTo";
            this.lblDataTimeTo.Size = new System.Drawing.Size(60, 14);
            this.lblDataTimeTo.TabIndex = 1;
            this.lblDataTimeTo.Text = "日期范围：";
            // 
            // cbeDataRangeTypes
            // 
            this.cbeDataRangeTypes.Location = new System.Drawing.Point(323, 14);
            this.cbeDataRangeTypes.Name = "cbeDataRangeTypes";
            this.cbeDataRangeTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeDataRangeTypes.Properties.Items.AddRange(new object[] {
            "购买金额",
            "溢出量"});
            this.cbeDataRangeTypes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbeDataRangeTypes.Size = new System.Drawing.Size(78, 21);
            this.cbeDataRangeTypes.TabIndex = 12;
            // 
            // lblDataRangeFrom
            // 
            this.lblDataRangeFrom.Location = new System.Drawing.Point(521, 17);
            this.lblDataRangeFrom.Name = "lblDataRangeFrom";
            this.lblDataRangeFrom.Size = new System.Drawing.Size(12, 14);
            this.lblDataRangeFrom.TabIndex = 15;
            this.lblDataRangeFrom.Text = "—";
            // 
            // ppcRanks
            // 
            this.ppcRanks.Location = new System.Drawing.Point(150, 2);
            this.ppcRanks.Name = "ppcRanks";
            this.ppcRanks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ppcRanks.Properties.PopupControl = this.popupRanks;
            this.ppcRanks.Size = new System.Drawing.Size(100, 21);
            this.ppcRanks.TabIndex = 9;
            // 
            // popupRanks
            // 
            this.popupRanks.Controls.Add(this.btnResetRanks);
            this.popupRanks.Controls.Add(this.btnSelectRanks);
            this.popupRanks.Controls.Add(this.grpRanks);
            this.popupRanks.Location = new System.Drawing.Point(273, 73);
            this.popupRanks.Name = "popupRanks";
            this.popupRanks.Size = new System.Drawing.Size(415, 232);
            this.popupRanks.TabIndex = 9;
            // 
            // btnResetRanks
            // 
            this.btnResetRanks.Image = ((System.Drawing.Image)(resources.GetObject("btnResetRanks.Image")));
            this.btnResetRanks.Location = new System.Drawing.Point(336, 59);
            this.btnResetRanks.Name = "btnResetRanks";
            this.btnResetRanks.Size = new System.Drawing.Size(71, 23);
            this.btnResetRanks.TabIndex = 152;
            this.btnResetRanks.Text = "重  置";
            this.btnResetRanks.Click += new System.EventHandler(this.btnWeekMenuCancel_Click);
            // 
            // btnSelectRanks
            // 
            this.btnSelectRanks.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectRanks.Image")));
            this.btnSelectRanks.Location = new System.Drawing.Point(336, 26);
            this.btnSelectRanks.Name = "btnSelectRanks";
            this.btnSelectRanks.Size = new System.Drawing.Size(71, 23);
            this.btnSelectRanks.TabIndex = 139;
            this.btnSelectRanks.Text = "选  择";
            this.btnSelectRanks.Click += new System.EventHandler(this.btnWeekMenuOk_Click);
            // 
            // grpRanks
            // 
            this.grpRanks.Controls.Add(this.dteCusEnd);
            this.grpRanks.Controls.Add(this.xLblTo);
            this.grpRanks.Controls.Add(this.dteCusBegin);
            this.grpRanks.Controls.Add(this.lblCustomerRange);
            this.grpRanks.Controls.Add(this.rgpCustomDataRange);
            this.grpRanks.Controls.Add(this.rgpCustomerRange);
            this.grpRanks.Controls.Add(this.ceCustomerRange);
            this.grpRanks.Controls.Add(this.lblControlType);
            this.grpRanks.Controls.Add(this.cbeControlType);
            this.grpRanks.Location = new System.Drawing.Point(3, 3);
            this.grpRanks.Name = "grpRanks";
            this.grpRanks.Size = new System.Drawing.Size(327, 226);
            this.grpRanks.TabIndex = 0;
            this.grpRanks.Text = "显示方式";
            // 
            // dteCusEnd
            // 
            this.dteCusEnd.EditValue = null;
            this.dteCusEnd.Location = new System.Drawing.Point(222, 194);
            this.dteCusEnd.Name = "dteCusEnd";
            this.dteCusEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCusEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteCusEnd.Size = new System.Drawing.Size(100, 21);
            this.dteCusEnd.TabIndex = 8;
            // 
            // xLblTo
            // 
            this.xLblTo.Location = new System.Drawing.Point(204, 197);
            this.xLblTo.Name = "xLblTo";
            this.xLblTo.Size = new System.Drawing.Size(12, 14);
            this.xLblTo.TabIndex = 7;
            this.xLblTo.Text = "至";
            // 
            // dteCusBegin
            // 
            this.dteCusBegin.EditValue = null;
            this.dteCusBegin.Location = new System.Drawing.Point(98, 194);
            this.dteCusBegin.Name = "dteCusBegin";
            this.dteCusBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCusBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteCusBegin.Size = new System.Drawing.Size(100, 21);
            this.dteCusBegin.TabIndex = 6;
            // 
            // rgpCustomDataRange
            // 
            this.rgpCustomDataRange.Location = new System.Drawing.Point(14, 169);
            this.rgpCustomDataRange.Name = "rgpCustomDataRange";
            this.rgpCustomDataRange.Properties.Caption = "自定义日期范围：";
            this.rgpCustomDataRange.Size = new System.Drawing.Size(110, 19);
            this.rgpCustomDataRange.TabIndex = 4;
            this.rgpCustomDataRange.CheckStateChanged += new System.EventHandler(this.chkByDate_CheckedChanged);
            // 
            // cbeControlType
            // 
            this.cbeControlType.Location = new System.Drawing.Point(130, 26);
            this.cbeControlType.Name = "cbeControlType";
            this.cbeControlType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeControlType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbeControlType.Size = new System.Drawing.Size(192, 21);
            this.cbeControlType.TabIndex = 0;
            // 
            // lblControlType
            // 
            this.lblControlType.Location = new System.Drawing.Point(16, 29);
            this.lblControlType.Name = "lblControlType";
            this.lblControlType.Size = new System.Drawing.Size(108, 14);
            this.lblControlType.TabIndex = 1;
            this.lblControlType.Text = "选择销售统计品类：";
            // 
            // lblCustomerRange
            // 
            this.lblCustomerRange.Location = new System.Drawing.Point(80, 197);
            this.lblCustomerRange.Name = "lblCustomerRange";
            this.lblCustomerRange.Size = new System.Drawing.Size(12, 14);
            this.lblCustomerRange.TabIndex = 5;
            this.lblCustomerRange.Text = "—";
            // 
            // ceCustomerRange
            // 
            this.ceCustomerRange.EditValue = true;
            this.ceCustomerRange.Location = new System.Drawing.Point(14, 60);
            this.ceCustomerRange.Name = "ceCustomerRange";
            this.ceCustomerRange.Properties.Caption = "选择客户范围";
            this.ceCustomerRange.Size = new System.Drawing.Size(110, 19);
            this.ceCustomerRange.TabIndex = 2;
            this.ceCustomerRange.CheckStateChanged += new System.EventHandler(this.chkByWeek_CheckedChanged);
            // 
            // rgpCustomerRange
            // 
            this.rgpCustomerRange.EditValue = "1";
            this.rgpCustomerRange.Location = new System.Drawing.Point(130, 62);
            this.rgpCustomerRange.Name = "rgpCustomerRange";
            this.rgpCustomerRange.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "客户列表"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "客户等级"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("3", "客户状态")});
            this.rgpCustomerRange.Size = new System.Drawing.Size(192, 96);
            this.rgpCustomerRange.TabIndex = 3;
            // 
            // grdProductRanking
            // 
            this.grdProductRanking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProductRanking.Location = new System.Drawing.Point(0, 50);
            this.grdProductRanking.MainView = this.grdViewRankingTable;
            this.grdProductRanking.Name = "grdProductRanking";
            this.grdProductRanking.Size = new System.Drawing.Size(1020, 610);
            this.grdProductRanking.TabIndex = 1;
            this.grdProductRanking.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewRankingTable,
            this.grdViewRankingDetail});
            // 
            // grdViewRankingTable
            // 
            this.grdViewRankingTable.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRankingTitle,
            this.colRankingName,
            this.colRankingNo,
            this.colRankingCode,
            this.colIncome,
            this.colCash,
            this.colOverFlow,
            this.colRankingWay,
            this.colRankingValue,
            this.colRankingRatio,
            this.colRankingCompareNO,
            this.colRankingCompareValue});
            this.grdViewRankingTable.GridControl = this.grdProductRanking;
            this.grdViewRankingTable.Name = "grdViewRankingTable";
            this.grdViewRankingTable.OptionsBehavior.Editable = false;
            this.grdViewRankingTable.OptionsCustomization.AllowFilter = false;
            this.grdViewRankingTable.OptionsCustomization.AllowGroup = false;
            this.grdViewRankingTable.OptionsCustomization.AllowSort = false;
            this.grdViewRankingTable.OptionsPrint.AutoWidth = false;
            this.grdViewRankingTable.OptionsPrint.UsePrintStyles = true;
            this.grdViewRankingTable.OptionsView.AllowCellMerge = true;
            this.grdViewRankingTable.OptionsView.ColumnAutoWidth = false;
            this.grdViewRankingTable.OptionsView.ShowGroupPanel = false;
            // 
            // colRankingTitle
            // 
            this.colRankingTitle.Caption = "显示条件";
            this.colRankingTitle.FieldName = "RANKING_TITLE";
            this.colRankingTitle.Name = "colRankingTitle";
            this.colRankingTitle.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colRankingTitle.OptionsColumn.ReadOnly = true;
            this.colRankingTitle.Visible = true;
            this.colRankingTitle.VisibleIndex = 0;
            this.colRankingTitle.Width = 94;
            // 
            // colRankingName
            // 
            this.colRankingName.Caption = "厂家名称/品名";
            this.colRankingName.FieldName = "RANKING_NAME";
            this.colRankingName.Name = "colRankingName";
            this.colRankingName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colRankingName.Visible = true;
            this.colRankingName.VisibleIndex = 1;
            this.colRankingName.Width = 154;
            // 
            // colRankingNo
            // 
            this.colRankingNo.Caption = "排名";
            this.colRankingNo.FieldName = "RANKING_NO";
            this.colRankingNo.Name = "colRankingNo";
            this.colRankingNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colRankingNo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colRankingNo.Visible = true;
            this.colRankingNo.VisibleIndex = 2;
            this.colRankingNo.Width = 120;
            // 
            // colRankingCode
            // 
            this.colRankingCode.Caption = "编码";
            this.colRankingCode.FieldName = "RANKING_CODE";
            this.colRankingCode.Name = "colRankingCode";
            this.colRankingCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colRankingCode.Visible = true;
            this.colRankingCode.VisibleIndex = 3;
            this.colRankingCode.Width = 84;
            // 
            // colIncome
            // 
            this.colIncome.Caption = "购买金额";
            this.colIncome.FieldName = "BUY_INCOME";
            this.colIncome.Name = "colIncome";
            this.colIncome.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colIncome.Visible = true;
            this.colIncome.VisibleIndex = 4;
            this.colIncome.Width = 91;
            // 
            // colCash
            // 
            this.colCash.Caption = "回赠返点";
            this.colCash.FieldName = "CASH_REBACK";
            this.colCash.Name = "colCash";
            this.colCash.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colCash.Visible = true;
            this.colCash.VisibleIndex = 5;
            this.colCash.Width = 87;
            // 
            // colOverFlow
            // 
            this.colOverFlow.Caption = "溢出量";
            this.colOverFlow.FieldName = "OVER_FLOW";
            this.colOverFlow.Name = "colOverFlow";
            this.colOverFlow.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colOverFlow.Visible = true;
            this.colOverFlow.VisibleIndex = 6;
            this.colOverFlow.Width = 80;
            // 
            // colRankingWay
            // 
            this.colRankingWay.Caption = "排序方式";
            this.colRankingWay.FieldName = "RANKING_WAY";
            this.colRankingWay.Name = "colRankingWay";
            this.colRankingWay.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colRankingWay.Width = 60;
            // 
            // colRankingValue
            // 
            this.colRankingValue.Caption = "排序后值";
            this.colRankingValue.FieldName = "RANKING_VALUE";
            this.colRankingValue.Name = "colRankingValue";
            this.colRankingValue.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colRankingValue.Width = 69;
            // 
            // colRankingRatio
            // 
            this.colRankingRatio.Caption = "占比情况";
            this.colRankingRatio.FieldName = "RANKING_RATIO";
            this.colRankingRatio.Name = "colRankingRatio";
            this.colRankingRatio.Width = 64;
            // 
            // colRankingCompareNO
            // 
            this.colRankingCompareNO.Caption = "对比排名";
            this.colRankingCompareNO.FieldName = "RANKING_COMPARE_NO";
            this.colRankingCompareNO.Name = "colRankingCompareNO";
            this.colRankingCompareNO.Width = 66;
            // 
            // colRankingCompareValue
            // 
            this.colRankingCompareValue.Caption = "对比排序值";
            this.colRankingCompareValue.FieldName = "RANKING_COMPARE_VALUE";
            this.colRankingCompareValue.Name = "colRankingCompareValue";
            this.colRankingCompareValue.Width = 88;
            // 
            // grdViewRankingDetail
            // 
            this.grdViewRankingDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDetailTitle,
            this.colDetailName,
            this.colDetailNo,
            this.colDetailCode,
            this.colDetailIncome,
            this.colDetailCash,
            this.colDetailOverFlow,
            this.colDetailWay,
            this.colDetailValue,
            this.colDetailRatio,
            this.colDetailCompareNo,
            this.colDetailCompareValue});
            this.grdViewRankingDetail.GridControl = this.grdProductRanking;
            this.grdViewRankingDetail.Name = "grdViewRankingDetail";
            this.grdViewRankingDetail.OptionsBehavior.Editable = false;
            this.grdViewRankingDetail.OptionsCustomization.AllowFilter = false;
            this.grdViewRankingDetail.OptionsCustomization.AllowGroup = false;
            this.grdViewRankingDetail.OptionsCustomization.AllowSort = false;
            this.grdViewRankingDetail.OptionsPrint.AutoWidth = false;
            this.grdViewRankingDetail.OptionsPrint.UsePrintStyles = true;
            this.grdViewRankingDetail.OptionsView.AllowCellMerge = true;
            this.grdViewRankingDetail.OptionsView.ColumnAutoWidth = false;
            this.grdViewRankingDetail.OptionsView.ShowGroupPanel = false;
            // 
            // colDetailTitle
            // 
            this.colDetailTitle.Caption = "";
            this.colDetailTitle.FieldName = "";
            this.colDetailTitle.Name = "colDetailTitle";
            this.colDetailTitle.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colDetailTitle.OptionsColumn.ReadOnly = true;
            this.colDetailTitle.Visible = true;
            this.colDetailTitle.VisibleIndex = 0;
            this.colDetailTitle.Width = 94;
            // 
            // colDetailName
            // 
            this.colDetailName.Caption = "";
            this.colDetailName.FieldName = "";
            this.colDetailName.Name = "colDetailName";
            this.colDetailName.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colDetailName.Visible = true;
            this.colDetailName.VisibleIndex = 1;
            this.colDetailName.Width = 154;
            // 
            // colDetailNo
            // 
            this.colDetailNo.Caption = "";
            this.colDetailNo.FieldName = "";
            this.colDetailNo.Name = "colDetailNo";
            this.colDetailNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDetailNo.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colDetailNo.Visible = true;
            this.colDetailNo.VisibleIndex = 2;
            this.colDetailNo.Width = 120;
            // 
            // colDetailCode
            // 
            this.colDetailCode.Caption = "";
            this.colDetailCode.FieldName = "";
            this.colDetailCode.Name = "colDetailCode";
            this.colDetailCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDetailCode.Visible = true;
            this.colDetailCode.VisibleIndex = 3;
            this.colDetailCode.Width = 84;
            // 
            // colDetailIncome
            // 
            this.colDetailIncome.Caption = "";
            this.colDetailIncome.FieldName = "";
            this.colDetailIncome.Name = "colDetailIncome";
            this.colDetailIncome.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDetailIncome.Visible = true;
            this.colDetailIncome.VisibleIndex = 4;
            this.colDetailIncome.Width = 91;
            // 
            // colDetailCash
            // 
            this.colDetailCash.Caption = "";
            this.colDetailCash.FieldName = "";
            this.colDetailCash.Name = "colDetailCash";
            this.colDetailCash.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDetailCash.Visible = true;
            this.colDetailCash.VisibleIndex = 5;
            this.colDetailCash.Width = 87;
            // 
            // colDetailOverFlow
            // 
            this.colDetailOverFlow.Caption = "";
            this.colDetailOverFlow.FieldName = "";
            this.colDetailOverFlow.Name = "colDetailOverFlow";
            this.colDetailOverFlow.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDetailOverFlow.Visible = true;
            this.colDetailOverFlow.VisibleIndex = 6;
            this.colDetailOverFlow.Width = 80;
            // 
            // colDetailWay
            // 
            this.colDetailWay.Caption = "";
            this.colDetailWay.FieldName = "";
            this.colDetailWay.Name = "colDetailWay";
            this.colDetailWay.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDetailWay.Width = 60;
            // 
            // colDetailValue
            // 
            this.colDetailValue.Caption = "";
            this.colDetailValue.FieldName = "";
            this.colDetailValue.Name = "colDetailValue";
            this.colDetailValue.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colDetailValue.Visible = true;
            this.colDetailValue.VisibleIndex = 7;
            this.colDetailValue.Width = 69;
            // 
            // colDetailRatio
            // 
            this.colDetailRatio.Caption = "";
            this.colDetailRatio.FieldName = "";
            this.colDetailRatio.Name = "colDetailRatio";
            this.colDetailRatio.Width = 64;
            // 
            // colDetailCompareNo
            // 
            this.colDetailCompareNo.Caption = "";
            this.colDetailCompareNo.FieldName = "";
            this.colDetailCompareNo.Name = "colDetailCompareNo";
            this.colDetailCompareNo.Width = 66;
            // 
            // colDetailCompareValue
            // 
            this.colDetailCompareValue.Caption = "";
            this.colDetailCompareValue.FieldName = "";
            this.colDetailCompareValue.Name = "colDetailCompareValue";
            this.colDetailCompareValue.Width = 88;
            // 
            // grdViewBandTable
            // 
            this.grdViewBandTable.Appearance.BandPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.grdViewBandTable.Appearance.BandPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
            this.grdViewBandTable.Appearance.BandPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.grdViewBandTable.Appearance.BandPanel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdViewBandTable.Appearance.BandPanel.ForeColor = System.Drawing.Color.Black;
            this.grdViewBandTable.Appearance.BandPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdViewBandTable.Appearance.BandPanel.Options.UseBackColor = true;
            this.grdViewBandTable.Appearance.BandPanel.Options.UseBorderColor = true;
            this.grdViewBandTable.Appearance.BandPanel.Options.UseFont = true;
            this.grdViewBandTable.Appearance.BandPanel.Options.UseForeColor = true;
            this.grdViewBandTable.Appearance.BandPanelBackground.BackColor = System.Drawing.Color.White;
            this.grdViewBandTable.Appearance.BandPanelBackground.Options.UseBackColor = true;
            this.grdViewBandTable.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.grdViewBandTable.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
            this.grdViewBandTable.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.grdViewBandTable.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.grdViewBandTable.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdViewBandTable.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.grdViewBandTable.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.grdViewBandTable.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.grdViewBandTable.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.grdViewBandTable.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(190)))), ((int)(((byte)(243)))));
            this.grdViewBandTable.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.grdViewBandTable.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.grdViewBandTable.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdViewBandTable.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grdViewBandTable.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grdViewBandTable.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grdViewBandTable.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.grdViewBandTable.Appearance.Empty.Options.UseBackColor = true;
            this.grdViewBandTable.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(254)))));
            this.grdViewBandTable.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grdViewBandTable.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdViewBandTable.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdViewBandTable.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.grdViewBandTable.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
            this.grdViewBandTable.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.grdViewBandTable.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grdViewBandTable.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdViewBandTable.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grdViewBandTable.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grdViewBandTable.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grdViewBandTable.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(109)))), ((int)(((byte)(185)))));
            this.grdViewBandTable.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grdViewBandTable.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdViewBandTable.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdViewBandTable.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.grdViewBandTable.Appearance.FixedLine.Options.UseBackColor = true;
            this.grdViewBandTable.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdViewBandTable.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdViewBandTable.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdViewBandTable.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdViewBandTable.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.grdViewBandTable.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdViewBandTable.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdViewBandTable.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdViewBandTable.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.grdViewBandTable.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
            this.grdViewBandTable.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.grdViewBandTable.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grdViewBandTable.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdViewBandTable.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdViewBandTable.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdViewBandTable.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdViewBandTable.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.grdViewBandTable.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.grdViewBandTable.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grdViewBandTable.Appearance.GroupButton.Options.UseBackColor = true;
            this.grdViewBandTable.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grdViewBandTable.Appearance.GroupButton.Options.UseForeColor = true;
            this.grdViewBandTable.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.grdViewBandTable.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.grdViewBandTable.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grdViewBandTable.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grdViewBandTable.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grdViewBandTable.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grdViewBandTable.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(109)))), ((int)(((byte)(185)))));
            this.grdViewBandTable.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.grdViewBandTable.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdViewBandTable.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grdViewBandTable.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.grdViewBandTable.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.grdViewBandTable.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdViewBandTable.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grdViewBandTable.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdViewBandTable.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grdViewBandTable.Appearance.GroupRow.Options.UseFont = true;
            this.grdViewBandTable.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdViewBandTable.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.grdViewBandTable.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
            this.grdViewBandTable.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.grdViewBandTable.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdViewBandTable.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdViewBandTable.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdViewBandTable.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdViewBandTable.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdViewBandTable.Appearance.HeaderPanelBackground.BackColor = System.Drawing.Color.White;
            this.grdViewBandTable.Appearance.HeaderPanelBackground.Options.UseBackColor = true;
            this.grdViewBandTable.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(153)))), ((int)(((byte)(228)))));
            this.grdViewBandTable.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(224)))), ((int)(((byte)(251)))));
            this.grdViewBandTable.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdViewBandTable.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdViewBandTable.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(127)))), ((int)(((byte)(196)))));
            this.grdViewBandTable.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdViewBandTable.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grdViewBandTable.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grdViewBandTable.Appearance.OddRow.Options.UseBackColor = true;
            this.grdViewBandTable.Appearance.OddRow.Options.UseForeColor = true;
            this.grdViewBandTable.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(255)))));
            this.grdViewBandTable.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(129)))), ((int)(((byte)(185)))));
            this.grdViewBandTable.Appearance.Preview.Options.UseBackColor = true;
            this.grdViewBandTable.Appearance.Preview.Options.UseForeColor = true;
            this.grdViewBandTable.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grdViewBandTable.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grdViewBandTable.Appearance.Row.Options.UseBackColor = true;
            this.grdViewBandTable.Appearance.Row.Options.UseForeColor = true;
            this.grdViewBandTable.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grdViewBandTable.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grdViewBandTable.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(126)))), ((int)(((byte)(217)))));
            this.grdViewBandTable.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdViewBandTable.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdViewBandTable.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdViewBandTable.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(127)))), ((int)(((byte)(196)))));
            this.grdViewBandTable.Appearance.VertLine.Options.UseBackColor = true;
            this.grdViewBandTable.AppearancePrint.GroupRow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.grdViewBandTable.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdViewBandTable.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gbDataDateBand,
            this.gbRankBand,
            this.gbRankCompaireBand,
            this.gbAcctBand,
            this.gbProductBand});
            this.grdViewBandTable.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bgcDataDate,
            this.bgcCustomCode,
            this.bgcCustomName,
            this.bgcRankNo,
            this.bgcRankValue,
            this.bgcRankCompareNo,
            this.bgcRankCompareValue,
            this.bgcAccount,
            this.bgcRemark});
            this.grdViewBandTable.CustomizationFormBounds = new System.Drawing.Rectangle(809, 358, 215, 217);
            this.grdViewBandTable.GridControl = this.grdCustomerSumDetail;
            this.grdViewBandTable.Name = "grdViewBandTable";
            this.grdViewBandTable.OptionsBehavior.Editable = false;
            this.grdViewBandTable.OptionsCustomization.AllowBandMoving = false;
            this.grdViewBandTable.OptionsCustomization.AllowFilter = false;
            this.grdViewBandTable.OptionsCustomization.AllowGroup = false;
            this.grdViewBandTable.OptionsCustomization.AllowSort = false;
            this.grdViewBandTable.OptionsPrint.UsePrintStyles = true;
            this.grdViewBandTable.OptionsView.ShowGroupPanel = false;
            this.grdViewBandTable.RowSeparatorHeight = 1;
            // 
            // gbDataDateBand
            // 
            this.gbDataDateBand.AppearanceHeader.Options.UseFont = true;
            this.gbDataDateBand.AppearanceHeader.Options.UseTextOptions = true;
            this.gbDataDateBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbDataDateBand.Columns.Add(this.bgcDataDate);
            this.gbDataDateBand.Columns.Add(this.bgcCustomCode);
            this.gbDataDateBand.Columns.Add(this.bgcCustomName);
            this.gbDataDateBand.Name = "gbDataDateBand";
            this.gbDataDateBand.Width = 300;
            // 
            // bgcDataDate
            // 
            this.bgcDataDate.Caption = "日期/月份";
            this.bgcDataDate.FieldName = "CUST_DATA_DATE";
            this.bgcDataDate.Name = "bgcDataDate";
            this.bgcDataDate.OptionsColumn.AllowEdit = false;
            this.bgcDataDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.bgcDataDate.Visible = true;
            this.bgcDataDate.Width = 78;
            // 
            // bgcCustomCode
            // 
            this.bgcCustomCode.Caption = "客户编码";
            this.bgcCustomCode.FieldName = "CUST_CUST_CODE";
            this.bgcCustomCode.Name = "bgcCustomCode";
            this.bgcCustomCode.OptionsColumn.AllowEdit = false;
            this.bgcCustomCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.bgcCustomCode.Visible = true;
            this.bgcCustomCode.Width = 151;
            // 
            // bgcCustomName
            // 
            this.bgcCustomName.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bgcCustomName.AppearanceHeader.Options.UseFont = true;
            this.bgcCustomName.Caption = "客户名称";
            this.bgcCustomName.FieldName = "CUST_CUST_NAME";
            this.bgcCustomName.Name = "bgcCustomName";
            this.bgcCustomName.OptionsColumn.AllowEdit = false;
            this.bgcCustomName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bgcCustomName.OptionsColumn.ReadOnly = true;
            this.bgcCustomName.Visible = true;
            this.bgcCustomName.Width = 71;
            // 
            // gbRankBand
            // 
            this.gbRankBand.AppearanceHeader.Options.UseFont = true;
            this.gbRankBand.AppearanceHeader.Options.UseTextOptions = true;
            this.gbRankBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbRankBand.Caption = "本次排名";
            this.gbRankBand.Columns.Add(this.bgcRankNo);
            this.gbRankBand.Columns.Add(this.bgcRankValue);
            this.gbRankBand.Name = "gbRankBand";
            this.gbRankBand.Width = 216;
            // 
            // bgcRankNo
            // 
            this.bgcRankNo.AppearanceCell.Options.UseTextOptions = true;
            this.bgcRankNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bgcRankNo.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bgcRankNo.AppearanceHeader.Options.UseFont = true;
            this.bgcRankNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bgcRankNo.Caption = "No.";
            this.bgcRankNo.FieldName = "RANK_NO";
            this.bgcRankNo.Name = "bgcRankNo";
            this.bgcRankNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bgcRankNo.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.bgcRankNo.Visible = true;
            this.bgcRankNo.Width = 109;
            // 
            // bgcRankValue
            // 
            this.bgcRankValue.AppearanceCell.Options.UseTextOptions = true;
            this.bgcRankValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bgcRankValue.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bgcRankValue.AppearanceHeader.Options.UseFont = true;
            this.bgcRankValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bgcRankValue.Caption = "金额";
            this.bgcRankValue.FieldName = "RANK_VALUE";
            this.bgcRankValue.Name = "bgcRankValue";
            this.bgcRankValue.Visible = true;
            this.bgcRankValue.Width = 107;
            // 
            // gbRankCompaireBand
            // 
            this.gbRankCompaireBand.AppearanceHeader.Options.UseFont = true;
            this.gbRankCompaireBand.AppearanceHeader.Options.UseTextOptions = true;
            this.gbRankCompaireBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbRankCompaireBand.Caption = "对比排名";
            this.gbRankCompaireBand.Columns.Add(this.bgcRankCompareNo);
            this.gbRankCompaireBand.Columns.Add(this.bgcRankCompareValue);
            this.gbRankCompaireBand.Name = "gbRankCompaireBand";
            this.gbRankCompaireBand.Width = 217;
            // 
            // bgcRankCompareNo
            // 
            this.bgcRankCompareNo.AppearanceCell.Options.UseTextOptions = true;
            this.bgcRankCompareNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bgcRankCompareNo.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bgcRankCompareNo.AppearanceHeader.Options.UseFont = true;
            this.bgcRankCompareNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bgcRankCompareNo.Caption = "No.";
            this.bgcRankCompareNo.FieldName = "RANK_COMPARE_NO";
            this.bgcRankCompareNo.Name = "bgcRankCompareNo";
            this.bgcRankCompareNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bgcRankCompareNo.Visible = true;
            this.bgcRankCompareNo.Width = 107;
            // 
            // bgcRankCompareValue
            // 
            this.bgcRankCompareValue.AppearanceCell.Options.UseTextOptions = true;
            this.bgcRankCompareValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bgcRankCompareValue.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bgcRankCompareValue.AppearanceHeader.Options.UseFont = true;
            this.bgcRankCompareValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bgcRankCompareValue.Caption = "金额";
            this.bgcRankCompareValue.FieldName = "RANK_COMPARE_VALUE";
            this.bgcRankCompareValue.Name = "bgcRankCompareValue";
            this.bgcRankCompareValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bgcRankCompareValue.Visible = true;
            this.bgcRankCompareValue.Width = 110;
            // 
            // gbAcctBand
            // 
            this.gbAcctBand.AppearanceHeader.Options.UseFont = true;
            this.gbAcctBand.AppearanceHeader.Options.UseTextOptions = true;
            this.gbAcctBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbAcctBand.Caption = "账户";
            this.gbAcctBand.Columns.Add(this.bgcAccount);
            this.gbAcctBand.Columns.Add(this.bgcRemark);
            this.gbAcctBand.Name = "gbAcctBand";
            this.gbAcctBand.Width = 214;
            // 
            // bgcAccount
            // 
            this.bgcAccount.AppearanceCell.Options.UseTextOptions = true;
            this.bgcAccount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bgcAccount.AppearanceHeader.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bgcAccount.AppearanceHeader.Options.UseFont = true;
            this.bgcAccount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bgcAccount.Caption = "提成金额";
            this.bgcAccount.FieldName = "CUST_ACCOUNT";
            this.bgcAccount.Name = "bgcAccount";
            this.bgcAccount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bgcAccount.Visible = true;
            this.bgcAccount.Width = 112;
            // 
            // bgcRemark
            // 
            this.bgcRemark.AppearanceCell.Options.UseTextOptions = true;
            this.bgcRemark.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bgcRemark.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bgcRemark.AppearanceHeader.Options.UseFont = true;
            this.bgcRemark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bgcRemark.Caption = "备注";
            this.bgcRemark.FieldName = "CUST_REMARK";
            this.bgcRemark.Name = "bgcRemark";
            this.bgcRemark.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bgcRemark.Visible = true;
            this.bgcRemark.Width = 102;
            // 
            // gbProductBand
            // 
            this.gbProductBand.Caption = "品名";
            this.gbProductBand.Name = "gbProductBand";
            this.gbProductBand.Visible = false;
            // 
            // grdCustomerSumDetail
            // 
            this.grdCustomerSumDetail.EmbeddedNavigator.Appearance.Options.UseTextOptions = true;
            this.grdCustomerSumDetail.EmbeddedNavigator.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.grdCustomerSumDetail.Location = new System.Drawing.Point(3, 56);
            this.grdCustomerSumDetail.MainView = this.grdViewCustomerBand;
            this.grdCustomerSumDetail.Name = "grdCustomerSumDetail";
            this.grdCustomerSumDetail.Size = new System.Drawing.Size(910, 564);
            this.grdCustomerSumDetail.TabIndex = 7;
            this.grdCustomerSumDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewCustomerBand,
            this.grdViewBandTable});
            // 
            // grdViewCustomerBand
            // 
            this.grdViewCustomerBand.AppearancePrint.GroupRow.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold);
            this.grdViewCustomerBand.AppearancePrint.GroupRow.Options.UseFont = true;
            this.grdViewCustomerBand.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gbCustDateBand,
            this.gbCustRankBand,
            this.gbCustCompareBand,
            this.gbCustAcctBand,
            this.bgcDefBand,
            this.bgcEmpty});
            this.grdViewCustomerBand.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bgcCustDataDate,
            this.bgcCustCode,
            this.bgcCustName,
            this.bgcCustRankNo,
            this.bgcCustRankValue,
            this.bgcCustCompareNo,
            this.bgcCustCompareValue,
            this.bgcCustAccount,
            this.bgcCustRemark,
            this.bgcDefCompareRank,
            this.bgcDefRank});
            this.grdViewCustomerBand.GridControl = this.grdCustomerSumDetail;
            this.grdViewCustomerBand.Name = "grdViewCustomerBand";
            this.grdViewCustomerBand.OptionsBehavior.Editable = false;
            this.grdViewCustomerBand.OptionsCustomization.AllowBandMoving = false;
            this.grdViewCustomerBand.OptionsCustomization.AllowFilter = false;
            this.grdViewCustomerBand.OptionsCustomization.AllowGroup = false;
            this.grdViewCustomerBand.OptionsCustomization.AllowSort = false;
            this.grdViewCustomerBand.OptionsPrint.SplitCellPreviewAcrossPages = true;
            this.grdViewCustomerBand.OptionsView.AllowCellMerge = true;
            this.grdViewCustomerBand.OptionsView.ShowGroupPanel = false;
            // 
            // gbCustDateBand
            // 
            this.gbCustDateBand.AppearanceHeader.Options.UseFont = true;
            this.gbCustDateBand.AppearanceHeader.Options.UseTextOptions = true;
            this.gbCustDateBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbCustDateBand.Columns.Add(this.bgcCustDataDate);
            this.gbCustDateBand.Columns.Add(this.bgcCustCode);
            this.gbCustDateBand.Columns.Add(this.bgcCustName);
            this.gbCustDateBand.MinWidth = 20;
            this.gbCustDateBand.Name = "gbCustDateBand";
            this.gbCustDateBand.Width = 300;
            // 
            // bgcCustDataDate
            // 
            this.bgcCustDataDate.Caption = "";
            this.bgcCustDataDate.FieldName = "";
            this.bgcCustDataDate.Name = "bgcCustDataDate";
            this.bgcCustDataDate.OptionsColumn.AllowEdit = false;
            this.bgcCustDataDate.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.bgcCustDataDate.Visible = true;
            this.bgcCustDataDate.Width = 78;
            // 
            // bgcCustCode
            // 
            this.bgcCustCode.Caption = "";
            this.bgcCustCode.FieldName = "";
            this.bgcCustCode.Name = "bgcCustCode";
            this.bgcCustCode.OptionsColumn.AllowEdit = false;
            this.bgcCustCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.bgcCustCode.Visible = true;
            this.bgcCustCode.Width = 151;
            // 
            // bgcCustName
            // 
            this.bgcCustName.AppearanceHeader.Options.UseFont = true;
            this.bgcCustName.Caption = "";
            this.bgcCustName.FieldName = "";
            this.bgcCustName.Name = "bgcCustName";
            this.bgcCustName.OptionsColumn.AllowEdit = false;
            this.bgcCustName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bgcCustName.OptionsColumn.ReadOnly = true;
            this.bgcCustName.Visible = true;
            this.bgcCustName.Width = 71;
            // 
            // gbCustRankBand
            // 
            this.gbCustRankBand.AppearanceHeader.Options.UseFont = true;
            this.gbCustRankBand.AppearanceHeader.Options.UseTextOptions = true;
            this.gbCustRankBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbCustRankBand.Caption = "";
            this.gbCustRankBand.Columns.Add(this.bgcCustRankNo);
            this.gbCustRankBand.Columns.Add(this.bgcCustRankValue);
            this.gbCustRankBand.MinWidth = 20;
            this.gbCustRankBand.Name = "gbCustRankBand";
            this.gbCustRankBand.Width = 216;
            // 
            // bgcCustRankNo
            // 
            this.bgcCustRankNo.AppearanceCell.Options.UseTextOptions = true;
            this.bgcCustRankNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bgcCustRankNo.AppearanceHeader.Options.UseFont = true;
            this.bgcCustRankNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bgcCustRankNo.Caption = "";
            this.bgcCustRankNo.FieldName = "";
            this.bgcCustRankNo.Name = "bgcCustRankNo";
            this.bgcCustRankNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.bgcCustRankNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bgcCustRankNo.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.bgcCustRankNo.Visible = true;
            this.bgcCustRankNo.Width = 109;
            // 
            // bgcCustRankValue
            // 
            this.bgcCustRankValue.AppearanceCell.Options.UseTextOptions = true;
            this.bgcCustRankValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bgcCustRankValue.AppearanceHeader.Options.UseFont = true;
            this.bgcCustRankValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bgcCustRankValue.Caption = "";
            this.bgcCustRankValue.FieldName = "";
            this.bgcCustRankValue.Name = "bgcCustRankValue";
            this.bgcCustRankValue.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.bgcCustRankValue.Visible = true;
            this.bgcCustRankValue.Width = 107;
            // 
            // gbCustCompareBand
            // 
            this.gbCustCompareBand.AppearanceHeader.Options.UseFont = true;
            this.gbCustCompareBand.AppearanceHeader.Options.UseTextOptions = true;
            this.gbCustCompareBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbCustCompareBand.Caption = "";
            this.gbCustCompareBand.Columns.Add(this.bgcCustCompareNo);
            this.gbCustCompareBand.Columns.Add(this.bgcCustCompareValue);
            this.gbCustCompareBand.MinWidth = 20;
            this.gbCustCompareBand.Name = "gbCustCompareBand";
            this.gbCustCompareBand.Width = 217;
            // 
            // bgcCustCompareNo
            // 
            this.bgcCustCompareNo.AppearanceCell.Options.UseTextOptions = true;
            this.bgcCustCompareNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bgcCustCompareNo.AppearanceHeader.Options.UseFont = true;
            this.bgcCustCompareNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bgcCustCompareNo.Caption = "";
            this.bgcCustCompareNo.FieldName = "";
            this.bgcCustCompareNo.Name = "bgcCustCompareNo";
            this.bgcCustCompareNo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.bgcCustCompareNo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bgcCustCompareNo.Visible = true;
            this.bgcCustCompareNo.Width = 107;
            // 
            // bgcCustCompareValue
            // 
            this.bgcCustCompareValue.AppearanceCell.Options.UseTextOptions = true;
            this.bgcCustCompareValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bgcCustCompareValue.AppearanceHeader.Options.UseFont = true;
            this.bgcCustCompareValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bgcCustCompareValue.Caption = "";
            this.bgcCustCompareValue.FieldName = "";
            this.bgcCustCompareValue.Name = "bgcCustCompareValue";
            this.bgcCustCompareValue.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.bgcCustCompareValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bgcCustCompareValue.Visible = true;
            this.bgcCustCompareValue.Width = 110;
            // 
            // gbCustAcctBand
            // 
            this.gbCustAcctBand.AppearanceHeader.Options.UseFont = true;
            this.gbCustAcctBand.AppearanceHeader.Options.UseTextOptions = true;
            this.gbCustAcctBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gbCustAcctBand.Caption = "";
            this.gbCustAcctBand.Columns.Add(this.bgcCustAccount);
            this.gbCustAcctBand.Columns.Add(this.bgcCustRemark);
            this.gbCustAcctBand.MinWidth = 20;
            this.gbCustAcctBand.Name = "gbCustAcctBand";
            this.gbCustAcctBand.Width = 214;
            // 
            // bgcCustAccount
            // 
            this.bgcCustAccount.AppearanceCell.Options.UseTextOptions = true;
            this.bgcCustAccount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bgcCustAccount.AppearanceHeader.Options.UseFont = true;
            this.bgcCustAccount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bgcCustAccount.Caption = "";
            this.bgcCustAccount.FieldName = "";
            this.bgcCustAccount.Name = "bgcCustAccount";
            this.bgcCustAccount.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.bgcCustAccount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bgcCustAccount.Visible = true;
            this.bgcCustAccount.Width = 112;
            // 
            // bgcCustRemark
            // 
            this.bgcCustRemark.AppearanceCell.Options.UseTextOptions = true;
            this.bgcCustRemark.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.bgcCustRemark.AppearanceHeader.Options.UseFont = true;
            this.bgcCustRemark.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bgcCustRemark.Caption = "";
            this.bgcCustRemark.FieldName = "";
            this.bgcCustRemark.Name = "bgcCustRemark";
            this.bgcCustRemark.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.bgcCustRemark.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bgcCustRemark.Visible = true;
            this.bgcCustRemark.Width = 102;
            // 
            // bgcDefBand
            // 
            this.bgcDefBand.Caption = "默认列";
            this.bgcDefBand.MinWidth = 20;
            this.bgcDefBand.Name = "bgcDefBand";
            this.bgcDefBand.Visible = false;
            // 
            // bgcEmpty
            // 
            this.bgcEmpty.AppearanceHeader.Options.UseTextOptions = true;
            this.bgcEmpty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bgcEmpty.Caption = "空列";
            this.bgcEmpty.Columns.Add(this.bgcDefRank);
            this.bgcEmpty.Columns.Add(this.bgcDefCompareRank);
            this.bgcEmpty.Name = "bgcEmpty";
            this.bgcEmpty.Width = 214;
            // 
            // bgcDefRank
            // 
            this.bgcDefRank.Caption = "排名";
            this.bgcDefRank.FieldName = "SALE_VSLUM2";
            this.bgcDefRank.Name = "bgcDefRank";
            this.bgcDefRank.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.bgcDefRank.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bgcDefRank.Visible = true;
            this.bgcDefRank.Width = 107;
            // 
            // bgcDefCompareRank
            // 
            this.bgcDefCompareRank.Caption = "对比排名";
            this.bgcDefCompareRank.FieldName = "SALE_VSLUM";
            this.bgcDefCompareRank.Name = "bgcDefCompareRank";
            this.bgcDefCompareRank.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.bgcDefCompareRank.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.bgcDefCompareRank.Visible = true;
            this.bgcDefCompareRank.Width = 107;
            // 
            // grdCustomerSum
            // 
            this.grdCustomerSum.Location = new System.Drawing.Point(188, 165);
            this.grdCustomerSum.MainView = this.grdViewCustomerSum;
            this.grdCustomerSum.Name = "grdCustomerSum";
            this.grdCustomerSum.Size = new System.Drawing.Size(800, 318);
            this.grdCustomerSum.TabIndex = 8;
            this.grdCustomerSum.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewCustomerSum});
            // 
            // grdViewCustomerSum
            // 
            this.grdViewCustomerSum.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustomerName,
            this.colDataDate,
            this.colSubject,
            this.colSummaryValue,
            this.colCustomerCode,
            this.colBatchNo});
            this.grdViewCustomerSum.GridControl = this.grdCustomerSum;
            this.grdViewCustomerSum.Name = "grdViewCustomerSum";
            this.grdViewCustomerSum.OptionsBehavior.Editable = false;
            this.grdViewCustomerSum.OptionsCustomization.AllowFilter = false;
            this.grdViewCustomerSum.OptionsCustomization.AllowGroup = false;
            this.grdViewCustomerSum.OptionsCustomization.AllowSort = false;
            this.grdViewCustomerSum.OptionsView.AllowCellMerge = true;
            this.grdViewCustomerSum.OptionsView.ShowGroupPanel = false;
            this.grdViewCustomerSum.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(this.gridViewWM_CellMerge);
            this.grdViewCustomerSum.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewWM_CustomColumnDisplayText);
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "客户名称";
            this.colCustomerName.FieldName = "CUST_NAME";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 2;
            this.colCustomerName.Width = 70;
            // 
            // colDataDate
            // 
            this.colDataDate.Caption = "客户名称";
            this.colDataDate.FieldName = "CUST_NAME";
            this.colDataDate.Name = "colDataDate";
            this.colDataDate.Visible = true;
            this.colDataDate.VisibleIndex = 3;
            this.colDataDate.Width = 112;
            // 
            // colSubject
            // 
            this.colSubject.Caption = "奖金";
            this.colSubject.FieldName = "SUBJECT_AMOUNT";
            this.colSubject.Name = "colSubject";
            this.colSubject.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSubject.Visible = true;
            this.colSubject.VisibleIndex = 4;
            this.colSubject.Width = 130;
            // 
            // colSummaryValue
            // 
            this.colSummaryValue.Caption = "";
            this.colSummaryValue.FieldName = "";
            this.colSummaryValue.Name = "colSummaryValue";
            this.colSummaryValue.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSummaryValue.Visible = true;
            this.colSummaryValue.VisibleIndex = 5;
            this.colSummaryValue.Width = 67;
            // 
            // colCustomerCode
            // 
            this.colCustomerCode.Caption = "客户编码";
            this.colCustomerCode.FieldName = "CUSTOM_CODE";
            this.colCustomerCode.Name = "colCustomerCode";
            this.colCustomerCode.Visible = true;
            this.colCustomerCode.VisibleIndex = 1;
            // 
            // colBatchNo
            // 
            this.colBatchNo.Caption = "No";
            this.colBatchNo.FieldName = "BATCH_NO";
            this.colBatchNo.Name = "colBatchNo";
            this.colBatchNo.Visible = true;
            this.colBatchNo.VisibleIndex = 0;
            // 
            // grdProductSumDetail
            // 
            this.grdProductSumDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdProductSumDetail.Location = new System.Drawing.Point(88, 129);
            this.grdProductSumDetail.MainView = this.grdViewProductSum;
            this.grdProductSumDetail.Name = "grdProductSumDetail";
            this.grdProductSumDetail.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemComboBox1,
            this.lkeProductName,
            this.repositoryItemTextEdit1,
            this.colPrice});
            this.grdProductSumDetail.Size = new System.Drawing.Size(675, 433);
            this.grdProductSumDetail.TabIndex = 101;
            this.grdProductSumDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewProductSum});
            // 
            // grdViewProductSum
            // 
            this.grdViewProductSum.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductCode,
            this.colProductName,
            this.colFirstQuantity,
            this.colSecondQuantity,
            this.colAmount,
            this.colUnitPrice,
            this.colRemark,
            this.colTotalQuantity,
            this.colRank,
            this.colRankOrder,
            this.colProductSpec,
            this.colProductUnit});
            this.grdViewProductSum.GridControl = this.grdProductSumDetail;
            this.grdViewProductSum.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
            this.grdViewProductSum.Name = "grdViewProductSum";
            this.grdViewProductSum.OptionsBehavior.Editable = false;
            this.grdViewProductSum.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewProductSum.OptionsCustomization.AllowFilter = false;
            this.grdViewProductSum.OptionsCustomization.AllowSort = false;
            this.grdViewProductSum.OptionsView.ColumnAutoWidth = false;
            this.grdViewProductSum.OptionsView.ShowFooter = true;
            this.grdViewProductSum.OptionsView.ShowGroupPanel = false;
            // 
            // colProductCode
            // 
            this.colProductCode.Caption = "产品编码";
            this.colProductCode.FieldName = "PRODUCT_CODE";
            this.colProductCode.Name = "colProductCode";
            this.colProductCode.OptionsColumn.AllowEdit = false;
            this.colProductCode.Visible = true;
            this.colProductCode.VisibleIndex = 0;
            this.colProductCode.Width = 129;
            // 
            // colPrice
            // 
            this.colPrice.AutoHeight = false;
            this.colPrice.Name = "colPrice";
            this.colPrice.ReadOnly = true;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "产品名称";
            this.colProductName.FieldName = "PRODUCT_NAME";
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowSize = false;
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 2;
            this.colProductName.Width = 90;
            // 
            // colFirstQuantity
            // 
            this.colFirstQuantity.Caption = "";
            this.colFirstQuantity.FieldName = "";
            this.colFirstQuantity.Name = "colFirstQuantity";
            this.colFirstQuantity.OptionsColumn.AllowSize = false;
            this.colFirstQuantity.Visible = true;
            this.colFirstQuantity.VisibleIndex = 4;
            this.colFirstQuantity.Width = 90;
            // 
            // colSecondQuantity
            // 
            this.colSecondQuantity.Caption = "";
            this.colSecondQuantity.FieldName = "";
            this.colSecondQuantity.Name = "colSecondQuantity";
            this.colSecondQuantity.OptionsColumn.AllowSize = false;
            this.colSecondQuantity.Visible = true;
            this.colSecondQuantity.VisibleIndex = 5;
            this.colSecondQuantity.Width = 90;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "";
            this.colAmount.ColumnEdit = this.colPrice;
            this.colAmount.FieldName = "";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowSize = false;
            this.colAmount.SummaryItem.DisplayFormat = "";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.SummaryItem.Tag = ((short)(1));
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 7;
            this.colAmount.Width = 129;
            // 
            // colUnitPrice
            // 
            this.colUnitPrice.Caption = "";
            this.colUnitPrice.FieldName = "";
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.Visible = true;
            this.colUnitPrice.VisibleIndex = 6;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "";
            this.colRemark.ColumnEdit = this.repositoryItemTextEdit1;
            this.colRemark.FieldName = "";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.AllowSize = false;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 9;
            this.colRemark.Width = 90;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.MaxLength = 25;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colTotalQuantity
            // 
            this.colTotalQuantity.Caption = "数量";
            this.colTotalQuantity.FieldName = "TOTAL_QUANTITY";
            this.colTotalQuantity.Name = "colTotalQuantity";
            this.colTotalQuantity.OptionsColumn.AllowSize = false;
            this.colTotalQuantity.Visible = true;
            this.colTotalQuantity.VisibleIndex = 8;
            this.colTotalQuantity.Width = 90;
            // 
            // colRank
            // 
            this.colRank.Caption = "金额大小排序";
            this.colRank.FieldName = "RANK";
            this.colRank.Name = "colRank";
            this.colRank.OptionsColumn.AllowSize = false;
            this.colRank.Visible = true;
            this.colRank.VisibleIndex = 10;
            this.colRank.Width = 90;
            // 
            // colRankOrder
            // 
            this.colRankOrder.Caption = "顺序号";
            this.colRankOrder.FieldName = "RANK_ORDER";
            this.colRankOrder.Name = "colRankOrder";
            this.colRankOrder.OptionsColumn.AllowSize = false;
            this.colRankOrder.Visible = true;
            this.colRankOrder.VisibleIndex = 11;
            this.colRankOrder.Width = 150;
            // 
            // colProductSpec
            // 
            this.colProductSpec.Caption = "";
            this.colProductSpec.FieldName = "";
            this.colProductSpec.Name = "colProductSpec";
            this.colProductSpec.Visible = true;
            this.colProductSpec.VisibleIndex = 1;
            // 
            // colProductUnit
            // 
            this.colProductUnit.Caption = "";
            this.colProductUnit.FieldName = "";
            this.colProductUnit.Name = "colProductUnit";
            this.colProductUnit.Visible = true;
            this.colProductUnit.VisibleIndex = 3;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // lkeProductName
            // 
            this.lkeProductName.AutoHeight = false;
            this.lkeProductName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeProductName.Name = "lkeProductName";
            // 
            // CtrlQueryDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdProductSumDetail);
            this.Controls.Add(this.popupRanks);
            this.Controls.Add(this.grdCustomerSum);
            this.Controls.Add(this.grdCustomerSumDetail);
            this.Controls.Add(this.grdProductRanking);
            this.Controls.Add(this.pnlConditions);
            this.Name = "CtrlQueryDetail";
            this.Size = new System.Drawing.Size(1020, 660);
            this.Load += new System.EventHandler(this.CtrlQueryDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlConditions)).EndInit();
            this.pnlConditions.ResumeLayout(false);
            this.pnlConditions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgpDisplayMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpDataRangeTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBeginDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBeginDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDataRangeTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppcRanks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupRanks)).EndInit();
            this.popupRanks.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpRanks)).EndInit();
            this.grpRanks.ResumeLayout(false);
            this.grpRanks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteCusEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCusEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCusBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCusBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpCustomDataRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgpCustomerRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCustomerRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeControlType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductRanking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewRankingTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewRankingDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewBandTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomerSumDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewCustomerBand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomerSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewCustomerSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductSumDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewProductSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeProductName)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
