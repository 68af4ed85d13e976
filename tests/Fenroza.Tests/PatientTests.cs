/*
 * Tests the patient helper against the test database. Each test saves rows through PatientHelper,
 * or through raw SQL via Exec for tables that have no save call. It then reads them back or runs
 * an analysis and checks exact values derived from the seeded numbers. Most save calls return text
 * that begins "1|" followed by the number of rows written, such as "1|3|" for three detail rows,
 * and the tests match only that prefix. The seed helpers at the bottom fix the nutrient figures
 * that the analysis assertions are traced from. Survey and prescription keys are PATIENT_ID + "1"
 * + LOG_DATE, and detail rows must repeat them.
 */
using System;
using System.Data;
using Fenroza.Data;
using Fenroza.Patient;
using Xunit;

namespace Fenroza.Tests
{
    public class PatientTests : TestDatabase
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so this reset runs before each
        /// one.
        /// </summary>
        public PatientTests()
        {
            // Analysis keeps its reference tables in static caches: each test starts from its own database.
            Analysis.AllFood = null; Analysis.BasciEnergy = null; Analysis.Standard = null;
            Analysis.AllExchangeFood = null; Analysis.AllExchangeFoodType = null; Analysis.AllSingleFood = null;
            Analysis.AllDRIs = null; Analysis.AllDisease = null; Analysis.AllMenu = null; Analysis.AllMenuDetail = null;
            Analysis.AllEnergyBalance = null; Analysis.AllEnergyStruct = null; Analysis.AllNeControl = null;
            Analysis.AllEnergyBalanceTnb = null;
        }

        [Fact]
        public void Registry_SavePatientWithVisitFindAndNextCard()
        {
            // P1 and P2 differ in sex, diagnosis, creation month and BMI, so each filter below
            // should pick out exactly one of them.
            SavePatient("P1", "0001000007", "张三", "男", "19800101", "20240105", "");
            SavePatient("P2", "0001000003", "李四", "女", "19900101", "20240301", "0601");
            SaveExam("P1", "20240105", 70, 170, 24.2);
            SaveExam("P2", "20240301", 30, 178, 9.5);

            // The creation range January 2024 plus the name fragment "张" and unit "001" / operator
            // "0000" matches only P1, whose visit row supplies the joined DEPT_NAME.
            DataRow found = PatientHelper.GetPatientInfo("20240101", "20240131", "", "张", "001", "0000").Rows[0];
            Assert.Equal("P1", found["PATIENT_ID"]);
            Assert.Equal("内科", found["DEPT_NAME"]);
            Assert.Equal("0601", PatientHelper.GetPatientInfo("P2", "1").Rows[0]["DIAGNOSIS_CODE"]);
            // Filtering on sex "女" with diagnosis "0601" leaves P2 alone.
            Assert.Equal(new[] { "P2" }, Ids(PatientHelper.GetPatientInfo("", "", "女", "", "", "", "", "", "0601", "", "")));
            // The range "20" to "30" keeps P1, whose BMI is 24.2, and drops P2, whose BMI is 9.5.
            Assert.Equal(new[] { "P1" }, Ids(PatientHelper.GetPatientInfo("", "", "", "", "", "", "20", "30", "", "", "")));
            // Both patients were saved with LABOR_INTENSITY "1", so the filter value "1" returns
            // both rows and "2" returns none.
            Assert.Equal(2, PatientHelper.GetPatientInfo("", "", "", "", "1", "", "").Rows.Count);
            Assert.Equal(0, PatientHelper.GetPatientInfo("", "", "", "", "2", "", "").Rows.Count);
            // The highest card under unit prefix "0001" is 0001000007, so the next number is
            // 0001000008.
            Assert.Equal("0001000008", PatientHelper.GetPatientNextNo("0001", "000000"));
        }

        [Fact]
        public void Registry_NextCardCountsOnlyTheUnitsOwnCards()
        {
            // A card with a larger serial under another unit, 0002000100, must not push the count:
            // the next card under 0001 follows 0001000005.
            SavePatient("P1", "0001000005", "张三", "男", "19800101", "20240105", "");
            SavePatient("P2", "0002000100", "李四", "女", "19900101", "20240301", "");
            Assert.Equal("0001000006", PatientHelper.GetPatientNextNo("0001", "000000"));
        }

        [Fact]
        public void CustomFields_ModuleAndValuesSavedAndReadBack()
        {
            DataTable module = Row("CUSTOM_INFO_MODULE", "CUSTOM_TYPE", "PAT", "SUBJECT_ID", "S01", "SUBJECT_NAME", "职业");
            Add(module, "CUSTOM_TYPE", "PAT", "SUBJECT_ID", "S02", "SUBJECT_NAME", "民族");
            // Two module rows give the prefix "1|2|", and both come back when read by the custom
            // type "PAT".
            Assert.StartsWith("1|2|", PatientHelper.SaveCustomInfoModule(module, "PAT"));
            Assert.Equal(2, PatientHelper.GetCustomInfoModule("PAT", "").Rows.Count);

            // The patient is saved twice with a value for a different subject each time, all for
            // object P11.
            SavePatient("P1", "0001000001", "张三", "男", "19800101", "20240105", "",
                Row("CUSTOM_INFO", "CUSTOM_TYPE", "PAT", "SUBJECT_ID", "S01", "OBJECT_ID", "P11", "SUBJECT_VALUE", "教师"));
            SavePatient("P1", "0001000001", "张三", "男", "19800101", "20240105", "",
                Row("CUSTOM_INFO", "CUSTOM_TYPE", "PAT", "SUBJECT_ID", "S02", "OBJECT_ID", "P11", "SUBJECT_VALUE", "汉"));
            // Only the second save's value remains. Saving a patient's custom values replaces that
            // object's earlier set rather than adding to it.
            DataTable values = PatientHelper.GetCustomInfo("PAT", "", "P11");
            Assert.Equal(1, values.Rows.Count);
            Assert.Equal("汉", values.Rows[0]["SUBJECT_VALUE"]);
        }

