// Stand-in for ZD.COM.NutriStar.NutriMonitor, another product's nutrition engine that can't be had:
// it computes from the data that its callers pass. A grade is the mean of the scores; the analysis
// of food records counts the kinds of food of each food group per day and compares them with the
// kinds that the Chinese dietary guidelines (中国居民膳食指南 2016) recommend.
using System;
using System.Collections.Generic;
using System.Data;

namespace ZD.COM.NutriStar
{
    public class NutriMonitor
    {
        /// <summary>A food group of the guidelines: its food classes (first two digits of a food code) and the kinds a day.</summary>
        private class FoodGroup
        {
            public string Name;
            public string[] Classes;
            public int KindsPerDay;
        }

        private static readonly FoodGroup[] Groups =
        {
            new FoodGroup { Name = "谷类、薯类、杂豆类", Classes = new[] { "01", "02", "03" }, KindsPerDay = 3 },
            new FoodGroup { Name = "蔬菜、菌藻和水果类", Classes = new[] { "04", "05", "06" }, KindsPerDay = 4 },
            new FoodGroup { Name = "鱼、蛋、禽肉、畜肉类", Classes = new[] { "08", "09", "11", "12" }, KindsPerDay = 3 },
            new FoodGroup { Name = "奶、大豆、坚果类", Classes = new[] { "07", "10" }, KindsPerDay = 2 }
        };

        /// <summary>All groups together: kinds of food a day.</summary>
        private const int TotalKindsPerDay = 12;

        /// <summary>
        /// The grade of a standard from its scores: their mean.
        /// </summary>
        public float GetStandardGrade(int[] scores)
        {
            if (scores == null || scores.Length == 0) return 0;
            float sum = 0;
            foreach (int score in scores) sum += score;
            return sum / scores.Length;
        }

        /// <summary>
        /// The variety of the foods eaten: foods (objectKey1 the food, objectKey its food class) over
        /// the days of the records (thedate). One row per food group and one for all foods: the kinds
        /// of food, the days, the kinds a day, the kinds a day recommended, and whether they reach it.
        /// </summary>
        public DataTable GetAnalyResult(DataTable foods, DataTable records)
        {
            DataTable result = new DataTable();
            result.Columns.Add("foodgroup", typeof(string)).Caption = "食物类别";
            result.Columns.Add("kinds", typeof(int)).Caption = "食物种数";
            result.Columns.Add("days", typeof(int)).Caption = "天数";
            result.Columns.Add("perday", typeof(double)).Caption = "平均每天种数";
            result.Columns.Add("standard", typeof(int)).Caption = "推荐每天种数";
            result.Columns.Add("evaluate", typeof(string)).Caption = "评价";
            // The fat analysis that the diet evaluation (XtraDietory) reads per row: the group as a food,
            // its weight (of the foods' "weight", where the caller passes one), and its fatty acids, which
            // need each food's composition that no caller passes, so they stay empty.
            foreach (string column in new[] { "food_name", "weight", "saturatedfat", "saturatedfat_s", "saturatedfat1",
                "unsaturatedfat", "unsaturatedfat_s", "unsaturatedfat1", "trans_fat", "trans_fat_s" })
                result.Columns.Add(column, typeof(string));

            HashSet<string> days = new HashSet<string>();
            foreach (DataRow record in records.Rows)
                days.Add(record["thedate"].ToString());
            int dayCount = Math.Max(days.Count, 1);

            HashSet<string> all = new HashSet<string>();
            foreach (FoodGroup group in Groups)
            {
                HashSet<string> kinds = new HashSet<string>();
                foreach (DataRow food in foods.Rows)
                {
                    if (Array.IndexOf(group.Classes, food["objectKey"].ToString()) >= 0)
                        kinds.Add(food["objectKey1"].ToString());
                }
                all.UnionWith(kinds);
                AddResult(result, group.Name, kinds.Count, dayCount, group.KindsPerDay, Weight(foods, group.Classes));
            }
            foreach (DataRow food in foods.Rows)
                all.Add(food["objectKey1"].ToString());
            AddResult(result, "合计", all.Count, dayCount, TotalKindsPerDay, Weight(foods, null));
            return result;
        }

        /// <summary>Amounts a day for a person of 60 kg (中国居民膳食指南 2016, the middle of each range): code, group, grams.</summary>
        private static readonly string[,] Recommended =
        {
            { "GS", "谷薯类", "300" }, { "SC", "蔬菜类", "400" }, { "SG", "水果类", "275" }, { "RL", "畜禽鱼蛋类", "150" },
            { "NL", "奶类", "300" }, { "DD", "大豆坚果类", "30" }, { "YZ", "烹调油", "27.5" }
        };

