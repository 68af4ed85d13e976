/*
 * Fills each report by setting its public tables and date, calling ThisLoad, and checking the
 * printed text or a named control's Text against figures traced from the inputs. Helpers build the
 * input tables with the column names the reports read. Nutrient and Group leave their last column
 * blank, so every status asserted is the one the report derives itself.
 */
using System.Data;
using Fenroza.Community.Win;
using Xunit;

namespace Fenroza.Tests
{
    /// <summary>
    /// The nutrition reports filled by their ThisLoad from tables shaped as their callers build them:
    /// the food bulletin (XtraDietaryNutrition, from CtrlDietory), the diet evaluation (XtraDietory,
    /// from CtrlQueryDetail) and the purchase plan (XtraPlan, from CtrlDietory's purchase quantities).
    /// </summary>
    public class CommunityReportTests : ScreenTest
    {
        public CommunityReportTests()
        {
            // xUnit builds a new instance for each test, so every test runs with the admin user
            // logged in.
            LogIn("admin");
        }

        [Fact]
        public void Bulletin_ShowsEachNutrientsFiguresStatusAndAdvice()
        {
            // Each nutrient row fills name, Quantity, RNI, stand and ratio, and the printed row
            // puts the intake (stand) before the daily RNI. Example: 能量 14000, 2000, 1500, 75
            // prints 14000.0, 1500.0, 2000.0, 75 and the status for a ratio of 75.
            XtraDietaryNutrition report = Bulletin(Nutrient("能量", "14000", "2000", "1500", "75"),
                Nutrient("蛋白质", "420", "60", "51.3", "85.5"), Nutrient("维生素C", "700", "100", "120", "120"),
                Nutrient("钙", "5600.5", "800", "400", "50"));
            report.date = "调查日期：2026-12-01";
            report.ThisLoad();
            string printed = Print(report);

            Assert.Contains("营养科", printed);
            Assert.Contains("调查日期：2026-12-01", printed);
            // The RNI of the period, the intake and the RNI with one decimal, the share of the RNI, the status from the share.
            Assert.Contains("能量\t14000.0\t1500.0\t2000.0\t75\t摄入量过低", printed);
            Assert.Contains("蛋白质\t420.0\t51.3\t60.0\t85.5\t摄入量不足", printed);
            Assert.Contains("维生素C\t700.0\t120.0\t100.0\t120\t摄入量适宜", printed);
            Assert.Contains("钙\t5600.5\t400.0\t800.0\t50\t摄入量极少", printed);
            // A nutrient with no figures gets no status and no advice.
            Assert.Contains("碘\t\t\t\t\t", printed);
            // The advice is numbered in row order, one item per nutrient with figures, so the four
            // nutrients given stop the list at item 4.
            Assert.Contains("\n  1、能量摄入不足，应适当增加主食", Text(report, "xrlNote"));
            Assert.Contains("\n  2、蛋白质摄入量偏低，建议多吃些", Text(report, "xrlNote"));
            Assert.Contains("\n  3、维生素C摄入量适宜", Text(report, "xrlNote"));
            Assert.Contains("\n  4、钙摄入量极少，建议每天喝液态奶", Text(report, "xrlNote"));
            Assert.DoesNotContain("5、", Text(report, "xrlNote"));
        }

        [Fact]
        public void Bulletin_EnergyStatusHasThreeBands()
        {
            // The bands are closed at 90 and 110: 89.9 is low, 90 and 110 are both suitable, and
            // 110.1 is high. The intake stays 1800 in each case and only the ratio changes.
            Assert.Equal("摄入量过低", EnergyStatus("89.9"));
            Assert.Equal("摄入量适宜", EnergyStatus("90"));
            Assert.Equal("摄入量适宜", EnergyStatus("110"));
            Assert.Equal("摄入量过高", EnergyStatus("110.1"));
        }