        [Fact]
        public void Examination_LaboratoryResultsEvaluatedAgainstStandard()
        {
            // The three HB bands are "偏低" at 0–120 for men, "正常" at 120–160 for men and "正常" at
            // 110–150 for women, all for ages 18–150.
            DataTable standard = Row("STANDARD_DETAIL", "ITEM_CLASS_CODE", "WH5101", "ITEM_CODE", "HB", "EVALUATION_ID", "1",
                "EVALUATION", "偏低", "VALUE_FROM", 0, "VALUE_TO", 120, "SEX", "男", "AGE_FROM", 18, "AGE_TO", 150);
            Add(standard, "ITEM_CLASS_CODE", "WH5101", "ITEM_CODE", "HB", "EVALUATION_ID", "2",
                "EVALUATION", "正常", "VALUE_FROM", 120, "VALUE_TO", 160, "SEX", "男", "AGE_FROM", 18, "AGE_TO", 150);
            Add(standard, "ITEM_CLASS_CODE", "WH5101", "ITEM_CODE", "HB", "EVALUATION_ID", "3",
                "EVALUATION", "正常", "VALUE_FROM", 110, "VALUE_TO", 150, "SEX", "女", "AGE_FROM", 18, "AGE_TO", 150);
            Assert.StartsWith("1|3|", PatientHelper.SaveStandardDetail(standard));

            // Before any examination the follow-up value is "0". After one examination is saved
            // through SavePhysicalExaminationNew it reads "1".
            Assert.Equal("0", PatientHelper.GetFollowupVisit("P1", "1"));
            DataTable exam = Row("PHYSICAL_EXAMINATION", "EXAMINATION_CODE", "P1120240105", "PATIENT_ID", "P1", "VISIT_ID", "1",
                "LOG_DATE", "20240105", "FOLLOWUP_VISIT", 0, "W", 70, "H", 170, "BMI", 24.2);
            DataTable lab = Row("LABORATORY_RESULT", "ITEM_CLASS_CODE", "WH5101", "ITEM_CODE", "HB", "EXAMINATION_CODE", "P1120240105", "RESULT", 105);
            // An empty CUSTOM_INFO schema table stands for "no custom values" in this save.
            Assert.Equal("1|保存成功！", PatientHelper.SavePhysicalExaminationNew(exam, lab, PatientHelper.GetSchema("CUSTOM_INFO"), "PE"));
            Assert.Equal("1", PatientHelper.GetFollowupVisit("P1", "1"));

            DataRow result = PatientHelper.GetExaminationLaboratory("P1", "1", "", "").Rows[0];
            Assert.Equal("HB", result["ITEM_CODE"]);
            string reference;
            DataTable hb = PatientHelper.GetStandardDetail("WH5101", "HB", "");
            // A 44-year-old man with HB 105 falls in the 0–120 band, so the result is "偏低". The
            // reference text is the men's "正常" band, 120～160.
            Assert.Equal("偏低", PatientHelper.GetEvaluationNew(hb, "WH5101", "HB", result["RESULT"], "", "男", 44, 0, out reference));
            Assert.Equal("120～160", reference);
            // For a woman, 130 lies inside her 110–150 band, so the same standard table gives
            // "正常".
            Assert.Equal("正常", PatientHelper.GetEvaluationNew(hb, "WH5101", "HB", 130, "", "女", 44, 0, out reference));
        }

        [Fact]
        public void FoodTables_SavedAndReadByTheirKeys()
        {
            // SaveFoods stores four foods, so deleting F02 leaves three when read with an empty
            // id.
            SaveFoods();
            Assert.Equal("猪肉", PatientHelper.GetFood("F02").Rows[0]["FOOD_NAME"]);
            Assert.StartsWith("1|1|", PatientHelper.DeleteFood(Row("FOOD", "FOOD_ID", "F02")));
            Assert.Equal(3, PatientHelper.GetFood("").Rows.Count);

            // Each lookup table's key column is named after the table plus "_ID". One row keyed
            // "X1" in each lets every reader below be checked for the same id.
            foreach (string table in new[] { "FOOD_TYPE", "FOOD_GI", "FOOD_PURINE", "FOOD_N3", "FOOD_CA", "FOOD_FE", "FOOD_USP", "FOOD_ZN" })
                Exec("INSERT INTO " + table + " (" + table + "_ID) VALUES ('X1')");
            Func<string, DataTable>[] readers = { PatientHelper.GetFoodType, PatientHelper.GetFoodGi, PatientHelper.GetFoodPurine,
                PatientHelper.GetFoodN3, PatientHelper.GetFoodCa, PatientHelper.GetFoodFe, PatientHelper.GetFoodUsp, PatientHelper.GetFoodZn };
            foreach (Func<string, DataTable> read in readers)
                Assert.Equal(1, read("X1").Rows.Count);

            SaveExchangeFoods();
            // The exchange food carries its group id WH5104, and that group's row holds 9 g
            // protein per exchange as inserted by SaveExchangeFoods.
            Assert.Equal("WH5104", PatientHelper.GetExchangeFood("EF02").Rows[0]["EXCHANGE_TYPE_ID"]);
            Assert.Equal(9.0, D(PatientHelper.GetExchangeFoodType("WH5104").Rows[0]["PROTEIN"]));
            // Of the two exchange foods, deleting EF02 leaves one.
            Assert.StartsWith("1|1|", PatientHelper.DeleteExchangeFood(Row("EXCHANGE_FOOD", "EXCHANGE_FOOD_ID", "EF02")));
            Assert.Equal(1, PatientHelper.GetExchangeFood("").Rows.Count);

            SaveSingleFoods();
            Assert.Equal(250.0, D(PatientHelper.GetSingleFood("S02").Rows[0]["PER_ONE_QTY"]));
            Assert.Equal("谷薯类", PatientHelper.GetSingleFoodType("WH5101").Rows[0]["SINGLE_TYPE_NAME"]);
        }

