using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;

namespace Fenroza.Community.Win
{
    partial class XtraDetailReport
    {
        /// <summary>统计类别：决定打印哪一节</summary>
        public string CgOrJc;
        /// <summary>"明细" 或 "汇总"</summary>
        public string MxOrHz;
        /// <summary>日期（统计范围）说明</summary>
        public string date;
        /// <summary>截止日期或其它说明</summary>
        public string mx;
        /// <summary>导出的日期</summary>
        public string dateForExport;
        /// <summary>打印的数据</summary>
        public DataTable dt;

        private System.ComponentModel.IContainer components = null;

        public XtraDetailReport()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成的代码

        /// <summary>
        /// 报表头为单位名称；明细中每个统计一节（开始时隐藏），节中为日期说明及数据表格
        /// </summary>
        private void InitializeComponent()
        {
            this.reportHeader = new ReportHeaderBand();
            this.detail = new DetailBand();
            this.lblUnitName = new XRLabel();
            this.gridViewMealDetail = new GridView();
            this.gridViewFoodType = new GridView();
            this.colMealDate = new GridColumn();
            this.colMealTime = this.colMealTimeName = new GridColumn();
            this.colFoodCode = new GridColumn();
            this.colFoodName = new GridColumn();
            this.colFoodAmount = new GridColumn();
            // 
            // 每日餐次（明细）：同一日期中相同的餐次合并，餐次显示名称
            // 
            this.colMealDate.Caption = "日期";
            this.colMealDate.FieldName = "datetime";
            this.colMealDate.Name = "colMealDate";
            this.colMealDate.Visible = true;
            this.colMealDate.VisibleIndex = 0;
            this.colMealTime.Caption = "餐次";
            this.colMealTime.FieldName = "mealtimename";
            this.colMealTime.Name = "colMealTime";
            this.colMealTime.Visible = true;
            this.colMealTime.VisibleIndex = 1;
            this.gridViewMealDetail.Columns.AddRange(new GridColumn[] { this.colMealDate, this.colMealTime });
            this.gridViewMealDetail.GridControl = this.gridMealDetail;
            this.gridViewMealDetail.Name = "gridViewMealDetail";
            this.gridViewMealDetail.OptionsView.AllowCellMerge = true;
            this.gridViewMealDetail.CellMerge += new CellMergeEventHandler(this.gridViewMealDetail_CellMerge);
            this.gridViewMealDetail.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewMealDetail_CustomColumnDisplayText);
            this.gridMealDetail.MainView = this.gridViewMealDetail;
            // 
            // 餐次时间食物量：同一日期中的食物编码、名称、数量合并
            // 
            this.colFoodCode.Caption = "食物编码";
            this.colFoodCode.FieldName = "代码";
            this.colFoodCode.Name = "colFoodCode";
            this.colFoodCode.Visible = true;
            this.colFoodCode.VisibleIndex = 0;
            this.colFoodName.Caption = "食物名称";
            this.colFoodName.FieldName = "lucc";
            this.colFoodName.Name = "colFoodName";
            this.colFoodName.Visible = true;
            this.colFoodName.VisibleIndex = 1;
            this.colFoodAmount.Caption = "食物数量";
            this.colFoodAmount.FieldName = "sumround";
            this.colFoodAmount.Name = "colFoodAmount";
            this.colFoodAmount.Visible = true;
            this.colFoodAmount.VisibleIndex = 2;
            this.gridViewFoodType.Columns.AddRange(new GridColumn[] { this.colFoodCode, this.colFoodName, this.colFoodAmount });
            this.gridViewFoodType.GridControl = this.gridFoodType;
            this.gridViewFoodType.Name = "gridViewFoodType";
            this.gridViewFoodType.OptionsView.AllowCellMerge = true;
            this.gridViewFoodType.CellMerge += new CellMergeEventHandler(this.gridViewFoodType_CellMerge);
            this.gridFoodType.MainView = this.gridViewFoodType;
            // 
            // 各节
            // 
            XRPanel[] sections = { panelUseDetail, panelUseSummary, panelMealDetail, panelMealSummary, panelFoodType, panelExchange, panelOther,
                panelPersonal, panelGroup, panelServing, panelServiceCount, panelEducationSummary, panelEducationDetail };
            XRLabel[] dates = { lblUseDetailDate, lblUseSummaryDate, lblMealDetailDate, lblMealSummaryDate, lblFoodTypeDate, lblExchangeDate, lblOtherDate,
                lblPersonalDate, lblGroupDate, lblServingDate, lblServiceCountDate, lblEducationSummaryDate, lblEducationDetailDate };
            GridControl[] grids = { gridUseDetail, gridUseSummary, gridMealDetail, gridMealSummary, gridFoodType, gridExchange, gridOther,
                gridPersonal, gridGroup, gridServing, gridServiceCount, gridEducationSummary, gridEducationDetail };
            for (int i = 0; i < sections.Length; i++)
            {
                sections[i].Visible = false;
                sections[i].Controls.Add(dates[i]);
                if (sections[i] == panelPersonal)
                    sections[i].Controls.Add(lblPersonalNote);
                sections[i].Controls.Add(new PrintableComponentContainer { PrintableComponent = grids[i] });
                this.detail.Controls.Add(sections[i]);
            }
            this.reportHeader.Controls.Add(this.lblUnitName);
            this.Bands.AddRange(new Band[] { this.reportHeader, this.detail });
        }

