using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Fenroza.Community.Win
{
    public partial class XtraDietory : XtraReport
    {
        /// <summary>各类食物摄入：element_name、units、jcz、pdrbj、sfdsz、pjsr</summary>
        public System.Data.DataTable dtElement;
        /// <summary>饮食结构：food_name、type_symbol、type_Actual_intake</summary>
        public System.Data.DataTable dtTypeDetail;
        /// <summary>脂肪酸分析（NutriMonitor.GetAnalyResult）</summary>
        public System.Data.DataTable dtFoodAlysis;
        /// <summary>蛋白质：protein_symbol、max_grams、min_grams、raw_foods、raw_food …</summary>
        public System.Data.DataTable dtProtein;
        /// <summary>能量：energy_symbol、sedentary_living_cot、middle_activity_cot、heavy_activity_cot</summary>
        public System.Data.DataTable dtEnergy;
        public string date;
        public string nameForExport;

        private System.ComponentModel.IContainer components = null;

        private XRLabel xlbl_Title;
        private XRLabel xlbl_Date;
        private XRLabel xlbl_Advice;
        private XRTable tab_DRI;
        private XRTable xTG_DID;
        private XRTable xTG_fat;
        private XRTable xTG_pro;
        private XRTable xTG_energy;
        private XRChart xrChart1;
        private XRChart xrChart2;
        private XRChart xrChart3;

        private static readonly Font Heading = new Font("宋体", 11F, FontStyle.Bold);

        public XtraDietory()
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

        /// <summary>
        /// 报表布局（与食物营养质量小报相同）：抬头（单位、标题、评价对象及日期），各类食物摄入量及建议，饮食结构，
        /// 脂肪酸，蛋白质，能量
        /// </summary>
        private void InitializeComponent()
        {
            xlbl_Title = Label("xlbl_Title", null, 0F, 30F, new Font("宋体", 16F, FontStyle.Bold));
            xlbl_Date = Label("xlbl_Date", null, 70F, 25F, null);
            xlbl_Advice = Label("xlbl_Advice", null, 380F, 170F, null);
            tab_DRI = Table("tab_DRI", 40F, 300F, new[] { "食物类别", "单位", "摄入量", "推荐量", "比值(%)", "评价" },
                Blank("谷薯类", 6), Blank("蔬菜类", 6), Blank("水果类", 6), Blank("鱼禽肉类", 6), Blank("蛋类", 6), Blank("奶及奶制品", 6),
                Blank("大豆及其制品", 6), Blank("坚果类", 6), Blank("烹调油", 6), Blank("食盐", 6), Blank("饮水", 6));
            xTG_DID = Table("xTG_DID", 35F, 50F, new[] { "食物类别", "实际摄入量" }, Blank("", 2));
            xTG_fat = Table("xTG_fat", 35F, 50F, new[] { "食物", "重量(克)", "饱和脂肪酸", "反式脂肪酸", "饱和脂肪酸(%)", "不饱和脂肪酸(%)" },
                Blank("", 6));
            xTG_pro = Table("xTG_pro", 35F, 100F, new[] { "项目", "植物蛋白质(克)", "动物蛋白质(克)", "备注" },
                Blank("建议摄入量上限", 4), Blank("建议摄入量下限", 4), new[] { "实际摄入量", "", "", "优质蛋白宜占1/3以上" });
            xTG_energy = Table("xTG_energy", 35F, 125F, new[] { "身体活动水平", "男性", "女性" },
                Blank("轻体力活动", 3), Blank("中体力活动", 3), Blank("重体力活动", 3), new[] { "说明", "每日能量需要量" });
            xTG_energy.Rows[4].Cells[1].Weight = 3D;
            xrChart1 = Chart("xrChart1", 140F, "动物蛋白质摄入", "动物蛋白质");
            xrChart2 = Chart("xrChart2", 90F, "饱和与不饱和脂肪酸", "饱和脂肪酸", "不饱和脂肪酸");
            xrChart3 = Chart("xrChart3", 165F, "女性能量需要量", "能量");

            DetailBand detail = new DetailBand { Name = "Detail", HeightF = 560F };
            detail.Controls.AddRange(new XRControl[] { Label(null, "一、各类食物摄入量", 10F, 25F, Heading), tab_DRI,
                Label(null, "膳食建议：", 350F, 25F, new Font("宋体", 10.5F, FontStyle.Bold)), xlbl_Advice });
            TopMarginBand topMargin = new TopMarginBand { Name = "TopMargin", HeightF = 60F };
            topMargin.Controls.Add(new XRPageInfo { Format = "打印日期：{0:yyyy-MM-dd}", PageInfo = PageInfo.DateTime,
                LocationFloat = new PointFloat(450F, 30F), SizeF = new SizeF(200F, 23F) });
            BottomMarginBand bottomMargin = new BottomMarginBand { Name = "BottomMargin", HeightF = 60F };
            bottomMargin.Controls.Add(new XRPageInfo { Format = "第{0}页", PageInfo = PageInfo.Number,
                LocationFloat = new PointFloat(275F, 10F), SizeF = new SizeF(100F, 23F) });
            GroupHeaderBand header = new GroupHeaderBand { Name = "GroupHeader1", HeightF = 110F };
            header.Controls.AddRange(new XRControl[] { xlbl_Title, Label(null, "平衡膳食评价报告", 35F, 30F, new Font("宋体", 14F, FontStyle.Bold)),
                xlbl_Date, new XRLine { LocationFloat = new PointFloat(0F, 100F), SizeF = new SizeF(650F, 5F) } });

            Bands.AddRange(new Band[] { detail, topMargin, bottomMargin, header,
                Section(0, 90F, Label(null, "二、饮食结构", 5F, 25F, Heading), xTG_DID),
                Section(1, 300F, Label(null, "三、脂肪酸摄入", 5F, 25F, Heading), xTG_fat, xrChart2),
                Section(2, 350F, Label(null, "四、蛋白质", 5F, 25F, Heading), xTG_pro, xrChart1),
                Section(3, 375F, Label(null, "五、能量", 5F, 25F, Heading), xTG_energy, xrChart3),
                Section(4, 40F, Label(null, "注：比值为摄入量占推荐量的百分比。", 5F, 25F, new Font("宋体", 9F))) });
            Margins = new System.Drawing.Printing.Margins(100, 100, 60, 60);
            Version = "10.1";
        }

        private static XRLabel Label(string name, string text, float top, float height, Font font)
        {
            return new XRLabel { Name = name, Text = text ?? "", Font = font, LocationFloat = new PointFloat(0F, top), SizeF = new SizeF(650F, height) };
        }

        /// <summary>A table of the given rows, a cell for each text, all cells of weight 1.</summary>
        private static XRTable Table(string name, float top, float height, params string[][] rows)
        {
            XRTable table = new XRTable { Name = name, Borders = BorderSide.All, LocationFloat = new PointFloat(0F, top), SizeF = new SizeF(650F, height) };
            foreach (string[] texts in rows)
            {
                XRTableRow row = new XRTableRow { Weight = 1D };
                foreach (string text in texts)
                    row.Cells.Add(new XRTableCell { Text = text, Weight = 1D });
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>A row of cells that ThisLoad fills, after its caption.</summary>
        private static string[] Blank(string caption, int cells)
        {
            string[] texts = new string[cells];
            texts[0] = caption;
            for (int i = 1; i < cells; i++)
                texts[i] = "";
            return texts;
        }

        private static XRChart Chart(string name, float top, string title, params string[] series)
        {
            XRChart chart = new XRChart { Name = name, LocationFloat = new PointFloat(0F, top), SizeF = new SizeF(650F, 200F) };
            chart.Titles.Add(new ChartTitle { Text = title });
            foreach (string seriesName in series)
                chart.Series.Add(new Series { Name = seriesName });
            return chart;
        }

        /// <summary>A sub-report of the given level with one detail band holding the controls.</summary>
        private static DetailReportBand Section(int level, float height, params XRControl[] controls)
        {
            DetailBand detail = new DetailBand { HeightF = height };
            detail.Controls.AddRange(controls);
            DetailReportBand band = new DetailReportBand { Level = level };
            band.Bands.Add(detail);
            return band;
        }
    }
}