        [Fact]
        public void WeighedSurvey_AnalysisGivesSumsSharesAndGroups()
        {
            SaveFoods();
            // Rice 200 g at breakfast (meal 1), milk 250 g at meal 2 and pork 100 g at meal 3.
            // Nutrients are per 100 g of the seeded food values.
            DataTable detail = Row("SURVEY_DETAIL", "SURVEY_MASTER_ID", "P1120240105", "SURVEY_DETAIL_ID", "1", "FOOD_ID", "F01", "QTY", 200, "IS_PART", "1", "MEAL_TIME_CODE", "1");
            Add(detail, "SURVEY_MASTER_ID", "P1120240105", "SURVEY_DETAIL_ID", "2", "FOOD_ID", "F03", "QTY", 250, "IS_PART", "1", "MEAL_TIME_CODE", "2");
            Add(detail, "SURVEY_MASTER_ID", "P1120240105", "SURVEY_DETAIL_ID", "3", "FOOD_ID", "F02", "QTY", 100, "IS_PART", "1", "MEAL_TIME_CODE", "3");
            Assert.StartsWith("1|3|", PatientHelper.SaveSurvey(Master("SURVEY_MASTER", "SURVEY_MASTER_ID", "P1", "20240105"), detail));

            // Energy is 720 for rice (200×360/100), 150 for milk and 180 for pork, totalling 1050.
            // Protein is 16 + 7.5 + 20 = 43.5 and fat is 2 + 7.5 + 13 = 22.5.
            DataRow a = PatientHelper.GetADIByDay("P1", "1", "20240105").Rows[0];
            Assert.Equal(1050.0, D(a["ENERGY"]), 6);
            Assert.Equal(43.5, D(a["PROTEIN"]), 6);
            Assert.Equal(22.5, D(a["FAT"]), 6);
            // Animal protein is milk 7.5 plus pork 20, giving 27.5. Milk gives 250 of the 300 mg
            // calcium, since rice gives 40 and pork 10.
            Assert.Equal(27.5 * 100 / 43.5, D(a["PROTEIN_OF_ANIMAL_PERCENT"]), 6);
            Assert.Equal(250.0 * 100 / 300, D(a["CA_OF_MIKL_PERCENT"]), 6);
            // Protein energy is 43.5 × 4 = 174 of 1050. Meal 1 holds rice's 720 and meal code 2
            // holds milk's 150.
            Assert.Equal(174.0 * 100 / 1050, D(a["ENERGY_OF_PROTEIN_PERCENT"]), 6);
            Assert.Equal(720.0 * 100 / 1050, D(a["ENERGY_OF_BREAKFAST_PERCENT"]), 6);
            Assert.Equal(150.0 * 100 / 1050, D(a["ENERGY_OF_BREAKFAST_D_PERCENT"]), 6);
            // The DIET_OF_* columns are grams per food group: 200 g cereal, 250 g milk and 100 g
            // meat.
            Assert.Equal(200.0, D(a["DIET_OF_CEREAL"]));
            Assert.Equal(250.0, D(a["DIET_OF_MILK"]));
            Assert.Equal(100.0, D(a["DIET_OF_MEAT"]));
        }

        [Fact]
        public void ExchangePrescription_AnalysisByExchangeGroups()
        {
            SaveExchangeFoods();
            DataTable detail = Row("DIETARY_MAKING_EXCHANGE_DETAIL", "DIETARY_EXCHANGE_ID", "P1120240105", "DIETARY_EXCHANGE_DETAIL_ID", "1",
                "EXCHANGE_FOOD_ID", "EF01", "MEAL_TIME_CODE", "1", "QTY", 4);
            Add(detail, "DIETARY_EXCHANGE_ID", "P1120240105", "DIETARY_EXCHANGE_DETAIL_ID", "2", "EXCHANGE_FOOD_ID", "EF02", "MEAL_TIME_CODE", "3", "QTY", 2);
            // The exchange analysis works in exchanges: 4 of EF01's group and 2 of EF02's group.
            Assert.StartsWith("1|2|", PatientHelper.SaveDietaryMakingExchangeNew(Master("DIETARY_MAKING_EXCHANGE", "DIETARY_EXCHANGE_ID", "P1", "20240105"), detail));

            DataTable saved = PatientHelper.GetDietaryMakingExchangeDetail("P1120240105", "");
            // 4 × 90 + 2 × 90 = 540 kcal. Protein is 4 × 2 + 2 × 9 = 26 and fat is 2 × 6 = 12.
            // Animal protein is the 18 from the meat group, and the group columns count exchanges,
            // 4 and 2, not grams.
            DataRow a = PatientHelper.GetNutritionAnalysisExchange(Analysis.GetFoodSource(saved, "exchange"), 1).Rows[0];
            Assert.Equal(540.0, D(a["ENERGY"]), 6);
            Assert.Equal(26.0, D(a["PROTEIN"]), 6);
            Assert.Equal(12.0, D(a["FAT"]), 6);
            Assert.Equal(18.0 * 100 / 26, D(a["PROTEIN_OF_ANIMAL_PERCENT"]), 6);
            Assert.Equal(4.0, D(a["DIET_OF_CEREAL"]));
            Assert.Equal(2.0, D(a["DIET_OF_MEAT"]));
        }

