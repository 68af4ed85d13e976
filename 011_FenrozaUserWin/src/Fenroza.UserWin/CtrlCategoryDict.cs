/*
 * Edits a category dictionary held as parent-linked rows, with a tree of entries on the left and a
 * detail panel on the right. BindList loads the whole dictionary and BindCateChild nests rows
 * recursively by UPPER_CODE, starting from the children of _upperCode. When a node gains focus,
 * its code is written into txtCATEGORY_CODE and ShowObj reloads the panel from that code. Save and
 * Delete then read their row back from the panel, not from the tree. Add, AddRoot, Save, Delete
 * and the Up/Down swaps write to the store through CommonHelper first, and change the tree only
 * when FormHelper.ShowResult returns true.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Fenroza.Common;
using Fenroza.Core.Win;

namespace Fenroza.UserWin {
    public class CtrlCategoryDict : CtrlBase {
        /// <summary>
        /// Parent code whose children make up the top level of the tree; AddRoot also gives it to
        /// new root items as their UPPER_CODE.
        /// </summary>
        private string _upperCode = "0";  //字典类别编号

        #region Designer
        private DevExpress.XtraEditors.GroupControl groupControlList;
        private DevExpress.XtraEditors.GroupControl groupControlDetail;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControlPriList;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNew;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupPriList;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnCATEGORY_NAME;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Capped at 999 and shown with the format "000", so a serial index of 7 displays as 007.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinSERIAL_INDEX;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNewRoot;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtCATEGORY_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtCATEGORY_CODE;
        /// <summary>
        /// A hidden label, not an editor; it sits inside groupControlDetail with Tag UPPER_CODE
        /// like the visible editors.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl txtUPPER_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtCMD_FIELD4;
        private DevExpress.XtraEditors.TextEdit txtCMD_FIELD3;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtCMD_FIELD2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtCMD_FIELD1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtCMD_FIELD0;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRefresh;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUp;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDown;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnCATEGORY_CODE;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnSERIAL_INDEX;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.MemoEdit memoEditDESCRIPTION;


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            // Designer components are released only on explicit disposal, not when called from a
            // finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlCategoryDict));
            this.groupControlList = new DevExpress.XtraEditors.GroupControl();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnCATEGORY_CODE = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnCATEGORY_NAME = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnSERIAL_INDEX = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.groupControlDetail = new DevExpress.XtraEditors.GroupControl();
            this.memoEditDESCRIPTION = new DevExpress.XtraEditors.MemoEdit();
            this.spinSERIAL_INDEX = new DevExpress.XtraEditors.SpinEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtCMD_FIELD4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtCMD_FIELD3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtCMD_FIELD2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtCMD_FIELD1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtCMD_FIELD0 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtCATEGORY_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCATEGORY_CODE = new DevExpress.XtraEditors.TextEdit();
            this.txtUPPER_CODE = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupPriList = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonControlPriList = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItemNew = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNewRoot = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDown = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlList)).BeginInit();
            this.groupControlList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDetail)).BeginInit();
            this.groupControlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDESCRIPTION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSERIAL_INDEX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCATEGORY_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCATEGORY_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlPriList)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlList
            // 
            this.groupControlList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControlList.Controls.Add(this.ribbonControlPriList);
            this.groupControlList.Controls.Add(this.treeList);
            this.groupControlList.Location = new System.Drawing.Point(3, 3);
            this.groupControlList.Name = "groupControlList";
            this.groupControlList.Size = new System.Drawing.Size(312, 494);
            this.groupControlList.TabIndex = 0;
            this.groupControlList.Text = "字典列表";
            // 
            // treeList
            // 
            this.treeList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Red;
            this.treeList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnCATEGORY_CODE,
            this.treeListColumnCATEGORY_NAME,
            this.treeListColumnSERIAL_INDEX});
            this.treeList.Location = new System.Drawing.Point(5, 127);
            this.treeList.Name = "treeList";
            this.treeList.BeginUnboundLoad();
            this.treeList.AppendNode(new object[] {
            null,
            null,
            null}, -1);
            this.treeList.AppendNode(new object[] {
            null,
            null,
            null}, 0);
            this.treeList.AppendNode(new object[] {
            null,
            null,
            null}, 0);
            this.treeList.EndUnboundLoad();
            this.treeList.OptionsBehavior.Editable = false;
            this.treeList.Size = new System.Drawing.Size(305, 361);
            this.treeList.TabIndex = 1;
            this.treeList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList_FocusedNodeChanged);
            // 
            // treeListColumnCATEGORY_CODE
            // 
            this.treeListColumnCATEGORY_CODE.Caption = "类别代码";
            this.treeListColumnCATEGORY_CODE.FieldName = "CATEGORY_CODE";
            this.treeListColumnCATEGORY_CODE.Name = "treeListColumnCATEGORY_CODE";
            // 
            // treeListColumnCATEGORY_NAME
            // 
            this.treeListColumnCATEGORY_NAME.Caption = "字典名称";
            this.treeListColumnCATEGORY_NAME.FieldName = "CATEGORY_NAME";
            this.treeListColumnCATEGORY_NAME.MinWidth = 38;
            this.treeListColumnCATEGORY_NAME.Name = "treeListColumnCATEGORY_NAME";
            this.treeListColumnCATEGORY_NAME.OptionsColumn.AllowSort = false;
            this.treeListColumnCATEGORY_NAME.Visible = true;
            this.treeListColumnCATEGORY_NAME.VisibleIndex = 0;
            // 
            // treeListColumnSERIAL_INDEX
            // 
            this.treeListColumnSERIAL_INDEX.Caption = "序号";
            this.treeListColumnSERIAL_INDEX.FieldName = "SERIAL_INDEX";
            this.treeListColumnSERIAL_INDEX.Name = "treeListColumnSERIAL_INDEX";
            this.treeListColumnSERIAL_INDEX.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            // 
            // groupControlDetail
            // 
            this.groupControlDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlDetail.Controls.Add(this.memoEditDESCRIPTION);
            this.groupControlDetail.Controls.Add(this.spinSERIAL_INDEX);
            this.groupControlDetail.Controls.Add(this.btnSave);
            this.groupControlDetail.Controls.Add(this.txtCMD_FIELD4);
            this.groupControlDetail.Controls.Add(this.labelControl9);
            this.groupControlDetail.Controls.Add(this.txtCMD_FIELD3);
            this.groupControlDetail.Controls.Add(this.labelControl7);
            this.groupControlDetail.Controls.Add(this.txtCMD_FIELD2);
            this.groupControlDetail.Controls.Add(this.labelControl6);
            this.groupControlDetail.Controls.Add(this.txtCMD_FIELD1);
            this.groupControlDetail.Controls.Add(this.labelControl5);
            this.groupControlDetail.Controls.Add(this.txtCMD_FIELD0);
            this.groupControlDetail.Controls.Add(this.labelControl4);
            this.groupControlDetail.Controls.Add(this.txtCATEGORY_NAME);
            this.groupControlDetail.Controls.Add(this.labelControl3);
            this.groupControlDetail.Controls.Add(this.labelControl8);
            this.groupControlDetail.Controls.Add(this.labelControl2);
            this.groupControlDetail.Controls.Add(this.txtCATEGORY_CODE);
            this.groupControlDetail.Controls.Add(this.txtUPPER_CODE);
            this.groupControlDetail.Controls.Add(this.labelControl1);
            this.groupControlDetail.Location = new System.Drawing.Point(321, 3);
            this.groupControlDetail.Name = "groupControlDetail";
            this.groupControlDetail.Size = new System.Drawing.Size(576, 494);
            this.groupControlDetail.TabIndex = 0;
            this.groupControlDetail.Text = "详细信息";
            // 
            // memoEditDESCRIPTION
            // 
            this.memoEditDESCRIPTION.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditDESCRIPTION.EditValue = "";
            this.memoEditDESCRIPTION.Location = new System.Drawing.Point(92, 101);
            this.memoEditDESCRIPTION.MenuManager = this.ribbonControlPriList;
            this.memoEditDESCRIPTION.Name = "memoEditDESCRIPTION";
            this.memoEditDESCRIPTION.Size = new System.Drawing.Size(414, 193);
            this.memoEditDESCRIPTION.TabIndex = 23;
            this.memoEditDESCRIPTION.Tag = "DESCRIPTION";
            // 
            // spinSERIAL_INDEX
            // 
            this.spinSERIAL_INDEX.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinSERIAL_INDEX.Location = new System.Drawing.Point(360, 47);
            this.spinSERIAL_INDEX.MenuManager = this.ribbonControlPriList;
            this.spinSERIAL_INDEX.Name = "spinSERIAL_INDEX";
            this.spinSERIAL_INDEX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinSERIAL_INDEX.Properties.DisplayFormat.FormatString = "000";
            this.spinSERIAL_INDEX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spinSERIAL_INDEX.Properties.EditFormat.FormatString = "000";
            this.spinSERIAL_INDEX.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spinSERIAL_INDEX.Properties.IsFloatValue = false;
            this.spinSERIAL_INDEX.Properties.Mask.EditMask = "N00";
            this.spinSERIAL_INDEX.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spinSERIAL_INDEX.Size = new System.Drawing.Size(146, 21);
            this.spinSERIAL_INDEX.TabIndex = 21;
            this.spinSERIAL_INDEX.Tag = "SERIAL_INDEX|001";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Location = new System.Drawing.Point(92, 435);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 23;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtCMD_FIELD4
            // 
            this.txtCMD_FIELD4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCMD_FIELD4.Location = new System.Drawing.Point(92, 408);
            this.txtCMD_FIELD4.Name = "txtCMD_FIELD4";
            this.txtCMD_FIELD4.Size = new System.Drawing.Size(414, 21);
            this.txtCMD_FIELD4.TabIndex = 28;
            this.txtCMD_FIELD4.Tag = "CMD_FIELD4";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(16, 104);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(48, 14);
            this.labelControl9.TabIndex = 17;
            this.labelControl9.Text = "详细描述";
            // 
            // txtCMD_FIELD3
            // 
            this.txtCMD_FIELD3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCMD_FIELD3.Location = new System.Drawing.Point(92, 381);
            this.txtCMD_FIELD3.Name = "txtCMD_FIELD3";
            this.txtCMD_FIELD3.Size = new System.Drawing.Size(414, 21);
            this.txtCMD_FIELD3.TabIndex = 27;
            this.txtCMD_FIELD3.Tag = "CMD_FIELD3";
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl7.Location = new System.Drawing.Point(16, 411);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(31, 14);
            this.labelControl7.TabIndex = 17;
            this.labelControl7.Text = "参数4";
            // 
            // txtCMD_FIELD2
            // 
            this.txtCMD_FIELD2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCMD_FIELD2.Location = new System.Drawing.Point(92, 354);
            this.txtCMD_FIELD2.Name = "txtCMD_FIELD2";
            this.txtCMD_FIELD2.Size = new System.Drawing.Size(414, 21);
            this.txtCMD_FIELD2.TabIndex = 26;
            this.txtCMD_FIELD2.Tag = "CMD_FIELD2";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl6.Location = new System.Drawing.Point(16, 384);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(31, 14);
            this.labelControl6.TabIndex = 17;
            this.labelControl6.Text = "参数3";
            // 
            // txtCMD_FIELD1
            // 
            this.txtCMD_FIELD1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCMD_FIELD1.Location = new System.Drawing.Point(92, 327);
            this.txtCMD_FIELD1.Name = "txtCMD_FIELD1";
            this.txtCMD_FIELD1.Size = new System.Drawing.Size(414, 21);
            this.txtCMD_FIELD1.TabIndex = 25;
            this.txtCMD_FIELD1.Tag = "CMD_FIELD1";
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl5.Location = new System.Drawing.Point(16, 357);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(31, 14);
            this.labelControl5.TabIndex = 17;
            this.labelControl5.Text = "参数2";
            // 
            // txtCMD_FIELD0
            // 
            this.txtCMD_FIELD0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCMD_FIELD0.Location = new System.Drawing.Point(92, 300);
            this.txtCMD_FIELD0.Name = "txtCMD_FIELD0";
            this.txtCMD_FIELD0.Size = new System.Drawing.Size(414, 21);
            this.txtCMD_FIELD0.TabIndex = 24;
            this.txtCMD_FIELD0.Tag = "CMD_FIELD0";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl4.Location = new System.Drawing.Point(16, 330);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(31, 14);
            this.labelControl4.TabIndex = 17;
            this.labelControl4.Text = "参数1";
            // 
            // txtCATEGORY_NAME
            // 
            this.txtCATEGORY_NAME.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCATEGORY_NAME.Location = new System.Drawing.Point(92, 74);
            this.txtCATEGORY_NAME.Name = "txtCATEGORY_NAME";
            this.txtCATEGORY_NAME.Size = new System.Drawing.Size(414, 21);
            this.txtCATEGORY_NAME.TabIndex = 22;
            this.txtCATEGORY_NAME.Tag = "CATEGORY_NAME";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl3.Location = new System.Drawing.Point(16, 303);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(31, 14);
            this.labelControl3.TabIndex = 17;
            this.labelControl3.Text = "参数0";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(284, 50);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 14);
            this.labelControl8.TabIndex = 19;
            this.labelControl8.Text = "序号";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(16, 77);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 17;
            this.labelControl2.Text = "字典名称";
            // 
            // txtCATEGORY_CODE
            // 
            this.txtCATEGORY_CODE.EditValue = "";
            this.txtCATEGORY_CODE.Location = new System.Drawing.Point(92, 47);
            this.txtCATEGORY_CODE.MenuManager = this.ribbonControlPriList;
            this.txtCATEGORY_CODE.Name = "txtCATEGORY_CODE";
            this.txtCATEGORY_CODE.Properties.ReadOnly = true;
            this.txtCATEGORY_CODE.Size = new System.Drawing.Size(146, 21);
            this.txtCATEGORY_CODE.TabIndex = 20;
            this.txtCATEGORY_CODE.Tag = "CATEGORY_CODE";
            // 
            // txtUPPER_CODE
            // 
            this.txtUPPER_CODE.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.txtUPPER_CODE.Location = new System.Drawing.Point(16, 30);
            this.txtUPPER_CODE.Name = "txtUPPER_CODE";
            this.txtUPPER_CODE.Size = new System.Drawing.Size(48, 14);
            this.txtUPPER_CODE.TabIndex = 18;
            this.txtUPPER_CODE.Tag = "UPPER_CODE";
            this.txtUPPER_CODE.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 50);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "字典编号";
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
            this.ribbonPageGroupPriList.ItemLinks.Add(this.barButtonItemNewRoot);
            this.ribbonPageGroupPriList.ItemLinks.Add(this.barButtonItemNew);
            this.ribbonPageGroupPriList.ItemLinks.Add(this.barButtonItemDelete);
            this.ribbonPageGroupPriList.ItemLinks.Add(this.barButtonItemRefresh);
            this.ribbonPageGroupPriList.ItemLinks.Add(this.barButtonItemUp);
            this.ribbonPageGroupPriList.ItemLinks.Add(this.barButtonItemDown);
            this.ribbonPageGroupPriList.Name = "ribbonPageGroupPriList";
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
            this.barButtonItemNewRoot,
            this.barButtonItemRefresh,
            this.barButtonItemUp,
            this.barButtonItemDown});
            this.ribbonControlPriList.Location = new System.Drawing.Point(2, 23);
            this.ribbonControlPriList.MaxItemId = 14;
            this.ribbonControlPriList.Name = "ribbonControlPriList";
            this.ribbonControlPriList.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControlPriList.SelectedPage = this.ribbonPage1;
            this.ribbonControlPriList.ShowCategoryInCaption = false;
            this.ribbonControlPriList.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControlPriList.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControlPriList.ShowToolbarCustomizeItem = false;
            this.ribbonControlPriList.Size = new System.Drawing.Size(308, 98);
            this.ribbonControlPriList.Toolbar.ShowCustomizeItem = false;
            this.ribbonControlPriList.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barButtonItemNew
            // 
            this.barButtonItemNew.Caption = "新增子项";
            this.barButtonItemNew.Id = 1;
            this.barButtonItemNew.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemNew.LargeGlyph")));
            this.barButtonItemNew.Name = "barButtonItemNew";
            this.barButtonItemNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNew_ItemClick);
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.Caption = "删除该项";
            this.barButtonItemDelete.Id = 2;
            this.barButtonItemDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemDelete.LargeGlyph")));
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // barButtonItemNewRoot
            // 
            this.barButtonItemNewRoot.Caption = "新建根项";
            this.barButtonItemNewRoot.Id = 8;
            this.barButtonItemNewRoot.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewRoot.LargeGlyph")));
            this.barButtonItemNewRoot.Name = "barButtonItemNewRoot";
            this.barButtonItemNewRoot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewRoot_ItemClick);
            // 
            // barButtonItemRefresh
            // 
            this.barButtonItemRefresh.Caption = "刷新列表";
            this.barButtonItemRefresh.Id = 10;
            this.barButtonItemRefresh.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemRefresh.LargeGlyph")));
            this.barButtonItemRefresh.Name = "barButtonItemRefresh";
            this.barButtonItemRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRefresh_ItemClick);
            // 
            // barButtonItemUp
            // 
            this.barButtonItemUp.Caption = "上移一项";
            this.barButtonItemUp.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemUp.Glyph")));
            this.barButtonItemUp.Id = 11;
            this.barButtonItemUp.Name = "barButtonItemUp";
            this.barButtonItemUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUp_ItemClick);
            // 
            // barButtonItemDown
            // 
            this.barButtonItemDown.Caption = "下移一项";
            this.barButtonItemDown.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemDown.Glyph")));
            this.barButtonItemDown.Id = 13;
            this.barButtonItemDown.Name = "barButtonItemDown";
            this.barButtonItemDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDown_ItemClick);
            // 
            // CtrlCategoryDict
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlDetail);
            this.Controls.Add(this.groupControlList);
            this.Name = "CtrlCategoryDict";
            this.Load += new System.EventHandler(this.CtrlCategoryDict_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlList)).EndInit();
            this.groupControlList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDetail)).EndInit();
            this.groupControlDetail.ResumeLayout(false);
            this.groupControlDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDESCRIPTION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSERIAL_INDEX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCATEGORY_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCATEGORY_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlPriList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region 构造函数
        /// <summary>
        /// Uses the default root code "0".
        /// </summary>
        public CtrlCategoryDict() {
            InitializeComponent();
        }

        /// <summary>
        /// 根据所传的类别编号初始化字典
        /// </summary>
        /// <param name="upperCode"></param>
        public CtrlCategoryDict(string upperCode) {
            // _upperCode must be set here, before Load runs BindList, because it selects the
            // top-level rows.
            InitializeComponent();
            _upperCode = upperCode;
        }
        #endregion

        #region 方法
        /// <summary>
        /// 加载字典列表
        /// </summary>
        public void BindList() {
            // Clearing first keeps a refresh from duplicating nodes and also removes the three
            // empty nodes the designer appends.
            treeList.Nodes.Clear();
            // An empty code returns the full table here, and the recursion filters it in memory.
            DataTable cateDict = CommonHelper.GetCategoryDict(string.Empty);
            //根节点为根类别即传入的类别编号为根节点
            BindCateChild(null, cateDict, _upperCode);
        }


        /// <summary>
        /// 递归添加子节点
        /// </summary>
        /// <param name="node">相应的树节点</param>
        /// <param name="prvs">字典数据集</param>
        /// <param name="upperCode">父类别</param>
        public void BindCateChild(DevExpress.XtraTreeList.Nodes.TreeListNode node, DataTable prvs, string upperCode) {
            // Children of upperCode come back sorted by SERIAL_INDEX. For example, with rows A
            // (parent "0") and B (parent A), the call with "0" appends A at the top level, then
            // recursion with "A" appends B under it.
            DataRow[] dataRows = prvs.Select("UPPER_CODE='" + upperCode + "'", "SERIAL_INDEX");
            foreach (DataRow drCate in dataRows) {
                // The trimmed code becomes the parent key for the next level, while the untrimmed
                // cell is what goes into the node.
                string CATEGORY_CODE = drCate["CATEGORY_CODE"].ToString().Trim();
                string CATEGORY_NAME = drCate["CATEGORY_NAME"].ToString().Trim();
                // The value order must match the tree's column order: code, name, serial index.
                DevExpress.XtraTreeList.Nodes.TreeListNode chkNode = treeList.AppendNode(
                    new object[] { drCate["CATEGORY_CODE"], drCate["CATEGORY_NAME"], drCate["SERIAL_INDEX"] }, node);
                BindCateChild(chkNode, prvs, CATEGORY_CODE);
            }
        }

        /// <summary>
        /// 清空控件内容
        /// </summary>
        public void Clear() {
            FormHelper.Clear(groupControlDetail, true);
        }

        /// <summary>
        /// 添加子类型
        /// </summary>
        public void Add() {
            try {
                // Without a focused node this does nothing; the ribbon handler warns the user
                // before calling it.
                if (treeList.FocusedNode != null) {
                    // The focused node's code becomes the new child's UPPER_CODE.
                    string CATEGORY_CODE = (string)treeList.FocusedNode.GetValue("CATEGORY_CODE");
                    AppendNode(treeList, treeList.FocusedNode, CATEGORY_CODE);
                }
            }
            catch (Exception ex) {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 添加根类型
        /// </summary>
        public void AddRoot() {
            try {
                string UPPER_CODE = _upperCode;
                // A null parent node puts the new item at the top level of the tree.
                AppendNode(treeList, null, UPPER_CODE);
            }
            catch (Exception ex) {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 添加子类型
        /// </summary>
        /// <param name="tree"></param>
        /// <param name="parentNode"></param>
        ///<param name="UPPER_CODE"></param>
        public void AppendNode(DevExpress.XtraTreeList.TreeList tree, DevExpress.XtraTreeList.Nodes.TreeListNode parentNode, string UPPER_CODE) {
            // The new entry is saved to the store immediately, under a placeholder name and a code
            // taken from GetMaxCateChildNo for this parent.
            DataTable dt = CommonHelper.GetSchema("CATEGORY_DICT");
            DataRow dr = dt.NewRow();
            dr["CATEGORY_CODE"] = CommonHelper.GetMaxCateChildNo(UPPER_CODE);
            dr["CATEGORY_NAME"] = "新建项目";
            dr["UPPER_CODE"] = UPPER_CODE;
            if (parentNode != null) {
                // The serial index is derived from the last node among the new entry's siblings:
                // the parent's children, or the top-level nodes below.
                dr["SERIAL_INDEX"] = FormHelper.GetNextSerialIndex(parentNode.Nodes.LastNode, "SERIAL_INDEX");
            }
            else {
                dr["SERIAL_INDEX"] = FormHelper.GetNextSerialIndex(tree.Nodes.LastNode, "SERIAL_INDEX");
            }
            dt.Rows.Add(dr);
            string lRequestMessage = CommonHelper.SaveCategoryDict(dt);
            // The node is added only after a successful save, so the tree never shows an unsaved
            // entry; the new node is not focused.
            if (FormHelper.ShowResult(lRequestMessage, false)) {
                tree.AppendNode(new object[] { dr["CATEGORY_CODE"], dr["CATEGORY_NAME"], dr["SERIAL_INDEX"] }, parentNode);
            }
        }

        /// <summary>
        /// 保存类型
        /// </summary>
        public void Save() {
            // Validation runs before StartTransation, so a rejected form never starts one.
            if (!CheckLogic()) {
                return;
            }
            StartTransation();
            try {
                DataTable dt = CommonHelper.GetSchema("CATEGORY_DICT");
                // The row comes from the detail panel, so this saves whatever ShowObj last loaded
                // plus the user's edits.
                dt = FormHelper.GetObj(groupControlDetail, dt, true);//取字典信息

                string lRequestMessage = CommonHelper.SaveCategoryDict(dt);
                if (FormHelper.ShowResult(lRequestMessage)) {
                    // The code box is read-only, so the key still matches the tree node; only name
                    // and index are updated in place.
                    DevExpress.XtraTreeList.Nodes.TreeListNode node = FormHelper.GetNodeByKeyValue(treeList.Nodes, "CATEGORY_CODE", dt.Rows[0]["CATEGORY_CODE"]);
                    if (node != null) {
                        node.SetValue("CATEGORY_NAME", dt.Rows[0]["CATEGORY_NAME"]);
                        node.SetValue("SERIAL_INDEX", dt.Rows[0]["SERIAL_INDEX"]);
                    }
                }
            }
            catch (Exception ex) {
                MessageHelper.Show(ex.Message);
            }
            // Runs after the try/catch, so it is reached both on success and after a caught
            // exception.
            EndTransation();
        }

        /// <summary>
        /// 删除字典项
        /// </summary>
        public void Delete() {
            // No child check happens here; the delete button handler refuses items that still have
            // children.
            StartTransation();
            try {
                DataTable dt = CommonHelper.GetSchema("CATEGORY_DICT");
                dt = FormHelper.GetObj(groupControlDetail, dt, true);//取字典信息

                string lRequestMessage = CommonHelper.DeleteCategoryDict(dt);
                if (FormHelper.ShowResult(lRequestMessage)) {
                    DevExpress.XtraTreeList.Nodes.TreeListNode node = FormHelper.GetNodeByKeyValue(treeList.Nodes, "CATEGORY_CODE", dt.Rows[0]["CATEGORY_CODE"]);
                    // Focus moves off the node before it is removed, and the focus change reloads
                    // the panel for the new node.
                    FormHelper.SetNextFouceNode(treeList, node);
                    treeList.DeleteNode(node);
                }
            }
            catch (Exception ex) {
                MessageHelper.Show(ex.Message);
            }
            EndTransation();
        }

        /// <summary>
        /// 检查逻辑判断
        /// </summary>
        /// <returns></returns>
        public bool CheckLogic() {
            // Checks stop at the first empty field, focus it and return false.
            if (txtCATEGORY_CODE.Text.Trim() == string.Empty) {
                MessageHelper.Show("类别代码不能为空！");
                txtCATEGORY_CODE.Focus();
                return false;
            }
            if (txtCATEGORY_NAME.Text.Trim() == string.Empty) {
                MessageHelper.Show("类别名称不能为空！");
                txtCATEGORY_NAME.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 显示字典信息
        /// </summary>
        public void ShowObj() {
            try {
                DataTable dt = new DataTable();
                dt = CommonHelper.GetCategoryDict(txtCATEGORY_CODE.Text.Trim());
                // An empty result leaves the panel showing its previous values.
                if (dt.Rows.Count > 0) {
                    FormHelper.ShowObj(groupControlDetail, dt, true);
                }
            }
            catch (Exception ex) {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 变换两点的位置
        /// </summary>
        public void ChangeNodeLocation(DevExpress.XtraTreeList.Nodes.TreeListNode node1, DevExpress.XtraTreeList.Nodes.TreeListNode node2) {
            try {
                // A missing neighbour (first or last sibling) makes the move a silent no-op.
                if (node1 != null && node2 != null) {
                    string CATEGORY_CODE1 = (node1.GetValue("CATEGORY_CODE")).ToString();
                    string SERIAL_INDEX1 = (node1.GetValue("SERIAL_INDEX")).ToString();
                    string CATEGORY_CODE2 = (node2.GetValue("CATEGORY_CODE")).ToString();
                    string SERIAL_INDEX2 = (node2.GetValue("SERIAL_INDEX")).ToString();
                    // Swaps the two serial indexes in the store. For example, node1 at 3 and node2
                    // at 2 become 2 and 3, and the tree's ascending sort on SERIAL_INDEX then
                    // reorders them.
                    string lRequestMessage = CommonHelper.ChangeSerialIndex(CATEGORY_CODE1, SERIAL_INDEX1,
                        CATEGORY_CODE2, SERIAL_INDEX2);
                    if (FormHelper.ShowResult(lRequestMessage, false)) {
                        node1.SetValue("SERIAL_INDEX", SERIAL_INDEX2);
                        node2.SetValue("SERIAL_INDEX", SERIAL_INDEX1);
                    }
                }
            }
            catch (Exception ex) {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 上移一项
        /// </summary>
        public void Up() {
            DevExpress.XtraTreeList.Nodes.TreeListNode currNode = treeList.FocusedNode;
            if (currNode != null) {
                ChangeNodeLocation(currNode, currNode.PrevNode);
                // The spin box is refreshed from the node whether or not the swap succeeded.
                spinSERIAL_INDEX.Text = (currNode.GetValue("SERIAL_INDEX")).ToString();
            }
        }

        /// <summary>
        /// 下移一项
        /// </summary>
        public void Down() {
            DevExpress.XtraTreeList.Nodes.TreeListNode currNode = treeList.FocusedNode;
            if (currNode != null) {
                ChangeNodeLocation(currNode, currNode.NextNode);
                // Same as Up, but swaps with the following sibling.
                spinSERIAL_INDEX.Text = (currNode.GetValue("SERIAL_INDEX")).ToString();
            }
        }

        #endregion

        #region 事件
        private void CtrlCategoryDict_Load(object sender, EventArgs e) {
            try {
                // The tree is built once when the control loads; errors are shown rather than
                // thrown.
                BindList();
            }
            catch (Exception ex) {
                MessageHelper.Show(ex.Message);
            }
        }

        private void barButtonItemNewRoot_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            AddRoot();
        }

        private void barButtonItemNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (treeList.FocusedNode == null) {
                MessageHelper.Show("没有选中项目！");
                return;
            }
            Add();
        }

        private void barButtonItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (treeList.FocusedNode != null) {
                // The code is read from the panel, which FocusedNodeChanged keeps in step with the
                // focused node.
                string strCATEGORY_CODE = txtCATEGORY_CODE.Text.Trim();
                DataTable dtcate = CommonHelper.GetCategoryDict(string.Empty);
                // Any row naming this code as its parent blocks deletion.
                DataRow[] foundRows = dtcate.Select("UPPER_CODE='" + strCATEGORY_CODE + "'");
                if (foundRows.Length > 0) {
                    MessageHelper.Show("该项还有子项不能删除，确实要删除请先删除该项所有子项！");
                    return;
                }
                else {
                    // Delete runs only on an explicit Yes.
                    if (MessageHelper.Show("您确定要执行删除操作吗？", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) Delete();
                }
            }
            else {
                MessageHelper.Show("没有选中要删除的项！");
            }
        }

        private void btnSave_Click(object sender, EventArgs e) {
            Save();
        }

        private void treeList_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e) {
            if (e.Node != null) {
                // The code must be written before ShowObj, because ShowObj reads it from this text
                // box.
                txtCATEGORY_CODE.Text = (e.Node.GetValue("CATEGORY_CODE")).ToString();
                ShowObj();
            }
        }

        private void barButtonItemRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                // Rebuilds every node from the store, so the tree is replaced and not merged.
                BindList();
            }
            catch (Exception ex) {
                MessageHelper.Show(ex.Message);
            }
        }

        private void barButtonItemUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Up();
        }

        private void barButtonItemDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Down();
        }
        #endregion
    }
}
