using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Fenroza.Core.Win;

namespace Fenroza.Community.Win
{
    /// <summary>
    /// CtrlDailyFoodRecord 的设计器部分：声明 InitializeComponent（确认记餐）创建的控件，
    /// 并创建其余几部分代码使用的控件，每部分一个页签：确认记餐（食物检索、加工方式）、
    /// 食物用量（Excel 导入、周菜谱追加）、每日膳食记录（保存、查询、删除、重算食重）。
    /// </summary>
    public partial class CtrlDailyFoodRecord
    {
        #region InitializeComponent 创建的控件
        private DevExpress.XtraEditors.GroupControl grpConfirmMeal;
        private DevExpress.XtraGrid.Columns.GridColumn foodNameCol;
        private DevExpress.XtraGrid.Columns.GridColumn foodUnitCol;
        private DevExpress.XtraGrid.Columns.GridColumn foodNameCHCol;
        private DevExpress.XtraEditors.SimpleButton btnShowFood;
        private DevExpress.XtraEditors.PopupContainerControl popupAddableFood;
        private DevExpress.XtraEditors.PopupContainerControl popupNutrientFilter;
        private DevExpress.XtraEditors.GroupControl grpNutrientFilter;
        private DevExpress.XtraEditors.SimpleButton btnNutrientSearch;
        private DevExpress.XtraEditors.DateEdit dateNutrientEnd;
        private DevExpress.XtraEditors.LabelControl lblNutrientTo;
        private DevExpress.XtraEditors.DateEdit dateNutrientStart;
        private DevExpress.XtraEditors.LabelControl lblNutrients;
        private DevExpress.XtraGrid.GridControl gridNutrientItems;
        private DevExpress.XtraGrid.Views.Grid.GridView viewNutrientItems;
        private DevExpress.XtraGrid.Columns.GridColumn colItem;
        private DevExpress.XtraGrid.Columns.GridColumn colSubItem;
        private DevExpress.XtraGrid.GridControl gridAddableFood;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAddableFood;
        private DevExpress.XtraGrid.Columns.GridColumn colPinyinName;
        private DevExpress.XtraGrid.Columns.GridColumn colFullPinyinName;
        private DevExpress.XtraEditors.LabelControl lblAddableFood;
        private DevExpress.XtraEditors.SimpleButton btnViewDetails;
        private DevExpress.XtraEditors.LabelControl lblAddableTo;
        private DevExpress.XtraEditors.DateEdit dateAddableStart;
        private DevExpress.XtraEditors.SimpleButton btnAddableQuery;
        private DevExpress.XtraEditors.DateEdit dateAddableEnd;
        private DevExpress.XtraEditors.SimpleButton btnAddableClose;
        private DevExpress.XtraEditors.LabelControl lblSearchText;
        private DevExpress.XtraEditors.TextEdit txtSearchItem;
        private DevExpress.XtraEditors.PopupContainerEdit popupEditNutrient;
        private DevExpress.XtraEditors.LabelControl lblSearchItem;
        private DevExpress.XtraGrid.Columns.GridColumn colFoodName;
        private DevExpress.XtraGrid.Columns.GridColumn colStandardPortion;
        private DevExpress.XtraGrid.Columns.GridColumn colEnergy;
        private DevExpress.XtraGrid.Columns.GridColumn colServing;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoServing;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitType;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoUnitType;
        private DevExpress.XtraGrid.Columns.GridColumn colNutritionStructure;
        private DevExpress.XtraGrid.Columns.GridColumn colFoodId;
        private DevExpress.XtraGrid.Columns.GridColumn colFoodType;
        private DevExpress.XtraGrid.Columns.GridColumn colFoodNameE;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repoComboBox;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repoPopupContainerEdit;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblStartDate;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.PanelControl pnlFoodSearch;
        private DevExpress.XtraEditors.LabelControl lblFoodName;
        private DevExpress.XtraEditors.SimpleButton btnHide;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.SimpleButton btnRestoreFuzzy;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnFuzzyQuery;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnImportExcel;
        private DevExpress.XtraEditors.CheckEdit chkBrandedFood;
        private DevExpress.XtraEditors.SimpleButton btnConditionReturn;
        private DevExpress.XtraEditors.PopupContainerEdit popupEditAddableFood;
        #endregion