        [Fact]
        public void SingleFoodSurvey_AnalysisPerPortion()
        {
            SaveSingleFoods();
            // Each single food is counted in portions of its PER_ONE_QTY: S01 100 g / 50 g gives 2
            // portions, and S02 250 g / 250 g gives 1.
            DataTable detail = Row("DIETARY_SURVEY_SINGLE_DETAIL", "SURVEY_SINGLE_ID", "P1120240105", "SURVEY_SINGLE_DETAIL_ID", "1", "SINGLE_FOOD_ID", "S01", "QTY", 100);
            Add(detail, "SURVEY_SINGLE_ID", "P1120240105", "SURVEY_SINGLE_DETAIL_ID", "2", "SINGLE_FOOD_ID", "S02", "QTY", 250);
            Assert.StartsWith("1|2|", PatientHelper.SaveDietarySurveySingle(Master("DIETARY_SURVEY_SINGLE", "SURVEY_SINGLE_ID", "P1", "20240105"), detail));

            // Energy is 2 × 180 + 150 = 510 and protein is 2 × 4 + 7.5 = 15.5. The milk-type
            // food's 7.5 counts as animal protein, while grams go to cereal (100) and milk (250).
            DataRow a = PatientHelper.GetADIByDay("P1", "1", "20240105").Rows[0];
            Assert.Equal(510.0, D(a["ENERGY"]), 6);
            Assert.Equal(15.5, D(a["PROTEIN"]), 6);
            Assert.Equal(7.5 * 100 / 15.5, D(a["PROTEIN_OF_ANIMAL_PERCENT"]), 6);
            Assert.Equal(100.0, D(a["DIET_OF_CEREAL"]));
            Assert.Equal(250.0, D(a["DIET_OF_MILK"]));
        }

        [Fact]
        public void Requirements_AgeInCompletedYearsAndNoDrisRow()
        {
            // With the DRIS table still empty, the requirement lookup yields no rows instead of
            // failing.
            Assert.Empty(PatientHelper.GetRNI("1", "30", "0", "1", "", "", "", "").Rows);
            Assert.Empty(PatientHelper.GetRNI("1", "65", "0", "3", "", "", "", "").Rows);
            SaveDris();
            // WH51025 is a DRIs row beside the adult rows. The cached DRIs table is cleared after
            // the insert so the next lookup rereads it.
            Exec("INSERT INTO DRIS (DRIS_ID, ENERGY_R, ENERGY_A, PROTEIN_R, PROTEIN_A, FAT_A, LIPIDSG, CA_R, CA_A, CA_U, FE_R, FE_A) VALUES "
                + "('WH51025', 2900, 0, 85, 0, 0, 80, 0, 1000, 2000, 20, 0)");
            Analysis.AllDRIs = null;
            // Born 2006-10-01, the patient is 17 in completed years on 2024-06-01, four months
            // short of 18. The lookup must pick WH51025, not the 18–49 row WH51027.
            SavePatient("P1", "0001000001", "张三", "男", "20061001", "20240105", "");
            DataTable patientRni;
            DataRow teen = PatientHelper.GetRNI(PatientHelper.GetPatientInfo("P1", "1"), new DateTime(2024, 6, 1), out patientRni).Rows[0];
            Assert.Equal("WH51025", teen["DRIS_ID"]);
        }

        [Fact]
        public void Requirements_DrisBySexAgeLabourAndDiseaseOverride()
        {
            SaveDris();
            SavePatient("P1", "0001000001", "张三", "男", "19800101", "20240105", "");
            SavePatient("P2", "0001000002", "李四", "女", "19800101", "20240105", "0601");
            // P2's weight of 70 feeds the disease override below.
            SaveExam("P2", "20240105", 70, 165, 25.7);
            // Diabetes 0601 fixes energy at 1800, fat at 25% and carbohydrate at 55%. The control
            // row with FLAG "3" sets protein to 1.2 per unit of body weight.
            DataTable disease = Row("DISEASE_DICT", "DISEASE_ID", "0601", "DISEASE_NAME", "糖尿病", "UPPER_CODE", "06", "ENERGY_TYPE", "0",
                "ENERGY_AVG", 1800, "PROTEIN_AVG", 20, "FAT_AVG", 25, "CARBOHYDRATE_AVG", 55);
            DataTable control = Row("DISEASE_CONTROL", "DISEASE_ID", "0601", "ITEM_CODE", "PROTEIN", "FLAG", "3", "ARG1", 1.2);
            Assert.StartsWith("1|1|", PatientHelper.SaveDiseaseDictNew(disease, control));

            DataTable patientRni;
            DateTime today = new DateTime(2024, 6, 1);
            // The man without a diagnosis gets the WH51027 values unchanged: energy 2400, calcium
            // 800 and iron 15.
            DataRow man = PatientHelper.GetRNI(PatientHelper.GetPatientInfo("P1", "1"), today, out patientRni).Rows[0];
            Assert.Equal("WH51027", man["DRIS_ID"]);
            Assert.Equal(2400.0, D(man["ENERGY"]));
            Assert.Equal(800.0, D(man["CA"]));
            Assert.Equal(15.0, D(man["FE"]));
            Assert.Equal(374.0, D(man["CARBOHYDRATE"]));

            // The woman gets WH51028 (iron 20) but the disease figures. Protein is 70 × 1.2 = 84
            // and fat is 1800 × 25% / 9 = 50. Carbohydrate is the remainder, (1800 − 84×4 − 50×9)
            // / 4 = 253.5, not the 55% share.
            DataRow woman = PatientHelper.GetRNI(PatientHelper.GetPatientInfo("P2", "1"), today, out patientRni).Rows[0];
            Assert.Equal("WH51028", woman["DRIS_ID"]);
            Assert.Equal(20.0, D(woman["FE"]));
            Assert.Equal(1800.0, D(woman["ENERGY"]));
            Assert.Equal(84.0, D(woman["PROTEIN"]), 6);
            Assert.Equal(50.0, D(woman["FAT"]), 6);
            Assert.Equal(253.5, D(woman["CARBOHYDRATE"]), 6);
        }

