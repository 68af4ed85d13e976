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
            this.eHq3IntA5s = new XRLabel();
            this.I4YK9tIPSw = new GridView();
            this.gridView57 = new GridView();
            this.JjaKQuTWiM = new GridColumn();
            this.ayGKY1mPmj = this.mR2KB9pIP2 = new GridColumn();
            this.cFhSm3VFVB = new GridColumn();
            this.LUlSpFBFNY = new GridColumn();
            this.L9MSM3MBqy = new GridColumn();
            // 
            // 每日餐次（明细）：同一日期中相同的餐次合并，餐次显示名称
            // 
            this.JjaKQuTWiM.Caption = "日期";
            this.JjaKQuTWiM.FieldName = "datetime";
            this.JjaKQuTWiM.Name = "JjaKQuTWiM";
            this.JjaKQuTWiM.Visible = true;
            this.JjaKQuTWiM.VisibleIndex = 0;
            this.ayGKY1mPmj.Caption = "餐次";
            this.ayGKY1mPmj.FieldName = "mealtimename";
            this.ayGKY1mPmj.Name = "ayGKY1mPmj";
            this.ayGKY1mPmj.Visible = true;
            this.ayGKY1mPmj.VisibleIndex = 1;
            this.I4YK9tIPSw.Columns.AddRange(new GridColumn[] { this.JjaKQuTWiM, this.ayGKY1mPmj });
            this.I4YK9tIPSw.GridControl = this.e8KKEry85P;
            this.I4YK9tIPSw.Name = "I4YK9tIPSw";
            this.I4YK9tIPSw.OptionsView.AllowCellMerge = true;
            this.I4YK9tIPSw.CellMerge += new CellMergeEventHandler(this.gridView1_CellMerge);
            this.I4YK9tIPSw.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView51_CustomColumnDisplayText);
            this.e8KKEry85P.MainView = this.I4YK9tIPSw;
            // 
            // 餐次时间食物量：同一日期中的食物编码、名称、数量合并
            // 
            this.cFhSm3VFVB.Caption = "食物编码";
            this.cFhSm3VFVB.FieldName = "代码";
            this.cFhSm3VFVB.Name = "cFhSm3VFVB";
            this.cFhSm3VFVB.Visible = true;
            this.cFhSm3VFVB.VisibleIndex = 0;
            this.LUlSpFBFNY.Caption = "食物名称";
            this.LUlSpFBFNY.FieldName = "lucc";
            this.LUlSpFBFNY.Name = "LUlSpFBFNY";
            this.LUlSpFBFNY.Visible = true;
            this.LUlSpFBFNY.VisibleIndex = 1;
            this.L9MSM3MBqy.Caption = "食物数量";
            this.L9MSM3MBqy.FieldName = "sumround";
            this.L9MSM3MBqy.Name = "L9MSM3MBqy";
            this.L9MSM3MBqy.Visible = true;
            this.L9MSM3MBqy.VisibleIndex = 2;
            this.gridView57.Columns.AddRange(new GridColumn[] { this.cFhSm3VFVB, this.LUlSpFBFNY, this.L9MSM3MBqy });
            this.gridView57.GridControl = this.y1cSkHJcS7;
            this.gridView57.Name = "gridView57";
            this.gridView57.OptionsView.AllowCellMerge = true;
            this.gridView57.CellMerge += new CellMergeEventHandler(this.gridView57_CellMerge);
            this.y1cSkHJcS7.MainView = this.gridView57;
            // 
            // 各节
            // 
            XRPanel[] sections = { HK0CiV65uK, z8J3Lfv9Mb, uAN3qb36Ph, MMc3uHfAUg, mT63Ga7mM5, Ny6KAxZvFV, nIWsZKYy5k,
                nB5scfKG9j, NLaSQHGqyo, Gd3STir0lD, MjcslOVZBs, UP6SzBGJuT, cutwyMn88Y };
            XRLabel[] dates = { XDDCzvwy28, CF83xGsk05, MyU35ndTIq, zKP3bYG1JO, wPK3k5JIBn, i4OsY3r3Ld, H0Vs1uy9JT,
                T3ZsHRrKYx, XTaSZW62iN, oORSGT8khA, nYPsu1qnhJ, SDLwqgIsTJ, YfKwI5vfQL };
            GridControl[] grids = { qLT34gFJCs, ul7KxTK24o, e8KKEry85P, Q1sKhy9DiC, y1cSkHJcS7, TxZKPiZHUe, cpys3xe1sC,
                ObLsPgmJ9J, QbgSF0cNf5, JZuS28j1Dn, Xn8sDI0J5q, RrLw2TOekm, jhewvYYl1R };
            for (int i = 0; i < sections.Length; i++)
            {
                sections[i].Visible = false;
                sections[i].Controls.Add(dates[i]);
                if (sections[i] == nB5scfKG9j)
                    sections[i].Controls.Add(GHISt3w9Hs);
                sections[i].Controls.Add(new PrintableComponentContainer { PrintableComponent = grids[i] });
                this.detail.Controls.Add(sections[i]);
            }
            this.reportHeader.Controls.Add(this.eHq3IntA5s);
            this.Bands.AddRange(new Band[] { this.reportHeader, this.detail });
        }

        #endregion

        private ReportHeaderBand reportHeader;
        private DetailBand detail;
        /// <summary>单位名称</summary>
        private XRLabel eHq3IntA5s;
        private GridView I4YK9tIPSw;
        private GridView gridView57;
        private GridColumn JjaKQuTWiM;
        /// <summary>餐次列（合并及显示名称用的同一列）</summary>
        private GridColumn ayGKY1mPmj;
        private GridColumn mR2KB9pIP2;
        private GridColumn cFhSm3VFVB;
        private GridColumn LUlSpFBFNY;
        private GridColumn L9MSM3MBqy;

        // 统计食用量（明细、汇总）
        private XRPanel HK0CiV65uK = new XRPanel(), z8J3Lfv9Mb = new XRPanel();
        private XRLabel XDDCzvwy28 = new XRLabel(), CF83xGsk05 = new XRLabel();
        private GridControl qLT34gFJCs = new GridControl(), ul7KxTK24o = new GridControl();
        // 每日餐次食用营养量（明细、汇总）
        private XRPanel uAN3qb36Ph = new XRPanel(), MMc3uHfAUg = new XRPanel();
        private XRLabel MyU35ndTIq = new XRLabel(), zKP3bYG1JO = new XRLabel();
        private GridControl e8KKEry85P = new GridControl(), Q1sKhy9DiC = new GridControl();
        // 餐次时间食物量查询、食物交换份统计、其他统计
        private XRPanel mT63Ga7mM5 = new XRPanel(), Ny6KAxZvFV = new XRPanel(), nIWsZKYy5k = new XRPanel();
        private XRLabel wPK3k5JIBn = new XRLabel(), i4OsY3r3Ld = new XRLabel(), H0Vs1uy9JT = new XRLabel();
        private GridControl y1cSkHJcS7 = new GridControl(), TxZKPiZHUe = new GridControl(), cpys3xe1sC = new GridControl();
        // 个人营养状况统计（日期及说明）、群体营养成分比例分析
        private XRPanel nB5scfKG9j = new XRPanel(), NLaSQHGqyo = new XRPanel();
        private XRLabel T3ZsHRrKYx = new XRLabel(), GHISt3w9Hs = new XRLabel(), XTaSZW62iN = new XRLabel();
        private GridControl ObLsPgmJ9J = new GridControl(), QbgSF0cNf5 = new GridControl();
        // 配餐量查询、服务次数统计
        private XRPanel Gd3STir0lD = new XRPanel(), MjcslOVZBs = new XRPanel();
        private XRLabel oORSGT8khA = new XRLabel(), nYPsu1qnhJ = new XRLabel();
        private GridControl JZuS28j1Dn = new GridControl(), Xn8sDI0J5q = new GridControl();
        // 受教育程度统计（汇总、明细）
        private XRPanel UP6SzBGJuT = new XRPanel(), cutwyMn88Y = new XRPanel();
        private XRLabel SDLwqgIsTJ = new XRLabel(), YfKwI5vfQL = new XRLabel();
        private GridControl RrLw2TOekm = new GridControl(), jhewvYYl1R = new GridControl();
    }
}
