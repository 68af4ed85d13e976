/*
 * Builds a diet evaluation report for one person over the range held in dateFrom.Tag and
 * dateTo.Tag, and shows it modally. The handler takes the food rows bound to gridFood, scales and
 * classifies them into a food table, and gathers per-group evaluations. It then sums per-food
 * nutrient amounts into a nutrient table, averages them over the menu day count and grades each
 * against a reference value. Protein is split into three source groups, and three macronutrients
 * are turned into energy shares. Each result table is set on an XtraDietory report, which is
 * loaded and shown in a RibbonFormReport; any exception closes the wait dialog and shows its
 * message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Fenroza.Core.Win;
using Fenroza.Community;
using Fenroza.Common;
using PinYinLib;
using DevExpress.XtraEditors.Controls;
using System.Runtime.CompilerServices;

namespace Fenroza.Community.Win
{
    /// <summary>
    /// 膳食分析
    /// </summary>
    public partial class CtrlQueryDetail : CtrlBase
    {
        #region 合理膳食评价
        /// <summary>
        /// Click handler that runs the whole evaluation in one pass; every failure inside it,
        /// including parse errors and empty lookups, ends in the catch block below rather than in a
        /// partial report.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
private void btnDietEvaluate_Click(object o, EventArgs w)
        {
            try
            {
                // The report is only produced in one query mode; any other mode just shows a
                // message and stops.
                if (this.queryMode == "1ypLMqVYY0OEhNkkbp".DeString())
                {
                    // A person code is required because every later lookup, from the energy total
                    // to the report header, is keyed by it; null and empty are both rejected.
                    if (this.personCode != null && this.personCode != "")
                    {
                        //合理膳食评价，获取参数
                        float menuDays = CommunityHelper.GetWeekMenuCount(this.personCode, this.dateFrom.Tag.ToString(), this.dateTo.Tag.ToString());
                        // The grid's source is read with "as", so a source that is not a DataTable
                        // gives null here and the Rows access below throws into the catch. The
                        // menuDays value read just above is the divisor used to turn totals into
                        // daily averages later on.
                        DataTable dtSum = this.gridFood.DataSource as DataTable;

                        // An empty grid skips all report work and falls through to the message in
                        // the else branch.
                        if (dtSum.Rows.Count > 0)
                        {
                            //获取该人能量
                            DataTable dtCollectSum = CommunityHelper.GetGradeSumFromCollect("GVVE0ZO2y0nceDc6".DeString() + this.personCode + "EfLqMOop6wM8UwJa".DeString(), null);
                            // Only the first row of the collect result is used; an empty result or
                            // a non-numeric value throws here, before the wait dialog is created.
                            float nenggSum = float.Parse(dtCollectSum.Rows[0]["hY5k9wbSB".DeString()].ToString());
                            // The wait dialog stays open through all the table building and is
                            // closed just before the modal report is shown, or in the catch block
                            // if anything fails.
                            base.CreateWaitDialog();
                            XtraDietory xReport = new XtraDietory();

                            //生成原材料评价数据源
                            DataTable dtFood = new DataTable();//项目表
                            // The food table is built with string columns, so every computed
                            // number is stored as text and has to be parsed again wherever it is
                            // read.
                            dtFood.Columns.Add("tn0wn0v1g0".DeString(), typeof(string));
                            dtFood.Columns.Add("1NXALqso60".DeString(), typeof(string));
                            dtFood.Columns.Add("hsprky5y20".DeString(), typeof(string));
                            dtFood.Columns.Add("WYPKIcrCC0".DeString(), typeof(string));
                            dtFood.Columns.Add("lWyq1VWG70".DeString(), typeof(string));
                            DataRow dr;
                            // One food-table row is built per grid row; a grid row is dropped if
                            // either of the two lookups below fails its check.
                            foreach (DataRow row in dtSum.Rows)
                            {
                                dr = dtFood.NewRow();
                                dr["fjt0o2ut10".DeString()] = row["SpCspJAmG3".DeString()].ToString();
                                dr["nSvgJjZMP3".DeString()] = row["V7IGjF1Lv3".DeString()].ToString();
                                // The row's value is scaled by the person's energy total over 500;
                                // for example 100 with an energy total of 2000 becomes 100 × 2000
                                // / 500 = 400.
                                dr["y0d1CLEvR0".DeString()] = (float.Parse(row["eLE7ijNDP3".DeString()].ToString()) * nenggSum / 500f).ToString();
                                DataTable dtFoodType = CommunityHelper.GetFoodJcTypeByCode(row["1YJN0hM530".DeString()].ToString());
                                DataTable dtFoodAid = CommunityHelper.GetFoodIdName("P2n7IDfna6".DeString() + row["h2pMBE8bR0".DeString()].ToString() + "bdQCCySLF3".DeString());
                                // The first two characters of the looked-up name are kept, so a
                                // value shorter than two characters drops the food.
                                if (dtFoodAid.Rows[0]["hknp9LVBq".DeString()].ToString().Length >= 2)
                                {
                                    dr["t0ACTWwi0".DeString()] = dtFoodAid.Rows[0]["PQJZ4izlf".DeString()].ToString().Substring(0, 2);
                                }
                                else
                                {
                                    // The row made by NewRow is simply discarded; it is never
                                    // attached to the table.
                                    continue;
                                }
                                // A food is only added once both lookups succeed, so the food
                                // table can have fewer rows than the grid.
                                if (dtFoodType.Rows.Count > 0)
                                {
                                    dr["vocejupqzw".DeString()] = dtFoodType.Rows[0]["x0rwSNHcY2".DeString()].ToString();
                                    dtFood.Rows.Add(dr);//项目表
                                }
                                else
                                {
                                    continue;
                                }
                            }
                            // The result table starts with three string columns and is then passed
                            // through AddFoodGroupEvaluate once per food group.
                            DataTable dtMyEvaluate = new DataTable();//结果表
                            dtMyEvaluate.Columns.Add("RXgxlofYd2".DeString(), typeof(string));
                            dtMyEvaluate.Columns.Add("lT6vwhmut0".DeString(), typeof(string));
                            dtMyEvaluate.Columns.Add("wEcSs0abzz".DeString(), typeof(string));
                            // Each call's return value replaces dtMyEvaluate, so the table each
                            // call returns is what the next call receives; all nine calls share
                            // the same person and menu day count.
                            dtMyEvaluate = AddFoodGroupEvaluate(dtMyEvaluate, this.personCode, "EjXoR1uPYl".DeString(), "qzm5pz7pE2".DeString(), menuDays);//杂豆类
                            dtMyEvaluate = AddFoodGroupEvaluate(dtMyEvaluate, this.personCode, "LHosnW6KZmP".DeString(), "UbPaTDCuCf".DeString(), menuDays);//薯类
                            dtMyEvaluate = AddFoodGroupEvaluate(dtMyEvaluate, this.personCode, "tG18Xmdbt".DeString(), "u70vnj5aj2".DeString(), menuDays);//蔬菜类
                            dtMyEvaluate = AddFoodGroupEvaluate(dtMyEvaluate, this.personCode, "xcPOjX1jO".DeString(), "nIJBvXLjK2".DeString(), menuDays);//水果类
                            dtMyEvaluate = AddFoodGroupEvaluate(dtMyEvaluate, this.personCode, "ftZO18Yj1".DeString(), "o8yBTd3sH1".DeString(), menuDays);//畜禽肉类
                            dtMyEvaluate = AddFoodGroupEvaluate(dtMyEvaluate, this.personCode, "eG2yyiXXK3".DeString(), "tzPPMNI2E".DeString(), menuDays);//鱼虾类
                            dtMyEvaluate = AddFoodGroupEvaluate(dtMyEvaluate, this.personCode, "y9XlD9MHs0".DeString(), "AJ2gybBo01".DeString(), menuDays);//蛋类
                            dtMyEvaluate = AddFoodGroupEvaluate(dtMyEvaluate, this.personCode, "sLTLJfahu0".DeString(), "aBEnrRCMj2".DeString(), menuDays);//奶及奶制品
                            dtMyEvaluate = AddFoodGroupEvaluate(dtMyEvaluate, this.personCode, "JrijsnXXS0".DeString(), "N2kmwfWzQ2".DeString(), menuDays);//豆及豆制品
                            //将摄取量换算成标准量
                            ZD.COM.NutriStar.NutriMonitor n = new ZD.COM.NutriStar.NutriMonitor();
                            // The food table and the group evaluation table are combined by the
                            // library call, and its result becomes the report's food analysis
                            // table.
                            xReport.dtFoodAlysis = n.GetAnalyResult(dtFood, dtMyEvaluate);
                            #region 微量元素

                            // The nutrient table is created empty and then passed through GetRNI
                            // once per nutrient, each call's return value replacing the local
                            // table.
                            DataTable metaTable = CreateElementTable();
                            metaTable = GetRNI(metaTable, "Vitamin A", "μgRE", this.personCode);
                            metaTable = GetRNI(metaTable, "Vitamin B1(Thiamin)", "mg", this.personCode);
                            metaTable = GetRNI(metaTable, "Vitamin B2(Riboflavin)", "mg", this.personCode);
                            metaTable = GetRNI(metaTable, "Nicotinic acid(Niacin)", "mgNE", this.personCode);
                            metaTable = GetRNI(metaTable, "Vitamin C(Ascorbic Acid)", "mg", this.personCode);
                            metaTable = GetRNI(metaTable, "Calcium", "mg", this.personCode);
                            metaTable = GetRNI(metaTable, "Zinc", "mg", this.personCode);
                            metaTable = GetRNI(metaTable, "Copper", "mg", this.personCode);
                            metaTable = GetRNI(metaTable, "Maganese", "mg", this.personCode);
                            // These three values are captured in the first pass and only used in
                            // the second, so the two loops must stay in this order.
                            float protein = 0;
                            float tryp = 0;
                            float meth = 0;
                            // First pass: every row not matching the tag check gets a value
                            // divided by the energy total; three specific rows also have their
                            // values saved into protein, tryp and meth.
                            for (int i = 0; i < metaTable.Rows.Count; i++)
                            {
                                if (metaTable.Rows[i]["taggs".DeString()].ToString() != "xrYWdIaBt".DeString())
                                    metaTable.Rows[i]["cXkUPXk8s".DeString()] = (float.Parse(metaTable.Rows[i]["mAkcxEsscY".DeString()].ToString()) / nenggSum).ToString();
                                if (metaTable.Rows[i]["pZvQGZjc2".DeString()].ToString() == "syDhkwSeC".DeString())
                                {
                                    protein = float.Parse(metaTable.Rows[i]["jCEQSckw71".DeString()].ToString());
                                    // continue skips the remaining name checks once a row has
                                    // matched, so each row feeds at most one of the three values;
                                    // if several rows match the same check, the last one wins.
                                    continue;
                                }
                                if (metaTable.Rows[i]["Yv9NDZnyY1".DeString()].ToString() == "xVdfk3Tsl".DeString())
                                {
                                    tryp = float.Parse(metaTable.Rows[i]["KnFp4XwASJ".DeString()].ToString());
                                    continue;
                                }
                                if (metaTable.Rows[i]["pZvQGZjc2".DeString()].ToString() == "NxbkkpNct".DeString())
                                {
                                    meth = float.Parse(metaTable.Rows[i]["2PShh0C5V".DeString()].ToString());
                                }
                            }
                            // Second pass: the matching row gets (protein − tryp × 9 − meth × 4) /
                            // 4; for example 2000, 50 and 100 give (2000 − 450 − 400) / 4 = 287.5.
                            for (int i = 0; i < metaTable.Rows.Count; i++)
                            {
                                if (metaTable.Rows[i]["Yv9NDZnyY1".DeString()].ToString() == "JUgHXWClu".DeString())
                                {
                                    metaTable.Rows[i]["6TVyWm9G7c".DeString()] = ((protein - tryp * 9 - meth * 4) / 4).ToString();
                                }
                            }

                            //评价膳食比提交表多的记录
                            DataTable dt = (this.gridFood.DataSource as DataTable).Copy();
                            if (dt.Rows.Count > 0)
                            {
                                // The merged table, not the raw copy, drives the accumulation, so
                                // each food is looked up once per row of the merged result.
                                dt = MergeFoodRows(dt);
                                for (int j = 0; j < dt.Rows.Count; j++)
                                {
                                    float weight = float.Parse(dt.Rows[j]["w3XZylEzZd".DeString()].ToString());
                                    string foodCode = dt.Rows[j]["39aYvFVYZw".DeString()].ToString();
                                    // Only the first row of the food lookup is used; a code with
                                    // no match throws on Rows[0].
                                    DataTable dtfood = CommunityHelperALTANOR.GetFood("xlsSQl7hN0".DeString() + foodCode + "T9NlSPcZj2".DeString());
                                    float percent = float.Parse(dtfood.Rows[0]["RzzxyXnRx3".DeString()].ToString());
                                    for (int k = 0; k < metaTable.Rows.Count; k++)
                                    {
                                        //循环每个营养素（标准）
                                        string foodBZcode = metaTable.Rows[k]["l0IwxU6l90".DeString()].ToString().Substring(1, metaTable.Rows[k]["jzbhLkoen3".DeString()].ToString().Length - 3);

                                        //将摄取量
                                        if (metaTable.Rows[k]["phpYqnYZG5".DeString()].ToString() == "")
                                        {
                                            metaTable.Rows[k]["phpYqnYZG5".DeString()] = "0";
                                        }

                                        // Foods with no value for this nutrient add nothing;
                                        // otherwise value × weight × percent / 10000 is added, for
                                        // example 10 × 200 × 80 / 10000 = 16.
                                        if (dtfood.Rows[0][foodBZcode].ToString() != "")
                                            metaTable.Rows[k]["phpYqnYZG5".DeString()] = (Single.Parse(metaTable.Rows[k]["phpYqnYZG5".DeString()].ToString())
                                                + (Single.Parse(dtfood.Rows[0][foodBZcode].ToString()) * weight * percent / 10000f)).ToString();
                                    }
                                }
                            }
                            // Totals are turned into daily averages rounded to one decimal, for
                            // example 16 over 7 days gives 2.3; float division means a zero day
                            // count yields infinity or NaN rather than an exception.
                            for (int j = 0; j < metaTable.Rows.Count; j++)
                            {
                                if (metaTable.Rows[j]["x2VIiVyea".DeString()].ToString() != "")
                                {
                                    metaTable.Rows[j]["lyY9jbsmQg".DeString()] = (float)Math.Round((float.Parse(metaTable.Rows[j]["h95TOHNbZ3".DeString()].ToString()) / menuDays), 1);
                                }
                            }
                            // Grading only runs for rows that pass the tag check and have both a
                            // value and a reference; other rows keep an empty grade.
                            foreach (DataRow one in metaTable.Rows)
                            {
                                if (one["i4gBbut2V".DeString()].ToString().Trim() != "clCwD16q31".DeString() && one["HkyKquse51".DeString()].ToString().Trim() != "")
                                {
                                    if (one["njrZhZVcx0".DeString()].ToString().Trim() != "")
                                    {
                                        // The intake is expressed as a percentage of the
                                        // reference, rounded to one decimal; 85 against 100 gives
                                        // 85.0.
                                        one["yvh90e41V".DeString()] = (float)Math.Round((float.Parse(one["fAYMUNsfj3".DeString()].ToString()) * 100) / float.Parse(one["ZERYf5x9N3".DeString()].ToString()), 1);
                                        // Five bands are tested in order: under 80, under 90,
                                        // under 110, under 120, and 120 or more; for example 85.0
                                        // falls in the second band and 115.0 in the fourth.
                                        if (float.Parse(one["YcpFF1RzU0".DeString()].ToString()) < 80)
                                        {
                                            one["YyeZYYXji2".DeString()] = "E1PBNsylI".DeString();
                                        }
                                        else if (float.Parse(one["s5eGzNEfN2".DeString()].ToString()) < 90)
                                        {
                                            one["YyeZYYXji2".DeString()] = "bL0OMOIcw1".DeString();
                                        }
                                        else if (float.Parse(one["CEJmdV1Ya2".DeString()].ToString()) < 110)
                                        {
                                            one["YyeZYYXji2".DeString()] = "XweOmtIAq4".DeString();
                                        }
                                        else if (float.Parse(one["NCBAVjQDq2".DeString()].ToString()) < 120)
                                        {
                                            one["YyeZYYXji2".DeString()] = "VKHxeBNLv2".DeString();
                                        }
                                        else
                                        {
                                            one["YyeZYYXji2".DeString()] = "qjOvrFZfO2".DeString();
                                        }
                                    }
                                }
                            }
                            // The graded nutrient table also feeds the energy section below, so it
                            // must be complete before that section reads it.
                            xReport.dtElement = metaTable;//微量元素数据表
                            #endregion

                            #region 蛋白质分析比例表

                            // One row holds the protein amounts from the three source groups, and
                            // a second row holds their percentage shares.
                            DataTable dtProtein = new DataTable();
                            dtProtein.Columns.Add("FvVoznDIR0".DeString(), typeof(string));
                            dtProtein.Columns.Add("KKRVgR7mi1".DeString(), typeof(string));
                            dtProtein.Columns.Add("fLxm9CW0Z2".DeString(), typeof(string));
                            dtProtein.Columns.Add("GjaqKwsIN2".DeString(), typeof(string));
                            float plant = 0;
                            float anim = 0;
                            float mix = 0;
                            // The grid data is copied and merged again, so this section starts
                            // from the grid's current rows and not from the table used above.
                            dt = (this.gridFood.DataSource as DataTable).Copy();
                            if (dt.Rows.Count > 0)
                            {
                                dt = MergeFoodRows(dt);
                                foreach (DataRow df in dt.Rows)
                                {
                                    string foodCode = df["39aYvFVYZw".DeString()].ToString();
                                    DataTable dtfood = CommunityHelperALTANOR.GetFood("rQvMXOnLJ1".DeString() + foodCode + "hqfscm8rY1".DeString());
                                    float percent = float.Parse(dtfood.Rows[0]["RzzxyXnRx3".DeString()].ToString());
                                    float cost = float.Parse(df["TYZ9i3oN90".DeString()].ToString());
                                    // Foods are classified by the first two characters of their
                                    // code, so a code shorter than two characters throws here; one
                                    // group also matches a full code exactly.
                                    if (dtfood.Rows[0]["1YJN0hM530".DeString()].ToString().Substring(0, 2) == "hrIZxQ0aY2".DeString())
                                    {
                                        if (dtfood.Rows[0]["EIABJaB9y1".DeString()].ToString().Trim() != "")
                                        {
                                            // Each food adds protein × percent × cost / 10000 /
                                            // menuDays to its group; for example 20 × 80 × 150 /
                                            // 10000 / 5 = 4.8.
                                            plant = plant + float.Parse(dtfood.Rows[0]["frMmkqhhd2".DeString()].ToString()) * percent * cost / 10000 / menuDays;
                                        }
                                    }
                                    else if (dtfood.Rows[0]["1YJN0hM530".DeString()].ToString().Substring(0, 2) == "A22t0NUrg2".DeString()
                                        || dtfood.Rows[0]["1YJN0hM530".DeString()].ToString().Substring(0, 2) == "xLALFNDqO2".DeString()
                                        || dtfood.Rows[0]["1YJN0hM530".DeString()].ToString().Substring(0, 2) == "abhAte8AI3".DeString()
                                        || dtfood.Rows[0]["1YJN0hM530".DeString()].ToString().Substring(0, 2) == "FhWMh2JVj1".DeString()
                                        || dtfood.Rows[0]["1YJN0hM530".DeString()].ToString().Substring(0, 2) == "CeJi4JGwW3".DeString()
                                        || dtfood.Rows[0]["1YJN0hM530".DeString()].ToString() == "GdhGYWCHj4".DeString())
                                    {
                                        if (dtfood.Rows[0]["EIABJaB9y1".DeString()].ToString().Trim() != "")
                                        {
                                            anim = anim + float.Parse(dtfood.Rows[0]["frMmkqhhd2".DeString()].ToString()) * percent * cost / 10000 / menuDays;
                                        }
                                    }
                                    else
                                    {
                                        if (dtfood.Rows[0]["EIABJaB9y1".DeString()].ToString().Trim() != "")
                                        {
                                            mix = mix + float.Parse(dtfood.Rows[0]["frMmkqhhd2".DeString()].ToString()) * percent * cost / 10000 / menuDays;
                                        }
                                    }
                                }
                            }
                            // The three group totals form the denominator for the share row.
                            float fenmu = anim + plant + mix;
                            DataRowCollection drc = dtProtein.Rows;
                            drc.Add(new object[] {"wRfnnsAYb1".DeString(), anim, plant,mix });
                            // With no protein in any group the percentage row is left out, so the
                            // report then has only the amounts row; a zero denominator is never
                            // divided by.
                            if (fenmu != 0)
                            {
                                // Shares are each total × 100 / sum, rounded to one decimal;
                                // totals 30, 50 and 20 give 30.0, 50.0 and 20.0.
                                drc.Add(new object[] { "0H1UZUtsQ1".DeString(), Math.Round(anim * 100 / fenmu, 1), Math.Round((plant * 100 / fenmu), 1), Math.Round((mix * 100 / fenmu), 1) });
                            }
                            xReport.dtProtein = dtProtein;
                            #endregion

                            #region 产能营养素百分比计算
                            // One row holds energy from three nutrients and a second holds their
                            // percentage shares.
                            DataTable dtEnergy = new DataTable();
                            dtEnergy.Columns.Add("e0EYX2wwI2".DeString(), typeof(string));
                            dtEnergy.Columns.Add("ldKY4vh7H2".DeString(), typeof(string));
                            dtEnergy.Columns.Add("wFHPDxhDE2".DeString(), typeof(string));
                            dtEnergy.Columns.Add("05WAusc1Y3".DeString(), typeof(string));

                            float Protein = 0;
                            float Fat = 0;
                            float CHO = 0;
                            // Select(...)[0] expects a matching nutrient row; no match throws into
                            // the catch and no report is shown.
                            DataRow drNutrient = metaTable.Select("fHDK8rWfY0".DeString())[0];
                            // Amounts are multiplied by 4, 9 and 4 respectively, the usual
                            // energy-per-gram factors for protein, fat and carbohydrate.
                            Protein = float.Parse(drNutrient["K6nGOrwRc3".DeString()].ToString()) * 4;
                            drNutrient = metaTable.Select("TQxHTgCBq2".DeString())[0];
                            Fat = float.Parse(drNutrient["9JfqoCbA12".DeString()].ToString()) * 9;
                            drNutrient = metaTable.Select("YSMZAQwGX1".DeString())[0];
                            CHO = float.Parse(drNutrient["q8Q1N7hkD".DeString()].ToString()) * 4;
                            dtEnergy.Rows.Add(new object[] { "vbTUrQRv136eUY4Q".DeString(), Math.Round(Protein, 1), Math.Round(Fat, 1), Math.Round(CHO, 1) });
                            float sum = Protein + Fat + CHO;
                            // As with protein, the share row is only added when the energy total
                            // is non-zero; 20, 45 and 35 give 20.0, 45.0 and 35.0.
                            if (sum != 0)
                            {
                                dtEnergy.Rows.Add(new object[] { "Z2cKxpkv0QH2aBL8".DeString(), Math.Round(Protein * 100 / sum, 1), Math.Round(Fat * 100 / sum, 1), Math.Round(CHO * 100 / sum, 1) });
                            }
                            xReport.dtEnergy = dtEnergy;
                            #endregion  
                            // The person record is read only for the name; an empty result throws
                            // on Rows[0].
                            DataTable tbPerson = CommunityHelper.GetCollectObjectMaster("mIwznij3J1".DeString() + this.personCode + "B6hfmovOO2".DeString());
                            //人名
                            string personName = tbPerson.Rows[0]["NJy7HTVzU3".DeString()].ToString();
                            // The header text and export name combine fixed text with the person's
                            // name and the two date tags.
                            xReport.date = "4urrh21Zm2y4".DeString() + personName + "nUk8Zz61P4".DeString() + this.dateFrom.Tag.ToString() + "H85XecoX8QCf".DeString() + this.dateTo.Tag.ToString();
                            xReport.nameForExport = "x9VFto40FJ8".DeString() + this.dateFrom.Tag.ToString() + "bK0P14QIAS3s".DeString() + this.dateTo.Tag.ToString();
                            RibbonFormReport form = new RibbonFormReport();
                            form.ReportTitle = GlobalHelper.Get("41w7ot2xl2".DeString());
                            form.Text = "lcw7d3Zvby".DeString();
                            // ThisLoad is called only after every table the handler sets on the
                            // report has been assigned.
                            xReport.ThisLoad();
                            form.Report = xReport;
                            // The wait dialog is closed before ShowDialog because the modal form
                            // blocks until the user closes it.
                            base.CloseWaitDialog();
                            form.ShowDialog();
                        }
                        else
                        {
                            // Shown when the grid has no food rows to evaluate.
                            MessageHelper.Show("iUfmY9CtI4iwNx4".DeString());
                        }
                    }
                    else
                    {
                        // Shown when no person code is set; nothing else runs.
                        MessageHelper.Show("eFRXS8AQEY0qn1JO".DeString());
                        return;
                    }
                }
                else
                {
                    // Shown when the query mode is not the one this report supports.
                    MessageHelper.Show("Rw4TnB8sVc".DeString());
                }
            }
            catch (Exception ex)
            {
                // CloseWaitDialog is called even if the failure happened before the dialog was
                // created.
                base.CloseWaitDialog();
                MessageHelper.Show(ex.Message.ToString());
            }
        }
        #endregion
    }
}
