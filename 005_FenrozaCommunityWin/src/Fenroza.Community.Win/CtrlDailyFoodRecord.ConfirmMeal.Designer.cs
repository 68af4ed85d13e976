using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using Fenroza.Core.Win;

namespace Fenroza.Community.Win
{
	public partial class CtrlDailyFoodRecord : CtrlBase
	{
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fenroza.Community.Win.CtrlDailyFoodRecord));
			this.grpConfirmMeal = new DevExpress.XtraEditors.GroupControl();
			this.grpFoodClassTree = new DevExpress.XtraEditors.GroupControl();
			this.foodNameGrid = new DevExpress.XtraGrid.GridControl();
			this.foodListGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.foodNameCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.foodUnitCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.foodNameCHCol = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnShowFood = new DevExpress.XtraEditors.SimpleButton();
			this.popupAddableFood = new DevExpress.XtraEditors.PopupContainerControl();
			this.popupNutrientFilter = new DevExpress.XtraEditors.PopupContainerControl();
			this.grpNutrientFilter = new DevExpress.XtraEditors.GroupControl();
			this.btnNutrientSearch = new DevExpress.XtraEditors.SimpleButton();
			this.dateNutrientEnd = new DevExpress.XtraEditors.DateEdit();
			this.lblNutrientTo = new DevExpress.XtraEditors.LabelControl();
			this.dateNutrientStart = new DevExpress.XtraEditors.DateEdit();
			this.lblNutrients = new DevExpress.XtraEditors.LabelControl();
			this.gridNutrientItems = new DevExpress.XtraGrid.GridControl();
			this.viewNutrientItems = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colItem = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSubItem = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridAddableFood = new DevExpress.XtraGrid.GridControl();
			this.viewAddableFood = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colPinyinName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFullPinyinName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.lblAddableFood = new DevExpress.XtraEditors.LabelControl();
			this.btnViewDetails = new DevExpress.XtraEditors.SimpleButton();
			this.lblAddableTo = new DevExpress.XtraEditors.LabelControl();
			this.dateAddableStart = new DevExpress.XtraEditors.DateEdit();
			this.btnAddableQuery = new DevExpress.XtraEditors.SimpleButton();
			this.dateAddableEnd = new DevExpress.XtraEditors.DateEdit();
			this.btnAddableClose = new DevExpress.XtraEditors.SimpleButton();
			this.lblSearchText = new DevExpress.XtraEditors.LabelControl();
			this.txtSearchItem = new DevExpress.XtraEditors.TextEdit();
			this.popupEditNutrient = new DevExpress.XtraEditors.PopupContainerEdit();
			this.lblSearchItem = new DevExpress.XtraEditors.LabelControl();
			this.gridFoodRecord = new DevExpress.XtraGrid.GridControl();
			this.viewFoodRecord = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colFoodName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStandardPortion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEnergy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colServing = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repoServing = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnitType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repoUnitType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colNutritionStructure = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFoodId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFoodType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFoodNameE = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repoTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repoTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repoComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.repoPopupContainerEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
			this.dateEnd = new DevExpress.XtraEditors.DateEdit();
			this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
			this.lblStartDate = new DevExpress.XtraEditors.LabelControl();
			this.dateStart = new DevExpress.XtraEditors.DateEdit();
			this.pnlFoodSearch = new DevExpress.XtraEditors.PanelControl();
			this.lstFoodNames = new DevExpress.XtraEditors.ListBoxControl();
			this.lblFoodName = new DevExpress.XtraEditors.LabelControl();
			this.btnHide = new DevExpress.XtraEditors.SimpleButton();
			this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
			this.txtFoodName = new DevExpress.XtraEditors.TextEdit();
			this.btnRestoreFuzzy = new DevExpress.XtraEditors.SimpleButton();
			this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
			this.btnExport = new DevExpress.XtraEditors.SimpleButton();
			this.btnFuzzyQuery = new DevExpress.XtraEditors.SimpleButton();
			this.btnClear = new DevExpress.XtraEditors.SimpleButton();
			this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
			this.btnImportExcel = new DevExpress.XtraEditors.SimpleButton();
			this.chkBrandedFood = new DevExpress.XtraEditors.CheckEdit();
			this.btnConditionReturn = new DevExpress.XtraEditors.SimpleButton();
            this.popupEditAddableFood = new DevExpress.XtraEditors.PopupContainerEdit();
            ((System.ComponentModel.ISupportInitialize)this.grpConfirmMeal).BeginInit();
			this.grpConfirmMeal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.grpFoodClassTree).BeginInit();
			this.grpFoodClassTree.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.foodNameGrid).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.foodListGridView).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.popupAddableFood).BeginInit();
			this.popupAddableFood.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.popupNutrientFilter).BeginInit();
			this.popupNutrientFilter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.grpNutrientFilter).BeginInit();
			this.grpNutrientFilter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dateNutrientEnd.Properties.VistaTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dateNutrientEnd.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dateNutrientStart.Properties.VistaTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dateNutrientStart.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gridNutrientItems).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.viewNutrientItems).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gridAddableFood).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.viewAddableFood).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dateAddableStart.Properties.VistaTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dateAddableStart.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dateAddableEnd.Properties.VistaTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dateAddableEnd.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtSearchItem.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.popupEditNutrient.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.gridFoodRecord).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.viewFoodRecord).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repoServing).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repoUnitType).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repoTextEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repoTextEdit2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repoComboBox).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.repoPopupContainerEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dateEnd.Properties.VistaTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dateEnd.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dateStart.Properties.VistaTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dateStart.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pnlFoodSearch).BeginInit();
			this.pnlFoodSearch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.lstFoodNames).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtFoodName.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkBrandedFood.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.popupEditAddableFood.Properties).BeginInit();
			this.SuspendLayout();
			// 
			// grpConfirmMeal
			// 
			this.grpConfirmMeal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.grpConfirmMeal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.grpConfirmMeal.Controls.Add(this.grpFoodClassTree);
			this.grpConfirmMeal.Controls.Add(this.popupAddableFood);
			this.grpConfirmMeal.Controls.Add(this.lblSearchText);
			this.grpConfirmMeal.Controls.Add(this.txtSearchItem);
			this.grpConfirmMeal.Controls.Add(this.popupEditNutrient);
			this.grpConfirmMeal.Controls.Add(this.lblSearchItem);
			this.grpConfirmMeal.Controls.Add(this.gridFoodRecord);
			this.grpConfirmMeal.Controls.Add(this.dateEnd);
			this.grpConfirmMeal.Controls.Add(this.lblEndDate);
			this.grpConfirmMeal.Controls.Add(this.lblStartDate);
			this.grpConfirmMeal.Controls.Add(this.dateStart);
			this.grpConfirmMeal.Controls.Add(this.pnlFoodSearch);
			this.grpConfirmMeal.Location = new System.Drawing.Point(3, 30);
			this.grpConfirmMeal.Name = "确认记餐";
			this.grpConfirmMeal.Size = new System.Drawing.Size(1014, 459);
			this.grpConfirmMeal.TabIndex = 0;
			this.grpConfirmMeal.Text = "确认记餐";
			this.grpConfirmMeal.Resize += new System.EventHandler(this.grpConfirmMeal_Resize);
			// 
			// grpFoodClassTree
			// 
			this.grpFoodClassTree.AppearanceCaption.BorderColor = System.Drawing.Color.White;
			this.grpFoodClassTree.AppearanceCaption.Options.UseBorderColor = true;
			this.grpFoodClassTree.Controls.Add(this.foodNameGrid);
			this.grpFoodClassTree.Controls.Add(this.btnShowFood);
			this.grpFoodClassTree.Location = new System.Drawing.Point(506, 73);
			this.grpFoodClassTree.Name = "FoodClassTree";
			this.grpFoodClassTree.Size = new System.Drawing.Size(417, 321);
			this.grpFoodClassTree.TabIndex = 41;
			this.grpFoodClassTree.Text = "FoodClassTree";
			this.grpFoodClassTree.Visible = false;
			// 
			// foodNameGrid
			// 
			this.foodNameGrid.Location = new System.Drawing.Point(5, 26);
			this.foodNameGrid.MainView = this.foodListGridView;
			this.foodNameGrid.Name = "foodNameGrid";
			this.foodNameGrid.Size = new System.Drawing.Size(371, 290);
			this.foodNameGrid.TabIndex = 0;
			this.foodNameGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.foodListGridView});
			// 
			// foodListGridView
			// 
			this.foodListGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.foodNameCol,
            this.foodUnitCol,
            this.foodNameCHCol});
			this.foodListGridView.GridControl = this.foodNameGrid;
			this.foodListGridView.Name = "FoodListGridView";
			this.foodListGridView.OptionsCustomization.AllowFilter = false;
			this.foodListGridView.OptionsCustomization.AllowSort = false;
			this.foodListGridView.OptionsView.ShowGroupPanel = false;
			this.foodListGridView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.foodListGridView_KeyPress);
			this.foodListGridView.DoubleClick += new System.EventHandler(this.foodListGridView_DoubleClick);
			// 
			// foodNameCol
			// 
			this.foodNameCol.Caption = "加工方式";
			this.foodNameCol.FieldName = "PauseCookingName";
			this.foodNameCol.Name = "foodNameCol";
			this.foodNameCol.OptionsColumn.AllowFocus = false;
			this.foodNameCol.OptionsColumn.AllowMove = false;
			this.foodNameCol.OptionsColumn.AllowSize = false;
			this.foodNameCol.Visible = true;
			this.foodNameCol.VisibleIndex = 0;
			this.foodNameCol.Width = 112;
			// 
			// foodUnitCol
			// 
			this.foodUnitCol.Caption = "能量(KCAL)";
			this.foodUnitCol.FieldName = "PauseCookingN";
			this.foodUnitCol.Name = "foodUnitCol";
			this.foodUnitCol.OptionsColumn.AllowFocus = false;
			this.foodUnitCol.OptionsColumn.AllowMove = false;
			this.foodUnitCol.OptionsColumn.AllowSize = false;
			this.foodUnitCol.Visible = true;
			this.foodUnitCol.VisibleIndex = 1;
			this.foodUnitCol.Width = 62;
			// 
			// foodNameCHCol
			// 
			this.foodNameCHCol.Caption = "蛋白质(G)";
			this.foodNameCHCol.FieldName = "FProteinG";
			this.foodNameCHCol.Name = "foodNameCHCol";
			this.foodNameCHCol.OptionsColumn.AllowFocus = false;
			this.foodNameCHCol.OptionsColumn.AllowMove = false;
			this.foodNameCHCol.OptionsColumn.AllowSize = false;
			this.foodNameCHCol.Visible = true;
			this.foodNameCHCol.VisibleIndex = 2;
			this.foodNameCHCol.Width = 176;
			// 
			// btnShowFood
			// 
			this.btnShowFood.Location = new System.Drawing.Point(378, 26);
			this.btnShowFood.Name = "floodBut";
			this.btnShowFood.Size = new System.Drawing.Size(38, 23);
			this.btnShowFood.TabIndex = 1;
			this.btnShowFood.Text = "显示";
			this.btnShowFood.Click += new System.EventHandler(this.foodListGridView_DoubleClick);
			// 
			// popupAddableFood
			// 
			this.popupAddableFood.Appearance.BackColor = System.Drawing.SystemColors.Control;
			this.popupAddableFood.Appearance.BorderColor = System.Drawing.Color.Blue;
			this.popupAddableFood.Appearance.Options.UseBackColor = true;
			this.popupAddableFood.Appearance.Options.UseBorderColor = true;
			this.popupAddableFood.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.popupAddableFood.Controls.Add(this.popupNutrientFilter);
			this.popupAddableFood.Controls.Add(this.gridAddableFood);
			this.popupAddableFood.Controls.Add(this.lblAddableFood);
			this.popupAddableFood.Controls.Add(this.btnViewDetails);
			this.popupAddableFood.Controls.Add(this.lblAddableTo);
			this.popupAddableFood.Controls.Add(this.dateAddableStart);
			this.popupAddableFood.Controls.Add(this.btnAddableQuery);
			this.popupAddableFood.Controls.Add(this.dateAddableEnd);
			this.popupAddableFood.Controls.Add(this.btnAddableClose);
			this.popupAddableFood.Location = new System.Drawing.Point(379, 107);
			this.popupAddableFood.Name = "popupAddableFood";
			this.popupAddableFood.Size = new System.Drawing.Size(539, 382);
			this.popupAddableFood.TabIndex = 118;
			// 
			// popupNutrientFilter
			// 
			this.popupNutrientFilter.Controls.Add(this.grpNutrientFilter);
			this.popupNutrientFilter.Location = new System.Drawing.Point(142, 15);
			this.popupNutrientFilter.Name = "popupNutrientFilter";
			this.popupNutrientFilter.Size = new System.Drawing.Size(368, 451);
			this.popupNutrientFilter.TabIndex = 146;
			// 
			// grpNutrientFilter
			// 
			this.grpNutrientFilter.Controls.Add(this.btnNutrientSearch);
			this.grpNutrientFilter.Controls.Add(this.dateNutrientEnd);
			this.grpNutrientFilter.Controls.Add(this.lblNutrientTo);
			this.grpNutrientFilter.Controls.Add(this.dateNutrientStart);
			this.grpNutrientFilter.Controls.Add(this.lblNutrients);
			this.grpNutrientFilter.Controls.Add(this.gridNutrientItems);
			this.grpNutrientFilter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpNutrientFilter.Location = new System.Drawing.Point(0, 0);
			this.grpNutrientFilter.Name = "grpNutrientFilter";
			this.grpNutrientFilter.Size = new System.Drawing.Size(368, 451);
			this.grpNutrientFilter.TabIndex = 1;
			this.grpNutrientFilter.Text = "vPqQ0wyRBH";
			// 
			// btnNutrientSearch
			// 
			this.btnNutrientSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnNutrientSearch.Image")));
			this.btnNutrientSearch.Location = new System.Drawing.Point(284, 23);
			this.btnNutrientSearch.Name = "btnNutrientSearch";
			this.btnNutrientSearch.Size = new System.Drawing.Size(76, 23);
			this.btnNutrientSearch.TabIndex = 137;
			this.btnNutrientSearch.Text = "搜索";
			this.btnNutrientSearch.Click += new System.EventHandler(this.btnNutrientSearch_Click);
			// 
			// dateNutrientEnd
			// 
			this.dateNutrientEnd.EditValue = null;
			this.dateNutrientEnd.Location = new System.Drawing.Point(193, 25);
			this.dateNutrientEnd.Name = "dateNutrientEnd";
			this.dateNutrientEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateNutrientEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateNutrientEnd.Size = new System.Drawing.Size(86, 21);
			this.dateNutrientEnd.TabIndex = 4;
			// 
			// lblNutrientTo
			// 
			this.lblNutrientTo.Location = new System.Drawing.Point(175, 28);
			this.lblNutrientTo.Name = "lblNutrientTo";
			this.lblNutrientTo.Size = new System.Drawing.Size(12, 14);
			this.lblNutrientTo.TabIndex = 3;
			this.lblNutrientTo.Text = "至";
			// 
			// dateNutrientStart
			// 
			this.dateNutrientStart.EditValue = null;
			this.dateNutrientStart.Location = new System.Drawing.Point(83, 25);
			this.dateNutrientStart.Name = "dateNutrientStart";
			this.dateNutrientStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateNutrientStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateNutrientStart.Size = new System.Drawing.Size(86, 21);
			this.dateNutrientStart.TabIndex = 2;
			// 
			// lblNutrients
			// 
			this.lblNutrients.Location = new System.Drawing.Point(5, 28);
			this.lblNutrients.Name = "lblNutrients";
			this.lblNutrients.Size = new System.Drawing.Size(72, 14);
			this.lblNutrients.TabIndex = 1;
			this.lblNutrients.Text = "六大营养素";
			// 
			// gridNutrientItems
			// 
			this.gridNutrientItems.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.gridNutrientItems.Location = new System.Drawing.Point(2, 52);
			this.gridNutrientItems.MainView = this.viewNutrientItems;
			this.gridNutrientItems.Name = "gridNutrientItems";
			this.gridNutrientItems.Size = new System.Drawing.Size(364, 397);
			this.gridNutrientItems.TabIndex = 0;
			this.gridNutrientItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewNutrientItems});
			// 
			// viewNutrientItems
			// 
			this.viewNutrientItems.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.viewNutrientItems.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
			this.viewNutrientItems.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.viewNutrientItems.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
			this.viewNutrientItems.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.viewNutrientItems.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			this.viewNutrientItems.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			this.viewNutrientItems.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			this.viewNutrientItems.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.viewNutrientItems.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(190)))), ((int)(((byte)(243)))));
			this.viewNutrientItems.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.viewNutrientItems.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
			this.viewNutrientItems.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.viewNutrientItems.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			this.viewNutrientItems.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			this.viewNutrientItems.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			this.viewNutrientItems.Appearance.Empty.BackColor = System.Drawing.Color.White;
			this.viewNutrientItems.Appearance.Empty.Options.UseBackColor = true;
			this.viewNutrientItems.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(254)))));
			this.viewNutrientItems.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
			this.viewNutrientItems.Appearance.EvenRow.Options.UseBackColor = true;
			this.viewNutrientItems.Appearance.EvenRow.Options.UseForeColor = true;
			this.viewNutrientItems.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.viewNutrientItems.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
			this.viewNutrientItems.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.viewNutrientItems.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
			this.viewNutrientItems.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.viewNutrientItems.Appearance.FilterCloseButton.Options.UseBackColor = true;
			this.viewNutrientItems.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			this.viewNutrientItems.Appearance.FilterCloseButton.Options.UseForeColor = true;
			this.viewNutrientItems.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(109)))), ((int)(((byte)(185)))));
			this.viewNutrientItems.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
			this.viewNutrientItems.Appearance.FilterPanel.Options.UseBackColor = true;
			this.viewNutrientItems.Appearance.FilterPanel.Options.UseForeColor = true;
			this.viewNutrientItems.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
			this.viewNutrientItems.Appearance.FixedLine.Options.UseBackColor = true;
			this.viewNutrientItems.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
			this.viewNutrientItems.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
			this.viewNutrientItems.Appearance.FocusedCell.Options.UseBackColor = true;
			this.viewNutrientItems.Appearance.FocusedCell.Options.UseForeColor = true;
			this.viewNutrientItems.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
			this.viewNutrientItems.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
			this.viewNutrientItems.Appearance.FocusedRow.Options.UseBackColor = true;
			this.viewNutrientItems.Appearance.FocusedRow.Options.UseForeColor = true;
			this.viewNutrientItems.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.viewNutrientItems.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
			this.viewNutrientItems.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.viewNutrientItems.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
			this.viewNutrientItems.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.viewNutrientItems.Appearance.FooterPanel.Options.UseBackColor = true;
			this.viewNutrientItems.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.viewNutrientItems.Appearance.FooterPanel.Options.UseForeColor = true;
			this.viewNutrientItems.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
			this.viewNutrientItems.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
			this.viewNutrientItems.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
			this.viewNutrientItems.Appearance.GroupButton.Options.UseBackColor = true;
			this.viewNutrientItems.Appearance.GroupButton.Options.UseBorderColor = true;
			this.viewNutrientItems.Appearance.GroupButton.Options.UseForeColor = true;
			this.viewNutrientItems.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
			this.viewNutrientItems.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
			this.viewNutrientItems.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
			this.viewNutrientItems.Appearance.GroupFooter.Options.UseBackColor = true;
			this.viewNutrientItems.Appearance.GroupFooter.Options.UseBorderColor = true;
			this.viewNutrientItems.Appearance.GroupFooter.Options.UseForeColor = true;
			this.viewNutrientItems.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(109)))), ((int)(((byte)(185)))));
			this.viewNutrientItems.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.viewNutrientItems.Appearance.GroupPanel.Options.UseBackColor = true;
			this.viewNutrientItems.Appearance.GroupPanel.Options.UseForeColor = true;
			this.viewNutrientItems.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
			this.viewNutrientItems.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
			this.viewNutrientItems.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.viewNutrientItems.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
			this.viewNutrientItems.Appearance.GroupRow.Options.UseBackColor = true;
			this.viewNutrientItems.Appearance.GroupRow.Options.UseBorderColor = true;
			this.viewNutrientItems.Appearance.GroupRow.Options.UseFont = true;
			this.viewNutrientItems.Appearance.GroupRow.Options.UseForeColor = true;
			this.viewNutrientItems.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.viewNutrientItems.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
			this.viewNutrientItems.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.viewNutrientItems.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
			this.viewNutrientItems.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.viewNutrientItems.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.viewNutrientItems.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.viewNutrientItems.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.viewNutrientItems.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(153)))), ((int)(((byte)(228)))));
			this.viewNutrientItems.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(224)))), ((int)(((byte)(251)))));
			this.viewNutrientItems.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.viewNutrientItems.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.viewNutrientItems.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(127)))), ((int)(((byte)(196)))));
			this.viewNutrientItems.Appearance.HorzLine.Options.UseBackColor = true;
			this.viewNutrientItems.Appearance.OddRow.BackColor = System.Drawing.Color.White;
			this.viewNutrientItems.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
			this.viewNutrientItems.Appearance.OddRow.Options.UseBackColor = true;
			this.viewNutrientItems.Appearance.OddRow.Options.UseForeColor = true;
			this.viewNutrientItems.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(255)))));
			this.viewNutrientItems.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(129)))), ((int)(((byte)(185)))));
			this.viewNutrientItems.Appearance.Preview.Options.UseBackColor = true;
			this.viewNutrientItems.Appearance.Preview.Options.UseForeColor = true;
			this.viewNutrientItems.Appearance.Row.BackColor = System.Drawing.Color.White;
			this.viewNutrientItems.Appearance.Row.ForeColor = System.Drawing.Color.Black;
			this.viewNutrientItems.Appearance.Row.Options.UseBackColor = true;
			this.viewNutrientItems.Appearance.Row.Options.UseForeColor = true;
			this.viewNutrientItems.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
			this.viewNutrientItems.Appearance.RowSeparator.Options.UseBackColor = true;
			this.viewNutrientItems.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(126)))), ((int)(((byte)(217)))));
			this.viewNutrientItems.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
			this.viewNutrientItems.Appearance.SelectedRow.Options.UseBackColor = true;
			this.viewNutrientItems.Appearance.SelectedRow.Options.UseForeColor = true;
			this.viewNutrientItems.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(127)))), ((int)(((byte)(196)))));
			this.viewNutrientItems.Appearance.VertLine.Options.UseBackColor = true;
			this.viewNutrientItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItem,
            this.colSubItem});
			this.viewNutrientItems.GridControl = this.gridNutrientItems;
			this.viewNutrientItems.Name = "viewNutrientItems";
			this.viewNutrientItems.OptionsBehavior.Editable = false;
			this.viewNutrientItems.OptionsCustomization.AllowFilter = false;
			this.viewNutrientItems.OptionsCustomization.AllowSort = false;
			this.viewNutrientItems.OptionsView.ShowGroupPanel = false;
			this.viewNutrientItems.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewNutrientItems_RowClick);
			// 
			// colItem
			// 
			this.colItem.Caption = "大类";
			this.colItem.FieldName = "Item";
			this.colItem.Name = "colItem";
			this.colItem.Visible = true;
			this.colItem.VisibleIndex = 0;
			// 
			// colSubItem
			// 
			this.colSubItem.Caption = "小类";
			this.colSubItem.FieldName = "SubItem";
			this.colSubItem.Name = "colSubItem";
			this.colSubItem.Visible = true;
			this.colSubItem.VisibleIndex = 1;
			// 
			// gridAddableFood
			// 
			this.gridAddableFood.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.gridAddableFood.Location = new System.Drawing.Point(2, 39);
			this.gridAddableFood.MainView = this.viewAddableFood;
			this.gridAddableFood.Name = "gridAddableFood";
			this.gridAddableFood.Size = new System.Drawing.Size(535, 341);
			this.gridAddableFood.TabIndex = 110;
			this.gridAddableFood.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewAddableFood});
			// 
			// viewAddableFood
			// 
			this.viewAddableFood.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPinyinName,
            this.colFullPinyinName});
			this.viewAddableFood.GridControl = this.gridAddableFood;
			this.viewAddableFood.Name = "viewAddableFood";
			this.viewAddableFood.OptionsCustomization.AllowFilter = false;
			this.viewAddableFood.OptionsCustomization.AllowSort = false;
			this.viewAddableFood.OptionsView.ShowGroupPanel = false;
			this.viewAddableFood.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridView_CustomColumnDisplayText);
			// 
			// colPinyinName
			// 
			this.colPinyinName.Caption = "日期";
			this.colPinyinName.FieldName = "Date";
			this.colPinyinName.Name = "colPinyinName";
			this.colPinyinName.OptionsColumn.AllowEdit = false;
			this.colPinyinName.Visible = true;
			this.colPinyinName.VisibleIndex = 0;
			this.colPinyinName.Width = 298;
			// 
			// colFullPinyinName
			// 
			this.colFullPinyinName.Caption = "餐次";
			this.colFullPinyinName.FieldName = "Meal";
			this.colFullPinyinName.Name = "colFullPinyinName";
			this.colFullPinyinName.OptionsColumn.AllowEdit = false;
			this.colFullPinyinName.Visible = true;
			this.colFullPinyinName.VisibleIndex = 1;
			this.colFullPinyinName.Width = 224;
			// 
			// lblAddableFood
			// 
			this.lblAddableFood.Location = new System.Drawing.Point(10, 13);
			this.lblAddableFood.Name = "lblAddableFood";
			this.lblAddableFood.Size = new System.Drawing.Size(96, 14);
			this.lblAddableFood.TabIndex = 111;
			this.lblAddableFood.Text = "可添加的食品：";
			// 
			// btnViewDetails
			// 
			this.btnViewDetails.Location = new System.Drawing.Point(463, 8);
			this.btnViewDetails.Name = "btnViewDetails";
			this.btnViewDetails.Size = new System.Drawing.Size(59, 23);
			this.btnViewDetails.TabIndex = 117;
			this.btnViewDetails.Text = "查看详情";
			this.btnViewDetails.Click += new System.EventHandler(this.btnViewDetails_Click);
			// 
			// lblAddableTo
			// 
			this.lblAddableTo.Location = new System.Drawing.Point(204, 13);
			this.lblAddableTo.Name = "lblAddableTo";
			this.lblAddableTo.Size = new System.Drawing.Size(12, 14);
			this.lblAddableTo.TabIndex = 113;
			this.lblAddableTo.Text = "至";
			// 
			// dateAddableStart
			// 
			this.dateAddableStart.EditValue = null;
			this.dateAddableStart.Location = new System.Drawing.Point(107, 8);
			this.dateAddableStart.Name = "dateAddableStart";
			this.dateAddableStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateAddableStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateAddableStart.Size = new System.Drawing.Size(90, 21);
			this.dateAddableStart.TabIndex = 112;
			// 
			// btnAddableQuery
			// 
			this.btnAddableQuery.Image = ((System.Drawing.Image)(resources.GetObject("btnAddableQuery.Image")));
			this.btnAddableQuery.Location = new System.Drawing.Point(395, 8);
			this.btnAddableQuery.Name = "btnAddableQuery";
			this.btnAddableQuery.Size = new System.Drawing.Size(65, 23);
			this.btnAddableQuery.TabIndex = 116;
			this.btnAddableQuery.Text = "查询";
			this.btnAddableQuery.Click += new System.EventHandler(this.btnAddableQuery_Click);
			// 
			// dateAddableEnd
			// 
			this.dateAddableEnd.EditValue = null;
			this.dateAddableEnd.Location = new System.Drawing.Point(216, 8);
			this.dateAddableEnd.Name = "dateAddableEnd";
			this.dateAddableEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateAddableEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateAddableEnd.Size = new System.Drawing.Size(90, 21);
			this.dateAddableEnd.TabIndex = 114;
			// 
			// btnAddableClose
			// 
			this.btnAddableClose.Image = ((System.Drawing.Image)(resources.GetObject("btnAddableClose.Image")));
			this.btnAddableClose.Location = new System.Drawing.Point(308, 7);
			this.btnAddableClose.Name = "btnAddableClose";
			this.btnAddableClose.Size = new System.Drawing.Size(65, 23);
			this.btnAddableClose.TabIndex = 115;
			this.btnAddableClose.Text = "关闭";
			this.btnAddableClose.Click += new System.EventHandler(this.btnAddableClose_Click);
			// 
			// lblSearchText
			// 
			this.lblSearchText.Location = new System.Drawing.Point(674, 9);
			this.lblSearchText.Name = "lblSearchText";
			this.lblSearchText.Size = new System.Drawing.Size(72, 14);
			this.lblSearchText.TabIndex = 2;
			this.lblSearchText.Text = "含搜索字符";
			// 
			// txtSearchItem
			// 
			this.txtSearchItem.Location = new System.Drawing.Point(925, 4);
			this.txtSearchItem.Name = "txtSearchItem";
			this.txtSearchItem.Size = new System.Drawing.Size(86, 21);
			this.txtSearchItem.TabIndex = 139;
			this.txtSearchItem.Visible = false;
			// 
			// popupEditNutrient
			// 
			this.popupEditNutrient.EditValue = "所有";
			this.popupEditNutrient.Location = new System.Drawing.Point(752, 4);
			this.popupEditNutrient.Name = "popupEditNutrient";
			this.popupEditNutrient.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.popupEditNutrient.Properties.PopupControl = this.popupNutrientFilter;
			this.popupEditNutrient.Size = new System.Drawing.Size(167, 21);
			this.popupEditNutrient.TabIndex = 1;
			// 
			// lblSearchItem
			// 
			this.lblSearchItem.Location = new System.Drawing.Point(879, 7);
			this.lblSearchItem.Name = "lblSearchItem";
			this.lblSearchItem.Size = new System.Drawing.Size(40, 14);
			this.lblSearchItem.TabIndex = 138;
			this.lblSearchItem.Text = "搜索项";
			this.lblSearchItem.Visible = false;
			// 
			// gridFoodRecord
			// 
			this.gridFoodRecord.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.gridFoodRecord.Location = new System.Drawing.Point(341, 29);
			this.gridFoodRecord.MainView = this.viewFoodRecord;
			this.gridFoodRecord.Name = "gridFoodRecord";
			this.gridFoodRecord.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoTextEdit1,
            this.repoTextEdit2,
            this.repoComboBox,
            this.repoPopupContainerEdit,
            this.repoUnitType,
            this.repoServing});
			this.gridFoodRecord.Size = new System.Drawing.Size(675, 433);
			this.gridFoodRecord.TabIndex = 100;
			this.gridFoodRecord.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewFoodRecord});
			this.gridFoodRecord.EditorKeyUp += new System.Windows.Forms.KeyEventHandler(this.gridFoodRecord_EditorKeyUp);
			this.gridFoodRecord.EditorKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridFoodRecord_EditorKeyPress);
			// 
			// viewFoodRecord
			// 
			this.viewFoodRecord.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.viewFoodRecord.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
			this.viewFoodRecord.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.viewFoodRecord.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
			this.viewFoodRecord.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.viewFoodRecord.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			this.viewFoodRecord.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			this.viewFoodRecord.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			this.viewFoodRecord.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.viewFoodRecord.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(190)))), ((int)(((byte)(243)))));
			this.viewFoodRecord.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
			this.viewFoodRecord.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
			this.viewFoodRecord.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.viewFoodRecord.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			this.viewFoodRecord.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			this.viewFoodRecord.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			this.viewFoodRecord.Appearance.Empty.BackColor = System.Drawing.Color.White;
			this.viewFoodRecord.Appearance.Empty.Options.UseBackColor = true;
			this.viewFoodRecord.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(254)))));
			this.viewFoodRecord.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
			this.viewFoodRecord.Appearance.EvenRow.Options.UseBackColor = true;
			this.viewFoodRecord.Appearance.EvenRow.Options.UseForeColor = true;
			this.viewFoodRecord.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.viewFoodRecord.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
			this.viewFoodRecord.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.viewFoodRecord.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
			this.viewFoodRecord.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.viewFoodRecord.Appearance.FilterCloseButton.Options.UseBackColor = true;
			this.viewFoodRecord.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			this.viewFoodRecord.Appearance.FilterCloseButton.Options.UseForeColor = true;
			this.viewFoodRecord.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(109)))), ((int)(((byte)(185)))));
			this.viewFoodRecord.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
			this.viewFoodRecord.Appearance.FilterPanel.Options.UseBackColor = true;
			this.viewFoodRecord.Appearance.FilterPanel.Options.UseForeColor = true;
			this.viewFoodRecord.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
			this.viewFoodRecord.Appearance.FixedLine.Options.UseBackColor = true;
			this.viewFoodRecord.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
			this.viewFoodRecord.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
			this.viewFoodRecord.Appearance.FocusedCell.Options.UseBackColor = true;
			this.viewFoodRecord.Appearance.FocusedCell.Options.UseForeColor = true;
			this.viewFoodRecord.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
			this.viewFoodRecord.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
			this.viewFoodRecord.Appearance.FocusedRow.Options.UseBackColor = true;
			this.viewFoodRecord.Appearance.FocusedRow.Options.UseForeColor = true;
			this.viewFoodRecord.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.viewFoodRecord.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
			this.viewFoodRecord.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.viewFoodRecord.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
			this.viewFoodRecord.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.viewFoodRecord.Appearance.FooterPanel.Options.UseBackColor = true;
			this.viewFoodRecord.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.viewFoodRecord.Appearance.FooterPanel.Options.UseForeColor = true;
			this.viewFoodRecord.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
			this.viewFoodRecord.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
			this.viewFoodRecord.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
			this.viewFoodRecord.Appearance.GroupButton.Options.UseBackColor = true;
			this.viewFoodRecord.Appearance.GroupButton.Options.UseBorderColor = true;
			this.viewFoodRecord.Appearance.GroupButton.Options.UseForeColor = true;
			this.viewFoodRecord.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
			this.viewFoodRecord.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
			this.viewFoodRecord.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
			this.viewFoodRecord.Appearance.GroupFooter.Options.UseBackColor = true;
			this.viewFoodRecord.Appearance.GroupFooter.Options.UseBorderColor = true;
			this.viewFoodRecord.Appearance.GroupFooter.Options.UseForeColor = true;
			this.viewFoodRecord.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(109)))), ((int)(((byte)(185)))));
			this.viewFoodRecord.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.viewFoodRecord.Appearance.GroupPanel.Options.UseBackColor = true;
			this.viewFoodRecord.Appearance.GroupPanel.Options.UseForeColor = true;
			this.viewFoodRecord.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
			this.viewFoodRecord.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
			this.viewFoodRecord.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.viewFoodRecord.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
			this.viewFoodRecord.Appearance.GroupRow.Options.UseBackColor = true;
			this.viewFoodRecord.Appearance.GroupRow.Options.UseBorderColor = true;
			this.viewFoodRecord.Appearance.GroupRow.Options.UseFont = true;
			this.viewFoodRecord.Appearance.GroupRow.Options.UseForeColor = true;
			this.viewFoodRecord.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.viewFoodRecord.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
			this.viewFoodRecord.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
			this.viewFoodRecord.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
			this.viewFoodRecord.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.viewFoodRecord.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.viewFoodRecord.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.viewFoodRecord.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.viewFoodRecord.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(153)))), ((int)(((byte)(228)))));
			this.viewFoodRecord.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(224)))), ((int)(((byte)(251)))));
			this.viewFoodRecord.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.viewFoodRecord.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.viewFoodRecord.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(127)))), ((int)(((byte)(196)))));
			this.viewFoodRecord.Appearance.HorzLine.Options.UseBackColor = true;
			this.viewFoodRecord.Appearance.OddRow.BackColor = System.Drawing.Color.White;
			this.viewFoodRecord.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
			this.viewFoodRecord.Appearance.OddRow.Options.UseBackColor = true;
			this.viewFoodRecord.Appearance.OddRow.Options.UseForeColor = true;
			this.viewFoodRecord.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(255)))));
			this.viewFoodRecord.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(129)))), ((int)(((byte)(185)))));
			this.viewFoodRecord.Appearance.Preview.Options.UseBackColor = true;
			this.viewFoodRecord.Appearance.Preview.Options.UseForeColor = true;
			this.viewFoodRecord.Appearance.Row.BackColor = System.Drawing.Color.White;
			this.viewFoodRecord.Appearance.Row.ForeColor = System.Drawing.Color.Black;
			this.viewFoodRecord.Appearance.Row.Options.UseBackColor = true;
			this.viewFoodRecord.Appearance.Row.Options.UseForeColor = true;
			this.viewFoodRecord.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
			this.viewFoodRecord.Appearance.RowSeparator.Options.UseBackColor = true;
			this.viewFoodRecord.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(126)))), ((int)(((byte)(217)))));
			this.viewFoodRecord.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
			this.viewFoodRecord.Appearance.SelectedRow.Options.UseBackColor = true;
			this.viewFoodRecord.Appearance.SelectedRow.Options.UseForeColor = true;
			this.viewFoodRecord.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(127)))), ((int)(((byte)(196)))));
			this.viewFoodRecord.Appearance.VertLine.Options.UseBackColor = true;
			this.viewFoodRecord.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFoodName,
            this.colStandardPortion,
            this.colWeight,
            this.colEnergy,
            this.colServing,
            this.colDescription,
            this.colUnitType,
            this.colNutritionStructure,
            this.colFoodId,
            this.colFoodType,
            this.colFoodNameE});
			this.viewFoodRecord.GridControl = this.gridFoodRecord;
			this.viewFoodRecord.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			this.viewFoodRecord.Name = "viewFoodRecord";
			this.viewFoodRecord.OptionsCustomization.AllowColumnMoving = false;
			this.viewFoodRecord.OptionsCustomization.AllowFilter = false;
			this.viewFoodRecord.OptionsCustomization.AllowSort = false;
			this.viewFoodRecord.OptionsView.ColumnAutoWidth = false;
			this.viewFoodRecord.OptionsView.EnableAppearanceEvenRow = true;
			this.viewFoodRecord.OptionsView.EnableAppearanceOddRow = true;
			this.viewFoodRecord.OptionsView.ShowFooter = true;
			this.viewFoodRecord.OptionsView.ShowGroupPanel = false;
			// 
			// colFoodName
			// 
			this.colFoodName.Caption = "食物名称";
			this.colFoodName.FieldName = "FFoodName";
			this.colFoodName.Name = "colFoodName";
			this.colFoodName.OptionsColumn.AllowEdit = false;
			this.colFoodName.OptionsColumn.AllowFocus = false;
			this.colFoodName.Visible = true;
			this.colFoodName.VisibleIndex = 0;
			this.colFoodName.Width = 129;
			// 
			// colStandardPortion
			// 
			this.colStandardPortion.Caption = "标准份量";
			this.colStandardPortion.FieldName = "config";
			this.colStandardPortion.Name = "colStandardPortion";
			this.colStandardPortion.OptionsColumn.AllowSize = false;
			this.colStandardPortion.Visible = true;
			this.colStandardPortion.VisibleIndex = 2;
			this.colStandardPortion.Width = 90;
			// 
			// colWeight
			// 
			this.colWeight.Caption = "重量(G/ML)";
			this.colWeight.FieldName = "Weight";
			this.colWeight.Name = "colWeight";
			this.colWeight.OptionsColumn.AllowSize = false;
			this.colWeight.Visible = true;
			this.colWeight.VisibleIndex = 3;
			this.colWeight.Width = 90;
			// 
			// colEnergy
			// 
			this.colEnergy.Caption = "能量(KCAL)";
			this.colEnergy.FieldName = "EnergyKilocalorie";
			this.colEnergy.Name = "colEnergy";
			this.colEnergy.OptionsColumn.AllowSize = false;
			this.colEnergy.Visible = true;
			this.colEnergy.VisibleIndex = 4;
			this.colEnergy.Width = 90;
			// 
			// colServing
			// 
			this.colServing.Caption = "份数";
			this.colServing.ColumnEdit = this.repoServing;
			this.colServing.FieldName = "Serving";
			this.colServing.Name = "colServing";
			this.colServing.OptionsColumn.AllowSize = false;
			this.colServing.SummaryItem.DisplayFormat = "{0:0.#}";
			this.colServing.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colServing.SummaryItem.Tag = ((short)(1));
			this.colServing.Visible = true;
			this.colServing.VisibleIndex = 5;
			this.colServing.Width = 129;
			// 
			// repoServing
			// 
			this.repoServing.AutoHeight = false;
			this.repoServing.Name = "repoServing";
			this.repoServing.ReadOnly = true;
			this.repoServing.Enter += new System.EventHandler(this.viewFoodRecord_FocusedRowChanged);
			this.repoServing.Click += new System.EventHandler(this.viewFoodRecord_FocusedRowChanged);
			// 
			// colDescription
			// 
			this.colDescription.Caption = "描述";
			this.colDescription.FieldName = "PauseCookingName";
			this.colDescription.Name = "colDescription";
			this.colDescription.Visible = true;
			this.colDescription.VisibleIndex = 6;
			// 
			// colUnitType
			// 
			this.colUnitType.Caption = "测量单位";
			this.colUnitType.ColumnEdit = this.repoUnitType;
			this.colUnitType.FieldName = "UnitType";
			this.colUnitType.Name = "colUnitType";
			this.colUnitType.OptionsColumn.AllowSize = false;
			this.colUnitType.Visible = true;
			this.colUnitType.VisibleIndex = 7;
			this.colUnitType.Width = 90;
			// 
			// repoUnitType
			// 
			this.repoUnitType.AutoHeight = false;
			this.repoUnitType.MaxLength = 25;
			this.repoUnitType.Name = "repoUnitType";
			this.repoUnitType.Enter += new System.EventHandler(this.repoUnitType_Enter);
			this.repoUnitType.Click += new System.EventHandler(this.repoUnitType_Enter);
			// 
			// colNutritionStructure
			// 
			this.colNutritionStructure.Caption = "营养结构";
			this.colNutritionStructure.FieldName = "config";
			this.colNutritionStructure.Name = "colNutritionStructure";
			this.colNutritionStructure.OptionsColumn.AllowSize = false;
			this.colNutritionStructure.Visible = true;
			this.colNutritionStructure.VisibleIndex = 8;
			this.colNutritionStructure.Width = 90;
			// 
			// colFoodId
			// 
			this.colFoodId.Caption = "食物编号";
			this.colFoodId.FieldName = "FInformationCode";
			this.colFoodId.Name = "colFoodId";
			this.colFoodId.OptionsColumn.AllowSize = false;
			this.colFoodId.Visible = true;
			this.colFoodId.VisibleIndex = 9;
			this.colFoodId.Width = 90;
			// 
			// colFoodType
			// 
			this.colFoodType.Caption = "食物类别";
			this.colFoodType.FieldName = "FoodType";
			this.colFoodType.Name = "colFoodType";
			this.colFoodType.OptionsColumn.AllowSize = false;
			this.colFoodType.Visible = true;
			this.colFoodType.VisibleIndex = 10;
			this.colFoodType.Width = 150;
			// 
			// colFoodNameE
			// 
			this.colFoodNameE.Caption = "食物名称(E)";
			this.colFoodNameE.FieldName = "Food_Name_E";
			this.colFoodNameE.Name = "colFoodNameE";
			this.colFoodNameE.OptionsColumn.AllowEdit = false;
			this.colFoodNameE.OptionsColumn.AllowFocus = false;
			this.colFoodNameE.Visible = true;
			this.colFoodNameE.VisibleIndex = 1;
			this.colFoodNameE.Width = 100;
			// 
			// repoTextEdit1
			// 
			this.repoTextEdit1.AutoHeight = false;
			this.repoTextEdit1.Name = "repoTextEdit1";
			// 
			// repoTextEdit2
			// 
			this.repoTextEdit2.AutoHeight = false;
			this.repoTextEdit2.Name = "repoTextEdit2";
			// 
			// repoComboBox
			// 
			this.repoComboBox.AutoHeight = false;
			this.repoComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repoComboBox.Name = "repoComboBox";
			// 
			// repoPopupContainerEdit
			// 
			this.repoPopupContainerEdit.AutoHeight = false;
			this.repoPopupContainerEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repoPopupContainerEdit.Name = "repoPopupContainerEdit";
			// 
			// dateEnd
			// 
			this.dateEnd.EditValue = null;
			this.dateEnd.Location = new System.Drawing.Point(554, 4);
			this.dateEnd.Name = "dateEnd";
			this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateEnd.Size = new System.Drawing.Size(86, 21);
			this.dateEnd.TabIndex = 135;
			// 
			// lblEndDate
			// 
			this.lblEndDate.Location = new System.Drawing.Point(502, 7);
			this.lblEndDate.Name = "lblEndDate";
			this.lblEndDate.Size = new System.Drawing.Size(52, 14);
			this.lblEndDate.TabIndex = 134;
			this.lblEndDate.Text = "到期时间";
			// 
			// lblStartDate
			// 
			this.lblStartDate.Location = new System.Drawing.Point(351, 7);
			this.lblStartDate.Name = "lblStartDate";
			this.lblStartDate.Size = new System.Drawing.Size(52, 14);
			this.lblStartDate.TabIndex = 133;
			this.lblStartDate.Text = "开始时间";
			// 
			// dateStart
			// 
			this.dateStart.EditValue = null;
			this.dateStart.Location = new System.Drawing.Point(409, 4);
			this.dateStart.Name = "dateStart";
			this.dateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateStart.Size = new System.Drawing.Size(86, 21);
			this.dateStart.TabIndex = 132;
			// 
			// pnlFoodSearch
			// 
			this.pnlFoodSearch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlFoodSearch.Controls.Add(this.lstFoodNames);
			this.pnlFoodSearch.Controls.Add(this.lblFoodName);
			this.pnlFoodSearch.Controls.Add(this.btnHide);
			this.pnlFoodSearch.Controls.Add(this.btnSearch);
			this.pnlFoodSearch.Controls.Add(this.txtFoodName);
			this.pnlFoodSearch.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlFoodSearch.Location = new System.Drawing.Point(0, 0);
			this.pnlFoodSearch.Name = "pnlFoodSearch";
			this.pnlFoodSearch.Size = new System.Drawing.Size(335, 459);
			this.pnlFoodSearch.TabIndex = 103;
			// 
			// lstFoodNames
			// 
			this.lstFoodNames.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.lstFoodNames.HorizontalScrollbar = true;
			this.lstFoodNames.Location = new System.Drawing.Point(0, 31);
			this.lstFoodNames.Name = "lstFoodNames";
			this.lstFoodNames.Size = new System.Drawing.Size(240, 430);
			this.lstFoodNames.TabIndex = 80;
			this.lstFoodNames.Tag = "最多显示列表";
			this.lstFoodNames.DoubleClick += new System.EventHandler(this.lstFoodNames_DoubleClick);
			this.lstFoodNames.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstFoodNames_KeyDown);
			// 
			// lblFoodName
			// 
			this.lblFoodName.Location = new System.Drawing.Point(3, 8);
			this.lblFoodName.Name = "lblFoodName";
			this.lblFoodName.Size = new System.Drawing.Size(65, 14);
			this.lblFoodName.TabIndex = 76;
			this.lblFoodName.Text = "食物名称：";
			// 
			// btnHide
			// 
			this.btnHide.Image = ((System.Drawing.Image)(resources.GetObject("btnHide.Image")));
			this.btnHide.Location = new System.Drawing.Point(252, 164);
			this.btnHide.Name = "btnHide";
			this.btnHide.Size = new System.Drawing.Size(73, 21);
			this.btnHide.TabIndex = 94;
			this.btnHide.Text = "隐藏";
			this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
			// 
			// btnSearch
			// 
			this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
			this.btnSearch.Location = new System.Drawing.Point(252, 122);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(73, 21);
			this.btnSearch.TabIndex = 93;
			this.btnSearch.Text = "搜索";
			this.btnSearch.Click += new System.EventHandler(this.txtFoodName_EditValueChanged);
			// 
			// txtFoodName
			// 
			this.txtFoodName.Location = new System.Drawing.Point(76, 7);
			this.txtFoodName.Name = "txtFoodName";
			this.txtFoodName.Size = new System.Drawing.Size(164, 21);
			this.txtFoodName.TabIndex = 10;
			this.txtFoodName.Tag = "注：全拼输入为英语输入法";
			this.txtFoodName.EditValueChanged += new System.EventHandler(this.txtFoodName_EditValueChanged);
			this.txtFoodName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFoodName_KeyUp);
			// 
			// btnRestoreFuzzy
			// 
			this.btnRestoreFuzzy.Image = ((System.Drawing.Image)(resources.GetObject("btnRestoreFuzzy.Image")));
			this.btnRestoreFuzzy.Location = new System.Drawing.Point(468, 3);
			this.btnRestoreFuzzy.Name = "btnRestoreFuzzy";
			this.btnRestoreFuzzy.Size = new System.Drawing.Size(83, 23);
			this.btnRestoreFuzzy.TabIndex = 138;
			this.btnRestoreFuzzy.Text = "恢复模糊";
			this.btnRestoreFuzzy.Click += new System.EventHandler(this.btnRestoreFuzzy_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
			this.btnPrint.Location = new System.Drawing.Point(930, 0);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(71, 23);
			this.btnPrint.TabIndex = 145;
			this.btnPrint.Text = "打印";
			this.btnPrint.Visible = false;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnExport
			// 
			this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
			this.btnExport.Location = new System.Drawing.Point(949, 1);
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(71, 23);
			this.btnExport.TabIndex = 144;
			this.btnExport.Text = "导出";
			this.btnExport.Visible = false;
			this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
			// 
			// btnFuzzyQuery
			// 
			this.btnFuzzyQuery.Image = ((System.Drawing.Image)(resources.GetObject("btnFuzzyQuery.Image")));
			this.btnFuzzyQuery.Location = new System.Drawing.Point(162, 3);
			this.btnFuzzyQuery.Name = "btnFuzzyQuery";
			this.btnFuzzyQuery.Size = new System.Drawing.Size(131, 23);
			this.btnFuzzyQuery.TabIndex = 142;
			this.btnFuzzyQuery.Text = "是否使用模糊查询";
			this.btnFuzzyQuery.Click += new System.EventHandler(this.txtFoodName_EditValueChanged);
			// 
			// btnClear
			// 
			this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
			this.btnClear.Location = new System.Drawing.Point(85, 3);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(71, 23);
			this.btnClear.TabIndex = 136;
			this.btnClear.Text = "清除";
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
			this.btnAdd.Location = new System.Drawing.Point(8, 3);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(71, 23);
			this.btnAdd.TabIndex = 137;
			this.btnAdd.Text = "新增";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnImportExcel
			// 
			this.btnImportExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnImportExcel.Image")));
			this.btnImportExcel.Location = new System.Drawing.Point(295, 3);
			this.btnImportExcel.Name = "btnImportExcel";
			this.btnImportExcel.Size = new System.Drawing.Size(167, 23);
			this.btnImportExcel.TabIndex = 140;
			this.btnImportExcel.Text = "导入Excel数据库到客户端";
			this.btnImportExcel.Click += new System.EventHandler(this.btnImportExcel_Click);
			// 
			// chkBrandedFood
			// 
			this.chkBrandedFood.Location = new System.Drawing.Point(753, 5);
			this.chkBrandedFood.Name = "chkBrandedFood";
			this.chkBrandedFood.Properties.Caption = "食品成分品牌化";
			this.chkBrandedFood.Size = new System.Drawing.Size(131, 19);
			this.chkBrandedFood.TabIndex = 146;
			this.chkBrandedFood.CheckedChanged += new System.EventHandler(this.txtFoodName_EditValueChanged);
			// 
			// btnConditionReturn
			// 
			this.btnConditionReturn.Image = ((System.Drawing.Image)(resources.GetObject("btnConditionReturn.Image")));
			this.btnConditionReturn.Location = new System.Drawing.Point(557, 3);
			this.btnConditionReturn.Name = "btnConditionReturn";
			this.btnConditionReturn.Size = new System.Drawing.Size(109, 23);
			this.btnConditionReturn.TabIndex = 148;
			this.btnConditionReturn.Text = "条件接口返回";
			this.btnConditionReturn.Click += new System.EventHandler(this.btnConditionReturn_Click);
			// 
			// popupEditAddableFood
			// 
			this.popupEditAddableFood.Location = new System.Drawing.Point(344, 4);
			this.popupEditAddableFood.Name = "popupEditAddableFood";
			this.popupEditAddableFood.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupEditAddableFood.Properties.PopupControl = this.popupAddableFood;
            this.popupEditAddableFood.Size = new System.Drawing.Size(100, 21);
            this.popupEditAddableFood.TabIndex = 118;
			// 
			// CtrlDailyFoodRecord
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnConditionReturn);
			this.Controls.Add(this.chkBrandedFood);
			this.Controls.Add(this.btnImportExcel);
			this.Controls.Add(this.btnRestoreFuzzy);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.btnExport);
			this.Controls.Add(this.grpConfirmMeal);
			this.Controls.Add(this.btnFuzzyQuery);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.btnClear);
			this.Controls.Add(this.popupEditAddableFood);
			this.Name = "CtrlDailyFoodRecord";
			this.Size = new System.Drawing.Size(1020, 492);
			this.Load += new System.EventHandler(this.CtrlDailyFoodRecord_Load);
			((System.ComponentModel.ISupportInitialize)this.grpConfirmMeal).EndInit();
			this.grpConfirmMeal.ResumeLayout(false);
			this.grpConfirmMeal.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.grpFoodClassTree).EndInit();
			this.grpFoodClassTree.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.foodNameGrid).EndInit();
			((System.ComponentModel.ISupportInitialize)this.foodListGridView).EndInit();
			((System.ComponentModel.ISupportInitialize)this.popupAddableFood).EndInit();
			this.popupAddableFood.ResumeLayout(false);
			this.popupAddableFood.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.popupNutrientFilter).EndInit();
			this.popupNutrientFilter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.grpNutrientFilter).EndInit();
			this.grpNutrientFilter.ResumeLayout(false);
			this.grpNutrientFilter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.dateNutrientEnd.Properties.VistaTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dateNutrientEnd.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dateNutrientStart.Properties.VistaTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dateNutrientStart.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gridNutrientItems).EndInit();
			((System.ComponentModel.ISupportInitialize)this.viewNutrientItems).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gridAddableFood).EndInit();
			((System.ComponentModel.ISupportInitialize)this.viewAddableFood).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dateAddableStart.Properties.VistaTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dateAddableStart.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dateAddableEnd.Properties.VistaTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dateAddableEnd.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtSearchItem.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.popupEditNutrient.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.gridFoodRecord).EndInit();
			((System.ComponentModel.ISupportInitialize)this.viewFoodRecord).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repoServing).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repoUnitType).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repoTextEdit1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repoTextEdit2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repoComboBox).EndInit();
			((System.ComponentModel.ISupportInitialize)this.repoPopupContainerEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dateEnd.Properties.VistaTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dateEnd.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dateStart.Properties.VistaTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dateStart.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pnlFoodSearch).EndInit();
			this.pnlFoodSearch.ResumeLayout(false);
			this.pnlFoodSearch.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.lstFoodNames).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtFoodName.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.chkBrandedFood.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.popupEditAddableFood.Properties).EndInit();
			this.ResumeLayout(false);
		}
	}
}
