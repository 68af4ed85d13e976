namespace Fenroza.Community.Win
{
    partial class CtrlMenu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlMenu));
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.btnCheck = new DevExpress.XtraEditors.SimpleButton();
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            this.gridMenuFood = new DevExpress.XtraGrid.GridControl();
            this.gridViewMenuFood = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFoodName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFoodWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelFoodSelect = new DevExpress.XtraEditors.PanelControl();
            this.panelFoodList = new DevExpress.XtraEditors.PanelControl();
            this.lstFood = new DevExpress.XtraEditors.ListBoxControl();
            this.lblFoodSearch = new DevExpress.XtraEditors.LabelControl();
            this.txtFoodSearch = new DevExpress.XtraEditors.TextEdit();
            this.btnRemoveFood = new DevExpress.XtraEditors.SimpleButton();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.btnAddFood = new DevExpress.XtraEditors.SimpleButton();
            this.panelMenuInfo = new DevExpress.XtraEditors.PanelControl();
            this.txtMenuSpell = new DevExpress.XtraEditors.TextEdit();
            this.lblMenuSpell = new DevExpress.XtraEditors.LabelControl();
            this.cboMenuCategory2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMenuCategory2 = new DevExpress.XtraEditors.LabelControl();
            this.cboMenuCategory1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMenuCategory1 = new DevExpress.XtraEditors.LabelControl();
            this.txtMenuName = new DevExpress.XtraEditors.TextEdit();
            this.lblMenuName = new DevExpress.XtraEditors.LabelControl();
            this.groupMenuQuery = new DevExpress.XtraEditors.GroupControl();
            this.cboQueryCategory2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblQueryCategory2 = new DevExpress.XtraEditors.LabelControl();
            this.cboQueryCategory1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblQueryCategory1 = new DevExpress.XtraEditors.LabelControl();
            this.gridMenu = new DevExpress.XtraGrid.GridControl();
            this.gridViewMenu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMenu1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenu2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenu3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txtMenuQuery = new DevExpress.XtraEditors.TextEdit();
            this.lblMenuQuery = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMenuFood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMenuFood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFoodSelect)).BeginInit();
            this.panelFoodSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFoodList)).BeginInit();
            this.panelFoodList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstFood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFoodSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMenuInfo)).BeginInit();
            this.panelMenuInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenuSpell.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMenuCategory2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMenuCategory1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenuName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMenuQuery)).BeginInit();
            this.groupMenuQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboQueryCategory2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboQueryCategory1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenuQuery.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnDelete
            // 
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Location = new System.Drawing.Point(183, 5);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(83, 23);
            this.btnDelete.TabIndex = 139;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(94, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(83, 23);
            this.btnSave.TabIndex = 138;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.Location = new System.Drawing.Point(5, 5);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(83, 23);
            this.btnClear.TabIndex = 137;
            this.btnClear.Text = "新建";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnCheck);
            this.panelTop.Controls.Add(this.btnClear);
            this.panelTop.Controls.Add(this.btnDelete);
            this.panelTop.Controls.Add(this.btnSave);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1000, 36);
            this.panelTop.TabIndex = 140;
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(272, 5);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(75, 23);
            this.btnCheck.TabIndex = 140;
            this.btnCheck.Text = "查重";
            this.btnCheck.Visible = false;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // panelMain
            // 
            this.panelMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMain.Controls.Add(this.gridMenuFood);
            this.panelMain.Controls.Add(this.panelFoodSelect);
            this.panelMain.Controls.Add(this.panelMenuInfo);
            this.panelMain.Location = new System.Drawing.Point(0, 36);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(665, 464);
            this.panelMain.TabIndex = 141;
            this.panelMain.Resize += new System.EventHandler(this.panelMain_Resize);
            // 
            // gridMenuFood
            // 
            this.gridMenuFood.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMenuFood.Location = new System.Drawing.Point(240, 34);
            this.gridMenuFood.MainView = this.gridViewMenuFood;
            this.gridMenuFood.Name = "gridMenuFood";
            this.gridMenuFood.Size = new System.Drawing.Size(423, 428);
            this.gridMenuFood.TabIndex = 105;
            this.gridMenuFood.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMenuFood});
            this.gridMenuFood.EditorKeyUp += new System.Windows.Forms.KeyEventHandler(this.gridMenuFood_EditorKeyUp);
            this.gridMenuFood.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(this.gridMenuFood_EditorKeyDown);
            this.gridMenuFood.EditorKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridMenuFood_EditorKeyPress);
            // 
            // gridViewMenuFood
            // 
            this.gridViewMenuFood.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.gridViewMenuFood.Appearance.ColumnFilterButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
            this.gridViewMenuFood.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.gridViewMenuFood.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewMenuFood.Appearance.ColumnFilterButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewMenuFood.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewMenuFood.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewMenuFood.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewMenuFood.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gridViewMenuFood.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(190)))), ((int)(((byte)(243)))));
            this.gridViewMenuFood.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.gridViewMenuFood.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewMenuFood.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewMenuFood.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewMenuFood.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewMenuFood.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewMenuFood.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.gridViewMenuFood.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewMenuFood.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(242)))), ((int)(((byte)(254)))));
            this.gridViewMenuFood.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewMenuFood.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewMenuFood.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewMenuFood.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.gridViewMenuFood.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
            this.gridViewMenuFood.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.gridViewMenuFood.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewMenuFood.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewMenuFood.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewMenuFood.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewMenuFood.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewMenuFood.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(109)))), ((int)(((byte)(185)))));
            this.gridViewMenuFood.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.gridViewMenuFood.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewMenuFood.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewMenuFood.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.gridViewMenuFood.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewMenuFood.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewMenuFood.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewMenuFood.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewMenuFood.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewMenuFood.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.gridViewMenuFood.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewMenuFood.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewMenuFood.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewMenuFood.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.gridViewMenuFood.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
            this.gridViewMenuFood.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.gridViewMenuFood.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewMenuFood.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewMenuFood.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewMenuFood.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewMenuFood.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewMenuFood.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.gridViewMenuFood.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.gridViewMenuFood.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewMenuFood.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewMenuFood.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewMenuFood.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridViewMenuFood.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.gridViewMenuFood.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.gridViewMenuFood.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewMenuFood.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewMenuFood.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewMenuFood.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewMenuFood.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(109)))), ((int)(((byte)(185)))));
            this.gridViewMenuFood.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.gridViewMenuFood.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewMenuFood.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewMenuFood.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.gridViewMenuFood.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(216)))), ((int)(((byte)(247)))));
            this.gridViewMenuFood.Appearance.GroupRow.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8F, System.Drawing.FontStyle.Bold);
            this.gridViewMenuFood.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewMenuFood.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewMenuFood.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewMenuFood.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewMenuFood.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewMenuFood.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.gridViewMenuFood.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(171)))), ((int)(((byte)(228)))));
            this.gridViewMenuFood.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(236)))), ((int)(((byte)(254)))));
            this.gridViewMenuFood.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewMenuFood.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewMenuFood.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewMenuFood.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewMenuFood.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewMenuFood.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(153)))), ((int)(((byte)(228)))));
            this.gridViewMenuFood.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(224)))), ((int)(((byte)(251)))));
            this.gridViewMenuFood.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewMenuFood.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewMenuFood.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(127)))), ((int)(((byte)(196)))));
            this.gridViewMenuFood.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewMenuFood.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridViewMenuFood.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewMenuFood.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewMenuFood.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewMenuFood.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(252)))), ((int)(((byte)(255)))));
            this.gridViewMenuFood.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(129)))), ((int)(((byte)(185)))));
            this.gridViewMenuFood.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewMenuFood.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewMenuFood.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gridViewMenuFood.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewMenuFood.Appearance.Row.Options.UseBackColor = true;
            this.gridViewMenuFood.Appearance.Row.Options.UseForeColor = true;
            this.gridViewMenuFood.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.gridViewMenuFood.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewMenuFood.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(126)))), ((int)(((byte)(217)))));
            this.gridViewMenuFood.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewMenuFood.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewMenuFood.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewMenuFood.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(127)))), ((int)(((byte)(196)))));
            this.gridViewMenuFood.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewMenuFood.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFoodName,
            this.colFoodWeight});
            this.gridViewMenuFood.GridControl = this.gridMenuFood;
            this.gridViewMenuFood.Name = "gridViewMenuFood";
            this.gridViewMenuFood.OptionsCustomization.AllowFilter = false;
            this.gridViewMenuFood.OptionsCustomization.AllowSort = false;
            this.gridViewMenuFood.OptionsView.ShowGroupPanel = false;
            // 
            // colFoodName
            // 
            this.colFoodName.Caption = "食物名称";
            this.colFoodName.FieldName = ConstHelper.FOOD_NAME;
            this.colFoodName.Name = "colFoodName";
            this.colFoodName.OptionsColumn.AllowEdit = false;
            this.colFoodName.OptionsColumn.AllowFocus = false;
            this.colFoodName.Visible = true;
            this.colFoodName.VisibleIndex = 0;
            this.colFoodName.Width = 280;
            // 
            // colFoodWeight
            // 
            this.colFoodWeight.Caption = "重量（克）";
            this.colFoodWeight.FieldName = ConstHelper.FOOD_WEIGHT;
            this.colFoodWeight.Name = "colFoodWeight";
            this.colFoodWeight.Visible = true;
            this.colFoodWeight.VisibleIndex = 1;
            this.colFoodWeight.Width = 163;
            // 
            // panelFoodSelect
            // 
            this.panelFoodSelect.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelFoodSelect.Controls.Add(this.panelFoodList);
            this.panelFoodSelect.Controls.Add(this.btnRemoveFood);
            this.panelFoodSelect.Controls.Add(this.btnAddFood);
            this.panelFoodSelect.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelFoodSelect.Location = new System.Drawing.Point(2, 34);
            this.panelFoodSelect.Name = "panelFoodSelect";
            this.panelFoodSelect.Size = new System.Drawing.Size(238, 428);
            this.panelFoodSelect.TabIndex = 104;
            // 
            // panelFoodList
            // 
            this.panelFoodList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFoodList.Controls.Add(this.lstFood);
            this.panelFoodList.Controls.Add(this.lblFoodSearch);
            this.panelFoodList.Controls.Add(this.txtFoodSearch);
            this.panelFoodList.Location = new System.Drawing.Point(0, 0);
            this.panelFoodList.Name = "panelFoodList";
            this.panelFoodList.Size = new System.Drawing.Size(145, 428);
            this.panelFoodList.TabIndex = 106;
            // 
            // lstFood
            // 
            this.lstFood.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lstFood.HorizontalScrollbar = true;
            this.lstFood.Location = new System.Drawing.Point(2, 29);
            this.lstFood.Name = "lstFood";
            this.lstFood.Size = new System.Drawing.Size(141, 397);
            this.lstFood.TabIndex = 80;
            this.lstFood.DoubleClick += new System.EventHandler(this.lstFood_DoubleClick);
            this.lstFood.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lstFood_KeyUp);
            // 
            // lblFoodSearch
            // 
            this.lblFoodSearch.Location = new System.Drawing.Point(6, 6);
            this.lblFoodSearch.Name = "lblFoodSearch";
            this.lblFoodSearch.Size = new System.Drawing.Size(65, 14);
            this.lblFoodSearch.TabIndex = 76;
            this.lblFoodSearch.Text = "名称/编码";
            // 
            // txtFoodSearch
            // 
            this.txtFoodSearch.Location = new System.Drawing.Point(75, 3);
            this.txtFoodSearch.Name = "txtFoodSearch";
            this.txtFoodSearch.Size = new System.Drawing.Size(94, 21);
            this.txtFoodSearch.TabIndex = 10;
            this.txtFoodSearch.EditValueChanged += new System.EventHandler(this.txtFoodSearch_EditValueChanged);
            this.txtFoodSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFoodSearch_KeyUp);
            // 
            // btnRemoveFood
            // 
            this.btnRemoveFood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveFood.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveFood.Image")));
            this.btnRemoveFood.Location = new System.Drawing.Point(151, 209);
            this.btnRemoveFood.Name = "btnRemoveFood";
            this.btnRemoveFood.Size = new System.Drawing.Size(81, 23);
            this.btnRemoveFood.TabIndex = 94;
            this.btnRemoveFood.Text = "移除";
            this.btnRemoveFood.ToolTip = "";
            this.btnRemoveFood.ToolTipController = this.toolTipController;
            this.btnRemoveFood.Click += new System.EventHandler(this.btnRemoveFood_Click);
            // 
            // toolTipController
            // 
            this.toolTipController.AllowHtmlText = true;
            this.toolTipController.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.toolTipController.Appearance.Options.UseForeColor = true;
            // 
            // btnAddFood
            // 
            this.btnAddFood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddFood.Image = ((System.Drawing.Image)(resources.GetObject("btnAddFood.Image")));
            this.btnAddFood.Location = new System.Drawing.Point(151, 166);
            this.btnAddFood.Name = "btnAddFood";
            this.btnAddFood.Size = new System.Drawing.Size(81, 23);
            this.btnAddFood.TabIndex = 93;
            this.btnAddFood.Text = "添加";
            this.btnAddFood.ToolTip = "";
            this.btnAddFood.ToolTipController = this.toolTipController;
            this.btnAddFood.Click += new System.EventHandler(this.btnAddFood_Click);
            // 
            // panelMenuInfo
            // 
            this.panelMenuInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelMenuInfo.Controls.Add(this.txtMenuSpell);
            this.panelMenuInfo.Controls.Add(this.lblMenuSpell);
            this.panelMenuInfo.Controls.Add(this.cboMenuCategory2);
            this.panelMenuInfo.Controls.Add(this.lblMenuCategory2);
            this.panelMenuInfo.Controls.Add(this.cboMenuCategory1);
            this.panelMenuInfo.Controls.Add(this.lblMenuCategory1);
            this.panelMenuInfo.Controls.Add(this.txtMenuName);
            this.panelMenuInfo.Controls.Add(this.lblMenuName);
            this.panelMenuInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMenuInfo.Location = new System.Drawing.Point(2, 2);
            this.panelMenuInfo.Name = "panelMenuInfo";
            this.panelMenuInfo.Size = new System.Drawing.Size(661, 32);
            this.panelMenuInfo.TabIndex = 0;
            // 
            // txtMenuSpell
            // 
            this.txtMenuSpell.Location = new System.Drawing.Point(207, 5);
            this.txtMenuSpell.Name = "txtMenuSpell";
            this.txtMenuSpell.Size = new System.Drawing.Size(86, 21);
            this.txtMenuSpell.TabIndex = 147;
            this.txtMenuSpell.Tag = ConstHelper.MENU_NAME;
            // 
            // lblMenuSpell
            // 
            this.lblMenuSpell.Location = new System.Drawing.Point(161, 8);
            this.lblMenuSpell.Name = "lblMenuSpell";
            this.lblMenuSpell.Size = new System.Drawing.Size(40, 14);
            this.lblMenuSpell.TabIndex = 146;
            this.lblMenuSpell.Text = "拼音码";
            // 
            // cboMenuCategory2
            // 
            this.cboMenuCategory2.Location = new System.Drawing.Point(353, 5);
            this.cboMenuCategory2.Name = "cboMenuCategory2";
            this.cboMenuCategory2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMenuCategory2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboMenuCategory2.Size = new System.Drawing.Size(88, 21);
            this.cboMenuCategory2.TabIndex = 142;
            this.cboMenuCategory2.Tag = ConstHelper.MENU_KEYWORD1;
            // 
            // lblMenuCategory2
            // 
            this.lblMenuCategory2.Location = new System.Drawing.Point(299, 8);
            this.lblMenuCategory2.Name = "lblMenuCategory2";
            this.lblMenuCategory2.Size = new System.Drawing.Size(48, 14);
            this.lblMenuCategory2.TabIndex = 143;
            this.lblMenuCategory2.Text = "餐别类型";
            // 
            // cboMenuCategory1
            // 
            this.cboMenuCategory1.Location = new System.Drawing.Point(501, 5);
            this.cboMenuCategory1.Name = "cboMenuCategory1";
            this.cboMenuCategory1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMenuCategory1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboMenuCategory1.Size = new System.Drawing.Size(88, 21);
            this.cboMenuCategory1.TabIndex = 145;
            this.cboMenuCategory1.Tag = ConstHelper.MENU_KEYWORD2;
            // 
            // lblMenuCategory1
            // 
            this.lblMenuCategory1.Location = new System.Drawing.Point(447, 8);
            this.lblMenuCategory1.Name = "lblMenuCategory1";
            this.lblMenuCategory1.Size = new System.Drawing.Size(48, 14);
            this.lblMenuCategory1.TabIndex = 144;
            this.lblMenuCategory1.Text = "就餐区域";
            // 
            // txtMenuName
            // 
            this.txtMenuName.Location = new System.Drawing.Point(64, 5);
            this.txtMenuName.Name = "txtMenuName";
            this.txtMenuName.Size = new System.Drawing.Size(86, 21);
            this.txtMenuName.TabIndex = 141;
            this.txtMenuName.Tag = ConstHelper.MENU_SUMMARY;
            this.txtMenuName.EditValueChanged += new System.EventHandler(this.txtMenuName_EditValueChanged);
            // 
            // lblMenuName
            // 
            this.lblMenuName.Location = new System.Drawing.Point(6, 8);
            this.lblMenuName.Name = "lblMenuName";
            this.lblMenuName.Size = new System.Drawing.Size(52, 14);
            this.lblMenuName.TabIndex = 140;
            this.lblMenuName.Text = "菜谱名称";
            // 
            // groupMenuQuery
            // 
            this.groupMenuQuery.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupMenuQuery.Controls.Add(this.cboQueryCategory2);
            this.groupMenuQuery.Controls.Add(this.lblQueryCategory2);
            this.groupMenuQuery.Controls.Add(this.cboQueryCategory1);
            this.groupMenuQuery.Controls.Add(this.lblQueryCategory1);
            this.groupMenuQuery.Controls.Add(this.gridMenu);
            this.groupMenuQuery.Controls.Add(this.btnQuery);
            this.groupMenuQuery.Controls.Add(this.txtMenuQuery);
            this.groupMenuQuery.Controls.Add(this.lblMenuQuery);
            this.groupMenuQuery.Location = new System.Drawing.Point(666, 36);
            this.groupMenuQuery.Name = "groupMenuQuery";
            this.groupMenuQuery.Size = new System.Drawing.Size(334, 464);
            this.groupMenuQuery.TabIndex = 142;
            this.groupMenuQuery.Text = "菜谱列表";
            // 
            // cboQueryCategory2
            // 
            this.cboQueryCategory2.Location = new System.Drawing.Point(73, 26);
            this.cboQueryCategory2.Name = "cboQueryCategory2";
            this.cboQueryCategory2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboQueryCategory2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboQueryCategory2.Size = new System.Drawing.Size(88, 21);
            this.cboQueryCategory2.TabIndex = 146;
            this.cboQueryCategory2.Tag = ConstHelper.MENU_KEYWORD1;
            // 
            // lblQueryCategory2
            // 
            this.lblQueryCategory2.Location = new System.Drawing.Point(19, 29);
            this.lblQueryCategory2.Name = "lblQueryCategory2";
            this.lblQueryCategory2.Size = new System.Drawing.Size(48, 14);
            this.lblQueryCategory2.TabIndex = 147;
            this.lblQueryCategory2.Text = "餐别类型";
            // 
            // cboQueryCategory1
            // 
            this.cboQueryCategory1.Location = new System.Drawing.Point(221, 26);
            this.cboQueryCategory1.Name = "cboQueryCategory1";
            this.cboQueryCategory1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboQueryCategory1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboQueryCategory1.Size = new System.Drawing.Size(88, 21);
            this.cboQueryCategory1.TabIndex = 149;
            this.cboQueryCategory1.Tag = ConstHelper.MENU_KEYWORD2;
            // 
            // lblQueryCategory1
            // 
            this.lblQueryCategory1.Location = new System.Drawing.Point(167, 29);
            this.lblQueryCategory1.Name = "lblQueryCategory1";
            this.lblQueryCategory1.Size = new System.Drawing.Size(48, 14);
            this.lblQueryCategory1.TabIndex = 148;
            this.lblQueryCategory1.Text = "就餐区域";
            // 
            // gridMenu
            // 
            this.gridMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridMenu.Location = new System.Drawing.Point(0, 80);
            this.gridMenu.MainView = this.gridViewMenu;
            this.gridMenu.Name = "gridMenu";
            this.gridMenu.Size = new System.Drawing.Size(334, 384);
            this.gridMenu.TabIndex = 145;
            this.gridMenu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMenu});
            // 
            // gridViewMenu
            // 
            this.gridViewMenu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMenu1,
            this.colMenu2,
            this.colMenu3});
            this.gridViewMenu.GridControl = this.gridMenu;
            this.gridViewMenu.Name = "gridViewMenu";
            this.gridViewMenu.OptionsBehavior.Editable = false;
            this.gridViewMenu.OptionsCustomization.AllowFilter = false;
            this.gridViewMenu.OptionsCustomization.AllowSort = false;
            this.gridViewMenu.OptionsView.AllowCellMerge = true;
            this.gridViewMenu.OptionsView.ShowGroupPanel = false;
            this.gridViewMenu.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewMenu_RowClick);
            // 
            // colMenu1
            // 
            this.colMenu1.Caption = "菜谱名称";
            this.colMenu1.FieldName = ConstHelper.MENU_SUMMARY;
            this.colMenu1.Name = "colMenu1";
            this.colMenu1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colMenu1.Visible = true;
            this.colMenu1.VisibleIndex = 0;
            // 
            // colMenu2
            // 
            this.colMenu2.Caption = "";
            this.colMenu2.FieldName = "";
            this.colMenu2.Name = "colMenu2";
            // 
            // colMenu3
            // 
            this.colMenu3.Caption = "";
            this.colMenu3.FieldName = "";
            this.colMenu3.Name = "colMenu3";
            // 
            // btnQuery
            // 
            this.btnQuery.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.Image")));
            this.btnQuery.Location = new System.Drawing.Point(245, 51);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(65, 23);
            this.btnQuery.TabIndex = 144;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtMenuQuery
            // 
            this.txtMenuQuery.Location = new System.Drawing.Point(115, 53);
            this.txtMenuQuery.Name = "txtMenuQuery";
            this.txtMenuQuery.Size = new System.Drawing.Size(119, 21);
            this.txtMenuQuery.TabIndex = 143;
            // 
            // lblMenuQuery
            // 
            this.lblMenuQuery.Location = new System.Drawing.Point(20, 56);
            this.lblMenuQuery.Name = "lblMenuQuery";
            this.lblMenuQuery.Size = new System.Drawing.Size(89, 14);
            this.lblMenuQuery.TabIndex = 142;
            this.lblMenuQuery.Text = "拼音码（开头）";
            // 
            // CtrlMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupMenuQuery);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelTop);
            this.Name = "CtrlMenu";
            this.Size = new System.Drawing.Size(1000, 500);
            this.Load += new System.EventHandler(this.CtrlMenu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            this.panelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMenuFood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMenuFood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFoodSelect)).EndInit();
            this.panelFoodSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelFoodList)).EndInit();
            this.panelFoodList.ResumeLayout(false);
            this.panelFoodList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lstFood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFoodSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelMenuInfo)).EndInit();
            this.panelMenuInfo.ResumeLayout(false);
            this.panelMenuInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenuSpell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMenuCategory2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMenuCategory1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenuName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMenuQuery)).EndInit();
            this.groupMenuQuery.ResumeLayout(false);
            this.groupMenuQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboQueryCategory2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboQueryCategory1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenuQuery.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.PanelControl panelMain;
        private DevExpress.XtraEditors.PanelControl panelMenuInfo;
        private DevExpress.XtraEditors.PanelControl panelFoodSelect;
        private DevExpress.XtraEditors.ListBoxControl lstFood;
        private DevExpress.XtraEditors.LabelControl lblFoodSearch;
        private DevExpress.XtraEditors.SimpleButton btnRemoveFood;
        private DevExpress.XtraEditors.SimpleButton btnAddFood;
        private DevExpress.XtraEditors.TextEdit txtFoodSearch;
        private DevExpress.XtraGrid.GridControl gridMenuFood;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMenuFood;
        private DevExpress.XtraGrid.Columns.GridColumn colFoodName;
        private DevExpress.XtraGrid.Columns.GridColumn colFoodWeight;
        private DevExpress.XtraEditors.ComboBoxEdit cboMenuCategory2;
        private DevExpress.XtraEditors.LabelControl lblMenuCategory2;
        private DevExpress.XtraEditors.ComboBoxEdit cboMenuCategory1;
        private DevExpress.XtraEditors.LabelControl lblMenuCategory1;
        private DevExpress.XtraEditors.GroupControl groupMenuQuery;
        private DevExpress.XtraEditors.TextEdit txtMenuQuery;
        private DevExpress.XtraEditors.LabelControl lblMenuQuery;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraGrid.GridControl gridMenu;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMenu;
        private DevExpress.XtraGrid.Columns.GridColumn colMenu1;
        private DevExpress.XtraGrid.Columns.GridColumn colMenu2;
        private DevExpress.XtraGrid.Columns.GridColumn colMenu3;
        private DevExpress.XtraEditors.TextEdit txtMenuName;
        private DevExpress.XtraEditors.LabelControl lblMenuName;
        private DevExpress.XtraEditors.PanelControl panelFoodList;
        private DevExpress.XtraEditors.TextEdit txtMenuSpell;
        private DevExpress.XtraEditors.LabelControl lblMenuSpell;
        private DevExpress.XtraEditors.SimpleButton btnCheck;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraEditors.ComboBoxEdit cboQueryCategory2;
        private DevExpress.XtraEditors.LabelControl lblQueryCategory2;
        private DevExpress.XtraEditors.ComboBoxEdit cboQueryCategory1;
        private DevExpress.XtraEditors.LabelControl lblQueryCategory1;
    }
}
