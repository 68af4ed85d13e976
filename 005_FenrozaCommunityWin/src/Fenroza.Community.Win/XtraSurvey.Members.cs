/*
 * Holds the intake-balance report's designer-built controls, the inputs the caller assigns
 * (`dtfoodcg`, `dtgcdc`, `dateCG`) and the helpers that build working tables. `ThisLoad` writes
 * the period label and then runs `CompareNutrients`, `CalcSourceEnergy` and `CalcNutrientEnergy`
 * in that order. The helpers get their data through `CommunityHelperXGF`. `GetFoodTable` fetches
 * the food detail of the selected meal records, and `RecdEner` and `GetRey` fetch the recommended
 * energy share of each food level code. `GetNutrientTable` supplies eleven nutrients with their
 * units, RNI values and main source level, and `RowTonum` splits comma-joined material codes into
 * rows.
 */
using System.ComponentModel;
using System.Data;
using DevExpress.XtraReports.UI;
using Fenroza.Community;

namespace Fenroza.Community.Win
{
    /// <summary>
    /// 摄入平衡建议报表：设计器部分所建控件的声明、构造函数、调用方设置的数据及 ThisLoad 用到的辅助函数
    /// </summary>
    public partial class XtraSurvey
    {
        private IContainer components = null;
        private DetailBand eD9LdaGRDA;
        private XRTable tablecanary;
        private XRTableRow HVLLDP9Kfa;
        private XRTableCell HCkL0vhAGw;
        private XRTableCell rceLOaiSnJ;
        private XRTableCell Xs1LiEMvdn;
        private XRTableCell hUuLGobdMO;
        private XRTableCell mY1xKNXiCb;
        private XRTableCell yDpxpsc4bv;
        private XRTableRow HHpLVUo7Od;
        private XRTableCell xWHLHD2U2o;
        private XRTableCell njLLkIHIwM;
        private XRTableCell nWiLA7RYxQ;
        private XRTableCell w8LLpeEkp5;
        private XRTableCell TqmLM3bcx0;
        private XRTableCell qD1xM1IPxv;
        private XRTableRow pmDLPQToSF;
        private XRTableCell DXhL9DyaWT;
        private XRTableCell yUaLmDTCG1;
        private XRTableCell kSLLNOwYcS;
        private XRTableCell qhTLB0nuij;
        private XRTableCell lwPLjumqje;
        private XRTableCell eBBxPvARYZ;
        private XRTableRow hdWceat5Rw;
        private XRTableCell iXlcIyYUL9;
        private XRTableCell eOIctPtdxe;
        private XRTableCell cjvcQC05yl;
        private XRTableCell i1McYhNrnM;
        private XRTableCell K73cqGy18G;
        private XRTableCell FwQx9KbPx2;
        private XRTableRow kHdcZdvgTo;
        private XRTableCell dBwcn2y1XI;
        private XRTableCell mJ7c14oJvg;
        private XRTableCell oMFcF7RYpu;
        private XRTableCell tqgcvUWghT;
        private XRTableCell aIwcEYmHa9;
        private XRTableCell qKexmo1Uhf;
        private XRTableRow ahRcCRSFc8;
        private XRTableCell N1vc3S8T0v;
        private XRTableCell jNYcKB4A12;
        private XRTableCell FttcsENArC;
        private XRTableCell ITTcSg8FaD;
        private XRTableCell IPEcwM5J2R;
        private XRTableCell hYcxNQd1Lo;
        private XRTableRow WZ2cXGvoOD;
        private XRTableCell Jo4cf1Nibk;
        private XRTableCell lnEcaCXuDy;
        private XRTableCell acmcWC2Ic7;
        private XRTableCell VrBcUvjeOA;
        private XRTableCell pgZchjslMH;
        private XRTableCell xjJxBmO1lI;
        private XRTableRow zdec85qh2b;
        private XRTableCell TghcoAShwW;
        private XRTableCell XZkcReDNjM;
        private XRTableCell IVxcJZ8dCe;
        private XRTableCell qXmcTTkO34;
        private XRTableCell OCFc5VEs9e;
        private XRTableCell OGlxj3bkry;
        private XRTableRow Pqfcg0x8E0;
        private XRTableCell ivic2fgNw4;
        private XRTableCell pZZclHOlg7;
        private XRTableCell wp8cLA9u99;
        private XRTableCell kcHccQ3XjC;
        private XRTableCell KErcxG1PhI;
        private XRTableCell VBix4fgVTJ;
        private XRTableRow ubHcdIMMaM;
        private XRTableCell MGOc7j3hJ7;
        private XRTableCell oeQcuJJgoF;
        private XRTableCell C00c6iKDqg;
        private XRTableCell k9BcbRB6ra;
        private XRTableCell WGacDMQbHD;
        private XRTableCell TwfxzBW8LX;
        private XRTableRow hN6c0eKia1;
        private XRTableCell HyVcOgeRDJ;
        private XRTableCell EW7ciAq4nU;
        private XRTableCell FI7cG27cwu;
        private XRTableCell YUpcVoIiT4;
        private XRTableCell g6HcHvHMbj;
        private XRTableCell C0YdrcrNip;
        private XRTableRow rXlckmHyTh;
        private XRTableCell pTJcAfQZr8;
        private XRTableCell zJ8cpLoxLZ;
        private XRTableCell yKJcMjsH2w;
        private XRTableCell q8fcPrCr4u;
        private XRTableCell DZfc9SnU7H;
        private XRTableCell zQDdynvM6n;
        private XRLabel AnoL4m9iax;
        private TopMarginBand sTPL7c7ZNt;
        private XRLabel KRnL6i7qZo;
        private BottomMarginBand GWHLuENHcQ;
        private XRPageInfo qKmx19nWKW;
        private ReportHeaderBand tNCLzU4PdX;
        private XRLabel aDVxa0yh1E;
        private XRLabel ngJxfQuFSe;
        private XRPageInfo uokx3RVfjQ;
        private XRLabel BHPcrFYjOd;
        private XRLine pc8cyslpVX;
        private DetailReportBand wmfcmdKVW1;
        private DetailBand loTcNmVHuF;
        private XRChart B4MxsZTYHB;
        private XRTable Coqcjt8IZ0;
        private XRTableRow mP0c4tyNbW;
        private XRTableCell o0iczTy98S;
        private XRTableCell rPGxrHcXoN;
        private XRTableCell phZxySFVLI;
        private XRTableRow j1gxeKjbCV;
        private XRTableCell PAhxIkJZmT;
        private XRTableCell egmxtNgNVf;
        private XRTableCell gaexQKSDyq;
        private XRTableRow m4GxYYcPP9;
        private XRTableCell A75xq3mYgw;
        private XRTableCell JeBxZPtJEB;
        private XRTableCell jW1xnxHGOC;
        private XRTableRow N6CxDqPkOs;
        private XRTableCell LwHx0m3dhq;
        private XRTableCell rgSxOSN6WZ;
        private XRTableCell RiExicFdhB;
        private XRTableRow Oc0xSIkNeh;
        private XRTableCell QGGxwZf4Db;
        private XRTableCell X0FxXCGgkA;
        private XRLabel tAccBjDkDV;
        private DetailReportBand scKxFi60aw;
        private DetailBand Js7xv1PVtT;
        private XRRichText vQDxE4XDVb;
        private XRLabel YFMxC5YqaZ;
        private DetailReportBand X8HxW6f47F;
        private DetailBand aYAxU7qe4u;
        private XRChart n6UxbFXqSE;
        private XRTable CFtxhmLFhY;
        private XRTableRow VDKx8HOUmF;
        private XRTableCell HTZxoQZ2B5;
        private XRTableCell OD0xR6FuSs;
        private XRTableCell IX2xJFH9k2;
        private XRTableCell XTHxTTcLbx;
        private XRTableRow ebGx5qdVme;
        private XRTableCell y8CxgDoPLG;
        private XRTableCell Fepx2ETYQv;
        private XRTableCell QLYxlZoPg8;
        private XRTableCell nG4xLJNRk3;
        private XRTableRow Ew6xckCeAC;
        private XRTableCell S1ExxmKtoj;
        private XRTableCell ee2xd8jCVT;
        private XRTableCell rm9x7H1gbe;
        private XRTableCell QOrxuC2OHA;
        private XRTableRow ajCxGqFqRu;
        private XRTableCell W5XxVSLsDs;
        private XRTableCell RlRxH3B6yt;
        private XRTableCell BG6xkOrFGM;
        private XRTableCell x1jxAxZnVS;
        private XRLabel KOsx6alb7e;

