namespace Fenroza.UserWin
{
    partial class CtrlUnitInfoNew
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
            this.popupContainerEditPolitical = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControlPolitical = new DevExpress.XtraEditors.PopupContainerControl();
            this.treeListPolitical = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnPOLITICAL_NAME = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnPOLITICAL_CODE = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnUPPER_CODE = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.cboAREA = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDetail)).BeginInit();
            this.groupControlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinSERIAL_INDEX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlPriList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtE_MAIL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUNIT_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUNIT_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlList)).BeginInit();
            this.groupControlList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHOME_PAGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtADDRESS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPOLITICAL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUNIT_CATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUNIT_GRADE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditPolitical.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlPolitical)).BeginInit();
            this.popupContainerControlPolitical.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPolitical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAREA.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlDetail
            // 
            this.groupControlDetail.Controls.Add(this.popupContainerEditPolitical);
            this.groupControlDetail.Controls.Add(this.popupContainerControlPolitical);
            this.groupControlDetail.Controls.Add(this.cboAREA);
            this.groupControlDetail.Controls.Add(this.labelControl15);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl7, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.txtCMD_FIELD3, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.txtCMD_FIELD4, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.txtCMD_FIELD2, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl6, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl5, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl4, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.txtCMD_FIELD1, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl15, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.cboAREA, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.cboUNIT_GRADE, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.popupContainerControlPolitical, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.popupContainerEditPolitical, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.cboPOLITICAL_CODE, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl1, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.txtUPPER_CODE, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl9, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.txtUNIT_CODE, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl11, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl10, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl12, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.txtTEL, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl2, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl8, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl3, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.txtUNIT_NAME, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl13, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl14, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.txtE_MAIL, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.txtADDRESS, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.txtHOME_PAGE, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.btnSave, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.spinSERIAL_INDEX, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.cboUNIT_CATE, 0);
            // 
            // spinSERIAL_INDEX
            // 
            this.spinSERIAL_INDEX.Properties.DisplayFormat.FormatString = "000";
            this.spinSERIAL_INDEX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spinSERIAL_INDEX.Properties.EditFormat.FormatString = "000";
            this.spinSERIAL_INDEX.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            // 
            // ribbonControlPriList
            // 
            this.ribbonControlPriList.ExpandCollapseItem.Id = 0;
            this.ribbonControlPriList.ExpandCollapseItem.Name = "";
            this.ribbonControlPriList.ExpandCollapseItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.ribbonControlPriList.Toolbar.ShowCustomizeItem = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(92, 415);
            // 
            // txtCMD_FIELD4
            // 
            this.txtCMD_FIELD4.Location = new System.Drawing.Point(92, 355);
            // 
            // txtCMD_FIELD3
            // 
            this.txtCMD_FIELD3.Location = new System.Drawing.Point(92, 328);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(16, 358);
            // 
            // txtCMD_FIELD2
            // 
            this.txtCMD_FIELD2.Location = new System.Drawing.Point(92, 301);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(16, 331);
            // 
            // txtCMD_FIELD1
            // 
            this.txtCMD_FIELD1.Location = new System.Drawing.Point(92, 274);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(16, 304);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(16, 277);
            // 
            // txtUNIT_CODE
            // 
            this.txtUNIT_CODE.Properties.ReadOnly = false;
            // 
            // treeListColumnCATEGORY_NAME
            // 
            this.treeListColumnCATEGORY_NAME.OptionsColumn.AllowSort = false;
            // 
            // cboPOLITICAL_CODE
            // 
            this.cboPOLITICAL_CODE.Location = new System.Drawing.Point(360, 371);
            this.cboPOLITICAL_CODE.Visible = false;
            // 
            // popupContainerEditPolitical
            // 
            this.popupContainerEditPolitical.Location = new System.Drawing.Point(92, 139);
            this.popupContainerEditPolitical.Name = "popupContainerEditPolitical";
            this.popupContainerEditPolitical.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEditPolitical.Properties.PopupControl = this.popupContainerControlPolitical;
            this.popupContainerEditPolitical.Size = new System.Drawing.Size(146, 21);
            this.popupContainerEditPolitical.TabIndex = 28;
            this.popupContainerEditPolitical.Tag = "POLITICAL_NAME";
            // 
            // popupContainerControlPolitical
            // 
            this.popupContainerControlPolitical.Controls.Add(this.treeListPolitical);
            this.popupContainerControlPolitical.Location = new System.Drawing.Point(173, 355);
            this.popupContainerControlPolitical.Name = "popupContainerControlPolitical";
            this.popupContainerControlPolitical.Size = new System.Drawing.Size(260, 303);
            this.popupContainerControlPolitical.TabIndex = 29;
            // 
            // treeListPolitical
            // 
            this.treeListPolitical.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnPOLITICAL_NAME,
            this.treeListColumnPOLITICAL_CODE,
            this.treeListColumnUPPER_CODE});
            this.treeListPolitical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListPolitical.KeyFieldName = "POLITICAL_CODE";
            this.treeListPolitical.Location = new System.Drawing.Point(0, 0);
            this.treeListPolitical.Name = "treeListPolitical";
            this.treeListPolitical.OptionsBehavior.Editable = false;
            this.treeListPolitical.ParentFieldName = "UPPER_CODE";
            this.treeListPolitical.Size = new System.Drawing.Size(260, 303);
            this.treeListPolitical.TabIndex = 1;
            this.treeListPolitical.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeListPolitical_MouseDoubleClick);
            // 
            // treeListColumnPOLITICAL_NAME
            // 
            this.treeListColumnPOLITICAL_NAME.Caption = "行政名称";
            this.treeListColumnPOLITICAL_NAME.FieldName = "POLITICAL_NAME";
            this.treeListColumnPOLITICAL_NAME.Name = "treeListColumnPOLITICAL_NAME";
            this.treeListColumnPOLITICAL_NAME.Visible = true;
            this.treeListColumnPOLITICAL_NAME.VisibleIndex = 0;
            // 
            // treeListColumnPOLITICAL_CODE
            // 
            this.treeListColumnPOLITICAL_CODE.Caption = "行政编码";
            this.treeListColumnPOLITICAL_CODE.FieldName = "POLITICAL_CODE";
            this.treeListColumnPOLITICAL_CODE.Name = "treeListColumnPOLITICAL_CODE";
            // 
            // treeListColumnUPPER_CODE
            // 
            this.treeListColumnUPPER_CODE.Caption = "上级代码";
            this.treeListColumnUPPER_CODE.FieldName = "UPPER_CODE";
            this.treeListColumnUPPER_CODE.Name = "treeListColumnUPPER_CODE";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(16, 250);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(24, 14);
            this.labelControl15.TabIndex = 30;
            this.labelControl15.Text = "地区";
            // 
            // cboAREA
            // 
            this.cboAREA.Location = new System.Drawing.Point(92, 247);
            this.cboAREA.MenuManager = this.ribbonControlPriList;
            this.cboAREA.Name = "cboAREA";
            this.cboAREA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAREA.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboAREA.Size = new System.Drawing.Size(146, 21);
            this.cboAREA.TabIndex = 31;
            this.cboAREA.Tag = "AREA";
            // 
            // CtrlUnitInfoNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CtrlUnitInfoNew";
            this.Load += new System.EventHandler(this.CtrlUnitInfoNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDetail)).EndInit();
            this.groupControlDetail.ResumeLayout(false);
            this.groupControlDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinSERIAL_INDEX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlPriList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtE_MAIL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUNIT_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUNIT_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlList)).EndInit();
            this.groupControlList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtHOME_PAGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtADDRESS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPOLITICAL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUNIT_CATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUNIT_GRADE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditPolitical.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlPolitical)).EndInit();
            this.popupContainerControlPolitical.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListPolitical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAREA.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEditPolitical;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControlPolitical;
        private DevExpress.XtraTreeList.TreeList treeListPolitical;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPOLITICAL_NAME;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPOLITICAL_CODE;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnUPPER_CODE;
        private DevExpress.XtraEditors.ComboBoxEdit cboAREA;
        private DevExpress.XtraEditors.LabelControl labelControl15;
    }
}