        [Fact]
        public void DietaryMaking_SaveNewReplacesDetailsAndDeletes()
        {
            DataTable master = Master("DIETARY_MAKING", "DIETARY_ID", "P1", "20240105");
            DataTable detail = Row("DIETARY_MAKING_DETAIL", "DIETARY_ID", "P1120240105", "DIETARY_DETAIL_ID", "1", "FOOD_ID", "F01", "MEAL_TIME_CODE", "1", "QTY", 100);
            Add(detail, "DIETARY_ID", "P1120240105", "DIETARY_DETAIL_ID", "2", "FOOD_ID", "F02", "MEAL_TIME_CODE", "3", "QTY", 80);
            // The first save writes two detail rows. The second save, with the first row removed,
            // replaces them, so only the 80 g row survives.
            Assert.StartsWith("1|2|", PatientHelper.SaveDietaryMakingNew(master, detail));
            detail.Rows.RemoveAt(0);
            Assert.StartsWith("1|1|", PatientHelper.SaveDietaryMakingNew(master, detail));
            DataTable saved = PatientHelper.GetDietaryMakingDetail("P1120240105", "");
            Assert.Equal(1, saved.Rows.Count);
            Assert.Equal(80.0, D(saved.Rows[0]["QTY"]));

            // Deleting through the master removes its detail rows too, so both reads with empty
            // ids return nothing.
            Assert.StartsWith("1|1|", PatientHelper.DeleteDietaryMakingNew(master));
            Assert.Equal(0, PatientHelper.GetDietaryMaking("").Rows.Count);
            Assert.Equal(0, PatientHelper.GetDietaryMakingDetail("", "").Rows.Count);
        }

        [Fact]
        public void AutoMenu_ReachesTargetEnergy()
        {
            SaveDris();
            SaveFoods();
            // The balance row gives the per-group amounts for a 2400 kcal day. The energy
            // structure splits meals 1, 3 and 5 as 30/40/30, and the dietary structure asks for
            // one category C1 dish at meal 1 and one C2 dish at meals 3 and 5.
            Exec("INSERT INTO ENERGY_BALANCE (ENERGY_BALANCE_ID, ENERGY, N1, N2, N3, N4, N5, N6) VALUES ('E24', 2400, 16, 0, 0, 2, 8, 0)");
            Exec("INSERT INTO ENERGY_STRUCT (ENERGY_STRUCT_ID, DRIS_ID, P1, P2, P3, P4, P5, P6) VALUES ('ES1', 'WH51027', 30, 0, 40, 0, 30, 0)");
            Exec("INSERT INTO DIETARY_STRUCT (DIETARY_STRUCT_ID, DRIS_ID, MEAL_TIME_CODE, CATEGORY_CODE, QTY) VALUES "
                + "('D1', 'WH51027', '1', 'C1', 1), ('D3', 'WH51027', '3', 'C2', 1), ('D5', 'WH51027', '5', 'C2', 1)");
            DataTable dishes = Row("COMMON_MENU_DETAIL", "CM_MENU_ID", "M1", "FOOD_ID", "F01", "QTY", 100, "MIN_QTY", 25, "MAX_QTY", 250);
            Assert.StartsWith("1|1|", PatientHelper.SaveCommonMenuMasterNew(Row("COMMON_MENU_MASTER", "CM_MENU_ID", "M1", "CM_MENU_NAME", "米粥", "CATEGORY_CODE", "C1"), dishes));
            dishes = Row("COMMON_MENU_DETAIL", "CM_MENU_ID", "M2", "FOOD_ID", "F01", "QTY", 150, "MIN_QTY", 25, "MAX_QTY", 250);
            Add(dishes, "CM_MENU_ID", "M2", "FOOD_ID", "F02", "QTY", 100, "MIN_QTY", 25, "MAX_QTY", 250);
            Add(dishes, "CM_MENU_ID", "M2", "FOOD_ID", "F04", "QTY", 300, "MIN_QTY", 100, "MAX_QTY", 800);
            Assert.StartsWith("1|3|", PatientHelper.SaveCommonMenuMasterNew(Row("COMMON_MENU_MASTER", "CM_MENU_ID", "M2", "CM_MENU_NAME", "套餐", "CATEGORY_CODE", "C2"), dishes));

            // The generated menu takes one food from M1 for meal 1 and M2's three foods for each
            // of meals 3 and 5, giving codes 1,3,3,3,5,5,5.
            DataTable rni = PatientHelper.GetRNI("1", "30", "0", "1", "", "", "", "");
            DataTable menu = PatientHelper.GetAutoMenu(rni, "", "WH51027");
            Assert.Equal(new[] { "1", "3", "3", "3", "5", "5", "5" }, Column(menu, "MEAL_TIME_CODE"));
            // The nutrition analysis reads amounts from a column named QUANTITY, while the menu
            // names it QTY, so it is renamed before analysing.
            menu.Columns["QTY"].ColumnName = "QUANTITY";
            double energy = D(PatientHelper.GetNutritionAnalysis(menu, 1).Rows[0]["ENERGY"]);
            // The menu passes when its energy is within 15% of the 2400 target, that is 2040 to
            // 2760.
            Assert.InRange(energy, 2400 * 0.85, 2400 * 1.15);
        }

