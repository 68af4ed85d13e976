namespace Fenroza.Community.Win
{
    public partial class FoodBuyDub : Fenroza.Core.Win.CtrlBase
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(FoodBuyDub));
            this.popupRecordContainer = new DevExpress.XtraEditors.PopupContainerControl();
            this.gridRecords = new DevExpress.XtraGrid.GridControl();
            this.gridViewRecords = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRecord1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecord2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecord3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecord4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecord5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblRecordSeparator = new DevExpress.XtraEditors.LabelControl();
            this.dateRecordEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateRecordStart = new DevExpress.XtraEditors.DateEdit();
            this.lblRecordTo = new DevExpress.XtraEditors.LabelControl();
            this.lblRecordRange = new DevExpress.XtraEditors.LabelControl();
            this.btnRecordQuery = new DevExpress.XtraEditors.SimpleButton();
            this.popupRecordEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this.lblRecord = new DevExpress.XtraEditors.LabelControl();
            this.dateBuy = new DevExpress.XtraEditors.DateEdit();
            this.lblBuyDate = new DevExpress.XtraEditors.LabelControl();
            this.panelToolbar = new DevExpress.XtraEditors.PanelControl();
            this.btnToolbar5 = new DevExpress.XtraEditors.SimpleButton();
            this.panelFilter = new DevExpress.XtraEditors.PanelControl();
            this.datePeriodEnd = new DevExpress.XtraEditors.DateEdit();
            this.lblPeriodTo = new DevExpress.XtraEditors.LabelControl();
            this.datePeriodStart = new DevExpress.XtraEditors.DateEdit();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.btnToolbar1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnToolbar6 = new DevExpress.XtraEditors.SimpleButton();
            this.btnToolbar2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnToolbar4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnToolbar8 = new DevExpress.XtraEditors.SimpleButton();
            this.btnToolbar3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnToolbar7 = new DevExpress.XtraEditors.SimpleButton();
            this.popupExtraEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupExtraContainer = new DevExpress.XtraEditors.PopupContainerControl();
            this.txtExtra = new DevExpress.XtraEditors.TextEdit();
            this.btnExtraConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnExtraSelect = new DevExpress.XtraEditors.SimpleButton();
            this.dateExtraEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateExtraStart = new DevExpress.XtraEditors.DateEdit();
            this.lblExtraRange = new DevExpress.XtraEditors.LabelControl();
            this.lblExtraTo = new DevExpress.XtraEditors.LabelControl();
            this.dateExtraDate = new DevExpress.XtraEditors.DateEdit();
            this.lblExtraDate = new DevExpress.XtraEditors.LabelControl();
            this.groupHistory = new DevExpress.XtraEditors.GroupControl();
            this.btnHistory3 = new DevExpress.XtraEditors.SimpleButton();
            this.gridHistory = new DevExpress.XtraGrid.GridControl();
            this.gridViewHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colHistory1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHistory2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnHistory2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnHistory1 = new DevExpress.XtraEditors.SimpleButton();
            this.dateHistoryEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateHistoryStart = new DevExpress.XtraEditors.DateEdit();
            this.lblHistoryTo = new DevExpress.XtraEditors.LabelControl();
            this.lblHistoryRange = new DevExpress.XtraEditors.LabelControl();
            this.lblSearch = new DevExpress.XtraEditors.LabelControl();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.listFoods = new DevExpress.XtraEditors.ListBoxControl();
            this.gridViewUnused = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnList1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnList2 = new DevExpress.XtraEditors.SimpleButton();
            this.panelLeft = new DevExpress.XtraEditors.PanelControl();
            this.groupMain = new DevExpress.XtraEditors.GroupControl();
            this.groupQuery = new DevExpress.XtraEditors.GroupControl();
            this.btnQuery3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery1 = new DevExpress.XtraEditors.SimpleButton();
            this.dateQueryEnd = new DevExpress.XtraEditors.DateEdit();
            this.lblQueryTo = new DevExpress.XtraEditors.LabelControl();
            this.dateQueryStart = new DevExpress.XtraEditors.DateEdit();
            this.lblQueryRange = new DevExpress.XtraEditors.LabelControl();
            this.gridQuery = new DevExpress.XtraGrid.GridControl();
            this.gridViewQuery = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colQuery1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuery2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryQueryCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridBuy = new DevExpress.XtraGrid.GridControl();
            this.gridViewBuy = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBuy1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuy2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuy3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuy4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuy5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuy6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuy7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuy8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuy9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryLimitedText = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colBuy10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuy11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryNumberText = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryText = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryCombo = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryPopup = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.btnMainHidden = new DevExpress.XtraEditors.SimpleButton();
            this.lblHint8 = new DevExpress.XtraEditors.LabelControl();
            this.lblHint5 = new DevExpress.XtraEditors.LabelControl();
            this.lblHint4 = new DevExpress.XtraEditors.LabelControl();
            this.lblHint3 = new DevExpress.XtraEditors.LabelControl();
            this.lblHint2 = new DevExpress.XtraEditors.LabelControl();
            this.lblHintTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelHints = new DevExpress.XtraEditors.PanelControl();
            this.lblHint7 = new DevExpress.XtraEditors.LabelControl();
            this.lblHint6 = new DevExpress.XtraEditors.LabelControl();
            this.lblHint1 = new DevExpress.XtraEditors.LabelControl();
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize) (this.popupRecordContainer)).BeginInit();
            this.popupRecordContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.gridRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridViewRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateRecordEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateRecordEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateRecordStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateRecordStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.popupRecordEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateBuy.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateBuy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.panelToolbar)).BeginInit();
            this.panelToolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.panelFilter)).BeginInit();
            this.panelFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.datePeriodEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.datePeriodEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.datePeriodStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.datePeriodStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.popupExtraEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.popupExtraContainer)).BeginInit();
            this.popupExtraContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.txtExtra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateExtraEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateExtraEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateExtraStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateExtraStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateExtraDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateExtraDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.groupHistory)).BeginInit();
            this.groupHistory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.gridHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridViewHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateHistoryEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateHistoryEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateHistoryStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateHistoryStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.listFoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridViewUnused)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.panelLeft)).BeginInit();
            this.panelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.groupMain)).BeginInit();
            this.groupMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.groupQuery)).BeginInit();
            this.groupQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.dateQueryEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateQueryEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateQueryStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateQueryStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridViewQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.repositoryQueryCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridBuy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridViewBuy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.repositoryLimitedText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.repositoryNumberText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.repositoryText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.repositoryCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.repositoryPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.panelHints)).BeginInit();
            this.panelHints.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.panelMain)).BeginInit();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            this.popupRecordContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.popupRecordContainer.Controls.Add(this.gridRecords);
            this.popupRecordContainer.Controls.Add(this.lblRecordSeparator);
            this.popupRecordContainer.Controls.Add(this.dateRecordEnd);
            this.popupRecordContainer.Controls.Add(this.dateRecordStart);
            this.popupRecordContainer.Controls.Add(this.lblRecordTo);
            this.popupRecordContainer.Controls.Add(this.lblRecordRange);
            this.popupRecordContainer.Controls.Add(this.btnRecordQuery);
            this.popupRecordContainer.Location = new System.Drawing.Point(7, 44);
            this.popupRecordContainer.Name =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7102);
            this.popupRecordContainer.Size = new System.Drawing.Size(609, 275);
            this.popupRecordContainer.TabIndex = 97;
            this.gridRecords.Anchor =
                (System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top |
                                                       System.Windows.Forms.AnchorStyles.Bottom) |
                                                      System.Windows.Forms.AnchorStyles.Left) |
                                                     System.Windows.Forms.AnchorStyles.Right);
            this.gridRecords.Location = new System.Drawing.Point(14, 37);
            this.gridRecords.MainView = this.gridViewRecords;
            this.gridRecords.Name =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7130);
            this.gridRecords.Size = new System.Drawing.Size(578, 233);
            this.gridRecords.TabIndex = 35;
            this.gridRecords.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
                                                       {
                                                           this.gridViewRecords
                                                       });
            this.gridViewRecords.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
                                                {
                                                    this.colRecord1,
                                                    this.colRecord2,
                                                    this.colRecord3,
                                                    this.colRecord4,
                                                    this.colRecord5
                                                });
            this.gridViewRecords.GridControl = this.gridRecords;
            this.gridViewRecords.Name =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7156);
            this.gridViewRecords.OptionsBehavior.Editable = false;
            this.gridViewRecords.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewRecords.OptionsCustomization.AllowFilter = false;
            this.gridViewRecords.OptionsCustomization.AllowSort = false;
            this.gridViewRecords.OptionsView.ColumnAutoWidth = false;
            this.gridViewRecords.OptionsView.ShowGroupPanel = false;
            this.gridViewRecords.CustomColumnDisplayText +=
                new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.OnWeekMenuCustomColumnDisplayText);
            this.gridViewRecords.RowCellClick +=
                new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewRecords_RowCellClick);
            this.colRecord1.Caption =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7178);
            this.colRecord1.FieldName =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7192);
            this.colRecord1.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7212);
            this.colRecord1.OptionsColumn.AllowSize = false;
            this.colRecord1.Visible = true;
            this.colRecord1.VisibleIndex = 0;
            this.colRecord1.Width = 90;
            this.colRecord2.Caption =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7232);
            this.colRecord2.FieldName =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7244);
            this.colRecord2.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7256);
            this.colRecord2.OptionsColumn.AllowSize = false;
            this.colRecord2.Visible = true;
            this.colRecord2.VisibleIndex = 1;
            this.colRecord2.Width = 90;
            this.colRecord3.Caption = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7268);
            this.colRecord3.FieldName =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7280);
            this.colRecord3.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7292);
            this.colRecord3.Visible = true;
            this.colRecord3.VisibleIndex = 2;
            this.colRecord3.Width = 150;
            this.colRecord4.Caption = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7304);
            this.colRecord4.FieldName =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7316);
            this.colRecord4.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7338);
            this.colRecord4.OptionsColumn.AllowSize = false;
            this.colRecord4.Width = 90;
            this.colRecord5.Caption = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7360);
            this.colRecord5.FieldName =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7372);
            this.colRecord5.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7388);
            this.lblRecordSeparator.Location = new System.Drawing.Point(72, 14);
            this.lblRecordSeparator.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7404);
            this.lblRecordSeparator.Size = new System.Drawing.Size(12, 14);
            this.lblRecordSeparator.TabIndex = 40;
            this.lblRecordSeparator.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7434);
            this.dateRecordEnd.EditValue = null;
            this.dateRecordEnd.Location = new System.Drawing.Point(211, 11);
            this.dateRecordEnd.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7440);
            this.dateRecordEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                                                           {
                                                               new
                                                                   DevExpress.XtraEditors.Controls.EditorButton(
                                                                       DevExpress.XtraEditors.Controls.
                                                                           ButtonPredefines.Combo)
                                                           });
            this.dateRecordEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.
                                                                               EditorButton[]
                                                                               {
                                                                                   new DevExpress.XtraEditors.
                                                                                       Controls.EditorButton()
                                                                               });
            this.dateRecordEnd.Size = new System.Drawing.Size(100, 21);
            this.dateRecordEnd.TabIndex = 39;
            this.dateRecordStart.EditValue = null;
            this.dateRecordStart.Location = new System.Drawing.Point(87, 11);
            this.dateRecordStart.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7454);
            this.dateRecordStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                                                           {
                                                               new
                                                                   DevExpress.XtraEditors.Controls.EditorButton(
                                                                       DevExpress.XtraEditors.Controls.
                                                                           ButtonPredefines.Combo)
                                                           });
            this.dateRecordStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.
                                                                               EditorButton[]
                                                                               {
                                                                                   new DevExpress.XtraEditors.
                                                                                       Controls.EditorButton()
                                                                               });
            this.dateRecordStart.Size = new System.Drawing.Size(100, 21);
            this.dateRecordStart.TabIndex = 38;
            this.lblRecordTo.Location = new System.Drawing.Point(193, 14);
            this.lblRecordTo.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7472);
            this.lblRecordTo.Size = new System.Drawing.Size(12, 14);
            this.lblRecordTo.TabIndex = 37;
            this.lblRecordTo.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7502);
            this.lblRecordRange.Location = new System.Drawing.Point(15, 14);
            this.lblRecordRange.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7508);
            this.lblRecordRange.Size = new System.Drawing.Size(52, 14);
            this.lblRecordRange.TabIndex = 36;
            this.lblRecordRange.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7538);
            this.btnRecordQuery.Anchor =
                (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top |
                                                      System.Windows.Forms.AnchorStyles.Right));
            this.btnRecordQuery.Location = new System.Drawing.Point(317, 11);
            this.btnRecordQuery.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7552);
            this.btnRecordQuery.Size = new System.Drawing.Size(75, 21);
            this.btnRecordQuery.TabIndex = 34;
            this.btnRecordQuery.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7574);
            this.btnRecordQuery.Click += new System.EventHandler(this.RefreshButton_Click);
            this.popupRecordEdit.EditValue = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7582);
            this.popupRecordEdit.Location = new System.Drawing.Point(520, 7);
            this.popupRecordEdit.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7600);
            this.popupRecordEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                                                           {
                                                               new
                                                                   DevExpress.XtraEditors.Controls.EditorButton(
                                                                       DevExpress.XtraEditors.Controls.
                                                                           ButtonPredefines.Combo)
                                                           });
            this.popupRecordEdit.Properties.PopupControl = this.popupRecordContainer;
            this.popupRecordEdit.Size = new System.Drawing.Size(118, 21);
            this.popupRecordEdit.TabIndex = 96;
            this.lblRecord.Location = new System.Drawing.Point(462, 10);
            this.lblRecord.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7642);
            this.lblRecord.Size = new System.Drawing.Size(52, 14);
            this.lblRecord.TabIndex = 95;
            this.lblRecord.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7672);
            this.dateBuy.EditValue = null;
            this.dateBuy.Location = new System.Drawing.Point(75, 7);
            this.dateBuy.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7686);
            this.dateBuy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                                                           {
                                                               new
                                                                   DevExpress.XtraEditors.Controls.EditorButton(
                                                                       DevExpress.XtraEditors.Controls.
                                                                           ButtonPredefines.Combo)
                                                           });
            this.dateBuy.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.
                                                                               EditorButton[]
                                                                               {
                                                                                   new DevExpress.XtraEditors.
                                                                                       Controls.EditorButton()
                                                                               });
            this.dateBuy.Size = new System.Drawing.Size(94, 21);
            this.dateBuy.TabIndex = 81;
            this.lblBuyDate.Location = new System.Drawing.Point(12, 10);
            this.lblBuyDate.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7706);
            this.lblBuyDate.Size = new System.Drawing.Size(52, 14);
            this.lblBuyDate.TabIndex = 86;
            this.lblBuyDate.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7736);
            this.panelToolbar.Controls.Add(this.btnToolbar5);
            this.panelToolbar.Controls.Add(this.panelFilter);
            this.panelToolbar.Controls.Add(this.btnToolbar1);
            this.panelToolbar.Controls.Add(this.btnToolbar6);
            this.panelToolbar.Controls.Add(this.btnToolbar2);
            this.panelToolbar.Controls.Add(this.btnToolbar4);
            this.panelToolbar.Controls.Add(this.btnToolbar8);
            this.panelToolbar.Controls.Add(this.btnToolbar3);
            this.panelToolbar.Controls.Add(this.btnToolbar7);
            this.panelToolbar.Controls.Add(this.popupExtraEdit);
            this.panelToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelToolbar.Location = new System.Drawing.Point(2, 2);
            this.panelToolbar.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7750);
            this.panelToolbar.Size = new System.Drawing.Size(996, 60);
            this.panelToolbar.TabIndex = 101;
            this.btnToolbar5.Image =
                (System.Drawing.Image)
                resources.GetObject(
                    CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7780));
            this.btnToolbar5.Location = new System.Drawing.Point(392, 3);
            this.btnToolbar5.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7812);
            this.btnToolbar5.Size = new System.Drawing.Size(109, 23);
            this.btnToolbar5.TabIndex = 149;
            this.btnToolbar5.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7832);
            this.btnToolbar5.Click += new System.EventHandler(this.ShowDailyPicker);
            this.panelFilter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelFilter.Controls.Add(this.datePeriodEnd);
            this.panelFilter.Controls.Add(this.lblBuyDate);
            this.panelFilter.Controls.Add(this.popupRecordEdit);
            this.panelFilter.Controls.Add(this.lblPeriodTo);
            this.panelFilter.Controls.Add(this.lblRecord);
            this.panelFilter.Controls.Add(this.dateBuy);
            this.panelFilter.Controls.Add(this.datePeriodStart);
            this.panelFilter.Controls.Add(this.lblPeriod);
            this.panelFilter.Location = new System.Drawing.Point(0, 27);
            this.panelFilter.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7846);
            this.panelFilter.Size = new System.Drawing.Size(998, 33);
            this.panelFilter.TabIndex = 117;
            this.datePeriodEnd.EditValue = null;
            this.datePeriodEnd.Location = new System.Drawing.Point(351, 7);
            this.datePeriodEnd.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7876);
            this.datePeriodEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                                                            {
                                                                new
                                                                    DevExpress.XtraEditors.Controls.EditorButton(
                                                                        DevExpress.XtraEditors.Controls.ButtonPredefines
                                                                                .Combo)
                                                            });
            this.datePeriodEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.
                                                                                EditorButton[]
                                                                                {
                                                                                    new DevExpress.XtraEditors.
                                                                                        Controls.EditorButton()
                                                                                });
            this.datePeriodEnd.Size = new System.Drawing.Size(94, 21);
            this.datePeriodEnd.TabIndex = 131;
            this.lblPeriodTo.Location = new System.Drawing.Point(334, 11);
            this.lblPeriodTo.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7910);
            this.lblPeriodTo.Size = new System.Drawing.Size(12, 14);
            this.lblPeriodTo.TabIndex = 130;
            this.lblPeriodTo.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7942);
            this.datePeriodStart.EditValue = null;
            this.datePeriodStart.Location = new System.Drawing.Point(235, 7);
            this.datePeriodStart.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7948);
            this.datePeriodStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                                                            {
                                                                new
                                                                    DevExpress.XtraEditors.Controls.EditorButton(
                                                                        DevExpress.XtraEditors.Controls.ButtonPredefines
                                                                                .Combo)
                                                            });
            this.datePeriodStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.
                                                                                EditorButton[]
                                                                                {
                                                                                    new DevExpress.XtraEditors.
                                                                                        Controls.EditorButton()
                                                                                });
            this.datePeriodStart.Size = new System.Drawing.Size(94, 21);
            this.datePeriodStart.TabIndex = 131;
            this.lblPeriod.Location = new System.Drawing.Point(176, 10);
            this.lblPeriod.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(7986);
            this.lblPeriod.Size = new System.Drawing.Size(52, 14);
            this.lblPeriod.TabIndex = 130;
            this.lblPeriod.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8016);
            this.btnToolbar1.Image =
                (System.Drawing.Image)
                resources.GetObject(
                    CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8030));
            this.btnToolbar1.Location = new System.Drawing.Point(11, 3);
            this.btnToolbar1.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8058);
            this.btnToolbar1.Size = new System.Drawing.Size(83, 23);
            this.btnToolbar1.TabIndex = 108;
            this.btnToolbar1.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8074);
            this.btnToolbar1.Click += new System.EventHandler(this.BtnAddNewC_Click);
            this.btnToolbar6.Image =
                (System.Drawing.Image)
                resources.GetObject(
                    CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8082));
            this.btnToolbar6.Location = new System.Drawing.Point(632, 3);
            this.btnToolbar6.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8130);
            this.btnToolbar6.Size = new System.Drawing.Size(75, 23);
            this.btnToolbar6.TabIndex = 138;
            this.btnToolbar6.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8166);
            this.btnToolbar6.Visible = true;
            this.btnToolbar6.Click += new System.EventHandler(this.ImportButton_Click);
            this.btnToolbar2.Image =
                (System.Drawing.Image)
                resources.GetObject(
                    CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8174));
            this.btnToolbar2.Location = new System.Drawing.Point(100, 3);
            this.btnToolbar2.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8204);
            this.btnToolbar2.Size = new System.Drawing.Size(83, 23);
            this.btnToolbar2.TabIndex = 107;
            this.btnToolbar2.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8222);
            this.btnToolbar2.Click += new System.EventHandler(this.SimbtnSave_Click);
            this.btnToolbar4.Image =
                (System.Drawing.Image)
                resources.GetObject(
                    CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8230));
            this.btnToolbar4.Location = new System.Drawing.Point(278, 3);
            this.btnToolbar4.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8278);
            this.btnToolbar4.Size = new System.Drawing.Size(108, 23);
            this.btnToolbar4.TabIndex = 133;
            this.btnToolbar4.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8314);
            this.btnToolbar4.Click += new System.EventHandler(this.ShowWeekMenuPicker);
            this.btnToolbar8.Image =
                (System.Drawing.Image)
                resources.GetObject(
                    CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8330));
            this.btnToolbar8.Location = new System.Drawing.Point(833, 2);
            this.btnToolbar8.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8376);
            this.btnToolbar8.Size = new System.Drawing.Size(165, 23);
            this.btnToolbar8.TabIndex = 132;
            this.btnToolbar8.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8410);
            this.btnToolbar8.Visible = true;
            this.btnToolbar8.Click += new System.EventHandler(this.ExportToExcel);
            this.btnToolbar3.Image =
                (System.Drawing.Image)
                resources.GetObject(
                    CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8434));
            this.btnToolbar3.Location = new System.Drawing.Point(189, 3);
            this.btnToolbar3.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8468);
            this.btnToolbar3.Size = new System.Drawing.Size(83, 23);
            this.btnToolbar3.TabIndex = 111;
            this.btnToolbar3.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8490);
            this.btnToolbar3.Click += new System.EventHandler(this.OnDeleteClick);
            this.btnToolbar7.Image =
                (System.Drawing.Image)
                resources.GetObject(
                    CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8498));
            this.btnToolbar7.Location = new System.Drawing.Point(713, 3);
            this.btnToolbar7.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8532);
            this.btnToolbar7.Size = new System.Drawing.Size(91, 23);
            this.btnToolbar7.TabIndex = 139;
            this.btnToolbar7.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8554);
            this.btnToolbar7.Visible = true;
            this.btnToolbar7.Click += new System.EventHandler(this.PrintButton_Click);
            this.popupExtraEdit.Location = new System.Drawing.Point(632, 4);
            this.popupExtraEdit.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8566);
            this.popupExtraEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                                                            {
                                                                new
                                                                    DevExpress.XtraEditors.Controls.EditorButton(
                                                                        DevExpress.XtraEditors.Controls.ButtonPredefines
                                                                                .Combo)
                                                            });
            this.popupExtraEdit.Properties.PopupControl = this.popupExtraContainer;
            this.popupExtraEdit.Size = new System.Drawing.Size(75, 21);
            this.popupExtraEdit.TabIndex = 147;
            this.popupExtraEdit.Visible = false;
            this.popupExtraContainer.Controls.Add(this.txtExtra);
            this.popupExtraContainer.Controls.Add(this.btnExtraConfirm);
            this.popupExtraContainer.Controls.Add(this.btnExtraSelect);
            this.popupExtraContainer.Controls.Add(this.dateExtraEnd);
            this.popupExtraContainer.Controls.Add(this.dateExtraStart);
            this.popupExtraContainer.Controls.Add(this.lblExtraRange);
            this.popupExtraContainer.Controls.Add(this.lblExtraTo);
            this.popupExtraContainer.Controls.Add(this.dateExtraDate);
            this.popupExtraContainer.Controls.Add(this.lblExtraDate);
            this.popupExtraContainer.Location = new System.Drawing.Point(18, 86);
            this.popupExtraContainer.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8608);
            this.popupExtraContainer.Size = new System.Drawing.Size(486, 87);
            this.popupExtraContainer.TabIndex = 146;
            this.txtExtra.Enabled = false;
            this.txtExtra.Location = new System.Drawing.Point(101, 41);
            this.txtExtra.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8656);
            this.txtExtra.Size = new System.Drawing.Size(242, 21);
            this.txtExtra.TabIndex = 143;
            this.btnExtraConfirm.Image =
                (System.Drawing.Image)
                resources.GetObject(
                    CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8672));
            this.btnExtraConfirm.Location = new System.Drawing.Point(351, 39);
            this.btnExtraConfirm.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8698);
            this.btnExtraConfirm.Size = new System.Drawing.Size(83, 23);
            this.btnExtraConfirm.TabIndex = 142;
            this.btnExtraConfirm.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8712);
            this.btnExtraConfirm.Click += new System.EventHandler(this.ConfirmImportButton_Click);
            this.btnExtraSelect.Image =
                (System.Drawing.Image)
                resources.GetObject(
                    CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8720));
            this.btnExtraSelect.Location = new System.Drawing.Point(12, 39);
            this.btnExtraSelect.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8760);
            this.btnExtraSelect.Size = new System.Drawing.Size(83, 23);
            this.btnExtraSelect.TabIndex = 141;
            this.btnExtraSelect.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8788);
            this.btnExtraSelect.Click += new System.EventHandler(this.BrowseButton_Click);
            this.dateExtraEnd.EditValue = new System.DateTime(2012, 10, 12, 21, 2, 38, 531);
            this.dateExtraEnd.Location = new System.Drawing.Point(351, 12);
            this.dateExtraEnd.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8796);
            this.dateExtraEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                                                            {
                                                                new
                                                                    DevExpress.XtraEditors.Controls.EditorButton(
                                                                        DevExpress.XtraEditors.Controls.ButtonPredefines
                                                                                .Combo)
                                                            });
            this.dateExtraEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.
                                                                                EditorButton[]
                                                                                {
                                                                                    new DevExpress.XtraEditors.
                                                                                        Controls.EditorButton()
                                                                                });
            this.dateExtraEnd.Size = new System.Drawing.Size(87, 21);
            this.dateExtraEnd.TabIndex = 139;
            this.dateExtraEnd.Tag = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8824);
            this.dateExtraStart.EditValue = new System.DateTime(2012, 10, 12, 21, 2, 38, 531);
            this.dateExtraStart.Location = new System.Drawing.Point(241, 12);
            this.dateExtraStart.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8840);
            this.dateExtraStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                                                            {
                                                                new
                                                                    DevExpress.XtraEditors.Controls.EditorButton(
                                                                        DevExpress.XtraEditors.Controls.ButtonPredefines
                                                                                .Combo)
                                                            });
            this.dateExtraStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.
                                                                                EditorButton[]
                                                                                {
                                                                                    new DevExpress.XtraEditors.
                                                                                        Controls.EditorButton()
                                                                                });
            this.dateExtraStart.Size = new System.Drawing.Size(87, 21);
            this.dateExtraStart.TabIndex = 140;
            this.dateExtraStart.Tag =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8872);
            this.lblExtraRange.Location = new System.Drawing.Point(184, 15);
            this.lblExtraRange.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8892);
            this.lblExtraRange.Size = new System.Drawing.Size(52, 14);
            this.lblExtraRange.TabIndex = 138;
            this.lblExtraRange.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8922);
            this.lblExtraTo.Location = new System.Drawing.Point(331, 15);
            this.lblExtraTo.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8936);
            this.lblExtraTo.Size = new System.Drawing.Size(12, 14);
            this.lblExtraTo.TabIndex = 137;
            this.lblExtraTo.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8966);
            this.dateExtraDate.EditValue = new System.DateTime(2012, 10, 12, 21, 1, 57, 140);
            this.dateExtraDate.Location = new System.Drawing.Point(68, 12);
            this.dateExtraDate.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8972);
            this.dateExtraDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                                                            {
                                                                new
                                                                    DevExpress.XtraEditors.Controls.EditorButton(
                                                                        DevExpress.XtraEditors.Controls.ButtonPredefines
                                                                                .Combo)
                                                            });
            this.dateExtraDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.
                                                                                EditorButton[]
                                                                                {
                                                                                    new DevExpress.XtraEditors.
                                                                                        Controls.EditorButton()
                                                                                });
            this.dateExtraDate.Size = new System.Drawing.Size(94, 21);
            this.dateExtraDate.TabIndex = 135;
            this.dateExtraDate.Tag = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(8988);
            this.lblExtraDate.Location = new System.Drawing.Point(12, 15);
            this.lblExtraDate.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9000);
            this.lblExtraDate.Size = new System.Drawing.Size(52, 14);
            this.lblExtraDate.TabIndex = 136;
            this.lblExtraDate.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9030);
            this.groupHistory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.groupHistory.Controls.Add(this.btnHistory3);
            this.groupHistory.Controls.Add(this.gridHistory);
            this.groupHistory.Controls.Add(this.btnHistory2);
            this.groupHistory.Controls.Add(this.btnHistory1);
            this.groupHistory.Controls.Add(this.dateHistoryEnd);
            this.groupHistory.Controls.Add(this.dateHistoryStart);
            this.groupHistory.Controls.Add(this.lblHistoryTo);
            this.groupHistory.Controls.Add(this.lblHistoryRange);
            this.groupHistory.Location = new System.Drawing.Point(16, 5);
            this.groupHistory.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9044);
            this.groupHistory.Size = new System.Drawing.Size(533, 422);
            this.groupHistory.TabIndex = 77;
            this.groupHistory.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9066);
            this.btnHistory3.Location = new System.Drawing.Point(457, 31);
            this.btnHistory3.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9094);
            this.btnHistory3.Size = new System.Drawing.Size(59, 23);
            this.btnHistory3.TabIndex = 109;
            this.btnHistory3.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9124);
            this.btnHistory3.Click += new System.EventHandler(this.HideDailyPicker);
            this.gridHistory.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridHistory.Location = new System.Drawing.Point(2, 60);
            this.gridHistory.MainView = this.gridViewHistory;
            this.gridHistory.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9132);
            this.gridHistory.Size = new System.Drawing.Size(529, 360);
            this.gridHistory.TabIndex = 2;
            this.gridHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
                                                        {
                                                            this.gridViewHistory
                                                        });
            this.gridViewHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
                                                 {
                                                     this.colHistory1,
                                                     this.colHistory2
                                                 });
            this.gridViewHistory.GridControl = this.gridHistory;
            this.gridViewHistory.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9152);
            this.gridViewHistory.OptionsBehavior.Editable = false;
            this.gridViewHistory.OptionsCustomization.AllowFilter = false;
            this.gridViewHistory.OptionsCustomization.AllowSort = false;
            this.gridViewHistory.OptionsView.ShowGroupPanel = false;
            this.colHistory1.Caption =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9170);
            this.colHistory1.FieldName =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9178);
            this.colHistory1.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9210);
            this.colHistory1.Visible = true;
            this.colHistory1.VisibleIndex = 0;
            this.colHistory1.Width = 113;
            this.colHistory2.Caption = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9236);
            this.colHistory2.FieldName =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9256);
            this.colHistory2.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9264);
            this.colHistory2.Visible = true;
            this.colHistory2.VisibleIndex = 1;
            this.colHistory2.Width = 240;
            this.btnHistory2.Image =
                (System.Drawing.Image)
                resources.GetObject(
                    CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9290));
            this.btnHistory2.Location = new System.Drawing.Point(389, 31);
            this.btnHistory2.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9324);
            this.btnHistory2.Size = new System.Drawing.Size(65, 23);
            this.btnHistory2.TabIndex = 108;
            this.btnHistory2.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9346);
            this.btnHistory2.Click += new System.EventHandler(this.ImportDailyRecords);
            this.btnHistory1.Image =
                (System.Drawing.Image)
                resources.GetObject(
                    CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9354));
            this.btnHistory1.Location = new System.Drawing.Point(320, 31);
            this.btnHistory1.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9394);
            this.btnHistory1.Size = new System.Drawing.Size(65, 23);
            this.btnHistory1.TabIndex = 83;
            this.btnHistory1.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9422);
            this.btnHistory1.Click += new System.EventHandler(this.RefreshDailyRecords);
            this.dateHistoryEnd.EditValue = null;
            this.dateHistoryEnd.Location = new System.Drawing.Point(228, 32);
            this.dateHistoryEnd.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9430);
            this.dateHistoryEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                                                            {
                                                                new
                                                                    DevExpress.XtraEditors.Controls.EditorButton(
                                                                        DevExpress.XtraEditors.Controls.ButtonPredefines
                                                                                .Combo)
                                                            });
            this.dateHistoryEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.
                                                                                EditorButton[]
                                                                                {
                                                                                    new DevExpress.XtraEditors.
                                                                                        Controls.EditorButton()
                                                                                });
            this.dateHistoryEnd.Size = new System.Drawing.Size(90, 21);
            this.dateHistoryEnd.TabIndex = 12;
            this.dateHistoryStart.EditValue = null;
            this.dateHistoryStart.Location = new System.Drawing.Point(119, 32);
            this.dateHistoryStart.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9456);
            this.dateHistoryStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                                                            {
                                                                new
                                                                    DevExpress.XtraEditors.Controls.EditorButton(
                                                                        DevExpress.XtraEditors.Controls.ButtonPredefines
                                                                                .Combo)
                                                            });
            this.dateHistoryStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.
                                                                                EditorButton[]
                                                                                {
                                                                                    new DevExpress.XtraEditors.
                                                                                        Controls.EditorButton()
                                                                                });
            this.dateHistoryStart.Size = new System.Drawing.Size(90, 21);
            this.dateHistoryStart.TabIndex = 10;
            this.lblHistoryTo.Location = new System.Drawing.Point(212, 35);
            this.lblHistoryTo.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9486);
            this.lblHistoryTo.Size = new System.Drawing.Size(12, 14);
            this.lblHistoryTo.TabIndex = 11;
            this.lblHistoryTo.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9518);
            this.lblHistoryRange.Location = new System.Drawing.Point(18, 35);
            this.lblHistoryRange.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9524);
            this.lblHistoryRange.Size = new System.Drawing.Size(96, 14);
            this.lblHistoryRange.TabIndex = 2;
            this.lblHistoryRange.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9556);
            this.lblSearch.Location = new System.Drawing.Point(5, 10);
            this.lblSearch.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9576);
            this.lblSearch.Size = new System.Drawing.Size(65, 14);
            this.lblSearch.TabIndex = 76;
            this.lblSearch.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9596);
            this.txtSearch.Location = new System.Drawing.Point(76, 7);
            this.txtSearch.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9612);
            this.txtSearch.Size = new System.Drawing.Size(77, 21);
            this.txtSearch.TabIndex = 10;
            this.txtSearch.Tag = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9630);
            this.txtSearch.EditValueChanged +=
                new System.EventHandler(this.txtSearch_EditValueChanged);
            this.txtSearch.KeyUp +=
                new System.Windows.Forms.KeyEventHandler(this.FocusListOnKeyDown);
            this.listFoods.Anchor =
                (System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top |
                                                       System.Windows.Forms.AnchorStyles.Bottom) |
                                                      System.Windows.Forms.AnchorStyles.Left) |
                                                     System.Windows.Forms.AnchorStyles.Right);
            this.listFoods.HorizontalScrollbar = true;
            this.listFoods.Location = new System.Drawing.Point(0, 33);
            this.listFoods.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9658);
            this.listFoods.Size = new System.Drawing.Size(195, 443);
            this.listFoods.TabIndex = 80;
            this.listFoods.Tag = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9676);
            this.listFoods.DoubleClick +=
                new System.EventHandler(this.listFoods_DoubleClick);
            this.listFoods.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this.FocusSearchOnKeyPress);
            this.gridViewUnused.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9698);
            this.btnList1.Anchor =
                (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top |
                                                      System.Windows.Forms.AnchorStyles.Right));
            this.btnList1.Image =
                (System.Drawing.Image)
                resources.GetObject(
                    CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9720));
            this.btnList1.Location = new System.Drawing.Point(200, 145);
            this.btnList1.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9752);
            this.btnList1.Size = new System.Drawing.Size(68, 23);
            this.btnList1.TabIndex = 93;
            this.btnList1.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9772);
            this.btnList1.Click += new System.EventHandler(this.btnList1_Click);
            this.btnList2.Anchor =
                (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top |
                                                      System.Windows.Forms.AnchorStyles.Right));
            this.btnList2.Image =
                (System.Drawing.Image)
                resources.GetObject(
                    CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9780));
            this.btnList2.Location = new System.Drawing.Point(200, 188);
            this.btnList2.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9810);
            this.btnList2.Size = new System.Drawing.Size(68, 23);
            this.btnList2.TabIndex = 94;
            this.btnList2.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9828);
            this.btnList2.Click += new System.EventHandler(this.btnList2_Click);
            this.panelLeft.Controls.Add(this.listFoods);
            this.panelLeft.Controls.Add(this.lblSearch);
            this.panelLeft.Controls.Add(this.btnList2);
            this.panelLeft.Controls.Add(this.btnList1);
            this.panelLeft.Controls.Add(this.txtSearch);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(2, 62);
            this.panelLeft.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9836);
            this.panelLeft.Size = new System.Drawing.Size(273, 482);
            this.panelLeft.TabIndex = 102;
            this.groupMain.Controls.Add(this.groupQuery);
            this.groupMain.Controls.Add(this.groupHistory);
            this.groupMain.Controls.Add(this.gridBuy);
            this.groupMain.Controls.Add(this.btnMainHidden);
            this.groupMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupMain.Location = new System.Drawing.Point(275, 62);
            this.groupMain.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9858);
            this.groupMain.Size = new System.Drawing.Size(723, 482);
            this.groupMain.TabIndex = 111;
            this.groupMain.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9882);
            this.groupQuery.Controls.Add(this.popupExtraContainer);
            this.groupQuery.Controls.Add(this.btnQuery3);
            this.groupQuery.Controls.Add(this.popupRecordContainer);
            this.groupQuery.Controls.Add(this.btnQuery2);
            this.groupQuery.Controls.Add(this.btnQuery1);
            this.groupQuery.Controls.Add(this.dateQueryEnd);
            this.groupQuery.Controls.Add(this.lblQueryTo);
            this.groupQuery.Controls.Add(this.dateQueryStart);
            this.groupQuery.Controls.Add(this.lblQueryRange);
            this.groupQuery.Controls.Add(this.gridQuery);
            this.groupQuery.Location = new System.Drawing.Point(11, 6);
            this.groupQuery.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9896);
            this.groupQuery.Size = new System.Drawing.Size(495, 403);
            this.groupQuery.TabIndex = 112;
            this.groupQuery.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9920);
            this.groupQuery.Visible = false;
            this.btnQuery3.Location = new System.Drawing.Point(425, 25);
            this.btnQuery3.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9936);
            this.btnQuery3.Size = new System.Drawing.Size(62, 23);
            this.btnQuery3.TabIndex = 145;
            this.btnQuery3.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9966);
            this.btnQuery3.Click += new System.EventHandler(this.HideWeekMenuPicker);
            this.btnQuery2.Image =
                (System.Drawing.Image)
                resources.GetObject(
                    CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(9974));
            this.btnQuery2.Location = new System.Drawing.Point(356, 25);
            this.btnQuery2.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10010);
            this.btnQuery2.Size = new System.Drawing.Size(62, 23);
            this.btnQuery2.TabIndex = 144;
            this.btnQuery2.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10034);
            this.btnQuery2.Click += new System.EventHandler(this.ImportWeekMenu);
            this.btnQuery1.Image =
                (System.Drawing.Image)
                resources.GetObject(
                    CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10042));
            this.btnQuery1.Location = new System.Drawing.Point(290, 25);
            this.btnQuery1.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10086);
            this.btnQuery1.Size = new System.Drawing.Size(62, 23);
            this.btnQuery1.TabIndex = 142;
            this.btnQuery1.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10118);
            this.btnQuery1.Click += new System.EventHandler(this.RefreshWeekMenus);
            this.dateQueryEnd.EditValue = null;
            this.dateQueryEnd.Location = new System.Drawing.Point(198, 26);
            this.dateQueryEnd.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10126);
            this.dateQueryEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                                                            {
                                                                new
                                                                    DevExpress.XtraEditors.Controls.EditorButton(
                                                                        DevExpress.XtraEditors.Controls.ButtonPredefines
                                                                                .Combo)
                                                            });
            this.dateQueryEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.
                                                                                EditorButton[]
                                                                                {
                                                                                    new DevExpress.XtraEditors.
                                                                                        Controls.EditorButton()
                                                                                });
            this.dateQueryEnd.Size = new System.Drawing.Size(86, 21);
            this.dateQueryEnd.TabIndex = 141;
            this.lblQueryTo.Location = new System.Drawing.Point(180, 29);
            this.lblQueryTo.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10142);
            this.lblQueryTo.Size = new System.Drawing.Size(12, 14);
            this.lblQueryTo.TabIndex = 140;
            this.lblQueryTo.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10174);
            this.dateQueryStart.EditValue = null;
            this.dateQueryStart.Location = new System.Drawing.Point(88, 26);
            this.dateQueryStart.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10180);
            this.dateQueryStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                                                            {
                                                                new
                                                                    DevExpress.XtraEditors.Controls.EditorButton(
                                                                        DevExpress.XtraEditors.Controls.ButtonPredefines
                                                                                .Combo)
                                                            });
            this.dateQueryStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.
                                                                                EditorButton[]
                                                                                {
                                                                                    new DevExpress.XtraEditors.
                                                                                        Controls.EditorButton()
                                                                                });
            this.dateQueryStart.Size = new System.Drawing.Size(86, 21);
            this.dateQueryStart.TabIndex = 139;
            this.lblQueryRange.Location = new System.Drawing.Point(10, 29);
            this.lblQueryRange.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10200);
            this.lblQueryRange.Size = new System.Drawing.Size(72, 14);
            this.lblQueryRange.TabIndex = 138;
            this.lblQueryRange.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10232);
            this.gridQuery.Anchor =
                (System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top |
                                                       System.Windows.Forms.AnchorStyles.Bottom) |
                                                      System.Windows.Forms.AnchorStyles.Right));
            this.gridQuery.Location = new System.Drawing.Point(-7, 53);
            this.gridQuery.MainView = this.gridViewQuery;
            this.gridQuery.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10248);
            this.gridQuery.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
                                                         {
                                                             this.repositoryQueryCheck
                                                         });
            this.gridQuery.Size = new System.Drawing.Size(502, 350);
            this.gridQuery.TabIndex = 143;
            this.gridQuery.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
                                                        {
                                                            this.gridViewQuery
                                                        });
            this.gridViewQuery.Appearance.ColumnFilterButton.BackColor =
                System.Drawing.Color.FromArgb(221, 236, 254);
            this.gridViewQuery.Appearance.ColumnFilterButton.BackColor2 =
                System.Drawing.Color.FromArgb(132, 171, 228);
            this.gridViewQuery.Appearance.ColumnFilterButton.BorderColor =
                System.Drawing.Color.FromArgb(221, 236, 254);
            this.gridViewQuery.Appearance.ColumnFilterButton.ForeColor =
                System.Drawing.Color.Black;
            this.gridViewQuery.Appearance.ColumnFilterButton.GradientMode =
                System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewQuery.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewQuery.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewQuery.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewQuery.Appearance.ColumnFilterButtonActive.BackColor =
                System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewQuery.Appearance.ColumnFilterButtonActive.BackColor2 =
                System.Drawing.Color.FromArgb(154, 190, 243);
            this.gridViewQuery.Appearance.ColumnFilterButtonActive.BorderColor =
                System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewQuery.Appearance.ColumnFilterButtonActive.ForeColor =
                System.Drawing.Color.Black;
            this.gridViewQuery.Appearance.ColumnFilterButtonActive.GradientMode =
                System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewQuery.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewQuery.Appearance.ColumnFilterButtonActive.Options.UseBorderColor =
                true;
            this.gridViewQuery.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewQuery.Appearance.Empty.BackColor =
                System.Drawing.Color.White;
            this.gridViewQuery.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewQuery.Appearance.EvenRow.BackColor =
                System.Drawing.Color.FromArgb(231, 242, 254);
            this.gridViewQuery.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewQuery.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewQuery.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewQuery.Appearance.FilterCloseButton.BackColor =
                System.Drawing.Color.FromArgb(221, 236, 254);
            this.gridViewQuery.Appearance.FilterCloseButton.BackColor2 =
                System.Drawing.Color.FromArgb(132, 171, 228);
            this.gridViewQuery.Appearance.FilterCloseButton.BorderColor =
                System.Drawing.Color.FromArgb(221, 236, 254);
            this.gridViewQuery.Appearance.FilterCloseButton.ForeColor =
                System.Drawing.Color.Black;
            this.gridViewQuery.Appearance.FilterCloseButton.GradientMode =
                System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewQuery.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewQuery.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewQuery.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewQuery.Appearance.FilterPanel.BackColor =
                System.Drawing.Color.FromArgb(62, 109, 185);
            this.gridViewQuery.Appearance.FilterPanel.ForeColor =
                System.Drawing.Color.White;
            this.gridViewQuery.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewQuery.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewQuery.Appearance.FixedLine.BackColor =
                System.Drawing.Color.FromArgb(59, 97, 156);
            this.gridViewQuery.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewQuery.Appearance.FocusedCell.BackColor =
                System.Drawing.Color.White;
            this.gridViewQuery.Appearance.FocusedCell.ForeColor =
                System.Drawing.Color.Black;
            this.gridViewQuery.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewQuery.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewQuery.Appearance.FocusedRow.BackColor =
                System.Drawing.Color.FromArgb(49, 106, 197);
            this.gridViewQuery.Appearance.FocusedRow.ForeColor =
                System.Drawing.Color.White;
            this.gridViewQuery.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewQuery.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewQuery.Appearance.FooterPanel.BackColor =
                System.Drawing.Color.FromArgb(221, 236, 254);
            this.gridViewQuery.Appearance.FooterPanel.BackColor2 =
                System.Drawing.Color.FromArgb(132, 171, 228);
            this.gridViewQuery.Appearance.FooterPanel.BorderColor =
                System.Drawing.Color.FromArgb(221, 236, 254);
            this.gridViewQuery.Appearance.FooterPanel.ForeColor =
                System.Drawing.Color.Black;
            this.gridViewQuery.Appearance.FooterPanel.GradientMode =
                System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewQuery.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewQuery.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewQuery.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewQuery.Appearance.GroupButton.BackColor =
                System.Drawing.Color.FromArgb(193, 216, 247);
            this.gridViewQuery.Appearance.GroupButton.BorderColor =
                System.Drawing.Color.FromArgb(193, 216, 247);
            this.gridViewQuery.Appearance.GroupButton.ForeColor =
                System.Drawing.Color.Black;
            this.gridViewQuery.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewQuery.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewQuery.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridViewQuery.Appearance.GroupFooter.BackColor =
                System.Drawing.Color.FromArgb(193, 216, 247);
            this.gridViewQuery.Appearance.GroupFooter.BorderColor =
                System.Drawing.Color.FromArgb(193, 216, 247);
            this.gridViewQuery.Appearance.GroupFooter.ForeColor =
                System.Drawing.Color.Black;
            this.gridViewQuery.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewQuery.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewQuery.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewQuery.Appearance.GroupPanel.BackColor =
                System.Drawing.Color.FromArgb(62, 109, 185);
            this.gridViewQuery.Appearance.GroupPanel.ForeColor =
                System.Drawing.Color.FromArgb(221, 236, 254);
            this.gridViewQuery.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewQuery.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewQuery.Appearance.GroupRow.BackColor =
                System.Drawing.Color.FromArgb(193, 216, 247);
            this.gridViewQuery.Appearance.GroupRow.BorderColor =
                System.Drawing.Color.FromArgb(193, 216, 247);
            this.gridViewQuery.Appearance.GroupRow.Font =
                new System.Drawing.Font(
                    CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10272), 8f,
                    System.Drawing.FontStyle.Bold);
            this.gridViewQuery.Appearance.GroupRow.ForeColor =
                System.Drawing.Color.Black;
            this.gridViewQuery.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewQuery.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewQuery.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewQuery.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewQuery.Appearance.HeaderPanel.BackColor =
                System.Drawing.Color.FromArgb(221, 236, 254);
            this.gridViewQuery.Appearance.HeaderPanel.BackColor2 =
                System.Drawing.Color.FromArgb(132, 171, 228);
            this.gridViewQuery.Appearance.HeaderPanel.BorderColor =
                System.Drawing.Color.FromArgb(221, 236, 254);
            this.gridViewQuery.Appearance.HeaderPanel.ForeColor =
                System.Drawing.Color.Black;
            this.gridViewQuery.Appearance.HeaderPanel.GradientMode =
                System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewQuery.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewQuery.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewQuery.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewQuery.Appearance.HideSelectionRow.BackColor =
                System.Drawing.Color.FromArgb(106, 153, 228);
            this.gridViewQuery.Appearance.HideSelectionRow.ForeColor =
                System.Drawing.Color.FromArgb(208, 224, 251);
            this.gridViewQuery.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewQuery.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewQuery.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.gridViewQuery.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewQuery.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridViewQuery.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewQuery.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewQuery.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewQuery.Appearance.Preview.BackColor =
                System.Drawing.Color.FromArgb(249, 252, 255);
            this.gridViewQuery.Appearance.Preview.ForeColor =
                System.Drawing.Color.FromArgb(88, 129, 185);
            this.gridViewQuery.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewQuery.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewQuery.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gridViewQuery.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewQuery.Appearance.Row.Options.UseBackColor = true;
            this.gridViewQuery.Appearance.Row.Options.UseForeColor = true;
            this.gridViewQuery.Appearance.RowSeparator.BackColor =
                System.Drawing.Color.White;
            this.gridViewQuery.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewQuery.Appearance.SelectedRow.BackColor =
                System.Drawing.Color.FromArgb(69, 126, 217);
            this.gridViewQuery.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewQuery.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewQuery.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewQuery.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.gridViewQuery.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewQuery.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
                                                 {
                                                     this.colQuery1,
                                                     this.colQuery2
                                                 });
            this.gridViewQuery.GridControl = this.gridQuery;
            this.gridViewQuery.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10288);
            this.gridViewQuery.OptionsBehavior.Editable = false;
            this.gridViewQuery.OptionsView.ShowGroupPanel = false;
            this.colQuery1.Caption =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10310);
            this.colQuery1.FieldName =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10322);
            this.colQuery1.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10334);
            this.colQuery1.Visible = true;
            this.colQuery1.VisibleIndex = 0;
            this.colQuery2.Caption =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10360);
            this.colQuery2.FieldName =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10372);
            this.colQuery2.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10384);
            this.colQuery2.Visible = true;
            this.colQuery2.VisibleIndex = 1;
            this.repositoryQueryCheck.AutoHeight = false;
            this.repositoryQueryCheck.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10410);
            this.gridBuy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBuy.Location = new System.Drawing.Point(2, 23);
            this.gridBuy.MainView = this.gridViewBuy;
            this.gridBuy.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10430);
            this.gridBuy.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
                                                         {
                                                             this.repositoryNumberText,
                                                             this.repositoryText,
                                                             this.repositoryCombo,
                                                             this.repositoryPopup,
                                                             this.repositoryLimitedText
                                                         });
            this.gridBuy.Size = new System.Drawing.Size(719, 457);
            this.gridBuy.TabIndex = 100;
            this.gridBuy.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
                                                        {
                                                            this.gridViewBuy
                                                        });
            this.gridBuy.EditorKeyUp +=
                new System.Windows.Forms.KeyEventHandler(this.OnGridKeyDown);
            this.gridBuy.EditorKeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this.OnGridKeyPress);
            this.gridViewBuy.Appearance.ColumnFilterButton.BackColor =
                System.Drawing.Color.FromArgb(221, 236, 254);
            this.gridViewBuy.Appearance.ColumnFilterButton.BackColor2 =
                System.Drawing.Color.FromArgb(132, 171, 228);
            this.gridViewBuy.Appearance.ColumnFilterButton.BorderColor =
                System.Drawing.Color.FromArgb(221, 236, 254);
            this.gridViewBuy.Appearance.ColumnFilterButton.ForeColor =
                System.Drawing.Color.Black;
            this.gridViewBuy.Appearance.ColumnFilterButton.GradientMode =
                System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewBuy.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewBuy.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewBuy.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewBuy.Appearance.ColumnFilterButtonActive.BackColor =
                System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewBuy.Appearance.ColumnFilterButtonActive.BackColor2 =
                System.Drawing.Color.FromArgb(154, 190, 243);
            this.gridViewBuy.Appearance.ColumnFilterButtonActive.BorderColor =
                System.Drawing.Color.FromArgb(247, 251, 255);
            this.gridViewBuy.Appearance.ColumnFilterButtonActive.ForeColor =
                System.Drawing.Color.Black;
            this.gridViewBuy.Appearance.ColumnFilterButtonActive.GradientMode =
                System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewBuy.Appearance.ColumnFilterButtonActive.Options.UseBackColor =
                true;
            this.gridViewBuy.Appearance.ColumnFilterButtonActive.Options.UseBorderColor =
                true;
            this.gridViewBuy.Appearance.ColumnFilterButtonActive.Options.UseForeColor =
                true;
            this.gridViewBuy.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.gridViewBuy.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewBuy.Appearance.EvenRow.BackColor =
                System.Drawing.Color.FromArgb(231, 242, 254);
            this.gridViewBuy.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewBuy.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewBuy.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewBuy.Appearance.FilterCloseButton.BackColor =
                System.Drawing.Color.FromArgb(221, 236, 254);
            this.gridViewBuy.Appearance.FilterCloseButton.BackColor2 =
                System.Drawing.Color.FromArgb(132, 171, 228);
            this.gridViewBuy.Appearance.FilterCloseButton.BorderColor =
                System.Drawing.Color.FromArgb(221, 236, 254);
            this.gridViewBuy.Appearance.FilterCloseButton.ForeColor =
                System.Drawing.Color.Black;
            this.gridViewBuy.Appearance.FilterCloseButton.GradientMode =
                System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewBuy.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewBuy.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewBuy.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewBuy.Appearance.FilterPanel.BackColor =
                System.Drawing.Color.FromArgb(62, 109, 185);
            this.gridViewBuy.Appearance.FilterPanel.ForeColor =
                System.Drawing.Color.White;
            this.gridViewBuy.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewBuy.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewBuy.Appearance.FixedLine.BackColor =
                System.Drawing.Color.FromArgb(59, 97, 156);
            this.gridViewBuy.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewBuy.Appearance.FocusedCell.BackColor =
                System.Drawing.Color.White;
            this.gridViewBuy.Appearance.FocusedCell.ForeColor =
                System.Drawing.Color.Black;
            this.gridViewBuy.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewBuy.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewBuy.Appearance.FocusedRow.BackColor =
                System.Drawing.Color.FromArgb(49, 106, 197);
            this.gridViewBuy.Appearance.FocusedRow.ForeColor =
                System.Drawing.Color.White;
            this.gridViewBuy.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewBuy.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridViewBuy.Appearance.FooterPanel.BackColor =
                System.Drawing.Color.FromArgb(221, 236, 254);
            this.gridViewBuy.Appearance.FooterPanel.BackColor2 =
                System.Drawing.Color.FromArgb(132, 171, 228);
            this.gridViewBuy.Appearance.FooterPanel.BorderColor =
                System.Drawing.Color.FromArgb(221, 236, 254);
            this.gridViewBuy.Appearance.FooterPanel.ForeColor =
                System.Drawing.Color.Black;
            this.gridViewBuy.Appearance.FooterPanel.GradientMode =
                System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewBuy.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewBuy.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewBuy.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewBuy.Appearance.GroupButton.BackColor =
                System.Drawing.Color.FromArgb(193, 216, 247);
            this.gridViewBuy.Appearance.GroupButton.BorderColor =
                System.Drawing.Color.FromArgb(193, 216, 247);
            this.gridViewBuy.Appearance.GroupButton.ForeColor =
                System.Drawing.Color.Black;
            this.gridViewBuy.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewBuy.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewBuy.Appearance.GroupButton.Options.UseForeColor = true;
            this.gridViewBuy.Appearance.GroupFooter.BackColor =
                System.Drawing.Color.FromArgb(193, 216, 247);
            this.gridViewBuy.Appearance.GroupFooter.BorderColor =
                System.Drawing.Color.FromArgb(193, 216, 247);
            this.gridViewBuy.Appearance.GroupFooter.ForeColor =
                System.Drawing.Color.Black;
            this.gridViewBuy.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewBuy.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewBuy.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewBuy.Appearance.GroupPanel.BackColor =
                System.Drawing.Color.FromArgb(62, 109, 185);
            this.gridViewBuy.Appearance.GroupPanel.ForeColor =
                System.Drawing.Color.FromArgb(221, 236, 254);
            this.gridViewBuy.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewBuy.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewBuy.Appearance.GroupRow.BackColor =
                System.Drawing.Color.FromArgb(193, 216, 247);
            this.gridViewBuy.Appearance.GroupRow.BorderColor =
                System.Drawing.Color.FromArgb(193, 216, 247);
            this.gridViewBuy.Appearance.GroupRow.Font =
                new System.Drawing.Font(
                    CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10452), 8f,
                    System.Drawing.FontStyle.Bold);
            this.gridViewBuy.Appearance.GroupRow.ForeColor =
                System.Drawing.Color.Black;
            this.gridViewBuy.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewBuy.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewBuy.Appearance.GroupRow.Options.UseFont = true;
            this.gridViewBuy.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewBuy.Appearance.HeaderPanel.BackColor =
                System.Drawing.Color.FromArgb(221, 236, 254);
            this.gridViewBuy.Appearance.HeaderPanel.BackColor2 =
                System.Drawing.Color.FromArgb(132, 171, 228);
            this.gridViewBuy.Appearance.HeaderPanel.BorderColor =
                System.Drawing.Color.FromArgb(221, 236, 254);
            this.gridViewBuy.Appearance.HeaderPanel.ForeColor =
                System.Drawing.Color.Black;
            this.gridViewBuy.Appearance.HeaderPanel.GradientMode =
                System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gridViewBuy.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewBuy.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewBuy.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewBuy.Appearance.HideSelectionRow.BackColor =
                System.Drawing.Color.FromArgb(106, 153, 228);
            this.gridViewBuy.Appearance.HideSelectionRow.ForeColor =
                System.Drawing.Color.FromArgb(208, 224, 251);
            this.gridViewBuy.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewBuy.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewBuy.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.gridViewBuy.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewBuy.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridViewBuy.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewBuy.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewBuy.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewBuy.Appearance.Preview.BackColor =
                System.Drawing.Color.FromArgb(249, 252, 255);
            this.gridViewBuy.Appearance.Preview.ForeColor =
                System.Drawing.Color.FromArgb(88, 129, 185);
            this.gridViewBuy.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewBuy.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewBuy.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.gridViewBuy.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewBuy.Appearance.Row.Options.UseBackColor = true;
            this.gridViewBuy.Appearance.Row.Options.UseForeColor = true;
            this.gridViewBuy.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.gridViewBuy.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewBuy.Appearance.SelectedRow.BackColor =
                System.Drawing.Color.FromArgb(69, 126, 217);
            this.gridViewBuy.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.gridViewBuy.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewBuy.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridViewBuy.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(99, 127, 196);
            this.gridViewBuy.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewBuy.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
                                                 {
                                                     this.colBuy1,
                                                     this.colBuy2,
                                                     this.colBuy3,
                                                     this.colBuy4,
                                                     this.colBuy5,
                                                     this.colBuy6,
                                                     this.colBuy7,
                                                     this.colBuy8,
                                                     this.colBuy9,
                                                     this.colBuy10,
                                                     this.colBuy11
                                                 });
            this.gridViewBuy.GridControl = this.gridBuy;
            this.gridViewBuy.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10468);
            this.gridViewBuy.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewBuy.OptionsCustomization.AllowFilter = false;
            this.gridViewBuy.OptionsCustomization.AllowGroup = false;
            this.gridViewBuy.OptionsCustomization.AllowSort = false;
            this.gridViewBuy.OptionsView.ColumnAutoWidth = false;
            this.gridViewBuy.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewBuy.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewBuy.OptionsView.ShowGroupPanel = false;
            this.colBuy1.Caption =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10490);
            this.colBuy1.FieldName =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10502);
            this.colBuy1.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10524);
            this.colBuy1.OptionsColumn.AllowFocus = false;
            this.colBuy1.OptionsColumn.AllowSize = false;
            this.colBuy1.OptionsColumn.ReadOnly = true;
            this.colBuy1.Visible = true;
            this.colBuy1.VisibleIndex = 0;
            this.colBuy1.Width = 90;
            this.colBuy2.Caption =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10546);
            this.colBuy2.FieldName =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10562);
            this.colBuy2.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10578);
            this.colBuy2.OptionsColumn.AllowSize = false;
            this.colBuy2.Visible = true;
            this.colBuy2.VisibleIndex = 1;
            this.colBuy2.Width = 90;
            this.colBuy3.Caption =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10594);
            this.colBuy3.FieldName =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10610);
            this.colBuy3.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10620);
            this.colBuy3.OptionsColumn.AllowSize = false;
            this.colBuy3.Visible = true;
            this.colBuy3.VisibleIndex = 2;
            this.colBuy3.Width = 90;
            this.colBuy4.Caption =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10630);
            this.colBuy4.FieldName =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10646);
            this.colBuy4.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10662);
            this.colBuy4.OptionsColumn.AllowSize = false;
            this.colBuy4.Visible = true;
            this.colBuy4.VisibleIndex = 3;
            this.colBuy4.Width = 90;
            this.colBuy5.Caption =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10678);
            this.colBuy5.FieldName =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10694);
            this.colBuy5.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10704);
            this.colBuy5.OptionsColumn.AllowSize = false;
            this.colBuy5.Visible = true;
            this.colBuy5.VisibleIndex = 4;
            this.colBuy5.Width = 90;
            this.colBuy6.Caption =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10714);
            this.colBuy6.FieldName =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10722);
            this.colBuy6.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10736);
            this.colBuy6.OptionsColumn.AllowSize = false;
            this.colBuy6.Width = 90;
            this.colBuy7.Caption =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10750);
            this.colBuy7.FieldName =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10762);
            this.colBuy7.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10774);
            this.colBuy7.OptionsColumn.AllowSize = false;
            this.colBuy7.Visible = true;
            this.colBuy7.VisibleIndex = 5;
            this.colBuy7.Width = 90;
            this.colBuy8.Caption =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10786);
            this.colBuy8.FieldName =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10798);
            this.colBuy8.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10820);
            this.colBuy8.OptionsColumn.AllowSize = false;
            this.colBuy8.Width = 90;
            this.colBuy9.Caption =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10842);
            this.colBuy9.ColumnEdit = this.repositoryLimitedText;
            this.colBuy9.FieldName =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10852);
            this.colBuy9.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10868);
            this.colBuy9.OptionsColumn.AllowSize = false;
            this.colBuy9.Width = 90;
            this.repositoryLimitedText.AutoHeight = false;
            this.repositoryLimitedText.MaxLength = 25;
            this.repositoryLimitedText.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10884);
            this.colBuy10.Caption =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10900);
            this.colBuy10.FieldName =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10910);
            this.colBuy10.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10920);
            this.colBuy10.OptionsColumn.AllowSize = false;
            this.colBuy10.Width = 90;
            this.colBuy11.Caption =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10930);
            this.colBuy11.ColumnEdit = this.repositoryNumberText;
            this.colBuy11.FieldName =
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10938);
            this.colBuy11.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10948);
            this.colBuy11.OptionsColumn.AllowSize = false;
            this.colBuy11.Width = 90;
            this.repositoryNumberText.AutoHeight = false;
            this.repositoryNumberText.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10958);
            this.repositoryNumberText.KeyPress +=
                new System.Windows.Forms.KeyPressEventHandler(this.OnGridKeyPress);
            this.repositoryText.AutoHeight = false;
            this.repositoryText.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10976);
            this.repositoryCombo.AutoHeight = false;
            this.repositoryCombo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                                                 {
                                                     new
                                                         DevExpress.XtraEditors.Controls.EditorButton(
                                                             DevExpress.XtraEditors.Controls.ButtonPredefines.
                                                                 Combo)
                                                 });
            this.repositoryCombo.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(10994);
            this.repositoryPopup.AutoHeight = false;
            this.repositoryPopup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
                                                 {
                                                     new
                                                         DevExpress.XtraEditors.Controls.EditorButton(
                                                             DevExpress.XtraEditors.Controls.ButtonPredefines.
                                                                 Combo)
                                                 });
            this.repositoryPopup.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(11016);
            this.btnMainHidden.Anchor =
                (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom |
                                                      System.Windows.Forms.AnchorStyles.Right));
            this.btnMainHidden.Location = new System.Drawing.Point(379, 454);
            this.btnMainHidden.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(11032);
            this.btnMainHidden.Size = new System.Drawing.Size(75, 23);
            this.btnMainHidden.TabIndex = 110;
            this.btnMainHidden.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(11062);
            this.btnMainHidden.Visible = false;
            this.lblHint8.AutoSizeMode =
                DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblHint8.Location = new System.Drawing.Point(3, 232);
            this.lblHint8.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(11070);
            this.lblHint8.Size = new System.Drawing.Size(222, 57);
            this.lblHint8.TabIndex = 106;
            this.lblHint8.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(11102);
            this.lblHint5.Location = new System.Drawing.Point(4, 160);
            this.lblHint5.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(11258);
            this.lblHint5.Size = new System.Drawing.Size(211, 28);
            this.lblHint5.TabIndex = 105;
            this.lblHint5.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(11290);
            this.lblHint4.Location = new System.Drawing.Point(4, 123);
            this.lblHint4.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(11358);
            this.lblHint4.Size = new System.Drawing.Size(211, 28);
            this.lblHint4.TabIndex = 104;
            this.lblHint4.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(11390);
            this.lblHint3.Location = new System.Drawing.Point(4, 87);
            this.lblHint3.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(11472);
            this.lblHint3.Size = new System.Drawing.Size(211, 28);
            this.lblHint3.TabIndex = 103;
            this.lblHint3.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(11504);
            this.lblHint2.Location = new System.Drawing.Point(3, 50);
            this.lblHint2.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(11568);
            this.lblHint2.Size = new System.Drawing.Size(220, 28);
            this.lblHint2.TabIndex = 102;
            this.lblHint2.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(11600);
            this.lblHintTitle.Location = new System.Drawing.Point(5, 10);
            this.lblHintTitle.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(11690);
            this.lblHintTitle.Size = new System.Drawing.Size(202, 14);
            this.lblHintTitle.TabIndex = 101;
            this.lblHintTitle.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(11720);
            this.panelHints.Controls.Add(this.lblHint7);
            this.panelHints.Controls.Add(this.lblHint6);
            this.panelHints.Controls.Add(this.lblHint1);
            this.panelHints.Controls.Add(this.lblHint3);
            this.panelHints.Controls.Add(this.lblHintTitle);
            this.panelHints.Controls.Add(this.lblHint2);
            this.panelHints.Controls.Add(this.lblHint4);
            this.panelHints.Controls.Add(this.lblHint8);
            this.panelHints.Controls.Add(this.lblHint5);
            this.panelHints.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelHints.Location = new System.Drawing.Point(772, 62);
            this.panelHints.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(11760);
            this.panelHints.Size = new System.Drawing.Size(226, 482);
            this.panelHints.TabIndex = 104;
            this.lblHint7.Location = new System.Drawing.Point(3, 197);
            this.lblHint7.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(11790);
            this.lblHint7.Size = new System.Drawing.Size(219, 28);
            this.lblHint7.TabIndex = 117;
            this.lblHint7.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(11822);
            this.lblHint6.Location = new System.Drawing.Point(16, 175);
            this.lblHint6.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(11888);
            this.lblHint6.Size = new System.Drawing.Size(0, 14);
            this.lblHint6.TabIndex = 111;
            this.lblHint1.Location = new System.Drawing.Point(4, 30);
            this.lblHint1.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(11920);
            this.lblHint1.Size = new System.Drawing.Size(132, 14);
            this.lblHint1.TabIndex = 107;
            this.lblHint1.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(11952);
            this.panelMain.Controls.Add(this.panelHints);
            this.panelMain.Controls.Add(this.groupMain);
            this.panelMain.Controls.Add(this.panelLeft);
            this.panelMain.Controls.Add(this.panelToolbar);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(11978);
            this.panelMain.Size = new System.Drawing.Size(1000, 546);
            this.panelMain.TabIndex = 104;
            this.panelMain.Resize +=
                new System.EventHandler(this.EmptyEventHandler);
            this.Appearance.Font =
                new System.Drawing.Font(
                    CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12008), 12f,
                    System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                    ((byte) (0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelMain);
            this.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12016);
            this.Size = new System.Drawing.Size(1000, 546);
            this.Load +=
                new System.EventHandler(this.FoodBuyDub_Load);
            ((System.ComponentModel.ISupportInitialize) (this.popupRecordContainer)).EndInit();
            this.popupRecordContainer.ResumeLayout(false);
            this.popupRecordContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.gridRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridViewRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateRecordEnd.Properties.VistaTimeProperties)).EndInit
                ();
            ((System.ComponentModel.ISupportInitialize) (this.dateRecordEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateRecordStart.Properties.VistaTimeProperties)).EndInit
                ();
            ((System.ComponentModel.ISupportInitialize) (this.dateRecordStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.popupRecordEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateBuy.Properties.VistaTimeProperties)).EndInit
                ();
            ((System.ComponentModel.ISupportInitialize) (this.dateBuy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.panelToolbar)).EndInit();
            this.panelToolbar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.panelFilter)).EndInit();
            this.panelFilter.ResumeLayout(false);
            this.panelFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.datePeriodEnd.Properties.VistaTimeProperties)).EndInit
                ();
            ((System.ComponentModel.ISupportInitialize) (this.datePeriodEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.datePeriodStart.Properties.VistaTimeProperties)).EndInit
                ();
            ((System.ComponentModel.ISupportInitialize) (this.datePeriodStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.popupExtraEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.popupExtraContainer)).EndInit();
            this.popupExtraContainer.ResumeLayout(false);
            this.popupExtraContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.txtExtra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateExtraEnd.Properties.VistaTimeProperties)).EndInit
                ();
            ((System.ComponentModel.ISupportInitialize) (this.dateExtraEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateExtraStart.Properties.VistaTimeProperties)).EndInit
                ();
            ((System.ComponentModel.ISupportInitialize) (this.dateExtraStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateExtraDate.Properties.VistaTimeProperties)).EndInit
                ();
            ((System.ComponentModel.ISupportInitialize) (this.dateExtraDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.groupHistory)).EndInit();
            this.groupHistory.ResumeLayout(false);
            this.groupHistory.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.gridHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridViewHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateHistoryEnd.Properties.VistaTimeProperties)).EndInit
                ();
            ((System.ComponentModel.ISupportInitialize) (this.dateHistoryEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateHistoryStart.Properties.VistaTimeProperties)).EndInit
                ();
            ((System.ComponentModel.ISupportInitialize) (this.dateHistoryStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.listFoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridViewUnused)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.panelLeft)).EndInit();
            this.panelLeft.ResumeLayout(false);
            this.panelLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.groupMain)).EndInit();
            this.groupMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.groupQuery)).EndInit();
            this.groupQuery.ResumeLayout(false);
            this.groupQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.dateQueryEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateQueryEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.dateQueryStart.Properties.VistaTimeProperties)).EndInit
                ();
            ((System.ComponentModel.ISupportInitialize) (this.dateQueryStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridViewQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.repositoryQueryCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridBuy)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.gridViewBuy)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.repositoryLimitedText)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.repositoryNumberText)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.repositoryText)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.repositoryCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.repositoryPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.panelHints)).EndInit();
            this.panelHints.ResumeLayout(false);
            this.panelHints.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.panelMain)).EndInit();
            this.panelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
