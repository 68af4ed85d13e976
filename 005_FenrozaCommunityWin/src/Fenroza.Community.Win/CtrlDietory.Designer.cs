using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace Fenroza.Community.Win
{
    /// <summary>
    /// CtrlDietory 的设计器部分：声明各部分代码使用而没有文件声明的控件，在 InitializeComponent 中
    /// 与 CtrlDietory.cs 声明的控件一起创建，每部分一个页签：周菜谱、采购计划、营养补充、采集、营养小报；
    /// 上方的食堂（就餐人数的收集记录）为各页签共用。
    /// </summary>
    public partial class CtrlDietory
    {
        #region 食堂
        private ComboBoxEdit cbCanteen;
        private XtraTabControl tabFamilies;
        #endregion

        #region 周菜谱（WeekMenu 部分）
        private string mCateCode = "";       // 食堂
        private string mMode = "add";        // "add" / "edit"
        private string mEditMenuID = "";     // 修改中的菜单
        private XtraTabControl xtcPage;      // 单菜 / 套菜
        private ListBoxControl listBox;      // 单菜（食物编号）
        private ListBoxControl lbMenu;       // 套菜（菜谱）
        private ComboBoxEdit lkMeal;         // 餐次
        private GridControl gcPrice;
        private GridView gvPrice;
        private GridColumn colFoodName;
        private GridControl gcResult;        // 已保存的菜单
        private DateEdit dtpBeginDate;
        private DateEdit dtpEndDate;
        private DateEdit dtpSeaBeginDate;
        private DateEdit dtpSeaEndDate;
        private ChartControl seSearch;       // 各餐次的菜数
        private TextEdit txtCountMoney;      // 菜数合计
        private SimpleButton btnAdd, btnDel, btnCancel, btnSave, btnDelMenu, btnSearch;
        #endregion

        #region 采购计划（PurchasePlan、PlanDishes 部分）
        private string canteenNo = "";       // 所选食堂的收集记录（就餐人数）
        private string planMenuId = "";      // 所选菜单
        private string planMode = "";        // "Modify"
        private PopupContainerEdit popMenu;  // 已保存的菜单
        private PopupContainerControl popupMenuList;
        private GridControl gcMenuList;
        private GridView menuListView;
        private DateEdit dtpMenuBeginDate;   // 菜单开始日期
        private DateEdit dtpMenuEndDate;     // 菜单结束日期（报告日期）
        private TextEdit txtReportDate;      // 报告日期
        private GridControl gcMenuFood;      // 菜单的菜品
        private GridView gvMenuFood;
        private GridColumn colDemand;        // 需求量
        private GridColumn colMealCode;      // 序号（餐次）
        private GridColumn colMealName;      // 餐次名称
        private GridControl gcPlan;          // 采购计划
        private XtraTabControl xtcSearch;    // 食物检索：单菜 / 套菜
        private TextEdit txtFoodKeyword;
        private TextEdit txtMenuKeyword;
        private ListBoxControl lbFoodResult;
        private ListBoxControl lbMenuResult;
        private ComboBoxEdit cbPlanMeal;     // 餐次
        private TextEdit tbSearchCollect;
        private GridControl gcCollect;       // 收集记录
        private GridColumn colCollectDate;
        private GridControl gcCustomer;      // 就餐对象
        private GridColumn colCustomerType;
        private SimpleButton btnSearchMenu, btnRecalMenu, btnInsertFood, btnReplaceFood, btnDeleteFood, btnSortFood, btnPrintPlan,
            btnSearchFood, btnSearchSetMenu, btnSearchCollect;
        #endregion

        #region 营养补充、摄入（Supplement、Intake 部分）
        private PopupContainerEdit popupContainerEditModule; // 膳食模板
        private PopupContainerControl popupModule;
        private GridControl gcModule;
        private GridView gridViewModule;
        private GridControl gridControlModuleDetail; // 模板的菜品类别
        private GridView gridViewModuleDetail;
        private GridColumn colCheck;
        private GridColumn colDishTypeName;
        private GridControl gridControlSelected; // 已选类别
        private GridView gridViewSelected;
        private GridColumn colSelectedDishTypeName;
        private GridControl gridControlModuleFood;
        private RadioGroup rgCalcMode;       // 计算方式
        private PanelControl panelAddItem;   // 增加摄入
        private ComboBoxEdit cbDietType, cbDietPlace, cbMealPeriod, cbMealNo;
        private SimpleButton btnAddModule, btnRemoveModule, btnCalculate, btnPrintSupplement, cmdAddItem, cmdSure, cmdCancel;
        #endregion

        #region 营养小报、摄入对比（Bulletin、IntakeCharts 部分）
        private string patientId = "";
        private string collectId = "";
        private ComboBoxEdit cbPatient;
        private TextEdit patientName;
        private ChartControl chartControl1;
        private SimpleButton btnView;
        #endregion

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            cbCanteen = new ComboBoxEdit { Location = new Point(44, 4), Size = new Size(120, 21) };
            cbCanteen.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbCanteen.EditValueChanged += new EventHandler(cbCanteen_EditValueChanged);
            tabFamilies = new XtraTabControl { Location = new Point(0, 30), Size = new Size(1010, 560) };
            tabFamilies.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            XtraTabPage pageWeek = new XtraTabPage { Text = "周菜谱" };
            XtraTabPage pagePlan = new XtraTabPage { Text = "采购计划" };
            XtraTabPage pageSupplement = new XtraTabPage { Text = "营养补充" };
            XtraTabPage pageGather = new XtraTabPage { Text = "采集" };
            XtraTabPage pageBulletin = new XtraTabPage { Text = "营养小报" };
            tabFamilies.TabPages.AddRange(new TabPage[] { pageWeek, pagePlan, pageSupplement, pageGather, pageBulletin });
            InitializeWeekMenu(pageWeek);
            InitializePlan(pagePlan);
            InitializeSupplement(pageSupplement);
            InitializeGather(pageGather);
            InitializeBulletin(pageBulletin);
            Controls.AddRange(new Control[] { new LabelControl { Text = "食堂", Location = new Point(8, 7) }, cbCanteen, tabFamilies });
            Size = new Size(1014, 594);
            Load += delegate { LoadLists(); };
            Load += new EventHandler(CtrlDietory_Load);

            // 日期按 年-月-日 显示，与保存及查询条件中的日期一致
            foreach (DateEdit date in new DateEdit[] { dtpBeginDate, dtpEndDate, dtpSeaBeginDate, dtpSeaEndDate, dtpMenuBeginDate, dtpMenuEndDate,
                tdtpGatherDate, tdtpCollectDate, tdtpCollectDate_Begin, tdtpCollectDate_End, tdtpGatherDate_Condition, tdtpGatherDate_Edit,
                tedMenuIngredientCCtypeS, tedMenuIngredientCCtypeE, tedMenuIngredientCCtype })
                date.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
        }

        private static GridView NewGrid(GridControl grid, params GridColumn[] columns)
        {
            GridView view = new GridView { GridControl = grid };
            grid.MainView = view;
            for (int i = 0; i < columns.Length; i++)
            {
                columns[i].Visible = true;
                columns[i].VisibleIndex = i;
            }
            view.Columns.AddRange(columns);
            return view;
        }

        private static GridColumn Column(string field, string caption)
        {
            return new GridColumn { FieldName = field, Caption = caption, Name = field };
        }

        /// <summary>
        /// 周菜谱：单菜、套菜加入所选餐次，保存、删除菜单，按日期查询已保存的菜单
        /// </summary>
        private void InitializeWeekMenu(XtraTabPage page)
        {
            lkMeal = new ComboBoxEdit { Location = new Point(44, 4), Size = new Size(80, 21) };
            lkMeal.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            dtpBeginDate = new DateEdit { Location = new Point(176, 4), Size = new Size(100, 21) };
            dtpEndDate = new DateEdit { Location = new Point(300, 4), Size = new Size(100, 21) };
            btnAdd = new SimpleButton { Text = "加菜", Location = new Point(410, 3), Size = new Size(56, 23) };
            btnDel = new SimpleButton { Text = "删菜", Location = new Point(470, 3), Size = new Size(56, 23) };
            btnCancel = new SimpleButton { Text = "取消", Location = new Point(530, 3), Size = new Size(56, 23) };
            btnSave = new SimpleButton { Text = "保存", Location = new Point(590, 3), Size = new Size(56, 23) };
            btnDelMenu = new SimpleButton { Text = "删除菜单", Location = new Point(650, 3), Size = new Size(72, 23) };
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnDel.Click += new EventHandler(btnDel_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnDelMenu.Click += new EventHandler(btnDelMenu_Click);

            xtcPage = new XtraTabControl { Location = new Point(0, 32), Size = new Size(180, 480) };
            XtraTabPage single = new XtraTabPage { Text = "单菜" };
            XtraTabPage set = new XtraTabPage { Text = "套菜" };
            xtcPage.TabPages.AddRange(new TabPage[] { single, set });
            listBox = new ListBoxControl { Dock = DockStyle.Fill };
            lbMenu = new ListBoxControl { Dock = DockStyle.Fill };
            single.Controls.Add(listBox);
            set.Controls.Add(lbMenu);

            gcPrice = new GridControl { Location = new Point(184, 32), Size = new Size(480, 480) };
            colFoodName = Column("FoodName", "菜名");
            gvPrice = NewGrid(gcPrice, Column("MealName", "餐次"), Column("FoodID", "编号"), colFoodName, Column("UnitName", "单位"),
                Column("MenuName", "套菜"), Column("PriceLevel", "价格"), Column("FoodUnitCode", "用量"));
            // 餐次列存餐次编码，显示其名称
            gvPrice.CustomColumnDisplayText += delegate(object sender, CustomColumnDisplayTextEventArgs e)
            {
                if (e.Column.FieldName == "MealName") e.DisplayText = GetNameTag(Convert.ToString(e.Value), 1);
            };

            dtpSeaBeginDate = new DateEdit { Location = new Point(670, 34), Size = new Size(100, 21) };
            dtpSeaEndDate = new DateEdit { Location = new Point(790, 34), Size = new Size(100, 21) };
            btnSearch = new SimpleButton { Text = "查询", Location = new Point(896, 33), Size = new Size(56, 23) };
            btnSearch.Click += new EventHandler(btnSearch_Click);
            gcResult = new GridControl { Location = new Point(670, 60), Size = new Size(330, 250) };
            NewGrid(gcResult, Column("MenuID", "菜单"), Column("BeginDate", "开始日期"), Column("EndDate", "结束日期"), Column("UserID", "保存人"));
            ((GridView)gcResult.MainView).OptionsBehavior.Editable = false;
            seSearch = new ChartControl { Location = new Point(670, 316), Size = new Size(330, 170) };
            seSearch.Series.Add(new Series { Name = "菜数" });
            txtCountMoney = new TextEdit { Location = new Point(730, 490), Size = new Size(100, 21) };
            page.Controls.AddRange(new Control[] {
                new LabelControl { Text = "餐次", Location = new Point(8, 7) }, lkMeal,
                new LabelControl { Text = "日期", Location = new Point(140, 7) }, dtpBeginDate,
                new LabelControl { Text = "至", Location = new Point(282, 7) }, dtpEndDate, btnAdd, btnDel, btnCancel, btnSave, btnDelMenu,
                xtcPage, gcPrice, dtpSeaBeginDate, new LabelControl { Text = "至", Location = new Point(774, 37) }, dtpSeaEndDate, btnSearch,
                gcResult, seSearch, new LabelControl { Text = "菜数合计", Location = new Point(670, 493) }, txtCountMoney });
        }

        /// <summary>
        /// 采购计划：选择已保存的菜单，插入、替换、删除、排序其菜品，按就餐人数重算采购量并打印
        /// </summary>
        private void InitializePlan(XtraTabPage page)
        {
            popMenu = new PopupContainerEdit { Location = new Point(44, 4), Size = new Size(140, 21) };
            popupMenuList = new PopupContainerControl { Size = new Size(400, 260) };
            gcMenuList = new GridControl { Dock = DockStyle.Fill };
            menuListView = NewGrid(gcMenuList, Column("menu_id", "菜单"), Column("menu_date", "开始日期"), Column("endMenu_date", "结束日期"));
            menuListView.OptionsBehavior.Editable = false;
            menuListView.RowClick += new RowClickEventHandler(menuListView_RowClick);
            popupMenuList.Controls.Add(gcMenuList);
            popMenu.Properties.PopupControl = popupMenuList;
            btnSearchMenu = new SimpleButton { Text = "查询菜单", Location = new Point(190, 3), Size = new Size(70, 23) };
            btnSearchMenu.Click += new EventHandler(btnSearchMenu_Click);
            dtpMenuBeginDate = new DateEdit { Location = new Point(300, 4), Size = new Size(100, 21) };
            dtpMenuEndDate = new DateEdit { Location = new Point(424, 4), Size = new Size(100, 21) };
            dtpMenuEndDate.TextChanged += new EventHandler(dtpMenuEndDate_TextChanged);
            txtReportDate = new TextEdit { Location = new Point(530, 4), Size = new Size(90, 21) };
            btnRecalMenu = new SimpleButton { Text = "重算", Location = new Point(630, 3), Size = new Size(56, 23) };
            btnPrintPlan = new SimpleButton { Text = "打印采购计划", Location = new Point(690, 3), Size = new Size(96, 23) };
            btnRecalMenu.Click += new EventHandler(btn_recalMenu_Click);
            btnPrintPlan.Click += new EventHandler(btnPrintPlan_Click);

            // 食物检索：单菜（名称、编码、拼音）、套菜
            xtcSearch = new XtraTabControl { Location = new Point(0, 32), Size = new Size(180, 480) };
            XtraTabPage single = new XtraTabPage { Text = "单菜" };
            XtraTabPage set = new XtraTabPage { Text = "套菜" };
            xtcSearch.TabPages.AddRange(new TabPage[] { single, set });
            txtFoodKeyword = new TextEdit { Location = new Point(2, 2), Size = new Size(110, 21) };
            btnSearchFood = new SimpleButton { Text = "检索", Location = new Point(116, 1), Size = new Size(50, 23) };
            lbFoodResult = new ListBoxControl { Location = new Point(2, 28), Size = new Size(168, 420) };
            txtFoodKeyword.KeyDown += new KeyEventHandler(txtFoodKeyword_KeyDown);
            btnSearchFood.Click += new EventHandler(btnSearchFood_Click);
            single.Controls.AddRange(new Control[] { txtFoodKeyword, btnSearchFood, lbFoodResult });
            txtMenuKeyword = new TextEdit { Location = new Point(2, 2), Size = new Size(110, 21) };
            btnSearchSetMenu = new SimpleButton { Text = "检索", Location = new Point(116, 1), Size = new Size(50, 23) };
            lbMenuResult = new ListBoxControl { Location = new Point(2, 28), Size = new Size(168, 420) };
            txtMenuKeyword.KeyDown += new KeyEventHandler(txtMenuKeyword_KeyDown);
            btnSearchSetMenu.Click += new EventHandler(btnSearchSetMenu_Click);
            set.Controls.AddRange(new Control[] { txtMenuKeyword, btnSearchSetMenu, lbMenuResult });

            cbPlanMeal = new ComboBoxEdit { Location = new Point(224, 34), Size = new Size(80, 21) };
            cbPlanMeal.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            btnInsertFood = new SimpleButton { Text = "插入", Location = new Point(310, 33), Size = new Size(50, 23) };
            btnReplaceFood = new SimpleButton { Text = "替换", Location = new Point(364, 33), Size = new Size(50, 23) };
            btnDeleteFood = new SimpleButton { Text = "删除", Location = new Point(418, 33), Size = new Size(50, 23) };
            btnSortFood = new SimpleButton { Text = "排序", Location = new Point(472, 33), Size = new Size(50, 23) };
            btnInsertFood.Click += new EventHandler(btnInsertFood_Click);
            btnReplaceFood.Click += new EventHandler(btnReplaceFood_Click);
            btnDeleteFood.Click += new EventHandler(btnDeleteFood_Click);
            btnSortFood.Click += new EventHandler(btnSortFood_Click);

            gcMenuFood = new GridControl { Location = new Point(184, 60), Size = new Size(440, 452) };
            colDemand = Column("需求量", "需求量(每500人)");
            colMealCode = Column("序号", "餐次编码");
            colMealName = Column("序号", "餐次");
            colMealName.Name = "餐次";
            gvMenuFood = NewGrid(gcMenuFood, colMealName, Column("编号", "编号"), Column("名称", "名称"), colDemand, Column("单位", "单位"), Column("初始量", "初始量"));
            colMealCode.Visible = false;
            gvMenuFood.Columns.Add(colMealCode);
            gvMenuFood.OptionsView.AllowCellMerge = true;
            gvMenuFood.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gvMenuFood_CustomColumnDisplayText);
            gvMenuFood.CellMerge += new CellMergeEventHandler(gvMenuFood_CellMerge);
            gvMenuFood.KeyDown += new KeyEventHandler(gvMenuFood_KeyDown);
            gcMenuFood.EditorKeyDown += new KeyEventHandler(gcMenuFood_EditorKeyDown);

            gcPlan = new GridControl { Location = new Point(630, 32), Size = new Size(370, 250) };
            NewGrid(gcPlan, Column("名称", "名称"), Column("需求量", "采购量"), Column("单位", "餐次"));
            ((GridView)gcPlan.MainView).OptionsBehavior.Editable = false;

            // 收集记录（就餐人数）
            tbSearchCollect = new TextEdit { Location = new Point(630, 290), Size = new Size(150, 21) };
            btnSearchCollect = new SimpleButton { Text = "收集记录", Location = new Point(786, 289), Size = new Size(70, 23) };
            tbSearchCollect.KeyDown += new KeyEventHandler(tbSearchCollect_KeyDown);
            btnSearchCollect.Click += new EventHandler(btn_SearchCollect_Click);
            gcCollect = new GridControl { Location = new Point(630, 316), Size = new Size(370, 100) };
            colCollectDate = Column("CollectDate", "收集日期");
            GridView gvCollect = NewGrid(gcCollect, Column("MDetailNo", "收集记录"), colCollectDate, Column("BreakfastQuantity", "早餐人数"),
                Column("LunchQuantity", "午餐人数"), Column("DinnerQuantity", "晚餐人数"));
            gvCollect.OptionsBehavior.Editable = false;
            gvCollect.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gvCollect_CustomColumnDisplayText);
            gcCustomer = new GridControl { Location = new Point(630, 420), Size = new Size(370, 92) };
            colCustomerType = Column("CustomerType", "就餐对象");
            GridView gvCustomer = NewGrid(gcCustomer, colCustomerType, Column("Quantity", "人数"));
            gvCustomer.OptionsBehavior.Editable = false;
            gvCustomer.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(gvCustomer_CustomColumnDisplayText);

            page.Controls.AddRange(new Control[] {
                new LabelControl { Text = "菜单", Location = new Point(8, 7) }, popMenu, btnSearchMenu,
                new LabelControl { Text = "日期", Location = new Point(266, 7) }, dtpMenuBeginDate,
                new LabelControl { Text = "至", Location = new Point(406, 7) }, dtpMenuEndDate, txtReportDate, btnRecalMenu, btnPrintPlan,
                xtcSearch, new LabelControl { Text = "餐次", Location = new Point(188, 37) }, cbPlanMeal,
                btnInsertFood, btnReplaceFood, btnDeleteFood, btnSortFood, gcMenuFood, gcPlan, tbSearchCollect, btnSearchCollect,
                gcCollect, gcCustomer, popupMenuList });
        }

        /// <summary>
        /// 营养补充：从膳食模板选择菜品类别，按计算方式计算菜单的营养补充并打印；增加摄入
        /// </summary>
        private void InitializeSupplement(XtraTabPage page)
        {
            popupContainerEditModule = new PopupContainerEdit { Location = new Point(64, 4), Size = new Size(150, 21) };
            popupContainerEditModule.Click += new EventHandler(popupContainerEditModule_Click);
            popupModule = new PopupContainerControl { Size = new Size(300, 200) };
            gcModule = new GridControl { Dock = DockStyle.Fill };
            gridViewModule = NewGrid(gcModule, Column("ModuleID", "模板编码"), Column("ModuleName", "膳食模板"));
            gridViewModule.OptionsBehavior.Editable = false;
            gridViewModule.RowClick += new RowClickEventHandler(gridViewModule_RowClick);
            popupModule.Controls.Add(gcModule);
            popupContainerEditModule.Properties.PopupControl = popupModule;

            gridControlModuleDetail = new GridControl { Location = new Point(0, 32), Size = new Size(420, 300) };
            colCheck = Column("Check", "选择");
            colDishTypeName = Column("DishTypeName", "类别");
            gridViewModuleDetail = NewGrid(gridControlModuleDetail, colCheck, colDishTypeName, Column("FoodName", "菜品"), Column("dFoodCount", "用量"));
            gridViewModuleDetail.OptionsBehavior.Editable = false;
            gridViewModuleDetail.OptionsView.AllowCellMerge = true;
            gridViewModuleDetail.CellMerge += new CellMergeEventHandler(gridViewModuleDetail_CellMerge);
            gridViewModuleDetail.Click += new EventHandler(gridViewModuleDetail_Click);
            btnAddModule = new SimpleButton { Text = "添加 >>", Location = new Point(426, 120), Size = new Size(70, 23) };
            btnRemoveModule = new SimpleButton { Text = "<< 移除", Location = new Point(426, 150), Size = new Size(70, 23) };
            btnAddModule.Click += new EventHandler(btnAddModule_Click);
            btnRemoveModule.Click += new EventHandler(btnRemoveModule_Click);
            gridControlSelected = new GridControl { Location = new Point(502, 32), Size = new Size(420, 300) };
            colSelectedDishTypeName = Column("DishTypeName", "类别");
            gridViewSelected = NewGrid(gridControlSelected, colSelectedDishTypeName, Column("FoodName", "菜品"), Column("dFoodCount", "用量"));
            gridViewSelected.OptionsBehavior.Editable = false;
            gridViewSelected.OptionsView.AllowCellMerge = true;
            gridViewSelected.CellMerge += new CellMergeEventHandler(gridViewSelected_CellMerge);
            gridControlModuleFood = new GridControl { Visible = false };

            rgCalcMode = new RadioGroup { Location = new Point(230, 2), Size = new Size(220, 26) };
            rgCalcMode.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem("0", "每500人"), new RadioGroupItem("1", "每人") });
            rgCalcMode.SelectedIndex = 0;
            btnCalculate = new SimpleButton { Text = "计算", Location = new Point(456, 3), Size = new Size(56, 23) };
            btnPrintSupplement = new SimpleButton { Text = "打印", Location = new Point(516, 3), Size = new Size(56, 23) };
            cmdAddItem = new SimpleButton { Text = "增加摄入", Location = new Point(580, 3), Size = new Size(72, 23) };
            btnCalculate.Click += new EventHandler(btnCalculate_Click);
            btnPrintSupplement.Click += new EventHandler(btnPrint_Click);
            cmdAddItem.Click += new EventHandler(cmdAddItem_Click);

            // 增加摄入：膳食类型、地点、进餐段、餐次
            panelAddItem = new PanelControl { Location = new Point(0, 340), Size = new Size(920, 60), Visible = false };
            cbDietType = new ComboBoxEdit { Location = new Point(64, 6), Size = new Size(120, 21) };
            cbDietPlace = new ComboBoxEdit { Location = new Point(250, 6), Size = new Size(120, 21) };
            cbMealPeriod = new ComboBoxEdit { Location = new Point(440, 6), Size = new Size(120, 21) };
            cbMealNo = new ComboBoxEdit { Location = new Point(610, 6), Size = new Size(120, 21) };
            cmdSure = new SimpleButton { Text = "确定", Location = new Point(740, 5), Size = new Size(56, 23) };
            cmdCancel = new SimpleButton { Text = "取消", Location = new Point(800, 5), Size = new Size(56, 23) };
            cmdSure.Click += new EventHandler(cmdSure_Click);
            cmdCancel.Click += new EventHandler(cmdCancel_Click);
            panelAddItem.Controls.AddRange(new Control[] {
                new LabelControl { Text = "膳食类型", Location = new Point(6, 9) }, cbDietType,
                new LabelControl { Text = "地点", Location = new Point(216, 9) }, cbDietPlace,
                new LabelControl { Text = "进餐段", Location = new Point(392, 9) }, cbMealPeriod,
                new LabelControl { Text = "餐次", Location = new Point(574, 9) }, cbMealNo, cmdSure, cmdCancel });

            page.Controls.AddRange(new Control[] {
                new LabelControl { Text = "膳食模板", Location = new Point(8, 7) }, popupContainerEditModule, rgCalcMode, btnCalculate, btnPrintSupplement, cmdAddItem,
                gridControlModuleDetail, btnAddModule, btnRemoveModule, gridControlSelected, gridControlModuleFood, panelAddItem, popupModule });
        }

        /// <summary>
        /// 采集（CtrlDietory.cs 声明的控件）：采集日期、采集任务、菜谱的食物及推荐量
        /// </summary>
        private void InitializeGather(XtraTabPage page)
        {
            tdtpGatherDate = new DateEdit { Location = new Point(64, 4), Size = new Size(100, 21) };
            tdtpCollectDate = new DateEdit { Location = new Point(190, 4), Size = new Size(100, 21) };
            tdtpCollectDate_Begin = new DateEdit { Location = new Point(64, 30), Size = new Size(100, 21) };
            tdtpCollectDate_End = new DateEdit { Location = new Point(190, 30), Size = new Size(100, 21) };
            tdtpGatherDate_Condition = new DateEdit { Location = new Point(380, 4), Size = new Size(100, 21) };
            tdtpGatherDate_Edit = new DateEdit { Location = new Point(380, 30), Size = new Size(100, 21) };
            tedMenuIngredientCCtypeS = new DateEdit { Visible = false };
            tedMenuIngredientCCtypeE = new DateEdit { Visible = false };
            tedMenuIngredientCCtype = new DateEdit { Visible = false };
            tdtpCollectDate_Begin.EditValueChanged += new EventHandler(tdtpCollectDate_Begin_EditValueChanged);
            tdtpCollectDate_End.EditValueChanged += new EventHandler(tdtpCollectDate_Begin_EditValueChanged);
            cbGatherTime = new ComboBoxEdit { Location = new Point(540, 4), Size = new Size(100, 21) };
            txtMenuName = new TextEdit { Location = new Point(540, 30), Size = new Size(150, 21) };
            popContollecttask = new PopupContainerEdit { Location = new Point(700, 30), Size = new Size(150, 21) };
            popupContainerControl1 = new PopupContainerControl { Size = new Size(400, 240) };
            gcCollectSchedule = new GridControl { Dock = DockStyle.Fill };
            gvCollectSchedule = NewGrid(gcCollectSchedule, Column("FCTRL_GATHER_ID", "采集任务"), Column("FCHR_MENU_NAME", "菜谱"),
                Column("fd_gather_date", "采集日期"), Column("fd_collect_date", "收集日期"));
            gvCollectSchedule.OptionsBehavior.Editable = false;
            gvCollectSchedule.RowClick += new RowClickEventHandler(lbCollectSchedule_Click);
            popupContainerControl1.Controls.Add(gcCollectSchedule);
            popContollecttask.Properties.PopupControl = popupContainerControl1;
            lbCollectSchedule = new ListBoxControl { Location = new Point(0, 58), Size = new Size(180, 440) };
            lbFood = new ListBoxControl { Location = new Point(184, 58), Size = new Size(120, 440) };
            gcFoodList = new GridControl { Location = new Point(308, 58), Size = new Size(360, 300) };
            gvFoodList = NewGrid(gcFoodList, Column("Food", "食物"), Column("FoodName", "名称"), Column("MealCode", "餐次"), Column("Quantity", "用量(克/500人)"));
            gcMaterialInput = new GridControl { Location = new Point(308, 362), Size = new Size(360, 136) };
            gvMaterialInput = NewGrid(gcMaterialInput, Column("recipes_id", "菜谱"), Column("ingredient_code", "配料编码"),
                Column("ingredient_name", "配料"), Column("dosage", "用量"));
            chartGatherRecipesHeat = new ChartControl { Location = new Point(672, 58), Size = new Size(330, 440) };
            chartGatherRecipesHeat.Series.AddRange(new Series[] { new Series { Name = "热量" }, new Series { Name = "推荐量" } });
            page.Controls.AddRange(new Control[] {
                new LabelControl { Text = "采集日期", Location = new Point(8, 7) }, tdtpGatherDate,
                new LabelControl { Text = "至", Location = new Point(170, 7) }, tdtpCollectDate,
                new LabelControl { Text = "收集日期", Location = new Point(8, 33) }, tdtpCollectDate_Begin,
                new LabelControl { Text = "至", Location = new Point(170, 33) }, tdtpCollectDate_End,
                new LabelControl { Text = "条件日期", Location = new Point(320, 7) }, tdtpGatherDate_Condition,
                new LabelControl { Text = "出生日期", Location = new Point(320, 33) }, tdtpGatherDate_Edit,
                new LabelControl { Text = "餐次", Location = new Point(500, 7) }, cbGatherTime,
                new LabelControl { Text = "菜谱", Location = new Point(500, 33) }, txtMenuName, popContollecttask,
                lbCollectSchedule, lbFood, gcFoodList, gcMaterialInput, chartGatherRecipesHeat, popupContainerControl1,
                tedMenuIngredientCCtypeS, tedMenuIngredientCCtypeE, tedMenuIngredientCCtype });
        }

        /// <summary>
        /// 营养小报：所选调查对象的膳食记录（gridControl1），生成食物营养质量小报；摄入量与标准对比图
        /// </summary>
        private void InitializeBulletin(XtraTabPage page)
        {
            cbPatient = new ComboBoxEdit { Location = new Point(64, 4), Size = new Size(150, 21) };
            cbPatient.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cbPatient.EditValueChanged += new EventHandler(cbPatient_EditValueChanged);
            patientName = new TextEdit { Location = new Point(260, 4), Size = new Size(100, 21) };
            btnView = new SimpleButton { Text = "生成食物营养质量小报", Location = new Point(370, 3), Size = new Size(150, 23) };
            btnView.Click += new EventHandler(btnView_Click);
            gridControl1 = new GridControl { Location = new Point(0, 32), Size = new Size(620, 480) };
            gridView1 = NewGrid(gridControl1, Column("meal", "餐次"), Column("special_no", "食物编码"), Column("u_ID", "食物"),
                Column("Quantity", "数量"), Column("QuantityUnit", "单位"));
            chartControl1 = new ChartControl { Location = new Point(630, 32), Size = new Size(370, 480) };
            chartControl1.Series.AddRange(new Series[] { new Series { Name = "标准" }, new Series { Name = "实际" } });
            page.Controls.AddRange(new Control[] {
                new LabelControl { Text = "调查对象", Location = new Point(8, 7) }, cbPatient,
                new LabelControl { Text = "姓名", Location = new Point(226, 7) }, patientName, btnView, gridControl1, chartControl1 });
        }
    }
}