        [Fact]
        public void AutoMenu_WeightBasedEnergyAndPortionRanges_OilInDrisRange()
        {
            SaveDris();
            // Every DRIs row is given an oil range of 25–30 g, and F05 is an oil food of type "7"
            // at 900 kcal per 100 g.
            Exec("UPDATE DRIS SET OIL_FROM = 25, OIL_TO = 30");
            SaveFoods();
            Assert.StartsWith("1|1|", PatientHelper.SaveFood(Row("FOOD", "FOOD_ID", "F05", "FOOD_NAME", "混合油", "FOOD_TYPE_CODE", "1901",
                "FOOD_TYPE", "7", "DEPARTMENT", 100, "ENERGY", 900, "FAT", 100)));
            Exec("INSERT INTO DISEASE_DICT (DISEASE_ID, DISEASE_NAME, ENERGY_TYPE, ENERGY_AVG, PROTEIN_AVG, FAT_AVG, CARBOHYDRATE_AVG) VALUES ('0701', '消瘦', '0', 2000, 15, 25, 60)");
            // The ENERGY control with FLAG "3" and ARG1 25 ties energy to body weight. With the
            // 58.3 weight passed to GetRNI that is 25 × 58.3 = 1457.5, and the 1500 kcal balance
            // row E15 is inserted for it.
            Exec("INSERT INTO DISEASE_CONTROL (DISEASE_ID, ITEM_CODE, FLAG, ARG1) VALUES ('0701', 'ENERGY', '3', 25)");
            Exec("INSERT INTO ENERGY_BALANCE (ENERGY_BALANCE_ID, ENERGY, N1, N2, N3, N4, N5, N6) VALUES ('E15', 1500, 9, 0, 0, 2, 5, 0)");
            Exec("INSERT INTO ENERGY_STRUCT (ENERGY_STRUCT_ID, DRIS_ID, P1, P2, P3, P4, P5, P6) VALUES ('ES1', 'WH51027', 30, 0, 40, 0, 30, 0)");
            Exec("INSERT INTO DIETARY_STRUCT (DIETARY_STRUCT_ID, DRIS_ID, MEAL_TIME_CODE, CATEGORY_CODE, QTY) VALUES "
                + "('D1', 'WH51027', '1', 'C1', 1), ('D3', 'WH51027', '3', 'C2', 1), ('D5', 'WH51027', '5', 'C2', 1)");
            DataTable dishes = Row("COMMON_MENU_DETAIL", "CM_MENU_ID", "M1", "FOOD_ID", "F01", "QTY", 50, "MIN_QTY", 25, "MAX_QTY", 150);
            PatientHelper.SaveCommonMenuMasterNew(Row("COMMON_MENU_MASTER", "CM_MENU_ID", "M1", "CM_MENU_NAME", "米粥", "CATEGORY_CODE", "C1"), dishes);
            dishes = Row("COMMON_MENU_DETAIL", "CM_MENU_ID", "M2", "FOOD_ID", "F01", "QTY", 75, "MIN_QTY", 25, "MAX_QTY", 150);
            Add(dishes, "CM_MENU_ID", "M2", "FOOD_ID", "F02", "QTY", 35, "MIN_QTY", 15, "MAX_QTY", 100);
            Add(dishes, "CM_MENU_ID", "M2", "FOOD_ID", "F04", "QTY", 150, "MIN_QTY", 100, "MAX_QTY", 400);
            PatientHelper.SaveCommonMenuMasterNew(Row("COMMON_MENU_MASTER", "CM_MENU_ID", "M2", "CM_MENU_NAME", "套餐", "CATEGORY_CODE", "C2"), dishes);

            DataTable rni = PatientHelper.GetRNI("1", "30", "0", "1", "", "58.3", "170", "0701");
            // Whatever the portions, the menu must hold exactly one F05 row, and its amount must
            // stay within the DRIs oil range.
            DataTable menu = PatientHelper.GetAutoMenu(rni, "", "WH51027");
            DataRow oil = Assert.Single(menu.Select("FOOD_ID = 'F05'"));
            Assert.InRange(D(oil["QTY"]), 25, 30);
        }