        [Fact]
        public void Bulletin_MealsProteinAndEnergySources()
        {
            XtraDietaryNutrition report = Bulletin(Nutrient("能量", "14000", "2000", "1800", "90"));
            report.ThisLoad();
            string printed = Print(report);

            // The meals as GetAnalyResultByMeal returns them, and their chart of actual and standard grams.
            Assert.Contains("B\t540\t600\t90\t540\t600", printed);
            Assert.Contains("L\t820.5\t800\t102.6\t820.5\t800", printed);
            Assert.Contains("三餐摄入量分配\nB\t540\nL\t820.5\nB\t600\nL\t800\n", printed.Replace("\r", ""));
            // CtrlDietory's protein table: value is the plant protein, animal the animal one, plant the rest.
            Assert.Contains("植物蛋白质\t30\t50", printed);
            Assert.Contains("动物蛋白质\t24.5\t40.8", printed);
            Assert.Contains("其他蛋白质\t5.5\t9.2", printed);
            // Its energy table: car holds the fat's energy (×9), fat the carbohydrate's (×4).
            Assert.Contains("蛋白质\t240.0\t13.3", printed);
            Assert.Contains("脂肪\t540.0\t30.0", printed);
            Assert.Contains("碳水化合物\t1020.0\t56.7", printed);
        }

        [Fact]
        public void Evaluation_StatusesAndAdviceOfTheFoodGroups()
        {
            XtraDietory report = new XtraDietory();
            // Unlike the bulletin, where 120 was 摄入量适宜, the evaluation bands a ratio of 120 as
            // 摄入量过高. Here 85 gives 不足, 40 gives 极少, 25 gives 过低 and 100 gives 适宜.
            report.dtElement = Evaluation(Group("谷薯类", "300", "250", "120"), Group("蔬菜类", "340", "400", "85"),
                Group("水果类", "50", "200", "25"), Group("蛋类", "20", "50", "40"), Group("大豆及其制品", "25", "25", "100"), Group("食盐", "9", "6", "150"));
            // As btnDietEvaluate_Click has it analysed: the foods (class, food, weight) over the records' days.
            DataTable foods = new DataTable();
            foreach (string column in new[] { "objectKey", "objectKey1", "weight" })
                foods.Columns.Add(column, typeof(string));
            foods.Rows.Add("01", "01001", "150");
            foods.Rows.Add("02", "02001", "100.5");
            foods.Rows.Add("04", "04001", "340");
            DataTable records = new DataTable();
            records.Columns.Add("thedate");
            records.Rows.Add("2026-12-01");
            // The foods go through NutriMonitor.GetAnalyResult over one record date, giving the
            // analysed table the fat section reads.
            report.dtFoodAlysis = new ZD.COM.NutriStar.NutriMonitor().GetAnalyResult(foods, records);
            report.date = "张三 2026-12-01 至 2026-12-07";
            report.ThisLoad();
            string printed = Print(report);

            Assert.Contains("张三 2026-12-01 至 2026-12-07", printed);
            Assert.Contains("谷薯类\tg\t300\t250\t120\t摄入量过高", printed);
            Assert.Contains("蔬菜类\tg\t340\t400\t85\t摄入量不足", printed);
            Assert.Contains("水果类\tg\t50\t200\t25\t摄入量过低", printed);
            Assert.Contains("蛋类\tg\t20\t50\t40\t摄入量极少", printed);
            Assert.Contains("大豆及其制品\tg\t25\t25\t100\t摄入量适宜", printed);
            Assert.Contains("食盐\tg\t9\t6\t150\t摄入量过高", printed);
            Assert.Contains("\n  2、蔬菜摄入不足，每天至少吃到500克，深色蔬菜占一半", Text(report, "xlbl_Advice"));
            // The fat table: each food group with the weight of its foods.
            Assert.Contains("谷类、薯类、杂豆类\t250.5\t", printed);
            Assert.Contains("蔬菜、菌藻和水果类\t340\t", printed);
            Assert.Contains("合计\t590.5\t", printed);
        }