        #endregion

        private ReportHeaderBand reportHeader;
        private DetailBand detail;
        /// <summary>单位名称</summary>
        private XRLabel lblUnitName;
        private GridView gridViewMealDetail;
        private GridView gridViewFoodType;
        private GridColumn colMealDate;
        /// <summary>餐次列（合并及显示名称用的同一列）</summary>
        private GridColumn colMealTime;
        private GridColumn colMealTimeName;
        private GridColumn colFoodCode;
        private GridColumn colFoodName;
        private GridColumn colFoodAmount;

        // 统计食用量（明细、汇总）
        private XRPanel panelUseDetail = new XRPanel(), panelUseSummary = new XRPanel();
        private XRLabel lblUseDetailDate = new XRLabel(), lblUseSummaryDate = new XRLabel();
        private GridControl gridUseDetail = new GridControl(), gridUseSummary = new GridControl();
        // 每日餐次食用营养量（明细、汇总）
        private XRPanel panelMealDetail = new XRPanel(), panelMealSummary = new XRPanel();
        private XRLabel lblMealDetailDate = new XRLabel(), lblMealSummaryDate = new XRLabel();
        private GridControl gridMealDetail = new GridControl(), gridMealSummary = new GridControl();
        // 餐次时间食物量查询、食物交换份统计、其他统计
        private XRPanel panelFoodType = new XRPanel(), panelExchange = new XRPanel(), panelOther = new XRPanel();
        private XRLabel lblFoodTypeDate = new XRLabel(), lblExchangeDate = new XRLabel(), lblOtherDate = new XRLabel();
        private GridControl gridFoodType = new GridControl(), gridExchange = new GridControl(), gridOther = new GridControl();
        // 个人营养状况统计（日期及说明）、群体营养成分比例分析
        private XRPanel panelPersonal = new XRPanel(), panelGroup = new XRPanel();
        private XRLabel lblPersonalDate = new XRLabel(), lblPersonalNote = new XRLabel(), lblGroupDate = new XRLabel();
        private GridControl gridPersonal = new GridControl(), gridGroup = new GridControl();
        // 配餐量查询、服务次数统计
        private XRPanel panelServing = new XRPanel(), panelServiceCount = new XRPanel();
        private XRLabel lblServingDate = new XRLabel(), lblServiceCountDate = new XRLabel();
        private GridControl gridServing = new GridControl(), gridServiceCount = new GridControl();
        // 受教育程度统计（汇总、明细）
        private XRPanel panelEducationSummary = new XRPanel(), panelEducationDetail = new XRPanel();
        private XRLabel lblEducationSummaryDate = new XRLabel(), lblEducationDetailDate = new XRLabel();
        private GridControl gridEducationSummary = new GridControl(), gridEducationDetail = new GridControl();
    }
}
