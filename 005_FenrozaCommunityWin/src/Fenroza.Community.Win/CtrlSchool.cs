/*
 * Provides a school maintenance screen in which a left-hand panel queries schools into a grid and
 * a right-hand panel edits one school record. Load binds six combo boxes from one category table
 * and fills two region trees from one region table. Clicking a grid row loads that row into the
 * editors and stores its code in teCode.Tag and originalCode. Save reads those two values to
 * choose between updating the existing row and inserting a new one, then refreshes the grid.
 * Clearing the editors resets both values, so the next save is an insert.
 */
namespace Fenroza.Community.Win
{
    using System;
    using System.ComponentModel;
    using DevExpress.XtraEditors;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Fenroza.Core.Win;
    using Fenroza.Common;
    using System.Collections.Generic;

    public class CtrlSchool : CtrlBase
    {
        private IContainer components;
        private GroupControl gcTitle;
        private GroupControl gcLeft;
        private LabelControl labelControl23;
        private LabelControl labelControl24;
        private LabelControl labelControl25;
        private LabelControl labelControl26;
        private LabelControl labelControl27;
        private LabelControl labelControl28;
        private TextEdit teCode;
        private LabelControl labelControl29;
        private LabelControl labelControl30;
        private LabelControl laBindSDate;
        private TextEdit teName;
        private TextEdit deBindSdate;
        private ComboBoxEdit ceStype;
        private ComboBoxEdit ceSlevel;
        private ComboBoxEdit ceNature;
        private ComboBoxEdit ceAttr;
        private PopupContainerControl pccXzqh;
        private DevExpress.XtraTreeList.TreeList tlDict;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tcName;
        private TextEdit teSchoolTel;
        private SimpleButton sbBrowse;
        private SimpleButton sbSave;
        private GridControl gridSc;
        private GridView gvSch;
        private GridColumn gcCode;
        private GridColumn gcName;
        private GridColumn gcAttr;
        private GridColumn gcNature;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private PanelControl panelControl1;
        private SimpleButton sbQuery;
        private ComboBoxEdit ceTeYear;
        private LabelControl labelControl3;
        private ComboBoxEdit ceClassCode;
        private LabelControl labelControl1;
        private TextEdit tePerson;
        private LabelControl labelControl2;
        private LabelControl labelControl4;
        private PanelControl panelControl3;
        private PopupContainerControl pccQueryXzqh;
        private PopupContainerEdit pceXzqh;
        private DevExpress.XtraTreeList.TreeList tlQueryDict;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tcQueryName;
        private PopupContainerEdit pceQueryXzqh;
        private GridColumn gcSe16;
        private SimpleButton btnClear;
        /// <summary>
        /// Set to 1 or 2 by the click handlers below; nothing in this class reads it.
        /// </summary>
        private int activeTree = 0;
        /// <summary>
        /// Set to 1 by the clear button and to 2 after a grid row is loaded; nothing in this class
        /// reads it.
        /// </summary>
        private int editMode = 0;
        /// <summary>
        /// Code of the record as it was loaded or last saved. Save compares it with the typed code
        /// to find a changed code; it is empty for a new record.
        /// </summary>
        private string originalCode = string.Empty;
        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base class
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The query panel and grid are docked left and the detail group fills
        /// the rest. Grid columns bind to Se01, Se02, TypeName, NatureName and Se16Name. Both
        /// region trees key on Se01 and open inside popup editors. The save, browse/query and clear
        /// buttons and the tree double-clicks are wired to handlers in this class.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlSchool));
            this.gcTitle = new DevExpress.XtraEditors.GroupControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.gridSc = new DevExpress.XtraGrid.GridControl();
            this.gvSch = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAttr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNature = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSe16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pceQueryXzqh = new DevExpress.XtraEditors.PopupContainerEdit();
            this.pccQueryXzqh = new DevExpress.XtraEditors.PopupContainerControl();
            this.tlQueryDict = new DevExpress.XtraTreeList.TreeList();
            this.tcQueryName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.sbQuery = new DevExpress.XtraEditors.SimpleButton();
            this.ceTeYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.ceClassCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tePerson = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gcLeft = new DevExpress.XtraEditors.GroupControl();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.pccXzqh = new DevExpress.XtraEditors.PopupContainerControl();
            this.tlDict = new DevExpress.XtraTreeList.TreeList();
            this.tcName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.pceXzqh = new DevExpress.XtraEditors.PopupContainerEdit();
            this.sbBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.sbSave = new DevExpress.XtraEditors.SimpleButton();
            this.teSchoolTel = new DevExpress.XtraEditors.TextEdit();
            this.deBindSdate = new DevExpress.XtraEditors.TextEdit();
            this.ceStype = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ceSlevel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ceNature = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ceAttr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.laBindSDate = new DevExpress.XtraEditors.LabelControl();
            this.teName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.teCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize) (this.gcTitle)).BeginInit();
            this.gcTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.gridSc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.gvSch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.pceQueryXzqh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.pccQueryXzqh)).BeginInit();
            this.pccQueryXzqh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.tlQueryDict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.ceTeYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.ceClassCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.tePerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.gcLeft)).BeginInit();
            this.gcLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.pccXzqh)).BeginInit();
            this.pccXzqh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.tlDict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.pceXzqh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.teSchoolTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.deBindSdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.ceStype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.ceSlevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.ceNature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.ceAttr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.teName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.teCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcTitle
            // 
            this.gcTitle.Controls.Add(this.panelControl3);
            this.gcTitle.Controls.Add(this.panelControl1);
            this.gcTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.gcTitle.Location = new System.Drawing.Point(0, 0);
            this.gcTitle.Name = "gcTitle";
            this.gcTitle.Size = new System.Drawing.Size(312, 490);
            this.gcTitle.TabIndex = 2;
            this.gcTitle.Text = "学校列表";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.gridSc);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(2, 164);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(308, 324);
            this.panelControl3.TabIndex = 7;
            // 
            // gridSc
            // 
            this.gridSc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSc.Location = new System.Drawing.Point(2, 2);
            this.gridSc.MainView = this.gvSch;
            this.gridSc.Name = "gridSc";
            this.gridSc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridSc.Size = new System.Drawing.Size(304, 320);
            this.gridSc.TabIndex = 5;
            this.gridSc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSch});
            // 
            // gvSch
            // 
            this.gvSch.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcCode,
            this.gcName,
            this.gcAttr,
            this.gcNature,
            this.gcSe16});
            this.gvSch.GridControl = this.gridSc;
            this.gvSch.Name = "gvSch";
            this.gvSch.OptionsBehavior.Editable = false;
            this.gvSch.OptionsFilter.AllowFilterEditor = false;
            this.gvSch.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvSch.OptionsView.ShowGroupPanel = false;
            this.gvSch.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvSch_RowClick);
            // 
            // gcCode
            // 
            this.gcCode.Caption = "编码";
            this.gcCode.FieldName = "Se01";
            this.gcCode.Name = "gcCode";
            this.gcCode.OptionsColumn.AllowEdit = false;
            this.gcCode.OptionsColumn.AllowSize = false;
            this.gcCode.Visible = true;
            this.gcCode.VisibleIndex = 0;
            this.gcCode.Width = 73;
            // 
            // gcName
            // 
            this.gcName.Caption = "学校";
            this.gcName.FieldName = "Se02";
            this.gcName.Name = "gcName";
            this.gcName.OptionsColumn.AllowEdit = false;
            this.gcName.OptionsColumn.AllowSize = false;
            this.gcName.Visible = true;
            this.gcName.VisibleIndex = 1;
            this.gcName.Width = 73;
            // 
            // gcAttr
            // 
            this.gcAttr.Caption = "属性";
            this.gcAttr.FieldName = "TypeName";
            this.gcAttr.Name = "gcAttr";
            this.gcAttr.OptionsColumn.AllowEdit = false;
            this.gcAttr.OptionsColumn.AllowSize = false;
            this.gcAttr.Visible = true;
            this.gcAttr.VisibleIndex = 2;
            this.gcAttr.Width = 97;
            // 
            // gcNature
            // 
            this.gcNature.Caption = "性质";
            this.gcNature.FieldName = "NatureName";
            this.gcNature.Name = "gcNature";
            this.gcNature.OptionsColumn.AllowEdit = false;
            this.gcNature.Visible = true;
            this.gcNature.VisibleIndex = 3;
            this.gcNature.Width = 80;
            // 
            // gcSe16
            // 
            this.gcSe16.Caption = "类别";
            this.gcSe16.FieldName = "Se16Name";
            this.gcSe16.Name = "gcSe16";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pceQueryXzqh);
            this.panelControl1.Controls.Add(this.sbQuery);
            this.panelControl1.Controls.Add(this.ceTeYear);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.ceClassCode);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.tePerson);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 23);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(308, 141);
            this.panelControl1.TabIndex = 6;
            // 
            // pceQueryXzqh
            // 
            this.pceQueryXzqh.EditValue = "";
            this.pceQueryXzqh.Location = new System.Drawing.Point(89, 7);
            this.pceQueryXzqh.Name = "pceQueryXzqh";
            this.pceQueryXzqh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceQueryXzqh.Properties.PopupControl = this.pccQueryXzqh;
            this.pceQueryXzqh.Size = new System.Drawing.Size(214, 21);
            this.pceQueryXzqh.TabIndex = 37;
            this.pceQueryXzqh.Tag = "";
            // 
            // pccQueryXzqh
            // 
            this.pccQueryXzqh.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.pccQueryXzqh.Controls.Add(this.tlQueryDict);
            this.pccQueryXzqh.Location = new System.Drawing.Point(103, 371);
            this.pccQueryXzqh.Name = "pccQueryXzqh";
            this.pccQueryXzqh.Size = new System.Drawing.Size(250, 207);
            this.pccQueryXzqh.TabIndex = 36;
            // 
            // tlQueryDict
            // 
            this.tlQueryDict.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Red;
            this.tlQueryDict.Appearance.FocusedCell.Options.UseForeColor = true;
            this.tlQueryDict.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tcQueryName});
            this.tlQueryDict.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlQueryDict.KeyFieldName = "Se01";
            this.tlQueryDict.Location = new System.Drawing.Point(2, 2);
            this.tlQueryDict.Name = "tlQueryDict";
            this.tlQueryDict.OptionsBehavior.Editable = false;
            this.tlQueryDict.ParentFieldName = "";
            this.tlQueryDict.Size = new System.Drawing.Size(246, 203);
            this.tlQueryDict.TabIndex = 4;
            this.tlQueryDict.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tlQueryDict_MouseDoubleClick);
            // 
            // tcQueryName
            // 
            this.tcQueryName.Caption = "名称";
            this.tcQueryName.FieldName = "NameToShow";
            this.tcQueryName.Name = "tcQueryName";
            this.tcQueryName.Visible = true;
            this.tcQueryName.VisibleIndex = 0;
            // 
            // sbQuery
            // 
            this.sbQuery.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.sbQuery.Image = ((System.Drawing.Image) (resources.GetObject("sbQuery.Image")));
            this.sbQuery.Location = new System.Drawing.Point(228, 112);
            this.sbQuery.Name = "sbQuery";
            this.sbQuery.Size = new System.Drawing.Size(75, 23);
            this.sbQuery.TabIndex = 36;
            this.sbQuery.Text = "查询";
            this.sbQuery.Click += new System.EventHandler(this.sbQuery_Click);
            // 
            // ceTeYear
            // 
            this.ceTeYear.Location = new System.Drawing.Point(89, 86);
            this.ceTeYear.Name = "ceTeYear";
            this.ceTeYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceTeYear.Properties.MaxLength = 5;
            this.ceTeYear.Size = new System.Drawing.Size(214, 21);
            this.ceTeYear.TabIndex = 35;
            this.ceTeYear.Tag = "";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 90);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 34;
            this.labelControl3.Text = "教学点数";
            // 
            // ceClassCode
            // 
            this.ceClassCode.Location = new System.Drawing.Point(89, 61);
            this.ceClassCode.Name = "ceClassCode";
            this.ceClassCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceClassCode.Properties.MaxLength = 5;
            this.ceClassCode.Size = new System.Drawing.Size(214, 21);
            this.ceClassCode.TabIndex = 33;
            this.ceClassCode.Tag = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 64);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 32;
            this.labelControl1.Text = "班级人数";
            // 
            // tePerson
            // 
            this.tePerson.Location = new System.Drawing.Point(89, 34);
            this.tePerson.Name = "tePerson";
            this.tePerson.Size = new System.Drawing.Size(214, 21);
            this.tePerson.TabIndex = 31;
            this.tePerson.Tag = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 37);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 30;
            this.labelControl2.Text = "科任老师";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(14, 10);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 28;
            this.labelControl4.Text = "行政区域";
            // 
            // gcLeft
            // 
            this.gcLeft.Controls.Add(this.pccQueryXzqh);
            this.gcLeft.Controls.Add(this.btnClear);
            this.gcLeft.Controls.Add(this.pccXzqh);
            this.gcLeft.Controls.Add(this.pceXzqh);
            this.gcLeft.Controls.Add(this.sbBrowse);
            this.gcLeft.Controls.Add(this.sbSave);
            this.gcLeft.Controls.Add(this.teSchoolTel);
            this.gcLeft.Controls.Add(this.deBindSdate);
            this.gcLeft.Controls.Add(this.ceStype);
            this.gcLeft.Controls.Add(this.ceSlevel);
            this.gcLeft.Controls.Add(this.ceNature);
            this.gcLeft.Controls.Add(this.ceAttr);
            this.gcLeft.Controls.Add(this.labelControl30);
            this.gcLeft.Controls.Add(this.laBindSDate);
            this.gcLeft.Controls.Add(this.teName);
            this.gcLeft.Controls.Add(this.labelControl23);
            this.gcLeft.Controls.Add(this.labelControl24);
            this.gcLeft.Controls.Add(this.labelControl25);
            this.gcLeft.Controls.Add(this.labelControl26);
            this.gcLeft.Controls.Add(this.labelControl27);
            this.gcLeft.Controls.Add(this.labelControl28);
            this.gcLeft.Controls.Add(this.teCode);
            this.gcLeft.Controls.Add(this.labelControl29);
            this.gcLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLeft.Location = new System.Drawing.Point(312, 0);
            this.gcLeft.Name = "gcLeft";
            this.gcLeft.Size = new System.Drawing.Size(608, 490);
            this.gcLeft.TabIndex = 3;
            this.gcLeft.Text = "基本信息";
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClear.Image = ((System.Drawing.Image) (resources.GetObject("btnClear.Image")));
            this.btnClear.Location = new System.Drawing.Point(251, 331);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(90, 23);
            this.btnClear.TabIndex = 35;
            this.btnClear.Text = "清空";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // pccXzqh
            // 
            this.pccXzqh.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.pccXzqh.Controls.Add(this.tlDict);
            this.pccXzqh.Location = new System.Drawing.Point(373, 342);
            this.pccXzqh.Name = "pccXzqh";
            this.pccXzqh.Size = new System.Drawing.Size(248, 236);
            this.pccXzqh.TabIndex = 29;
            // 
            // tlDict
            // 
            this.tlDict.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Red;
            this.tlDict.Appearance.FocusedCell.Options.UseForeColor = true;
            this.tlDict.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tcName});
            this.tlDict.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlDict.KeyFieldName = "Se01";
            this.tlDict.Location = new System.Drawing.Point(2, 2);
            this.tlDict.Name = "tlDict";
            this.tlDict.OptionsBehavior.Editable = false;
            this.tlDict.ParentFieldName = "Se03";
            this.tlDict.Size = new System.Drawing.Size(244, 232);
            this.tlDict.TabIndex = 3;
            this.tlDict.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tlDict_MouseDoubleClick);
            // 
            // tcName
            // 
            this.tcName.Caption = "名称";
            this.tcName.FieldName = "NameToShow";
            this.tcName.Name = "tcName";
            this.tcName.Visible = true;
            this.tcName.VisibleIndex = 0;
            this.tcName.Width = 233;
            // 
            // pceXzqh
            // 
            this.pceXzqh.EditValue = "";
            this.pceXzqh.Location = new System.Drawing.Point(89, 201);
            this.pceXzqh.Name = "pceXzqh";
            this.pceXzqh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceXzqh.Properties.PopupControl = this.pccXzqh;
            this.pceXzqh.Size = new System.Drawing.Size(415, 21);
            this.pceXzqh.TabIndex = 8;
            this.pceXzqh.Tag = "";
            // 
            // sbBrowse
            // 
            this.sbBrowse.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sbBrowse.Image = ((System.Drawing.Image) (resources.GetObject("sbBrowse.Image")));
            this.sbBrowse.Location = new System.Drawing.Point(143, 331);
            this.sbBrowse.Name = "sbBrowse";
            this.sbBrowse.Size = new System.Drawing.Size(90, 23);
            this.sbBrowse.TabIndex = 33;
            this.sbBrowse.Text = "查看列表";
            this.sbBrowse.Click += new System.EventHandler(this.sbQuery_Click);
            // 
            // sbSave
            // 
            this.sbSave.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sbSave.Image = ((System.Drawing.Image) (resources.GetObject("sbSave.Image")));
            this.sbSave.Location = new System.Drawing.Point(33, 331);
            this.sbSave.Name = "sbSave";
            this.sbSave.Size = new System.Drawing.Size(92, 23);
            this.sbSave.TabIndex = 34;
            this.sbSave.Text = "保存";
            this.sbSave.Click += new System.EventHandler(this.sbSave_Click);
            // 
            // teSchoolTel
            // 
            this.teSchoolTel.Location = new System.Drawing.Point(84, 239);
            this.teSchoolTel.Name = "teSchoolTel";
            this.teSchoolTel.Size = new System.Drawing.Size(420, 21);
            this.teSchoolTel.TabIndex = 9;
            this.teSchoolTel.Tag = "";
            // 
            // deBindSdate
            // 
            this.deBindSdate.Location = new System.Drawing.Point(347, 119);
            this.deBindSdate.Name = "deBindSdate";
            this.deBindSdate.Size = new System.Drawing.Size(157, 21);
            this.deBindSdate.TabIndex = 6;
            this.deBindSdate.Tag = "";
            // 
            // ceStype
            // 
            this.ceStype.Location = new System.Drawing.Point(86, 159);
            this.ceStype.Name = "ceStype";
            this.ceStype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceStype.Properties.MaxLength = 5;
            this.ceStype.Size = new System.Drawing.Size(147, 21);
            this.ceStype.TabIndex = 7;
            this.ceStype.Tag = "";
            // 
            // ceSlevel
            // 
            this.ceSlevel.Location = new System.Drawing.Point(86, 119);
            this.ceSlevel.Name = "ceSlevel";
            this.ceSlevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceSlevel.Properties.MaxLength = 5;
            this.ceSlevel.Size = new System.Drawing.Size(147, 21);
            this.ceSlevel.TabIndex = 5;
            this.ceSlevel.Tag = "";
            // 
            // ceNature
            // 
            this.ceNature.Location = new System.Drawing.Point(347, 81);
            this.ceNature.Name = "ceNature";
            this.ceNature.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceNature.Properties.MaxLength = 5;
            this.ceNature.Size = new System.Drawing.Size(157, 21);
            this.ceNature.TabIndex = 4;
            this.ceNature.Tag = "";
            // 
            // ceAttr
            // 
            this.ceAttr.Location = new System.Drawing.Point(86, 81);
            this.ceAttr.Name = "ceAttr";
            this.ceAttr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ceAttr.Properties.MaxLength = 5;
            this.ceAttr.Size = new System.Drawing.Size(147, 21);
            this.ceAttr.TabIndex = 3;
            this.ceAttr.Tag = "";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(270, 122);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(48, 14);
            this.labelControl30.TabIndex = 11;
            this.labelControl30.Text = "教育层次";
            // 
            // laBindSDate
            // 
            this.laBindSDate.Location = new System.Drawing.Point(20, 203);
            this.laBindSDate.Name = "laBindSDate";
            this.laBindSDate.Size = new System.Drawing.Size(60, 14);
            this.laBindSDate.TabIndex = 10;
            this.laBindSDate.Text = "结对时间";
            // 
            // teName
            // 
            this.teName.Location = new System.Drawing.Point(347, 43);
            this.teName.Name = "teName";
            this.teName.Size = new System.Drawing.Size(157, 21);
            this.teName.TabIndex = 2;
            this.teName.Tag = "";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(20, 242);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(48, 14);
            this.labelControl23.TabIndex = 8;
            this.labelControl23.Text = "学校名称";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(20, 162);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(48, 14);
            this.labelControl24.TabIndex = 7;
            this.labelControl24.Text = "学校编码";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(20, 122);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(48, 14);
            this.labelControl25.TabIndex = 5;
            this.labelControl25.Text = "所属行政区";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(269, 84);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(72, 14);
            this.labelControl26.TabIndex = 4;
            this.labelControl26.Text = "学校电话";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(17, 84);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(60, 14);
            this.labelControl27.TabIndex = 3;
            this.labelControl27.Text = "办学性质";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(270, 46);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(48, 14);
            this.labelControl28.TabIndex = 2;
            this.labelControl28.Text = "办学类型";
            // 
            // teCode
            // 
            this.teCode.Location = new System.Drawing.Point(86, 43);
            this.teCode.Name = "teCode";
            this.teCode.Size = new System.Drawing.Size(149, 21);
            this.teCode.TabIndex = 1;
            this.teCode.Tag = "";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(20, 46);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(48, 14);
            this.labelControl29.TabIndex = 0;
            this.labelControl29.Text = "学校形式";
            // 
            // CtrlSchool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcLeft);
            this.Controls.Add(this.gcTitle);
            this.Name = "CtrlSchool";
            this.Size = new System.Drawing.Size(920, 490);
            this.Load += new System.EventHandler(this.CtrlSchool_Load);
            ((System.ComponentModel.ISupportInitialize) (this.gcTitle)).EndInit();
            this.gcTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.gridSc)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.gvSch)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.pceQueryXzqh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.pccQueryXzqh)).EndInit();
            this.pccQueryXzqh.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.tlQueryDict)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.ceTeYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.ceClassCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.tePerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.gcLeft)).EndInit();
            this.gcLeft.ResumeLayout(false);
            this.gcLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.pccXzqh)).EndInit();
            this.pccXzqh.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (this.tlDict)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.pceXzqh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.teSchoolTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.deBindSdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.ceStype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.ceSlevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.ceNature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.ceAttr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.teName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.teCode.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        public CtrlSchool()
        {
            // The fields are reset before InitializeComponent so the controls start from a known
            // state.
            this.components = null;
            this.activeTree = 0;
            this.editMode = 0;
            this.originalCode = string.Empty;
            this.InitializeComponent();
        }

        private void CtrlSchool_Disposed(object sender, EventArgs e)
        {
        }

        private void CtrlSchool_Load(object sender, EventArgs e)
        {
            base.IsEnterForNext = true;
            // One category table is fetched and shared by every bind below, each of which picks
            // its own category code.
            DataTable dt = CommonHelper.GetCategoryDict(string.Empty);
            FormHelper.BindCommonCategory(ceStype, dt, "141");
            FormHelper.BindCommonCategory(ceNature, dt, "142");
            FormHelper.BindCommonCategory(ceAttr, dt, "1416");
            FormHelper.BindCommonCategory(ceSlevel, dt, "143");
            FormHelper.BindCommonCategory(ceClassCode, dt, "146");
            FormHelper.BindCommonCategory(ceTeYear, dt, "147");
            // The region trees are filled last, after the combo boxes are bound.
            BindTreeListRegion();
        }

        

        /// <summary>
        /// Binds one region table to both trees as a parent/child hierarchy, with Se01 as the key
        /// and Se03 as the parent. Both trees share the same DataTable instance.
        /// </summary>
        public void BindTreeListRegion()
        {
            DataTable dt = SysClass.GetXzqh(string.Empty);
            this.tlQueryDict.KeyFieldName = "Se01";
            this.tlQueryDict.ParentFieldName = "Se03";
            this.tlQueryDict.DataSource = dt;
            this.tlDict.KeyFieldName = "Se01";
            this.tlDict.ParentFieldName = "Se03";
            this.tlDict.DataSource = dt;
        }

        private void sbBrowse_Click(object sender, EventArgs e)
        {
            this.activeTree = 1;
            this.tlDict.FocusedNode = null;
        }

        private void sbTreeList_Click(object sender, EventArgs e)
        {
            this.activeTree = 2;
            this.tlQueryDict.FocusedNode = null;
        }

        private void tlDict_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // Copies the node's display text into the editor and its Se01 key into Tag. It assumes
            // a focused node exists.
            this.pceXzqh.EditValue = this.tlDict.FocusedNode.GetDisplayText("NameToShow").ToString();
            this.pceXzqh.Tag = this.tlDict.FocusedNode.GetValue("Se01").ToString();
            this.pceXzqh.ClosePopup();
        }

        /// <summary>
        /// Resets the detail editors through FormHelper. It sets both Tags to empty strings rather
        /// than null because Save and Query call Tag.ToString(). With teCode.Tag empty, the next
        /// Save inserts a new record.
        /// </summary>
        public void Clear()
        {
            FormHelper.Clear(this.gcLeft, true);
            this.originalCode = string.Empty;
            this.teCode.Tag = string.Empty;
            this.pceXzqh.Tag = string.Empty;
        }

        /// <summary>
        /// Checks the code first and then the name, so only the first missing field is reported and
        /// focused. Returns true only when both are non-blank after trimming.
        /// </summary>
        public bool CheckLogic()
        {
            bool result = false;
            if (this.teCode.Text.Trim() == string.Empty)
            {
                MessageHelper.Show("请输入学校编号");
                this.teCode.Focus();
            }
            else if (this.teName.Text.Trim() == string.Empty)
            {
                MessageHelper.Show("请输入学校名称");
                this.teName.Focus();
            }
            else
            {
                result = true;
            }
           
            return result;
        }

        private void sbSave_Click(object sender, EventArgs e)
        {
            // The grid is re-queried even when Save returns early or reports an error.
            this.Save();
            this.Query();
        }
        /// <summary>
        /// Saves the school through table 1410. Validation runs before the transaction starts, so a
        /// failed check leaves no transaction open. Any exception inside the try, including a
        /// duplicate code, is shown as a message, and EndTransation still runs afterwards.
        /// </summary>
        public void Save()
        {
            if (!this.CheckLogic())
            {
                return;
            }
            base.StartTransation();
            try
            {
                DataTable dt = new DataTable();
                DataRow dr = null;

                // A non-empty Tag means a record was loaded or already saved, so this path updates
                // that row.
                if (this.teCode.Tag.ToString() != "")
                {

                    dt = SysClass.GetMasterIndexBy("1410", " Se01='" + this.teCode.Tag.ToString().Replace("'", "''") + "'");
                    // Only a changed code needs a uniqueness check. Example: Tag and originalCode
                    // are "A01" and the user types "A02". A row already stored under "A02" throws;
                    // otherwise the update continues.
                    if (this.originalCode != "" && this.teCode.Text != this.originalCode)
                    {
                        DataTable dtj = SysClass.GetMasterIndexBy("1410", " Se01='" + this.teCode.Text.Trim().Replace("'", "''") + "'");

                        if (dtj != null && dtj.Rows.Count > 0)
                        {
                            throw new Exception("该学校编号已被使用！请检查");
                        }
                    }
                    dr = dt.Rows[0];
                    // The key stays the loaded Tag value; the typed code goes to Se19 below.
                    dr["Se01"] = this.teCode.Tag;
                }
                else
                {
                    // Insert path: any existing row with the typed code blocks the insert.
                    // Otherwise a new detached row is built from the empty result table.
                    dt = SysClass.GetMasterIndexBy("1410", " Se01='" + this.teCode.Text.Trim().Replace("'", "''") + "'");
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        throw new Exception("该学校编号已被使用！");
                    }
                    dr = dt.NewRow();
                    dr["Se01"] = this.teCode.Text.Trim();
                }
                dr["Se02"] = this.teName.Text;
                // The region key comes from Tag and the region's display text goes to Se31. Both
                // are set by the region tree or by a grid row.
                dr["Se03"] = this.pceXzqh.Tag;
                dr["Se06"] = this.deBindSdate.Text;
                dr["Se11"] = this.teSchoolTel.Text;
                dr["Se14"] = this.ceAttr.Text;
                dr["Se15"] = this.ceStype.Text;
                dr["Se16"] = this.ceNature.Text;
                dr["Se17"] = this.ceSlevel.Text;
                
                dr["Se31"] = this.pceXzqh.Text;
               
                dr["Se19"] = this.teCode.Text;
                dr["Se21"] = "";

                // Only a new row is still detached, so only an insert adds it to the table before
                // saving.
                if (dr.RowState == DataRowState.Detached) dt.Rows.Add(dr);
                string result = SysClass.SaveSysTable("1410", dt);
                MessageHelper.Show(result);
                // A result beginning with "1|" counts as success. Tag and originalCode then take
                // the saved key, so a second save of the same form updates instead of inserting.
                if (result.StartsWith("1|"))
                {
                    this.teCode.Tag = dr["Se01"].ToString();
                    this.originalCode = dr["Se01"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
            base.EndTransation();
        }

        /// <summary>
        /// Builds a filter from the three query inputs, doubling single quotes in each value. The
        /// region condition is a prefix match, so every row whose Se03 begins with the selected key
        /// is returned. An empty filter string is passed on when no input is set.
        /// </summary>
        private void Query()
        {
            string str1 = string.Empty;
            if (this.pceQueryXzqh.Tag.ToString() != "")
                str1 = str1 + "Se03 like '" + this.pceQueryXzqh.Tag.ToString().Replace("'", "''") + "%'";
            if (this.ceClassCode.Text != "")
                str1 = str1 + " and Se21Name='" + this.ceClassCode.Text.Replace("'", "''") + "'";
            if (this.ceTeYear.Text != "")
                str1 = str1 + " and Se22Name='" + this.ceTeYear.Text.Replace("'", "''") + "'";

            // Reads distinct rows from V1410 and rebinds the grid. The browse and query buttons
            // both end here.
            DataTable dt = SysClass.GetHistoryInfos("SELECT Distinct * FROM V1410", str1);
            this.gridSc.DataSource = dt;
        }

        private void sbQuery_Click(object sender, EventArgs e)
        {
            this.Query();
        }

        /// <summary>
        /// Clears the editors so the next save is an insert, then puts the cursor on the code
        /// field.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.Clear();
            this.editMode = 1;
            this.teCode.Focus();
        }


        /// <summary>
        /// Clear runs first so that Tags and originalCode from an earlier record are replaced, not
        /// mixed. The combo boxes are filled from the view's *Name columns, which are the display
        /// texts. Failures are shown as a message.
        /// </summary>
        private void gvSch_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                this.Clear();
                DataRow dr = this.gvSch.GetDataRow(e.RowHandle);
                string code = this.gvSch.GetDataRow(e.RowHandle)["Se01"].ToString();
                this.teCode.Tag = code;

                if (dr != null)
                {
                    this.teCode.Text = dr["Se01"].ToString();
                    this.originalCode = dr["Se01"].ToString();
                    this.teName.Text = dr["Se02"].ToString();
                    
                    this.ceAttr.Text = dr["TypeName"].ToString();
                    this.ceStype.Text = dr["Se15Name"].ToString();
                    this.ceNature.Text = dr["Se16Name"].ToString();
                    this.ceSlevel.Text = dr["Se17Name"].ToString();
                    
                    this.pceXzqh.Text = dr["Se31"].ToString();
                    this.pceXzqh.Tag = dr["Se03"].ToString();
                    this.deBindSdate.Text = dr["Se06"].ToString();

                    this.teSchoolTel.Text = dr["Se11"].ToString();
                  
                    this.editMode = 2;
                  
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same as the edit tree's handler, but for the query region editor.
        /// </summary>
        private void tlQueryDict_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            this.pceQueryXzqh.EditValue = this.tlQueryDict.FocusedNode.GetDisplayText("NameToShow").ToString();
            this.pceQueryXzqh.Tag = this.tlQueryDict.FocusedNode.GetValue("Se01").ToString();
            this.pceQueryXzqh.ClosePopup();
        }

        /// <summary>
        /// Builds a display name by putting up to two ancestor names in front of the node's Se02.
        /// An ancestor is skipped when its name equals either listed literal or contains the listed
        /// substring. Example: grandparent "P", parent "A", node "B" gives "PAB". Tag receives the
        /// node's trimmed Se01, which Query uses as the prefix.
        /// </summary>
        private void tlQueryDict_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode node = this.tlQueryDict.FocusedNode;
            if (node != null)
            {
                string name = node.GetValue("Se02").ToString().Trim();
                if (node.ParentNode != null)
                {
                    string name2 = node.ParentNode.GetValue("Se02").ToString().Trim();
                    if (name2 != "市辖区" && name2 != "省直辖县" && !name2.Contains("自治"))
                    {
                        name = name2 + name;
                    }
                    if (node.ParentNode.ParentNode != null)
                    {
                        name2 = node.ParentNode.ParentNode.GetValue("Se02").ToString().Trim();
                        if (name2 != "市辖区" && name2 != "省直辖县" && !name2.Contains("自治"))
                        {
                            name = name2 + name;
                        }
                    }
                }
                this.pceQueryXzqh.Text = name;
                this.pceQueryXzqh.Tag = node.GetValue("Se01").ToString().Trim();
                this.pceQueryXzqh.ClosePopup();
            }
        }

        /// <summary>
        /// Same name-building rule as the query tree, applied to the edit tree. The resulting text
        /// and key become pceXzqh's Text and Tag, which Save writes to Se31 and Se03.
        /// </summary>
        private void tlDict_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.tlDict.FocusedNode != null)
            {
                string name = this.tlDict.FocusedNode.GetValue("Se02").ToString().Trim();
                if (this.tlDict.FocusedNode.ParentNode != null)
                {
                    string name2 = this.tlDict.FocusedNode.ParentNode.GetValue("Se02").ToString().Trim();
                    if (name2 != "市辖区" && name2 != "省直辖县" && !name2.Contains("自治"))
                    {
                        name = this.tlDict.FocusedNode.ParentNode.GetValue("Se02").ToString().Trim() + name;
                    }
                    if (this.tlDict.FocusedNode.ParentNode.ParentNode != null)
                    {
                        name2 = this.tlDict.FocusedNode.ParentNode.ParentNode.GetValue("Se02").ToString().Trim();
                        if (name2 != "市辖区" && name2 != "省直辖县" && !name2.Contains("自治"))
                        {
                            name = this.tlDict.FocusedNode.ParentNode.ParentNode.GetValue("Se02").ToString().Trim() + name;
                        }
                    }
                }
                this.pceXzqh.Text = name;
                this.pceXzqh.Tag = this.tlDict.FocusedNode.GetValue("Se01").ToString().Trim();
                this.pceXzqh.ClosePopup();
            }
        }
    }
}