        [Fact]
        public void Sport_SurveyAndPrescriptionSavedAndReadBack()
        {
            // The sport type uses the same id E01 as the equal entry, which is how the comment
            // reads below find "步行" for a detail row that only names EQUAL_ID.
            Assert.StartsWith("1|1|", PatientHelper.SaveEqual(Row("EQUAL", "EQUAL_ID", "E01", "EQUAL_NAME", "快走30分钟", "EQUAL_VAL", 90)));
            Assert.StartsWith("1|1|", PatientHelper.SaveSportType(Row("SPORT_TYPE", "SPORT_TYPE_ID", "E01", "SPORT_TYPE_NAME", "步行")));
            Assert.StartsWith("1|1|", PatientHelper.SaveSportSurvey(Master("SPORT_SURVEY", "SS_MASTER_ID", "P1", "20240105"),
                Row("SPORT_SURVEY_DETAIL", "SS_MASTER_ID", "P1120240105", "SS_DETAIL_ID", "1", "EQUAL_ID", "E01")));
            // The detail read joins the equal table, returning its name and, for prescriptions,
            // its EQUAL_VAL of 90.
            Assert.Equal("快走30分钟", PatientHelper.GetSportSurveyDetailNew("P1120240105", "").Rows[0]["EQUAL_NAME"]);
            Assert.Equal("步行", PatientHelper.GetSportSurveyComment("P1120240105").Rows[0]["SPORT_TYPE_NAME"]);

            DataTable making = Master("SPORT_MAKING", "SM_MASTER_ID", "P1", "20240105");
            Assert.StartsWith("1|1|", PatientHelper.SaveSportMaking(making,
                Row("SPORT_MAKING_DETAIL", "SM_MASTER_ID", "P1120240105", "SM_DETAIL_ID", "1", "EQUAL_ID", "E01")));
            Assert.Equal(90.0, D(PatientHelper.GetSportMakingDetailNew("P1120240105", "").Rows[0]["EQUAL_VAL"]));
            Assert.Equal("步行", PatientHelper.GetSportMakingComment("P1120240105").Rows[0]["SPORT_TYPE_NAME"]);
            // Deleting the sport prescription master leaves no master rows and nothing for the
            // comment read.
            Assert.StartsWith("1|1|", PatientHelper.DeleteSportMakingNew(making));
            Assert.Equal(0, PatientHelper.GetSportMaking("").Rows.Count);
            Assert.Equal(0, PatientHelper.GetSportMakingComment("").Rows.Count);
        }

        [Fact]
        public void ExportListAndReportSection_ListWhatWasSaved()
        {
            SavePatient("P1", "0001000001", "张三", "男", "19800101", "20240105", "");
            // Two examinations on different dates give two visit dates. The survey and dietary
            // masters fall on the first date and the sport survey on the second.
            SaveExam("P1", "20240105", 70, 170, 24.2);
            SaveExam("P1", "20240110", 69, 170, 23.9);
            PatientHelper.SaveSurveyMaster(Master("SURVEY_MASTER", "SURVEY_MASTER_ID", "P1", "20240105"));
            PatientHelper.SaveDietaryMaking(Master("DIETARY_MAKING", "DIETARY_ID", "P1", "20240105"));
            PatientHelper.SaveSportSurvey(Master("SPORT_SURVEY", "SS_MASTER_ID", "P1", "20240110"));

            // The export list has one row per examination date, ascending. Each table column holds
            // "1" when that table has a record on the date and "0" otherwise.
            DataTable list = PatientHelper.GetExportList("", "", "", "", "", "");
            Assert.Equal(new[] { "20240105", "20240110" }, Column(list, "LOG_DATE"));
            Assert.Equal(new[] { "1", "1" }, Column(list, "PHYSICAL_EXAMINATION"));
            Assert.Equal(new[] { "1", "0" }, Column(list, "SURVEY_MASTER"));
            Assert.Equal(new[] { "1", "0" }, Column(list, "DIETARY_MAKING"));
            Assert.Equal(new[] { "0", "1" }, Column(list, "SPORT_SURVEY"));
            // A start date of 20240106 leaves only the 20240110 row.
            Assert.Equal(1, PatientHelper.GetExportList("", "", "20240106", "", "001", "0000").Rows.Count);

            // The report section lists the same dates newest first and uses an empty string where
            // the export list has "0".
            DataTable section = PatientHelper.GetRportSection("P1", "1");
            Assert.Equal(new[] { "20240110", "20240105" }, Column(section, "LOG_DATE_SOURCE"));
            Assert.Equal(new[] { "1", "" }, Column(section, "SPORT_SURVEY"));
            Assert.Equal(new[] { "1", "1" }, Column(section, "PHYSICAL_EXAMINATION"));
            Assert.Equal(new[] { "", "1" }, Column(section, "DIETARY_MAKING"));
        }

        /// <summary>
        /// Saves a patient master row plus visit 1 in 内科, always with labour intensity "1", unit
        /// "001" and operator "0000". Without custom values it passes an empty CUSTOM_INFO table.
        /// </summary>
        private static void SavePatient(string id, string card, string name, string sex, string birth, string created, string diagnosis, DataTable custom = null)
        {
            Assert.Equal("1|保存成功！", PatientHelper.SavePatientInfo(
                Row("PAT_MASTER_INDEX", "PATIENT_ID", id, "CARD_NO", card, "PATIENT_NAME", name, "SEX", sex, "DATE_OF_BIRTH", birth,
                    "LABOR_INTENSITY", "1", "CREATE_DATE", created, "CREATOR_UNIT", "001", "OPERATOR", "0000"),
                Row("PATS_IN_HOSPITAL", "PATIENT_ID", id, "VISIT_ID", "1", "DEPT_NAME", "内科", "DIAGNOSIS_CODE", diagnosis),
                custom ?? PatientHelper.GetSchema("CUSTOM_INFO"), "PAT"));
        }

        /// <summary>
        /// The examination code is the patient id + "1" + the date, and it is marked as a follow-up
        /// visit.
        /// </summary>
        private static void SaveExam(string id, string date, double w, double h, double bmi)
        {
            Assert.StartsWith("1|1|", PatientHelper.SavePhysicalExamination(Row("PHYSICAL_EXAMINATION", "EXAMINATION_CODE", id + "1" + date,
                "PATIENT_ID", id, "VISIT_ID", "1", "LOG_DATE", date, "FOLLOWUP_VISIT", 1, "W", w, "H", h, "BMI", bmi)));
        }

        /// <summary>A master row of a survey or prescription, its id being PATIENT_ID+VISIT_ID+LOG_DATE.</summary>
        private static DataTable Master(string table, string key, string patientId, string date)
        {
            // Always visit "1", matching the visit that SavePatient and SaveExam create.
            return Row(table, key, patientId + "1" + date, "PATIENT_ID", patientId, "VISIT_ID", "1", "LOG_DATE", date);
        }