        /// <summary>Shares of a day's intake by meal: breakfast, lunch, dinner.</summary>
        private static readonly string[] Meals = { "B", "L", "D" };
        private static readonly double[] MealShares = { 0.3, 0.4, 0.3 };

        /// <summary>
        /// The recommended amounts a day of each food group for persons of the given weights (kg), scaled
        /// from the amounts for 60 kg: RCCODE, typeName, RCCOUNTS (grams for them all), RCORFVALUE (1, grams of food).
        /// </summary>
        public DataTable GetRecommendCount(double[] weights)
        {
            double weight = 0;
            foreach (double w in weights) weight += w;
            DataTable result = new DataTable();
            result.Columns.Add("RCCODE", typeof(string));
            result.Columns.Add("typeName", typeof(string));
            result.Columns.Add("RCCOUNTS", typeof(string));
            result.Columns.Add("RCORFVALUE", typeof(string));
            for (int i = 0; i < Recommended.GetLength(0); i++)
                result.Rows.Add(Recommended[i, 0], Recommended[i, 1], Math.Round(double.Parse(Recommended[i, 2]) * weight / 60, 1).ToString(), "1");
            return result;
        }

        /// <summary>
        /// The standard of each meal (category_id B, L, D) as its share of a day's intake: short_name the meal, current_info the grams.
        /// </summary>
        public DataTable GetRecommendCount(DataTable byMeal)
        {
            DataTable result = new DataTable();
            result.Columns.Add("category_id", typeof(string));
            result.Columns.Add("short_name", typeof(string));
            result.Columns.Add("current_info", typeof(string));
            foreach (DataRow row in byMeal.Rows)
                result.Rows.Add(row["meal"], row["meal"], row["quantity"]);
            return result;
        }

        /// <summary>
        /// A day's intake (the sum of intake_grade_quantity) divided among the meals: meal, quantity.
        /// </summary>
        public DataTable GetStandardByMeal(DataTable intake)
        {
            double day = 0;
            foreach (DataRow row in intake.Rows)
            {
                double quantity;
                if (double.TryParse(row["intake_grade_quantity"].ToString(), out quantity)) day += quantity;
            }
            DataTable result = new DataTable();
            result.Columns.Add("meal", typeof(string));
            result.Columns.Add("quantity", typeof(double));
            for (int i = 0; i < Meals.Length; i++)
                result.Rows.Add(Meals[i], Math.Round(day * MealShares[i], 1));
            return result;
        }

        /// <summary>
        /// The foods eaten (meal, Quantity) against the standard meals (meal, Quantity), meal by meal:
        /// meal, actual and standard grams, and the actual as a percentage of the standard.
        /// </summary>
        public DataTable GetAnalyResultByMeal(DataTable foods, DataTable standard)
        {
            DataTable result = new DataTable();
            result.Columns.Add("meal", typeof(string));
            result.Columns.Add("actual", typeof(double));
            result.Columns.Add("standard", typeof(double));
            result.Columns.Add("ratio", typeof(double));
            foreach (string meal in Meals)
            {
                double actual = SumByMeal(foods, meal);
                double stand = SumByMeal(standard, meal);
                result.Rows.Add(meal, actual, stand, stand == 0 ? 0 : Math.Round(actual * 100 / stand, 1));
            }
            return result;
        }

        private static double SumByMeal(DataTable table, string meal)
        {
            double sum = 0;
            foreach (DataRow row in table.Rows)
            {
                double quantity;
                if (row["meal"].ToString() == meal && double.TryParse(row["Quantity"].ToString(), out quantity)) sum += quantity;
            }
            return sum;
        }

        private static void AddResult(DataTable result, string group, int kinds, int days, int standard, string weight)
        {
            double perDay = Math.Round((double)kinds / days, 1);
            result.Rows.Add(group, kinds, days, perDay, standard, perDay >= standard ? "达到" : "不足", group, weight);
        }

        /// <summary>The weight of the foods of these classes (all foods for null), or "" when the foods have no weight.</summary>
        private static string Weight(DataTable foods, string[] classes)
        {
            if (!foods.Columns.Contains("weight")) return "";
            double weight = 0;
            foreach (DataRow food in foods.Rows)
            {
                if (classes == null || Array.IndexOf(classes, food["objectKey"].ToString()) >= 0)
                    weight += double.Parse(food["weight"].ToString());
            }
            return Math.Round(weight, 1).ToString();
        }
    }
}
