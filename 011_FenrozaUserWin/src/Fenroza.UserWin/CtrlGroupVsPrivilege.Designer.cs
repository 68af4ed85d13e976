using DevExpress.XtraEditors;
namespace Fenroza.UserWin
{
    partial class CtrlGroupVsPrivilege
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlGroupVsPrivilege));
            this.groupControlDetail = new DevExpress.XtraEditors.GroupControl();
            this.treeListPrivilege = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnPRIVILEGE_NAME = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtGROUP_NAME = new DevExpress.XtraEditors.TextEdit();
            this.txtDESCRIPTION = new DevExpress.XtraEditors.TextEdit();
            this.txtGROUP_VALUE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtGROUP_CODE = new DevExpress.XtraEditors.TextEdit();
            this.ribbonControlPriList = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItemNew = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupPriList = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControlList = new DevExpress.XtraEditors.GroupControl();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnGROUP_CODE = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnCATEGORY_NAME = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDetail)).BeginInit();
            this.groupControlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPrivilege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGROUP_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDESCRIPTION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGROUP_VALUE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGROUP_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlPriList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlList)).BeginInit();
            this.groupControlList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlDetail
            // 
            this.groupControlDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlDetail.Controls.Add(this.treeListPrivilege);
            this.groupControlDetail.Controls.Add(this.btnSave);
            this.groupControlDetail.Controls.Add(this.txtGROUP_NAME);
            this.groupControlDetail.Controls.Add(this.txtDESCRIPTION);
            this.groupControlDetail.Controls.Add(this.txtGROUP_VALUE);
            this.groupControlDetail.Controls.Add(this.labelControl2);
            this.groupControlDetail.Controls.Add(this.labelControl4);
            this.groupControlDetail.Controls.Add(this.labelControl3);
            this.groupControlDetail.Controls.Add(this.txtGROUP_CODE);
            this.groupControlDetail.Controls.Add(this.labelControl1);
            this.groupControlDetail.Location = new System.Drawing.Point(261, 3);
            this.groupControlDetail.Name = "groupControlDetail";
            this.groupControlDetail.Size = new System.Drawing.Size(636, 494);
            this.groupControlDetail.TabIndex = 2;
            this.groupControlDetail.Text = "详细信息";
            // 
            // treeListPrivilege
            // 
            this.treeListPrivilege.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListPrivilege.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnPRIVILEGE_NAME});
            this.treeListPrivilege.Location = new System.Drawing.Point(16, 139);
            this.treeListPrivilege.Name = "treeListPrivilege";
            this.treeListPrivilege.BeginUnboundLoad();
            this.treeListPrivilege.AppendNode(new object[] {
            ((object)(null))}, -1);
            this.treeListPrivilege.AppendNode(new object[] {
            ((object)(null))}, 0);
            this.treeListPrivilege.AppendNode(new object[] {
            ((object)(null))}, 0);
            this.treeListPrivilege.EndUnboundLoad();
            this.treeListPrivilege.OptionsBehavior.Editable = false;
            this.treeListPrivilege.OptionsBehavior.KeepSelectedOnClick = false;
            this.treeListPrivilege.OptionsView.ShowCheckBoxes = true;
            this.treeListPrivilege.Size = new System.Drawing.Size(490, 296);
            this.treeListPrivilege.TabIndex = 5;
            this.treeListPrivilege.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeListPrivilege_MouseClick);
            // 
            // treeListColumnPRIVILEGE_NAME
            // 
            this.treeListColumnPRIVILEGE_NAME.Caption = "角色权限列表";
            this.treeListColumnPRIVILEGE_NAME.FieldName = "PRIVILEGE_NAME";
            this.treeListColumnPRIVILEGE_NAME.MinWidth = 54;
            this.treeListColumnPRIVILEGE_NAME.Name = "treeListColumnPRIVILEGE_NAME";
            this.treeListColumnPRIVILEGE_NAME.OptionsColumn.AllowSort = false;
            this.treeListColumnPRIVILEGE_NAME.Visible = true;
            this.treeListColumnPRIVILEGE_NAME.VisibleIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Location = new System.Drawing.Point(16, 451);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtGROUP_NAME
            // 
            this.txtGROUP_NAME.Location = new System.Drawing.Point(360, 58);
            this.txtGROUP_NAME.Name = "txtGROUP_NAME";
            this.txtGROUP_NAME.Size = new System.Drawing.Size(146, 21);
            this.txtGROUP_NAME.TabIndex = 2;
            this.txtGROUP_NAME.Tag = "GROUP_NAME";
            // 
            // txtDESCRIPTION
            // 
            this.txtDESCRIPTION.Location = new System.Drawing.Point(92, 112);
            this.txtDESCRIPTION.Name = "txtDESCRIPTION";
            this.txtDESCRIPTION.Size = new System.Drawing.Size(414, 21);
            this.txtDESCRIPTION.TabIndex = 4;
            this.txtDESCRIPTION.Tag = "DESCRIPTION";
            // 
            // txtGROUP_VALUE
            // 
            this.txtGROUP_VALUE.Location = new System.Drawing.Point(92, 85);
            this.txtGROUP_VALUE.Name = "txtGROUP_VALUE";
            this.txtGROUP_VALUE.Size = new System.Drawing.Size(414, 21);
            this.txtGROUP_VALUE.TabIndex = 3;
            this.txtGROUP_VALUE.Tag = "GROUP_VALUE";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 115);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 14);
            this.labelControl2.TabIndex = 17;
            this.labelControl2.Text = "描述";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(284, 61);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Text = "角色名称";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(16, 88);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 14);
            this.labelControl3.TabIndex = 17;
            this.labelControl3.Text = "值";
            // 
            // txtGROUP_CODE
            // 
            this.txtGROUP_CODE.EditValue = "";
            this.txtGROUP_CODE.Location = new System.Drawing.Point(92, 58);
            this.txtGROUP_CODE.MenuManager = this.ribbonControlPriList;
            this.txtGROUP_CODE.Name = "txtGROUP_CODE";
            this.txtGROUP_CODE.Properties.ReadOnly = true;
            this.txtGROUP_CODE.Size = new System.Drawing.Size(146, 21);
            this.txtGROUP_CODE.TabIndex = 1;
            this.txtGROUP_CODE.Tag = "GROUP_CODE";
            // 
            // ribbonControlPriList
            // 
            this.ribbonControlPriList.ApplicationButtonText = null;
            this.ribbonControlPriList.ExpandCollapseItem.Id = 0;
            this.ribbonControlPriList.ExpandCollapseItem.Name = "";
            this.ribbonControlPriList.ExpandCollapseItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.ribbonControlPriList.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControlPriList.ExpandCollapseItem,
            this.barButtonItemNew,
            this.barButtonItemDelete,
            this.barButtonItemRefresh});
            this.ribbonControlPriList.Location = new System.Drawing.Point(2, 23);
            this.ribbonControlPriList.MaxItemId = 11;
            this.ribbonControlPriList.Name = "ribbonControlPriList";
            this.ribbonControlPriList.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControlPriList.SelectedPage = this.ribbonPage1;
            this.ribbonControlPriList.ShowCategoryInCaption = false;
            this.ribbonControlPriList.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControlPriList.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControlPriList.ShowToolbarCustomizeItem = false;
            this.ribbonControlPriList.Size = new System.Drawing.Size(248, 98);
            this.ribbonControlPriList.Toolbar.ShowCustomizeItem = false;
            this.ribbonControlPriList.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barButtonItemNew
            // 
            this.barButtonItemNew.Caption = "新增角色";
            this.barButtonItemNew.Id = 1;
            this.barButtonItemNew.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemNew.LargeGlyph")));
            this.barButtonItemNew.Name = "barButtonItemNew";
            this.barButtonItemNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNew_ItemClick);
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.Caption = "删除角色";
            this.barButtonItemDelete.Id = 2;
            this.barButtonItemDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemDelete.LargeGlyph")));
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // barButtonItemRefresh
            // 
            this.barButtonItemRefresh.Caption = "刷新列表";
            this.barButtonItemRefresh.Id = 10;
            this.barButtonItemRefresh.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemRefresh.LargeGlyph")));
            this.barButtonItemRefresh.Name = "barButtonItemRefresh";
            this.barButtonItemRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRefresh_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupPriList});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroupPriList
            // 
            this.ribbonPageGroupPriList.ItemLinks.Add(this.barButtonItemNew);
            this.ribbonPageGroupPriList.ItemLinks.Add(this.barButtonItemDelete);
            this.ribbonPageGroupPriList.ItemLinks.Add(this.barButtonItemRefresh);
            this.ribbonPageGroupPriList.Name = "ribbonPageGroupPriList";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 61);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "角色编号";
            // 
            // groupControlList
            // 
            this.groupControlList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControlList.Controls.Add(this.ribbonControlPriList);
            this.groupControlList.Controls.Add(this.treeList);
            this.groupControlList.Location = new System.Drawing.Point(3, 3);
            this.groupControlList.Name = "groupControlList";
            this.groupControlList.Size = new System.Drawing.Size(252, 494);
            this.groupControlList.TabIndex = 1;
            this.groupControlList.Text = "角色列表";
            // 
            // treeList
            // 
            this.treeList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Red;
            this.treeList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnGROUP_CODE,
            this.treeListColumnCATEGORY_NAME});
            this.treeList.Location = new System.Drawing.Point(5, 127);
            this.treeList.Name = "treeList";
            this.treeList.BeginUnboundLoad();
            this.treeList.AppendNode(new object[] {
            ((object)(null)),
            ((object)(null))}, -1);
            this.treeList.AppendNode(new object[] {
            ((object)(null)),
            ((object)(null))}, 0);
            this.treeList.AppendNode(new object[] {
            ((object)(null)),
            ((object)(null))}, 0);
            this.treeList.EndUnboundLoad();
            this.treeList.OptionsBehavior.Editable = false;
            this.treeList.Size = new System.Drawing.Size(245, 361);
            this.treeList.TabIndex = 1;
            this.treeList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList_FocusedNodeChanged);
            // 
            // treeListColumnGROUP_CODE
            // 
            this.treeListColumnGROUP_CODE.Caption = "GROUP_CODE";
            this.treeListColumnGROUP_CODE.FieldName = "GROUP_CODE";
            this.treeListColumnGROUP_CODE.Name = "treeListColumnGROUP_CODE";
            // 
            // treeListColumnCATEGORY_NAME
            // 
            this.treeListColumnCATEGORY_NAME.Caption = "角色名称";
            this.treeListColumnCATEGORY_NAME.FieldName = "GROUP_NAME";
            this.treeListColumnCATEGORY_NAME.MinWidth = 38;
            this.treeListColumnCATEGORY_NAME.Name = "treeListColumnCATEGORY_NAME";
            this.treeListColumnCATEGORY_NAME.OptionsColumn.AllowSort = false;
            this.treeListColumnCATEGORY_NAME.Visible = true;
            this.treeListColumnCATEGORY_NAME.VisibleIndex = 0;
            // 
            // CtrlGroupVsPrivilege
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlDetail);
            this.Controls.Add(this.groupControlList);
            this.Name = "CtrlGroupVsPrivilege";
            this.Load += new System.EventHandler(this.CtrlGroupVsPrivilege_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDetail)).EndInit();
            this.groupControlDetail.ResumeLayout(false);
            this.groupControlDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPrivilege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGROUP_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDESCRIPTION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGROUP_VALUE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGROUP_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlPriList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlList)).EndInit();
            this.groupControlList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupControl groupControlDetail;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControlPriList;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNew;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRefresh;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupPriList;
        private SimpleButton btnSave;
        private TextEdit txtGROUP_NAME;
        private TextEdit txtGROUP_VALUE;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private TextEdit txtGROUP_CODE;
        private LabelControl labelControl1;
        private GroupControl groupControlList;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnCATEGORY_NAME;
        private DevExpress.XtraTreeList.TreeList treeListPrivilege;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPRIVILEGE_NAME;
        private TextEdit txtDESCRIPTION;
        private LabelControl labelControl2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnGROUP_CODE;
    }
}