        #region 食物用量（Excel 导入、周菜谱追加）
        private GridControl gcFood;
        private GridView gvFood;
        private GridColumn colFood;
        private TextEdit txtFoodQuantity;
        private CheckEdit ceInGarden;
        private SimpleButton btnBrowseWeekMenu;
        private bool _BlnNextRow;
        #endregion

        #region 每日膳食记录
        private DateEdit dateMealTime;        // 用餐时间
        private DateEdit dateRecipeTime;      // 食谱时间
        private TextEdit txtNote;             // 备注
        private TextEdit txtFoodSearch;       // 食物检索
        private CheckEdit chkAllQWeight;      // 全部入选食重
        private GroupControl grpDailyDetail;
        private GridControl gridDailyDetail;  // 膳食明细
        private GridView viewDailyDetail;
        private GridColumn colStandardWeight;  // 标准食重
        private GridColumn colSelectedWeight;  // 入选食重
        private GridColumn colFoodWeight;     // 食重
        private GridColumn colCalorieFactor;  // 热量时点
        private PopupContainerEdit popupEditDailyList;  // 膳食记录列表
        private PopupContainerControl popupDailyList;
        private DateEdit dateListStart;
        private DateEdit dateListEnd;
        private GridControl gridDailyList;
        private GridView viewDailyList;
        private GridControl gridCustomerType;  // 就餐对象
        private GridView viewCustomerType;
        private GridColumn colCustomerType;
        private SimpleButton btnDelete;       // 删除
        private SimpleButton btnSave;         // 保存
        private SimpleButton btnQueryRecords;  // 查询
        private SimpleButton btnRecalcWeight;  // 重算食重
        private SimpleButton btnSearchFood;   // 检索
        private SimpleButton btnLoadRecipe;   // 载入上次食谱
        private string editMode;              // "新增" / "修改"
        private string editingGuid;           // 修改中的记录 GUID
        #endregion

        private XtraTabControl tabFamilies;

