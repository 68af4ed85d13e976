namespace Fenroza.Community.Win
{
    partial class StudentSchool
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupMain = new DevExpress.XtraEditors.GroupControl();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblSchool = new DevExpress.XtraEditors.LabelControl();
            this.txtTeacherNo = new DevExpress.XtraEditors.TextEdit();
            this.txtTeacherName = new DevExpress.XtraEditors.TextEdit();
            this.lblTeacherNo = new DevExpress.XtraEditors.LabelControl();
            this.lblTeacherName = new DevExpress.XtraEditors.LabelControl();
            this.groupInfo = new DevExpress.XtraEditors.GroupControl();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.dateQueryEnd = new DevExpress.XtraEditors.DateEdit();
            this.lblQueryEnd = new DevExpress.XtraEditors.LabelControl();
            this.lblQueryStart = new DevExpress.XtraEditors.LabelControl();
            this.dateQueryStart = new DevExpress.XtraEditors.DateEdit();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdCardType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInnerOuter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYang = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssistance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSysId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelEdit = new DevExpress.XtraEditors.PanelControl();
            this.lblId = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.lblQuantity2 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.txtQuantity6 = new DevExpress.XtraEditors.TextEdit();
            this.lblQuantity6 = new DevExpress.XtraEditors.LabelControl();
            this.txtQuantity5 = new DevExpress.XtraEditors.TextEdit();
            this.lblQuantity5 = new DevExpress.XtraEditors.LabelControl();
            this.txtQuantity4 = new DevExpress.XtraEditors.TextEdit();
            this.lblApplyDate = new DevExpress.XtraEditors.LabelControl();
            this.lblQuantity4 = new DevExpress.XtraEditors.LabelControl();
            this.dateApply = new DevExpress.XtraEditors.DateEdit();
            this.lblWasher = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.txtQuantity3 = new DevExpress.XtraEditors.TextEdit();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.lblQuantity3 = new DevExpress.XtraEditors.LabelControl();
            this.lblPrice = new DevExpress.XtraEditors.LabelControl();
            this.txtQuantity2 = new DevExpress.XtraEditors.TextEdit();
            this.txtPrice = new DevExpress.XtraEditors.TextEdit();
            this.lblQuantity1 = new DevExpress.XtraEditors.LabelControl();
            this.txtQuantity1 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMain)).BeginInit();
            this.groupMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeacherNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeacherName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInfo)).BeginInit();
            this.groupInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateQueryEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateQueryEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateQueryStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateQueryStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelEdit)).BeginInit();
            this.panelEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateApply.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateApply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupMain
            // 
            this.groupMain.Controls.Add(this.panelTop);
            this.groupMain.Controls.Add(this.groupInfo);
            this.groupMain.Controls.Add(this.panelEdit);
            this.groupMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupMain.Location = new System.Drawing.Point(0, 0);
            this.groupMain.Name = "groupMain";
            this.groupMain.Size = new System.Drawing.Size(1024, 506);
            this.groupMain.TabIndex = 76;
            this.groupMain.Text = "功能样本";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lblTitle);
            this.panelTop.Controls.Add(this.lblSchool);
            this.panelTop.Controls.Add(this.txtTeacherNo);
            this.panelTop.Controls.Add(this.txtTeacherName);
            this.panelTop.Controls.Add(this.lblTeacherNo);
            this.panelTop.Controls.Add(this.lblTeacherName);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(2, 23);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1020, 83);
            this.panelTop.TabIndex = 87;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Location = new System.Drawing.Point(436, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(364, 19);
            this.lblTitle.TabIndex = 6;
            this.lblTitle.Text = "示范学校扶困管理";
            // 
            // lblSchool
            // 
            this.lblSchool.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSchool.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSchool.Appearance.Options.UseFont = true;
            this.lblSchool.Location = new System.Drawing.Point(583, 32);
            this.lblSchool.Name = "lblSchool";
            this.lblSchool.Size = new System.Drawing.Size(98, 17);
            this.lblSchool.TabIndex = 5;
            this.lblSchool.Text = "示范学校";
            // 
            // txtTeacherNo
            // 
            this.txtTeacherNo.Location = new System.Drawing.Point(315, 57);
            this.txtTeacherNo.Name = "txtTeacherNo";
            this.txtTeacherNo.Properties.MaxLength = 30;
            this.txtTeacherNo.Size = new System.Drawing.Size(100, 21);
            this.txtTeacherNo.TabIndex = 3;
            this.txtTeacherNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTeacherNo_KeyPress);
            // 
            // txtTeacherName
            // 
            this.txtTeacherName.Location = new System.Drawing.Point(91, 57);
            this.txtTeacherName.Name = "txtTeacherName";
            this.txtTeacherName.Properties.MaxLength = 15;
            this.txtTeacherName.Size = new System.Drawing.Size(146, 21);
            this.txtTeacherName.TabIndex = 1;
            // 
            // lblTeacherNo
            // 
            this.lblTeacherNo.Location = new System.Drawing.Point(257, 60);
            this.lblTeacherNo.Name = "lblTeacherNo";
            this.lblTeacherNo.Size = new System.Drawing.Size(52, 14);
            this.lblTeacherNo.TabIndex = 63;
            this.lblTeacherNo.Text = "教职工号:";
            // 
            // lblTeacherName
            // 
            this.lblTeacherName.Location = new System.Drawing.Point(37, 60);
            this.lblTeacherName.Name = "lblTeacherName";
            this.lblTeacherName.Size = new System.Drawing.Size(48, 14);
            this.lblTeacherName.TabIndex = 0;
            this.lblTeacherName.Text = "教师姓名";
            // 
            // groupInfo
            // 
            this.groupInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupInfo.Controls.Add(this.btnQuery);
            this.groupInfo.Controls.Add(this.dateQueryEnd);
            this.groupInfo.Controls.Add(this.lblQueryEnd);
            this.groupInfo.Controls.Add(this.lblQueryStart);
            this.groupInfo.Controls.Add(this.dateQueryStart);
            this.groupInfo.Controls.Add(this.gridControl);
            this.groupInfo.Location = new System.Drawing.Point(455, 107);
            this.groupInfo.Name = "groupInfo";
            this.groupInfo.Size = new System.Drawing.Size(569, 399);
            this.groupInfo.TabIndex = 86;
            this.groupInfo.Text = "扶困信息";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(391, 29);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 97;
            this.btnQuery.Text = "查 询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dateQueryEnd
            // 
            this.dateQueryEnd.EditValue = null;
            this.dateQueryEnd.Location = new System.Drawing.Point(247, 31);
            this.dateQueryEnd.Name = "dateQueryEnd";
            this.dateQueryEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateQueryEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateQueryEnd.Size = new System.Drawing.Size(100, 21);
            this.dateQueryEnd.TabIndex = 96;
            // 
            // lblQueryEnd
            // 
            this.lblQueryEnd.Location = new System.Drawing.Point(189, 34);
            this.lblQueryEnd.Name = "lblQueryEnd";
            this.lblQueryEnd.Size = new System.Drawing.Size(52, 14);
            this.lblQueryEnd.TabIndex = 95;
            this.lblQueryEnd.Text = "结束时间";
            // 
            // lblQueryStart
            // 
            this.lblQueryStart.Location = new System.Drawing.Point(18, 34);
            this.lblQueryStart.Name = "lblQueryStart";
            this.lblQueryStart.Size = new System.Drawing.Size(52, 14);
            this.lblQueryStart.TabIndex = 94;
            this.lblQueryStart.Text = "开始时间";
            // 
            // dateQueryStart
            // 
            this.dateQueryStart.EditValue = null;
            this.dateQueryStart.Location = new System.Drawing.Point(76, 31);
            this.dateQueryStart.Name = "dateQueryStart";
            this.dateQueryStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateQueryStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateQueryStart.Size = new System.Drawing.Size(100, 21);
            this.dateQueryStart.TabIndex = 93;
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.Location = new System.Drawing.Point(5, 58);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(559, 336);
            this.gridControl.TabIndex = 92;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colIdCard,
            this.colIdCardType,
            this.colSex,
            this.colNation,
            this.colInnerOuter,
            this.colYang,
            this.colAssistance,
            this.colSysId,
            this.colState});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView_RowCellClick);
            // 
            // colName
            // 
            this.colName.Caption = "姓名";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.AllowMove = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colIdCard
            // 
            this.colIdCard.Caption = "证件类型";
            this.colIdCard.FieldName = "IdCard";
            this.colIdCard.Name = "colIdCard";
            this.colIdCard.OptionsColumn.AllowEdit = false;
            this.colIdCard.OptionsColumn.AllowMove = false;
            this.colIdCard.OptionsColumn.AllowSize = false;
            this.colIdCard.OptionsColumn.ReadOnly = true;
            this.colIdCard.Visible = true;
            this.colIdCard.VisibleIndex = 1;
            this.colIdCard.Width = 65;
            // 
            // colIdCardType
            // 
            this.colIdCardType.Caption = "身份证号";
            this.colIdCardType.FieldName = "IdCardType";
            this.colIdCardType.Name = "colIdCardType";
            this.colIdCardType.OptionsColumn.AllowEdit = false;
            this.colIdCardType.OptionsColumn.AllowSize = false;
            this.colIdCardType.OptionsColumn.ReadOnly = true;
            this.colIdCardType.Visible = true;
            this.colIdCardType.VisibleIndex = 2;
            this.colIdCardType.Width = 65;
            // 
            // colSex
            // 
            this.colSex.Caption = "性别";
            this.colSex.FieldName = "Sex";
            this.colSex.Name = "colSex";
            this.colSex.OptionsColumn.AllowEdit = false;
            this.colSex.OptionsColumn.AllowSize = false;
            this.colSex.OptionsColumn.ReadOnly = true;
            this.colSex.Visible = true;
            this.colSex.VisibleIndex = 3;
            this.colSex.Width = 65;
            // 
            // colNation
            // 
            this.colNation.Caption = "民族";
            this.colNation.FieldName = "Nation";
            this.colNation.Name = "colNation";
            this.colNation.OptionsColumn.AllowEdit = false;
            this.colNation.OptionsColumn.AllowSize = false;
            this.colNation.OptionsColumn.ReadOnly = true;
            this.colNation.Visible = true;
            this.colNation.VisibleIndex = 4;
            this.colNation.Width = 65;
            // 
            // colInnerOuter
            // 
            this.colInnerOuter.Caption = "内外转";
            this.colInnerOuter.FieldName = "InnerOuter";
            this.colInnerOuter.Name = "colInnerOuter";
            this.colInnerOuter.OptionsColumn.AllowEdit = false;
            this.colInnerOuter.OptionsColumn.AllowSize = false;
            this.colInnerOuter.OptionsColumn.ReadOnly = true;
            this.colInnerOuter.Visible = true;
            this.colInnerOuter.VisibleIndex = 5;
            this.colInnerOuter.Width = 100;
            // 
            // colYang
            // 
            this.colYang.Caption = "特困供养";
            this.colYang.FieldName = "Yang";
            this.colYang.Name = "colYang";
            this.colYang.OptionsColumn.AllowEdit = false;
            this.colYang.OptionsColumn.AllowSize = false;
            this.colYang.OptionsColumn.ReadOnly = true;
            this.colYang.Visible = true;
            this.colYang.VisibleIndex = 6;
            this.colYang.Width = 100;
            // 
            // colAssistance
            // 
            this.colAssistance.Caption = "少生补助";
            this.colAssistance.FieldName = "Assistance";
            this.colAssistance.Name = "colAssistance";
            this.colAssistance.OptionsColumn.AllowEdit = false;
            this.colAssistance.OptionsColumn.AllowSize = false;
            this.colAssistance.Visible = true;
            this.colAssistance.VisibleIndex = 7;
            this.colAssistance.Width = 80;
            // 
            // colSysId
            // 
            this.colSysId.Caption = "id 不显示";
            this.colSysId.FieldName = "sysId";
            this.colSysId.Name = "colSysId";
            // 
            // colState
            // 
            this.colState.Caption = "state";
            this.colState.FieldName = "State";
            this.colState.Name = "colState";
            // 
            // panelEdit
            // 
            this.panelEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEdit.Controls.Add(this.lblId);
            this.panelEdit.Controls.Add(this.btnSave);
            this.panelEdit.Controls.Add(this.btnAdd);
            this.panelEdit.Controls.Add(this.lblQuantity2);
            this.panelEdit.Controls.Add(this.txtRemark);
            this.panelEdit.Controls.Add(this.lblRemark);
            this.panelEdit.Controls.Add(this.txtQuantity6);
            this.panelEdit.Controls.Add(this.lblQuantity6);
            this.panelEdit.Controls.Add(this.txtQuantity5);
            this.panelEdit.Controls.Add(this.lblQuantity5);
            this.panelEdit.Controls.Add(this.txtQuantity4);
            this.panelEdit.Controls.Add(this.lblApplyDate);
            this.panelEdit.Controls.Add(this.lblQuantity4);
            this.panelEdit.Controls.Add(this.dateApply);
            this.panelEdit.Controls.Add(this.lblWasher);
            this.panelEdit.Controls.Add(this.lblEndDate);
            this.panelEdit.Controls.Add(this.txtQuantity3);
            this.panelEdit.Controls.Add(this.dateEnd);
            this.panelEdit.Controls.Add(this.lblQuantity3);
            this.panelEdit.Controls.Add(this.lblPrice);
            this.panelEdit.Controls.Add(this.txtQuantity2);
            this.panelEdit.Controls.Add(this.txtPrice);
            this.panelEdit.Controls.Add(this.lblQuantity1);
            this.panelEdit.Controls.Add(this.txtQuantity1);
            this.panelEdit.Location = new System.Drawing.Point(0, 107);
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.Size = new System.Drawing.Size(449, 394);
            this.panelEdit.TabIndex = 85;
            // 
            // lblId
            // 
            this.lblId.Location = new System.Drawing.Point(64, 338);
            this.lblId.Name = "lblId";
            this.lblId.Size = new System.Drawing.Size(0, 14);
            this.lblId.TabIndex = 89;
            this.lblId.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(352, 355);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "保     存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(241, 355);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(87, 23);
            this.btnAdd.TabIndex = 88;
            this.btnAdd.Text = "添   加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblQuantity2
            // 
            this.lblQuantity2.Location = new System.Drawing.Point(81, 140);
            this.lblQuantity2.Name = "lblQuantity2";
            this.lblQuantity2.Size = new System.Drawing.Size(64, 14);
            this.lblQuantity2.TabIndex = 73;
            this.lblQuantity2.Text = "32寸彩电:";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(182, 295);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.MaxLength = 50;
            this.txtRemark.Size = new System.Drawing.Size(254, 21);
            this.txtRemark.TabIndex = 10;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(150, 302);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(24, 14);
            this.lblRemark.TabIndex = 84;
            this.lblRemark.Text = "备注:";
            // 
            // txtQuantity6
            // 
            this.txtQuantity6.Location = new System.Drawing.Point(182, 268);
            this.txtQuantity6.Name = "txtQuantity6";
            this.txtQuantity6.Properties.MaxLength = 4;
            this.txtQuantity6.Size = new System.Drawing.Size(164, 21);
            this.txtQuantity6.TabIndex = 9;
            this.txtQuantity6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantity6_KeyPress);
            // 
            // lblQuantity6
            // 
            this.lblQuantity6.Location = new System.Drawing.Point(86, 271);
            this.lblQuantity6.Name = "lblQuantity6";
            this.lblQuantity6.Size = new System.Drawing.Size(88, 14);
            this.lblQuantity6.TabIndex = 82;
            this.lblQuantity6.Text = "25寸彩电数量:";
            // 
            // txtQuantity5
            // 
            this.txtQuantity5.Location = new System.Drawing.Point(182, 241);
            this.txtQuantity5.Name = "txtQuantity5";
            this.txtQuantity5.Properties.MaxLength = 4;
            this.txtQuantity5.Size = new System.Drawing.Size(164, 21);
            this.txtQuantity5.TabIndex = 8;
            this.txtQuantity5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantity5_KeyPress);
            // 
            // lblQuantity5
            // 
            this.lblQuantity5.Location = new System.Drawing.Point(62, 244);
            this.lblQuantity5.Name = "lblQuantity5";
            this.lblQuantity5.Size = new System.Drawing.Size(112, 14);
            this.lblQuantity5.TabIndex = 80;
            this.lblQuantity5.Text = "25寸彩电数量:";
            // 
            // txtQuantity4
            // 
            this.txtQuantity4.Location = new System.Drawing.Point(182, 214);
            this.txtQuantity4.Name = "txtQuantity4";
            this.txtQuantity4.Properties.MaxLength = 4;
            this.txtQuantity4.Size = new System.Drawing.Size(164, 21);
            this.txtQuantity4.TabIndex = 7;
            this.txtQuantity4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantity4_KeyPress);
            // 
            // lblApplyDate
            // 
            this.lblApplyDate.Location = new System.Drawing.Point(93, 29);
            this.lblApplyDate.Name = "lblApplyDate";
            this.lblApplyDate.Size = new System.Drawing.Size(52, 14);
            this.lblApplyDate.TabIndex = 65;
            this.lblApplyDate.Text = "申请日期";
            // 
            // lblQuantity4
            // 
            this.lblQuantity4.Location = new System.Drawing.Point(62, 217);
            this.lblQuantity4.Name = "lblQuantity4";
            this.lblQuantity4.Size = new System.Drawing.Size(112, 14);
            this.lblQuantity4.TabIndex = 78;
            this.lblQuantity4.Text = "单棱数码洗衣机:";
            // 
            // dateApply
            // 
            this.dateApply.EditValue = null;
            this.dateApply.Location = new System.Drawing.Point(182, 26);
            this.dateApply.Name = "dateApply";
            this.dateApply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateApply.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateApply.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateApply.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dateApply.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateApply.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateApply.Size = new System.Drawing.Size(164, 21);
            this.dateApply.TabIndex = 1;
            // 
            // lblWasher
            // 
            this.lblWasher.Location = new System.Drawing.Point(26, 194);
            this.lblWasher.Name = "lblWasher";
            this.lblWasher.Size = new System.Drawing.Size(96, 14);
            this.lblWasher.TabIndex = 77;
            this.lblWasher.Text = "单棱双桶洗衣机:";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Location = new System.Drawing.Point(93, 59);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(52, 14);
            this.lblEndDate.TabIndex = 67;
            this.lblEndDate.Text = "教职工号";
            // 
            // txtQuantity3
            // 
            this.txtQuantity3.Location = new System.Drawing.Point(182, 164);
            this.txtQuantity3.Name = "txtQuantity3";
            this.txtQuantity3.Properties.MaxLength = 4;
            this.txtQuantity3.Size = new System.Drawing.Size(164, 21);
            this.txtQuantity3.TabIndex = 6;
            this.txtQuantity3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantity3_KeyPress);
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = null;
            this.dateEnd.Location = new System.Drawing.Point(182, 56);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.DisplayFormat.FormatString = "yyyy/MM/dd";
            this.dateEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEnd.Properties.EditFormat.FormatString = "yyyy/MM/dd";
            this.dateEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(164, 21);
            this.dateEnd.TabIndex = 2;
            // 
            // lblQuantity3
            // 
            this.lblQuantity3.Location = new System.Drawing.Point(81, 167);
            this.lblQuantity3.Name = "lblQuantity3";
            this.lblQuantity3.Size = new System.Drawing.Size(64, 14);
            this.lblQuantity3.TabIndex = 75;
            this.lblQuantity3.Text = "等离子彩电:";
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(69, 86);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(76, 14);
            this.lblPrice.TabIndex = 69;
            this.lblPrice.Text = "价格(元/台):";
            // 
            // txtQuantity2
            // 
            this.txtQuantity2.Location = new System.Drawing.Point(182, 137);
            this.txtQuantity2.Name = "txtQuantity2";
            this.txtQuantity2.Properties.MaxLength = 4;
            this.txtQuantity2.Size = new System.Drawing.Size(164, 21);
            this.txtQuantity2.TabIndex = 5;
            this.txtQuantity2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantity2_KeyPress);
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(182, 83);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Properties.MaxLength = 4;
            this.txtPrice.Size = new System.Drawing.Size(164, 21);
            this.txtPrice.TabIndex = 3;
            this.txtPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrice_KeyPress);
            // 
            // lblQuantity1
            // 
            this.lblQuantity1.Location = new System.Drawing.Point(57, 113);
            this.lblQuantity1.Name = "lblQuantity1";
            this.lblQuantity1.Size = new System.Drawing.Size(88, 14);
            this.lblQuantity1.TabIndex = 71;
            this.lblQuantity1.Text = "25寸彩电数量:";
            // 
            // txtQuantity1
            // 
            this.txtQuantity1.Location = new System.Drawing.Point(182, 110);
            this.txtQuantity1.Name = "txtQuantity1";
            this.txtQuantity1.Properties.MaxLength = 4;
            this.txtQuantity1.Size = new System.Drawing.Size(164, 21);
            this.txtQuantity1.TabIndex = 4;
            this.txtQuantity1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuantity1_KeyPress);
            // 
            // StudentSchool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupMain);
            this.Name = "StudentSchool";
            this.Size = new System.Drawing.Size(1024, 506);
            this.Load += new System.EventHandler(this.StudentSchool_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupMain)).EndInit();
            this.groupMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeacherNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeacherName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInfo)).EndInit();
            this.groupInfo.ResumeLayout(false);
            this.groupInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateQueryEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateQueryEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateQueryStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateQueryStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelEdit)).EndInit();
            this.panelEdit.ResumeLayout(false);
            this.panelEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateApply.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateApply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupMain;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraEditors.TextEdit txtQuantity6;
        private DevExpress.XtraEditors.LabelControl lblQuantity6;
        private DevExpress.XtraEditors.TextEdit txtQuantity5;
        private DevExpress.XtraEditors.LabelControl lblQuantity5;
        private DevExpress.XtraEditors.TextEdit txtQuantity4;
        private DevExpress.XtraEditors.LabelControl lblQuantity4;
        private DevExpress.XtraEditors.LabelControl lblWasher;
        private DevExpress.XtraEditors.TextEdit txtQuantity3;
        private DevExpress.XtraEditors.LabelControl lblQuantity3;
        private DevExpress.XtraEditors.TextEdit txtQuantity2;
        private DevExpress.XtraEditors.LabelControl lblQuantity2;
        private DevExpress.XtraEditors.TextEdit txtQuantity1;
        private DevExpress.XtraEditors.LabelControl lblQuantity1;
        private DevExpress.XtraEditors.TextEdit txtPrice;
        private DevExpress.XtraEditors.LabelControl lblPrice;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.DateEdit dateApply;
        private DevExpress.XtraEditors.LabelControl lblApplyDate;
        private DevExpress.XtraEditors.LabelControl lblTeacherNo;
        private DevExpress.XtraEditors.TextEdit txtTeacherName;
        private DevExpress.XtraEditors.LabelControl lblTeacherName;
        private DevExpress.XtraEditors.PanelControl panelEdit;
        private DevExpress.XtraEditors.TextEdit txtTeacherNo;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.GroupControl groupInfo;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.DateEdit dateQueryEnd;
        private DevExpress.XtraEditors.LabelControl lblQueryEnd;
        private DevExpress.XtraEditors.LabelControl lblQueryStart;
        private DevExpress.XtraEditors.DateEdit dateQueryStart;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colIdCard;
        private DevExpress.XtraGrid.Columns.GridColumn colIdCardType;
        private DevExpress.XtraGrid.Columns.GridColumn colSex;
        private DevExpress.XtraGrid.Columns.GridColumn colNation;
        private DevExpress.XtraGrid.Columns.GridColumn colInnerOuter;
        private DevExpress.XtraGrid.Columns.GridColumn colYang;
        private DevExpress.XtraGrid.Columns.GridColumn colAssistance;
        private DevExpress.XtraGrid.Columns.GridColumn colSysId;
        private DevExpress.XtraEditors.LabelControl lblId;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.LabelControl lblSchool;

    }
}
