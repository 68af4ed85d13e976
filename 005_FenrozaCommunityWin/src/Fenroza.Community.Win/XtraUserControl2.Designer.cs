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

        private void Cwr2BZ8c3q()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTop = new PanelControl();
            this.lblAdd = new LabelControl();
            this.aboLt7DuNs = new DateEdit();
            this.lblEnd = new LabelControl();
            this.tEElzQh3BG = new DateEdit();
            this.lblCheck = new LabelControl();
            this.xCQl4D5Hma = new DateEdit();
            this.btnSUBMIT = new SimpleButton();
            this.btnRESET = new SimpleButton();
            this.lblSearch = new LabelControl();
            this.cGtloTDGSh = new DateEdit();
            this.lblSearchTo = new LabelControl();
            this.UK3lTSPhOW = new DateEdit();
            this.lblQueryCode = new LabelControl();
            this.xtedtQueryCode = new TextEdit();
            this.btnQuery = new SimpleButton();
            this.btnEdit = new SimpleButton();
            this.OICLYeI7tU = new PopupContainerEdit();
            this.btnImportBatchData = new SimpleButton();
            this.NkqLwPD8Eo = new PopupContainerEdit();
            this.piclStandard = new SimpleButton();
            this.btReport = new SimpleButton();
            this.sctgzyjjbtn = new SimpleButton();
            this.pqplWsWjXL = new GridControl();
            this.lpblU0fkot = new GridView();
            this.colPDate = new GridColumn();
            this.colCreator = new GridColumn();
            this.colUnitName = new GridColumn();
            this.colSurveyId = new GridColumn();
            this.colSurveyDate = new GridColumn();
            this.colDataBegin = new GridColumn();
            this.colDataEnd = new GridColumn();
            this.vxNlxrB3Fe = new GridControl();
            this.Br9ld1XY40 = new GridView();
            this.colItemName = new GridColumn();
            this.o4Pl6J9H3F = new GridColumn();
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
            this.popupEdit = new PopupContainerControl();
            this.lblBegin = new LabelControl();
            this.wG5LnepoSy = new DateEdit();
            this.lblStore = new LabelControl();
            this.EOrLvtOYjo = new DateEdit();
            this.lblDataEnd = new LabelControl();
            this.CGQLEgvaWj = new DateEdit();
            this.lblPath = new LabelControl();
            this.W46LKUBpBf = new TextEdit();
            this.btnOpenxls = new SimpleButton();
            this.btnSaveData = new SimpleButton();
            this.popupBatch = new PopupContainerControl();
            this.lx9LXxDwmh = new GridControl();
            this.dtOLf8WNMh = new GridView();
            this.colBatchId = new GridColumn();
            this.colBatchDate = new GridColumn();
            this.lblValue = new LabelControl();
            this.U4YLhNxp4x = new TextEdit();
            this.applyButton = new SimpleButton();
            this.cancelButton = new SimpleButton();
            this.SuspendLayout();
            // 
            // 录入：添加日期、结束日期、检查日期（结束日期、检查日期带时间）
            // 
            this.lblAdd.Location = new Point(8, 11);
            this.lblAdd.Text = "添加日期";
            this.aboLt7DuNs.Location = new Point(64, 8);
            this.aboLt7DuNs.Name = "aboLt7DuNs";
            this.aboLt7DuNs.Size = new Size(110, 21);
            this.aboLt7DuNs.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.aboLt7DuNs.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.lblEnd.Location = new Point(184, 11);
            this.lblEnd.Text = "结束日期";
            this.tEElzQh3BG.Location = new Point(240, 8);
            this.tEElzQh3BG.Name = "tEElzQh3BG";
            this.tEElzQh3BG.Size = new Size(150, 21);
            this.tEElzQh3BG.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.tEElzQh3BG.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.lblCheck.Location = new Point(400, 11);
            this.lblCheck.Text = "检查日期";
            this.xCQl4D5Hma.Location = new Point(456, 8);
            this.xCQl4D5Hma.Name = "xCQl4D5Hma";
            this.xCQl4D5Hma.Size = new Size(150, 21);
            this.xCQl4D5Hma.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.xCQl4D5Hma.Properties.DisplayFormat.FormatType = FormatType.DateTime;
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
            this.cGtloTDGSh.Location = new Point(64, 40);
            this.cGtloTDGSh.Name = "cGtloTDGSh";
            this.cGtloTDGSh.Size = new Size(110, 21);
            this.cGtloTDGSh.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.cGtloTDGSh.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.cGtloTDGSh.EditValueChanged += new EventHandler(this.dateEdit1_EditValueChanged);
            this.lblSearchTo.Location = new Point(184, 43);
            this.lblSearchTo.Text = "至";
            this.UK3lTSPhOW.Location = new Point(204, 40);
            this.UK3lTSPhOW.Name = "UK3lTSPhOW";
            this.UK3lTSPhOW.Size = new Size(110, 21);
            this.UK3lTSPhOW.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.UK3lTSPhOW.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.UK3lTSPhOW.EditValueChanged += new EventHandler(this.dateEdit1_EditValueChanged);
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
            this.btnEdit.Click += new EventHandler(this.bjbtn);
            this.OICLYeI7tU.Location = new Point(600, 40);
            this.OICLYeI7tU.Name = "OICLYeI7tU";
            this.OICLYeI7tU.Size = new Size(20, 21);
            this.OICLYeI7tU.Properties.PopupControl = this.popupEdit;
            this.btnImportBatchData.Location = new Point(626, 39);
            this.btnImportBatchData.Name = "btnImportBatchData";
            this.btnImportBatchData.Size = new Size(75, 23);
            this.btnImportBatchData.Text = "批量导入";
            this.btnImportBatchData.Click += new EventHandler(this.btnImportBatchData_Click);
            this.NkqLwPD8Eo.Location = new Point(701, 40);
            this.NkqLwPD8Eo.Name = "NkqLwPD8Eo";
            this.NkqLwPD8Eo.Size = new Size(20, 21);
            this.NkqLwPD8Eo.Properties.PopupControl = this.popupBatch;
            this.piclStandard.Location = new Point(727, 39);
            this.piclStandard.Name = "piclStandard";
            this.piclStandard.Size = new Size(75, 23);
            this.piclStandard.Text = "导出";
            this.piclStandard.Click += new EventHandler(this.piclStandard_Click);
            this.btReport.Location = new Point(808, 39);
            this.btReport.Name = "btReport";
            this.btReport.Size = new Size(75, 23);
            this.btReport.Text = "打印";
            this.btReport.Click += new EventHandler(this.btReport_Click);
            this.sctgzyjjbtn.Location = new Point(889, 39);
            this.sctgzyjjbtn.Name = "sctgzyjjbtn";
            this.sctgzyjjbtn.Size = new Size(75, 23);
            this.sctgzyjjbtn.Text = "删除";
            this.sctgzyjjbtn.Click += new EventHandler(this.sctgzyjjbtn_click);
            this.panelTop.Controls.AddRange(new Control[] { this.lblAdd, this.aboLt7DuNs, this.lblEnd, this.tEElzQh3BG, this.lblCheck,
                this.xCQl4D5Hma, this.btnSUBMIT, this.btnRESET, this.lblSearch, this.cGtloTDGSh, this.lblSearchTo, this.UK3lTSPhOW,
                this.lblQueryCode, this.xtedtQueryCode, this.btnQuery, this.btnEdit, this.OICLYeI7tU, this.btnImportBatchData,
                this.NkqLwPD8Eo, this.piclStandard, this.btReport, this.sctgzyjjbtn });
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
            this.lpblU0fkot.Columns.AddRange(new GridColumn[] { this.colPDate, this.colCreator, this.colUnitName, this.colSurveyId,
                this.colSurveyDate, this.colDataBegin, this.colDataEnd });
            for (int i = 0; i < this.lpblU0fkot.Columns.Count; i++)
            {
                this.lpblU0fkot.Columns[i].Name = "colList" + i;
                this.lpblU0fkot.Columns[i].Visible = true;
                this.lpblU0fkot.Columns[i].VisibleIndex = i;
            }
            this.lpblU0fkot.GridControl = this.pqplWsWjXL;
            this.lpblU0fkot.Name = "lpblU0fkot";
            this.lpblU0fkot.OptionsBehavior.Editable = false;
            this.lpblU0fkot.RowCellClick += new RowCellClickEventHandler(this.gridView_RowCellClick);
            this.lpblU0fkot.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
            this.pqplWsWjXL.MainView = this.lpblU0fkot;
            this.pqplWsWjXL.Dock = DockStyle.Left;
            this.pqplWsWjXL.Name = "pqplWsWjXL";
            this.pqplWsWjXL.Size = new Size(420, 500);
            // 
            // 明细：录入项目（数值1-8）或收集数据明细（牙板）
            // 
            this.colItemName.Caption = "项目";
            this.colItemName.FieldName = "ITEM_NAME";
            this.colItemName.OptionsColumn.AllowEdit = false;
            this.o4Pl6J9H3F.Caption = "数值1";
            this.o4Pl6J9H3F.FieldName = "input1";
            GridColumn[] inputs = { this.o4Pl6J9H3F, this.colInput2, this.colInput3, this.colInput4, this.colInput5, this.colInput6,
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
            this.Br9ld1XY40.Columns.Add(this.colItemName);
            this.Br9ld1XY40.Columns.AddRange(inputs);
            this.Br9ld1XY40.Columns.AddRange(new GridColumn[] { this.colPlateCode, this.colPlateName, this.colTooth, this.colVoiced,
                this.colAlive, this.colInfectious, this.colSystem, this.colGrade });
            for (int i = 0; i < this.Br9ld1XY40.Columns.Count; i++)
            {
                if (this.Br9ld1XY40.Columns[i].Name == null)
                    this.Br9ld1XY40.Columns[i].Name = "colDetail" + i;
                this.Br9ld1XY40.Columns[i].Visible = true;
                this.Br9ld1XY40.Columns[i].VisibleIndex = i;
            }
            this.o4Pl6J9H3F.Name = "o4Pl6J9H3F";
            this.Br9ld1XY40.GridControl = this.vxNlxrB3Fe;
            this.Br9ld1XY40.Name = "Br9ld1XY40";
            this.vxNlxrB3Fe.MainView = this.Br9ld1XY40;
            this.vxNlxrB3Fe.Dock = DockStyle.Fill;
            this.vxNlxrB3Fe.Name = "vxNlxrB3Fe";
            // 
            // 导入工作簿：数据开始时间、入库时间、数据结束时间，工作簿路径
            // 
            this.lblBegin.Location = new Point(8, 11);
            this.lblBegin.Text = "开始时间";
            this.wG5LnepoSy.Location = new Point(76, 8);
            this.wG5LnepoSy.Name = "wG5LnepoSy";
            this.wG5LnepoSy.Size = new Size(150, 21);
            this.wG5LnepoSy.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.wG5LnepoSy.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.lblStore.Location = new Point(8, 38);
            this.lblStore.Text = "入库时间";
            this.EOrLvtOYjo.Location = new Point(76, 35);
            this.EOrLvtOYjo.Name = "EOrLvtOYjo";
            this.EOrLvtOYjo.Size = new Size(150, 21);
            this.EOrLvtOYjo.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.EOrLvtOYjo.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.lblDataEnd.Location = new Point(8, 65);
            this.lblDataEnd.Text = "结束时间";
            this.CGQLEgvaWj.Location = new Point(76, 62);
            this.CGQLEgvaWj.Name = "CGQLEgvaWj";
            this.CGQLEgvaWj.Size = new Size(150, 21);
            this.CGQLEgvaWj.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.CGQLEgvaWj.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.lblPath.Location = new Point(8, 92);
            this.lblPath.Text = "工作簿";
            this.W46LKUBpBf.Location = new Point(76, 89);
            this.W46LKUBpBf.Name = "W46LKUBpBf";
            this.W46LKUBpBf.Size = new Size(208, 21);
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
            this.popupEdit.Controls.AddRange(new Control[] { this.lblBegin, this.wG5LnepoSy, this.lblStore, this.EOrLvtOYjo,
                this.lblDataEnd, this.CGQLEgvaWj, this.lblPath, this.W46LKUBpBf, this.btnOpenxls, this.btnSaveData });
            this.popupEdit.Name = "popupEdit";
            this.popupEdit.Size = new Size(360, 150);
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
            this.dtOLf8WNMh.Columns.AddRange(new GridColumn[] { this.colBatchId, this.colBatchDate });
            this.dtOLf8WNMh.GridControl = this.lx9LXxDwmh;
            this.dtOLf8WNMh.Name = "dtOLf8WNMh";
            this.dtOLf8WNMh.OptionsBehavior.Editable = false;
            this.lx9LXxDwmh.MainView = this.dtOLf8WNMh;
            this.lx9LXxDwmh.Location = new Point(8, 8);
            this.lx9LXxDwmh.Name = "lx9LXxDwmh";
            this.lx9LXxDwmh.Size = new Size(344, 160);
            this.lblValue.Location = new Point(8, 181);
            this.lblValue.Text = "统一数值";
            this.U4YLhNxp4x.Location = new Point(76, 178);
            this.U4YLhNxp4x.Name = "U4YLhNxp4x";
            this.U4YLhNxp4x.Size = new Size(100, 21);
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
            this.popupBatch.Controls.AddRange(new Control[] { this.lx9LXxDwmh, this.lblValue, this.U4YLhNxp4x, this.applyButton, this.cancelButton });
            this.popupBatch.Name = "popupBatch";
            this.popupBatch.Size = new Size(360, 210);
            // 
            // XtraUserControl2
            // 
            this.Controls.Add(this.vxNlxrB3Fe);
            this.Controls.Add(this.pqplWsWjXL);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.popupEdit);
            this.Controls.Add(this.popupBatch);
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
        private DateEdit aboLt7DuNs;
        /// <summary>结束日期</summary>
        private DateEdit tEElzQh3BG;
        /// <summary>检查日期</summary>
        private DateEdit xCQl4D5Hma;
        /// <summary>录入日期范围（收集记录、收集数据集的查询）</summary>
        private DateEdit cGtloTDGSh;
        private DateEdit UK3lTSPhOW;
        private TextEdit xtedtQueryCode;
        private SimpleButton btnSUBMIT;
        private SimpleButton btnRESET;
        private SimpleButton btnQuery;
        private SimpleButton btnEdit;
        private SimpleButton btnImportBatchData;
        private SimpleButton piclStandard;
        private SimpleButton btReport;
        private SimpleButton sctgzyjjbtn;
        /// <summary>导入工作簿的弹出窗口</summary>
        private PopupContainerEdit OICLYeI7tU;
        /// <summary>批量导入的弹出窗口</summary>
        private PopupContainerEdit NkqLwPD8Eo;
        /// <summary>列表</summary>
        private GridControl pqplWsWjXL;
        private GridView lpblU0fkot;
        private GridColumn colPDate;
        private GridColumn colCreator;
        private GridColumn colUnitName;
        private GridColumn colSurveyId;
        private GridColumn colSurveyDate;
        private GridColumn colDataBegin;
        private GridColumn colDataEnd;
        /// <summary>明细</summary>
        private GridControl vxNlxrB3Fe;
        private GridView Br9ld1XY40;
        private GridColumn colItemName;
        /// <summary>数值1（input1），录入时的第一列</summary>
        private GridColumn o4Pl6J9H3F;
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
        private PopupContainerControl popupEdit;
        private LabelControl lblBegin;
        private LabelControl lblStore;
        private LabelControl lblDataEnd;
        private LabelControl lblPath;
        /// <summary>数据开始时间</summary>
        private DateEdit wG5LnepoSy;
        /// <summary>入库时间</summary>
        private DateEdit EOrLvtOYjo;
        /// <summary>数据结束时间</summary>
        private DateEdit CGQLEgvaWj;
        /// <summary>工作簿路径</summary>
        private TextEdit W46LKUBpBf;
        private SimpleButton btnOpenxls;
        private SimpleButton btnSaveData;
        private PopupContainerControl popupBatch;
        /// <summary>收集记录（批量导入的来源）</summary>
        private GridControl lx9LXxDwmh;
        private GridView dtOLf8WNMh;
        private GridColumn colBatchId;
        private GridColumn colBatchDate;
        private LabelControl lblValue;
        /// <summary>统一填入的数值</summary>
        private TextEdit U4YLhNxp4x;
        private SimpleButton applyButton;
        private SimpleButton cancelButton;

        /// <summary>
        /// 查询本单位的收集数据集（数据开始时间在录入日期范围内）
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                this.pqplWsWjXL.DataSource = CommunityHelperXGF.GetGcdcMaster("select * from 收集数据 where 单位编号='" + GlobalHelper.UserUnitCode
                    + "' and 数据开始时间>='" + this.cGtloTDGSh.DateTime.ToString("yyyy-MM-dd") + "' and 数据开始时间<'"
                    + this.UK3lTSPhOW.DateTime.AddDays(1).ToString("yyyy-MM-dd") + "' order by 数据开始时间");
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