        /// <summary>选中的饭菜记录（CG_CODE、mealcode）</summary>
        public DataTable dtfoodcg;
        /// <summary>选中的食物参考摄入记录（GC_CODE、BEGIN_TIME、END_TIME）</summary>
        public DataTable dtgcdc;
        /// <summary>分析的时间段</summary>
        public string dateCG;

        /// <summary>
        /// Nine food level codes, kept as spelled because they are passed unchanged to `GetDris`.
        /// `GetRey` produces one row per entry in this order, so adding a code here adds a row and
        /// one more lookup.
        /// </summary>
        private static readonly string[] LevelCodes =
        {
            "MS.CM.LevelCode.MainStaple", "MS.CM.LevelCode.Vegetables", "MS.CM.LevelCode.Frtuits",
            "MS.CM.LevelCode.DairyProductCode", "MS.CM.LevelCode.Eggs", "MS.CM.LevelCode.Meats",
            "MS.CM.LevelCode.VegetableOil", "MS.CM.LevelCode.LfattilivingColloid", "MS.CM.LevelCode.Nuts"
        };

        /// <summary>
        /// `InitializeComponent` creates the controls declared above. Assign `dateCG` before
        /// calling `ThisLoad`, which copies it straight into the period label.
        /// </summary>
        public XtraSurvey()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 填写报表：时间段，营养素摄入与推荐量的比较及建议，食物来源的能量构成，三大营养素的供能比
        /// </summary>
        public void ThisLoad()
        {
            ngJxfQuFSe.Text = dateCG;
            CompareNutrients();
            CalcSourceEnergy();
            CalcNutrientEnergy();
        }