        [Fact]
        public void Plan_ListsThePurchaseQuantities()
        {
            DataTable plan = new DataTable();
            plan.Columns.Add("序号");
            plan.Columns.Add("名称");
            plan.Columns.Add("需求量");
            plan.Columns.Add("单位");
            // The 序号 column is left blank in the input; the printed table numbers the rows 1 to 3
            // in input order.
            plan.Rows.Add("", "大米", "12.5kg", "午餐");
            plan.Rows.Add("", "大白菜", "8kg", "午餐");
            plan.Rows.Add("", "鸡蛋", "3.2kg", "早餐");
            XtraPlan report = new XtraPlan { date = "2026-12-07", dtPlan = plan };
            report.ThisLoad();
            string printed = Print(report);

            Assert.Contains("营养科", printed);
            Assert.Contains("采购日期：2026-12-07", printed);
            Assert.Contains("序号\t名称\t需求量\t单位\n1\t大米\t12.5kg\t午餐\n2\t大白菜\t8kg\t午餐\n3\t鸡蛋\t3.2kg\t早餐\n", printed.Replace("\r", ""));
        }

        private static string EnergyStatus(string ratio)
        {
            // Builds a one-nutrient bulletin for the given ratio and returns the sixth tab field
            // of the printed 能量 row, the status, or null when no such row is printed.
            XtraDietaryNutrition report = Bulletin(Nutrient("能量", "14000", "2000", "1800", ratio));
            report.ThisLoad();
            foreach (string line in Print(report).Split('\n'))
                if (line.StartsWith("能量\t")) return line.Trim().Split('\t')[5];
            return null;
        }

        private static string Text(DevExpress.XtraReports.UI.XtraReport report, string control)
        {
            // Reads the Text of the report control found by name through Get.
            return Get<DevExpress.XtraReports.UI.XRControl>(report, control).Text;
        }

        /// <summary>The bulletin with CtrlDietory's tables: the nutrients given (the RNI of the period in Quantity), and two meals, protein and energy.</summary>
        private static XtraDietaryNutrition Bulletin(params object[][] nutrients)
        {
            DataTable elements = new DataTable();
            // Every column is typed string, so the figures reach the report as text exactly as
            // written.
            foreach (string column in new[] { "name", "Quantity", "RNI", "stand", "ratio", "status" })
                elements.Columns.Add(column, typeof(string));
            foreach (object[] nutrient in nutrients)
                elements.Rows.Add(nutrient);

            DataTable meals = new DataTable();
            meals.Columns.Add("meal", typeof(string));
            foreach (string column in new[] { "actual", "standard", "ratio" })
                meals.Columns.Add(column, typeof(double));
            // Two meals: B at 540 of 600 grams (90%) and L at 820.5 of 800 (102.6%).
            meals.Rows.Add("B", 540, 600, 90);
            meals.Rows.Add("L", 820.5, 800, 102.6);

            // As btnView_Click builds them: 指标量 (plant, animal, other) and 分析比值 in %.
            DataTable protein = new DataTable();
            foreach (string column in new[] { "name", "value", "animal", "plant" })
                protein.Columns.Add(column, typeof(string));
            protein.Rows.Add("指标量", 30f, 24.5f, 5.5f);
            protein.Rows.Add("分析比值", 50, 40.8, 9.2);

            DataTable energy = new DataTable();
            foreach (string column in new[] { "name", "pro", "car", "fat" })
                energy.Columns.Add(column, typeof(string));
            energy.Rows.Add("数值", 240, 540, 1020);
            energy.Rows.Add("占总热量百分比", 13.3, 30, 56.7);

            return new XtraDietaryNutrition { dtElement = elements, dtFoodAlysis = meals, dtProtein = protein, dtEnergy = energy };
        }

        private static object[] Nutrient(string name, string periodRni, string rni, string intake, string ratio)
        {
            return new object[] { name, periodRni, rni, intake, ratio, "" };
        }

        private static DataTable Evaluation(params object[][] groups)
        {
            DataTable elements = new DataTable();
            // Columns follow the evaluation table: name, unit, intake, standard, ratio and a blank
            // last field.
            foreach (string column in new[] { "element_name", "units", "jcz", "pdrbj", "sfdsz", "pjsr" })
                elements.Columns.Add(column, typeof(string));
            foreach (object[] group in groups)
                elements.Rows.Add(group);
            return elements;
        }

        private static object[] Group(string name, string intake, string standard, string ratio)
        {
            // Every group is given in grams, and the unit g is printed after the name.
            return new object[] { name, "g", intake, standard, ratio, "" };
        }
    }
}