        /// <summary>
        /// 页签及 InitializeComponent 以外的控件
        /// </summary>
        private void InitializeFamilies()
        {
            tabFamilies = new XtraTabControl();
            tabFamilies.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabFamilies.Location = new Point(3, 30);
            tabFamilies.Size = new Size(1014, 459);
            XtraTabPage pageConfirm = new XtraTabPage { Text = "确认记餐" };
            XtraTabPage pageFood = new XtraTabPage { Text = "食物用量" };
            XtraTabPage pageDaily = new XtraTabPage { Text = "每日膳食记录" };
            tabFamilies.TabPages.AddRange(new TabPage[] { pageConfirm, pageFood, pageDaily });

            // 确认记餐：记录人、日期，其下为 InitializeComponent 的确认记餐
            components = new System.ComponentModel.Container();
            txtRecorder = new TextEdit { Location = new Point(56, 4), Size = new Size(100, 21) };
            dateFrom = new DateEdit { Location = new Point(206, 4), Size = new Size(100, 21) };
            dateTo = new DateEdit { Location = new Point(330, 4), Size = new Size(100, 21) };
            dateRecord = new DateEdit { Location = new Point(490, 4), Size = new Size(100, 21) };
            Controls.Remove(grpConfirmMeal);
            grpConfirmMeal.Location = new Point(0, 30);
            grpConfirmMeal.Size = new Size(pageConfirm.Width, pageConfirm.Height - 30);
            pageConfirm.Controls.AddRange(new Control[] {
                new LabelControl { Text = "记录人", Location = new Point(8, 7) }, txtRecorder,
                new LabelControl { Text = "日期", Location = new Point(170, 7) }, dateFrom,
                new LabelControl { Text = "至", Location = new Point(312, 7) }, dateTo,
                new LabelControl { Text = "记录日期", Location = new Point(436, 7) }, dateRecord, grpConfirmMeal });
            viewFoodRecord.FocusedRowChanged += new FocusedRowChangedEventHandler(viewFoodRecord_FocusedRowChanged);

            // 食物用量：Excel 导入的食物及用量，周菜谱（上方的“可添加的食品”）追加的食物
            dateWeekMenu = new DateEdit { Location = new Point(40, 4), Size = new Size(100, 21) };
            btnBrowseWeekMenu = new SimpleButton { Text = "浏览周菜谱", Location = new Point(150, 3), Size = new Size(90, 23) };
            btnBrowseWeekMenu.Click += new EventHandler(btnBrowseWeekMenu_Click);
            ceInGarden = new CheckEdit { Location = new Point(250, 5), Size = new Size(90, 19) };
            ceInGarden.Properties.Caption = "园内就餐";
            txtFoodQuantity = new TextEdit { Location = new Point(410, 4), Size = new Size(80, 21) };
            gcFood = new GridControl { Location = new Point(0, 30), Size = new Size(pageFood.Width, pageFood.Height - 30) };
            gcFood.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gvFood = new GridView { GridControl = gcFood };
            gcFood.MainView = gvFood;
            colFood = new GridColumn { Caption = "食物编码", FieldName = "Food", Visible = true };
            gvFood.Columns.Add(colFood);
            DataTable food = new DataTable();
            string[,] foodColumns = { { "Food", "食物编码" }, { "Foodname", "食物名称" }, { "FoodQuantity", "用量" }, { "FoodRealQuantity", "实际用量" },
                { "Meal", "餐次" }, { "BreakfastPerCent", "早餐%" }, { "LunchPerCent", "午餐%" }, { "DinnerPerCent", "晚餐%" },
                { "Dinner2PerCent", "晚点%" }, { "InOtherPerCent", "园外%" } };
            for (int i = 0; i < foodColumns.GetLength(0); i++)
            {
                food.Columns.Add(foodColumns[i, 0]);
                if (i > 0) gvFood.Columns.Add(new GridColumn { Caption = foodColumns[i, 1], FieldName = foodColumns[i, 0], Visible = true, VisibleIndex = i });
            }
            gcFood.DataSource = food;
            gvFood.KeyDown += new KeyEventHandler(gvFood_KeyDown);
            pageFood.Controls.AddRange(new Control[] {
                new LabelControl { Text = "日期", Location = new Point(8, 7) }, dateWeekMenu, btnBrowseWeekMenu, ceInGarden,
                new LabelControl { Text = "用量", Location = new Point(376, 7) }, txtFoodQuantity, gcFood });

            // 每日膳食记录
            dateMealTime = new DateEdit { Location = new Point(64, 4), Size = new Size(100, 21) };
            dateRecipeTime = new DateEdit { Location = new Point(232, 4), Size = new Size(100, 21) };
            txtNote = new TextEdit { Location = new Point(376, 4), Size = new Size(150, 21) };
            btnSave = new SimpleButton { Text = "保存", Location = new Point(540, 3), Size = new Size(60, 23) };
            btnDelete = new SimpleButton { Text = "删除", Location = new Point(606, 3), Size = new Size(60, 23) };
            btnLoadRecipe = new SimpleButton { Text = "载入上次食谱", Location = new Point(672, 3), Size = new Size(96, 23) };
            popupEditDailyList = new PopupContainerEdit { Location = new Point(840, 4), Size = new Size(120, 21) };
            txtFoodSearch = new TextEdit { Location = new Point(64, 33), Size = new Size(150, 21) };
            btnSearchFood = new SimpleButton { Text = "检索", Location = new Point(220, 32), Size = new Size(60, 23) };
            btnRecalcWeight = new SimpleButton { Text = "重算食重", Location = new Point(290, 32), Size = new Size(76, 23) };
            chkAllQWeight = new CheckEdit { Location = new Point(376, 34), Size = new Size(110, 19) };
            chkAllQWeight.Properties.Caption = "全部入选食重";
            btnSave.Click += new EventHandler(btnSave_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnLoadRecipe.Click += new EventHandler(LoadRecipe_Click);
            btnSearchFood.Click += new EventHandler(btnSearchFood_Click);
            btnRecalcWeight.Click += new EventHandler(btnRecalcWeight_Click);
            txtFoodSearch.KeyDown += new KeyEventHandler(txtFoodSearch_KeyDown);
            chkAllQWeight.CheckedChanged += new EventHandler(chkAllQWeight_CheckedChanged);

            grpDailyDetail = new GroupControl { Location = new Point(0, 60), Size = new Size(pageDaily.Width - 200, pageDaily.Height - 60) };
            grpDailyDetail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridDailyDetail = new GridControl { Dock = DockStyle.Fill };
            viewDailyDetail = new GridView { GridControl = gridDailyDetail };
            gridDailyDetail.MainView = viewDailyDetail;
            colStandardWeight = new GridColumn { Caption = "标准食重", FieldName = "标准食重", Visible = true, VisibleIndex = 3 };
            colSelectedWeight = new GridColumn { Caption = "入选食重", FieldName = "入选食重", Visible = true, VisibleIndex = 4 };
            colFoodWeight = new GridColumn { Caption = "食重", FieldName = "食重", Visible = true, VisibleIndex = 5 };
            colCalorieFactor = new GridColumn { Caption = "热量时点", FieldName = "热量时点", Visible = true, VisibleIndex = 6 };
            viewDailyDetail.Columns.AddRange(new GridColumn[] {
                new GridColumn { Caption = "序号", FieldName = "序号", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "食物代码", FieldName = "食物代码", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "食物名称", FieldName = "食物名称", Visible = true, VisibleIndex = 2 },
                colStandardWeight, colSelectedWeight, colFoodWeight, colCalorieFactor });
            viewDailyDetail.CellValueChanged += new CellValueChangedEventHandler(viewDailyDetail_CellValueChanged);
            gridDailyDetail.EditorKeyPress += new KeyPressEventHandler(gridDailyDetail_EditorKeyPress);
            grpDailyDetail.Controls.Add(gridDailyDetail);

            // 膳食记录列表（按用餐时间查询，单击打开）
            popupDailyList = new PopupContainerControl { Size = new Size(480, 300) };
            dateListStart = new DateEdit { Location = new Point(8, 6), Size = new Size(100, 21) };
            dateListEnd = new DateEdit { Location = new Point(134, 6), Size = new Size(100, 21) };
            btnQueryRecords = new SimpleButton { Text = "查询", Location = new Point(244, 5), Size = new Size(60, 23) };
            btnQueryRecords.Click += new EventHandler(btnQueryRecords_Click);
            gridDailyList = new GridControl { Location = new Point(0, 34), Size = new Size(480, 266) };
            viewDailyList = new GridView { GridControl = gridDailyList };
            gridDailyList.MainView = viewDailyList;
            viewDailyList.OptionsBehavior.Editable = false;
            viewDailyList.Columns.AddRange(new GridColumn[] {
                new GridColumn { Caption = "用餐时间", FieldName = "用餐时间", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "食谱时间", FieldName = "食谱时间", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "备注", FieldName = "备注", Visible = true, VisibleIndex = 2 } });
            viewDailyList.RowClick += new RowClickEventHandler(viewDailyList_RowClick);
            popupDailyList.Controls.AddRange(new Control[] { dateListStart, new LabelControl { Text = "至", Location = new Point(114, 9) }, dateListEnd, btnQueryRecords, gridDailyList });
            popupEditDailyList.Properties.PopupControl = popupDailyList;

            // 就餐对象（显示就餐对象类型的名称）
            gridCustomerType = new GridControl { Location = new Point(pageDaily.Width - 196, 60), Size = new Size(192, pageDaily.Height - 60) };
            gridCustomerType.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            viewCustomerType = new GridView { GridControl = gridCustomerType };
            gridCustomerType.MainView = viewCustomerType;
            colCustomerType = new GridColumn { Caption = "就餐对象", FieldName = "CustomerTypeObjectId", Visible = true };
            viewCustomerType.Columns.Add(colCustomerType);
            viewCustomerType.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(GridView_CustomColumnDisplayText);

            pageDaily.Controls.AddRange(new Control[] {
                new LabelControl { Text = "用餐时间", Location = new Point(8, 7) }, dateMealTime,
                new LabelControl { Text = "食谱时间", Location = new Point(176, 7) }, dateRecipeTime,
                new LabelControl { Text = "备注", Location = new Point(344, 7) }, txtNote, btnSave, btnDelete, btnLoadRecipe,
                new LabelControl { Text = "膳食记录", Location = new Point(780, 7) }, popupEditDailyList,
                new LabelControl { Text = "食物", Location = new Point(8, 36) }, txtFoodSearch, btnSearchFood, btnRecalcWeight, chkAllQWeight,
                grpDailyDetail, gridCustomerType, popupDailyList });

            Controls.Add(tabFamilies);

            // 导出（食物用量）与打印（每日膳食记录）：InitializeComponent 叠放并隐藏了这两个按钮，并排显示
            btnPrint.Visible = btnExport.Visible = true;
            btnExport.Left = btnPrint.Right + 4;

            // 日期按 年-月-日 显示，与保存及查询条件中的日期一致
            foreach (DateEdit date in new DateEdit[] { dateStart, dateEnd, dateNutrientStart, dateNutrientEnd, dateAddableStart, dateAddableEnd,
                dateWeekMenu, dateFrom, dateTo, dateRecord, dateMealTime, dateRecipeTime, dateListStart, dateListEnd })
                date.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
        }
    }
}