        /// <summary>
        /// 饭菜明细中有食物编码的行，只取计算用的列
        /// </summary>
        private DataTable FilterFoodDetail(DataTable dt)
        {
            // The filter keeps current rows whose `FOOD_CODE` is neither null nor the empty
            // string. A code of only spaces still passes, because it is compared with ''
            // untrimmed. `ToTable(false, ...)` keeps duplicate rows and projects the seven named
            // columns. It throws if `dt` lacks any of them.
            DataView view = new DataView(dt, "FOOD_CODE IS NOT NULL AND FOOD_CODE <> ''", "", DataViewRowState.CurrentRows);
            return view.ToTable(false, "FOOD_CODE", "MorBeg", "MorEnd", "NoonBeg", "NoonEnd", "SupBeg", "DinBeg");
        }

        /// <summary>
        /// 该类食物的推荐供能比例（DRIs 中的 energy）
        /// </summary>
        private float RecdEner(string levelCode)
        {
            // Only the first DRI row is read. A missing row or a blank energy value gives 0, so a
            // level without data counts as no share instead of failing. Otherwise `float.Parse`
            // reads the value with the current culture: "25" gives 25f, and non-numeric text
            // throws `FormatException`.
            DataTable dris = CommunityHelperXGF.GetDris(levelCode);
            if (dris.Rows.Count < 1 || dris.Rows[0]["energy"].ToString().Trim() == "")
                return 0;
            return float.Parse(dris.Rows[0]["energy"].ToString());
        }

