/*
 * Builds the nutrient comparison section of this survey report. It first gives each nutrient row a
 * kal value: for each food group, it weights that group's DRI coefficients by the group's recorded
 * energy, then divides the sum by the total energy. Next it adds up each nutrient's supply from
 * the purchased meals in dtfoodcg and scales the total per energy unit. It turns that supply into
 * a percentage of the row's recvasand value and writes the figures into tablecanary. Finally it
 * reads fixed rows of that table back as text, labels each nutrient against thresholds, and writes
 * numbered advice plus fixed notes into vQDxE4XDVb.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data;
using Fenroza.Core;
using Fenroza.Community;
using Fenroza.Core.Win;

namespace Fenroza.Community.Win
{
    public partial class XtraSurvey : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Uses the report fields dtfoodcg, tablecanary and vQDxE4XDVb, which must already be
        /// loaded. tablecanary needs at least twelve rows of six cells, because the advice steps
        /// address rows 1 to 11 by index. The method returns nothing; every result goes into the
        /// report controls.
        /// </summary>
        private void CompareNutrients()
        {
            // Every failure in the block ends up in the catch below. A parse error becomes one
            // fixed message about the material nutrient data, and any other error is rethrown as a
            // plain Exception carrying only the original message.
            try
            {
                // Running total of the energies of all food groups handled below. It is the
                // divisor that turns the summed kal values into weighted averages, and through
                // heatbz it also scales dvalue.
                float zjreenr = 0;
                short bszhs = 1;//折合成对应的物料数量
                float dsreenr = 0;
                int j;
                DataTable dtmeals;
                string mealcode;
                string retchs;
                DataTable dtdr;
                // Energy recorded for the main-staple group. Each later group adds its own energy
                // to zjreenr in the same way before its pass.
                dsreenr = RecdEner("MS.CM.LevelCode.MainStaple");
                zjreenr += dsreenr;
                DataTable XF1 = GetNutrientTable();
                // The DRI table for a group is read only at Rows[0]. Its "upperlimit" column is
                // used for the row of the same group, and the columns named after other level
                // codes are used for the other rows. A table with no rows throws
                // IndexOutOfRangeException.
                dtdr = CommunityHelperXGF.GetDris("MS.CM.LevelCode.MainStaple");
                // With an empty nutrient table nothing else runs, so the report table and the
                // conclusion label keep their previous contents.
                if (XF1.Rows.Count > 0)
                {
                    for (int i = 0; i < XF1.Rows.Count; i++)
                    {
                        // This first pass assigns kal outright for the main-staple row. Every
                        // later pass parses the existing kal and adds to it, so this pass must run
                        // first and must leave a parseable number in each non-soya row.
                        if (XF1.Rows[i]["dlevelcode"].ToString() == "MS.CM.LevelCode.MainStaple")
                        {
                            XF1.Rows[i]["kal"] = ((float.Parse(dtdr.Rows[0]["upperlimit"].ToString()) * dsreenr)).ToString();
                        }
                        else if (XF1.Rows[i]["dlevelcode"].ToString() != "MS.CM.LevelCode.SoyaCode")
                        {
                            XF1.Rows[i]["kal"] += ((((float.Parse(dtdr.Rows[0][XF1.Rows[i]["dlevelcode"].ToString()].ToString())) * dsreenr)).ToString());
                        }
                    }
                    // The vegetable, fruit, dairy, egg and meat passes repeat one pattern with a
                    // different level code. They get the group's energy, add it to the total, load
                    // that group's DRI table, and add the coefficient times the energy to every
                    // non-soya row.
                    dsreenr = RecdEner("MS.CM.LevelCode.Vegetables");
                    zjreenr += dsreenr;
                    dtdr = CommunityHelperXGF.GetDris("MS.CM.LevelCode.Vegetables");
                    for (int i = 0; i < XF1.Rows.Count; i++)
                    {
                        // A row whose level code matches the current group takes that group's
                        // "upperlimit" coefficient. Every other row takes the column named after
                        // its own level code.
                        if (XF1.Rows[i]["dlevelcode"].ToString() == "MS.CM.LevelCode.Vegetables")
                        {
                            XF1.Rows[i]["kal"] = ((float.Parse(XF1.Rows[i]["kal"].ToString()) + float.Parse(dtdr.Rows[0]["upperlimit"].ToString()) * dsreenr)).ToString();
                        }
                        else
                        {
                            // Soya rows are skipped in every pass and in the normalisation, so
                            // their kal stays as GetNutrientTable loaded it and is only rounded
                            // later.
                            if (XF1.Rows[i]["dlevelcode"].ToString() != "MS.CM.LevelCode.SoyaCode")
                                XF1.Rows[i]["kal"] = ((float.Parse(XF1.Rows[i]["kal"].ToString()) + float.Parse(dtdr.Rows[0][XF1.Rows[i]["dlevelcode"].ToString()].ToString()) * dsreenr)).ToString();
                        }
                    }
                    dsreenr = RecdEner("MS.CM.LevelCode.Frtuits");
                    zjreenr += dsreenr;
                    dtdr = CommunityHelperXGF.GetDris("MS.CM.LevelCode.Frtuits");
                    for (int i = 0; i < XF1.Rows.Count; i++)
                    {
                        if (XF1.Rows[i]["dlevelcode"].ToString() == "MS.CM.LevelCode.Frtuits")
                        {
                            XF1.Rows[i]["kal"] = ((float.Parse(XF1.Rows[i]["kal"].ToString()) + float.Parse(dtdr.Rows[0]["upperlimit"].ToString()) * dsreenr)).ToString();
                        }
                        else
                        {
                            if (XF1.Rows[i]["dlevelcode"].ToString() != "MS.CM.LevelCode.SoyaCode")
                                XF1.Rows[i]["kal"] = ((float.Parse(XF1.Rows[i]["kal"].ToString()) + float.Parse(dtdr.Rows[0][XF1.Rows[i]["dlevelcode"].ToString()].ToString()) * dsreenr)).ToString();
                        }
                    }
                    dsreenr = RecdEner("MS.CM.LevelCode.DairyProductCode");
                    zjreenr += dsreenr;
                    dtdr = CommunityHelperXGF.GetDris("MS.CM.LevelCode.DairyProductCode");
                    for (int i = 0; i < XF1.Rows.Count; i++)
                    {
                        if (XF1.Rows[i]["dlevelcode"].ToString() == "MS.CM.LevelCode.DairyProductCode")
                        {
                            XF1.Rows[i]["kal"] = ((float.Parse(XF1.Rows[i]["kal"].ToString()) + float.Parse(dtdr.Rows[0]["upperlimit"].ToString()) * dsreenr)).ToString();
                        }
                        else
                        {
                            if (XF1.Rows[i]["dlevelcode"].ToString() != "MS.CM.LevelCode.SoyaCode")
                                XF1.Rows[i]["kal"] = ((float.Parse(XF1.Rows[i]["kal"].ToString()) + float.Parse(dtdr.Rows[0][XF1.Rows[i]["dlevelcode"].ToString()].ToString()) * dsreenr)).ToString();
                        }
                    }
                    dsreenr = RecdEner("MS.CM.LevelCode.Eggs");
                    zjreenr += dsreenr;
                    dtdr = CommunityHelperXGF.GetDris("MS.CM.LevelCode.Eggs");
                    for (int i = 0; i < XF1.Rows.Count; i++)
                    {
                        if (XF1.Rows[i]["dlevelcode"].ToString() == "MS.CM.LevelCode.Eggs")
                        {
                            XF1.Rows[i]["kal"] = ((float.Parse(XF1.Rows[i]["kal"].ToString()) + float.Parse(dtdr.Rows[0]["upperlimit"].ToString()) * dsreenr)).ToString();
                        }
                        else
                        {
                            if (XF1.Rows[i]["dlevelcode"].ToString() != "MS.CM.LevelCode.SoyaCode")
                                XF1.Rows[i]["kal"] = ((float.Parse(XF1.Rows[i]["kal"].ToString()) + float.Parse(dtdr.Rows[0][XF1.Rows[i]["dlevelcode"].ToString()].ToString()) * dsreenr)).ToString();
                        }
                    }
                    dsreenr = RecdEner("MS.CM.LevelCode.Meats");
                    zjreenr += dsreenr;
                    dtdr = CommunityHelperXGF.GetDris("MS.CM.LevelCode.Meats");
                    for (int i = 0; i < XF1.Rows.Count; i++)
                    {
                        if (XF1.Rows[i]["dlevelcode"].ToString() == "MS.CM.LevelCode.Meats")
                        {
                            XF1.Rows[i]["kal"] = ((float.Parse(XF1.Rows[i]["kal"].ToString()) + float.Parse(dtdr.Rows[0]["upperlimit"].ToString()) * dsreenr)).ToString();
                        }
                        else
                        {
                            if (XF1.Rows[i]["dlevelcode"].ToString() != "MS.CM.LevelCode.SoyaCode")
                                XF1.Rows[i]["kal"] = ((float.Parse(XF1.Rows[i]["kal"].ToString()) + float.Parse(dtdr.Rows[0][XF1.Rows[i]["dlevelcode"].ToString()].ToString()) * dsreenr)).ToString();
                        }
                    }
                    // Vegetable oil, the level code LfattilivingColloid and nuts are handled as
                    // one group. Their energies are summed and weighted by the single
                    // vegetable-oil DRI table, so only the vegetable-oil row gets its
                    // "upperlimit".
                    dsreenr = RecdEner("MS.CM.LevelCode.VegetableOil") + RecdEner("MS.CM.LevelCode.LfattilivingColloid") + RecdEner("MS.CM.LevelCode.Nuts");
                    zjreenr += dsreenr;

                    DataTable dtdrz = CommunityHelperXGF.GetDris("MS.CM.LevelCode.VegetableOil");

                    for (int i = 0; i < XF1.Rows.Count; i++)
                    {
                        if (XF1.Rows[i]["dlevelcode"].ToString() == "MS.CM.LevelCode.VegetableOil")
                        {
                            XF1.Rows[i]["kal"] = ((float.Parse(XF1.Rows[i]["kal"].ToString()) + float.Parse(dtdrz.Rows[0]["upperlimit"].ToString()) * dsreenr)).ToString();
                        }
                        else
                        {
                            if (XF1.Rows[i]["dlevelcode"].ToString() != "MS.CM.LevelCode.SoyaCode")
                                XF1.Rows[i]["kal"] = ((float.Parse(XF1.Rows[i]["kal"].ToString()) + float.Parse(dtdrz.Rows[0][XF1.Rows[i]["dlevelcode"].ToString()].ToString()) * dsreenr)).ToString();
                        }
                    }
                    float carlsum = 0;//碳水化合物总和
                    float sfsum = 0;//蛋白质总和
                    float zfsum = 0;//脂肪总和
                    // Dividing by zjreenr turns each sum into an energy-weighted average. Example:
                    // main staple has energy 600 and coefficient 0.6, and vegetables have energy
                    // 400 and coefficient 0.1 for the same row. The result is (0.6·600 + 0.1·400)
                    // / 1000 = 0.4.
                    for (int i = 0; i < XF1.Rows.Count; i++)
                    {
                        if (XF1.Rows[i]["dlevelcode"].ToString() != "MS.CM.LevelCode.SoyaCode")
                            XF1.Rows[i]["kal"] = (float.Parse(XF1.Rows[i]["kal"].ToString()) / zjreenr).ToString();

                        // These three reads capture the already divided kal of the main-staple,
                        // meat and vegetable-oil rows. The next loop needs them after the division
                        // and before the main-staple row is overwritten.
                        if (XF1.Rows[i]["dlevelcode"].ToString() == "MS.CM.LevelCode.MainStaple")
                        {
                            carlsum = float.Parse(XF1.Rows[i]["kal"].ToString());
                        }
                        if (XF1.Rows[i]["dlevelcode"].ToString() == "MS.CM.LevelCode.Meats")
                        {
                            sfsum = float.Parse(XF1.Rows[i]["kal"].ToString());
                        }
                        if (XF1.Rows[i]["dlevelcode"].ToString() == "MS.CM.LevelCode.VegetableOil")
                        {
                            zfsum = float.Parse(XF1.Rows[i]["kal"].ToString());
                        }
                    }
                    for (int i = 0; i < XF1.Rows.Count; i++)
                    {

                        if (XF1.Rows[i]["dlevelcode"].ToString() == "MS.CM.LevelCode.MainStaple")
                        {
                            // Only the main-staple row is recomputed from the three captured
                            // values. Example: carlsum 300, sfsum 20 and zfsum 10 give (300 − 80 −
                            // 90) / 4 = 32.5.
                            XF1.Rows[i]["kal"] = ((carlsum - (sfsum * 4) - (zfsum * 9)) / 4).ToString();
                        }

                        // Every non-empty kal is rounded to one decimal. Math.Round returns a
                        // double, so the column now holds a number, not the string written above.
                        if (XF1.Rows[i]["kal"].ToString().Trim() != "")
                            XF1.Rows[i]["kal"] = Math.Round(float.Parse(XF1.Rows[i]["kal"].ToString()), 1);
                    }
                    // bszhs is fixed at 1, so heatbz equals the total energy zjreenr. It is the
                    // divisor for the per-person supply below.
                    float heatbz = (float)(zjreenr * bszhs);
                    // Without purchase rows, kal is still computed, but dvalue, the report table
                    // and the conclusion are left untouched.
                    if (dtfoodcg.Rows.Count > 0)
                    {
                        DataTable dtrey = GetRey();//人均标准用能
                        for (int i = 0; i < dtfoodcg.Rows.Count; i++)
                        {
                            mealcode = dtfoodcg.Rows[i]["mealcode"].ToString();
                            // Returns the proportion and material code for each detail line of
                            // this purchase. The meal code is spliced into the SQL text without
                            // quotes.
                            dtmeals = CommunityHelperXGF.GetFoodcgDetail("select t.propotion,f.mealcode from dt_foodcg_fs t, dt_preiod_fm r, dt_foodcg_detail f where t.finyear=r.finyear and t.period=r.period and t.foodcg_fscode=f.foodcg_fscode and t.finyear=f.finyear and t.period=f.period and t.foodcg_fmcode=" + mealcode + " and t.dpreiod_fmcode=r.preiod_fmcode");
                            if (dtmeals.Rows.Count > 0)
                            {
                                // RowTonum reshapes the result, as its comment says, and the loop
                                // below then reads "propotion" and "mealcode" from each resulting
                                // row.
                                dtmeals = RowTonum(dtmeals);//行列转置

                                for (int l = 0; l < dtmeals.Rows.Count; l++)
                                {
                                    float propotion = float.Parse(dtmeals.Rows[l]["propotion"].ToString());
                                    string foodcode = dtmeals.Rows[l]["mealcode"].ToString();
                                    // Loads the material row for this food. The query only returns
                                    // materials whose foodsodyes is neither 0 nor empty, and an
                                    // empty result makes the Rows[0] reads throw, which the catch
                                    // rethrows.
                                    DataTable dt = CommunityHelperXGF.GetFood("select * from dd_material t where t.matcode=" + foodcode + " and t.foodsodyes<>0 and t.foodsodyes<>''");
                                    float cl = float.Parse(dt.Rows[0]["v63"].ToString());
                                    for (j = 0; j < XF1.Rows.Count; j++)
                                    {
                                        // The nutrient column name is taken from dchconid by
                                        // dropping its first character and its last two. For
                                        // example, a six-character value keeps characters 1 to 3.
                                        // A value shorter than three characters makes Substring
                                        // throw.
                                        retchs = XF1.Rows[j]["dchconid"].ToString().Substring(1, XF1.Rows[j]["dchconid"].ToString().Length - 3);
                                        // An empty dvalue is seeded with "0" so the addition below
                                        // can parse it. This happens for every nutrient row, even
                                        // when the food has no value for it.
                                        if (XF1.Rows[j]["dvalue"].ToString() == "")
                                        {
                                            XF1.Rows[j]["dvalue"] = "0";
                                        }
                                        // Each food adds its nutrient value × cl × 0.05 ×
                                        // propotion. Example: value 10, cl 200 and propotion 0.5
                                        // add 10·200·0.05·0.5 = 50. Empty food values leave dvalue
                                        // unchanged.
                                        if (dt.Rows[0][retchs].ToString() != "")
                                            XF1.Rows[j]["dvalue"] = (float.Parse(XF1.Rows[j]["dvalue"].ToString()) + float.Parse(dt.Rows[0][retchs].ToString()) * cl * 0.05 * propotion).ToString();
                                    }
                                }

                            }
                        }

                        for (int i = 0; i < XF1.Rows.Count; i++)
                        {
                            if (XF1.Rows[i]["dvalue"].ToString() != "")
                            {
                                // The accumulated supply is divided by heatbz and rounded to one
                                // decimal. If the total energy is zero, the float division gives
                                // infinity or NaN instead of throwing.
                                XF1.Rows[i]["dvalue"] = Math.Round(float.Parse(XF1.Rows[i]["dvalue"].ToString()) / heatbz, 1);//平均每人膳食摄入供给量
                            }
                        }
                        for (int i = 0; i < XF1.Rows.Count; i++)
                        {
                            if (XF1.Rows[i]["dvalue"].ToString() != "" && XF1.Rows[i]["recvasand"].ToString() != "0")
                            {
                                // The percentage of the reference value, rounded to one decimal.
                                // Example: dvalue 45 and recvasand 60 give 45 × 100 / 60 = 75.0.
                                // The "0" check avoids dividing by zero, but an empty recvasand
                                // still reaches float.Parse and throws FormatException.
                                XF1.Rows[i]["bcprobabilit"] = Math.Round(float.Parse(XF1.Rows[i]["dvalue"].ToString()) * 100 / float.Parse(XF1.Rows[i]["recvasand"].ToString()), 1);//供给量占rni比例
                            }
                        }
                        // The "$" suffix has to be added after every numeric use of these columns,
                        // because float.Parse would fail on the suffixed text. The IndexOf check
                        // keeps the suffix from being added twice.
                        foreach (DataRow dr2 in XF1.Rows)
                        {
                            if (dr2["dmeasurement"].ToString().IndexOf("$") < 0)
                            {
                                dr2["dmeasurement"] = dr2["dmeasurement"].ToString() + "$";
                            }
                            if (dr2["recvasand"].ToString().IndexOf("$") < 0)
                            {
                                dr2["recvasand"] = dr2["recvasand"].ToString() + "$";
                            }
                            if (dr2["dvalue"].ToString().IndexOf("$") < 0)
                            {
                                dr2["dvalue"] = dr2["dvalue"].ToString() + "$";
                            }
                        }
                        // Report rows are matched to nutrient rows by comparing the text in cell 0
                        // with dnutrname. Unmatched report rows keep their old cell text, and if
                        // several nutrient rows match, the last one wins.
                        for (int i = 0; i < tablecanary.Rows.Count; i++)
                        {
                            for (int k2 = 0; k2 < XF1.Rows.Count; k2++)
                            {
                                string subcnum = tablecanary.Rows[i].Cells[0].Text.ToString();
                                if (XF1.Rows[k2]["dnutrname"].ToString() == subcnum)
                                {
                                    // Cells 1 to 4 get the unit, the supply, the reference and the
                                    // percentage. Cell 4 is the only one parsed later, so it must
                                    // stay a plain number without the "$" suffix.
                                    tablecanary.Rows[i].Cells[2].Text = XF1.Rows[k2]["dvalue"].ToString();
                                    if (XF1.Rows[k2]["recvasand"].ToString().Trim() != "" && XF1.Rows[k2]["recvasand"].ToString().IndexOf("$") < 0)
                                    {
                                        XF1.Rows[k2]["recvasand"] = XF1.Rows[k2]["recvasand"].ToString() + "$";
                                    }
                                    tablecanary.Rows[i].Cells[3].Text = XF1.Rows[k2]["recvasand"].ToString();
                                    tablecanary.Rows[i].Cells[1].Text = XF1.Rows[k2]["dmeasurement"].ToString();
                                    tablecanary.Rows[i].Cells[4].Text = XF1.Rows[k2]["bcprobabilit"].ToString();
                                }
                            }
                        }
                        // num numbers the advice items, so only rows with a non-empty percentage
                        // take a number. A row with an empty cell 4 is skipped without a label or
                        // an advice item.
                        string conclusion = string.Empty;
                        int num = 0;
                        // Row 1 is the only one with an upper bound. Below 90 counts as low, above
                        // 110 as excessive, and 90 to 110 inclusive as normal. Cell 5 gets the
                        // matching label.
                        if (tablecanary.Rows[1].Cells[4].Text.ToString() != "")
                        {
                            if (float.Parse(tablecanary.Rows[1].Cells[4].Text.ToString()) < 90)
                            {
                                tablecanary.Rows[1].Cells[5].Text = "去蛋白质摄入不足";
                                num++;
                                // Advice items that report a shortfall or excess end with a line
                                // break. The normal branches append their text without one, so the
                                // next item follows on the same line.
                                conclusion = conclusion + (num.ToString() + ".主食及菜肴加工方法细化,或者油炸食品替代蒸煮品种;食物种类过于单\n一，增加多样性。");
                                conclusion += "\r\n";
                            }
                            else if (float.Parse(tablecanary.Rows[1].Cells[4].Text.ToString()) > 110)
                            {
                                tablecanary.Rows[1].Cells[5].Text = "蛋白质摄入过度";
                                num++;
                                conclusion = conclusion + (num.ToString() + ".增加主食供给或者适合主食或者容易消化的食物;减少动物性食物;调整灶口\n管理习惯,积极改善食堂管理,提高科学供餐水平。");
                                conclusion += "\r\n";
                            }
                            else
                            {
                                tablecanary.Rows[1].Cells[5].Text = "蛋白质摄入正常";
                                num++;
                                conclusion = conclusion + (num.ToString() + ".保持原样。");
                            }
                        }
                        // Row 2 has two low tiers: below 80 is the more severe one, 80 up to but
                        // not including 90 is the milder one, and 90 or more is normal.
                        if (tablecanary.Rows[2].Cells[4].Text.Trim().ToString() != "")
                        {
                            if (float.Parse(tablecanary.Rows[2].Cells[4].Text.ToString()) < 90)
                            {
                                num++;
                                if (float.Parse(tablecanary.Rows[2].Cells[4].Text.ToString()) < 80)
                                {
                                    tablecanary.Rows[2].Cells[5].Text = "脂肪摄入严重不足";
                                    conclusion = conclusion + (num.ToString() + ".增加食堂膳食食物油脂供给量，但严格控制在总热能30%范围内且富含\n脂肪的坚果、油脂类，控制摄入面点食物，增加脂肪供给,并增加膳食食物的\n烹调方式来增加脂肪，多用烹调方式如炒、烩、烧、熬、焖等。");
                                }
                                else
                                {
                                    tablecanary.Rows[2].Cells[5].Text = "脂肪摄入不足";
                                    conclusion = conclusion + (num.ToString() + ".增加食堂膳食食物油脂供给,并增加膳食食物的烹调方式来增加脂肪,\n多用烹调方式如炒、烩、烧、熬、焖等。");
                                }
                                conclusion += "\r\n";
                            }
                            else
                            {
                                num++;
                                tablecanary.Rows[2].Cells[5].Text = "脂肪摄入正常";
                                conclusion = conclusion + (num.ToString() + ".保持原样。");
                            }
                        }
                        // Row 3 has one threshold: below 80 is low and anything else is normal.
                        if (tablecanary.Rows[3].Cells[4].Text.ToString() != "")
                        {
                            if (float.Parse(tablecanary.Rows[3].Cells[4].Text.ToString()) < 80)
                            {
                                num++;
                                tablecanary.Rows[3].Cells[5].Text = "烟酸摄入不足";
                                conclusion = conclusion + (num.ToString() + ".食物多样化,其中动物性食物、新鲜蔬菜（含有动物、突变、谷物果皮有色\n蔬菜以及豆荚蔬菜）等提供;提高主食供给量增加烟酸摄入。");
                                conclusion += "\r\n";
                            }
                            else
                            {
                                num++;
                                tablecanary.Rows[3].Cells[5].Text = "烟酸摄入正常";
                                conclusion = conclusion + (num.ToString() + ".保持原样。");
                            }
                        }
                        // Row 4 uses the same two tiers as row 2, with the boundaries at 80 and
                        // 90.
                        if (tablecanary.Rows[4].Cells[4].Text.ToString() != "")
                        {
                            if (float.Parse(tablecanary.Rows[4].Cells[4].Text.ToString()) < 90)
                            {
                                num++;
                                if (float.Parse(tablecanary.Rows[4].Cells[4].Text.ToString()) < 80)
                                {
                                    tablecanary.Rows[4].Cells[5].Text = "维生素A摄入严重不足";
                                    conclusion = conclusion + (num.ToString() + ".动物性食物（肝脏类、奶蛋类等）以及含有动物、突变、谷物果皮的有\n色蔬菜以及豆荚蔬菜。伴有食欲缺乏、夜盲症、角膜软化类等症状，建议医\n院检查。");
                                }
                                else
                                {
                                    tablecanary.Rows[4].Cells[5].Text = "维生素A摄入不足";
                                    conclusion = conclusion + (num.ToString() + ".动物性食物（肝脏类、奶蛋类等）以及含有动物、突变、谷物果皮的有\n色蔬菜以及豆荚蔬菜。");
                                }
                                conclusion += "\r\n";
                            }
                            else
                            {
                                num++;
                                tablecanary.Rows[4].Cells[5].Text = "维生素A摄入正常";
                                conclusion = conclusion + (num.ToString() + ".保持原样。");
                            }
                        }
                        // Row 5 has a single threshold of 60.
                        if (tablecanary.Rows[5].Cells[4].Text.ToString() != "")
                        {
                            if (float.Parse(tablecanary.Rows[5].Cells[4].Text.ToString()) < 60)
                            {
                                num++;
                                tablecanary.Rows[5].Cells[5].Text = "维生素B1摄入不足";
                                conclusion = conclusion + (num.ToString() + ".增加主食供给量、联系实际改善坚果和豆荚类蔬菜，粗粮、畜禽肉类");
                                conclusion += "\r\n";
                            }
                            else
                            {
                                num++;
                                tablecanary.Rows[5].Cells[5].Text = "维生素B1摄入正常";
                                conclusion = conclusion + (num.ToString() + ".保持原样。");
                            }
                        }
                        // Row 6 uses the two-tier 80/90 split, like rows 2 and 4.
                        if (tablecanary.Rows[6].Cells[4].Text.ToString() != "")
                        {
                            if (float.Parse(tablecanary.Rows[6].Cells[4].Text.ToString()) < 90)
                            {
                                num++;
                                if (float.Parse(tablecanary.Rows[6].Cells[4].Text.ToString()) < 80)
                                {
                                    tablecanary.Rows[6].Cells[5].Text = "维生素B2摄入严重不足";
                                    conclusion = conclusion + (num.ToString() + ".畜禽内脏类、蛋类、坚果和豆荚类蔬菜、奶及奶制品，增加主食供给\n量。伴有口、舌、眼、唇及阴囊、外阴等出现紫红色裂口、疼痛、烧灼瘙\n痒、色素紊乱等情况，建议到医院检。。");
                                }
                                else
                                {
                                    tablecanary.Rows[6].Cells[5].Text = "维生素B2摄入不足";
                                    conclusion = conclusion + (num.ToString() + ".畜禽内脏类、蛋类、坚果和豆荚类蔬菜、奶及奶制品，增加主食供给\n量。伴有口、舌、眼、唇及阴囊、外阴等出现紫红色裂口、疼痛、烧灼瘙\n痒、色素紊乱等情况，建议到医院检。");
                                }
                                conclusion += "\r\n";
                            }
                            else
                            {
                                num++;
                                tablecanary.Rows[6].Cells[5].Text = "维生素B2摄入正常";
                                conclusion = conclusion + (num.ToString() + ".保持原样。");
                            }
                        }
                        // Row 7 has a single threshold of 60.
                        if (tablecanary.Rows[7].Cells[4].Text.ToString() != "")
                        {
                            if (float.Parse(tablecanary.Rows[7].Cells[4].Text.ToString()) < 60)
                            {
                                num++;
                                tablecanary.Rows[7].Cells[5].Text = "维生素C摄入不足";
                                conclusion = conclusion + (num.ToString() + ".多提供新鲜蔬菜和水果、食物烹调过程中可糖醋代替醋来降低损耗;购/\n选食材新鲜。");
                                conclusion += "\r\n";
                            }
                            else
                            {
                                num++;
                                tablecanary.Rows[7].Cells[5].Text = "维生素C摄入正常";
                                conclusion = conclusion + (num.ToString() + ".保持原样。");
                            }
                        }
                        // Row 8 uses the two-tier 80/90 split.
                        if (tablecanary.Rows[8].Cells[4].Text.ToString() != "")
                        {
                            if (float.Parse(tablecanary.Rows[8].Cells[4].Text.ToString()) < 90)
                            {
                                num++;
                                if (float.Parse(tablecanary.Rows[8].Cells[4].Text.ToString()) < 80)
                                {
                                    tablecanary.Rows[8].Cells[5].Text = "维生素E摄入严重不足";
                                    conclusion = conclusion + (num.ToString() + ".适当多提供用核桃、葵花子（熟、带壳）、榛子和中蕊植物来源的食物，\n富含维生素C、E的食物。伴有不能站立、共济失调、白细胞机能异常或严重\n贫血的情况，建议到医院检查。");
                                }
                                else
                                {
                                    tablecanary.Rows[8].Cells[5].Text = "维生素E摄入不足";
                                    conclusion = conclusion + (num.ToString() + ".适当多提供用核桃、葵花子（熟、带壳）、榛子和中蕊植物来源的食物，\n富含维生素C、E的食物。");
                                }
                                conclusion += "\r\n";
                            }
                            else
                            {
                                num++;
                                tablecanary.Rows[8].Cells[5].Text = "维生素E摄入正常";
                                conclusion = conclusion + (num.ToString() + ".保持原样。");
                            }
                        }
                        // Rows 9, 10 and 11 each have a single threshold of 60. Row 11 trims cell
                        // 4 before the emptiness check, as row 2 does.
                        if (tablecanary.Rows[9].Cells[4].Text.ToString() != "")
                        {
                            if (float.Parse(tablecanary.Rows[9].Cells[4].Text.ToString()) < 60)
                            {
                                num++;
                                tablecanary.Rows[9].Cells[5].Text = "维生素加摄入不足";
                                conclusion = conclusion + (num.ToString() + ".供给肝、肾和瘦肉类、海产品类，具有丰富的铁元素，供给量充足。汽\n水、碳酸饮料类等搭配摄入可以促进铁的吸收，避免食用与菜品色彩相近\n的佐料，影响就餐者的判断。");
                                conclusion += "\r\n";
                            }
                            else
                            {
                                num++;
                                tablecanary.Rows[9].Cells[5].Text = "维生素加摄入正常";
                                conclusion = conclusion + (num.ToString() + ".保持原样。");
                            }
                        }
                        if (tablecanary.Rows[10].Cells[4].Text.ToString() != "")
                        {
                            if (float.Parse(tablecanary.Rows[10].Cells[4].Text.ToString()) < 60)
                            {
                                num++;
                                tablecanary.Rows[10].Cells[5].Text = "钙摄入不足";
                                conclusion = conclusion + (num.ToString() + ".要参考就餐的年龄段，需要服用奶制品的群体如果太少，可以增加奶制品\n的供给量，90后的学生可以持续性供给奶制品。");
                                conclusion += "\r\n";
                            }
                            else
                            {
                                num++;
                                tablecanary.Rows[10].Cells[5].Text = "钙摄入正常";
                                conclusion = conclusion + (num.ToString() + ".保持原样。");
                            }
                        }
                        if (tablecanary.Rows[11].Cells[4].Text.Trim().ToString() != "")
                        {
                            if (float.Parse(tablecanary.Rows[11].Cells[4].Text.ToString()) < 60)
                            {
                                num++;
                                tablecanary.Rows[11].Cells[5].Text = "锌摄入不足";
                                conclusion = conclusion + (num.ToString() + ".供给富含锌的食物，如黄油、牛奶、豆类等；复合调味品、果冻、面条类主\n食等。");
                                conclusion += "\r\n";
                            }
                            else
                            {
                                num++;
                                tablecanary.Rows[11].Cells[5].Text = "锌摄入正常";
                                conclusion = conclusion + (num.ToString() + ".保持原样。");
                            }
                        }
                        // If no row produced an advice item, the placeholder "无。" is used, so the
                        // notes below still follow some conclusion text.
                        if (conclusion.Trim() == string.Empty)
                            conclusion = "无。";
                        vQDxE4XDVb.Text = conclusion;
                        
                        // The fixed notes are appended after the conclusion, with an extra line
                        // break between them.
                        conclusion +="\r\n"; 
                        conclusion +="注：\r\n";
                        conclusion +="①个体内部及个体之间差异较大,只代表人群的平均摄入量水平。\r\n";
                        conclusion +="②食物摄入量结果是根据市场实际供给分析得出的参考值,不能代表个体实际摄入量。\r\n";
                        conclusion +="③能量及营养素摄入量计算均按照食部中可食部分的含量而计算的，实际摄入量有参\r\n与就餐的个体自行参与自行决定。\r\n";
                        conclusion +="④参考中国居民参考摄入量（DRIs）的建议以推荐摄入量为基础得到结果。\r\n";

                        // The label ends up with the advice items followed by the four numbered
                        // notes, replacing the text set just above.
                        vQDxE4XDVb.Text = conclusion;

                    }
                }


            }
            catch (Exception cs)
            {
                // Any float.Parse failure anywhere in the method surfaces as this one fixed
                // message, whichever row or column caused it.
                if (cs is FormatException)
                {
                    throw new Exception("1.物料对应营养成份数据有错误".ToString());
                }
                // Other exceptions are replaced by a plain Exception with the same message, so the
                // caller no longer sees the original type or stack trace.
                throw new Exception(cs.Message);
            }

        }

    }
}
