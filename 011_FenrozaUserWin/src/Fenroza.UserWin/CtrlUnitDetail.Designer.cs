namespace Fenroza.UserWin
{
    partial class CtrlUnitDetail
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DevExpress.XtraEditors.GroupControl groupControlDetail;
        public DevExpress.XtraEditors.ComboBoxEdit cboPOLITICAL_CODE;
        public DevExpress.XtraEditors.ComboBoxEdit cboUNIT_CATE;
        public DevExpress.XtraEditors.ComboBoxEdit cboUNIT_GRADE;
        public DevExpress.XtraEditors.SpinEdit spinSERIAL_INDEX;
        public DevExpress.XtraEditors.SimpleButton btnSave;
        public DevExpress.XtraEditors.TextEdit txtCMD_FIELD4;
        public DevExpress.XtraEditors.TextEdit txtCMD_FIELD3;
        public DevExpress.XtraEditors.LabelControl labelControl7;
        public DevExpress.XtraEditors.TextEdit txtCMD_FIELD2;
        public DevExpress.XtraEditors.LabelControl labelControl6;
        public DevExpress.XtraEditors.TextEdit txtCMD_FIELD1;
        public DevExpress.XtraEditors.LabelControl labelControl5;
        public DevExpress.XtraEditors.TextEdit txtHOME_PAGE;
        public DevExpress.XtraEditors.TextEdit txtADDRESS;
        public DevExpress.XtraEditors.TextEdit txtE_MAIL;
        public DevExpress.XtraEditors.LabelControl labelControl14;
        public DevExpress.XtraEditors.LabelControl labelControl4;
        public DevExpress.XtraEditors.LabelControl labelControl13;
        public DevExpress.XtraEditors.TextEdit txtUNIT_NAME;
        public DevExpress.XtraEditors.LabelControl labelControl3;
        public DevExpress.XtraEditors.LabelControl labelControl8;
        public DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.TextEdit txtTEL;
        public DevExpress.XtraEditors.LabelControl labelControl12;
        public DevExpress.XtraEditors.LabelControl labelControl10;
        public DevExpress.XtraEditors.LabelControl labelControl11;
        public DevExpress.XtraEditors.TextEdit txtUNIT_CODE;
        public DevExpress.XtraEditors.LabelControl labelControl9;
        public DevExpress.XtraEditors.LabelControl txtUPPER_CODE;
        public DevExpress.XtraEditors.LabelControl labelControl1;
        public DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.TextEdit txtUNIT_ID;
        public DevExpress.XtraEditors.TextEdit txtFormat;
        public DevExpress.XtraEditors.LabelControl labelControl16;
        public DevExpress.XtraEditors.LabelControl labelControl17;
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
            this.groupControlDetail = new DevExpress.XtraEditors.GroupControl();
            this.txtFormat = new DevExpress.XtraEditors.TextEdit();
            this.cboPOLITICAL_CODE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboUNIT_CATE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboUNIT_GRADE = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spinSERIAL_INDEX = new DevExpress.XtraEditors.SpinEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtCMD_FIELD4 = new DevExpress.XtraEditors.TextEdit();
            this.txtCMD_FIELD3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtCMD_FIELD2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtCMD_FIELD1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtHOME_PAGE = new DevExpress.XtraEditors.TextEdit();
            this.txtADDRESS = new DevExpress.XtraEditors.TextEdit();
            this.txtE_MAIL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtUNIT_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtTEL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtUNIT_ID = new DevExpress.XtraEditors.TextEdit();
            this.txtUNIT_CODE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtUPPER_CODE = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDetail)).BeginInit();
            this.groupControlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPOLITICAL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUNIT_CATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUNIT_GRADE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSERIAL_INDEX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHOME_PAGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtADDRESS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtE_MAIL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUNIT_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUNIT_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUNIT_CODE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlDetail
            // 
            this.groupControlDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlDetail.Controls.Add(this.txtFormat);
            this.groupControlDetail.Controls.Add(this.cboPOLITICAL_CODE);
            this.groupControlDetail.Controls.Add(this.cboUNIT_CATE);
            this.groupControlDetail.Controls.Add(this.cboUNIT_GRADE);
            this.groupControlDetail.Controls.Add(this.spinSERIAL_INDEX);
            this.groupControlDetail.Controls.Add(this.btnSave);
            this.groupControlDetail.Controls.Add(this.txtCMD_FIELD4);
            this.groupControlDetail.Controls.Add(this.txtCMD_FIELD3);
            this.groupControlDetail.Controls.Add(this.labelControl16);
            this.groupControlDetail.Controls.Add(this.labelControl7);
            this.groupControlDetail.Controls.Add(this.txtCMD_FIELD2);
            this.groupControlDetail.Controls.Add(this.labelControl6);
            this.groupControlDetail.Controls.Add(this.txtCMD_FIELD1);
            this.groupControlDetail.Controls.Add(this.labelControl5);
            this.groupControlDetail.Controls.Add(this.txtHOME_PAGE);
            this.groupControlDetail.Controls.Add(this.txtADDRESS);
            this.groupControlDetail.Controls.Add(this.txtE_MAIL);
            this.groupControlDetail.Controls.Add(this.labelControl14);
            this.groupControlDetail.Controls.Add(this.labelControl4);
            this.groupControlDetail.Controls.Add(this.labelControl13);
            this.groupControlDetail.Controls.Add(this.txtUNIT_NAME);
            this.groupControlDetail.Controls.Add(this.labelControl3);
            this.groupControlDetail.Controls.Add(this.labelControl8);
            this.groupControlDetail.Controls.Add(this.labelControl2);
            this.groupControlDetail.Controls.Add(this.txtTEL);
            this.groupControlDetail.Controls.Add(this.labelControl12);
            this.groupControlDetail.Controls.Add(this.labelControl10);
            this.groupControlDetail.Controls.Add(this.labelControl11);
            this.groupControlDetail.Controls.Add(this.txtUNIT_ID);
            this.groupControlDetail.Controls.Add(this.txtUNIT_CODE);
            this.groupControlDetail.Controls.Add(this.labelControl9);
            this.groupControlDetail.Controls.Add(this.txtUPPER_CODE);
            this.groupControlDetail.Controls.Add(this.labelControl17);
            this.groupControlDetail.Controls.Add(this.labelControl15);
            this.groupControlDetail.Controls.Add(this.labelControl1);
            this.groupControlDetail.Location = new System.Drawing.Point(3, 6);
            this.groupControlDetail.Name = "groupControlDetail";
            this.groupControlDetail.Size = new System.Drawing.Size(894, 494);
            this.groupControlDetail.TabIndex = 3;
            this.groupControlDetail.Text = "单位信息";
            // 
            // txtFormat
            // 
            this.txtFormat.Location = new System.Drawing.Point(92, 355);
            this.txtFormat.Name = "txtFormat";
            this.txtFormat.Size = new System.Drawing.Size(100, 21);
            this.txtFormat.TabIndex = 25;
            this.txtFormat.Tag = "FORMAT_STR";
            // 
            // cboPOLITICAL_CODE
            // 
            this.cboPOLITICAL_CODE.Location = new System.Drawing.Point(92, 139);
            this.cboPOLITICAL_CODE.Name = "cboPOLITICAL_CODE";
            this.cboPOLITICAL_CODE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPOLITICAL_CODE.Size = new System.Drawing.Size(146, 21);
            this.cboPOLITICAL_CODE.TabIndex = 24;
            this.cboPOLITICAL_CODE.Tag = "POLITICAL_CODE";
            // 
            // cboUNIT_CATE
            // 
            this.cboUNIT_CATE.Location = new System.Drawing.Point(360, 112);
            this.cboUNIT_CATE.Name = "cboUNIT_CATE";
            this.cboUNIT_CATE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboUNIT_CATE.Size = new System.Drawing.Size(146, 21);
            this.cboUNIT_CATE.TabIndex = 24;
            this.cboUNIT_CATE.Tag = "UNIT_CATE";
            // 
            // cboUNIT_GRADE
            // 
            this.cboUNIT_GRADE.Location = new System.Drawing.Point(92, 112);
            this.cboUNIT_GRADE.Name = "cboUNIT_GRADE";
            this.cboUNIT_GRADE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboUNIT_GRADE.Size = new System.Drawing.Size(146, 21);
            this.cboUNIT_GRADE.TabIndex = 24;
            this.cboUNIT_GRADE.Tag = "UNIT_GRADE";
            // 
            // spinSERIAL_INDEX
            // 
            this.spinSERIAL_INDEX.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinSERIAL_INDEX.Location = new System.Drawing.Point(360, 58);
            this.spinSERIAL_INDEX.Name = "spinSERIAL_INDEX";
            this.spinSERIAL_INDEX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinSERIAL_INDEX.Properties.DisplayFormat.FormatString = "000";
            this.spinSERIAL_INDEX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spinSERIAL_INDEX.Properties.EditFormat.FormatString = "000";
            this.spinSERIAL_INDEX.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spinSERIAL_INDEX.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spinSERIAL_INDEX.Size = new System.Drawing.Size(146, 21);
            this.spinSERIAL_INDEX.TabIndex = 22;
            this.spinSERIAL_INDEX.Tag = "SERIAL_INDEX|001";
            this.spinSERIAL_INDEX.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(92, 406);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 23;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtCMD_FIELD4
            // 
            this.txtCMD_FIELD4.Location = new System.Drawing.Point(92, 328);
            this.txtCMD_FIELD4.Name = "txtCMD_FIELD4";
            this.txtCMD_FIELD4.Size = new System.Drawing.Size(414, 21);
            this.txtCMD_FIELD4.TabIndex = 21;
            this.txtCMD_FIELD4.Tag = "CMD_FIELD4";
            // 
            // txtCMD_FIELD3
            // 
            this.txtCMD_FIELD3.Location = new System.Drawing.Point(92, 301);
            this.txtCMD_FIELD3.Name = "txtCMD_FIELD3";
            this.txtCMD_FIELD3.Size = new System.Drawing.Size(414, 21);
            this.txtCMD_FIELD3.TabIndex = 21;
            this.txtCMD_FIELD3.Tag = "CMD_FIELD3";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(16, 358);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(48, 14);
            this.labelControl16.TabIndex = 17;
            this.labelControl16.Text = "编号格式";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(16, 331);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(31, 14);
            this.labelControl7.TabIndex = 17;
            this.labelControl7.Text = "备注4";
            // 
            // txtCMD_FIELD2
            // 
            this.txtCMD_FIELD2.Location = new System.Drawing.Point(92, 274);
            this.txtCMD_FIELD2.Name = "txtCMD_FIELD2";
            this.txtCMD_FIELD2.Size = new System.Drawing.Size(414, 21);
            this.txtCMD_FIELD2.TabIndex = 21;
            this.txtCMD_FIELD2.Tag = "CMD_FIELD2";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(16, 304);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(31, 14);
            this.labelControl6.TabIndex = 17;
            this.labelControl6.Text = "备注3";
            // 
            // txtCMD_FIELD1
            // 
            this.txtCMD_FIELD1.Location = new System.Drawing.Point(92, 247);
            this.txtCMD_FIELD1.Name = "txtCMD_FIELD1";
            this.txtCMD_FIELD1.Size = new System.Drawing.Size(414, 21);
            this.txtCMD_FIELD1.TabIndex = 21;
            this.txtCMD_FIELD1.Tag = "CMD_FIELD1";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(16, 277);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(31, 14);
            this.labelControl5.TabIndex = 17;
            this.labelControl5.Text = "备注2";
            // 
            // txtHOME_PAGE
            // 
            this.txtHOME_PAGE.Location = new System.Drawing.Point(92, 220);
            this.txtHOME_PAGE.Name = "txtHOME_PAGE";
            this.txtHOME_PAGE.Size = new System.Drawing.Size(414, 21);
            this.txtHOME_PAGE.TabIndex = 21;
            this.txtHOME_PAGE.Tag = "HOME_PAGE";
            // 
            // txtADDRESS
            // 
            this.txtADDRESS.Location = new System.Drawing.Point(92, 193);
            this.txtADDRESS.Name = "txtADDRESS";
            this.txtADDRESS.Size = new System.Drawing.Size(414, 21);
            this.txtADDRESS.TabIndex = 21;
            this.txtADDRESS.Tag = "ADDRESS";
            // 
            // txtE_MAIL
            // 
            this.txtE_MAIL.Location = new System.Drawing.Point(92, 166);
            this.txtE_MAIL.Name = "txtE_MAIL";
            this.txtE_MAIL.Size = new System.Drawing.Size(414, 21);
            this.txtE_MAIL.TabIndex = 21;
            this.txtE_MAIL.Tag = "E_MAIL";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(16, 223);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(24, 14);
            this.labelControl14.TabIndex = 17;
            this.labelControl14.Text = "主页";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(16, 250);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(31, 14);
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Text = "备注1";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(16, 196);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.TabIndex = 17;
            this.labelControl13.Text = "通讯地址";
            // 
            // txtUNIT_NAME
            // 
            this.txtUNIT_NAME.Location = new System.Drawing.Point(92, 85);
            this.txtUNIT_NAME.Name = "txtUNIT_NAME";
            this.txtUNIT_NAME.Size = new System.Drawing.Size(414, 21);
            this.txtUNIT_NAME.TabIndex = 21;
            this.txtUNIT_NAME.Tag = "UNIT_NAME";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(16, 169);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.TabIndex = 17;
            this.labelControl3.Text = "邮箱";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(284, 61);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 14);
            this.labelControl8.TabIndex = 19;
            this.labelControl8.Text = "序号";
            this.labelControl8.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 88);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 17;
            this.labelControl2.Text = "名称";
            // 
            // txtTEL
            // 
            this.txtTEL.EditValue = "";
            this.txtTEL.Location = new System.Drawing.Point(360, 139);
            this.txtTEL.Name = "txtTEL";
            this.txtTEL.Size = new System.Drawing.Size(146, 21);
            this.txtTEL.TabIndex = 20;
            this.txtTEL.Tag = "TEL";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(284, 142);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(24, 14);
            this.labelControl12.TabIndex = 16;
            this.labelControl12.Text = "电话";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(284, 115);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(24, 14);
            this.labelControl10.TabIndex = 16;
            this.labelControl10.Text = "类别";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(16, 142);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(48, 14);
            this.labelControl11.TabIndex = 16;
            this.labelControl11.Text = "行政名称";
            // 
            // txtUNIT_ID
            // 
            this.txtUNIT_ID.EditValue = "";
            this.txtUNIT_ID.Location = new System.Drawing.Point(92, 58);
            this.txtUNIT_ID.Name = "txtUNIT_ID";
            this.txtUNIT_ID.Properties.MaxLength = 4;
            this.txtUNIT_ID.Size = new System.Drawing.Size(146, 21);
            this.txtUNIT_ID.TabIndex = 20;
            this.txtUNIT_ID.Tag = "UNIT_ID";
            // 
            // txtUNIT_CODE
            // 
            this.txtUNIT_CODE.EditValue = "";
            this.txtUNIT_CODE.Location = new System.Drawing.Point(360, 380);
            this.txtUNIT_CODE.Name = "txtUNIT_CODE";
            this.txtUNIT_CODE.Properties.MaxLength = 4;
            this.txtUNIT_CODE.Properties.ReadOnly = true;
            this.txtUNIT_CODE.Size = new System.Drawing.Size(146, 21);
            this.txtUNIT_CODE.TabIndex = 20;
            this.txtUNIT_CODE.Tag = "UNIT_CODE";
            this.txtUNIT_CODE.Visible = false;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(16, 115);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(24, 14);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "级别";
            // 
            // txtUPPER_CODE
            // 
            this.txtUPPER_CODE.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtUPPER_CODE.Location = new System.Drawing.Point(16, 41);
            this.txtUPPER_CODE.Name = "txtUPPER_CODE";
            this.txtUPPER_CODE.Size = new System.Drawing.Size(48, 14);
            this.txtUPPER_CODE.TabIndex = 18;
            this.txtUPPER_CODE.Tag = "UPPER_CODE";
            this.txtUPPER_CODE.Visible = false;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl17.Appearance.Options.UseForeColor = true;
            this.labelControl17.Location = new System.Drawing.Point(198, 358);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(264, 14);
            this.labelControl17.TabIndex = 16;
            this.labelControl17.Text = "（一个“0”代表一位数字，如“000”代表三位数字）";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Location = new System.Drawing.Point(16, 383);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(257, 14);
            this.labelControl15.TabIndex = 16;
            this.labelControl15.Text = "（注意：“单位编码”最多由4位数字或字母组成）";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 61);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "单位编码";
            // 
            // CtrlUnitDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlDetail);
            this.Name = "CtrlUnitDetail";
            this.Load += new System.EventHandler(this.CtrlUnitDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDetail)).EndInit();
            this.groupControlDetail.ResumeLayout(false);
            this.groupControlDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPOLITICAL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUNIT_CATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUNIT_GRADE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSERIAL_INDEX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHOME_PAGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtADDRESS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtE_MAIL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUNIT_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUNIT_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUNIT_CODE.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
