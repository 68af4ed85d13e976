namespace Fenroza.UserWin
{
    partial class CtrlUserInfo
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupControlUserList = new DevExpress.XtraEditors.GroupControl();
            this.gridControlUserList = new DevExpress.XtraGrid.GridControl();
            this.gridViewUserList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnUSER_NO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnREAL_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUSER_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMOBILE_TEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDEPT_NAME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUSER_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControlUserDetail = new DevExpress.XtraEditors.GroupControl();
            this.chkcboGroup = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txtUSER_ID = new DevExpress.XtraEditors.LabelControl();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.cboPOPEDOM = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDEPT_NAME = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateBIRTHDAY = new DevExpress.XtraEditors.DateEdit();
            this.cboSEX = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtMSN = new DevExpress.XtraEditors.TextEdit();
            this.txtSKYPE = new DevExpress.XtraEditors.TextEdit();
            this.txtFAMILY_TEL = new DevExpress.XtraEditors.TextEdit();
            this.txtMOBILE_TEL = new DevExpress.XtraEditors.TextEdit();
            this.txtPASSWORD2 = new DevExpress.XtraEditors.TextEdit();
            this.txtUSER_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtQQ = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtFAX = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtOFFICE_TEL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtID_CARD = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txtSTATUS = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtADDRESS = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.txtEMAIL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtREAL_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtPASSWORD = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtUSER_NO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUserList)).BeginInit();
            this.groupControlUserList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUserList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUserList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUserDetail)).BeginInit();
            this.groupControlUserDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkcboGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPOPEDOM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDEPT_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBIRTHDAY.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBIRTHDAY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSEX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMSN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKYPE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFAMILY_TEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMOBILE_TEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPASSWORD2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUSER_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFAX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOFFICE_TEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID_CARD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTATUS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtADDRESS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMAIL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREAL_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPASSWORD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUSER_NO.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlUserList
            // 
            this.groupControlUserList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControlUserList.Controls.Add(this.gridControlUserList);
            this.groupControlUserList.Location = new System.Drawing.Point(3, 3);
            this.groupControlUserList.Name = "groupControlUserList";
            this.groupControlUserList.Size = new System.Drawing.Size(278, 494);
            this.groupControlUserList.TabIndex = 0;
            this.groupControlUserList.Text = "用户列表";
            // 
            // gridControlUserList
            // 
            this.gridControlUserList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlUserList.Location = new System.Drawing.Point(5, 26);
            this.gridControlUserList.MainView = this.gridViewUserList;
            this.gridControlUserList.Name = "gridControlUserList";
            this.gridControlUserList.Size = new System.Drawing.Size(268, 463);
            this.gridControlUserList.TabIndex = 25;
            this.gridControlUserList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUserList});
            // 
            // gridViewUserList
            // 
            this.gridViewUserList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnUSER_NO,
            this.gridColumnREAL_NAME,
            this.gridColumnUSER_NAME,
            this.gridColumnMOBILE_TEL,
            this.gridColumnDEPT_NAME,
            this.gridColumnUSER_ID});
            this.gridViewUserList.GridControl = this.gridControlUserList;
            this.gridViewUserList.Name = "gridViewUserList";
            this.gridViewUserList.OptionsBehavior.Editable = false;
            this.gridViewUserList.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewUserList.OptionsFilter.AllowFilterEditor = false;
            this.gridViewUserList.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewUserList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewUserList.OptionsView.ColumnAutoWidth = false;
            this.gridViewUserList.OptionsView.ShowGroupPanel = false;
            this.gridViewUserList.OptionsView.ShowIndicator = false;
            this.gridViewUserList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridViewUserList.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            // 
            // gridColumnUSER_NO
            // 
            this.gridColumnUSER_NO.Caption = "工号";
            this.gridColumnUSER_NO.FieldName = "USER_NO";
            this.gridColumnUSER_NO.Name = "gridColumnUSER_NO";
            this.gridColumnUSER_NO.Visible = true;
            this.gridColumnUSER_NO.VisibleIndex = 0;
            // 
            // gridColumnREAL_NAME
            // 
            this.gridColumnREAL_NAME.Caption = "姓名";
            this.gridColumnREAL_NAME.FieldName = "REAL_NAME";
            this.gridColumnREAL_NAME.Name = "gridColumnREAL_NAME";
            this.gridColumnREAL_NAME.Visible = true;
            this.gridColumnREAL_NAME.VisibleIndex = 2;
            // 
            // gridColumnUSER_NAME
            // 
            this.gridColumnUSER_NAME.Caption = "账号";
            this.gridColumnUSER_NAME.FieldName = "USER_NAME";
            this.gridColumnUSER_NAME.Name = "gridColumnUSER_NAME";
            this.gridColumnUSER_NAME.Visible = true;
            this.gridColumnUSER_NAME.VisibleIndex = 1;
            // 
            // gridColumnMOBILE_TEL
            // 
            this.gridColumnMOBILE_TEL.Caption = "手机";
            this.gridColumnMOBILE_TEL.FieldName = "MOBILE_TEL";
            this.gridColumnMOBILE_TEL.Name = "gridColumnMOBILE_TEL";
            this.gridColumnMOBILE_TEL.Visible = true;
            this.gridColumnMOBILE_TEL.VisibleIndex = 3;
            // 
            // gridColumnDEPT_NAME
            // 
            this.gridColumnDEPT_NAME.Caption = "部门";
            this.gridColumnDEPT_NAME.FieldName = "DEPT_NAME";
            this.gridColumnDEPT_NAME.Name = "gridColumnDEPT_NAME";
            this.gridColumnDEPT_NAME.Visible = true;
            this.gridColumnDEPT_NAME.VisibleIndex = 4;
            // 
            // gridColumnUSER_ID
            // 
            this.gridColumnUSER_ID.Caption = "USER_ID";
            this.gridColumnUSER_ID.FieldName = "USER_ID";
            this.gridColumnUSER_ID.Name = "gridColumnUSER_ID";
            // 
            // groupControlUserDetail
            // 
            this.groupControlUserDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlUserDetail.Controls.Add(this.chkcboGroup);
            this.groupControlUserDetail.Controls.Add(this.labelControl21);
            this.groupControlUserDetail.Controls.Add(this.txtUSER_ID);
            this.groupControlUserDetail.Controls.Add(this.btnDelete);
            this.groupControlUserDetail.Controls.Add(this.btnSave);
            this.groupControlUserDetail.Controls.Add(this.btnNew);
            this.groupControlUserDetail.Controls.Add(this.cboPOPEDOM);
            this.groupControlUserDetail.Controls.Add(this.cboDEPT_NAME);
            this.groupControlUserDetail.Controls.Add(this.dateBIRTHDAY);
            this.groupControlUserDetail.Controls.Add(this.cboSEX);
            this.groupControlUserDetail.Controls.Add(this.txtMSN);
            this.groupControlUserDetail.Controls.Add(this.txtSKYPE);
            this.groupControlUserDetail.Controls.Add(this.txtFAMILY_TEL);
            this.groupControlUserDetail.Controls.Add(this.txtMOBILE_TEL);
            this.groupControlUserDetail.Controls.Add(this.txtPASSWORD2);
            this.groupControlUserDetail.Controls.Add(this.txtUSER_NAME);
            this.groupControlUserDetail.Controls.Add(this.labelControl18);
            this.groupControlUserDetail.Controls.Add(this.labelControl16);
            this.groupControlUserDetail.Controls.Add(this.labelControl14);
            this.groupControlUserDetail.Controls.Add(this.labelControl12);
            this.groupControlUserDetail.Controls.Add(this.labelControl8);
            this.groupControlUserDetail.Controls.Add(this.labelControl6);
            this.groupControlUserDetail.Controls.Add(this.labelControl4);
            this.groupControlUserDetail.Controls.Add(this.labelControl2);
            this.groupControlUserDetail.Controls.Add(this.txtQQ);
            this.groupControlUserDetail.Controls.Add(this.labelControl17);
            this.groupControlUserDetail.Controls.Add(this.txtFAX);
            this.groupControlUserDetail.Controls.Add(this.labelControl15);
            this.groupControlUserDetail.Controls.Add(this.labelControl13);
            this.groupControlUserDetail.Controls.Add(this.txtOFFICE_TEL);
            this.groupControlUserDetail.Controls.Add(this.labelControl11);
            this.groupControlUserDetail.Controls.Add(this.txtID_CARD);
            this.groupControlUserDetail.Controls.Add(this.labelControl19);
            this.groupControlUserDetail.Controls.Add(this.txtSTATUS);
            this.groupControlUserDetail.Controls.Add(this.labelControl10);
            this.groupControlUserDetail.Controls.Add(this.txtADDRESS);
            this.groupControlUserDetail.Controls.Add(this.labelControl20);
            this.groupControlUserDetail.Controls.Add(this.txtEMAIL);
            this.groupControlUserDetail.Controls.Add(this.labelControl9);
            this.groupControlUserDetail.Controls.Add(this.labelControl7);
            this.groupControlUserDetail.Controls.Add(this.txtREAL_NAME);
            this.groupControlUserDetail.Controls.Add(this.labelControl5);
            this.groupControlUserDetail.Controls.Add(this.txtPASSWORD);
            this.groupControlUserDetail.Controls.Add(this.labelControl3);
            this.groupControlUserDetail.Controls.Add(this.txtUSER_NO);
            this.groupControlUserDetail.Controls.Add(this.labelControl1);
            this.groupControlUserDetail.Location = new System.Drawing.Point(287, 3);
            this.groupControlUserDetail.Name = "groupControlUserDetail";
            this.groupControlUserDetail.Size = new System.Drawing.Size(610, 494);
            this.groupControlUserDetail.TabIndex = 0;
            this.groupControlUserDetail.Text = "用户信息";
            // 
            // chkcboGroup
            // 
            this.chkcboGroup.EditValue = "";
            this.chkcboGroup.Location = new System.Drawing.Point(94, 340);
            this.chkcboGroup.Name = "chkcboGroup";
            this.chkcboGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkcboGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("group", "角色")});
            this.chkcboGroup.Size = new System.Drawing.Size(194, 21);
            this.chkcboGroup.TabIndex = 26;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(18, 343);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(48, 14);
            this.labelControl21.TabIndex = 24;
            this.labelControl21.Text = "角色选择";
            // 
            // txtUSER_ID
            // 
            this.txtUSER_ID.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtUSER_ID.Location = new System.Drawing.Point(18, 338);
            this.txtUSER_ID.Name = "txtUSER_ID";
            this.txtUSER_ID.Size = new System.Drawing.Size(199, 24);
            this.txtUSER_ID.TabIndex = 6;
            this.txtUSER_ID.Tag = "USER_ID";
            this.txtUSER_ID.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(180, 393);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 23;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(99, 393);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(18, 393);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 22;
            this.btnNew.Text = "新增";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // cboPOPEDOM
            // 
            this.cboPOPEDOM.Location = new System.Drawing.Point(384, 203);
            this.cboPOPEDOM.Name = "cboPOPEDOM";
            this.cboPOPEDOM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPOPEDOM.Size = new System.Drawing.Size(194, 21);
            this.cboPOPEDOM.TabIndex = 13;
            this.cboPOPEDOM.Tag = "POPEDOM";
            // 
            // cboDEPT_NAME
            // 
            this.cboDEPT_NAME.Location = new System.Drawing.Point(94, 203);
            this.cboDEPT_NAME.Name = "cboDEPT_NAME";
            this.cboDEPT_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDEPT_NAME.Size = new System.Drawing.Size(194, 21);
            this.cboDEPT_NAME.TabIndex = 12;
            this.cboDEPT_NAME.Tag = "DEPT_CODE";
            // 
            // dateBIRTHDAY
            // 
            this.dateBIRTHDAY.EditValue = "";
            this.dateBIRTHDAY.Location = new System.Drawing.Point(94, 122);
            this.dateBIRTHDAY.Name = "dateBIRTHDAY";
            this.dateBIRTHDAY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBIRTHDAY.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateBIRTHDAY.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateBIRTHDAY.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateBIRTHDAY.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateBIRTHDAY.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBIRTHDAY.Size = new System.Drawing.Size(194, 21);
            this.dateBIRTHDAY.TabIndex = 7;
            this.dateBIRTHDAY.Tag = "BIRTHDAY";
            // 
            // cboSEX
            // 
            this.cboSEX.Location = new System.Drawing.Point(384, 95);
            this.cboSEX.Name = "cboSEX";
            this.cboSEX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSEX.Properties.Items.AddRange(new object[] {
            "男",
            "女",
            " "});
            this.cboSEX.Size = new System.Drawing.Size(194, 21);
            this.cboSEX.TabIndex = 6;
            this.cboSEX.Tag = "SEX";
            // 
            // txtMSN
            // 
            this.txtMSN.Location = new System.Drawing.Point(384, 257);
            this.txtMSN.Name = "txtMSN";
            this.txtMSN.Size = new System.Drawing.Size(194, 21);
            this.txtMSN.TabIndex = 17;
            this.txtMSN.Tag = "MSN";
            // 
            // txtSKYPE
            // 
            this.txtSKYPE.Location = new System.Drawing.Point(384, 230);
            this.txtSKYPE.Name = "txtSKYPE";
            this.txtSKYPE.Size = new System.Drawing.Size(194, 21);
            this.txtSKYPE.TabIndex = 15;
            this.txtSKYPE.Tag = "SKYPE";
            // 
            // txtFAMILY_TEL
            // 
            this.txtFAMILY_TEL.Location = new System.Drawing.Point(384, 176);
            this.txtFAMILY_TEL.Name = "txtFAMILY_TEL";
            this.txtFAMILY_TEL.Size = new System.Drawing.Size(194, 21);
            this.txtFAMILY_TEL.TabIndex = 11;
            this.txtFAMILY_TEL.Tag = "FAMILY_TEL";
            // 
            // txtMOBILE_TEL
            // 
            this.txtMOBILE_TEL.Location = new System.Drawing.Point(384, 122);
            this.txtMOBILE_TEL.Name = "txtMOBILE_TEL";
            this.txtMOBILE_TEL.Size = new System.Drawing.Size(194, 21);
            this.txtMOBILE_TEL.TabIndex = 8;
            this.txtMOBILE_TEL.Tag = "MOBILE_TEL";
            // 
            // txtPASSWORD2
            // 
            this.txtPASSWORD2.Location = new System.Drawing.Point(384, 68);
            this.txtPASSWORD2.Name = "txtPASSWORD2";
            this.txtPASSWORD2.Properties.PasswordChar = '*';
            this.txtPASSWORD2.Size = new System.Drawing.Size(194, 21);
            this.txtPASSWORD2.TabIndex = 4;
            // 
            // txtUSER_NAME
            // 
            this.txtUSER_NAME.Location = new System.Drawing.Point(384, 41);
            this.txtUSER_NAME.Name = "txtUSER_NAME";
            this.txtUSER_NAME.Size = new System.Drawing.Size(194, 21);
            this.txtUSER_NAME.TabIndex = 2;
            this.txtUSER_NAME.Tag = "USER_NAME";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(308, 260);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(24, 14);
            this.labelControl18.TabIndex = 0;
            this.labelControl18.Text = "MSN";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(308, 233);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(36, 14);
            this.labelControl16.TabIndex = 0;
            this.labelControl16.Text = "SKYPE";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(308, 206);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(24, 14);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "职务";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(308, 179);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "家庭电话";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(308, 125);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 14);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "手机";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(308, 98);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "性别";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(308, 71);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "重复密码";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(308, 44);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "登录账号";
            // 
            // txtQQ
            // 
            this.txtQQ.Location = new System.Drawing.Point(94, 257);
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.Size = new System.Drawing.Size(194, 21);
            this.txtQQ.TabIndex = 16;
            this.txtQQ.Tag = "QQ";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(18, 260);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(18, 14);
            this.labelControl17.TabIndex = 0;
            this.labelControl17.Text = "QQ";
            // 
            // txtFAX
            // 
            this.txtFAX.Location = new System.Drawing.Point(94, 230);
            this.txtFAX.Name = "txtFAX";
            this.txtFAX.Size = new System.Drawing.Size(194, 21);
            this.txtFAX.TabIndex = 14;
            this.txtFAX.Tag = "FAX";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(18, 233);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(21, 14);
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Text = "FAX";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(18, 206);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(24, 14);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "单位";
            // 
            // txtOFFICE_TEL
            // 
            this.txtOFFICE_TEL.Location = new System.Drawing.Point(94, 176);
            this.txtOFFICE_TEL.Name = "txtOFFICE_TEL";
            this.txtOFFICE_TEL.Size = new System.Drawing.Size(194, 21);
            this.txtOFFICE_TEL.TabIndex = 10;
            this.txtOFFICE_TEL.Tag = "OFFICE_TEL";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(18, 179);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "办公电话";
            // 
            // txtID_CARD
            // 
            this.txtID_CARD.Location = new System.Drawing.Point(384, 284);
            this.txtID_CARD.Name = "txtID_CARD";
            this.txtID_CARD.Size = new System.Drawing.Size(194, 21);
            this.txtID_CARD.TabIndex = 19;
            this.txtID_CARD.Tag = "ID_CARD";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(308, 287);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(48, 14);
            this.labelControl19.TabIndex = 0;
            this.labelControl19.Text = "身份证号";
            // 
            // txtSTATUS
            // 
            this.txtSTATUS.Location = new System.Drawing.Point(94, 284);
            this.txtSTATUS.Name = "txtSTATUS";
            this.txtSTATUS.Size = new System.Drawing.Size(194, 21);
            this.txtSTATUS.TabIndex = 18;
            this.txtSTATUS.Tag = "STATUS";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(18, 287);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(24, 14);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "状态";
            // 
            // txtADDRESS
            // 
            this.txtADDRESS.EditValue = "";
            this.txtADDRESS.Location = new System.Drawing.Point(94, 311);
            this.txtADDRESS.Name = "txtADDRESS";
            this.txtADDRESS.Size = new System.Drawing.Size(484, 21);
            this.txtADDRESS.TabIndex = 20;
            this.txtADDRESS.Tag = "ADDRESS";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(18, 314);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(48, 14);
            this.labelControl20.TabIndex = 0;
            this.labelControl20.Text = "通讯地址";
            // 
            // txtEMAIL
            // 
            this.txtEMAIL.Location = new System.Drawing.Point(94, 149);
            this.txtEMAIL.Name = "txtEMAIL";
            this.txtEMAIL.Size = new System.Drawing.Size(484, 21);
            this.txtEMAIL.TabIndex = 9;
            this.txtEMAIL.Tag = "EMAIL";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(18, 152);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(24, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "邮箱";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(18, 125);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "出生日期";
            // 
            // txtREAL_NAME
            // 
            this.txtREAL_NAME.Location = new System.Drawing.Point(94, 95);
            this.txtREAL_NAME.Name = "txtREAL_NAME";
            this.txtREAL_NAME.Size = new System.Drawing.Size(194, 21);
            this.txtREAL_NAME.TabIndex = 5;
            this.txtREAL_NAME.Tag = "REAL_NAME";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(18, 98);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "用户姓名";
            // 
            // txtPASSWORD
            // 
            this.txtPASSWORD.Location = new System.Drawing.Point(94, 68);
            this.txtPASSWORD.Name = "txtPASSWORD";
            this.txtPASSWORD.Properties.PasswordChar = '*';
            this.txtPASSWORD.Size = new System.Drawing.Size(194, 21);
            this.txtPASSWORD.TabIndex = 3;
            this.txtPASSWORD.Tag = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(18, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "密码";
            // 
            // txtUSER_NO
            // 
            this.txtUSER_NO.Location = new System.Drawing.Point(94, 41);
            this.txtUSER_NO.Name = "txtUSER_NO";
            this.txtUSER_NO.Size = new System.Drawing.Size(194, 21);
            this.txtUSER_NO.TabIndex = 1;
            this.txtUSER_NO.Tag = "USER_NO";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "用户工号";
            // 
            // CtrlUserInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlUserDetail);
            this.Controls.Add(this.groupControlUserList);
            this.Name = "CtrlUserInfo";
            this.Load += new System.EventHandler(this.CtrlUserInfo_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CtrlUserInfo_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUserList)).EndInit();
            this.groupControlUserList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUserList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUserList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlUserDetail)).EndInit();
            this.groupControlUserDetail.ResumeLayout(false);
            this.groupControlUserDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkcboGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPOPEDOM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDEPT_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBIRTHDAY.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBIRTHDAY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSEX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMSN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSKYPE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFAMILY_TEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMOBILE_TEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPASSWORD2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUSER_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFAX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOFFICE_TEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID_CARD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSTATUS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtADDRESS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMAIL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtREAL_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPASSWORD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUSER_NO.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControlUserList;
        private DevExpress.XtraEditors.GroupControl groupControlUserDetail;
        private DevExpress.XtraGrid.GridControl gridControlUserList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUserList;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUSER_NO;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnREAL_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUSER_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDEPT_NAME;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMOBILE_TEL;
        private DevExpress.XtraEditors.TextEdit txtMSN;
        private DevExpress.XtraEditors.TextEdit txtSKYPE;
        private DevExpress.XtraEditors.TextEdit txtFAMILY_TEL;
        private DevExpress.XtraEditors.TextEdit txtMOBILE_TEL;
        private DevExpress.XtraEditors.TextEdit txtPASSWORD2;
        private DevExpress.XtraEditors.TextEdit txtUSER_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtQQ;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtFAX;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtOFFICE_TEL;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtEMAIL;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtREAL_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtPASSWORD;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtUSER_NO;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtSTATUS;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtID_CARD;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit txtADDRESS;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.ComboBoxEdit cboSEX;
        private DevExpress.XtraEditors.DateEdit dateBIRTHDAY;
        private DevExpress.XtraEditors.ComboBoxEdit cboPOPEDOM;
        private DevExpress.XtraEditors.ComboBoxEdit cboDEPT_NAME;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.LabelControl txtUSER_ID;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUSER_ID;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkcboGroup;
    }
}
