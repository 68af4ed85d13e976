using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Fenroza.Core.Win;

namespace Fenroza.Community.Win
{
    /// <summary>
    /// 数据收集的设计器部分（原缺失）：录入的日期及项目表格、收集记录列表、
    /// 导入工作簿的弹出窗口及批量导入的弹出窗口
    /// </summary>
    partial class XtraUserControl2
    {
        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTop = new PanelControl();
            this.lblAdd = new LabelControl();
            this.dateAdded = new DateEdit();
            this.lblEnd = new LabelControl();
            this.datePeriodEnd = new DateEdit();
            this.lblCheck = new LabelControl();
            this.dateCheck = new DateEdit();
            this.btnSUBMIT = new SimpleButton();
            this.btnRESET = new SimpleButton();
            this.lblSearch = new LabelControl();
            this.dateSearchFrom = new DateEdit();
            this.lblSearchTo = new LabelControl();
            this.dateSearchTo = new DateEdit();
            this.lblQueryCode = new LabelControl();
            this.xtedtQueryCode = new TextEdit();
            this.btnQuery = new SimpleButton();
            this.btnEdit = new SimpleButton();
            this.popupImportEdit = new PopupContainerEdit();
            this.btnImportBatchData = new SimpleButton();
            this.popupBatchEdit = new PopupContainerEdit();
            this.btnExport = new SimpleButton();
            this.btReport = new SimpleButton();
            this.btnDelete = new SimpleButton();
            this.gridList = new GridControl();
            this.gridViewList = new GridView();
            this.colPDate = new GridColumn();
            this.colCreator = new GridColumn();
            this.colUnitName = new GridColumn();
            this.colSurveyId = new GridColumn();
            this.colSurveyDate = new GridColumn();
            this.colDataBegin = new GridColumn();
            this.colDataEnd = new GridColumn();
            this.gridDetail = new GridControl();
            this.gridViewDetail = new GridView();
            this.colItemName = new GridColumn();
            this.colInput1 = new GridColumn();
            this.colInput2 = new GridColumn();
            this.colInput3 = new GridColumn();
            this.colInput4 = new GridColumn();
            this.colInput5 = new GridColumn();
            this.colInput6 = new GridColumn();
            this.colInput7 = new GridColumn();
            this.colInput8 = new GridColumn();
            this.colPlateCode = new GridColumn();
            this.colPlateName = new GridColumn();
            this.colTooth = new GridColumn();
            this.colVoiced = new GridColumn();
            this.colAlive = new GridColumn();
            this.colInfectious = new GridColumn();
            this.colSystem = new GridColumn();
            this.colGrade = new GridColumn();
            this.popupImportContainer = new PopupContainerControl();
            this.lblBegin = new LabelControl();
            this.dateDataBegin = new DateEdit();
            this.lblStore = new LabelControl();
            this.dateStored = new DateEdit();
            this.lblDataEnd = new LabelControl();
            this.dateDataEnd = new DateEdit();
            this.lblPath = new LabelControl();
            this.txtWorkbook = new TextEdit();
            this.btnOpenxls = new SimpleButton();
            this.btnSaveData = new SimpleButton();
            this.popupBatchContainer = new PopupContainerControl();
            this.gridBatch = new GridControl();
            this.gridViewBatch = new GridView();
            this.colBatchId = new GridColumn();
            this.colBatchDate = new GridColumn();
            this.lblValue = new LabelControl();
            this.txtBatchValue = new TextEdit();
            this.applyButton = new SimpleButton();
            this.cancelButton = new SimpleButton();
            this.SuspendLayout();
            // 
            // 录入：添加日期、结束日期、检查日期（结束日期、检查日期带时间）
            // 
            this.lblAdd.Location = new Point(8, 11);
            this.lblAdd.Text = "添加日期";
            this.dateAdded.Location = new Point(64, 8);
            this.dateAdded.Name = "dateAdded";
            this.dateAdded.Size = new Size(110, 21);
            this.dateAdded.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateAdded.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.lblEnd.Location = new Point(184, 11);
            this.lblEnd.Text = "结束日期";
            this.datePeriodEnd.Location = new Point(240, 8);
            this.datePeriodEnd.Name = "datePeriodEnd";
            this.datePeriodEnd.Size = new Size(150, 21);
            this.datePeriodEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.datePeriodEnd.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.lblCheck.Location = new Point(400, 11);
            this.lblCheck.Text = "检查日期";
            this.dateCheck.Location = new Point(456, 8);
            this.dateCheck.Name = "dateCheck";
            this.dateCheck.Size = new Size(150, 21);
            this.dateCheck.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateCheck.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.btnSUBMIT.Location = new Point(620, 7);
            this.btnSUBMIT.Name = "btnSUBMIT";
            this.btnSUBMIT.Size = new Size(75, 23);
            this.btnSUBMIT.Text = "提交";
            this.btnSUBMIT.Click += new EventHandler(this.btnSUBMIT_Click);
            this.btnRESET.Location = new Point(701, 7);
            this.btnRESET.Name = "btnRESET";
            this.btnRESET.Size = new Size(75, 23);
            this.btnRESET.Text = "重置";
            this.btnRESET.Click += new EventHandler(this.btnRESET_Click);
            // 
            // 查询：录入日期范围（收集记录）、查询编码；收集数据集的查询、编辑（导入工作簿）、批量导入、导出、打印、删除
            // 
            this.lblSearch.Location = new Point(8, 43);
            this.lblSearch.Text = "录入日期";
            this.dateSearchFrom.Location = new Point(64, 40);
            this.dateSearchFrom.Name = "dateSearchFrom";
            this.dateSearchFrom.Size = new Size(110, 21);
            this.dateSearchFrom.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateSearchFrom.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.dateSearchFrom.EditValueChanged += new EventHandler(this.dateSearch_EditValueChanged);
            this.lblSearchTo.Location = new Point(184, 43);
            this.lblSearchTo.Text = "至";
            this.dateSearchTo.Location = new Point(204, 40);
            this.dateSearchTo.Name = "dateSearchTo";
            this.dateSearchTo.Size = new Size(110, 21);
            this.dateSearchTo.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateSearchTo.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.dateSearchTo.EditValueChanged += new EventHandler(this.dateSearch_EditValueChanged);
            this.lblQueryCode.Location = new Point(324, 43);
            this.lblQueryCode.Text = "编码";
            this.xtedtQueryCode.Location = new Point(356, 40);
            this.xtedtQueryCode.Name = "xtedtQueryCode";
            this.xtedtQueryCode.Size = new Size(80, 21);
            this.xtedtQueryCode.KeyPress += new KeyPressEventHandler(this.xtedtQueryCode_KeyPress);
            this.btnQuery.Location = new Point(444, 39);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(75, 23);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.btnEdit.Location = new Point(525, 39);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(75, 23);
            this.btnEdit.Text = "导入工作簿";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.popupImportEdit.Location = new Point(600, 40);
            this.popupImportEdit.Name = "popupImportEdit";
            this.popupImportEdit.Size = new Size(20, 21);
            this.popupImportEdit.Properties.PopupControl = this.popupImportContainer;
            this.btnImportBatchData.Location = new Point(626, 39);
            this.btnImportBatchData.Name = "btnImportBatchData";
            this.btnImportBatchData.Size = new Size(75, 23);
            this.btnImportBatchData.Text = "批量导入";
            this.btnImportBatchData.Click += new EventHandler(this.btnImportBatchData_Click);
            this.popupBatchEdit.Location = new Point(701, 40);
            this.popupBatchEdit.Name = "popupBatchEdit";
            this.popupBatchEdit.Size = new Size(20, 21);
            this.popupBatchEdit.Properties.PopupControl = this.popupBatchContainer;
            this.btnExport.Location = new Point(727, 39);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(75, 23);
            this.btnExport.Text = "导出";
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btReport.Location = new Point(808, 39);
            this.btReport.Name = "btReport";
            this.btReport.Size = new Size(75, 23);
            this.btReport.Text = "打印";
            this.btReport.Click += new EventHandler(this.btReport_Click);
            this.btnDelete.Location = new Point(889, 39);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.panelTop.Controls.AddRange(new Control[] { this.lblAdd, this.dateAdded, this.lblEnd, this.datePeriodEnd, this.lblCheck,
                this.dateCheck, this.btnSUBMIT, this.btnRESET, this.lblSearch, this.dateSearchFrom, this.lblSearchTo, this.dateSearchTo,
                this.lblQueryCode, this.xtedtQueryCode, this.btnQuery, this.btnEdit, this.popupImportEdit, this.btnImportBatchData,
                this.popupBatchEdit, this.btnExport, this.btReport, this.btnDelete });
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(980, 70);
            // 
            // 列表：收集记录（录入时间、录入人、单位）或收集数据集（调查编号、调查日期、数据开始及结束时间）
            // 
            this.colPDate.Caption = "录入时间";
            this.colPDate.FieldName = "pDate";
            this.colCreator.Caption = "录入人";
            this.colCreator.FieldName = "creator";
            this.colUnitName.Caption = "单位";
            this.colUnitName.FieldName = "UnitName";
            this.colSurveyId.Caption = "调查编号";
            this.colSurveyId.FieldName = "调查编号";
            this.colSurveyDate.Caption = "调查日期";
            this.colSurveyDate.FieldName = "调查日期";
            this.colDataBegin.Caption = "数据开始时间";
            this.colDataBegin.FieldName = "数据开始时间";
            this.colDataEnd.Caption = "数据结束时间";
            this.colDataEnd.FieldName = "数据结束时间";
            this.gridViewList.Columns.AddRange(new GridColumn[] { this.colPDate, this.colCreator, this.colUnitName, this.colSurveyId,
                this.colSurveyDate, this.colDataBegin, this.colDataEnd });
            for (int i = 0; i < this.gridViewList.Columns.Count; i++)
            {
                this.gridViewList.Columns[i].Name = "colList" + i;
                this.gridViewList.Columns[i].Visible = true;
                this.gridViewList.Columns[i].VisibleIndex = i;
            }
            this.gridViewList.GridControl = this.gridList;
            this.gridViewList.Name = "gridViewList";
            this.gridViewList.OptionsBehavior.Editable = false;
            this.gridViewList.RowCellClick += new RowCellClickEventHandler(this.gridViewList_RowCellClick);
            this.gridViewList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewList_CustomColumnDisplayText);
            this.gridList.MainView = this.gridViewList;
            this.gridList.Dock = DockStyle.Left;
            this.gridList.Name = "gridList";
            this.gridList.Size = new Size(420, 500);
            // 
            // 明细：录入项目（数值1-8）或收集数据明细（牙板）
            // 
            this.colItemName.Caption = "项目";
            this.colItemName.FieldName = "ITEM_NAME";
            this.colItemName.OptionsColumn.AllowEdit = false;
            this.colInput1.Caption = "数值1";
            this.colInput1.FieldName = "input1";
            GridColumn[] inputs = { this.colInput1, this.colInput2, this.colInput3, this.colInput4, this.colInput5, this.colInput6,
                this.colInput7, this.colInput8 };
            for (int i = 1; i < inputs.Length; i++)
            {
                inputs[i].Caption = "数值" + (i + 1);
                inputs[i].FieldName = "input" + (i + 1);
            }
            this.colPlateCode.Caption = "牙板编号";
            this.colPlateCode.FieldName = "牙板编号";
            this.colPlateName.Caption = "牙板名称";
            this.colPlateName.FieldName = "牙板名称";
            this.colTooth.Caption = "牙位";
            this.colTooth.FieldName = "牙位";
            this.colVoiced.Caption = "是否发音";
            this.colVoiced.FieldName = "是否发音";
            this.colAlive.Caption = "是否存活";
            this.colAlive.FieldName = "是否存活";
            this.colInfectious.Caption = "传染性";
            this.colInfectious.FieldName = "传染性";
            this.colSystem.Caption = "所属系统";
            this.colSystem.FieldName = "所属系统";
            this.colGrade.Caption = "成绩";
            this.colGrade.FieldName = "成绩";
            this.gridViewDetail.Columns.Add(this.colItemName);
            this.gridViewDetail.Columns.AddRange(inputs);
            this.gridViewDetail.Columns.AddRange(new GridColumn[] { this.colPlateCode, this.colPlateName, this.colTooth, this.colVoiced,
                this.colAlive, this.colInfectious, this.colSystem, this.colGrade });
            for (int i = 0; i < this.gridViewDetail.Columns.Count; i++)
            {
                if (this.gridViewDetail.Columns[i].Name == null)
                    this.gridViewDetail.Columns[i].Name = "colDetail" + i;
                this.gridViewDetail.Columns[i].Visible = true;
                this.gridViewDetail.Columns[i].VisibleIndex = i;
            }
            this.colInput1.Name = "colInput1";
            this.gridViewDetail.GridControl = this.gridDetail;
            this.gridViewDetail.Name = "gridViewDetail";
            this.gridDetail.MainView = this.gridViewDetail;
            this.gridDetail.Dock = DockStyle.Fill;
            this.gridDetail.Name = "gridDetail";
            // 
            // 导入工作簿：数据开始时间、入库时间、数据结束时间，工作簿路径
            // 
            this.lblBegin.Location = new Point(8, 11);
            this.lblBegin.Text = "开始时间";
            this.dateDataBegin.Location = new Point(76, 8);
            this.dateDataBegin.Name = "dateDataBegin";
            this.dateDataBegin.Size = new Size(150, 21);
            this.dateDataBegin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateDataBegin.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.lblStore.Location = new Point(8, 38);
            this.lblStore.Text = "入库时间";
            this.dateStored.Location = new Point(76, 35);
            this.dateStored.Name = "dateStored";
            this.dateStored.Size = new Size(150, 21);
            this.dateStored.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateStored.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.lblDataEnd.Location = new Point(8, 65);
            this.lblDataEnd.Text = "结束时间";
            this.dateDataEnd.Location = new Point(76, 62);
            this.dateDataEnd.Name = "dateDataEnd";
            this.dateDataEnd.Size = new Size(150, 21);
            this.dateDataEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dateDataEnd.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.lblPath.Location = new Point(8, 92);
            this.lblPath.Text = "工作簿";
            this.txtWorkbook.Location = new Point(76, 89);
            this.txtWorkbook.Name = "txtWorkbook";
            this.txtWorkbook.Size = new Size(208, 21);
            this.btnOpenxls.Location = new Point(290, 88);
            this.btnOpenxls.Name = "btnOpenxls";
            this.btnOpenxls.Size = new Size(60, 23);
            this.btnOpenxls.Text = "选择";
            this.btnOpenxls.Click += new EventHandler(this.btnOpenxls_Click);
            this.btnSaveData.Location = new Point(290, 118);
            this.btnSaveData.Name = "btnSaveData";
            this.btnSaveData.Size = new Size(60, 23);
            this.btnSaveData.Text = "导入";
            this.btnSaveData.Click += new EventHandler(this.btnSaveData_Click);
            this.popupImportContainer.Controls.AddRange(new Control[] { this.lblBegin, this.dateDataBegin, this.lblStore, this.dateStored,
                this.lblDataEnd, this.dateDataEnd, this.lblPath, this.txtWorkbook, this.btnOpenxls, this.btnSaveData });
            this.popupImportContainer.Name = "popupImportContainer";
            this.popupImportContainer.Size = new Size(360, 150);
            // 
            // 批量导入：选一条收集记录，按项目取其数值，另有数值统一填入
            // 
            this.colBatchId.Caption = "编号";
            this.colBatchId.FieldName = "id";
            this.colBatchId.Name = "colBatchId";
            this.colBatchId.Visible = true;
            this.colBatchId.VisibleIndex = 0;
            this.colBatchDate.Caption = "录入时间";
            this.colBatchDate.FieldName = "pDate";
            this.colBatchDate.Name = "colBatchDate";
            this.colBatchDate.Visible = true;
            this.colBatchDate.VisibleIndex = 1;
            this.gridViewBatch.Columns.AddRange(new GridColumn[] { this.colBatchId, this.colBatchDate });
            this.gridViewBatch.GridControl = this.gridBatch;
            this.gridViewBatch.Name = "gridViewBatch";
            this.gridViewBatch.OptionsBehavior.Editable = false;
            this.gridBatch.MainView = this.gridViewBatch;
            this.gridBatch.Location = new Point(8, 8);
            this.gridBatch.Name = "gridBatch";
            this.gridBatch.Size = new Size(344, 160);
            this.lblValue.Location = new Point(8, 181);
            this.lblValue.Text = "统一数值";
            this.txtBatchValue.Location = new Point(76, 178);
            this.txtBatchValue.Name = "txtBatchValue";
            this.txtBatchValue.Size = new Size(100, 21);
            this.applyButton.Location = new Point(196, 177);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new Size(75, 23);
            this.applyButton.Text = "确定";
            this.applyButton.Click += new EventHandler(this.applyButton_Click);
            this.cancelButton.Location = new Point(277, 177);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.Text = "取消";
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            this.popupBatchContainer.Controls.AddRange(new Control[] { this.gridBatch, this.lblValue, this.txtBatchValue, this.applyButton, this.cancelButton });
            this.popupBatchContainer.Name = "popupBatchContainer";
            this.popupBatchContainer.Size = new Size(360, 210);
            // 
            // XtraUserControl2
            // 
            this.Controls.Add(this.gridDetail);
            this.Controls.Add(this.gridList);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.popupImportContainer);
            this.Controls.Add(this.popupBatchContainer);
            this.Name = "XtraUserControl2";
            this.Size = new Size(980, 570);
            this.Load += new EventHandler(this.XtraUserControl2_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private PanelControl panelTop;
        private LabelControl lblAdd;
        private LabelControl lblEnd;
        private LabelControl lblCheck;
        private LabelControl lblSearch;
        private LabelControl lblSearchTo;
        private LabelControl lblQueryCode;
        /// <summary>添加日期（起始日期）</summary>
        private DateEdit dateAdded;
        /// <summary>结束日期</summary>
        private DateEdit datePeriodEnd;
        /// <summary>检查日期</summary>
        private DateEdit dateCheck;
        /// <summary>录入日期范围（收集记录、收集数据集的查询）</summary>
        private DateEdit dateSearchFrom;
        private DateEdit dateSearchTo;
        private TextEdit xtedtQueryCode;
        private SimpleButton btnSUBMIT;
        private SimpleButton btnRESET;
        private SimpleButton btnQuery;
        private SimpleButton btnEdit;
        private SimpleButton btnImportBatchData;
        private SimpleButton btnExport;
        private SimpleButton btReport;
        private SimpleButton btnDelete;
        /// <summary>导入工作簿的弹出窗口</summary>
        private PopupContainerEdit popupImportEdit;
        /// <summary>批量导入的弹出窗口</summary>
        private PopupContainerEdit popupBatchEdit;
        /// <summary>列表</summary>
        private GridControl gridList;
        private GridView gridViewList;
        private GridColumn colPDate;
        private GridColumn colCreator;
        private GridColumn colUnitName;
        private GridColumn colSurveyId;
        private GridColumn colSurveyDate;
        private GridColumn colDataBegin;
        private GridColumn colDataEnd;
        /// <summary>明细</summary>
        private GridControl gridDetail;
        private GridView gridViewDetail;
        private GridColumn colItemName;
        /// <summary>数值1（input1），录入时的第一列</summary>
        private GridColumn colInput1;
        private GridColumn colInput2;
        private GridColumn colInput3;
        private GridColumn colInput4;
        private GridColumn colInput5;
        private GridColumn colInput6;
        private GridColumn colInput7;
        private GridColumn colInput8;
        private GridColumn colPlateCode;
        private GridColumn colPlateName;
        private GridColumn colTooth;
        private GridColumn colVoiced;
        private GridColumn colAlive;
        private GridColumn colInfectious;
        private GridColumn colSystem;
        private GridColumn colGrade;
        private PopupContainerControl popupImportContainer;
        private LabelControl lblBegin;
        private LabelControl lblStore;
        private LabelControl lblDataEnd;
        private LabelControl lblPath;
        /// <summary>数据开始时间</summary>
        private DateEdit dateDataBegin;
        /// <summary>入库时间</summary>
        private DateEdit dateStored;
        /// <summary>数据结束时间</summary>
        private DateEdit dateDataEnd;
        /// <summary>工作簿路径</summary>
        private TextEdit txtWorkbook;
        private SimpleButton btnOpenxls;
        private SimpleButton btnSaveData;
        private PopupContainerControl popupBatchContainer;
        /// <summary>收集记录（批量导入的来源）</summary>
        private GridControl gridBatch;
        private GridView gridViewBatch;
        private GridColumn colBatchId;
        private GridColumn colBatchDate;
        private LabelControl lblValue;
        /// <summary>统一填入的数值</summary>
        private TextEdit txtBatchValue;
        private SimpleButton applyButton;
        private SimpleButton cancelButton;

        /// <summary>
        /// 查询本单位的收集数据集（数据开始时间在录入日期范围内）
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                this.gridList.DataSource = CommunityHelperXGF.GetGcdcMaster("select * from 收集数据 where 单位编号='" + GlobalHelper.UserUnitCode
                    + "' and 数据开始时间>='" + this.dateSearchFrom.DateTime.ToString("yyyy-MM-dd") + "' and 数据开始时间<'"
                    + this.dateSearchTo.DateTime.AddDays(1).ToString("yyyy-MM-dd") + "' order by 数据开始时间");
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 清空录入：同重置
        /// </summary>
        private void ClearData()
        {
            this.btnRESET_Click(null, null);
        }
    }
}
