namespace Fenroza.Community.Win
{
    partial class XtraDietaryNutrition
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// 报表布局：抬头（单位、标题、调查日期），膳食营养素摄入及建议，三餐比，三餐分配，蛋白质来源，能量来源
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail3 = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailReport3 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail4 = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailReport4 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail5 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlDateTime = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlUnitName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xtbFoodResult = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell107 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell108 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell109 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell110 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell111 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell45 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell46 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell112 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell47 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell48 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell49 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell50 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell51 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell113 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow12 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell52 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell53 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell54 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell55 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell56 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell114 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow13 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell57 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell58 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell59 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell60 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell61 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell115 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow14 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell62 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell63 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell64 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell65 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell66 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell116 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow15 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell67 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell68 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell69 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell70 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell117 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow16 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell118 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xTableRatio = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow17 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell77 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell78 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell79 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell80 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow18 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell81 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell82 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow19 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell85 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell86 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell87 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell88 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow20 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell89 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell90 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell91 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell92 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xTableEnergy = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow21 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell93 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell94 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell95 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow22 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell96 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell97 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell98 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow23 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell99 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell100 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell101 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow24 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell102 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell103 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell104 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow25 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell105 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell106 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrChartRatio = new DevExpress.XtraReports.UI.XRChart();
            this.xrChart = new DevExpress.XtraReports.UI.XRChart();
            this.xrChartEnergy = new DevExpress.XtraReports.UI.XRChart();
            this.xrlNote = new DevExpress.XtraReports.UI.XRRichText();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(this.xTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtbFoodResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xTableRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xTableEnergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChartRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChartEnergy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrlNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xtbFoodResult,
            this.xrLabel8,
            this.xrlNote});
            this.Detail.HeightF = 560F;
            this.Detail.Name = "Detail";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(650F, 25F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Text = "一、膳食营养素摄入";
            // 
            // xtbFoodResult
            // 
            this.xtbFoodResult.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xtbFoodResult.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            this.xtbFoodResult.SizeF = new System.Drawing.SizeF(650F, 300F);
            this.xtbFoodResult.Name = "xtbFoodResult";
            this.xtbFoodResult.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {this.xrTableRow5, this.xrTableRow6, this.xrTableRow7, this.xrTableRow8, this.xrTableRow9, this.xrTableRow10, this.xrTableRow11, this.xrTableRow12, this.xrTableRow13, this.xrTableRow14, this.xrTableRow15, this.xrTableRow16});
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell17, this.xrTableCell18, this.xrTableCell19, this.xrTableCell20, this.xrTableCell21, this.xrTableCell107});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Text = "营养素";
            this.xrTableCell17.Weight = 1D;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Text = "推荐总量";
            this.xrTableCell18.Weight = 1D;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Text = "摄入量";
            this.xrTableCell19.Weight = 1D;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Text = "推荐量";
            this.xrTableCell20.Weight = 1D;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Text = "比值(%)";
            this.xrTableCell21.Weight = 1D;
            this.xrTableCell107.Name = "xrTableCell107";
            this.xrTableCell107.Text = "评价";
            this.xrTableCell107.Weight = 1D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell22, this.xrTableCell23, this.xrTableCell24, this.xrTableCell25, this.xrTableCell26, this.xrTableCell108});
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = "能量";
            this.xrTableCell22.Weight = 1D;
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Weight = 1D;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Weight = 1D;
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Weight = 1D;
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.Weight = 1D;
            this.xrTableCell108.Name = "xrTableCell108";
            this.xrTableCell108.Weight = 1D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell27, this.xrTableCell28, this.xrTableCell29, this.xrTableCell30, this.xrTableCell31, this.xrTableCell109});
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Text = "蛋白质";
            this.xrTableCell27.Weight = 1D;
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Weight = 1D;
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Weight = 1D;
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Weight = 1D;
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Weight = 1D;
            this.xrTableCell109.Name = "xrTableCell109";
            this.xrTableCell109.Weight = 1D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell32, this.xrTableCell33, this.xrTableCell34, this.xrTableCell35, this.xrTableCell36, this.xrTableCell110});
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.Text = "维生素C";
            this.xrTableCell32.Weight = 1D;
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Weight = 1D;
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Weight = 1D;
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.Weight = 1D;
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.Weight = 1D;
            this.xrTableCell110.Name = "xrTableCell110";
            this.xrTableCell110.Weight = 1D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell37, this.xrTableCell38, this.xrTableCell39, this.xrTableCell40, this.xrTableCell41, this.xrTableCell111});
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.Text = "维生素B2";
            this.xrTableCell37.Weight = 1D;
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.Weight = 1D;
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.Weight = 1D;
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.Weight = 1D;
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.Weight = 1D;
            this.xrTableCell111.Name = "xrTableCell111";
            this.xrTableCell111.Weight = 1D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell42, this.xrTableCell43, this.xrTableCell44, this.xrTableCell45, this.xrTableCell46, this.xrTableCell112});
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.Text = "维生素B6";
            this.xrTableCell42.Weight = 1D;
            this.xrTableCell43.Name = "xrTableCell43";
            this.xrTableCell43.Weight = 1D;
            this.xrTableCell44.Name = "xrTableCell44";
            this.xrTableCell44.Weight = 1D;
            this.xrTableCell45.Name = "xrTableCell45";
            this.xrTableCell45.Weight = 1D;
            this.xrTableCell46.Name = "xrTableCell46";
            this.xrTableCell46.Weight = 1D;
            this.xrTableCell112.Name = "xrTableCell112";
            this.xrTableCell112.Weight = 1D;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell47, this.xrTableCell48, this.xrTableCell49, this.xrTableCell50, this.xrTableCell51, this.xrTableCell113});
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            this.xrTableCell47.Name = "xrTableCell47";
            this.xrTableCell47.Text = "维生素B12";
            this.xrTableCell47.Weight = 1D;
            this.xrTableCell48.Name = "xrTableCell48";
            this.xrTableCell48.Weight = 1D;
            this.xrTableCell49.Name = "xrTableCell49";
            this.xrTableCell49.Weight = 1D;
            this.xrTableCell50.Name = "xrTableCell50";
            this.xrTableCell50.Weight = 1D;
            this.xrTableCell51.Name = "xrTableCell51";
            this.xrTableCell51.Weight = 1D;
            this.xrTableCell113.Name = "xrTableCell113";
            this.xrTableCell113.Weight = 1D;
            // 
            // xrTableRow12
            // 
            this.xrTableRow12.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell52, this.xrTableCell53, this.xrTableCell54, this.xrTableCell55, this.xrTableCell56, this.xrTableCell114});
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 1D;
            this.xrTableCell52.Name = "xrTableCell52";
            this.xrTableCell52.Text = "叶酸";
            this.xrTableCell52.Weight = 1D;
            this.xrTableCell53.Name = "xrTableCell53";
            this.xrTableCell53.Weight = 1D;
            this.xrTableCell54.Name = "xrTableCell54";
            this.xrTableCell54.Weight = 1D;
            this.xrTableCell55.Name = "xrTableCell55";
            this.xrTableCell55.Weight = 1D;
            this.xrTableCell56.Name = "xrTableCell56";
            this.xrTableCell56.Weight = 1D;
            this.xrTableCell114.Name = "xrTableCell114";
            this.xrTableCell114.Weight = 1D;
            // 
            // xrTableRow13
            // 
            this.xrTableRow13.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell57, this.xrTableCell58, this.xrTableCell59, this.xrTableCell60, this.xrTableCell61, this.xrTableCell115});
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 1D;
            this.xrTableCell57.Name = "xrTableCell57";
            this.xrTableCell57.Text = "钙";
            this.xrTableCell57.Weight = 1D;
            this.xrTableCell58.Name = "xrTableCell58";
            this.xrTableCell58.Weight = 1D;
            this.xrTableCell59.Name = "xrTableCell59";
            this.xrTableCell59.Weight = 1D;
            this.xrTableCell60.Name = "xrTableCell60";
            this.xrTableCell60.Weight = 1D;
            this.xrTableCell61.Name = "xrTableCell61";
            this.xrTableCell61.Weight = 1D;
            this.xrTableCell115.Name = "xrTableCell115";
            this.xrTableCell115.Weight = 1D;
            // 
            // xrTableRow14
            // 
            this.xrTableRow14.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell62, this.xrTableCell63, this.xrTableCell64, this.xrTableCell65, this.xrTableCell66, this.xrTableCell116});
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 1D;
            this.xrTableCell62.Name = "xrTableCell62";
            this.xrTableCell62.Text = "铁";
            this.xrTableCell62.Weight = 1D;
            this.xrTableCell63.Name = "xrTableCell63";
            this.xrTableCell63.Weight = 1D;
            this.xrTableCell64.Name = "xrTableCell64";
            this.xrTableCell64.Weight = 1D;
            this.xrTableCell65.Name = "xrTableCell65";
            this.xrTableCell65.Weight = 1D;
            this.xrTableCell66.Name = "xrTableCell66";
            this.xrTableCell66.Weight = 1D;
            this.xrTableCell116.Name = "xrTableCell116";
            this.xrTableCell116.Weight = 1D;
            // 
            // xrTableRow15
            // 
            this.xrTableRow15.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell67, this.xrTableCell68, this.xrTableCell69, this.xrTableCell70, this.xrTableCell71, this.xrTableCell117});
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 1D;
            this.xrTableCell67.Name = "xrTableCell67";
            this.xrTableCell67.Text = "镁";
            this.xrTableCell67.Weight = 1D;
            this.xrTableCell68.Name = "xrTableCell68";
            this.xrTableCell68.Weight = 1D;
            this.xrTableCell69.Name = "xrTableCell69";
            this.xrTableCell69.Weight = 1D;
            this.xrTableCell70.Name = "xrTableCell70";
            this.xrTableCell70.Weight = 1D;
            this.xrTableCell71.Name = "xrTableCell71";
            this.xrTableCell71.Weight = 1D;
            this.xrTableCell117.Name = "xrTableCell117";
            this.xrTableCell117.Weight = 1D;
            // 
            // xrTableRow16
            // 
            this.xrTableRow16.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell72, this.xrTableCell73, this.xrTableCell74, this.xrTableCell75, this.xrTableCell76, this.xrTableCell118});
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 1D;
            this.xrTableCell72.Name = "xrTableCell72";
            this.xrTableCell72.Text = "碘";
            this.xrTableCell72.Weight = 1D;
            this.xrTableCell73.Name = "xrTableCell73";
            this.xrTableCell73.Weight = 1D;
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.Weight = 1D;
            this.xrTableCell75.Name = "xrTableCell75";
            this.xrTableCell75.Weight = 1D;
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.Weight = 1D;
            this.xrTableCell118.Name = "xrTableCell118";
            this.xrTableCell118.Weight = 1D;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 350F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(650F, 25F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Text = "膳食建议：";
            // 
            // xrlNote
            // 
            this.xrlNote.LocationFloat = new DevExpress.Utils.PointFloat(0F, 380F);
            this.xrlNote.SizeF = new System.Drawing.SizeF(650F, 170F);
            this.xrlNote.Name = "xrlNote";
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo2});
            this.TopMargin.HeightF = 60F;
            this.TopMargin.Name = "TopMargin";
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Format = "打印日期：{0:yyyy-MM-dd}";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(450F, 30F);
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(200F, 23F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            this.BottomMargin.HeightF = 60F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Format = "第{0}页";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(275F, 10F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.Number;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlUnitName,
            this.xrLabel10,
            this.xrlDateTime,
            this.xrLine1});
            this.GroupHeader1.HeightF = 110F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrlUnitName
            // 
            this.xrlUnitName.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.xrlUnitName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlUnitName.SizeF = new System.Drawing.SizeF(650F, 30F);
            this.xrlUnitName.Name = "xrlUnitName";
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(650F, 30F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Text = "食物营养质量小报";
            // 
            // xrlDateTime
            // 
            this.xrlDateTime.LocationFloat = new DevExpress.Utils.PointFloat(0F, 70F);
            this.xrlDateTime.SizeF = new System.Drawing.SizeF(650F, 25F);
            this.xrlDateTime.Name = "xrlDateTime";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100F);
            this.xrLine1.SizeF = new System.Drawing.SizeF(650F, 5F);
            this.xrLine1.Name = "xrLine1";
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail1 });
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel3,
            this.xTable1});
            this.Detail1.HeightF = 90F;
            this.Detail1.Name = "Detail1";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(650F, 25F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Text = "二、三餐比";
            // 
            // xTable1
            // 
            this.xTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35F);
            this.xTable1.SizeF = new System.Drawing.SizeF(650F, 50F);
            this.xTable1.Name = "xTable1";
            this.xTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {this.xrTableRow3, this.xrTableRow4});
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell13, this.xrTableCell14});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Text = "餐次";
            this.xrTableCell13.Weight = 1D;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Text = "占全天能量比例(%)";
            this.xrTableCell14.Weight = 1D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell15, this.xrTableCell16});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Weight = 1D;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Weight = 1D;
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail2 });
            this.DetailReport1.Level = 1;
            this.DetailReport1.Name = "DetailReport1";
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel4,
            this.xTable2,
            this.xrChart});
            this.Detail2.HeightF = 300F;
            this.Detail2.Name = "Detail2";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(650F, 25F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Text = "三、三餐分配";
            // 
            // xTable2
            // 
            this.xTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35F);
            this.xTable2.SizeF = new System.Drawing.SizeF(650F, 50F);
            this.xTable2.Name = "xTable2";
            this.xTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {this.xrTableRow1, this.xrTableRow2});
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell1, this.xrTableCell2, this.xrTableCell3, this.xrTableCell4, this.xrTableCell5, this.xrTableCell6});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "餐次";
            this.xrTableCell1.Weight = 1D;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "实际摄入量(克)";
            this.xrTableCell2.Weight = 1D;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "标准摄入量(克)";
            this.xrTableCell3.Weight = 1D;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Text = "比值(%)";
            this.xrTableCell4.Weight = 1D;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "实际(克)";
            this.xrTableCell5.Weight = 1D;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Text = "标准(克)";
            this.xrTableCell6.Weight = 1D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell7, this.xrTableCell8, this.xrTableCell9, this.xrTableCell10, this.xrTableCell11, this.xrTableCell12});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Weight = 1D;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Weight = 1D;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Weight = 1D;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Weight = 1D;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Weight = 1D;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Weight = 1D;
            // 
            // xrChart
            // 
            this.xrChart.LocationFloat = new DevExpress.Utils.PointFloat(0F, 90F);
            this.xrChart.SizeF = new System.Drawing.SizeF(650F, 200F);
            this.xrChart.Name = "xrChart";
            this.xrChart.Titles.Add(new DevExpress.XtraCharts.ChartTitle { Text = "三餐摄入量分配" });
            this.xrChart.Series.Add(new DevExpress.XtraCharts.Series { Name = "实际" });
            this.xrChart.Series.Add(new DevExpress.XtraCharts.Series { Name = "标准" });
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail3 });
            this.DetailReport2.Level = 2;
            this.DetailReport2.Name = "DetailReport2";
            // 
            // Detail3
            // 
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel5,
            this.xTableRatio,
            this.xrChartRatio});
            this.Detail3.HeightF = 350F;
            this.Detail3.Name = "Detail3";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(650F, 25F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Text = "四、蛋白质来源";
            // 
            // xTableRatio
            // 
            this.xTableRatio.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xTableRatio.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35F);
            this.xTableRatio.SizeF = new System.Drawing.SizeF(650F, 100F);
            this.xTableRatio.Name = "xTableRatio";
            this.xTableRatio.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {this.xrTableRow17, this.xrTableRow18, this.xrTableRow19, this.xrTableRow20});
            // 
            // xrTableRow17
            // 
            this.xrTableRow17.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell77, this.xrTableCell78, this.xrTableCell79, this.xrTableCell80});
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 1D;
            this.xrTableCell77.Name = "xrTableCell77";
            this.xrTableCell77.Text = "蛋白质来源";
            this.xrTableCell77.Weight = 1D;
            this.xrTableCell78.Name = "xrTableCell78";
            this.xrTableCell78.Text = "摄入量(克)";
            this.xrTableCell78.Weight = 1D;
            this.xrTableCell79.Name = "xrTableCell79";
            this.xrTableCell79.Text = "所占比例(%)";
            this.xrTableCell79.Weight = 1D;
            this.xrTableCell80.Name = "xrTableCell80";
            this.xrTableCell80.Text = "备注";
            this.xrTableCell80.Weight = 1D;
            // 
            // xrTableRow18
            // 
            this.xrTableRow18.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell81, this.xrTableCell82, this.xrTableCell83, this.xrTableCell84});
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 1D;
            this.xrTableCell81.Name = "xrTableCell81";
            this.xrTableCell81.Text = "植物蛋白质";
            this.xrTableCell81.Weight = 1D;
            this.xrTableCell82.Name = "xrTableCell82";
            this.xrTableCell82.Weight = 1D;
            this.xrTableCell83.Name = "xrTableCell83";
            this.xrTableCell83.Weight = 1D;
            this.xrTableCell84.Name = "xrTableCell84";
            this.xrTableCell84.Weight = 1D;
            // 
            // xrTableRow19
            // 
            this.xrTableRow19.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell85, this.xrTableCell86, this.xrTableCell87, this.xrTableCell88});
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 1D;
            this.xrTableCell85.Name = "xrTableCell85";
            this.xrTableCell85.Text = "动物蛋白质";
            this.xrTableCell85.Weight = 1D;
            this.xrTableCell86.Name = "xrTableCell86";
            this.xrTableCell86.Weight = 1D;
            this.xrTableCell87.Name = "xrTableCell87";
            this.xrTableCell87.Weight = 1D;
            this.xrTableCell88.Name = "xrTableCell88";
            this.xrTableCell88.Text = "优质蛋白宜占1/3以上";
            this.xrTableCell88.Weight = 1D;
            // 
            // xrTableRow20
            // 
            this.xrTableRow20.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell89, this.xrTableCell90, this.xrTableCell91, this.xrTableCell92});
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 1D;
            this.xrTableCell89.Name = "xrTableCell89";
            this.xrTableCell89.Text = "其他蛋白质";
            this.xrTableCell89.Weight = 1D;
            this.xrTableCell90.Name = "xrTableCell90";
            this.xrTableCell90.Weight = 1D;
            this.xrTableCell91.Name = "xrTableCell91";
            this.xrTableCell91.Weight = 1D;
            this.xrTableCell92.Name = "xrTableCell92";
            this.xrTableCell92.Weight = 1D;
            // 
            // xrChartRatio
            // 
            this.xrChartRatio.LocationFloat = new DevExpress.Utils.PointFloat(0F, 140F);
            this.xrChartRatio.SizeF = new System.Drawing.SizeF(650F, 200F);
            this.xrChartRatio.Name = "xrChartRatio";
            this.xrChartRatio.Titles.Add(new DevExpress.XtraCharts.ChartTitle { Text = "蛋白质来源比例" });
            this.xrChartRatio.Series.Add(new DevExpress.XtraCharts.Series { Name = "蛋白质" });
            // 
            // DetailReport3
            // 
            this.DetailReport3.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail4 });
            this.DetailReport3.Level = 3;
            this.DetailReport3.Name = "DetailReport3";
            // 
            // Detail4
            // 
            this.Detail4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel6,
            this.xTableEnergy,
            this.xrChartEnergy});
            this.Detail4.HeightF = 375F;
            this.Detail4.Name = "Detail4";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(650F, 25F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Text = "五、能量来源";
            // 
            // xTableEnergy
            // 
            this.xTableEnergy.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xTableEnergy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 35F);
            this.xTableEnergy.SizeF = new System.Drawing.SizeF(650F, 125F);
            this.xTableEnergy.Name = "xTableEnergy";
            this.xTableEnergy.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {this.xrTableRow21, this.xrTableRow22, this.xrTableRow23, this.xrTableRow24, this.xrTableRow25});
            // 
            // xrTableRow21
            // 
            this.xrTableRow21.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell93, this.xrTableCell94, this.xrTableCell95});
            this.xrTableRow21.Name = "xrTableRow21";
            this.xrTableRow21.Weight = 1D;
            this.xrTableCell93.Name = "xrTableCell93";
            this.xrTableCell93.Text = "产能营养素";
            this.xrTableCell93.Weight = 1D;
            this.xrTableCell94.Name = "xrTableCell94";
            this.xrTableCell94.Text = "能量(千卡)";
            this.xrTableCell94.Weight = 1D;
            this.xrTableCell95.Name = "xrTableCell95";
            this.xrTableCell95.Text = "占总能量(%)";
            this.xrTableCell95.Weight = 1D;
            // 
            // xrTableRow22
            // 
            this.xrTableRow22.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell96, this.xrTableCell97, this.xrTableCell98});
            this.xrTableRow22.Name = "xrTableRow22";
            this.xrTableRow22.Weight = 1D;
            this.xrTableCell96.Name = "xrTableCell96";
            this.xrTableCell96.Text = "蛋白质";
            this.xrTableCell96.Weight = 1D;
            this.xrTableCell97.Name = "xrTableCell97";
            this.xrTableCell97.Weight = 1D;
            this.xrTableCell98.Name = "xrTableCell98";
            this.xrTableCell98.Weight = 1D;
            // 
            // xrTableRow23
            // 
            this.xrTableRow23.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell99, this.xrTableCell100, this.xrTableCell101});
            this.xrTableRow23.Name = "xrTableRow23";
            this.xrTableRow23.Weight = 1D;
            this.xrTableCell99.Name = "xrTableCell99";
            this.xrTableCell99.Text = "脂肪";
            this.xrTableCell99.Weight = 1D;
            this.xrTableCell100.Name = "xrTableCell100";
            this.xrTableCell100.Weight = 1D;
            this.xrTableCell101.Name = "xrTableCell101";
            this.xrTableCell101.Weight = 1D;
            // 
            // xrTableRow24
            // 
            this.xrTableRow24.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell102, this.xrTableCell103, this.xrTableCell104});
            this.xrTableRow24.Name = "xrTableRow24";
            this.xrTableRow24.Weight = 1D;
            this.xrTableCell102.Name = "xrTableCell102";
            this.xrTableCell102.Text = "碳水化合物";
            this.xrTableCell102.Weight = 1D;
            this.xrTableCell103.Name = "xrTableCell103";
            this.xrTableCell103.Weight = 1D;
            this.xrTableCell104.Name = "xrTableCell104";
            this.xrTableCell104.Weight = 1D;
            // 
            // xrTableRow25
            // 
            this.xrTableRow25.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {this.xrTableCell105, this.xrTableCell106});
            this.xrTableRow25.Name = "xrTableRow25";
            this.xrTableRow25.Weight = 1D;
            this.xrTableCell105.Name = "xrTableCell105";
            this.xrTableCell105.Text = "参考比例";
            this.xrTableCell105.Weight = 1D;
            this.xrTableCell106.Name = "xrTableCell106";
            this.xrTableCell106.Text = "蛋白质10-15%，脂肪20-30%，碳水化合物50-65%";
            this.xrTableCell106.Weight = 3D;
            // 
            // xrChartEnergy
            // 
            this.xrChartEnergy.LocationFloat = new DevExpress.Utils.PointFloat(0F, 165F);
            this.xrChartEnergy.SizeF = new System.Drawing.SizeF(650F, 200F);
            this.xrChartEnergy.Name = "xrChartEnergy";
            this.xrChartEnergy.Titles.Add(new DevExpress.XtraCharts.ChartTitle { Text = "三大营养素供能比例" });
            this.xrChartEnergy.Series.Add(new DevExpress.XtraCharts.Series { Name = "能量" });
            // 
            // DetailReport4
            // 
            this.DetailReport4.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail5 });
            this.DetailReport4.Level = 4;
            this.DetailReport4.Name = "DetailReport4";
            // 
            // Detail5
            // 
            this.Detail5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel7});
            this.Detail5.HeightF = 40F;
            this.Detail5.Name = "Detail5";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("宋体", 9F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(650F, 25F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Text = "注：比值为摄入量占推荐量的百分比。";
            // 
            // XtraDietaryNutrition
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupHeader1,
            this.DetailReport,
            this.DetailReport1,
            this.DetailReport2,
            this.DetailReport3,
            this.DetailReport4});
            this.Margins = new System.Drawing.Printing.Margins(100, 100, 60, 60);
            this.Version = "10.1";
            ((System.ComponentModel.ISupportInitialize)(this.xTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtbFoodResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xTableRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xTableEnergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChartRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChartEnergy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrlNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
