/*
 * Draws a two-series chart of standard versus actual values for the diet survey selected by
 * collectId. Both handlers copy the grid's food rows and join their category_parent_id values into
 * one string, then check that string for the meal codes 2604, 2605 and 2606. For each code found
 * they add that meal's mealtime_left_point from dict_meal_time into gradeRTI, which scales the
 * standard figures. btnRTI_Click compares values per nutrient row, using GetNutrientTable and
 * GetRNI. btnBzl_Click compares the amounts from NutriMonitor with the summed food weights of each
 * food category. Each handler clears and refills series 0 and 1 of chartControl1, and SqlText
 * escapes values before they are spliced into SQL text.
 */
using System;
using System.Data;
using System.Windows.Forms;    
using Fenroza.Core.Win;
using ZD.COM.NutriStar;
namespace Fenroza.Community.Win
{
    /// <summary>
    /// 膳食调查表
    /// </summary>
    public partial class CtrlDietory : CtrlBase
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal; null is
        /// passed through unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void btnRTI_Click()
        {
            //获取食物结构
            string cateId = "";
            // Works on a copy so later edits never reach the grid; the ids are joined with no
            // separator, so cateId is one long string searched by substring below.
            DataTable dtFood = (this.gridControl1.DataSource as DataTable).Copy();
            foreach (DataRow drFood in dtFood.Rows)
            {
                cateId += drFood["category_parent_id"].ToString();
            }
            DataTable dtNutrient = GetNutrientTable();
            //获取需要摄入量
            DataTable dtNeed = CommunityHelper.GetGradeSumFromCollect(@"select  g.[high_limit],
	 g.[low_limit]   from   nutr_edu_collectObject c
                  join [nutr_user_grade] g
                       on c.grade_id =g.grade_id 
                       where c.status=1 and c.is_deleted=0  and object_id='" + SqlText(collectId) 
                       + @"' and g.category_id in('", cateId);
            // Reads low_limit from the first row only; an empty result makes Rows[0] throw, and a
            // blank value makes float.Parse throw.
            float needSum = float.Parse(dtNeed.Rows[0]["low_limit"].ToString());
            //获取食物摄入量
            dtNutrient = GetRNI(dtNutrient, "西瓜", "100.00", collectId, cateId);
            dtNutrient = GetRNI(dtNutrient, "方便粥小吃热饮", "350.00", collectId, cateId);
            dtNutrient = GetRNI(dtNutrient, "酱豆干豆制品", "20.00", collectId, cateId);
            dtNutrient = GetRNI(dtNutrient, "圆白菜卷甘蓝", "175.00", collectId, cateId);
            dtNutrient = GetRNI(dtNutrient, "香蕉", "100.00", collectId, cateId);
            dtNutrient = GetRNI(dtNutrient, "果之树粥果汁汽水", "100.00", collectId, cateId);
            dtNutrient = GetRNI(dtNutrient, "橙橘子橘柑", "100.00", collectId, cateId);
            dtNutrient = GetRNI(dtNutrient, "苹果", "75.00", collectId, cateId);
            dtNutrient = GetRNI(dtNutrient, "黄瓜胡瓜", "75.00", collectId, cateId);
            //获取食物热量
            float gradeRTI = 0;
            DataTable dtMealTime = new DataTable();

            // gradeRTI is the sum of the left points of the meals present; a meal whose code is
            // absent adds nothing, so with no meals it stays 0.
            if (cateId.IndexOf("2604") >= 0)//早餐
            {
                dtMealTime = CommunityHelper.GetMealTimeDict("select * from dict_meal_time where mealtime_name='早餐'");
                gradeRTI += float.Parse(dtMealTime.Rows[0]["mealtime_left_point"].ToString());
            }
            if (cateId.IndexOf("2605") >= 0)//午餐
            {
                dtMealTime = CommunityHelper.GetMealTimeDict("select * from dict_meal_time where mealtime_name='午餐'");
                gradeRTI += float.Parse(dtMealTime.Rows[0]["mealtime_left_point"].ToString());
            }
            if (cateId.IndexOf("2606") >= 0)//晚间
            {
                dtMealTime = CommunityHelper.GetMealTimeDict("select * from dict_meal_time where mealtime_name='晚餐'");
                gradeRTI += float.Parse(dtMealTime.Rows[0]["mealtime_left_point"].ToString());
            }
            float carbo1 = 0;
            float protein1 = 0;
            float fat1 = 0;
            // cal_need_value scales total_property by gradeRTI over needSum; for example 300 × 0.7
            // / 2100 = 0.1. The step is skipped when needSum is 0, which avoids dividing by zero.
            for (int i = 0; i < dtNutrient.Rows.Count; i++)
            {
                if (dtNutrient.Rows[i]["total_property"].ToString() != "")
                {
                    if (needSum != 0)
                        dtNutrient.Rows[i]["cal_need_value"] = (float.Parse(dtNutrient.Rows[i]["total_property"].ToString()) * gradeRTI / needSum).ToString();
                }
                // If several rows share one of these category ids, the last row read wins.
                if (dtNutrient.Rows[i]["category_id"].ToString() == "2502")
                    carbo1 = float.Parse(dtNutrient.Rows[i]["total_property"].ToString());
                else if (dtNutrient.Rows[i]["category_id"].ToString() == "2501")
                    protein1 = float.Parse(dtNutrient.Rows[i]["total_property"].ToString());
                else if (dtNutrient.Rows[i]["category_id"].ToString() == "2503")
                    fat1 = float.Parse(dtNutrient.Rows[i]["total_property"].ToString());
            }
            // Runs after the first pass, so a 2504 row's cal_need_value still uses its old
            // total_property. For example carbo1 2000, protein1 50 and fat1 60 give (2000 − 450 −
            // 240) / 4 = 327.5.
            for (int i = 0; i < dtNutrient.Rows.Count; i++)
            {
                if (dtNutrient.Rows[i]["category_id"].ToString() == "2504")
                {
                    dtNutrient.Rows[i]["total_property"] = ((carbo1 - protein1 * 9 - fat1 * 4) / 4).ToString();
                }
            }
            if (dtFood.Rows.Count > 0)
            {
                for (int i = 0; i < dtFood.Rows.Count; i++)
                {
                    if (dtFood.Rows[i]["low_limit"].ToString() != "")
                    {
                        // val1 is the food row's low_limit; rows with a blank low_limit add
                        // nothing to cal_rni_value.
                        float val1 = float.Parse(dtFood.Rows[i]["low_limit"].ToString());
                        string categoryId = dtFood.Rows[i]["category_id"].ToString();
                        // Looks up the child categories of this food's category_id; only the first
                        // row's weight_level and nutrient columns are used.
                        DataTable foodNeed = CommunityHelperALTANOR.GetFood("select * from dict_category where is_deleted=0 and category_parent_id='" + SqlText(categoryId) + "'");
                        float val2 = float.Parse(foodNeed.Rows[0]["weight_level"].ToString());
                        for (int j = 0; j < dtNutrient.Rows.Count; j++)
                        {
                            // Drops the first character and the last two, so a seven-character
                            // "aBCDEfg" gives "BCDE", which names a column in foodNeed. Values
                            // shorter than three characters make Substring throw.
                            string nc = dtNutrient.Rows[j]["category_parent_id"].ToString().Substring(1, dtNutrient.Rows[j]["category_parent_id"].ToString().Length - 3);
                            // Blank totals start at "0" so they can be parsed and added to across
                            // food rows.
                            if (dtNutrient.Rows[j]["cal_rni_value"].ToString() == "")
                            {
                                dtNutrient.Rows[j]["cal_rni_value"] = "0";
                            }
                            // Adds column value × low_limit × weight_level / 10000 to the running
                            // total; for example 20 × 50 × 100 / 10000 = 10.
                            if (foodNeed.Rows[0][nc].ToString() != "")
                                dtNutrient.Rows[j]["cal_rni_value"] = (float.Parse(dtNutrient.Rows[j]["cal_rni_value"].ToString()) + float.Parse(foodNeed.Rows[0][nc].ToString()) * val1 * val2 / 10000).ToString();
                        }
                    }
                }
            }
            // Rounds both computed columns to one decimal only after all accumulation, so rounding
            // errors do not build up.
            for (int i = 0; i < dtNutrient.Rows.Count; i++)
            {
                if (dtNutrient.Rows[i]["cal_rni_value"].ToString() != "")
                {
                    dtNutrient.Rows[i]["cal_rni_value"] = Math.Round(float.Parse(dtNutrient.Rows[i]["cal_rni_value"].ToString()), 1);
                }
                if (dtNutrient.Rows[i]["cal_need_value"].ToString() != "")
                {
                    dtNutrient.Rows[i]["cal_need_value"] = Math.Round(float.Parse(dtNutrient.Rows[i]["cal_need_value"].ToString()), 1);
                }
            }
            // Series 0 and 1 are reused and renamed to standard and actual each time, so points
            // from an earlier run are cleared first.
            this.chartControl1.Series[0].Points.Clear();
            this.chartControl1.Series[1].Points.Clear();
            this.chartControl1.Series[0].Name = "标准";
            this.chartControl1.Series[1].Name = "实际";
            foreach (DataRow dr in dtNutrient.Rows)
            {
                string name = dr["category_name"].ToString() + "\r\n" + dr["shortName"].ToString() + "\r\n";
                // Appends "g" to the stored value unless it contains "min", and strips trailing
                // g's before parsing. Rows with a blank standard get no point in series 0.
                if (dr["standard"].ToString().Trim() != "")
                {
                    if (dr["standard"].ToString().IndexOf("min") < 0)
                    {
                        dr["standard"] = dr["standard"].ToString() + "g";
                    }
                    float y1 = float.Parse(dr["standard"].ToString().TrimEnd('g'));
                    this.chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint(name, y1.ToString()));
                }
                if (dr["currentInfo"].ToString().Trim() != "")
                {
                    // Any "g" anywhere in the text stops the suffix being added; the parsed number
                    // plots as the actual point.
                    if (dr["currentInfo"].ToString().IndexOf("g") < 0)
                    {
                        dr["currentInfo"] = dr["currentInfo"].ToString() + "g";
                    }
                    float y2 = float.Parse(dr["currentInfo"].ToString().TrimEnd('g'));
                    this.chartControl1.Series[1].Points.Add(new DevExpress.XtraCharts.SeriesPoint(name, y2.ToString()));
                }
            }
        }

        private void btnBzl_Click()
        {
            // collectId is spliced into the queries below, so the handler stops at an empty value
            // instead.
            if (collectId == "")
            {
                MessageHelper.Show("请先选择一个数据进行统计！");
                return;
            }
            // lastCeta holds the category id used for matching, currentInfo the standard amount
            // and hashTest the summed actual weight.
            DataTable dtDvia = new DataTable();
            dtDvia.Columns.Add("lastCeta");
            dtDvia.Columns.Add("shortName");
            dtDvia.Columns.Add("currentInfo");
            dtDvia.Columns.Add("hashTest");
            //获取食物结构
            string cateId = "";
            DataTable dtFood = (this.gridControl1.DataSource as DataTable).Copy();
            foreach (DataRow dr1 in dtFood.Rows)
            {
                cateId += dr1["category_parent_id"].ToString();
            }
            DataTable dtNeed = CommunityHelper.GetCollectObjectDetail(@"select i.intake_grade_quantity from nutr_edu_collectobject c
                                                join   [nutr_user_intake]  i on c.grade_id= i.grade_id where c.status=1 and c.is_deleted=0 and object_id='" + SqlText(collectId)
                + "'");

            // Each check that fails sets every quantity to 0, so quantities stay nonzero only when
            // all three meal codes appear in cateId.
            if (cateId.IndexOf("2604") < 0)//早餐
            {
                foreach (DataRow dr in dtNeed.Rows)
                {
                    dr["intake_grade_quantity"] = 0;
                }
            }
            if (cateId.IndexOf("2605") < 0)//午餐
            {
                foreach (DataRow dr in dtNeed.Rows)
                {
                    dr["intake_grade_quantity"] = 0;
                }
            }
            if (cateId.IndexOf("2606") < 0)//晚间
            {
                foreach (DataRow dr in dtNeed.Rows)
                {
                    dr["intake_grade_quantity"] = 0;
                }
            }
            //通过算法计算转化成进餐方式 
            ZD.COM.NutriStar.NutriMonitor nm = new NutriMonitor();
            // The standard by meal is computed from dtNeed, and its result rows supply
            // category_id, short_name and current_info.
            DataTable strd = nm.GetRecommendCount(nm.GetStandardByMeal(dtNeed));
            //获取食物摄入量
            DataTable dtFoodEnergy = CommunityHelper.GetGradeSumFromCollect(@"select  g.[high_limit]
               from   nutr_edu_collectObject c
                  join [nutr_user_grade] g
                       on c.grade_id =g.grade_id 
                       where c.status=1 and c.is_deleted=0  and object_id='" + SqlText(collectId) + @"' and g.category_id='2501'", cateId);
            // energy is high_limit for category 2501; the first row is required, as with needSum
            // above.
            float energy = float.Parse(dtFoodEnergy.Rows[0]["high_limit"].ToString());
            //获取食物热量
            float gradeRTI = 0;
            DataTable dtMealTime = new DataTable();
            if (cateId.IndexOf("2604") >= 0)//早餐
            {
                dtMealTime = CommunityHelper.GetMealTimeDict("select * from dict_meal_time where mealtime_name='早餐'");
                gradeRTI += float.Parse(dtMealTime.Rows[0]["mealtime_left_point"].ToString());
            }
            if (cateId.IndexOf("2605") >= 0)//午餐
            {
                dtMealTime = CommunityHelper.GetMealTimeDict("select * from dict_meal_time where mealtime_name='午餐'");
                gradeRTI += float.Parse(dtMealTime.Rows[0]["mealtime_left_point"].ToString());
            }
            if (cateId.IndexOf("2606") >= 0)//晚间
            {
                dtMealTime = CommunityHelper.GetMealTimeDict("select * from dict_meal_time where mealtime_name='晚餐'");
                gradeRTI += float.Parse(dtMealTime.Rows[0]["mealtime_left_point"].ToString());
            }
            foreach (DataRow dr1 in strd.Rows)
            {
                DataRow dr = dtDvia.NewRow();
                dr["lastCeta"] = dr1["category_id"].ToString();
                dr["shortName"] = dr1["short_name"].ToString();
                // The standard is current_info × 500 × gradeRTI / energy, rounded; for example 2 ×
                // 500 × 0.9 / 1800 = 0.5. Zero energy yields 0.
                if (energy == 0)
                    dr["currentInfo"] = 0;
                else
                    dr["currentInfo"] = Math.Round(float.Parse(dr1["current_info"].ToString()) * 500 * gradeRTI / energy, 1);
                dtDvia.Rows.Add(dr);
            }
            // hashTest is still blank for every new row, so this sets it to "0.0" and the later
            // float.Parse additions start from zero.
            foreach (DataRow dr1 in dtDvia.Rows)
            {
                if (dr1["currentInfo"].ToString().Trim() == "")
                    dr1["currentInfo"] = "0.0";
                if (dr1["hashTest"].ToString().Trim() == "")
                    dr1["hashTest"] = "0.0";
            }
            // Re-reads the grid to add up the actual weight eaten for each food category.
            dtFood = (this.gridControl1.DataSource as DataTable).Copy();
            foreach (DataRow dr in dtFood.Rows)
            {
                string code = dr["intake_food_code"].ToString();
                DataTable dtFoodCode = CommunityHelper.GetFoodJcTypeByCode(code);
                if (dtFoodCode != null && dtFoodCode.Rows.Count > 0)
                {
                    string foodCode = dtFoodCode.Rows[0]["category_id"].ToString();
                    // The food code jc13 is counted under li4 instead of the category its lookup
                    // returns.
                    if (code == "jc13")
                        foodCode = "li4";
                    float weight = 0;
                    // A blank weight counts as 0, but the food still matches its category rows.
                    if (dr["intake_food_weight"].ToString().Trim() != "")
                    {
                        weight = float.Parse(dr["intake_food_weight"].ToString());
                    }
                    foreach (DataRow dr2 in dtDvia.Rows)
                    {
                        // Adds the weight to every row with a matching category id and a non-blank
                        // short name, so duplicate categories each receive it.
                        if (dr2["lastCeta"].ToString() == foodCode && dr2["shortName"].ToString().Trim() != "")
                        {
                            dr2["hashTest"] = float.Parse(dr2["hashTest"].ToString()) + weight;
                        }
                    }
                }
            }
            this.chartControl1.Series[0].Points.Clear();
            this.chartControl1.Series[1].Points.Clear();
            this.chartControl1.Series[0].Name = "标准";
            this.chartControl1.Series[1].Name = "实际";
            // Each dtDvia row gives one point per series under its short name, both rounded to one
            // decimal.
            for (int i = 0; i < dtDvia.Rows.Count; i++)
            {
                string name = dtDvia.Rows[i]["shortName"].ToString();
                float y1 = float.Parse(dtDvia.Rows[i]["currentInfo"].ToString());
                float y2 = float.Parse(dtDvia.Rows[i]["hashTest"].ToString());
                y1 = float.Parse(Math.Round(y1, 1).ToString());
                y2 = float.Parse(Math.Round(y2, 1).ToString());
                this.chartControl1.Series[0].Points.Add(new DevExpress.XtraCharts.SeriesPoint(name, y1.ToString()));
                this.chartControl1.Series[1].Points.Add(new DevExpress.XtraCharts.SeriesPoint(name, y2.ToString()));
            }
        }
    }
}