        /// <summary>
        /// 比较的营养素：名称（与表格第一列相同）、物料表中的列（dchconid 为 "[列名],"）、单位、推荐摄入量（RNI），
        /// 及其主要来源的食物类别（dlevelcode）；kal、dvalue、bcprobabilit 待计算
        /// </summary>
        private DataTable GetNutrientTable()
        {
            // All eight columns are strings, including the RNI in `recvasand`, so later arithmetic
            // must parse them. `kal`, `dvalue` and `bcprobabilit` start empty. Each `Rows.Add`
            // fills columns in the order created here. `dchconid` wraps a column name in brackets
            // and adds a trailing comma, e.g. "[protein],". Several nutrients share a source
            // level: Meats for protein, iron and zinc, MainStaple for niacin and vitamin B1, and
            // VegetableOil for fat and vitamin E.
            DataTable XF1 = new DataTable();
            foreach (string column in new[] { "dlevelcode", "kal", "dchconid", "dvalue", "recvasand", "bcprobabilit", "dmeasurement", "dnutrname" })
                XF1.Columns.Add(column, typeof(string));
            XF1.Rows.Add("MS.CM.LevelCode.Meats", "", "[protein],", "", "65", "", "g", "蛋白质");
            XF1.Rows.Add("MS.CM.LevelCode.VegetableOil", "", "[fat],", "", "60", "", "g", "脂肪");
            XF1.Rows.Add("MS.CM.LevelCode.MainStaple", "", "[niacin],", "", "14", "", "mg", "烟酸");
            XF1.Rows.Add("MS.CM.LevelCode.Vegetables", "", "[vita],", "", "800", "", "μg", "维生素A");
            XF1.Rows.Add("MS.CM.LevelCode.MainStaple", "", "[vitb1],", "", "1.4", "", "mg", "维生素B1");
            XF1.Rows.Add("MS.CM.LevelCode.Eggs", "", "[vitb2],", "", "1.4", "", "mg", "维生素B2");
            XF1.Rows.Add("MS.CM.LevelCode.Frtuits", "", "[vitc],", "", "100", "", "mg", "维生素C");
            XF1.Rows.Add("MS.CM.LevelCode.VegetableOil", "", "[vite],", "", "14", "", "mg", "维生素E");
            XF1.Rows.Add("MS.CM.LevelCode.Meats", "", "[fe],", "", "12", "", "mg", "铁");
            XF1.Rows.Add("MS.CM.LevelCode.DairyProductCode", "", "[ca],", "", "800", "", "mg", "钙");
            XF1.Rows.Add("MS.CM.LevelCode.Meats", "", "[zn],", "", "12.5", "", "mg", "锌");
            return XF1;
        }

        /// <summary>
        /// 行列转置：mealcode 中以逗号分开的每个物料编码成为一行，带上所在行的 propotion
        /// </summary>
        private DataTable RowTonum(DataTable dt)
        {
            // Both columns are strings, and `propotion` is copied as text without parsing.
            DataTable result = new DataTable();
            result.Columns.Add("propotion", typeof(string));
            result.Columns.Add("mealcode", typeof(string));
            foreach (DataRow row in dt.Rows)
            {
                // Example: a row with `propotion` "0.5" and `mealcode` "A01, A02,," splits into
                // "A01", " A02", "" and "". Empty pieces are skipped and the rest trimmed, giving
                // (0.5, A01) and (0.5, A02). A DBNull `mealcode` yields "" and adds no rows. A
                // repeated code yields repeated rows.
                foreach (string code in row["mealcode"].ToString().Split(','))
                {
                    if (code.Trim() != "")
                        result.Rows.Add(row["propotion"].ToString(), code.Trim());
                }
            }
            return result;
        }

        /// <summary>
        /// 选中的饭菜记录中的食物
        /// </summary>
        private DataTable GetFoodTable()
        {
            // With no selected records this returns null rather than an empty table, so callers
            // must check for null.
            if (dtfoodcg.Rows.Count == 0)
                return null;
            string[] codes = new string[dtfoodcg.Rows.Count];
            for (int i = 0; i < codes.Length; i++)
                codes[i] = dtfoodcg.Rows[i]["CG_CODE"].ToString();
            // Every `CG_CODE` is joined unquoted into an IN list appended to the condition. For
            // example, codes 3 and 7 give " and CG_CODE in (3,7)", and a duplicated code simply
            // appears twice.
            return CommunityHelperXGF.GetFoodcgDetail(" and CG_CODE in (" + string.Join(",", codes) + ")");
        }

        /// <summary>
        /// 人均标准用能：各类食物的推荐供能比例
        /// </summary>
        private DataTable GetRey()
        {
            // Unlike the nutrient table, `energy` is typed `float`, so values can be summed
            // without parsing. The result always has nine rows in `LevelCodes` order, with 0 for
            // levels lacking DRI data. Each call queries `GetDris` once per level.
            DataTable rey = new DataTable();
            rey.Columns.Add("levelcode", typeof(string));
            rey.Columns.Add("energy", typeof(float));
            foreach (string levelCode in LevelCodes)
                rey.Rows.Add(levelCode, RecdEner(levelCode));
            return rey;
        }
    }
}
