/*
 * Fills a DevExpress diet report from data tables held in the report's fields, then builds advice
 * text from what it has written. ThisLoad runs in a fixed order: header labels, then the nutrient
 * table tab_DRI matched by name against dtElement, then the food-structure and fat tables with the
 * fat chart, then advice driven by tab_DRI's fifth column, and finally the protein and energy
 * tables and charts. The advice step reads back cells that the nutrient step has just filled, so
 * the nutrient step must come first. Several steps rewrite cells of the source DataRows, adding
 * unit suffixes, before copying them into the report. dtFoodAlysis is used without a null check,
 * while the type, protein and energy tables may be null or empty.
 */
#pragma warning disable 1591

namespace Fenroza.Community.Win
{
    using Fenroza.Core.Win;
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;

    public partial class XtraDietory : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Populates the report controls from the instance's fields. It takes no arguments and
        /// returns nothing, so every input must be set on the report before the call. Numeric cells
        /// go through float.Parse, which uses the current culture and throws FormatException on
        /// text that is not a number. One bad value therefore stops everything after it from being
        /// filled. The NoInlining attribute keeps the JIT from inlining this method into its
        /// callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ThisLoad()
        {
            // A null date leaves the label's existing text in place.
            if (this.date != null)
                this.xlbl_Date.Text = this.date;

            // nameForExport acts only as a switch here. The default PDF name is built from the
            // unit name, a hyphen, the current short date in the current culture and the .pdf
            // extension.
            if (this.nameForExport != null)
            {
                this.ExportOptions.PrintPreview.DefaultFileName =
                    GlobalHelper.UserUnitName + "-" + DateTime.Now.ToShortDateString() +
                    ".pdf";
            }

            this.xlbl_Title.Text = GlobalHelper.UserUnitName;

            //表格中的食物摄入情况
            int i = 0,j = 0;
            // Each row of tab_DRI, including row 0, has the text of its first cell compared with
            // element_name in every dtElement row. Rows with no match keep their existing text.
            // The inner loop does not stop at the first match, so if two dtElement rows share a
            // name, the later one overwrites the cells written by the earlier one.
            while (i < this.tab_DRI.Rows.Count)
            {
                for (j = 0; j < this.dtElement.Rows.Count; j++)
                {
                    // The comparison is exact and case-sensitive with no trimming, so an element
                    // name with a trailing space will not match a cell without one.
                    string elementName = this.tab_DRI.Rows[i].Cells[0].Text.ToString();
                    if (this.dtElement.Rows[j]["element_name"].ToString() == elementName)
                    {
                        // On a match, columns 1 to 5 receive units, jcz, rounded pdrbj, sfdsz and
                        // pjsr. Only pdrbj is parsed; the others are copied as text.
                        this.tab_DRI.Rows[i].Cells[2].Text = this.dtElement.Rows[j]["jcz"].ToString();                   

                        // pdrbj is parsed as float, widened to double and rounded to one decimal
                        // with Math.Round's default round-half-to-even. For example, "12.46" shows
                        // as "12.5". An empty or non-numeric pdrbj throws.
                        this.tab_DRI.Rows[i].Cells[3].Text =
                           Math.Round((Convert.ToDouble(float.Parse(this.dtElement.Rows[j]["pdrbj"].ToString()))), 1).ToString();

                        this.tab_DRI.Rows[i].Cells[1].Text = this.dtElement.Rows[j]["units"].ToString();

                        // Column 4 holds the sfdsz text unchanged. The advice section below parses
                        // this cell and compares it with fixed limits, so it must be empty or
                        // numeric.
                        this.tab_DRI.Rows[i].Cells[4].Text = this.dtElement.Rows[j]["sfdsz"].ToString();
                        this.tab_DRI.Rows[i].Cells[5].Text = this.dtElement.Rows[j]["pjsr"].ToString();
                    }
                }
                i = i + 1;
            }

            //饮食结构
            if (dtTypeDetail != null && dtTypeDetail.Rows.Count > 0)
            {
                // Data row i of dtTypeDetail goes to table row i+1, because row 0 is the header.
                i = 0;
                while (i < this.dtTypeDetail.Rows.Count)
                {
                    // When the table has exactly i+1 rows, it is one row short of index i+1, so a
                    // row is appended first. For example, a table with a header and one data row
                    // holds rows 0 and 1. At i=0 it writes row 1; at i=1 it first appends row 2.
                    // This relies on each append raising Rows.Count by exactly one.
                    if (this.xTG_DID.Rows.Count == i + 1)
                    {
                        FormHelper.AppendXRTableRow(this.xTG_DID);
                    }
                    // Only rows with a non-empty type_symbol are edited, and those edits are
                    // stored back into dtTypeDetail itself. type_Actual_intake is replaced by its
                    // value rounded to one decimal, so it must parse as a number for every such
                    // row.
                    if (this.dtTypeDetail.Rows[i]["type_symbol"].ToString() != "")
                    {
                        this.dtTypeDetail.Rows[i]["type_Actual_intake"] =
                            Math.Round((Convert.ToDouble(float.Parse(this.dtTypeDetail.Rows[i]["type_Actual_intake"].ToString()))), 1);
                        // A symbol without a Latin "g" gets "克" appended, so "250" becomes "250克"
                        // while "250g" is left as it is.
                        if (this.dtTypeDetail.Rows[i]["type_symbol"].ToString().Trim().IndexOf("g") < 0)
                            this.dtTypeDetail.Rows[i]["type_symbol"] =
                                this.dtTypeDetail.Rows[i]["type_symbol"].ToString() + "克";
                    }
                    // Only food_name and type_symbol reach the table, in columns 0 and 1. The
                    // rounded intake is written to the DataRow but not shown here.
                    this.xTG_DID.Rows[i + 1].Cells[0].Text =
                        this.dtTypeDetail.Rows[i]["food_name"].ToString();
                    this.xTG_DID.Rows[i + 1].Cells[1].Text =
                        this.dtTypeDetail.Rows[i]["type_symbol"].ToString();
                    i = i + 1;
                }
            }

            //饱和脂肪酸、反式脂肪酸等图表
            this.xrChart2.Series[0].Points.Clear();
            this.xrChart2.Series[1].Points.Clear();
            i = 0;
            // Each dtFoodAlysis row becomes row i+1 of xTG_fat, growing the table the same way as
            // the food-structure table. Each row also adds one point to each chart series. Both
            // series were cleared just above, so the chart shows only these rows. dtFoodAlysis
            // must not be null, because its Rows are read without a check.
            while (i < this.dtFoodAlysis.Rows.Count)
            {
                if (this.xTG_fat.Rows.Count == i + 1)
                {
                    FormHelper.AppendXRTableRow(this.xTG_fat);
                }

                // Each rule tests one column but edits its _s companion. A non-empty
                // unsaturatedfat, saturatedfat or trans_fat adds "克" to the matching _s text when
                // it contains no Latin "g". The edited text is stored in the DataRow before the
                // cells below read it.
                if (this.dtFoodAlysis.Rows[i]["unsaturatedfat"].ToString() != "")
                {
                    if (this.dtFoodAlysis.Rows[i]["unsaturatedfat_s"].ToString().Trim().IndexOf("g") < 0)
                        this.dtFoodAlysis.Rows[i]["unsaturatedfat_s"] =
                            this.dtFoodAlysis.Rows[i]["unsaturatedfat_s"].ToString() + "克";
                }

                if (this.dtFoodAlysis.Rows[i]["saturatedfat"].ToString() != "")
                {
                    if (this.dtFoodAlysis.Rows[i]["saturatedfat_s"].ToString().Trim().IndexOf("g") < 0)
                        this.dtFoodAlysis.Rows[i]["saturatedfat_s"] =
                            this.dtFoodAlysis.Rows[i]["saturatedfat_s"].ToString() + "克";
                }
                if (this.dtFoodAlysis.Rows[i]["trans_fat"].ToString() != "")
                {
                    if (this.dtFoodAlysis.Rows[i]["trans_fat_s"].ToString().Trim().IndexOf("g") < 0)
                        this.dtFoodAlysis.Rows[i]["trans_fat_s"] = this.dtFoodAlysis.Rows[i]["trans_fat_s"].ToString() + "克";
                }

                // Columns 0 to 5 are food name, weight, the suffixed saturated and trans fat
                // texts, then the unsuffixed saturatedfat1 and unsaturatedfat1, which also serve
                // as the chart values.
                this.xTG_fat.Rows[i + 1].Cells[0].Text = this.dtFoodAlysis.Rows[i]["food_name"].ToString();
                this.xTG_fat.Rows[i + 1].Cells[1].Text = this.dtFoodAlysis.Rows[i]["weight"].ToString();
                this.xTG_fat.Rows[i + 1].Cells[2].Text = this.dtFoodAlysis.Rows[i]["saturatedfat_s"].ToString();
                this.xTG_fat.Rows[i + 1].Cells[3].Text = this.dtFoodAlysis.Rows[i]["trans_fat_s"].ToString();
                this.xTG_fat.Rows[i + 1].Cells[4].Text = this.dtFoodAlysis.Rows[i]["saturatedfat1"].ToString();
                this.xTG_fat.Rows[i + 1].Cells[5].Text = this.dtFoodAlysis.Rows[i]["unsaturatedfat1"].ToString();

                // Series 0 plots saturatedfat1 and series 1 plots unsaturatedfat1, both keyed by
                // food_name. The raw cell objects are passed as they are, without the ToString or
                // parsing used for the table cells.
                this.xrChart2.Series[0].Points.Add(
                   new DevExpress.XtraCharts.SeriesPoint(this.dtFoodAlysis.Rows[i]["food_name"], 
                       this.dtFoodAlysis.Rows[i]["saturatedfat1"]));
                this.xrChart2.Series[1].Points.Add(
                   new DevExpress.XtraCharts.SeriesPoint(this.dtFoodAlysis.Rows[i]["food_name"], 
                       this.dtFoodAlysis.Rows[i]["unsaturatedfat1"]));

                i = i + 1;
            }

                #region 建议
                // strRtvalue collects the numbered advice items, and val is the running item
                // number. Every branch that runs below increments val exactly once before
                // appending, so items are numbered 1, 2, 3 in row order with no gaps for skipped
                // rows. For example, if only rows 1 and 3 have values, their items read 1 and 2.
                string strRtvalue = string.Empty;
                int val = 0;
                #region 各类食物摄入量
                // Rows 1 to 11 of tab_DRI are each judged by the number in column 4, so the table
                // needs at least 12 rows. An empty cell skips that row and adds no item. Only rows
                // 2 and 11 trim before the empty check, so a cell holding only spaces in another
                // row reaches float.Parse and throws. Row 1 uses three bands: below 90 is low,
                // above 110 is high, and 90 to 110 inclusive is adequate.
                if (this.tab_DRI.Rows[1].Cells[4].Text.ToString() != "")
                {
                    if (float.Parse(this.tab_DRI.Rows[1].Cells[4].Text.ToString()) < 90)
                    {
                        this.tab_DRI.Rows[1].Cells[5].Text = "摄入量过低";
                        val = val + 1;
                        strRtvalue = strRtvalue + "\n  " + val.ToString() + "、多吃谷薯类食物：每天至少应摄入250-400克的谷类食物";
                        strRtvalue = strRtvalue + "和50-100克的薯类（土豆、红薯等）食物";
                    }
                    else if (float.Parse(this.tab_DRI.Rows[1].Cells[4].Text.ToString()) > 110)
                    {
                        this.tab_DRI.Rows[1].Cells[5].Text = "摄入量过高";
                        val = val + 1;
                        strRtvalue = strRtvalue + "\n  " + val.ToString() + "、谷薯类食物摄入量过高，建议多吃些非谷类、薯类食物的摄入";
                    }
                    else
                    {
                        this.tab_DRI.Rows[1].Cells[5].Text = "摄入量适宜";
                        val = val + 1;
                        strRtvalue = strRtvalue + "\n  " + val.ToString() + "、谷薯类食物摄入量适宜";
                    }
                }

                if (this.tab_DRI.Rows[2].Cells[4].Text.Trim().ToString() != "")
                {
                    // Row 2 has no upper band. Below 80 is very low, 80 up to but not including 90
                    // is insufficient, and 90 or more is adequate. Both low cases share the clause
                    // appended after the inner if, so 85 yields the insufficient sentence followed
                    // by that clause.
                    if (float.Parse(this.tab_DRI.Rows[2].Cells[4].Text.ToString()) < 90)
                    {

                        if (float.Parse(this.tab_DRI.Rows[2].Cells[4].Text.ToString()) < 80)
                        {
                            this.tab_DRI.Rows[2].Cells[5].Text = "摄入量极少";
                            val = val + 1;
                            strRtvalue = strRtvalue + "\n  " + val.ToString() + "、蔬菜摄入量极少，应当多吃些蔬菜";
                        }
                        else
                        {
                            this.tab_DRI.Rows[2].Cells[5].Text = "摄入量不足";
                            val = val + 1;
                            strRtvalue = strRtvalue + "\n  " + val.ToString() + "、蔬菜摄入不足，每天至少吃到500克";
                        }

                        strRtvalue = strRtvalue + "，深色蔬菜占一半";
                    }
                    else
                    {
                        val = val + 1;
                        this.tab_DRI.Rows[2].Cells[5].Text = "摄入量适宜";
                        strRtvalue = strRtvalue + "\n  " + val.ToString() + "、蔬菜摄入量适宜";
                    }
                }

                if (this.tab_DRI.Rows[3].Cells[4].Text.ToString() != "")
                {
                    // Row 3 splits only at 80. Under 80 is low, and anything else, however high,
                    // is adequate.
                    if (float.Parse(this.tab_DRI.Rows[3].Cells[4].Text.ToString()) < 80)
                    {
                        val = val + 1;
                        this.tab_DRI.Rows[3].Cells[5].Text = "摄入量过低";
                        strRtvalue = strRtvalue + "\n  " + val.ToString() + "、水果摄入量偏低，每天应吃100-200克";
                    }
                    else
                    {
                        val = val + 1;
                        this.tab_DRI.Rows[3].Cells[5].Text = "摄入量适宜";
                        strRtvalue = strRtvalue + "\n  " + val.ToString() + "、水果摄入量适宜";
                    }
                }
                if (this.tab_DRI.Rows[4].Cells[4].Text.ToString() != "")
                {
                    // Row 4 uses the same bands as row 2. Here val is incremented once before the
                    // inner split, which gives the same numbering as incrementing in each branch.
                    if (float.Parse(this.tab_DRI.Rows[4].Cells[4].Text.ToString()) < 90)
                    {
                        val = val + 1;
                        if (float.Parse(this.tab_DRI.Rows[4].Cells[4].Text.ToString()) < 80)
                        {
                            this.tab_DRI.Rows[4].Cells[5].Text = "摄入量极少";
                            strRtvalue = strRtvalue + "\n  " + val.ToString() + "、鱼、禽、肉摄入量极低，建议多吃些";
                        }
                        else
                        {
                            this.tab_DRI.Rows[4].Cells[5].Text = "摄入量不足";
                            strRtvalue = strRtvalue + "\n  " + val.ToString() + "、鱼、禽、肉类的摄入量偏低，建议多吃些";
                        }
                        // This clause follows either low-band sentence for row 4, so both the
                        // very-low and insufficient cases end with the same portion guidance.
                        strRtvalue = strRtvalue + ",每次应摄入鱼40-75克、禽40-75克、瘦畜肉40-75克、猪肉40-50克";
                    }
                    else
                    {
                        val = val + 1;
                        this.tab_DRI.Rows[4].Cells[5].Text = "摄入量适宜";
                        strRtvalue = strRtvalue + "\n  " + val.ToString() + "、鱼、禽、肉摄入量适宜";
                    }
                }
                if (this.tab_DRI.Rows[5].Cells[4].Text.ToString() != "")
                {
                    // Row 5 splits only at 60. Under 60 is very low, and otherwise the row is
                    // adequate.
                    if (float.Parse(this.tab_DRI.Rows[5].Cells[4].Text.ToString()) < 60)
                    {
                        val = val + 1;
                        this.tab_DRI.Rows[5].Cells[5].Text = "摄入量极少";
                        strRtvalue = strRtvalue + "\n  " + val.ToString() + "、蛋类摄入量极少，建议每天吃蛋类200-300克";
                    }
                    else
                    {
                        val = val + 1;
                        this.tab_DRI.Rows[5].Cells[5].Text = "摄入量适宜";
                        strRtvalue = strRtvalue + "\n  " + val.ToString() + "、蛋类摄入量适宜";
                    }
                }

                if (this.tab_DRI.Rows[6].Cells[4].Text.ToString() != "")
                {
                    // Rows 6 and 8 use four bands: below 80 very low, 80 to under 90 insufficient,
                    // above 110 high, and 90 to 110 inclusive adequate. The cell is parsed again
                    // for each comparison. A value of 95 fails both the below-90 and above-110
                    // tests and lands in the adequate branch.
                    if (float.Parse(this.tab_DRI.Rows[6].Cells[4].Text.ToString()) < 90)
                    {
                        val = val + 1;
                        if (float.Parse(this.tab_DRI.Rows[6].Cells[4].Text.ToString()) < 80)
                        {
                            this.tab_DRI.Rows[6].Cells[5].Text = "摄入量极少";
                            strRtvalue = strRtvalue + "\n  " + val.ToString() + "、奶类摄入量极少";
                        }
                        else
                        {
                            this.tab_DRI.Rows[6].Cells[5].Text = "摄入量不足";
                            strRtvalue = strRtvalue + "\n  " + val.ToString() + "、奶类摄入量偏低";
                        }
                        strRtvalue = strRtvalue + "，建议每天可选择液态奶200克或相当量的奶制品";
                    }
                    else if (float.Parse(this.tab_DRI.Rows[6].Cells[4].Text.ToString()) > 110)
                    {
                        val = val + 1;
                        this.tab_DRI.Rows[6].Cells[5].Text = "摄入量过高";
                        strRtvalue = strRtvalue + "\n  " + val.ToString() + "、奶制品的摄入量过高";
                    }
                    else
                    {
                        val = val + 1;
                        this.tab_DRI.Rows[6].Cells[5].Text = "摄入量适宜";
                        strRtvalue = strRtvalue + "\n  " + val.ToString() + "、奶类摄入量适宜";
                    }
                }
                if (this.tab_DRI.Rows[7].Cells[4].Text.ToString() != "")
                {
                    // Rows 7, 9, 10 and 11 use three bands with a lower limit of 60. Below 60 is
                    // very low, above 110 is high, and 60 to 110 inclusive is adequate. For
                    // example, 60 itself is adequate and 110.5 is high.
                    if (float.Parse(this.tab_DRI.Rows[7].Cells[4].Text.ToString()) < 60)
                    {
                        val = val + 1;
                        this.tab_DRI.Rows[7].Cells[5].Text = "摄入量极少";
                        strRtvalue = strRtvalue + "\n  " + val.ToString() + "、大豆及其制品供应量极少";
                        strRtvalue = strRtvalue + "，建议每天1份相当于大豆25克或豆制品（如豆腐100-150克）";
                    }
                    else if (float.Parse(this.tab_DRI.Rows[7].Cells[4].Text.ToString()) > 110)
                    {
                        val = val + 1;
                        this.tab_DRI.Rows[7].Cells[5].Text = "摄入量过高";
                        strRtvalue = strRtvalue + "\n  " + val.ToString() + "、大豆及其制品的摄入量过高";
                    }
                    else
                    {
                        val = val + 1;
                        this.tab_DRI.Rows[7].Cells[5].Text = "摄入量适宜";
                        strRtvalue = strRtvalue + "\n  " + val.ToString() + "、大豆及其制品摄入量适宜";
                    }
                }

                if (this.tab_DRI.Rows[8].Cells[4].Text.ToString() != "")
                {
                    if (float.Parse(this.tab_DRI.Rows[8].Cells[4].Text.ToString()) < 90)
                    {
                        val = val + 1;
                        if (float.Parse(this.tab_DRI.Rows[8].Cells[4].Text.ToString()) < 80)
                        {
                            this.tab_DRI.Rows[8].Cells[5].Text = "摄入量极少";
                            strRtvalue = strRtvalue + "\n  " + val.ToString() + "、坚果的摄入量极少";
                        }
                        else
                        {
                            this.tab_DRI.Rows[8].Cells[5].Text = "摄入量不足";
                            strRtvalue = strRtvalue + "\n  " + val.ToString() + "、坚果的摄入量偏低";
                        }
                        // As with row 4, the recommendation follows both low-band sentences for
                        // row 8, but not the high or adequate ones.
                        strRtvalue = strRtvalue + "，建议每天10克左右";
                    }
                    else if (float.Parse(this.tab_DRI.Rows[8].Cells[4].Text.ToString()) > 110)
                    {
                        val = val + 1;
                        this.tab_DRI.Rows[8].Cells[5].Text = "摄入量过高";
                        strRtvalue = strRtvalue + "\n  " + val.ToString() + "、坚果的摄入量过高";
                    }
                    else
                    {
                        val = val + 1;
                        this.tab_DRI.Rows[8].Cells[5].Text = "摄入量适宜";
                        strRtvalue = strRtvalue + "\n  " + val.ToString() + "、坚果摄入量适宜";
                    }
                }
                if (this.tab_DRI.Rows[9].Cells[4].Text.ToString() != "")
                {
                    if (float.Parse(this.tab_DRI.Rows[9].Cells[4].Text.ToString()) < 60)
                    {
                        val = val + 1;
                        this.tab_DRI.Rows[9].Cells[5].Text = "摄入量极少";
                        strRtvalue = strRtvalue + "\n  " + val.ToString() + "、烹调油的摄入量极少";
                        strRtvalue = strRtvalue + "，建议烹调油摄入在25-30克";
                    }
                    else if (float.Parse(this.tab_DRI.Rows[9].Cells[4].Text.ToString()) > 110)
                    {
                        val = val + 1;
                        this.tab_DRI.Rows[9].Cells[5].Text = "摄入量过高";
                        strRtvalue = strRtvalue + "\n  " + val.ToString() + "、烹调油的摄入量过高";
                    }
                    else
                    {
                        val = val + 1;
                        this.tab_DRI.Rows[9].Cells[5].Text = "摄入量适宜";
                        strRtvalue = strRtvalue + "\n  " + val.ToString() + "、烹调油摄入量适宜";
                    }
                }
                if (this.tab_DRI.Rows[10].Cells[4].Text.ToString() != "")
                {
                    if (float.Parse(this.tab_DRI.Rows[10].Cells[4].Text.ToString()) < 60)
                    {
                        val = val + 1;
                        this.tab_DRI.Rows[10].Cells[5].Text = "摄入量极少";
                        strRtvalue = strRtvalue + "\n  " + val.ToString() + "、食盐的摄入量极少";
                        strRtvalue = strRtvalue + "，建议食盐摄入在5克以下";
                    }
                    else if (float.Parse(this.tab_DRI.Rows[10].Cells[4].Text.ToString()) > 110)
                    {
                        val = val + 1;
                        this.tab_DRI.Rows[10].Cells[5].Text = "摄入量过高";
                        strRtvalue = strRtvalue + "\n  " + val.ToString() + "、食盐的摄入量过高";
                    }
                    else
                    {
                        val = val + 1;
                        this.tab_DRI.Rows[10].Cells[5].Text = "摄入量适宜";
                        strRtvalue = strRtvalue + "\n  " + val.ToString() + "、食盐摄入量适宜";
                    }
                }
                // Row 11 trims before its empty check, so a cell of spaces is skipped rather than
                // parsed.
                if (this.tab_DRI.Rows[11].Cells[4].Text.Trim().ToString() != "")
                {
                    if (float.Parse(this.tab_DRI.Rows[11].Cells[4].Text.ToString()) < 60)
                    {
                        val = val + 1;
                        this.tab_DRI.Rows[11].Cells[5].Text = "摄入量极少";
                        strRtvalue = strRtvalue + "\n  " + val.ToString() + "、饮水量偏少";
                        strRtvalue = strRtvalue + "，建议每日喝6-8杯水(1500毫升/杯)";
                    }
                    else if (float.Parse(this.tab_DRI.Rows[11].Cells[4].Text.ToString()) > 110)
                    {
                        val = val + 1;
                        this.tab_DRI.Rows[11].Cells[5].Text = "摄入量过高";
                        strRtvalue = strRtvalue + "\n  " + val.ToString() + "、饮水量过高";
                    }
                    else
                    {
                        val = val + 1;
                        this.tab_DRI.Rows[11].Cells[5].Text = "摄入量适宜";
                        strRtvalue = strRtvalue + "\n  " + val.ToString() + "、饮水量适宜";
                    }
                }

                // When no row produced an item, the advice becomes a single "no adjustment needed"
                // line. That happens only when all eleven cells are empty.
                if (strRtvalue.Trim() == string.Empty)
                    strRtvalue = "\n  无须调整";
                // The label receives the data-driven items here. It is assigned again at the end
                // of the region, with the fixed sections appended.
                this.xlbl_Advice.Text = strRtvalue;
                // Everything appended from here is constant text, identical on every report,
                // separated from the numbered items by a blank line. Each section opens with a
                // heading indented two spaces, followed by numbered lines indented four spaces.
                strRtvalue = strRtvalue + "\n\n";
                strRtvalue = strRtvalue + "  改变不良饮食习惯" + "\n";
                strRtvalue = strRtvalue + "    （1）建议随餐饮水";
                strRtvalue = strRtvalue + "\n    （2）每周保证2次吃相当于：海鱼150克，虾200克，贝壳类300克";
                strRtvalue = strRtvalue + "\n    （3）坚持每日运动30分钟以上，控制你的就餐时间（30分钟左右吃完）、就餐频率（每周周末大吃或周末一次性吃够一周的量）";
                strRtvalue = strRtvalue + "\n    （4）快速进食/节食后大餐,饥饿后大吃将增加你在短时间内吃过多脂肪的概率";
                strRtvalue = strRtvalue + "\n    （5）抽烟的人请戒烟";
                strRtvalue = strRtvalue + "\n    （6）天气热的时候也不要贪吃冰凉食物";
                strRtvalue = strRtvalue + "\n    （7）尝试从4-6点切开，获得4-6之间的食物";
                strRtvalue = strRtvalue + "\n\n";
                strRtvalue = strRtvalue + "  多吃下列食物" + "\n";
                strRtvalue = strRtvalue + "    （1）谷薯类食物（谷物、薯类）";
                strRtvalue = strRtvalue + "\n    （2）富含维生素A的食物，例如红薯、南瓜、胡萝卜、深绿色蔬菜";
                strRtvalue = strRtvalue + "\n     咖喱粉、姜黄粉等用无烟橄榄油煎炒或清蒸鱼虾肉类海产品";
                strRtvalue = strRtvalue + "\n     天然食物维生素A含量：猪肝10928、奶油1700、胡萝卜700";
                strRtvalue = strRtvalue + "\n     扁豆叶5300、大米叶1800、韭菜1400、菠菜670、西兰花500";
                strRtvalue = strRtvalue + "\n     番茄500、橙370";
                strRtvalue = strRtvalue + "\n    （3）含ω-3脂肪酸的深海鱼（按年龄阶段提供）";
                strRtvalue = strRtvalue + "\n     EPA150mg/天";
                strRtvalue = strRtvalue + "\n    （4）富含铬的谷类、导致胰岛素稳定";
                strRtvalue = strRtvalue + "\n    （5）黄豆、姜和大蒜可以降血脂（有些天然药物可以降血压，不过建议还是先问一下医生）";
                strRtvalue = strRtvalue + "\n\n";
                strRtvalue = strRtvalue + "  多吃下列食物" + "\n";
                strRtvalue = strRtvalue + "    （1）富含膳食纤维的蔬果、谷类、豆类和菌藻类食物";
                strRtvalue = strRtvalue + "\n    （2）替代部分动物性蛋白。如豆腐、豆腐干、毛豆等";
                strRtvalue = strRtvalue + "\n    （3）大豆";
                strRtvalue = strRtvalue + "\n    （4）黑木耳、银耳";
                strRtvalue = strRtvalue + "\n    （5）芹菜、竹笋、菠菜、胡萝卜、柿子、山楂、甘蔗";
                strRtvalue = strRtvalue + "\n    （6）葫芦科蔬菜：苦瓜、冬瓜、南瓜、黄瓜和西瓜";
                strRtvalue = strRtvalue + "\n    （7）含维生素C的食材（珊瑚菜——沿阶草全棵均可入药）";
                strRtvalue = strRtvalue + "\n\n";
                strRtvalue = strRtvalue + "  少吃下列食物      " + "\n";
                strRtvalue = strRtvalue + "    （1）减少脂肪供能比；";
                strRtvalue = strRtvalue + "\n    （2）减少动物性食物（如肉食，含高胆固醇的食物）中饱和脂肪的摄入——植物脂肪也是有饱和脂肪酸成分的";
                strRtvalue = strRtvalue + "\n    例如：鸡蛋黄、羊肉、腰必鉴、动物内脏（肝、心）、化学反应后的油脂（如氧化油、途播肉制品、植物黄油等）。胆固醇（有酸味、有化学反应的不吃）";
                strRtvalue = strRtvalue + "\n    （3）炸、爆、烤的食物应予控制（细胞反应：异物）";
                strRtvalue = strRtvalue + "\n    （4）如果脂肪必须吃的情况下，烹制过程中不能让脂肪发生反";
                strRtvalue = strRtvalue + "\n    应变成有害脂肪，尲 130℃以下油温对油脂是稳定的（软性压力下）";
                strRtvalue = strRtvalue + "\n    盐水鸭，盐几乎不会影响血压升高，但是味精会影响";
                #endregion

                // The final label text is the numbered items followed by all the fixed sections.
                this.xlbl_Advice.Text = strRtvalue;
                #endregion

                #region 蛋白质图表
                // Protein rows are picked out by protein_symbol. The plant row fills column 1 of
                // xTG_pro and the animal row fills column 2, with max_grams in row 1, min_grams in
                // row 2 and raw_foods in row 3, each rounded to one decimal. Other symbol values
                // are ignored, and a symbol that occurs twice has its later row overwrite the
                // cells. The chart is cleared only when the table has rows, so a null or empty
                // table leaves existing points untouched.
                if (dtProtein != null && dtProtein.Rows.Count > 0)
                {
                    this.xrChart1.Series[0].Points.Clear();
                    foreach (DataRow dr in dtProtein.Rows)
                    {
                        if (dr["protein_symbol"].ToString() == "植物蛋白质")
                        {
                            // species, item and raw_food get the "蛋白质" suffix only when they are
                            // non-empty and do not already contain it. Running this again on the
                            // same row leaves the text unchanged.
                            if (dr["species"].ToString().Trim() != "" &&
                                dr["species"].ToString().IndexOf("蛋白质") < 0)
                            {
                                dr["species"] = dr["species"].ToString() + "蛋白质";
                            }
                            if (dr["item"].ToString().Trim() != "" && dr["item"].ToString().IndexOf("蛋白质") < 0)
                            {
                                dr["item"] = dr["item"].ToString() + "蛋白质";
                            }
                            if (dr["raw_food"].ToString().Trim() != "" && dr["raw_food"].ToString().IndexOf("蛋白质") < 0)
                            {
                                dr["raw_food"] = dr["raw_food"].ToString() + "蛋白质";
                            }

                            // max_grams, min_grams and raw_foods must all parse as numbers, or
                            // float.Parse throws before the remaining cells are set.
                            this.xTG_pro.Rows[1].Cells[1].Text = Math.Round((Convert.ToDouble(float.Parse(dr["max_grams"].ToString()))), 1).ToString();
                            this.xTG_pro.Rows[2].Cells[1].Text = Math.Round((Convert.ToDouble(float.Parse(dr["min_grams"].ToString()))), 1).ToString();
                            this.xTG_pro.Rows[3].Cells[1].Text = Math.Round((Convert.ToDouble(float.Parse(dr["raw_foods"].ToString()))), 1).ToString();
                        }
                        if (dr["protein_symbol"].ToString() == "动物蛋白质")
                        {
                            if (dr["species"].ToString().Trim() != "" && dr["species"].ToString().IndexOf("蛋白质") < 0)
                            {
                                dr["species"] = dr["species"].ToString() + "蛋白质";
                            }
                            if (dr["item"].ToString().Trim() != "" && dr["item"].ToString().IndexOf("蛋白质") < 0)
                            {
                                dr["item"] = dr["item"].ToString() + "蛋白质";
                            }
                            if (dr["raw_food"].ToString().Trim() != "" && dr["raw_food"].ToString().IndexOf("蛋白质") < 0)
                            {
                                dr["raw_food"] = dr["raw_food"].ToString() + "蛋白质";
                            }

                            this.xTG_pro.Rows[1].Cells[2].Text = Math.Round((Convert.ToDouble(float.Parse(dr["max_grams"].ToString()))), 1).ToString();
                            this.xTG_pro.Rows[2].Cells[2].Text = Math.Round((Convert.ToDouble(float.Parse(dr["min_grams"].ToString()))), 1).ToString();
                            this.xTG_pro.Rows[3].Cells[2].Text = Math.Round((Convert.ToDouble(float.Parse(dr["raw_foods"].ToString()))), 1).ToString();
                            // Only the animal row adds chart points: actual intake from raw_food,
                            // plus lower and upper limits from min_grams and max_grams. raw_food
                            // was suffixed just above, so Replace strips the suffix again to give
                            // the chart the bare value. The limits are passed as unrounded
                            // strings, unlike the rounded table cells.
                            DevExpress.XtraCharts.SeriesPoint SP = new DevExpress.XtraCharts.SeriesPoint("实际摄入量", dr["raw_food"].ToString().Replace("蛋白质", ""));
                            this.xrChart1.Series[0].Points.Add(SP);
                            DevExpress.XtraCharts.SeriesPoint SP1 = new DevExpress.XtraCharts.SeriesPoint("建议摄入量下限", dr["min_grams"].ToString());
                            this.xrChart1.Series[0].Points.Add(SP1);
                            DevExpress.XtraCharts.SeriesPoint SP2 = new DevExpress.XtraCharts.SeriesPoint("建议摄入量上限", dr["max_grams"].ToString());
                            this.xrChart1.Series[0].Points.Add(SP2);
                        }
                    }
                }
                #endregion

                #region 能量图表
                // Energy rows work like the protein rows. The male row fills column 1 of
                // xTG_energy and the female row fills column 2, with sedentary, middle and heavy
                // activity values in rows 1 to 3. Each value gets a "千卡" suffix unless it already
                // contains one. Nothing is parsed here, so non-numeric text is copied as it is.
                if (dtEnergy != null && dtEnergy.Rows.Count > 0)
                {
                    this.xrChart3.Series[0].Points.Clear();
                    foreach (DataRow dr in dtEnergy.Rows)
                    {
                        if (dr["energy_symbol"].ToString() == "男性能量")
                        {
                            if (dr["sedentary_living_cot"].ToString().Trim() != "" &&
                                dr["sedentary_living_cot"].ToString().IndexOf("千卡") < 0)
                            {
                                dr["sedentary_living_cot"] =
                                    dr["sedentary_living_cot"].ToString() + "千卡";
                            }
                            if (dr["middle_activity_cot"].ToString().Trim() != "" &&
                                dr["middle_activity_cot"].ToString().IndexOf("千卡") < 0)
                            {
                                dr["middle_activity_cot"] =
                                    dr["middle_activity_cot"].ToString() + "千卡";
                            }
                            if (dr["heavy_activity_cot"].ToString().Trim() != "" &&
                                dr["heavy_activity_cot"].ToString().IndexOf("千卡") < 0)
                            {
                                dr["heavy_activity_cot"] =
                                    dr["heavy_activity_cot"].ToString() + "千卡";
                            }

                            // The male row sets only these three table cells and adds no chart
                            // points.
                            this.xTG_energy.Rows[1].Cells[1].Text = dr["sedentary_living_cot"].ToString();
                            this.xTG_energy.Rows[2].Cells[1].Text = dr["middle_activity_cot"].ToString();
                            this.xTG_energy.Rows[3].Cells[1].Text = dr["heavy_activity_cot"].ToString();
                        }
                        if (dr["energy_symbol"].ToString() == "女性能量")
                        {
                            if (dr["sedentary_living_cot"].ToString().Trim() != "" &&
                                dr["sedentary_living_cot"].ToString().IndexOf("千卡") < 0)
                            {
                                dr["sedentary_living_cot"] =
                                    dr["sedentary_living_cot"].ToString() + "千卡";
                            }
                            if (dr["middle_activity_cot"].ToString().Trim() != "" &&
                                dr["middle_activity_cot"].ToString().IndexOf("千卡") < 0)
                            {
                                dr["middle_activity_cot"] =
                                    dr["middle_activity_cot"].ToString() + "千卡";
                            }
                            if (dr["heavy_activity_cot"].ToString().Trim() != "" &&
                                dr["heavy_activity_cot"].ToString().IndexOf("千卡") < 0)
                            {
                                dr["heavy_activity_cot"] =
                                    dr["heavy_activity_cot"].ToString() + "千卡";
                            }

                            this.xTG_energy.Rows[1].Cells[2].Text = dr["sedentary_living_cot"].ToString();
                            this.xTG_energy.Rows[2].Cells[2].Text = dr["middle_activity_cot"].ToString();
                            this.xTG_energy.Rows[3].Cells[2].Text = dr["heavy_activity_cot"].ToString();
                            // Only the female row adds chart points: actual intake from its
                            // raw_food, the lower limit from the sedentary value and the upper
                            // limit from the heavy activity value. Replace removes the suffix
                            // added above from each limit. For example, a sedentary value of
                            // "1800" shows as "1800千卡" in the table and "1800" in the chart.
                            // dtEnergy therefore needs a raw_food column whenever a female row is
                            // present.
                            DevExpress.XtraCharts.SeriesPoint SP = new DevExpress.XtraCharts.SeriesPoint("实际摄入量", dr["raw_food"].ToString());
                            this.xrChart3.Series[0].Points.Add(SP);
                            DevExpress.XtraCharts.SeriesPoint SP1 = new DevExpress.XtraCharts.SeriesPoint("摄入量下限", dr["sedentary_living_cot"].ToString().Replace("千卡", ""));
                            this.xrChart3.Series[0].Points.Add(SP1);
                            DevExpress.XtraCharts.SeriesPoint SP2 = new DevExpress.XtraCharts.SeriesPoint("摄入量上限", dr["heavy_activity_cot"].ToString().Replace("千卡", ""));
                            this.xrChart3.Series[0].Points.Add(SP2);
                        }
                    }
                }
                #endregion 
        }
    }
}