        /// <summary>
        /// All four foods give nutrients per 100 g (DEPARTMENT 100). The survey and menu assertions
        /// are traced from these figures: rice 360 kcal, pork 180, milk 60, cabbage 18.
        /// </summary>
        private static void SaveFoods()
        {
            DataTable foods = Row("FOOD", "FOOD_ID", "F01", "FOOD_NAME", "大米", "FOOD_TYPE_CODE", "0101", "FOOD_TYPE", "1", "FOOD_PER_UNIT", 25, "DEPARTMENT", 100,
                "ENERGY", 360, "PROTEIN", 8, "FAT", 1, "CA", 20, "FE", 2, "MUFA", 0.3, "PUFA", 0.4);
            Add(foods, "FOOD_ID", "F02", "FOOD_NAME", "猪肉", "FOOD_TYPE_CODE", "0801", "FOOD_TYPE", "5", "FOOD_PER_UNIT", 50, "DEPARTMENT", 100,
                "ENERGY", 180, "PROTEIN", 20, "FAT", 13, "CA", 10, "FE", 3, "MUFA", 5, "PUFA", 1);
            Add(foods, "FOOD_ID", "F03", "FOOD_NAME", "牛奶", "FOOD_TYPE_CODE", "1001", "FOOD_TYPE", "6", "FOOD_PER_UNIT", 250, "DEPARTMENT", 100,
                "ENERGY", 60, "PROTEIN", 3, "FAT", 3, "CA", 100, "FE", 0.1, "MUFA", 1, "PUFA", 0.2);
            Add(foods, "FOOD_ID", "F04", "FOOD_NAME", "白菜", "FOOD_TYPE_CODE", "0401", "FOOD_TYPE", "4", "FOOD_PER_UNIT", 500, "DEPARTMENT", 100,
                "ENERGY", 18, "PROTEIN", 1.5, "FAT", 0.1, "CA", 50, "FE", 0.7);
            Assert.StartsWith("1|4|", PatientHelper.SaveFood(foods));
        }

        private static void SaveExchangeFoods()
        {
            // Exchange groups hold the nutrients of one exchange: cereal 90 kcal with 2 g protein,
            // and meat 90 kcal with 9 g protein and 6 g fat.
            Exec("INSERT INTO EXCHANGE_FOOD_TYPE (EXCHANGE_TYPE_ID, EXCHANGE_TYPE_NAME, ENERGY, CARBOHYDRATE, PROTEIN, FAT) VALUES "
                + "('WH5101', '谷薯类', 90, 20, 2, 0), ('WH5104', '肉蛋类', 90, 0, 9, 6)");
            DataTable foods = Row("EXCHANGE_FOOD", "EXCHANGE_FOOD_ID", "EF01", "EXCHANGE_FOOD_NAME", "米饭", "EXCHANGE_TYPE_ID", "WH5101", "PER_ONE_QTY", 25);
            Add(foods, "EXCHANGE_FOOD_ID", "EF02", "EXCHANGE_FOOD_NAME", "瘦肉", "EXCHANGE_TYPE_ID", "WH5104", "PER_ONE_QTY", 50);
            Assert.StartsWith("1|2|", PatientHelper.SaveExchangeFood(foods));
        }

        private static void SaveSingleFoods()
        {
            // Single foods carry nutrients per portion of PER_ONE_QTY grams, in contrast to the
            // per-100 g FOOD table.
            Exec("INSERT INTO SINGLE_FOOD_TYPE (SINGLE_TYPE_ID, SINGLE_TYPE_NAME) VALUES ('WH5101', '谷薯类'), ('WH5105', '奶类')");
            DataTable foods = Row("SINGLE_FOOD", "SINGLE_FOOD_ID", "S01", "SINGLE_TYPE_ID", "WH5101", "PER_ONE_QTY", 50, "ENERGY", 180, "PROTEIN", 4, "FAT", 1);
            Add(foods, "SINGLE_FOOD_ID", "S02", "SINGLE_TYPE_ID", "WH5105", "PER_ONE_QTY", 250, "ENERGY", 150, "PROTEIN", 7.5, "FAT", 8);
            Assert.StartsWith("1|2|", PatientHelper.SaveSingleFood(foods));
        }

        /// <summary>DRIs of light labour at 18-49: WH51027 men, WH51028 women.</summary>
        private static void SaveDris()
        {
            // Both rows hold an energy target, a protein target, a lipid figure, calcium, iron and
            // a salt range. The women's row differs in energy 2100, protein 65 and iron 20.
            Exec("INSERT INTO DRIS (DRIS_ID, ENERGY_R, ENERGY_A, PROTEIN_R, PROTEIN_A, FAT_A, LIPIDSG, CA_R, CA_A, CA_U, FE_R, FE_A, SALT_FROM, SALT_TO) VALUES "
                + "('WH51027', 2400, 0, 75, 0, 0, 67, 0, 800, 2000, 15, 0, 4, 6), ('WH51028', 2100, 0, 65, 0, 0, 58, 0, 800, 2000, 20, 0, 4, 6)");
        }

        private static void Exec(string sql)
        {
            // Runs raw SQL on the default database for tables the tests fill without a save call.
            DatabaseHelper.DefaultDb.ExeNonQuery(sql);
        }

        private static double D(object value)
        {
            return Convert.ToDouble(value);
        }

        private static string[] Ids(DataTable dt)
        {
            // Patient ids of the result in row order, as compared against expected arrays.
            return Column(dt, "PATIENT_ID");
        }
    }
}
