/*
 * Fills two nutrition sections of a DevExpress report from survey data held in the report's
 * dtfoodcg and dtgcdc tables, so both must be loaded first. Each energy calculation first builds a
 * divisor by summing activity grades from CalGcdcCoeByOneStanCode over nine fixed codes. It then
 * walks every food-category row, fetches that category's food detail rows and each food's nutrient
 * row, and adds weight-scaled nutrient amounts divided by that divisor. CalcSourceEnergy groups
 * one nutrient value by food-code prefix and writes grams, shares, a verdict and a chart;
 * CalcNutrientEnergy sums protein, fat and carbohydrate, converts them to energy, and writes its
 * own table and chart. calculateTotalHour separately totals whole days across the dtgcdc rows.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using Fenroza.Community;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports;
using DevExpress.XtraEditors.Repository;

namespace Fenroza.Community.Win
{
    public partial class XtraSurvey : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Writes each group's grams and share into rows 1 to 3 of Coqcjt8IZ0, a verdict into row
        /// 4, and the shares into the B4MxsZTYHB chart; when dtfoodcg has no rows nothing is
        /// written.
        /// </summary>
        private void CalcSourceEnergy()
        {
            try
            {
               
                if (dtfoodcg.Rows.Count > 0)
                {
                    // These totals hold food groups, not nutrients: ProteinTotal takes prefix
                    // "01", TdfTotal prefixes "02" to "06" and "08", FatTotal every other prefix.
                    float ProteinTotal = 0;
                    float TdfTotal = 0;
                    float FatTotal = 0;
                    float TotalNum = 0;//总能量

                    // Every food contribution is divided by TotalNum, so it must be summed before
                    // the loop; this is float division, so a TotalNum of 0 gives infinite or NaN
                    // totals instead of throwing.
                    TotalNum += CalGcdcCoeByOneStanCode("402010091");
                    TotalNum += CalGcdcCoeByOneStanCode("402010092");
                    TotalNum += CalGcdcCoeByOneStanCode("402010093");
                    TotalNum += CalGcdcCoeByOneStanCode("402010094");
                    TotalNum += CalGcdcCoeByOneStanCode("402010095");
                    TotalNum += CalGcdcCoeByOneStanCode("402010096");
                    TotalNum += CalGcdcCoeByOneStanCode("402010097");
                    TotalNum += CalGcdcCoeByOneStanCode("402010098");
                    TotalNum += CalGcdcCoeByOneStanCode("402010099");

                    DataTable dt = GetFoodTable();
                    for (int i = 0; i < dtfoodcg.Rows.Count; i++)
                    {
                        string foodcgCode = dtfoodcg.Rows[i]["CG_CODE"].ToString();
                        DataTable dtFoodDetail = CommunityHelperXGF.GetFoodcgDetail(" and CG_CODE in (" + foodcgCode + ")");
                        // FilterFoodDetail narrows the rows returned for this category before any
                        // of them are weighed.
                        dtFoodDetail = FilterFoodDetail(dtFoodDetail);
                        if (dtFoodDetail.Rows.Count > 0)
                        {
                            for (int j = 0; j < dtFoodDetail.Rows.Count; j++)
                            {
                                string foodcode = dtFoodDetail.Rows[j]["FOOD_CODE"].ToString();
                                // Blank meal fields are set to 0 in the detail table so they
                                // parse; of these four, only MorBeg and NoonBeg enter the weight
                                // below.
                                if (dtFoodDetail.Rows[j]["MorBeg"].ToString().Trim() == "")
                                {
                                    dtFoodDetail.Rows[j]["MorBeg"] = 0;
                                }
                                if (dtFoodDetail.Rows[j]["MorEnd"].ToString().Trim() == "")
                                {
                                    dtFoodDetail.Rows[j]["MorEnd"] = 0;
                                }
                                if (dtFoodDetail.Rows[j]["NoonBeg"].ToString().Trim() == "")
                                {
                                    dtFoodDetail.Rows[j]["NoonBeg"] = 0;
                                }
                                if (dtFoodDetail.Rows[j]["NoonEnd"].ToString().Trim() == "")
                                {
                                    dtFoodDetail.Rows[j]["NoonEnd"] = 0;
                                }
                                // Weight is MorBeg plus NoonBeg minus SupBeg and DinBeg, e.g. 200
                                // + 50 - 30 - 20 = 200; SupBeg and DinBeg get no blank default, so
                                // they must already hold numbers.
                                float froodweight = float.Parse(dtFoodDetail.Rows[j]["MorBeg"].ToString()) + float.Parse(dtFoodDetail.Rows[j]["NoonBeg"]
                                    .ToString()) - float.Parse(dtFoodDetail.Rows[j]["SupBeg"].ToString()) - float.Parse(dtFoodDetail.Rows[j]["DinBeg"]
                                    .ToString());
                                // Only the first matching food row is read; if none matches,
                                // Rows[0] throws and the catch below rethrows the message.
                                DataTable dtGet = CommunityHelperXGF.GetFood(" FOOD_NUMB='" + foodcode.Replace("'", "''") + "'");
                                float fWater = float.Parse(dtGet.Rows[0]["WATER"].ToString());
                                // The prefix only chooses the bucket: each bucket adds PROTEIN ×
                                // WATER × weight × 0.05 / TotalNum, and only when VITC is
                                // non-blank. Example: PROTEIN 10, WATER 2, weight 200, TotalNum 4
                                // gives 10 × 2 × 200 × 0.05 / 4 = 50.
                                if (dtGet.Rows[0]["FOOD_CODE"].ToString().Substring(0, 2) == "01")
                                {
                                    if (dtGet.Rows[0]["VITC"].ToString().Trim() != "")
                                    {
                                        ProteinTotal += float.Parse(dtGet.Rows[0]["PROTEIN"].ToString()) * fWater * froodweight * 0.05f / TotalNum;
                                    }
                                }
                                else if (dtGet.Rows[0]["FOOD_CODE"].ToString().Substring(0, 2) == "02" || dtGet.Rows[0]["FOOD_CODE"]
                                    .ToString().Substring(0, 2) == "03" || dtGet.Rows[0]["FOOD_CODE"].ToString().Substring(0, 2) == "04" || dtGet.Rows[0]["FOOD_CODE"]
                                    .ToString().Substring(0, 2) == "05" || dtGet.Rows[0]["FOOD_CODE"].ToString().Substring(0, 2) == "06" || dtGet.Rows[0]["FOOD_CODE"]
                                    .ToString().Substring(0, 2) == "08")
                                {
                                    if (dtGet.Rows[0]["VITC"].ToString().Trim() != "")
                                    {
                                        TdfTotal += float.Parse(dtGet.Rows[0]["PROTEIN"].ToString()) * fWater * froodweight * 0.05f / TotalNum;
                                    }
                                }
                                else
                                {
                                    if (dtGet.Rows[0]["VITC"].ToString().Trim() != "")
                                    {
                                        FatTotal += float.Parse(dtGet.Rows[0]["PROTEIN"].ToString()) * fWater * froodweight * 0.05f / TotalNum;
                                    }
                                }
                                
                            }
                        }
                    }
                    // The sum of the three groups is the denominator for every percentage written
                    // below.
                    float standardTotal = TdfTotal + FatTotal + ProteinTotal;
                    Coqcjt8IZ0.Rows[1].Cells[1].Text = Math.Round(TdfTotal, 1).ToString();
                    Coqcjt8IZ0.Rows[2].Cells[1].Text = Math.Round(ProteinTotal, 1).ToString();
                    Coqcjt8IZ0.Rows[3].Cells[1].Text = Math.Round(FatTotal, 1).ToString();
                    // Share cells are set only for a positive sum; otherwise they keep whatever
                    // text they held before the suffix loop.
                    if (standardTotal > 0)
                    {
                        Coqcjt8IZ0.Rows[1].Cells[2].Text = Math.Round(TdfTotal * 100 / standardTotal, 1).ToString();
                        Coqcjt8IZ0.Rows[2].Cells[2].Text = Math.Round(ProteinTotal * 100 / standardTotal, 1).ToString();
                        Coqcjt8IZ0.Rows[3].Cells[2].Text = Math.Round(FatTotal * 100 / standardTotal, 1).ToString();
                    }
                    // Units are appended only when missing, so running the calculation again does
                    // not stack "g" or "%" suffixes.
                    for (int i = 1; i < 4; i++)
                    {
                        if (Coqcjt8IZ0.Rows[i].Cells[1].Text.ToString().IndexOf("g") < 0)
                            Coqcjt8IZ0.Rows[i].Cells[1].Text = Coqcjt8IZ0.Rows[i].Cells[1].Text.ToString() + "g";
                        if (Coqcjt8IZ0.Rows[i].Cells[2].Text.ToString().IndexOf("%") < 0)
                            Coqcjt8IZ0.Rows[i].Cells[2].Text = Coqcjt8IZ0.Rows[i].Cells[2].Text.ToString() + "%";
                    }
                    // Tests whether TdfTotal plus ProteinTotal is under half of the sum; the first
                    // message says cereal intake is insufficient, the second says animal food
                    // intake is excessive. With all three totals 0 the division gives NaN, the
                    // test is false, and the second message is written.
                    if ((TdfTotal + ProteinTotal) / standardTotal < 0.5)
                    {
                        Coqcjt8IZ0.Rows[4].Cells[1].Text = "摄入“谷类”不足";
                    }
                    else
                    {
                        Coqcjt8IZ0.Rows[4].Cells[1].Text = "摄入动物性食物过多";
                    }

                    if (standardTotal > 0)
                    {
                        // Points are cleared first so repeated calls do not add duplicates; the
                        // three labels take TdfTotal, ProteinTotal and FatTotal in the same order
                        // as table rows 1 to 3.
                        this.B4MxsZTYHB.Series[0].Points.Clear();
                        this.B4MxsZTYHB.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint("谷薯类", new object[] { Math.Round(TdfTotal / standardTotal * 100, 1).ToString() }));
                        this.B4MxsZTYHB.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint("动物性类", new object[] { Math.Round(ProteinTotal / standardTotal * 100, 1).ToString() }));
                        this.B4MxsZTYHB.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint("油脂类", new object[] { Math.Round(FatTotal / standardTotal * 100, 1).ToString() }));
                    }
                   

                }
            }
            catch (Exception ex)
            {
                // Failures are rethrown as a plain Exception carrying only the message, so callers
                // see the text but not the original type or stack trace.
                throw new Exception(ex.Message.ToString()); 
            }
        }
        //计算食物能量
        private void CalcNutrientEnergy()
        {
            // Uses the same divisor, weight and food lookup as CalcSourceEnergy, but every food
            // adds to all three totals with no prefix grouping and no VITC check; here
            // ProteinTotal sums PROTEIN, TdfTotal sums FAT and FatTotal sums CHO.
            try
            {

                if (dtfoodcg.Rows.Count > 0)
                {
                    float ProteinTotal = 0;
                    float TdfTotal = 0;
                    float FatTotal = 0;
                    float TotalNum = 0;//总能量

                    TotalNum += CalGcdcCoeByOneStanCode("402010091");
                    TotalNum += CalGcdcCoeByOneStanCode("402010092");
                    TotalNum += CalGcdcCoeByOneStanCode("402010093");
                    TotalNum += CalGcdcCoeByOneStanCode("402010094");
                    TotalNum += CalGcdcCoeByOneStanCode("402010095");
                    TotalNum += CalGcdcCoeByOneStanCode("402010096");
                    TotalNum += CalGcdcCoeByOneStanCode("402010097");
                    TotalNum += CalGcdcCoeByOneStanCode("402010098");
                    TotalNum += CalGcdcCoeByOneStanCode("402010099");

                    DataTable dt = GetFoodTable();
                    for (int i = 0; i < dtfoodcg.Rows.Count; i++)
                    {
                        string foodcgCode = dtfoodcg.Rows[i]["CG_CODE"].ToString();
                        DataTable dtFoodDetail = CommunityHelperXGF.GetFoodcgDetail(" and CG_CODE in (" + foodcgCode + ")");
                        dtFoodDetail = FilterFoodDetail(dtFoodDetail);
                        if (dtFoodDetail.Rows.Count > 0)
                        {
                            for (int j = 0; j < dtFoodDetail.Rows.Count; j++)
                            {
                                string foodcode = dtFoodDetail.Rows[j]["FOOD_CODE"].ToString();
                                if (dtFoodDetail.Rows[j]["MorBeg"].ToString().Trim() == "")
                                {
                                    dtFoodDetail.Rows[j]["MorBeg"] = 0;
                                }
                                if (dtFoodDetail.Rows[j]["MorEnd"].ToString().Trim() == "")
                                {
                                    dtFoodDetail.Rows[j]["MorEnd"] = 0;
                                }
                                if (dtFoodDetail.Rows[j]["NoonBeg"].ToString().Trim() == "")
                                {
                                    dtFoodDetail.Rows[j]["NoonBeg"] = 0;
                                }
                                if (dtFoodDetail.Rows[j]["NoonEnd"].ToString().Trim() == "")
                                {
                                    dtFoodDetail.Rows[j]["NoonEnd"] = 0;
                                }
                                float froodweight = float.Parse(dtFoodDetail.Rows[j]["MorBeg"].ToString()) + float.Parse(dtFoodDetail.Rows[j]["NoonBeg"].ToString()) - float.Parse(dtFoodDetail.Rows[j]["SupBeg"].ToString()) - float.Parse(dtFoodDetail.Rows[j]["DinBeg"].ToString());
                                DataTable dtGet = CommunityHelperXGF.GetFood(" FOOD_NUMB='" + foodcode.Replace("'", "''") + "'");
                                float fWater = float.Parse(dtGet.Rows[0]["WATER"].ToString());
                                // Each nutrient is added only when its column is non-empty, so a
                                // food missing FAT still contributes its PROTEIN and CHO.
                                if (dtGet.Rows[0]["PROTEIN"].ToString() != "")
                                {
                                    ProteinTotal += float.Parse(dtGet.Rows[0]["PROTEIN"].ToString()) * fWater * froodweight * 0.05f / TotalNum;
                                }
                                if (dtGet.Rows[0]["FAT"].ToString() != "")
                                {
                                    TdfTotal += float.Parse(dtGet.Rows[0]["FAT"].ToString()) * fWater * froodweight * 0.05f / TotalNum;
                                }
                                if (dtGet.Rows[0]["CHO"].ToString() != "")
                                {
                                    FatTotal += float.Parse(dtGet.Rows[0]["CHO"].ToString()) * fWater * froodweight * 0.05f / TotalNum;
                                }
                            }
                        }
                    }


                    // Converts the sums to energy with factors 4, 9 and 4 for PROTEIN, FAT and
                    // CHO, rounding to one decimal through a string round trip; a FAT sum of 12.34
                    // becomes 111.06 and then 111.1.
                    ProteinTotal = float.Parse( Math.Round(ProteinTotal * 4, 1).ToString());
                    TdfTotal = float.Parse(Math.Round(TdfTotal * 9, 1).ToString());
                    FatTotal = float.Parse(Math.Round(FatTotal * 4, 1).ToString());
                    float standardTotal = ProteinTotal + TdfTotal + FatTotal;
                    // Values, shares and chart points are written only for a positive sum; the
                    // chart labels read protein, fat and carbohydrate, in the same order as table
                    // rows 1 to 3.
                    if (standardTotal > 0)
                    {
                        CFtxhmLFhY.Rows[1].Cells[1].Text = ProteinTotal.ToString();
                        CFtxhmLFhY.Rows[2].Cells[1].Text = TdfTotal.ToString();
                        CFtxhmLFhY.Rows[3].Cells[1].Text = FatTotal.ToString();
                        CFtxhmLFhY.Rows[1].Cells[2].Text = Math.Round(ProteinTotal * 100 / standardTotal, 1).ToString();
                        CFtxhmLFhY.Rows[2].Cells[2].Text = Math.Round(TdfTotal * 100 / standardTotal, 1).ToString();
                        CFtxhmLFhY.Rows[3].Cells[2].Text = Math.Round(FatTotal * 100 / standardTotal, 1).ToString();

                        this.n6UxbFXqSE.Series[0].Points.Clear();
                        this.n6UxbFXqSE.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint("蛋白质", new object[] { Math.Round(ProteinTotal * 100 / standardTotal, 1).ToString() }));
                        this.n6UxbFXqSE.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint("脂肪", new object[] { Math.Round(TdfTotal * 100 / standardTotal, 1).ToString() }));
                        this.n6UxbFXqSE.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint("碳水化合物", new object[] { Math.Round(FatTotal * 100 / standardTotal, 1).ToString() }));
                    }
                    // Only the value column of rows 1 to 3 gets a unit suffix here, added when
                    // absent; the share column is left without "%".
                    for (int i = 1; i < 4; i++)
                    {
                        if (CFtxhmLFhY.Rows[i].Cells[1].Text.ToString().IndexOf("g") < 0)
                            CFtxhmLFhY.Rows[i].Cells[1].Text = CFtxhmLFhY.Rows[i].Cells[1].Text.ToString() + "g";
                    }
                }
            }
            catch (Exception ex)
            {
                // Same rethrow as above: only the message text reaches the caller.
                throw new Exception(ex.Message.ToString());
            }
        }
        /// <summary>
        /// Sums, as a short, the whole days between BEGIN_TIME and END_TIME of each dtgcdc row;
        /// Duration makes the order of the two times irrelevant and Days truncates, so 2 days 5
        /// hours adds 2.
        /// </summary>
        private short calculateTotalHour()
        {
            short isum = 0;
            if (dtgcdc.Rows.Count > 0)
            {
                for (int i = 0; i < dtgcdc.Rows.Count; i++)
                {
                    // A blank time in any row returns 0 at once, discarding days already summed
                    // from earlier rows.
                    if (dtgcdc.Rows[i]["BEGIN_TIME"].ToString() == "" || dtgcdc.Rows[i]["END_TIME"].ToString() == "")
                    {
                        return 0;
                    }
                    DateTime dt1 = DateTime.Parse(dtgcdc.Rows[i]["BEGIN_TIME"].ToString());
                    DateTime dt2 = DateTime.Parse(dtgcdc.Rows[i]["END_TIME"].ToString());
                    TimeSpan span1 = new TimeSpan(dt1.Ticks);
                    TimeSpan span2 = new TimeSpan(dt2.Ticks);
                    TimeSpan ts = span2.Subtract(span1).Duration();
                    isum = (short)(isum + ts.Days);
                }
            }
            else
            {
                isum = 0;
            }
            return isum;
        }

        /// <summary>
        /// 获取通过计算活动营养供能系数
        /// </summary>
        /// <param name="OneStandCode">economic1level1表中的COLUMN2值如“402010097”</param>
        /// <returns></returns>
        private float CalGcdcCoeByOneStanCode(string OneStandCode)
        {
            // One NutriMonitor instance grades the detail rows of every dtgcdc row.
            ZD.COM.NutriStar.NutriMonitor m = new ZD.COM.NutriStar.NutriMonitor();
            float iTotal = 0;
            if (dtgcdc.Rows.Count > 0)
            {
                for (int i = 0; i < dtgcdc.Rows.Count; i++)
                {
                    string gcCode = dtgcdc.Rows[i]["GC_CODE"].ToString();
                    // Looks up the detail rows whose GC_CODE matches this dtgcdc row and whose
                    // Col2 equals the requested code; rows with no match add nothing, so the
                    // result is 0 when dtgcdc is empty or nothing matches.
                    DataTable dtgcdcdetail = CommunityHelperXGF.GetGcdcDetail(" and GC_CODE in (" + gcCode + ") and Col2='" + OneStandCode.Replace("'", "''") + "'");
                    if (dtgcdcdetail.Rows.Count > 0)
                    {
                        DataRow dr = dtgcdcdetail.Rows[0];
                        // Only the first matching detail row is used; Col3 to Col8 must parse as
                        // integers and go to GetStandardGrade in that order, and its result is
                        // converted through a string to float and added to the running total.
                        int[] values = { int.Parse(dr["Col3"].ToString()), int.Parse(dr["Col4"].ToString()), int.Parse(dr["Col5"].ToString()), int.Parse(dr["Col6"].ToString()), int.Parse(dr["Col7"].ToString()), int.Parse(dr["Col8"].ToString()) };//获取到相应的值
                        iTotal += float.Parse(m.GetStandardGrade(values).ToString());
                    }
                }
            }
            return iTotal;
        }

       
    }
}
