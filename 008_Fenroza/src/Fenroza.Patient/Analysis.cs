/*
 * Static nutrition helpers for a patient diet program, built around reference tables cached in
 * lazily loaded static DataTables. The intake analyses look up each recorded food in a cached
 * table, scale its stored nutrients by the recorded quantity, sum everything into a one-row result
 * and divide by the number of days. GetRNI produces recommended intake: it calls GetDRIs to map
 * age, sex, labour and gestation to a DRIS_ID row, lets DealThreeNutri set infant energy, protein
 * and fat, then applies disease formulas and per-disease control rules. GetAutoMenu turns that
 * intake into a one-day menu: GetFitMenuByMealTime picks dishes per meal, GetMealTimeBalance and
 * GetFitFoodCount move quantities toward portion targets counted by GetFoodTypeCount, and
 * GetFoodEleAnalysis checks fat and energy. The rest run summary, report and export queries and
 * delete all patient records. The caches are shared by every caller in the process and reload only
 * after a setter resets them to null.
 */
using System;
using System.Collections;
using System.Data;
using Fenroza.Data;

namespace Fenroza.Patient
{
    /// <summary>
    /// <b>Analysis</b> 的摘要说明。
    /// </summary>
    public class Analysis
    {
        #region 声明全局变量

        /// <summary>
        /// These static fields are process-wide caches of reference tables. Each starts null and is
        /// filled on the first read of its property, so every caller after that shares the same
        /// table instance until a setter replaces it. The fields without an initializer are still
        /// null by default, so they behave the same way.
        /// </summary>
        private static DataTable _allFood = null;
        private static DataTable _basicEnergy = null;
        private static DataTable _standard = null;
        private static DataTable _allExchangeFood;
        private static DataTable _allExchangeFoodType;
        private static DataTable _allSingleFood;
        private static DataTable _allDRIs;
        private static DataTable _allDisease;
        private static DataTable _allMenu;
        private static DataTable _allMenuDetail;
        private static DataTable _allEnergyBalance;
        private static DataTable _allEnergyStruct;
        private static DataTable _allNeControl;
        private static DataTable _allEnergyBalanceTnb;
        #endregion

        #region 属性

        /// <summary>
        /// example: AllFood.Select("FOOD_NAME LIKE '%" + productName + "' AND PRODUCT_TYPE='1'");
        /// </summary>
        public static DataTable AllFood
        {
            get
            {
                if (_allFood == null)
                {
                    // Passing an empty filter loads every food row. Later FOOD_ID selects in the
                    // analysis and menu methods then run against this in-memory copy instead of
                    // querying the database again.
                    _allFood = Food.GetFood(string.Empty);
                }
                return _allFood;
            }
            // Assigning here changes the table seen by all later callers. Assigning null makes the
            // next read reload from the database, which is how a caller picks up edited reference
            // data.
            set
            {
                _allFood = value;
            }
        }

        /// <summary>
        /// Cached basic energy settings, loaded through BasicEnergySet on first read with an empty
        /// filter. They are replaced or reset through the setter like the other caches.
        /// </summary>
        public static DataTable BasciEnergy
        {
            get
            {
                if (_basicEnergy == null)
                {
                    _basicEnergy = BasicEnergySet.GetBasicEnergySet(string.Empty);
                }
                return _basicEnergy;
            }
            set
            {
                _basicEnergy = value;
            }
        }

        /// <summary>
        /// Standard detail rows, loaded with both filters empty. GetBasicEnergy selects the
        /// ITEM_CODE='BMI' rows from this table to grade a computed BMI.
        /// </summary>
        public static DataTable Standard
        {
            get
            {
                if (_standard == null)
                {
                    _standard = StandardDetail.GetStandardDetail(string.Empty, string.Empty);
                }
                return _standard;
            }
            set
            {
                _standard = value;
            }
        }

        /// <summary>
        /// Exchange foods. GetExchangeFoodAnalysis maps each EXCHANGE_FOOD_ID to its
        /// EXCHANGE_TYPE_ID here. GetAutoMenuExchange draws candidate foods from this table using
        /// IS_OFTEN, GI and PER_ONE_QTY.
        /// </summary>
        public static DataTable AllExchangeFood
        {
            get
            {
                if (_allExchangeFood == null)
                {
                    _allExchangeFood = ExchangeFood.GetExchangeFood(string.Empty);
                }
                return _allExchangeFood;
            }
            set
            {
                _allExchangeFood = value;
            }
        }

        /// <summary>
        /// Exchange food types. Each row carries ENERGY, CARBOHYDRATE, PROTEIN and FAT for one
        /// exchange unit, which GetExchangeFoodAnalysis multiplies by the recorded number of units.
        /// </summary>
        public static DataTable AllExchangeFoodType
        {
            get
            {
                if (_allExchangeFoodType == null)
                {
                    _allExchangeFoodType = ExchangeFoodType.GetExchangeFoodType(string.Empty);
                }
                return _allExchangeFoodType;
            }
            set
            {
                _allExchangeFoodType = value;
            }
        }

        /// <summary>
        /// Single foods, each with nutrients stored per PER_ONE_QTY grams, read by
        /// GetSingleFoodAnalysis.
        /// </summary>
        public static DataTable AllSingleFood
        {
            get
            {
                if (_allSingleFood == null)
                {
                    _allSingleFood = SingleFood.GetSingleFood(string.Empty);
                }
                return _allSingleFood;
            }
            set
            {
                _allSingleFood = value;
            }
        }

        /// <summary>
        /// Reference intake rows keyed by DRIS_ID. GetDRIs picks one row by the id it computes.
        /// GetAutoMenu reads salt and oil ranges from this table when no disease row matches.
        /// </summary>
        public static DataTable AllDRIs
        {
            get
            {
                if (_allDRIs == null)
                {
                    _allDRIs = Dris.GetDris(string.Empty);
                }
                return _allDRIs;
            }
            set
            {
                _allDRIs = value;
            }
        }

        /// <summary>
        /// Disease dictionary keyed by DISEASE_ID. GetRNI reads ENERGY_TYPE and the *_AVG
        /// percentages from it. GetAutoMenu reads the SALT_FROM/SALT_TO and OIL_FROM/OIL_TO ranges.
        /// </summary>
        public static DataTable AllDisease
        {
            get
            {
                if (_allDisease == null)
                {
                    _allDisease = DiseaseDict.GetDiseaseDict(string.Empty);
                }
                return _allDisease;
            }
            set
            {
                _allDisease = value;
            }
        }

        /// <summary>
        /// Common menu masters. GetFitMenuByMealTime selects them by CATEGORY_CODE as candidate
        /// dishes for a meal.
        /// </summary>
        public static DataTable AllMenu
        {
            get
            {
                if (_allMenu == null)
                {
                    _allMenu = CommonMenuMaster.GetCommonMenuMaster(string.Empty);
                }
                return _allMenu;
            }
            set
            {
                _allMenu = value;
            }
        }

        /// <summary>
        /// Menu detail lines keyed by CM_MENU_ID and FOOD_ID. They give each dish's foods, the
        /// default QTY, and the MIN_QTY/MAX_QTY range that GetFitFoodCount stays within.
        /// </summary>
        public static DataTable AllMenuDetail
        {
            get
            {
                if (_allMenuDetail == null)
                {
                    _allMenuDetail = CommonMenuDetail.GetCommonMenuDetail(string.Empty, string.Empty);
                }
                return _allMenuDetail;
            }
            set
            {
                _allMenuDetail = value;
            }
        }

        /// <summary>
        /// Energy balance rows keyed by a whole-hundred ENERGY value. Each row gives the day's
        /// portion targets N1..N6, which GetAutoMenu uses for the six food types.
        /// </summary>
        public static DataTable AllEnergyBalance
        {
            get
            {
                if (_allEnergyBalance == null)
                {
                    _allEnergyBalance = EnergyBalance.GetEnergyBalance(string.Empty);
                }
                return _allEnergyBalance;
            }
            set
            {
                _allEnergyBalance = value;
            }
        }

        /// <summary>
        /// Energy structure rows keyed by DISEASE_ID or DRIS_ID. Their P1..P6 columns give each of
        /// the six meals' share of the day, in percent.
        /// </summary>
        public static DataTable AllEnergyStruct
        {
            get
            {
                if (_allEnergyStruct == null)
                {
                    _allEnergyStruct = EnergyStruct.GetEnergyStruct(string.Empty);
                }
                return _allEnergyStruct;
            }
            set
            {
                _allEnergyStruct = value;
            }
        }

        /// <summary>
        /// Disease control rules read by GetRNI. Each row names an ITEM_CODE, a FLAG and ARG1/ARG2
        /// bounds that adjust the intake for one DISEASE_ID.
        /// </summary>
        public static DataTable AllNeControl
        {
            get
            {
                if (_allNeControl == null)
                {
                    _allNeControl = DiseaseControl.GetDiseaseControl(string.Empty);
                }
                return _allNeControl;
            }
            set
            {
                _allNeControl = value;
            }
        }

        /// <summary>
        /// Rows keyed by EN_BALANCE_TNB_ID. The N12, N22, N32 and N42 columns hold the factor that
        /// GetBasicEnergy multiplies with its height-derived value.
        /// </summary>
        public static DataTable AllEnergyBalanceTnb
        {
            get
            {
                if (_allEnergyBalanceTnb == null)
                {
                    _allEnergyBalanceTnb = EnergyBalanceTnb.GetEnergyBalanceTnb(string.Empty);
                }
                return _allEnergyBalanceTnb;
            }
            set
            {
                _allEnergyBalanceTnb = value;
            }
        }

        #endregion

        #region 功能函数

        //删除全部数据
        public static string DeleteAll()
        {
            // Returns "1|" plus a message on success, or "0|" plus the exception message on
            // failure; callers split on the pipe to read the status.
            string rtn = string.Empty;
            OLEDB dh = DatabaseHelper.DefaultDb;
            try
            {
                // Each DELETE runs on its own and no transaction is opened here. If one statement
                // throws, the tables before it are already emptied and the tables after it are
                // left untouched.
                dh.ExeNonQuery("DELETE FROM PAT_MASTER_INDEX");
                dh.ExeNonQuery("DELETE FROM PATS_IN_HOSPITAL");
                dh.ExeNonQuery("DELETE FROM PHYSICAL_EXAMINATION");
                dh.ExeNonQuery("DELETE FROM CUSTOM_INFO");
                dh.ExeNonQuery("DELETE FROM LABORATORY_EXAMINATION");
                dh.ExeNonQuery("DELETE FROM LABORATORY_RESULT");
                dh.ExeNonQuery("DELETE FROM FREQUENT_SURVEY_MASTER");
                dh.ExeNonQuery("DELETE FROM FREQUENT_SURVEY_DETAIL");
                dh.ExeNonQuery("DELETE FROM SURVEY_MASTER");
                dh.ExeNonQuery("DELETE FROM SURVEY_DETAIL");
                dh.ExeNonQuery("DELETE FROM SPORT_SURVEY");
                dh.ExeNonQuery("DELETE FROM SPORT_SURVEY_DETAIL");
                dh.ExeNonQuery("DELETE FROM SPORT_MAKING");
                dh.ExeNonQuery("DELETE FROM SPORT_MAKING_DETAIL");
                dh.ExeNonQuery("DELETE FROM DIETARY_MAKING");
                dh.ExeNonQuery("DELETE FROM DIETARY_MAKING_DETAIL");
                dh.ExeNonQuery("DELETE FROM DIETARY_MAKING_EXCHANGE");
                dh.ExeNonQuery("DELETE FROM DIETARY_MAKING_EXCHANGE_DETAIL");
                dh.ExeNonQuery("DELETE FROM DIETARY_SURVEY_SINGLE");
                dh.ExeNonQuery("DELETE FROM DIETARY_SURVEY_SINGLE_DETAIL");
                dh.ExeNonQuery("DELETE FROM PATIENT_RNI");

                rtn = "1|删除成功！";
            }
            catch (Exception ex)
            {
                // The exception is not rethrown. It stops the sequence at the failing table, and
                // its message becomes the returned text.
                rtn = "0|" + ex.Message;
            }
            return rtn;
        }

        //获得餐次器官翻译信息
        public static string GetMealTimeName(object mealTimeCode)
        {
            string rtn = string.Empty;
            // The code is converted to text and trimmed, so a numeric 1 and the string " 1 " map
            // to the same name. A null argument throws on ToString.
            switch (mealTimeCode.ToString().Trim())
            {
                // Codes 1 to 6 are breakfast, morning snack, lunch, afternoon snack, supper and
                // evening snack. Code 7 is the "other" slot that GetAutoMenu uses for seasonings.
                // Any other code returns an empty string.
                case "1":
                    rtn = "早餐";
                    break;
                case "2":
                    rtn = "早点";
                    break;
                case "3":
                    rtn = "午餐";
                    break;
                case "4":
                    rtn = "午点";
                    break;
                case "5":
                    rtn = "晚餐";
                    break;
                case "6":
                    rtn = "晚点";
                    break;
                case "7":
                    rtn = "其它";
                    break;

            }
            return rtn;
        }

        //计算基础能量至产生基础能量平衡表
        public static string GetBasicEnergy(object objH, object objW, string laborIntensity)
        {
            decimal h = 0;
            decimal w = 0;
            // Text that does not parse leaves the value at 0. A zero height makes the decimal
            // overload return an empty string; a zero weight only makes the BMI 0.
            decimal.TryParse(objH.ToString(), out h);
            decimal.TryParse(objW.ToString(), out w);
            return GetBasicEnergy(h, w, laborIntensity);
        }

        public static string GetBasicEnergy(decimal h, decimal w, string laborIntensity)
        {
            // Without a positive height no estimate is made, and the method falls through to the
            // empty-string result.
            if (h > 0)
            {
                // Heights under 10 are taken as metres and scaled to centimetres, so 1.7 becomes
                // 170 before either formula below uses it.
                if (h < 10)
                {
                    h = h * 100;
                }
                decimal age = 0;
                // The variable age holds height minus 105 above 155 cm, otherwise height minus
                // 100. For example, 170 gives 65 and 150 gives 50. This value multiplies the table
                // factor at the end.
                if (h > 155)
                {
                    age = h - 105;
                }
                else
                {
                    age = h - 100;
                }
                // BMI is computed from kilograms and centimetres. For example, 70 kg at 170 cm
                // gives 700000 / 28900 ≈ 24.2.
                decimal bmi = w * 10000 / (h * h);

                string perfectId = string.Empty;
                string perfectName = string.Empty;
                DataRow[] drsBMI = Standard.Select("ITEM_CODE='BMI'");
                // The grading returns an id and a name through out parameters. Only the name
                // decides the flag below.
                StandardMaster.GetEvaluationBy(drsBMI, bmi, out perfectId, out perfectName);
                string bmiFlag = string.Empty;
                // A graded name of "1" becomes flag "2", and "2" becomes "1". Anything else,
                // including no match, becomes "3". The flag is the EN_BALANCE_TNB_ID of the row to
                // read.
                if (perfectName == "1")
                {
                    bmiFlag = "2"; //偏胖
                }
                else if (perfectName == "2")
                {
                    bmiFlag = "1"; //偏瘦
                }
                else
                {
                    bmiFlag = "3";
                }

                string n = string.Empty;
                // Labour intensity may arrive as a code "0"–"3" or as the Chinese label. Each
                // picks one factor column. Unknown or empty values fall back to N22, the same
                // column as light work.
                switch (laborIntensity)
                {
                    case "0":
                    case "卧床":
                    case "极轻":
                        n = "N12";
                        break;
                    case "1":
                    case "轻":
                        n = "N22";
                        break;
                    case "2":
                    case "中":
                        n = "N32";
                        break;
                    case "3":
                    case "重":
                        n = "N42";
                        break;
                    default:
                        n = "N22";
                        break;
                }
                // Only the first matching row is used. When no row matches, the method returns an
                // empty string.
                DataRow[] drs = AllEnergyBalanceTnb.Select("EN_BALANCE_TNB_ID='" + bmiFlag + "'");
                if (drs.Length > 0)
                {
                    decimal val = 0;
                    // A factor that does not parse counts as 0, giving "0". Example: factor 30
                    // with the height-derived 65 gives "1950", formatted without decimals.
                    decimal.TryParse(drs[0][n].ToString(), out val);
                    return (val * age).ToString("0");
                }
            }
            return string.Empty;
        }

        public static string GetBasicEnergy(decimal h, decimal w, string sex, int ageYear)
        {
            //基础能量科计算公式
            //男 BEE=66+13.7W+5H-6.8A
            //女 BEE=665+9.6W+1.7H-4.7A

            decimal bee = 0;
            // Only the exact string "男" selects the first formula. Every other value, including
            // codes such as "1", takes the second.
            if (sex == "男")
            {
                // Inputs are weight in kg, height in cm and age in years. Example: 70 kg, 170 cm
                // and 40 years give 66 + 959 + 850 − 272 = 1603.
                bee = 66 + (decimal)13.7 * w + 5 * h - (decimal)6.8 * ageYear;
            }
            else
            {
                bee = 665 + (decimal)9.6 * w + (decimal)1.7 * h - (decimal)4.7 * ageYear;
            }
            // The estimate is returned as text with no decimal places.
            return bee.ToString("0");
        }
        #endregion

        #region 某天营养分析
        /// <summary>
        /// 某天的营养分析
        /// </summary>
        /// <param name="source"></param>
        /// <param name="day"></param>
        /// <returns></returns>
        public static DataTable GetFoodEleAnalysis(DataTable source, int day)
        {
            // These accumulators hold totals over all recorded days. Each is divided by day only
            // when it is written into the result row.
            decimal proteinTotal = 0;//蛋白质摄入量
            decimal proteinOfAnimal = 0;
            decimal proteinOfLegume = 0;
            decimal fatTotal = 0;//脂肪摄入量
            decimal fatOfAnimal = 0;
            decimal quantityOfCereal = 0;//谷类摄入量
            decimal quantityOfLegume = 0;//豆类摄入量
            decimal quantityOfVegetable = 0;//蔬菜摄入量
            decimal quantityOfFruit = 0;//水果摄入量
            decimal quantityOfMeat = 0;//肉类摄入量
            decimal quantityOfOil = 0;//油类摄入量
            decimal quantityOfEgg = 0;//蛋类摄入量
            decimal quantityOfMilk = 0;//奶制品摄入量
            decimal quantityOfOther = 0;//其他摄入量
            decimal quantityOfFish = 0;//鱼类摄入量
            decimal caOfAnimal = 0;//动物性食物钙摄入量
            decimal caOfVegetable = 0;//植物性食物中的钙摄入量  
            decimal caOfMilk = 0; //奶类制品中钙摄入量        
            decimal feOfVegetable = 0;//植物性食物中的铁摄入量
            decimal feOfAnimal = 0;//动物性食物中的铁摄入量
            // One energy total per meal code. Each becomes a per-day value and a share of the
            // summed meal energy at the end.
            decimal eOfBreakfast = 0;//早餐产生能量
            decimal eOfBreakfastD = 0;//早点产生能量
            decimal eOfLunch = 0;//午餐产生能量
            decimal eOfLunchD = 0;//午点产生能量
            decimal eOfSupper = 0;//晚餐产生能量
            decimal eOfSupperD = 0;//晚点产生能量
            decimal eOfOtherMeal = 0;//其他餐产生能量

            // The result has exactly one row. Every nutrient column taken from AllFood first holds
            // a running sum, then the per-day mean.
            DataTable result = new DataTable();

            string columnName = string.Empty;
            // Pipe-delimited names of AllFood columns that are identifiers or text, not nutrient
            // amounts. Each name is wrapped in pipes so the Contains test below matches whole
            // names only, not a name that merely appears inside another.
            columnName = columnName + "|" + "FOOD_ID";
            columnName = columnName + "|" + "FOOD_NAME";
            columnName = columnName + "|" + "FOOD_IMAGE";
            columnName = columnName + "|" + "DEPARTMENT";
            columnName = columnName + "|" + "HELP_CODE";
            columnName = columnName + "|" + "OLD_CODE";
            columnName = columnName + "|" + "AREA";
            columnName = columnName + "|" + "FOOD_CODE";
            columnName = columnName + "|" + "FOOD_TYPE";
            columnName = columnName + "|" + "FOOD_PER_UNIT";
            columnName = columnName + "|" + "FOOD_UNIT";
            columnName = columnName + "|" + "OPERATOR_ID";
            columnName = columnName + "|" + "UNIT_CODE";
            columnName = columnName + "|" + "CREATE_DATE_TIME";
            columnName = columnName + "|" + "UPDATE_DATE_TIME";
            columnName = columnName + "|" + "FOOD_TYPE_CODE";
            columnName = columnName + "|" + "SOURCE_TYPE";
            columnName = columnName + "|" + "CMD_FIELD1";
            columnName = columnName + "|" + "CMD_FIELD2";
            columnName = columnName + "|" + "CMD_FIELD3";
            columnName = columnName + "|" + "CMD_FIELD4";
            columnName = columnName + "|" + "CMD_FIELD5";
            columnName = columnName + "|";

            // Every remaining AllFood column, upper-cased, becomes a decimal column, so the output
            // follows the food table's schema. The code below reads PROTEIN, FAT, ENERGY, MUFA,
            // PUFA, SFA, CA and FE from the result, so these must be among the columns.
            foreach (DataColumn column in AllFood.Columns)
            {
                string name = column.ColumnName.ToUpper().Trim();
                if (!columnName.Contains("|" + name + "|"))
                {
                    result.Columns.Add(name, typeof(decimal));
                }
            }
            // The single row is zero-filled so the additions below start from 0 instead of DBNull.
            result.Rows.Add(result.NewRow());
            foreach (DataColumn column in result.Columns)
            {
                result.Rows[0][column] = 0;
            }

            foreach (DataRow row in source.Rows)
            {
                // When part is true, the quantity is also scaled by the food's DEPARTMENT
                // percentage. A source without an IS_PART column counts as true.
                bool part = true;
                if (source.Columns.Contains("IS_PART"))
                {
                    //IS_PART==0 则是市品
                    if (row["IS_PART"].ToString().Trim() == "0" || row["IS_PART"].ToString().ToLower().Trim() == "false" || row["IS_PART"].ToString().ToLower().Trim() == "市品")
                    {
                        // IS_PART "0", "false" in any case, or "市品" turns the DEPARTMENT scaling
                        // off. Any other value, including an empty one, keeps it on.
                        part = false;
                    }
                    else
                    {
                        part = true;
                    }
                }
                else
                {
                    part = true;
                }

                // A FOOD_ID with no match contributes nothing. If AllFood held the same id more
                // than once, each matching row would be added. The id is placed inside a quoted
                // filter literal, so it must not contain a quote.
                DataRow[] allFoodsRow = AllFood.Select("FOOD_ID='" + row["FOOD_ID"].ToString().Trim() + "'");
                foreach (DataRow foodRow in allFoodsRow)
                {
                    // QUANTITY is in grams, the food's nutrient columns are per 100 g, and
                    // DEPARTMENT is a percentage. That is why the divisors below are 10000 and
                    // 100.
                    decimal quantity = GetValFromCol(row, "QUANTITY");
                    decimal value = GetValFromCol(foodRow, "DEPARTMENT");
                    string foodTypeCode = string.Empty;
                    foodTypeCode = foodRow["FOOD_TYPE_CODE"].ToString().Trim();
                    string mealTimeCode = string.Empty;
                    mealTimeCode = row["MEAL_TIME_CODE"].ToString().Trim();
                    foreach (DataColumn column in result.Columns)
                    {
                        decimal col = GetValFromCol(foodRow, column.ColumnName);
                        if (part == true)
                        {
                            // Example: 200 g with PROTEIN 10 and DEPARTMENT 80 adds 200 × 10 × 80
                            // / 10000 = 16 g. With scaling off, the same row adds 200 × 10 / 100 =
                            // 20 g.
                            result.Rows[0][column] = GetValFromCol(result.Rows[0], column) + quantity * col * value / 10000;
                        }
                        else
                        {
                            result.Rows[0][column] = GetValFromCol(result.Rows[0], column) + quantity * col / 100;
                        }
                    }

                    // The prefix of FOOD_TYPE_CODE classifies the food, so the code must have at
                    // least two characters or Substring throws. Prefixes 08 to 12 and codes
                    // starting 131 feed animal protein and fat; prefix 03 feeds legume protein.
                    switch (foodTypeCode.Substring(0, 2))
                    {
                        case "08":
                        case "09":
                        case "10":
                        case "11":
                        case "12":
                            if (part == true)
                            {
                                proteinOfAnimal += quantity * GetValFromCol(foodRow, "PROTEIN") * value / 10000;
                                fatOfAnimal += quantity * GetValFromCol(foodRow, "FAT") * value / 10000;
                            }
                            else
                            {
                                proteinOfAnimal += quantity * GetValFromCol(foodRow, "PROTEIN") / 100;
                                fatOfAnimal += quantity * GetValFromCol(foodRow, "FAT") / 100;
                            }
                            break;
                        case "13":
                            // Within prefix 13, only codes starting 131 count as animal food.
                            // Other 13 codes add nothing to these source totals.
                            if (foodTypeCode.Substring(0, 3) == "131")
                            {
                                if (part == true)
                                {
                                    proteinOfAnimal += quantity * GetValFromCol(foodRow, "PROTEIN") * value / 10000;
                                    fatOfAnimal += quantity * GetValFromCol(foodRow, "FAT") * value / 10000;
                                }
                                else
                                {
                                    proteinOfAnimal += quantity * GetValFromCol(foodRow, "PROTEIN") / 100;
                                    fatOfAnimal += quantity * GetValFromCol(foodRow, "FAT") / 100;
                                }
                            }
                            break;
                        case "03":
                            if (part == true)
                            {
                                proteinOfLegume += quantity * GetValFromCol(foodRow, "PROTEIN") * value / 10000;
                            }
                            else
                            {
                                proteinOfLegume += quantity * GetValFromCol(foodRow, "PROTEIN") / 100;
                            }
                            break;

                    }

                    // Group weights use the raw QUANTITY without DEPARTMENT scaling. They
                    // therefore report what was recorded, not the edible part.
                    switch (foodTypeCode.Substring(0, 2))
                    {
                        case "01":
                            quantityOfCereal += quantity;
                            break;
                        case "03":
                            quantityOfLegume += quantity;
                            break;
                        case "04":
                            quantityOfVegetable += quantity;
                            break;
                        case "06":
                            quantityOfFruit += quantity;
                            break;
                        case "08":
                        case "09":
                            quantityOfMeat += quantity;
                            break;
                        case "12":
                            quantityOfFish += quantity;
                            break;
                        case "11":
                            quantityOfEgg += quantity;
                            break;
                        case "10":
                            quantityOfMilk += quantity;
                            break;
                        case "19":
                            quantityOfOil += quantity;
                            break;
                        // Every prefix without its own case, such as 02, 05 or 13, lands in the
                        // "other" weight.
                        default:
                            quantityOfOther += quantity;
                            break;
                    }

                    // Calcium goes to three buckets: prefix 10 and codes starting 131 to milk,
                    // prefixes 08, 09, 11 and 12 to animal, and everything else to plant. The
                    // default branch takes a three-character Substring, so codes reaching it need
                    // at least three characters.
                    switch (foodTypeCode.Substring(0, 2))
                    {
                        case "10":
                            if (part == true)
                            {
                                caOfMilk += quantity * GetValFromCol(foodRow, "CA") * value / 10000;
                            }
                            else
                            {
                                caOfMilk += quantity * GetValFromCol(foodRow, "CA") / 100;
                            }
                            break;
                        case "08":
                        case "09":
                        case "11":
                        case "12":
                            if (part == true)
                            {
                                caOfAnimal += quantity * GetValFromCol(foodRow, "CA") * value / 10000;
                            }
                            else
                            {
                                caOfAnimal += quantity * GetValFromCol(foodRow, "CA") / 100;
                            }
                            break;
                        default:
                            if (foodTypeCode.Substring(0, 3) == "131")
                            {
                                if (part == true)
                                {
                                    caOfMilk += quantity * GetValFromCol(foodRow, "CA") * value / 10000;
                                }
                                else
                                {
                                    caOfMilk += quantity * GetValFromCol(foodRow, "CA") / 100;
                                }
                            }
                            else
                            {
                                if (part == true)
                                {
                                    caOfVegetable += quantity * GetValFromCol(foodRow, "CA") * value / 10000;
                                }
                                else
                                {
                                    caOfVegetable += quantity * GetValFromCol(foodRow, "CA") / 100;
                                }
                            }
                            break;
                    }

                    // Iron splits into only two buckets: animal (08, 09, 11, 12) and everything
                    // else. Milk foods with prefix 10 and codes starting 131 therefore count in
                    // the second bucket here.
                    switch (foodTypeCode.Substring(0, 2))
                    {
                        case "08":
                        case "09":
                        case "11":
                        case "12":
                            if (part == true)
                            {
                                feOfAnimal += quantity * GetValFromCol(foodRow, "FE") * value / 10000;
                            }
                            else
                            {
                                feOfAnimal += quantity * GetValFromCol(foodRow, "FE") / 100;
                            }
                            break;
                        default:
                            if (part == true)
                            {
                                feOfVegetable += quantity * GetValFromCol(foodRow, "FE") * value / 10000;
                            }
                            else
                            {
                                feOfVegetable += quantity * GetValFromCol(foodRow, "FE") / 100;
                            }
                            break;

                    }

                    // MEAL_TIME_CODE values 1 to 6 add to their own meal. Any other value,
                    // including 7 or empty, adds to the other-meal total. The source table must
                    // have a MEAL_TIME_CODE column.
                    switch (mealTimeCode)
                    {
                        case "1":
                            if (part == true)
                            {
                                eOfBreakfast += quantity * GetValFromCol(foodRow, "ENERGY") * value / 10000;
                            }
                            else
                            {
                                eOfBreakfast += quantity * GetValFromCol(foodRow, "ENERGY") / 100;
                            }
                            break;
                        case "2":
                            if (part == true)
                            {
                                eOfBreakfastD += quantity * GetValFromCol(foodRow, "ENERGY") * value / 10000;
                            }
                            else
                            {
                                eOfBreakfastD += quantity * GetValFromCol(foodRow, "ENERGY") / 100;
                            }
                            break;
                        case "3":
                            if (part == true)
                            {
                                eOfLunch += quantity * GetValFromCol(foodRow, "ENERGY") * value / 10000;
                            }
                            else
                            {
                                eOfLunch += quantity * GetValFromCol(foodRow, "ENERGY") / 100;
                            }
                            break;
                        case "4":
                            if (part == true)
                            {
                                eOfLunchD += quantity * GetValFromCol(foodRow, "ENERGY") * value / 10000;
                            }
                            else
                            {
                                eOfLunchD += quantity * GetValFromCol(foodRow, "ENERGY") / 100;
                            }
                            break;
                        case "5":
                            if (part == true)
                            {
                                eOfSupper += quantity * GetValFromCol(foodRow, "ENERGY") * value / 10000;
                            }
                            else
                            {
                                eOfSupper += quantity * GetValFromCol(foodRow, "ENERGY") / 100;
                            }
                            break;
                        case "6":
                            if (part == true)
                            {
                                eOfSupperD += quantity * GetValFromCol(foodRow, "ENERGY") * value / 10000;
                            }
                            else
                            {
                                eOfSupperD += quantity * GetValFromCol(foodRow, "ENERGY") / 100;
                            }
                            break;
                        default:
                            if (part == true)
                            {
                                eOfOtherMeal += quantity * GetValFromCol(foodRow, "ENERGY") * value / 10000;
                            }
                            else
                            {
                                eOfOtherMeal += quantity * GetValFromCol(foodRow, "ENERGY") / 100;
                            }
                            break;
                    }
                }
            }

            // Protein and fat totals are read before the per-day division. The source percentages
            // below then compare undivided sums with undivided sums, and the ratio comes out the
            // same.
            proteinTotal = GetValFromCol(result.Rows[0], "PROTEIN");//蛋白质摄入量
            fatTotal = GetValFromCol(result.Rows[0], "FAT");//脂肪摄入量

            // day divides every per-day figure in this method. A day of 0 throws
            // DivideByZeroException.
            foreach (DataColumn column in result.Columns)
            {
                result.Rows[0][column] = GetValFromCol(result.Rows[0], column) / day;
            }

            //蛋白质摄入量/供能比
            result.Columns.Add("PROTEIN_OF_ANIMAL", typeof(decimal));//来源于动物的蛋白质
            result.Columns.Add("PROTEIN_OF_LEGUME", typeof(decimal));//来源于豆类的蛋白质
            result.Columns.Add("PROTEIN_OF_OTHER", typeof(decimal));//来源于其它类食物的蛋白质
            result.Columns.Add("PROTEIN_OF_ANIMAL_PERCENT", typeof(decimal));//来源于动物的蛋白质占总蛋白的比值
            result.Columns.Add("PROTEIN_OF_LEGUME_PERCENT", typeof(decimal));//来源于豆类的蛋白质占总蛋白的比值
            result.Columns.Add("PROTEIN_OF_OTHER_PERCENT", typeof(decimal));//来源于其它类食物的蛋白质占总蛋白的比值
            result.Rows[0]["PROTEIN_OF_ANIMAL"] = proteinOfAnimal / day;
            result.Rows[0]["PROTEIN_OF_LEGUME"] = proteinOfLegume / day;
            // Protein not counted as animal or legume is reported as "other", so the three parts
            // always add back to the daily protein.
            result.Rows[0]["PROTEIN_OF_OTHER"] = (proteinTotal - proteinOfAnimal - proteinOfLegume) / day;
            result.Rows[0]["PROTEIN_OF_ANIMAL_PERCENT"] = GetPercent(proteinOfAnimal, proteinTotal);
            result.Rows[0]["PROTEIN_OF_LEGUME_PERCENT"] = GetPercent(proteinOfLegume, proteinTotal);
            result.Rows[0]["PROTEIN_OF_OTHER_PERCENT"] = GetPercent(proteinTotal - proteinOfAnimal - proteinOfLegume, proteinTotal);
            result.Columns.Add("FAT_OF_ANIMAL", typeof(decimal));//脂肪酸来源于动物的脂肪
            result.Columns.Add("FAT_OF_VEGETAL", typeof(decimal));//脂肪酸来源于植物的脂肪
            result.Columns.Add("FAT_OF_ANIMAL_PERCENT", typeof(decimal));//来源于动物的脂肪的比例
            result.Columns.Add("FAT_OF_VEGETAL_PERCENT", typeof(decimal));//来源于植物的脂肪的比例
            result.Rows[0]["FAT_OF_ANIMAL"] = fatOfAnimal / day;
            // All fat outside the animal groups is reported as vegetal, so animal and vegetal fat
            // sum to the daily fat.
            result.Rows[0]["FAT_OF_VEGETAL"] = (fatTotal - fatOfAnimal) / day;
            result.Rows[0]["FAT_OF_ANIMAL_PERCENT"] = GetPercent(fatOfAnimal, fatTotal);
            result.Rows[0]["FAT_OF_VEGETAL_PERCENT"] = GetPercent(fatTotal - fatOfAnimal, fatTotal);

            //脂肪摄入量
            result.Columns.Add("SFA_PERCENT", typeof(decimal));//饱和脂肪酸占比
            result.Columns.Add("MUFA_PERCENT", typeof(decimal));//单不饱和脂肪酸占脂肪供能比
            result.Columns.Add("PUFA_PERCENT", typeof(decimal));//多不饱和脂肪酸占脂肪供能比
            // MUFA and PUFA are treated as grams and expressed as a percent of FAT grams.
            // GetPercent returns 0 when FAT is 0.
            result.Rows[0]["MUFA_PERCENT"] = GetPercent(GetValFromCol(result.Rows[0], "MUFA"), GetValFromCol(result.Rows[0], "FAT"));
            result.Rows[0]["PUFA_PERCENT"] = GetPercent(GetValFromCol(result.Rows[0], "PUFA"), GetValFromCol(result.Rows[0], "FAT"));
            if (GetValFromCol(result.Rows[0], "FAT") != 0)
            {
                // The saturated share is the remainder, so the three shares sum to 100. SFA grams
                // are overwritten with FAT − MUFA − PUFA, which replaces whatever the food table
                // summed into that column.
                result.Rows[0]["SFA_PERCENT"] = 100 - GetValFromCol(result.Rows[0], "MUFA_PERCENT") - GetValFromCol(result.Rows[0], "PUFA_PERCENT");
                result.Rows[0]["SFA"] = GetValFromCol(result.Rows[0], "FAT") - GetValFromCol(result.Rows[0], "MUFA") - GetValFromCol(result.Rows[0], "PUFA");//饱和脂肪酸
            }
            else
            {
                result.Rows[0]["SFA_PERCENT"] = 0;//饱和脂肪酸占脂肪供能比
                result.Rows[0]["SFA"] = 0;//饱和脂肪酸
            }

            //能量分析
            result.Columns.Add("ENERGY_OF_PROTEIN", typeof(decimal));//蛋白质摄入量
            result.Columns.Add("ENERGY_OF_FAT", typeof(decimal));//脂肪摄入量
            result.Columns.Add("ENERGY_OF_C", typeof(decimal));//碳水化合物摄入量
            result.Columns.Add("ENERGY_OF_PROTEIN_PERCENT", typeof(decimal));//蛋白质摄入量
            result.Columns.Add("ENERGY_OF_FAT_PERCENT", typeof(decimal));//脂肪摄入量
            result.Columns.Add("ENERGY_OF_C_PERCENT", typeof(decimal));//碳水化合物摄入量
            // Protein counts 4 kcal per gram and fat 9 kcal per gram. Each product is rounded to a
            // whole number by Convert.ToInt32, which sends midpoints to the even neighbour.
            result.Rows[0]["ENERGY_OF_PROTEIN"] = Convert.ToInt32(GetValFromCol(result.Rows[0], "PROTEIN") * 4);
            result.Rows[0]["ENERGY_OF_FAT"] = Convert.ToInt32(GetValFromCol(result.Rows[0], "FAT") * 9);
            // Carbohydrate energy is the rounded remainder. Example: 2000 kcal with 75 g protein
            // and 60 g fat gives 2000 − 300 − 540 = 1160, so the shares become 15, 27 and 58
            // percent.
            result.Rows[0]["ENERGY_OF_C"] = Convert.ToInt32(GetValFromCol(result.Rows[0], "ENERGY")) - Convert.ToInt32(GetValFromCol(result.Rows[0], "PROTEIN") * 4) - Convert.ToInt32(GetValFromCol(result.Rows[0], "FAT") * 9);
            result.Rows[0]["ENERGY_OF_PROTEIN_PERCENT"] = GetPercent(GetValFromCol(result.Rows[0], "ENERGY_OF_PROTEIN"), GetValFromCol(result.Rows[0], "ENERGY"));
            result.Rows[0]["ENERGY_OF_FAT_PERCENT"] = GetPercent(GetValFromCol(result.Rows[0], "ENERGY_OF_FAT"), GetValFromCol(result.Rows[0], "ENERGY"));
            if (GetValFromCol(result.Rows[0], "ENERGY") != 0)
            {
                // The carbohydrate share is the remainder after the protein and fat shares, which
                // keeps the three at 100 whenever energy is nonzero.
                result.Rows[0]["ENERGY_OF_C_PERCENT"] = 100 - GetValFromCol(result.Rows[0], "ENERGY_OF_PROTEIN_PERCENT") - GetValFromCol(result.Rows[0], "ENERGY_OF_FAT_PERCENT");
            }
            else
            {
                result.Rows[0]["ENERGY_OF_C_PERCENT"] = 0;
            }

            //膳食构成
            result.Columns.Add("DIET_OF_CEREAL", typeof(decimal));//谷类的量
            result.Columns.Add("DIET_OF_LEGUME", typeof(decimal));//豆类的量
            result.Columns.Add("DIET_OF_VEGETABLE", typeof(decimal));//蔬菜的量
            result.Columns.Add("DIET_OF_FRUIT", typeof(decimal));//水果的量
            result.Columns.Add("DIET_OF_MEAT", typeof(decimal));//肉类的量
            result.Columns.Add("DIET_OF_EGG", typeof(decimal));//蛋禽类的量
            result.Columns.Add("DIET_OF_MILK", typeof(decimal));//奶制品类的量
            result.Columns.Add("DIET_OF_OTHER", typeof(decimal));//其它类的量
            result.Columns.Add("DIET_OF_OIL", typeof(decimal));//油脂类的量
            result.Columns.Add("DIET_OF_FISH", typeof(decimal));//鱼类的量
            // Group weights are written as grams per day.
            result.Rows[0]["DIET_OF_CEREAL"] = quantityOfCereal / day;
            result.Rows[0]["DIET_OF_LEGUME"] = quantityOfLegume / day;
            result.Rows[0]["DIET_OF_VEGETABLE"] = quantityOfVegetable / day;
            result.Rows[0]["DIET_OF_FRUIT"] = quantityOfFruit / day;
            result.Rows[0]["DIET_OF_MEAT"] = quantityOfMeat / day;
            result.Rows[0]["DIET_OF_EGG"] = quantityOfEgg / day;
            result.Rows[0]["DIET_OF_MILK"] = quantityOfMilk / day;
            result.Rows[0]["DIET_OF_OTHER"] = quantityOfOther / day;
            result.Rows[0]["DIET_OF_OIL"] = quantityOfOil / day;
            result.Rows[0]["DIET_OF_FISH"] = quantityOfFish / day;

            //钙铁分析
            result.Columns.Add("CA_OF_ANIMAL", typeof(decimal));//动物性食物钙摄入量
            // CA_OF_MIKL keeps this spelling, and consumers read the column by that name.
            result.Columns.Add("CA_OF_MIKL", typeof(decimal));//奶类制品中钙摄入量
            result.Columns.Add("CA_OF_VEGETAL", typeof(decimal));//植物性食物中的钙摄入量
            result.Columns.Add("FE_OF_MEAT", typeof(decimal));//动物性食物中的铁摄入量
            result.Columns.Add("FE_OF_OTHER", typeof(decimal));//植物性食物中的铁摄入量
            result.Columns.Add("CA_OF_ANIMAL_PERCENT", typeof(decimal));//动物来源的钙占比
            result.Columns.Add("CA_OF_MIKL_PERCENT", typeof(decimal));//奶类食物的钙占比
            result.Columns.Add("CA_OF_VEGETAL_PERCENT", typeof(decimal));//植物来源的钙占比
            result.Columns.Add("FE_OF_ANIMAL_PERCENT", typeof(decimal));//动物来源的铁占比
            result.Columns.Add("FE_OF_OTHER_PERCENT", typeof(decimal));//植物来源的铁占比
            result.Rows[0]["CA_OF_ANIMAL"] = caOfAnimal / day;
            result.Rows[0]["CA_OF_MIKL"] = caOfMilk / day;
            result.Rows[0]["CA_OF_VEGETAL"] = caOfVegetable / day;
            result.Rows[0]["FE_OF_MEAT"] = feOfAnimal / day;
            result.Rows[0]["FE_OF_OTHER"] = feOfVegetable / day;
            // The calcium shares divide by the sum of the three buckets, so they add to 100
            // whenever any calcium was recorded.
            result.Rows[0]["CA_OF_ANIMAL_PERCENT"] = GetPercent(caOfAnimal, caOfVegetable + caOfMilk + caOfAnimal);
            result.Rows[0]["CA_OF_MIKL_PERCENT"] = GetPercent(caOfMilk, caOfVegetable + caOfMilk + caOfAnimal);
            result.Rows[0]["CA_OF_VEGETAL_PERCENT"] = GetPercent(caOfVegetable, caOfVegetable + caOfMilk + caOfAnimal);
            result.Rows[0]["FE_OF_ANIMAL_PERCENT"] = GetPercent(feOfAnimal, feOfAnimal + feOfVegetable);
            result.Rows[0]["FE_OF_OTHER_PERCENT"] = GetPercent(feOfVegetable, feOfAnimal + feOfVegetable);

            //三餐供能比
            result.Columns.Add("ENERGY_OF_BREAKFAST", typeof(decimal));//早餐能量
            result.Columns.Add("ENERGY_OF_LUNCH", typeof(decimal));//午餐能量
            result.Columns.Add("ENERGY_OF_SUPPER", typeof(decimal));//晚餐能量
            result.Columns.Add("ENERGY_OF_BREAKFAST_D", typeof(decimal));//早点能量
            result.Columns.Add("ENERGY_OF_LUNCH_D", typeof(decimal));//午点能量
            result.Columns.Add("ENERGY_OF_SUPPER_D", typeof(decimal));//晚点能量
            result.Columns.Add("ENERGY_OF_OTHER_MEAL", typeof(decimal));//其它餐能量
            result.Columns.Add("ENERGY_OF_BREAKFAST_PERCENT", typeof(decimal));//早餐占总能量的
            result.Columns.Add("ENERGY_OF_LUNCH_PERCENT", typeof(decimal));//午餐占总能量的
            result.Columns.Add("ENERGY_OF_SUPPER_PERCENT", typeof(decimal));//晚餐占总能量的
            result.Columns.Add("ENERGY_OF_BREAKFAST_D_PERCENT", typeof(decimal));//早点占总能量的
            result.Columns.Add("ENERGY_OF_LUNCH_D_PERCENT", typeof(decimal));//午点占总能量的
            result.Columns.Add("ENERGY_OF_SUPPER_D_PERCENT", typeof(decimal));//晚点占总能量的
            result.Columns.Add("ENERGY_OF_OTHER_MEAL_PERCENT", typeof(decimal));//其他占总能量的
            // Meal energies are written per day. Their shares below use the undivided totals,
            // which gives the same ratios.
            result.Rows[0]["ENERGY_OF_BREAKFAST"] = eOfBreakfast / day;
            result.Rows[0]["ENERGY_OF_LUNCH"] = eOfLunch / day;
            result.Rows[0]["ENERGY_OF_SUPPER"] = eOfSupper / day;

            result.Rows[0]["ENERGY_OF_BREAKFAST_D"] = eOfBreakfastD / day;
            result.Rows[0]["ENERGY_OF_LUNCH_D"] = eOfLunchD / day;
            result.Rows[0]["ENERGY_OF_SUPPER_D"] = eOfSupperD / day;
            result.Rows[0]["ENERGY_OF_OTHER_MEAL"] = eOfOtherMeal / day;

            // Each meal's share divides by the sum of all seven meal totals. That sum equals the
            // summed energy of every matched food.
            result.Rows[0]["ENERGY_OF_BREAKFAST_PERCENT"] = GetPercent(eOfBreakfast, eOfBreakfast + eOfBreakfastD + eOfLunch + eOfLunchD + eOfSupper + eOfSupperD + eOfOtherMeal);
            result.Rows[0]["ENERGY_OF_LUNCH_PERCENT"] = GetPercent(eOfLunch, eOfBreakfast + eOfBreakfastD + eOfLunch + eOfLunchD + eOfSupper + eOfSupperD + eOfOtherMeal);
            result.Rows[0]["ENERGY_OF_SUPPER_PERCENT"] = GetPercent(eOfSupper, eOfBreakfast + eOfBreakfastD + eOfLunch + eOfLunchD + eOfSupper + eOfSupperD + eOfOtherMeal);

            result.Rows[0]["ENERGY_OF_BREAKFAST_D_PERCENT"] = GetPercent(eOfBreakfastD, eOfBreakfast + eOfBreakfastD + eOfLunch + eOfLunchD + eOfSupper + eOfSupperD + eOfOtherMeal);
            result.Rows[0]["ENERGY_OF_LUNCH_D_PERCENT"] = GetPercent(eOfLunchD, eOfBreakfast + eOfBreakfastD + eOfLunch + eOfLunchD + eOfSupper + eOfSupperD + eOfOtherMeal);
            result.Rows[0]["ENERGY_OF_SUPPER_D_PERCENT"] = GetPercent(eOfSupperD, eOfBreakfast + eOfBreakfastD + eOfLunch + eOfLunchD + eOfSupper + eOfSupperD + eOfOtherMeal);
            result.Rows[0]["ENERGY_OF_OTHER_MEAL_PERCENT"] = GetPercent(eOfOtherMeal, eOfBreakfast + eOfBreakfastD + eOfLunch + eOfLunchD + eOfSupper + eOfSupperD + eOfOtherMeal);

            return result;
        }

        /// <summary>
        /// 某天的营养分析(交换法)
        /// </summary>
        /// <param name="source"></param>
        /// <param name="day"></param>
        /// <returns></returns>
        public static DataTable GetExchangeFoodAnalysis(DataTable source, int day)
        {
            decimal proteinTotal = 0;//蛋白质摄入量
            decimal proteinOfAnimal = 0;
            decimal proteinOfLegume = 0;
            decimal fatTotal = 0;//脂肪摄入量
            decimal fatOfAnimal = 0;
            decimal quantityOfCereal = 0;//谷类摄入量
            decimal quantityOfLegume = 0;//豆类摄入量
            decimal quantityOfVegetable = 0;//蔬菜摄入量
            decimal quantityOfFruit = 0;//水果摄入量
            decimal quantityOfMeat = 0;//肉类摄入量
            decimal quantityOfOil = 0;//油类摄入量
            decimal quantityOfEgg = 0;//蛋类摄入量
            decimal quantityOfMilk = 0;//奶制品摄入量
            decimal quantityOfOther = 0;//其他摄入量
            decimal quantityOfFish = 0;//鱼类摄入量

            // The result starts with four macro columns. The single row is left DBNull, and
            // GetValFromCol reads DBNull as 0, so the first addition starts from zero.
            DataTable result = new DataTable();
            result.Columns.Add("ENERGY", typeof(decimal));
            result.Columns.Add("CARBOHYDRATE", typeof(decimal));
            result.Columns.Add("PROTEIN", typeof(decimal));
            result.Columns.Add("FAT", typeof(decimal));
            DataRow resultRow = result.NewRow();
            result.Rows.Add(resultRow);

            foreach (DataRow row in source.Rows)
            {
                // A source row counts only when its exchange food exists and that food's type
                // exists. Otherwise the row is skipped without notice.
                DataRow[] drsExchangeFood = AllExchangeFood.Select("EXCHANGE_FOOD_ID='" + row["EXCHANGE_FOOD_ID"].ToString().Trim() + "'");
                if (drsExchangeFood.Length > 0)
                {
                    DataRow[] drsExchangeFoodType = AllExchangeFoodType.Select("EXCHANGE_TYPE_ID='" + drsExchangeFood[0]["EXCHANGE_TYPE_ID"].ToString().Trim() + "'");
                    if (drsExchangeFoodType.Length > 0)
                    {
                        // QUANTITY is a count of exchange units, and the type row holds the
                        // nutrients of one unit. Each addition is already divided by day. Example:
                        // 2 units of a 90 kcal type over 1 day adds 180 kcal.
                        resultRow["ENERGY"] = GetValFromCol(resultRow, "ENERGY") + GetValFromCol(drsExchangeFoodType[0], "ENERGY") * GetValFromCol(row, "QUANTITY") / day;
                        resultRow["CARBOHYDRATE"] = GetValFromCol(resultRow, "CARBOHYDRATE") + GetValFromCol(drsExchangeFoodType[0], "CARBOHYDRATE") * GetValFromCol(row, "QUANTITY") / day;
                        resultRow["PROTEIN"] = GetValFromCol(resultRow, "PROTEIN") + GetValFromCol(drsExchangeFoodType[0], "PROTEIN") * GetValFromCol(row, "QUANTITY") / day;
                        resultRow["FAT"] = GetValFromCol(resultRow, "FAT") + GetValFromCol(drsExchangeFoodType[0], "FAT") * GetValFromCol(row, "QUANTITY") / day;

                        // The undivided protein and fat of each row feed the source totals, so the
                        // percentages below compare undivided values.
                        decimal proteinVal = GetValFromCol(drsExchangeFoodType[0], "PROTEIN") * GetValFromCol(row, "QUANTITY");
                        proteinTotal += proteinVal;
                        decimal fatVal = GetValFromCol(drsExchangeFoodType[0], "FAT") * GetValFromCol(row, "QUANTITY");
                        fatTotal += fatVal;

                        // Type ids WH5101 to WH5108 map to cereal, vegetable, fruit, meat, legume,
                        // milk, other and oil. Meat and milk add animal protein and fat, and
                        // legume adds legume protein. An id without a case adds to the macros but
                        // to no group.
                        switch (drsExchangeFoodType[0]["EXCHANGE_TYPE_ID"].ToString().Trim())
                        {
                            case "WH5101":
                                quantityOfCereal += GetValFromCol(row, "QUANTITY");
                                break;
                            case "WH5102":
                                quantityOfVegetable += GetValFromCol(row, "QUANTITY");
                                break;
                            case "WH5103":
                                quantityOfFruit += GetValFromCol(row, "QUANTITY");
                                break;
                            case "WH5104":
                                proteinOfAnimal += proteinVal;
                                fatOfAnimal += fatVal;
                                quantityOfMeat += GetValFromCol(row, "QUANTITY");
                                break;
                            case "WH5105":
                                proteinOfLegume += proteinVal;
                                quantityOfLegume += GetValFromCol(row, "QUANTITY");
                                break;
                            case "WH5106":
                                proteinOfAnimal += proteinVal;
                                fatOfAnimal += fatVal;
                                quantityOfMilk += GetValFromCol(row, "QUANTITY");
                                break;
                            case "WH5107":
                                quantityOfOther += GetValFromCol(row, "QUANTITY");
                                break;
                            case "WH5108":
                                quantityOfOil += GetValFromCol(row, "QUANTITY");
                                break;
                        }
                    }
                }
            }

            //能量分析
            result.Columns.Add("ENERGY_OF_PROTEIN", typeof(decimal));//蛋白质摄入量
            result.Columns.Add("ENERGY_OF_FAT", typeof(decimal));//脂肪摄入量
            result.Columns.Add("ENERGY_OF_C", typeof(decimal));//碳水化合物摄入量
            result.Columns.Add("ENERGY_OF_PROTEIN_PERCENT", typeof(decimal));//蛋白质摄入量
            result.Columns.Add("ENERGY_OF_FAT_PERCENT", typeof(decimal));//脂肪摄入量
            result.Columns.Add("ENERGY_OF_C_PERCENT", typeof(decimal));//碳水化合物摄入量
            // Same energy split as in GetFoodEleAnalysis. Here PROTEIN, FAT and ENERGY are already
            // per-day values.
            result.Rows[0]["ENERGY_OF_PROTEIN"] = Convert.ToInt32(GetValFromCol(result.Rows[0], "PROTEIN") * 4);
            result.Rows[0]["ENERGY_OF_FAT"] = Convert.ToInt32(GetValFromCol(result.Rows[0], "FAT") * 9);
            result.Rows[0]["ENERGY_OF_C"] = Convert.ToInt32(GetValFromCol(result.Rows[0], "ENERGY")) - Convert.ToInt32(GetValFromCol(result.Rows[0], "PROTEIN") * 4) - Convert.ToInt32(GetValFromCol(result.Rows[0], "FAT") * 9);
            result.Rows[0]["ENERGY_OF_PROTEIN_PERCENT"] = GetPercent(GetValFromCol(result.Rows[0], "ENERGY_OF_PROTEIN"), GetValFromCol(result.Rows[0], "ENERGY"));
            result.Rows[0]["ENERGY_OF_FAT_PERCENT"] = GetPercent(GetValFromCol(result.Rows[0], "ENERGY_OF_FAT"), GetValFromCol(result.Rows[0], "ENERGY"));
            if (GetValFromCol(result.Rows[0], "ENERGY") != 0)
            {
                result.Rows[0]["ENERGY_OF_C_PERCENT"] = 100 - GetValFromCol(result.Rows[0], "ENERGY_OF_PROTEIN_PERCENT") - GetValFromCol(result.Rows[0], "ENERGY_OF_FAT_PERCENT");
            }
            else
            {
                result.Rows[0]["ENERGY_OF_C_PERCENT"] = 0;
            }

            //蛋白质摄入量/供能比
            result.Columns.Add("PROTEIN_OF_ANIMAL", typeof(decimal));//来源于动物的蛋白质
            result.Columns.Add("PROTEIN_OF_LEGUME", typeof(decimal));//来源于豆类的蛋白质
            result.Columns.Add("PROTEIN_OF_OTHER", typeof(decimal));//来源于其它类食物的蛋白质
            result.Columns.Add("PROTEIN_OF_ANIMAL_PERCENT", typeof(decimal));//来源于动物的蛋白质占总蛋白的比值
            result.Columns.Add("PROTEIN_OF_LEGUME_PERCENT", typeof(decimal));//来源于豆类的蛋白质占总蛋白的比值
            result.Columns.Add("PROTEIN_OF_OTHER_PERCENT", typeof(decimal));//来源于其它类食物的蛋白质占总蛋白的比值
            result.Rows[0]["PROTEIN_OF_ANIMAL"] = proteinOfAnimal / day;
            result.Rows[0]["PROTEIN_OF_LEGUME"] = proteinOfLegume / day;
            result.Rows[0]["PROTEIN_OF_OTHER"] = (proteinTotal - proteinOfAnimal - proteinOfLegume) / day;
            result.Rows[0]["PROTEIN_OF_ANIMAL_PERCENT"] = GetPercent(proteinOfAnimal, proteinTotal);
            result.Rows[0]["PROTEIN_OF_LEGUME_PERCENT"] = GetPercent(proteinOfLegume, proteinTotal);
            result.Rows[0]["PROTEIN_OF_OTHER_PERCENT"] = GetPercent(proteinTotal - proteinOfAnimal - proteinOfLegume, proteinTotal);
            result.Columns.Add("FAT_OF_ANIMAL", typeof(decimal));//脂肪酸来源于动物的脂肪
            result.Columns.Add("FAT_OF_VEGETAL", typeof(decimal));//脂肪酸来源于植物的脂肪
            result.Columns.Add("FAT_OF_ANIMAL_PERCENT", typeof(decimal));//来源于动物的脂肪的比例
            result.Columns.Add("FAT_OF_VEGETAL_PERCENT", typeof(decimal));//来源于植物的脂肪的比例
            result.Rows[0]["FAT_OF_ANIMAL"] = fatOfAnimal / day;
            result.Rows[0]["FAT_OF_VEGETAL"] = (fatTotal - fatOfAnimal) / day;
            result.Rows[0]["FAT_OF_ANIMAL_PERCENT"] = GetPercent(fatOfAnimal, fatTotal);
            result.Rows[0]["FAT_OF_VEGETAL_PERCENT"] = GetPercent(fatTotal - fatOfAnimal, fatTotal);

            //膳食构成
            result.Columns.Add("DIET_OF_CEREAL", typeof(decimal));//谷类的量
            result.Columns.Add("DIET_OF_VEGETABLE", typeof(decimal));//蔬菜的量
            result.Columns.Add("DIET_OF_FRUIT", typeof(decimal));//水果的量
            result.Columns.Add("DIET_OF_MEAT", typeof(decimal));//肉类的量
            result.Columns.Add("DIET_OF_LEGUME", typeof(decimal));//豆类的量
            result.Columns.Add("DIET_OF_MILK", typeof(decimal));//奶制品类的量
            result.Columns.Add("DIET_OF_OTHER", typeof(decimal));//其它类的量
            result.Columns.Add("DIET_OF_OIL", typeof(decimal));//油脂类的量
            // The exchange mapping never fills fish or egg, so those two columns stay 0 in this
            // result.
            result.Columns.Add("DIET_OF_FISH", typeof(decimal));//鱼类的量
            result.Columns.Add("DIET_OF_EGG", typeof(decimal));//蛋禽类的量
            result.Columns.Add("DIET_OF_TN", typeof(decimal));//谷薯杂豆类的量


            result.Rows[0]["DIET_OF_CEREAL"] = quantityOfCereal / day;
            result.Rows[0]["DIET_OF_LEGUME"] = quantityOfLegume / day;
            result.Rows[0]["DIET_OF_VEGETABLE"] = quantityOfVegetable / day;
            result.Rows[0]["DIET_OF_FRUIT"] = quantityOfFruit / day;
            result.Rows[0]["DIET_OF_MEAT"] = quantityOfMeat / day;
            result.Rows[0]["DIET_OF_EGG"] = quantityOfEgg / day;
            result.Rows[0]["DIET_OF_MILK"] = quantityOfMilk / day;
            result.Rows[0]["DIET_OF_OTHER"] = quantityOfOther / day;
            result.Rows[0]["DIET_OF_OIL"] = quantityOfOil / day;
            result.Rows[0]["DIET_OF_FISH"] = quantityOfFish / day;
            // DIET_OF_TN is the per-day sum of the eight groups the exchange mapping can fill.
            result.Rows[0]["DIET_OF_TN"] = (quantityOfCereal + quantityOfLegume + quantityOfVegetable + quantityOfFruit + quantityOfMeat + quantityOfMilk + quantityOfOther + quantityOfOil) / day;

            return result;
        }

        /// <summary>
        /// 某天的营养分析(单位法)
        /// </summary>
        /// <param name="source"></param>
        /// <param name="day"></param>
        /// <returns></returns>
        public static DataTable GetSingleFoodAnalysis(DataTable source, int day)
        {
            decimal proteinTotal = 0;//蛋白质摄入量
            decimal proteinOfAnimal = 0;
            decimal proteinOfLegume = 0;
            decimal fatTotal = 0;//脂肪摄入量
            decimal fatOfAnimal = 0;
            decimal quantityOfCereal = 0;//谷类摄入量
            decimal quantityOfLegume = 0;//豆类摄入量
            decimal quantityOfVegetable = 0;//蔬菜摄入量
            decimal quantityOfFruit = 0;//水果摄入量
            decimal quantityOfMeat = 0;//肉类摄入量
            decimal quantityOfOil = 0;//油类摄入量
            decimal quantityOfEgg = 0;//蛋类摄入量
            decimal quantityOfMilk = 0;//奶制品摄入量
            decimal quantityOfOther = 0;//其他摄入量
            decimal quantityOfFish = 0;//鱼类摄入量

            DataTable result = new DataTable();
            result.Columns.Add("ENERGY", typeof(decimal));
            result.Columns.Add("CARBOHYDRATE", typeof(decimal));
            result.Columns.Add("PROTEIN", typeof(decimal));
            result.Columns.Add("FAT", typeof(decimal));
            DataRow resultRow = result.NewRow();
            result.Rows.Add(resultRow);

            foreach (DataRow row in source.Rows)
            {
                DataRow[] drsSingleFood = AllSingleFood.Select("SINGLE_FOOD_ID='" + row["SINGLE_FOOD_ID"].ToString().Trim() + "'");
                // Rows are skipped when no single food matches or its PER_ONE_QTY is 0 or less.
                // This also keeps the divisions below from reaching zero.
                if (drsSingleFood.Length > 0 && GetValFromCol(drsSingleFood[0], "PER_ONE_QTY") > 0)
                {
                    // Nutrients are stored per PER_ONE_QTY grams. Example: 90 kcal per 25 g with
                    // QUANTITY 50 over 1 day adds 90 × 50 / 25 = 180 kcal.
                    resultRow["ENERGY"] = GetValFromCol(resultRow, "ENERGY") + GetValFromCol(drsSingleFood[0], "ENERGY") * GetValFromCol(row, "QUANTITY") / GetValFromCol(drsSingleFood[0], "PER_ONE_QTY") / day;
                    resultRow["CARBOHYDRATE"] = GetValFromCol(resultRow, "CARBOHYDRATE") + GetValFromCol(drsSingleFood[0], "CARBOHYDRATE") * GetValFromCol(row, "QUANTITY") / GetValFromCol(drsSingleFood[0], "PER_ONE_QTY") / day;
                    resultRow["PROTEIN"] = GetValFromCol(resultRow, "PROTEIN") + GetValFromCol(drsSingleFood[0], "PROTEIN") * GetValFromCol(row, "QUANTITY") / GetValFromCol(drsSingleFood[0], "PER_ONE_QTY") / day;
                    resultRow["FAT"] = GetValFromCol(resultRow, "FAT") + GetValFromCol(drsSingleFood[0], "FAT") * GetValFromCol(row, "QUANTITY") / GetValFromCol(drsSingleFood[0], "PER_ONE_QTY") / day;

                    decimal proteinVal = GetValFromCol(drsSingleFood[0], "PROTEIN") * GetValFromCol(row, "QUANTITY") / GetValFromCol(drsSingleFood[0], "PER_ONE_QTY");
                    proteinTotal += proteinVal;
                    decimal fatVal = GetValFromCol(drsSingleFood[0], "FAT") * GetValFromCol(row, "QUANTITY") / GetValFromCol(drsSingleFood[0], "PER_ONE_QTY");
                    fatTotal += fatVal;

                    // This map differs from the exchange one: WH5104 is legume, WH5105 milk,
                    // WH5106 to WH5108 meat and WH5109 other. Ids without a case add to the macros
                    // only, and no case fills oil, fish or egg.
                    switch (drsSingleFood[0]["SINGLE_TYPE_ID"].ToString().Trim())
                    {
                        case "WH5101":
                            quantityOfCereal += GetValFromCol(row, "QUANTITY");
                            break;
                        case "WH5102":
                            quantityOfVegetable += GetValFromCol(row, "QUANTITY");
                            break;
                        case "WH5103":
                            quantityOfFruit += GetValFromCol(row, "QUANTITY");
                            break;
                        case "WH5104":
                            proteinOfLegume += proteinVal;
                            quantityOfLegume += GetValFromCol(row, "QUANTITY");
                            break;
                        case "WH5105":
                            proteinOfAnimal += proteinVal;
                            fatOfAnimal += fatVal;
                            quantityOfMilk += GetValFromCol(row, "QUANTITY");
                            break;
                        case "WH5106":
                        case "WH5107":
                        case "WH5108":
                            proteinOfAnimal += proteinVal;
                            fatOfAnimal += fatVal;
                            quantityOfMeat += GetValFromCol(row, "QUANTITY");
                            break;
                        case "WH5109":
                            quantityOfOther += GetValFromCol(row, "QUANTITY");
                            break;
                    }
                }
            }
            //能量分析
            result.Columns.Add("ENERGY_OF_PROTEIN", typeof(decimal));//蛋白质摄入量
            result.Columns.Add("ENERGY_OF_FAT", typeof(decimal));//脂肪摄入量
            result.Columns.Add("ENERGY_OF_C", typeof(decimal));//碳水化合物摄入量
            result.Columns.Add("ENERGY_OF_PROTEIN_PERCENT", typeof(decimal));//蛋白质摄入量
            result.Columns.Add("ENERGY_OF_FAT_PERCENT", typeof(decimal));//脂肪摄入量
            result.Columns.Add("ENERGY_OF_C_PERCENT", typeof(decimal));//碳水化合物摄入量
            // Same energy split as the other analyses, applied to values that are already per day.
            result.Rows[0]["ENERGY_OF_PROTEIN"] = Convert.ToInt32(GetValFromCol(result.Rows[0], "PROTEIN") * 4);
            result.Rows[0]["ENERGY_OF_FAT"] = Convert.ToInt32(GetValFromCol(result.Rows[0], "FAT") * 9);
            result.Rows[0]["ENERGY_OF_C"] = Convert.ToInt32(GetValFromCol(result.Rows[0], "ENERGY")) - Convert.ToInt32(GetValFromCol(result.Rows[0], "PROTEIN") * 4) - Convert.ToInt32(GetValFromCol(result.Rows[0], "FAT") * 9);
            result.Rows[0]["ENERGY_OF_PROTEIN_PERCENT"] = GetPercent(GetValFromCol(result.Rows[0], "ENERGY_OF_PROTEIN"), GetValFromCol(result.Rows[0], "ENERGY"));
            result.Rows[0]["ENERGY_OF_FAT_PERCENT"] = GetPercent(GetValFromCol(result.Rows[0], "ENERGY_OF_FAT"), GetValFromCol(result.Rows[0], "ENERGY"));
            if (GetValFromCol(result.Rows[0], "ENERGY") != 0)
            {
                result.Rows[0]["ENERGY_OF_C_PERCENT"] = 100 - GetValFromCol(result.Rows[0], "ENERGY_OF_PROTEIN_PERCENT") - GetValFromCol(result.Rows[0], "ENERGY_OF_FAT_PERCENT");
            }
            else
            {
                result.Rows[0]["ENERGY_OF_C_PERCENT"] = 0;
            }

            //蛋白质摄入量/供能比
            result.Columns.Add("PROTEIN_OF_ANIMAL", typeof(decimal));//来源于动物的蛋白质
            result.Columns.Add("PROTEIN_OF_LEGUME", typeof(decimal));//来源于豆类的蛋白质
            result.Columns.Add("PROTEIN_OF_OTHER", typeof(decimal));//来源于其它类食物的蛋白质
            result.Columns.Add("PROTEIN_OF_ANIMAL_PERCENT", typeof(decimal));//来源于动物的蛋白质占总蛋白的比值
            result.Columns.Add("PROTEIN_OF_LEGUME_PERCENT", typeof(decimal));//来源于豆类的蛋白质占总蛋白的比值
            result.Columns.Add("PROTEIN_OF_OTHER_PERCENT", typeof(decimal));//来源于其它类食物的蛋白质占总蛋白的比值
            result.Rows[0]["PROTEIN_OF_ANIMAL"] = proteinOfAnimal / day;
            result.Rows[0]["PROTEIN_OF_LEGUME"] = proteinOfLegume / day;
            result.Rows[0]["PROTEIN_OF_OTHER"] = (proteinTotal - proteinOfAnimal - proteinOfLegume) / day;
            result.Rows[0]["PROTEIN_OF_ANIMAL_PERCENT"] = GetPercent(proteinOfAnimal, proteinTotal);
            result.Rows[0]["PROTEIN_OF_LEGUME_PERCENT"] = GetPercent(proteinOfLegume, proteinTotal);
            result.Rows[0]["PROTEIN_OF_OTHER_PERCENT"] = GetPercent(proteinTotal - proteinOfAnimal - proteinOfLegume, proteinTotal);
            result.Columns.Add("FAT_OF_ANIMAL", typeof(decimal));//脂肪酸来源于动物的脂肪
            result.Columns.Add("FAT_OF_VEGETAL", typeof(decimal));//脂肪酸来源于植物的脂肪
            result.Columns.Add("FAT_OF_ANIMAL_PERCENT", typeof(decimal));//来源于动物的脂肪的比例
            result.Columns.Add("FAT_OF_VEGETAL_PERCENT", typeof(decimal));//来源于植物的脂肪的比例
            result.Rows[0]["FAT_OF_ANIMAL"] = fatOfAnimal / day;
            result.Rows[0]["FAT_OF_VEGETAL"] = (fatTotal - fatOfAnimal) / day;
            result.Rows[0]["FAT_OF_ANIMAL_PERCENT"] = GetPercent(fatOfAnimal, fatTotal);
            result.Rows[0]["FAT_OF_VEGETAL_PERCENT"] = GetPercent(fatTotal - fatOfAnimal, fatTotal);

            //膳食构成
            result.Columns.Add("DIET_OF_CEREAL", typeof(decimal));//谷类的量
            result.Columns.Add("DIET_OF_VEGETABLE", typeof(decimal));//蔬菜的量
            result.Columns.Add("DIET_OF_FRUIT", typeof(decimal));//水果的量
            result.Columns.Add("DIET_OF_MEAT", typeof(decimal));//肉类的量
            result.Columns.Add("DIET_OF_LEGUME", typeof(decimal));//豆类的量
            result.Columns.Add("DIET_OF_MILK", typeof(decimal));//奶制品类的量
            result.Columns.Add("DIET_OF_OTHER", typeof(decimal));//其它类的量
            result.Columns.Add("DIET_OF_OIL", typeof(decimal));//油脂类的量
            result.Columns.Add("DIET_OF_FISH", typeof(decimal));//鱼类的量
            result.Columns.Add("DIET_OF_EGG", typeof(decimal));//蛋禽类的量
            result.Columns.Add("DIET_OF_TN", typeof(decimal));//谷薯杂豆类的量


            result.Rows[0]["DIET_OF_CEREAL"] = quantityOfCereal / day;
            result.Rows[0]["DIET_OF_LEGUME"] = quantityOfLegume / day;
            result.Rows[0]["DIET_OF_VEGETABLE"] = quantityOfVegetable / day;
            result.Rows[0]["DIET_OF_FRUIT"] = quantityOfFruit / day;
            result.Rows[0]["DIET_OF_MEAT"] = quantityOfMeat / day;
            result.Rows[0]["DIET_OF_EGG"] = quantityOfEgg / day;
            result.Rows[0]["DIET_OF_MILK"] = quantityOfMilk / day;
            result.Rows[0]["DIET_OF_OTHER"] = quantityOfOther / day;
            result.Rows[0]["DIET_OF_OIL"] = quantityOfOil / day;
            result.Rows[0]["DIET_OF_FISH"] = quantityOfFish / day;
            // DIET_OF_TN adds the same eight group weights as the exchange analysis, per day.
            result.Rows[0]["DIET_OF_TN"] = (quantityOfCereal + quantityOfLegume + quantityOfVegetable + quantityOfFruit + quantityOfMeat + quantityOfMilk + quantityOfOther + quantityOfOil) / day;

            return result;
        }
        #endregion

        #region 各种数学函数

        /// <summary>
        /// The column must exist or the row indexer throws. DBNull, empty text and non-numeric text
        /// all read as 0. Parsing follows the current culture.
        /// </summary>
        private static decimal GetValFromCol(DataRow row, string columnName)
        {
            decimal result;
            if (decimal.TryParse(row[columnName].ToString(), out result))
            {
                return result;
            }
            return 0;
        }

        /// <summary>
        /// Convenience overload that resolves the column by name, so the same parsing rules apply.
        /// </summary>
        private static decimal GetValFromCol(DataRow row, DataColumn column)
        {
            return GetValFromCol(row, column.ColumnName);
        }

        /// <summary>
        /// Returns 0 for a zero total instead of dividing. Otherwise returns val as a percent of
        /// total; for example, 30 of 120 gives 25.
        /// </summary>
        private static decimal GetPercent(decimal val, decimal total)
        {
            decimal rtn;
            if (total == 0)
            {
                rtn = 0;
            }
            else
            {
                rtn = val * 100 / total;
            }
            return rtn;
        }

        #endregion

        #region 膳食指南算法

        /// <summary>
        /// 获得营养素参考摄入量
        /// </summary>
        /// <param name="sex"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        public static DataTable GetDRIs(string sex, string year, string month, string laborIntensity, string gestation, string weight)
        {
            DataTable result = new DataTable();

            // Every argument is trimmed first, so none may be null.
            sex = sex.Trim();
            year = year.Trim();
            month = month.Trim();
            laborIntensity = laborIntensity.Trim();
            gestation = gestation.Trim();
            weight = weight.Trim();

            // Blank inputs get defaults: sex "1", 18 years, 0 months, light labour "1" (which also
            // replaces "0"), gestation "0" and weight "0".
            if (sex == string.Empty)
            {
                sex = "1";
            }
            if (year == string.Empty)
            {
                year = "18";
            }
            if (month == string.Empty)
            {
                month = "0";
            }
            if (laborIntensity == string.Empty || laborIntensity == "0")
            {
                laborIntensity = "1";
            }
            if (gestation == string.Empty)
            {
                gestation = "0";
            }
            if (weight == string.Empty)
            {
                weight = "0";
            }

            string dprId = string.Empty;
            int age = 0;
            int ageMonth = 0;
            // Non-integer years or months return an empty table with no columns. GetRNI then adds
            // one column and returns the table with no rows.
            if (!int.TryParse(year, out age))
            {
                return result;
            }
            if (!int.TryParse(month, out ageMonth))
            {
                return result;
            }
            decimal w = 0;
            // Weight that does not parse stays 0, which DealThreeNutri treats as "no weight
            // given".
            decimal.TryParse(weight, out w);
            //月的最大值为11 所以年龄只需要大于1就可以
            if (age == 0)
            {
                // Infants are split at six months into ids 1 and 2. Sex, labour and gestation are
                // not consulted for them.
                if (ageMonth < 6)
                {
                    dprId = "1";
                }
                else
                {
                    dprId = "2";
                }
            }
            else if (sex == "0")
            {
                // With sex "0", gestation codes 1 to 4 each give three ids, one per labour level
                // 1, 2 and 3. For example, gestation 1 with light labour gives 33, and gestation 4
                // with heavy labour gives 44. Any other labour value leaves the id empty.
                switch (gestation)
                {
                    case "1":
                        if (laborIntensity == "1")
                        {
                            dprId = "33";
                        }
                        else if (laborIntensity == "2")
                        {
                            dprId = "34";
                        }
                        else if (laborIntensity == "3")
                        {
                            dprId = "35";
                        }
                        break;
                    case "2":
                        if (laborIntensity == "1")
                        {
                            dprId = "36";
                        }
                        else if (laborIntensity == "2")
                        {
                            dprId = "37";
                        }
                        else if (laborIntensity == "3")
                        {
                            dprId = "38";
                        }
                        break;
                    case "3":
                        if (laborIntensity == "1")
                        {
                            dprId = "39";
                        }
                        else if (laborIntensity == "2")
                        {
                            dprId = "40";
                        }
                        else if (laborIntensity == "3")
                        {
                            dprId = "41";
                        }
                        break;
                    case "4":
                        if (laborIntensity == "1")
                        {
                            dprId = "42";
                        }
                        else if (laborIntensity == "2")
                        {
                            dprId = "43";
                        }
                        else if (laborIntensity == "3")
                        {
                            dprId = "44";
                        }
                        break;
                    default:
                        // With no gestation code, these age bands repeat the outer ones. Since sex
                        // is "0" inside this branch, every pair resolves to its even id, the same
                        // result as the outer path.
                        if (age >= 1 && age < 11)
                        {
                            if (sex == "1")
                            {
                                dprId = Convert.ToString(age * 2 + 1);
                            }
                            else
                            {
                                dprId = Convert.ToString(age * 2 + 2);
                            }
                        }
                        else if (age >= 11 && age < 14)
                        {
                            if (sex == "1")
                            {
                                dprId = "23";
                            }
                            else
                            {
                                dprId = "24";
                            }
                        }
                        else if (age >= 14 && age < 18)
                        {
                            if (sex == "1")
                            {
                                dprId = "25";
                            }
                            else
                            {
                                dprId = "26";
                            }
                        }
                        else if (age >= 18 && age < 50)
                        {
                            if (laborIntensity == "1")
                            {
                                if (sex == "1")
                                {
                                    dprId = "27";
                                }
                                else
                                {
                                    dprId = "28";
                                }
                            }
                            else if (laborIntensity == "2")
                            {
                                if (sex == "1")
                                {
                                    dprId = "29";
                                }
                                else
                                {
                                    dprId = "30";
                                }
                            }
                            else if (laborIntensity == "3")
                            {
                                if (sex == "1")
                                {
                                    dprId = "31";
                                }
                                else
                                {
                                    dprId = "32";
                                }
                            }
                        }
                        else if (age >= 50 && age < 60)
                        {
                            if (laborIntensity == "1")
                            {
                                if (sex == "1")
                                {
                                    dprId = "45";
                                }
                                else
                                {
                                    dprId = "46";
                                }
                            }
                            else if (laborIntensity == "2")
                            {
                                if (sex == "1")
                                {
                                    dprId = "47";
                                }
                                else
                                {
                                    dprId = "48";
                                }
                            }
                            else if (laborIntensity == "3")
                            {
                                if (sex == "1")
                                {
                                    dprId = "49";
                                }
                                else
                                {
                                    dprId = "50";
                                }
                            }
                        }
                        else if (age >= 60 && age < 70)
                        {
                            if (laborIntensity == "1")
                            {
                                if (sex == "1")
                                {
                                    dprId = "51";
                                }
                                else
                                {
                                    dprId = "52";
                                }
                            }
                            else if (laborIntensity == "2")
                            {
                                if (sex == "1")
                                {
                                    dprId = "53";
                                }
                                else
                                {
                                    dprId = "54";
                                }
                            }
                        }
                        else if (age >= 70 && age < 80)
                        {
                            if (laborIntensity == "1")
                            {
                                if (sex == "1")
                                {
                                    dprId = "55";
                                }
                                else
                                {
                                    dprId = "56";
                                }
                            }
                            else if (laborIntensity == "2")
                            {
                                if (sex == "1")
                                {
                                    dprId = "57";
                                }
                                else
                                {
                                    dprId = "58";
                                }
                            }
                        }
                        else if (age >= 80)
                        {
                            if (sex == "1")
                            {
                                dprId = "59";
                            }
                            else
                            {
                                dprId = "60";
                            }
                        }
                        break;
                }
            }
            else if (age >= 1 && age < 11)
            {
                // Ages 1 to 10 get their id by formula. For example, age 5 gives 11 for sex "1"
                // and 12 for any other sex.
                if (sex == "1")
                {
                    dprId = Convert.ToString(age * 2 + 1);
                }
                else
                {
                    dprId = Convert.ToString(age * 2 + 2);
                }
            }
            else if (age >= 11 && age < 14)
            {
                // Any sex other than "1" takes the even id of each pair.
                if (sex == "1")
                {
                    dprId = "23";
                }
                else
                {
                    dprId = "24";
                }
            }
            else if (age >= 14 && age < 18)
            {
                if (sex == "1")
                {
                    dprId = "25";
                }
                else
                {
                    dprId = "26";
                }
            }
            else if (age >= 18 && age < 50)
            {
                // From 18 to 49, each labour level 1 to 3 has its own pair of ids.
                if (laborIntensity == "1")
                {
                    if (sex == "1")
                    {
                        dprId = "27";
                    }
                    else
                    {
                        dprId = "28";
                    }
                }
                else if (laborIntensity == "2")
                {
                    if (sex == "1")
                    {
                        dprId = "29";
                    }
                    else
                    {
                        dprId = "30";
                    }
                }
                else if (laborIntensity == "3")
                {
                    if (sex == "1")
                    {
                        dprId = "31";
                    }
                    else
                    {
                        dprId = "32";
                    }
                }
            }
            else if (age >= 50 && age < 60)
            {
                if (laborIntensity == "1")
                {
                    if (sex == "1")
                    {
                        dprId = "45";
                    }
                    else
                    {
                        dprId = "46";
                    }
                }
                else if (laborIntensity == "2")
                {
                    if (sex == "1")
                    {
                        dprId = "47";
                    }
                    else
                    {
                        dprId = "48";
                    }
                }
                else if (laborIntensity == "3")
                {
                    if (sex == "1")
                    {
                        dprId = "49";
                    }
                    else
                    {
                        dprId = "50";
                    }
                }
            }
            else if (age >= 60 && age < 70)
            {
                // From 60 to 79 only labour levels 1 and 2 have ids. Labour 3 leaves the id empty.
                if (laborIntensity == "1")
                {
                    if (sex == "1")
                    {
                        dprId = "51";
                    }
                    else
                    {
                        dprId = "52";
                    }
                }
                else if (laborIntensity == "2")
                {
                    if (sex == "1")
                    {
                        dprId = "53";
                    }
                    else
                    {
                        dprId = "54";
                    }
                }
            }
            else if (age >= 70 && age < 80)
            {
                if (laborIntensity == "1")
                {
                    if (sex == "1")
                    {
                        dprId = "55";
                    }
                    else
                    {
                        dprId = "56";
                    }
                }
                else if (laborIntensity == "2")
                {
                    if (sex == "1")
                    {
                        dprId = "57";
                    }
                    else
                    {
                        dprId = "58";
                    }
                }
            }
            else if (age >= 80)
            {
                // From 80 on, only sex decides the id.
                if (sex == "1")
                {
                    dprId = "59";
                }
                else
                {
                    dprId = "60";
                }
            }

            // The id is zero-padded to three digits and prefixed. For example, "11" becomes
            // "00011", then "011", then "WH51011". An empty id becomes "WH51000".
            dprId = "000" + dprId;
            dprId = dprId.Substring(dprId.Length - 3);
            dprId = "WH51" + dprId;

            // Matching reference rows are copied into a table with the full reference schema. Only
            // its first row is used below.
            DataTable result0 = AllDRIs.Clone();
            DataRow[] result0DrsDrs = AllDRIs.Select("DRIS_ID='" + dprId.Trim() + "'");
            foreach (DataRow row in result0DrsDrs)
            {
                result0.Rows.Add(row.ItemArray);
            }


            // result receives the schema only. Its columns are renamed and pruned below, then
            // filled from result0's first row.
            result = result0.Clone();
            // Pipe-delimited list of columns that have no _R/_A pair and are copied through
            // unchanged.
            string notBaseColumnName = "|";
            notBaseColumnName += "DRIS_ID|";
            notBaseColumnName += "DRIS_NAME|";
            notBaseColumnName += "SFA|";
            notBaseColumnName += "MUFA|";
            notBaseColumnName += "PUFA|";
            notBaseColumnName += "N6_N3|";
            notBaseColumnName += "CHOL|";
            notBaseColumnName += "OIL|";
            notBaseColumnName += "SALT|";
            notBaseColumnName += "SUGAR|";
            notBaseColumnName += "LIPIDSG|";
            notBaseColumnName += "MEAL_TYPE|";
            notBaseColumnName += "OIL_FROM|";
            notBaseColumnName += "OIL_TO|";
            notBaseColumnName += "SALT_FROM|";
            notBaseColumnName += "SALT_TO|";

            // The loop walks backwards because removing a column shifts the indexes after it. This
            // test is a plain substring search of the list, unlike the pipe-bounded exact-name
            // tests further down.
            for (int i = result.Columns.Count - 1; i >= 0; i--)
            {
                DataColumn column = result.Columns[i];
                if (!notBaseColumnName.Contains(column.ColumnName.Trim()))
                {
                    if (column.ColumnName.Contains("_R"))
                    {
                        // A column such as ENERGY_R is renamed to ENERGY, the column that receives
                        // the final value. Because _R is tested first, a name containing both
                        // markers is renamed, not removed.
                        column.ColumnName = column.ColumnName.Substring(0, column.ColumnName.IndexOf("_R"));
                    }
                    else if (column.ColumnName.Contains("_A"))
                    {
                        // The _A twins are dropped from the output. Their values are still read
                        // from result0 below.
                        result.Columns.Remove(column);
                    }
                }
            }
            //处理能量的三大营养素的计算
            if (result0.Rows.Count > 0)
            {
                // This block runs only when a reference row was found. Otherwise result keeps its
                // columns but has no rows.
                DataRow resultSourceRow = result0.Rows[0];
                if (result.Rows.Count < 1)
                {
                    result.Rows.Add(result.NewRow());
                }
                DataRow resultRow = result.Rows[0];

                foreach (DataColumn column in result.Columns)
                {
                    if (notBaseColumnName.Contains("|" + column.ColumnName.Trim() + "|"))
                    {
                        resultRow[column] = resultSourceRow[column.ColumnName];
                    }
                }

                // The month count is age × 12 + ageMonth. For example, 0 years and 7 months gives
                // 7. DealThreeNutri has infant values only for counts 0 to 11.
                DealThreeNutri(resultSourceRow, resultRow, sex, age * 12 + ageMonth, w);

                // Energy, protein and fat, with their _U and _E parts, were already set by
                // DealThreeNutri. Adding them to the skip list stops the loop below from
                // overwriting them.
                notBaseColumnName += "ENERGY|";
                notBaseColumnName += "ENERGY_U|";
                notBaseColumnName += "ENERGY_E|";
                notBaseColumnName += "PROTEIN|";
                notBaseColumnName += "PROTEIN_U|";
                notBaseColumnName += "PROTEIN_E|";
                notBaseColumnName += "FAT|";
                notBaseColumnName += "FAT_U|";
                notBaseColumnName += "FAT_E|";

                foreach (DataColumn column in result.Columns)
                {
                    if (!notBaseColumnName.Contains("|" + column.ColumnName.Trim() + "|"))
                    {
                        // _U and _E columns are copied as they are. Every other nutrient column
                        // takes its _A value unless that value is 0, and then falls back to _R.
                        if (column.ColumnName.Contains("_U"))
                        {
                            resultRow[column] = resultSourceRow[column.ColumnName];
                        }
                        else if (column.ColumnName.Contains("_E"))
                        {
                            resultRow[column] = resultSourceRow[column.ColumnName];
                        }
                        else
                        {
                            // decimal.Parse throws if the _A cell is empty or DBNull.
                            if (decimal.Parse(resultSourceRow[column.ColumnName + "_A"].ToString()) == 0)
                            {
                                resultRow[column] = resultSourceRow[column.ColumnName + "_R"];
                            }
                            else
                            {
                                resultRow[column] = resultSourceRow[column.ColumnName + "_A"];
                            }
                        }
                    }
                }

                // CHO, CHO_E and CHO_U are added as string columns, and all three carry the CHOL
                // value.
                result.Columns.Add("CHO", typeof(string));
                result.Columns.Add("CHO_E", typeof(string));
                result.Columns.Add("CHO_U", typeof(string));
                resultRow["CHO"] = resultRow["CHOL"];
                resultRow["CHO_E"] = resultRow["CHOL"];
                resultRow["CHO_U"] = resultRow["CHOL"];
            }
            return result;
        }

        /// <summary>
        /// 处理能量的三大营养素的计算
        /// </summary>
        private static void DealThreeNutri(DataRow sourceRow, DataRow newRow, string sex, int month, decimal w)
        {

            decimal energyStandard = 0;
            decimal proteinStandard = 0;

            // Per-month infant values for the first year. A month count of 12 or more gives zeros,
            // which selects the reference-row branch below.
            switch (month)
            {
                case 0:
                    energyStandard = (decimal)3.3;
                    proteinStandard = (decimal)3.2;
                    break;
                case 1:
                    energyStandard = (decimal)4.3;
                    proteinStandard = (decimal)4;
                    break;
                case 2:
                    energyStandard = (decimal)5.2;
                    proteinStandard = (decimal)4.7;
                    break;
                case 3:
                    energyStandard = (decimal)6;
                    proteinStandard = (decimal)5.4;
                    break;
                case 4:
                    energyStandard = (decimal)6.7;
                    proteinStandard = (decimal)6;
                    break;
                case 5:
                    energyStandard = (decimal)7.3;
                    proteinStandard = (decimal)6.7;
                    break;
                case 6:
                    energyStandard = (decimal)7.8;
                    proteinStandard = (decimal)7.2;
                    break;
                case 7:
                    energyStandard = (decimal)8.3;
                    proteinStandard = (decimal)7.7;
                    break;
                case 8:
                    energyStandard = (decimal)8.8;
                    proteinStandard = (decimal)8.2;
                    break;
                case 9:
                    energyStandard = (decimal)9.2;
                    proteinStandard = (decimal)8.6;
                    break;
                case 10:
                    energyStandard = (decimal)9.5;
                    proteinStandard = (decimal)8.9;
                    break;
                case 11:
                    energyStandard = (decimal)9.9;
                    proteinStandard = (decimal)9.2;
                    break;
                default:
                    energyStandard = 0;
                    proteinStandard = 0;
                    break;
            }


            if (energyStandard > 0 && proteinStandard > 0)
            {
                // With a known weight, energy is 95 per kg and protein 2.3 per kg. For example, 7
                // kg gives 665 and 16.1.
                if (w != 0)
                {
                    newRow["ENERGY"] = w * 95;
                    newRow["PROTEIN"] = (decimal)2.3 * w;
                }
                else if (sex == "1")
                {
                    //男
                    newRow["ENERGY"] = energyStandard * 95;
                    // Without a weight, sex "1" uses the first table value and every other sex
                    // uses the second, each multiplied by 95 for energy and 2.3 for protein.
                    newRow["PROTEIN"] = (decimal)2.3 * energyStandard;
                }
                else
                {
                    //女
                    newRow["ENERGY"] = proteinStandard * 95;
                    newRow["PROTEIN"] = (decimal)2.3 * proteinStandard;
                }
                // Infant energy and protein get no _U or _E bounds here; those are set to 0.
                newRow["ENERGY_U"] = 0;
                newRow["ENERGY_E"] = 0;
                newRow["PROTEIN_U"] = 0;
                newRow["PROTEIN_E"] = 0;
                // Fat is a share of energy, multiplied by 4.184 and divided by 37.56: 47.5% under
                // six months, 37.5% from six months on. For example, 665 at three months gives
                // about 35.2.
                if (month < 6)
                {
                    newRow["FAT"] = decimal.Parse(newRow["ENERGY"].ToString()) * (decimal)0.475 * (decimal)4.184 / (decimal)37.56;
                }
                else
                {
                    newRow["FAT"] = decimal.Parse(newRow["ENERGY"].ToString()) * (decimal)0.375 * (decimal)4.184 / (decimal)37.56;
                }

                // Fat bounds still come from the reference row, even for infants.
                newRow["FAT_U"] = sourceRow["FAT_U"];
                newRow["FAT_E"] = sourceRow["FAT_E"];
            }
            else
            {
                // For older ages the _A value is used unless it is 0, in which case _R is used.
                // decimal.Parse throws on an empty _A cell.
                if (decimal.Parse(sourceRow["ENERGY_A"].ToString()) == 0)
                {
                    newRow["ENERGY"] = sourceRow["ENERGY_R"];
                }
                else
                {
                    newRow["ENERGY"] = sourceRow["ENERGY_A"];
                }

                newRow["ENERGY_U"] = sourceRow["ENERGY_U"];
                newRow["ENERGY_E"] = sourceRow["ENERGY_E"];
                if (decimal.Parse(sourceRow["PROTEIN_A"].ToString()) == 0)
                {
                    newRow["PROTEIN"] = sourceRow["PROTEIN_R"];
                }
                else
                {
                    newRow["PROTEIN"] = sourceRow["PROTEIN_A"];
                }
                newRow["PROTEIN_U"] = sourceRow["PROTEIN_U"];
                newRow["PROTEIN_E"] = sourceRow["PROTEIN_E"];
                // Fat for older ages comes from LIPIDSG instead of a FAT_R/FAT_A pair.
                newRow["FAT"] = sourceRow["LIPIDSG"];
                newRow["FAT_U"] = sourceRow["FAT_U"];
                newRow["FAT_E"] = sourceRow["FAT_E"];
            }
        }

        public static DataTable GetRNI(string sex, DateTime birthday, DateTime today, string laborIntensity, string gestation, string weight, string height, string diseaseId)
        {
            // DateTime.MinValue marks an unknown birthday. It routes to the string overload with a
            // blank age, which GetDRIs defaults to 18 years.
            if (birthday != DateTime.MinValue)
            {
                TimeSpan age = today - birthday;
                string year;
                string month;
                // Years are whole 365-day blocks, and months are whole 30-day blocks of the
                // remainder. For example, 800 days gives 2 years, and the 70 remaining days give 2
                // months. Leap days are not counted.
                double ageDouble = age.TotalDays / 365;
                year = Math.Floor(ageDouble).ToString("0");
                month = Math.Floor(age.TotalDays % 365 / 30.0).ToString("0");

                return GetRNI(sex, year, month, laborIntensity, gestation, weight, height, diseaseId);
            }

            return GetRNI(sex, string.Empty, string.Empty, laborIntensity, gestation, weight, height, diseaseId);
        }

        public static DataTable GetRNI(string sex, string year, string month, string laborIntensity, string gestation, string weight, string height, string diseaseId)
        {
            // The extra factors are passed blank. They parse as 0 below, so only rules that do not
            // use them behave as with real values.
            return GetRNI(sex, year, month, laborIntensity, gestation, weight, height, diseaseId, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
        }

        public static DataTable GetRNI(string sex, string year, string month, string laborIntensity, string gestation, string weight, string height, string diseaseId, string cateringStandard, string active, string temperature, string stress, string burn)
        {
            DataTable result = new DataTable(); //算法得到的营养素

            // The Chinese sex labels are turned into the codes "1" and "0" for GetDRIs. Any other
            // value passes through unchanged.
            result = GetDRIs(sex.Trim() == "男" ? "1" : (sex.Trim() == "女" ? "0" : sex), year, month, laborIntensity, gestation, weight);
            // CARBOHYDRATE is added untyped even to an empty result, so callers always find the
            // column.
            result.Columns.Add("CARBOHYDRATE");
            if (result.Rows.Count == 0)
            {
                return result;
            }
            // Carbohydrate grams are the energy left after protein and fat, divided by 4 and
            // rounded. For example, 2000 kcal with 75 g protein and 60 g fat gives 290.
            result.Rows[0]["CARBOHYDRATE"] = Convert.ToInt32((GetValFromCol(result.Rows[0], "ENERGY") - GetValFromCol(result.Rows[0], "PROTEIN") * 4 - GetValFromCol(result.Rows[0], "FAT") * 9) / 4);

            // The inputs are normalised again with the same defaults as GetDRIs, because the
            // values are reused by the disease formulas below.
            sex = sex.Trim();
            year = year.Trim();
            month = month.Trim();
            laborIntensity = laborIntensity.Trim();
            gestation = gestation.Trim();
            weight = weight.Trim();

            if (sex == string.Empty)
            {
                sex = "1";
            }
            else if (sex == "男")
            {
                sex = "1";
            }
            else if (sex == "女")
            {
                sex = "0";
            }
            if (year == string.Empty)
            {
                year = "18";
            }
            if (month == string.Empty)
            {
                month = "0";
            }
            if (laborIntensity == "0" || laborIntensity == string.Empty)
            {
                laborIntensity = "1";
            }
            if (gestation == string.Empty)
            {
                gestation = "0";
            }
            if (weight == string.Empty)
            {
                weight = "0";
            }
            decimal age = 0;
            decimal w = 0;
            decimal h = 0;
            decimal activeVal = 0;
            decimal temperatureVal = 0;
            decimal stressVal = 0;
            decimal burnVal = 0;
            // The year text serves as age in years. Values that do not parse, including blank
            // extra factors, stay 0.
            decimal.TryParse(year, out age);
            decimal.TryParse(weight, out w);
            decimal.TryParse(height, out h);
            decimal.TryParse(active, out activeVal);
            decimal.TryParse(temperature, out temperatureVal);
            decimal.TryParse(stress, out stressVal);
            decimal.TryParse(burn, out burnVal);
            decimal h2 = 0;
            // h2 is (height − 100) × 0.9; for example, 170 cm gives 63. Per-kg rules use h2
            // instead of weight when ENERGY_TYPE is "2". Without a height, h2 stays 0.
            if (h > 0)
            {
                h2 = (h - 100) * (decimal)0.9;
            }
            // Without a disease id, the DRI values are returned unchanged apart from the
            // carbohydrate computed above.
            if (diseaseId != string.Empty)
            {
                // Only the first disease row is used. With no match, the DRI values pass through
                // as they are.
                DataRow[] drsDisease = AllDisease.Select("DISEASE_ID='" + diseaseId + "'");
                decimal diseaseEnergyAvg = 0;
                decimal diseaseProteinAvg = 0;
                decimal diseaseFatAvg = 0;
                decimal diseaseCarbohydrateAvg = 0;
                string diseaseEnergyType = string.Empty;
                if (drsDisease.Length > 0)
                {
                    DataRow drDisease = drsDisease[0];
                    decimal.TryParse(drDisease["ENERGY_AVG"].ToString(), out diseaseEnergyAvg);
                    decimal.TryParse(drDisease["PROTEIN_AVG"].ToString(), out diseaseProteinAvg);
                    decimal.TryParse(drDisease["FAT_AVG"].ToString(), out diseaseFatAvg);
                    decimal.TryParse(drDisease["CARBOHYDRATE_AVG"].ToString(), out diseaseCarbohydrateAvg);
                    diseaseEnergyType = drDisease["ENERGY_TYPE"].ToString().Trim();
                    // ENERGY_TYPE "4" keeps the reference values and skips every disease formula
                    // and rule.
                    if (diseaseEnergyType == "4")
                    {
                        return result;
                    }
                    else if (diseaseEnergyType == "0")
                    {
                        // ENERGY_TYPE "0" sets energy to the disease's ENERGY_AVG. The macros
                        // written alongside it are replaced by the shared re-split after the
                        // switch, so only the energy survives from this block.
                        result.Rows[0]["ENERGY"] = diseaseEnergyAvg;
                        result.Rows[0]["PROTEIN"] = Convert.ToDecimal((diseaseEnergyAvg * diseaseProteinAvg) / 400);
                        result.Rows[0]["FAT"] = Convert.ToDecimal((diseaseFatAvg * diseaseProteinAvg) / 900);
                        result.Rows[0]["CARBOHYDRATE"] = Convert.ToDecimal((diseaseEnergyAvg * diseaseCarbohydrateAvg) / 400);
                    }

                    // Disease-specific formulas replace the current energy for the listed ids.
                    // Other ids keep the energy they already have.
                    switch (diseaseId.Trim())
                    {
                        case "0902":  //肥胖
                            if (sex == "1")
                            {
                                // The base formula is multiplied by the activity, temperature and
                                // stress factors. If any of them is blank or 0, the energy becomes
                                // 0.
                                result.Rows[0]["ENERGY"] = ((decimal)66.473 + (decimal)13.751 * w + (decimal)4.0033 * h - (decimal)6.755 * age) * activeVal * temperatureVal * stressVal;
                            }
                            else
                            {
                                result.Rows[0]["ENERGY"] = ((decimal)655.0955 + (decimal)9.463 * w + (decimal)1.8496 * h - (decimal)4.6756 * age) * activeVal * temperatureVal * stressVal;
                            }
                            break;
                        case "090301":
                            if (age < 15)
                            {
                                // Under age 15, energy per kg falls by 5 for each year of age from
                                // 105, plus 40 × burn / 100. For example, age 10, 30 kg and burn
                                // 20 give 55 × 30 + 8 = 1658.
                                result.Rows[0]["ENERGY"] = (105 - 5 * age) * w + 40 * burnVal / 100;
                            }
                            else
                            {
                                result.Rows[0]["ENERGY"] = 25 * w + 40 * burnVal / 100;
                            }
                            break;
                        case "090302":
                            result.Rows[0]["ENERGY"] = 25 * w + 40 * burnVal / 100;
                            break;
                        case "060110":  //小儿腹泻
                        case "140317":  //高位截瘫
                            // Energy is 1000 plus 100 for each year above one; for example, age 5
                            // gives 1400.
                            result.Rows[0]["ENERGY"] = (decimal)(1000 + (age - 1) * 100);
                            break;
                    }
                    // The macros are split from energy by the disease percentages: percent ×
                    // energy / 100, divided by 4 or 9 kcal per gram. For example, 1800 kcal with
                    // 15, 25 and 60 gives 67.5 g protein, 50 g fat and 270 g carbohydrate.
                    result.Rows[0]["PROTEIN"] = Convert.ToDecimal(Convert.ToDecimal(result.Rows[0]["ENERGY"].ToString()) * diseaseProteinAvg / 400);
                    result.Rows[0]["FAT"] = Convert.ToDecimal(Convert.ToDecimal(result.Rows[0]["ENERGY"].ToString()) * diseaseFatAvg / 900);
                    result.Rows[0]["CARBOHYDRATE"] = Convert.ToDecimal(Convert.ToDecimal(result.Rows[0]["ENERGY"].ToString()) * diseaseCarbohydrateAvg / 400);

                    // ENERGY_TYPE "2" replaces energy with GetBasicEnergy's height-and-weight
                    // estimate, then re-splits the three macros from it by the same percentages.
                    if (diseaseEnergyType == "2")
                    {
                        result.Rows[0]["ENERGY"] = GetBasicEnergy(h, w, laborIntensity);
                        result.Rows[0]["PROTEIN"] = Convert.ToDecimal(GetValFromCol(result.Rows[0], "ENERGY") * diseaseProteinAvg / 400);
                        result.Rows[0]["FAT"] = Convert.ToDecimal(GetValFromCol(result.Rows[0], "ENERGY") * diseaseFatAvg / 900);
                        result.Rows[0]["CARBOHYDRATE"] = Convert.ToDecimal(GetValFromCol(result.Rows[0], "ENERGY") * diseaseCarbohydrateAvg / 400);
                    }

                    // Control rules run in the order the select returns them. Each rule sees the
                    // values left by the earlier ones.
                    DataRow[] drs = AllNeControl.Select("DISEASE_ID='" + diseaseId.Trim() + "'");
                    foreach (DataRow row in drs)
                    {

                        string itemCode = row["ITEM_CODE"].ToString().Trim();
                        string flag = row["FLAG"].ToString().Trim();
                        bool hasReplace = false;
                        // The flags mean: 1 caps the value at ARG1; 2 raises it to ARG1; 3 sets it
                        // to ARG1 per kg (h2 when ENERGY_TYPE is "2", weight otherwise); 4 moves a
                        // value outside ARG1–ARG2 to their midpoint.
                        switch (itemCode)
                        {
                            case "ENERGY":
                                switch (flag)
                                {
                                    case "1":
                                        if (GetValFromCol(result.Rows[0], "ENERGY") > GetValFromCol(row, "ARG1"))
                                        {
                                            result.Rows[0]["ENERGY"] = GetValFromCol(row, "ARG1");
                                            hasReplace = true;
                                        }
                                        break;
                                    case "2":
                                        if (GetValFromCol(result.Rows[0], "ENERGY") < GetValFromCol(row, "ARG1"))
                                        {
                                            result.Rows[0]["ENERGY"] = GetValFromCol(row, "ARG1");
                                            hasReplace = true;
                                        }
                                        break;
                                    case "3":
                                        {
                                            // For the three formula-driven disease ids, the per-kg
                                            // energy rule is ignored and their formula result
                                            // stands.
                                            switch (diseaseId)
                                            {
                                                case "0902":
                                                case "090301":
                                                case "090302":
                                                    break;
                                                default:
                                                    if (diseaseEnergyType == "2")
                                                    {
                                                        // Example: ARG1 30 with h2 63 gives 1890 kcal.
                                                        result.Rows[0]["ENERGY"] = decimal.Parse(row["ARG1"].ToString()) * h2;
                                                    }
                                                    else
                                                    {
                                                        result.Rows[0]["ENERGY"] = decimal.Parse(row["ARG1"].ToString()) * w;
                                                    }
                                                    hasReplace = true;
                                                    break;

                                            }

                                        }
                                        break;
                                    case "4":
                                        if (GetValFromCol(result.Rows[0], "ENERGY") < GetValFromCol(row, "ARG1") || GetValFromCol(result.Rows[0], "ENERGY") > GetValFromCol(row, "ARG2"))
                                        {
                                            // Example: 2300 kcal with bounds 1600–2000 is outside
                                            // the range, so it becomes 1800.
                                            result.Rows[0]["ENERGY"] = (decimal.Parse(row["ARG1"].ToString()) + decimal.Parse(row["ARG2"].ToString())) / 2;
                                            hasReplace = true;
                                        }
                                        break;
                                }
                                // After an energy change, protein and fat are re-split by the
                                // disease percentages and carbohydrate takes the rest, so 4P + 9F
                                // + 4C still equals energy.
                                if (hasReplace)
                                {
                                    result.Rows[0]["PROTEIN"] = Convert.ToDecimal(Convert.ToDecimal(result.Rows[0]["ENERGY"].ToString()) * diseaseProteinAvg / 400);
                                    result.Rows[0]["FAT"] = Convert.ToDecimal(Convert.ToDecimal(result.Rows[0]["ENERGY"].ToString()) * diseaseFatAvg / 900);
                                    result.Rows[0]["CARBOHYDRATE"] = (Convert.ToDecimal(result.Rows[0]["ENERGY"].ToString()) - Convert.ToDecimal(result.Rows[0]["PROTEIN"].ToString()) * 4 - Convert.ToDecimal(result.Rows[0]["FAT"].ToString()) * 9) / 4;
                                }
                                // continue skips the generic column handling below, which applies
                                // only to items other than the four macros.
                                continue;
                            case "PROTEIN":
                                switch (flag)
                                {
                                    case "1":
                                        if (GetValFromCol(result.Rows[0], "PROTEIN") > GetValFromCol(row, "ARG1"))
                                        {
                                            result.Rows[0]["PROTEIN"] = GetValFromCol(row, "ARG1");
                                            hasReplace = true;
                                        }
                                        break;
                                    case "2":
                                        if (GetValFromCol(result.Rows[0], "PROTEIN") < GetValFromCol(row, "ARG1"))
                                        {
                                            result.Rows[0]["PROTEIN"] = decimal.Parse(row["ARG1"].ToString());
                                            hasReplace = true;
                                        }
                                        break;
                                    case "3":
                                        if (diseaseEnergyType == "2")
                                        {
                                            result.Rows[0]["PROTEIN"] = decimal.Parse(row["ARG1"].ToString()) * h2;
                                        }
                                        else
                                        {
                                            result.Rows[0]["PROTEIN"] = decimal.Parse(row["ARG1"].ToString()) * w;
                                        }
                                        hasReplace = true;
                                        break;
                                    case "4":
                                        if (GetValFromCol(result.Rows[0], "PROTEIN") < GetValFromCol(row, "ARG1") || GetValFromCol(result.Rows[0], "PROTEIN") > GetValFromCol(row, "ARG2"))
                                        {
                                            result.Rows[0]["PROTEIN"] = (decimal.Parse(row["ARG1"].ToString()) + decimal.Parse(row["ARG2"].ToString())) / 2;
                                            hasReplace = true;
                                        }
                                        break;
                                }
                                // A protein change leaves energy and fat fixed and recomputes
                                // carbohydrate as the remainder.
                                if (hasReplace)
                                {
                                    result.Rows[0]["CARBOHYDRATE"] = (Convert.ToDecimal(result.Rows[0]["ENERGY"].ToString()) - Convert.ToDecimal(result.Rows[0]["PROTEIN"].ToString()) * 4 - Convert.ToDecimal(result.Rows[0]["FAT"].ToString()) * 9) / 4;
                                }
                                continue;
                            case "FAT":
                                switch (flag)
                                {
                                    case "1":
                                        if (GetValFromCol(result.Rows[0], "FAT") > GetValFromCol(row, "ARG1"))
                                        {
                                            result.Rows[0]["FAT"] = GetValFromCol(row, "ARG1");
                                            hasReplace = true;
                                        }
                                        break;
                                    case "2":
                                        if (GetValFromCol(result.Rows[0], "FAT") < GetValFromCol(row, "ARG1"))
                                        {
                                            result.Rows[0]["FAT"] = decimal.Parse(row["ARG1"].ToString());
                                            hasReplace = true;
                                        }
                                        break;
                                    case "3":
                                        if (diseaseEnergyType == "2")
                                        {
                                            result.Rows[0]["FAT"] = decimal.Parse(row["ARG1"].ToString()) * h2;
                                        }
                                        else
                                        {
                                            result.Rows[0]["FAT"] = decimal.Parse(row["ARG1"].ToString()) * w;
                                        }
                                        hasReplace = true;
                                        break;
                                    case "4":
                                        if (GetValFromCol(result.Rows[0], "FAT") < GetValFromCol(row, "ARG1") || GetValFromCol(result.Rows[0], "FAT") > GetValFromCol(row, "ARG2"))
                                        {
                                            result.Rows[0]["FAT"] = (decimal.Parse(row["ARG1"].ToString()) + decimal.Parse(row["ARG2"].ToString())) / 2;
                                            hasReplace = true;
                                        }
                                        break;
                                }
                                // A fat change likewise leaves energy and protein fixed and makes
                                // carbohydrate the remainder.
                                if (hasReplace)
                                {
                                    result.Rows[0]["CARBOHYDRATE"] = (Convert.ToDecimal(result.Rows[0]["ENERGY"].ToString()) - Convert.ToDecimal(result.Rows[0]["PROTEIN"].ToString()) * 4 - Convert.ToDecimal(result.Rows[0]["FAT"].ToString()) * 9) / 4;
                                }
                                continue;
                            case "CARBOHYDRATE":
                                switch (flag)
                                {
                                    case "1":
                                        if (GetValFromCol(result.Rows[0], "CARBOHYDRATE") > GetValFromCol(row, "ARG1"))
                                        {
                                            result.Rows[0]["CARBOHYDRATE"] = GetValFromCol(row, "ARG1");
                                            hasReplace = true;
                                        }
                                        break;
                                    case "2":
                                        if (GetValFromCol(result.Rows[0], "CARBOHYDRATE") < GetValFromCol(row, "ARG1"))
                                        {
                                            result.Rows[0]["CARBOHYDRATE"] = decimal.Parse(row["ARG1"].ToString());
                                            hasReplace = true;
                                        }
                                        break;
                                    case "3":
                                        if (diseaseEnergyType == "2")
                                        {
                                            result.Rows[0]["CARBOHYDRATE"] = decimal.Parse(row["ARG1"].ToString()) * h2;
                                        }
                                        else
                                        {
                                            result.Rows[0]["CARBOHYDRATE"] = decimal.Parse(row["ARG1"].ToString()) * w;
                                        }
                                        hasReplace = true;
                                        break;
                                    case "4":
                                        if (GetValFromCol(result.Rows[0], "CARBOHYDRATE") < GetValFromCol(row, "ARG1") || GetValFromCol(result.Rows[0], "CARBOHYDRATE") > GetValFromCol(row, "ARG2"))
                                        {
                                            result.Rows[0]["CARBOHYDRATE"] = (decimal.Parse(row["ARG1"].ToString()) + decimal.Parse(row["ARG2"].ToString())) / 2;
                                            hasReplace = true;
                                        }
                                        break;
                                }
                                // A carbohydrate change splits the remaining energy between
                                // protein and fat by their percentages. For example, 1800 kcal
                                // with 250 g carbohydrate leaves 800 kcal; at 15 and 25, protein
                                // gets 800 × 15 / 160 = 75 g and fat 800 × 25 / 360 ≈ 55.6 g. If
                                // both percentages are 0, the divisor is 0 and the division
                                // throws.
                                if (hasReplace)
                                {
                                    result.Rows[0]["PROTEIN"] = (Convert.ToDecimal(result.Rows[0]["ENERGY"].ToString()) - Convert.ToDecimal(result.Rows[0]["CARBOHYDRATE"].ToString()) * 4) * diseaseProteinAvg / (4 * (diseaseProteinAvg + diseaseFatAvg));
                                    result.Rows[0]["FAT"] = (Convert.ToDecimal(result.Rows[0]["ENERGY"].ToString()) - Convert.ToDecimal(result.Rows[0]["CARBOHYDRATE"].ToString()) * 4) * diseaseFatAvg / (9 * (diseaseProteinAvg + diseaseFatAvg));
                                }
                                continue;
                        }
                        //i开头为无单位

                        if (itemCode.StartsWith("i") && itemCode.Length > 1)
                        {
                            // A code with a leading "i" targets the column named by the rest of
                            // the code. A code that is just "i" is kept as it is.
                            itemCode = itemCode.Substring(1);
                        }
                        // An item without a column gets a new string column. The new cell starts
                        // as DBNull and reads as 0 in the comparisons below.
                        if (!result.Columns.Contains(itemCode))
                        {
                            result.Columns.Add(itemCode, typeof(string));
                        }
                        switch (flag)
                        {
                            case "1":
                                // Flag 1 on an empty cell sets ARG1 outright, because an empty
                                // value reads as 0 and would never exceed the cap.
                                if (result.Rows[0][itemCode].ToString().Trim() == string.Empty)
                                {
                                    result.Rows[0][itemCode] = GetValFromCol(row, "ARG1");
                                }
                                else if (GetValFromCol(result.Rows[0], itemCode) > GetValFromCol(row, "ARG1"))
                                {
                                    result.Rows[0][itemCode] = GetValFromCol(row, "ARG1");
                                }
                                break;
                            case "2":
                                if (GetValFromCol(result.Rows[0], itemCode) < GetValFromCol(row, "ARG1"))
                                {
                                    result.Rows[0][itemCode] = decimal.Parse(row["ARG1"].ToString());
                                }
                                break;
                            case "3":
                                // For these other items the per-kg rule always multiplies by
                                // weight, even when ENERGY_TYPE is "2".
                                result.Rows[0][itemCode] = decimal.Parse(row["ARG1"].ToString()) * w;
                                break;
                            case "4":
                                if (GetValFromCol(result.Rows[0], itemCode) < GetValFromCol(row, "ARG1") || GetValFromCol(result.Rows[0], itemCode) > GetValFromCol(row, "ARG2"))
                                {
                                    result.Rows[0][itemCode] = (decimal.Parse(row["ARG1"].ToString()) + decimal.Parse(row["ARG2"].ToString())) / 2;
                                }
                                break;
                            case "5":
                                // Flag 5 sets a floor of ARG1 per 1000 kcal of current energy. For
                                // example, ARG1 14 at 2000 kcal means at least 28.
                                if (GetValFromCol(result.Rows[0], itemCode) < GetValFromCol(row, "ARG1") * GetValFromCol(result.Rows[0], "ENERGY") / 1000)
                                {
                                    result.Rows[0][itemCode] = GetValFromCol(row, "ARG1") * GetValFromCol(result.Rows[0], "ENERGY") / 1000;
                                }
                                break;
                        }
                    }
                }
            }
            return result;
        }

        public static DataTable GetRNI(DataTable patient, DateTime today, out DataTable patientRni)
        {
            // The out parameter is cleared first, so the early return leaves it null.
            patientRni = null;
            if (patient == null || patient.Rows.Count == 0)
            {
                return null;
            }
            DataRow currentPatient = patient.Rows[0];
            string patientId = currentPatient["PATIENT_ID"].ToString().Trim();
            string visitId = currentPatient["VISIT_ID"].ToString().Trim();

            // The latest exam supplies W and H. Without an exam they stay empty and later parse as
            // 0.
            DataTable customInfo = PatientHelper.GetLastExam(currentPatient["PATIENT_ID"].ToString().Trim(), currentPatient["VISIT_ID"].ToString().Trim(), string.Empty, string.Empty);
            string weight = string.Empty;
            string height = string.Empty;
            if (customInfo.Rows.Count > 0)
            {
                weight = customInfo.Rows[0]["W"].ToString();
                height = customInfo.Rows[0]["H"].ToString();
            }


            DateTime birthday = DateTime.MinValue;
            // A birthday that cannot be formatted and parsed stays DateTime.MinValue, which the
            // age path treats as unknown.
            DateTime.TryParse(Analysis.GetDateFormatStr(currentPatient["DATE_OF_BIRTH"], "yyyy-MM-dd"), out birthday);

            // Gestation is passed empty. SEX, LABOR_INTENSITY and DIAGNOSIS_CODE are taken
            // straight from the patient row.
            DataTable rniTable = PatientHelper.GetRNI(currentPatient["SEX"].ToString(), birthday, today, currentPatient["LABOR_INTENSITY"].ToString(), string.Empty, weight, height, currentPatient["DIAGNOSIS_CODE"].ToString());
            // The stored intake for the same patient and visit is fetched for the day key,
            // formatted yyyyMMdd, and handed back through patientRni.
            DataTable dt = PatientHelper.GetPatientRni(patientId, visitId, today.ToString("yyyyMMdd"));
            patientRni = dt;
            return rniTable;
        }
        public static string GetDateFormatStr(object d, string format)
        {
            // d must not be null, because GetType is called on it first.
            if (d.GetType() == typeof(DateTime))
            {
                return ((DateTime)d).ToString(format);
            }
            else
            {
                string myDate = d.ToString().Trim();
                if (myDate == string.Empty)
                {
                    return myDate;
                }
                // An eight-character value is read as year, month and day digits. Dashes are
                // inserted at the right end first, so index 4 still points to the correct spot
                // afterwards. Invalid digits make DateTime.Parse throw.
                if (myDate.Length == 8)
                {
                    DateTime date = DateTime.Parse(myDate.Insert(6, "-").Insert(4, "-"));
                    return date.ToString(format);

                }
                // Fourteen characters add hour, minute and second. The separators are again
                // inserted from right to left so the earlier indexes stay valid.
                if (myDate.Length == 14)
                {
                    DateTime date = DateTime.Parse(myDate.Insert(12, ":").Insert(10, ":").Insert(8, " ").Insert(6, "-").Insert(4, "-"));
                    return date.ToString(format);
                }
                else
                {
                    // Values of any other length are returned trimmed but not reformatted.
                    return myDate;
                }
            }
        }

        /// <summary>
        /// Builds a one-day menu in the DIETARY_MAKING_DETAIL shape from the RNI energy and fat
        /// targets, the energy balance portions, and the per-meal percentages. Up to five attempts
        /// are made, and an attempt is kept once its energy is within 15% of the target.
        /// </summary>
        public static DataTable GetAutoMenu(DataTable rni, string diseaseId, string drisId)
        {
            //menu的表结构
            DataTable menu = PatientHelper.GetSchema("DIETARY_MAKING_DETAIL");

            // If neither a disease id nor a DRIS id is given, or the RNI has no row, the empty
            // schema is returned.
            if (diseaseId != string.Empty || drisId != string.Empty)
            {
                if (rni != null && rni.Rows.Count > 0)
                {
                    string e = rni.Rows[0]["ENERGY"].ToString().Trim();
                    //计算NEp
                    int ep = (int)Math.Round(decimal.Parse(e));
                    // Energy is rounded to the nearest hundred to match the ENERGY keys. For
                    // example, 1849.6 becomes 1850 and then 1900, while 1840 becomes 1800.
                    if (ep % 100 < 50)
                    {
                        ep = ep / 100 * 100;
                    }
                    else
                    {
                        ep = (ep / 100) * 100 + 100;
                    }

                    // Only the first balance row is used. If no row exists for that energy, the
                    // menu stays empty.
                    DataRow[] rowsEb = AllEnergyBalance.Select("ENERGY='" + ep.ToString() + "'");
                    if (rowsEb.Length > 0)
                    {
                        DataRow rowEb = rowsEb[0];//选择能量平衡表的能量则为NE00
                        decimal nt1 = 0;
                        decimal nt2 = 0;
                        decimal nt3 = 0;
                        decimal nt4 = 0;
                        decimal nt5 = 0;
                        decimal nt6 = 0;
                        // N1..N6 are the day's portion targets for the six food types that
                        // GetFoodTypeCount counts.
                        nt1 = GetValFromCol(rowEb, "N1");
                        nt2 = GetValFromCol(rowEb, "N2");
                        nt3 = GetValFromCol(rowEb, "N3");
                        nt4 = GetValFromCol(rowEb, "N4");
                        nt5 = GetValFromCol(rowEb, "N5");
                        nt6 = GetValFromCol(rowEb, "N6");

                        DataRow[] rowsEs = null;
                        if (diseaseId != string.Empty)
                        {
                            //获取疾病对应的能量比
                            rowsEs = AllEnergyStruct.Select("DISEASE_ID='" + diseaseId + "'");
                            if (rowsEs.Length == 0)
                            {
                                // If the disease id has no structure row, its last two characters
                                // are dropped and the parent code is tried. An id shorter than two
                                // characters throws here.
                                rowsEs = AllEnergyStruct.Select("DISEASE_ID='" + diseaseId.Substring(0, diseaseId.Length - 2) + "'");
                            }
                        }

                        // The DRIS lookup runs only when the disease gave no rows. By the outer
                        // test, rowsEs is assigned on every path, so it is never null at the
                        // length check below.
                        if (rowsEs == null || rowsEs.Length == 0)
                        {
                            if (drisId != string.Empty)
                            {
                                //获取DRIS对应的能量比 
                                rowsEs = AllEnergyStruct.Select("DRIS_ID='" + drisId + "'");
                            }
                        }

                        if (rowsEs.Length > 0)
                        {
                            DataRow rowEs = rowsEs[0]; //获取的能量比
                            decimal np1 = 0;
                            decimal np2 = 0;
                            decimal np3 = 0;
                            decimal np4 = 0;
                            decimal np5 = 0;
                            decimal np6 = 0;
                            // P1..P6 are the percentages of the day's portions given to meals 1 to
                            // 6.
                            np1 = GetValFromCol(rowEs, "P1");
                            np2 = GetValFromCol(rowEs, "P2");
                            np3 = GetValFromCol(rowEs, "P3");
                            np4 = GetValFromCol(rowEs, "P4");
                            np5 = GetValFromCol(rowEs, "P5");
                            np6 = GetValFromCol(rowEs, "P6");
                            //修正5个食谱次数
                            for (int count = 5; count > 0; count--)//尝试修正5次食谱信息
                            {
                                //清空食谱
                                menu.Rows.Clear();//清空食谱信息


                                // Each attempt rebuilds from an empty menu. The random choices in
                                // GetBestFitMenuRow make attempts differ. The structure table
                                // gives, per meal, how many dishes to take from each category.
                                DataTable dietStr = DietaryStruct.GetDietaryStructBy(diseaseId, drisId);
                                if (dietStr != null && dietStr.Rows.Count > 0)
                                {
                                    //设置早晨
                                    menu = GetFitMenuByMealTime(menu, dietStr, "1", np1, nt1, nt2, nt3, nt4, nt5, nt6);
                                    //设置早点
                                    menu = GetFitMenuByMealTime(menu, dietStr, "2", np2, nt1, nt2, nt3, nt4, nt5, nt6);
                                    //设置午餐
                                    menu = GetFitMenuByMealTime(menu, dietStr, "3", np3, nt1, nt2, nt3, nt4, nt5, nt6);
                                    //设置午点
                                    menu = GetFitMenuByMealTime(menu, dietStr, "4", np4, nt1, nt2, nt3, nt4, nt5, nt6);
                                    //设置晚餐
                                    menu = GetFitMenuByMealTime(menu, dietStr, "5", np5, nt1, nt2, nt3, nt4, nt5, nt6);
                                    //设置晚点
                                    menu = GetFitMenuByMealTime(menu, dietStr, "6", np6, nt1, nt2, nt3, nt4, nt5, nt6);
                                }

                                //加调味品
                                string saucedFoodId = string.Empty;
                                // Salt and mixed oil are added as meal 7 rows, each at the
                                // midpoint of its range. Disease ranges take precedence over DRIS
                                // ranges. Only the oil's id is kept, because the fat correction
                                // below adjusts only the oil.
                                DataRow[] drsD = Analysis.AllDisease.Select("DISEASE_ID='" + diseaseId + "'");
                                DataRow[] drsDris = Analysis.AllDRIs.Select("DRIS_ID='" + drisId + "'");
                                if (drsD.Length > 0)
                                {

                                    // The first food whose name contains 精盐 is used. If none is
                                    // found, no salt row is added.
                                    DataRow[] drsSaucedFoods = Analysis.AllFood.Select("FOOD_NAME LIKE '%精盐%'");
                                    if (drsSaucedFoods.Length > 0)
                                    {
                                        DataRow rowSaucedFood = drsSaucedFoods[0];
                                        DataRow rowMenu = menu.NewRow();
                                        rowMenu["CM_MENU_ID"] = string.Empty;
                                        rowMenu["CM_MENU_NAME"] = string.Empty;
                                        rowMenu["FOOD_ID"] = rowSaucedFood["FOOD_ID"];
                                        rowMenu["FOOD_NAME"] = rowSaucedFood["FOOD_NAME"];
                                        rowMenu["MEAL_TIME_CODE"] = "7";
                                        rowMenu["MEAL_TIME_NAME"] = Analysis.GetMealTimeName("7");
                                        // Example: SALT_FROM 4 and SALT_TO 6 give 5.
                                        rowMenu["QTY"] = (GetValFromCol(drsD[0], "SALT_FROM") + GetValFromCol(drsD[0], "SALT_TO")) / 2;
                                        rowMenu["IS_PART"] = "1";
                                        menu.Rows.Add(rowMenu);
                                    }

                                    DataRow[] drsSaucedFoods1 = Analysis.AllFood.Select("FOOD_NAME LIKE '%混合油%'");
                                    if (drsSaucedFoods1.Length > 0)
                                    {
                                        DataRow rowSaucedFood = drsSaucedFoods1[0];
                                        DataRow rowMenu = menu.NewRow();
                                        rowMenu["CM_MENU_ID"] = string.Empty;
                                        rowMenu["CM_MENU_NAME"] = string.Empty;
                                        rowMenu["FOOD_ID"] = rowSaucedFood["FOOD_ID"];
                                        rowMenu["FOOD_NAME"] = rowSaucedFood["FOOD_NAME"];
                                        rowMenu["MEAL_TIME_CODE"] = "7";
                                        rowMenu["MEAL_TIME_NAME"] = Analysis.GetMealTimeName("7");
                                        rowMenu["QTY"] = (GetValFromCol(drsD[0], "OIL_FROM") + GetValFromCol(drsD[0], "OIL_TO")) / 2;
                                        rowMenu["IS_PART"] = "1";
                                        menu.Rows.Add(rowMenu);
                                        saucedFoodId = rowSaucedFood["FOOD_ID"].ToString().Trim();
                                    }
                                }
                                else if (drsDris.Length > 0)
                                {
                                    DataRow[] drsSaucedFoods = Analysis.AllFood.Select("FOOD_NAME LIKE '%精盐%'");
                                    if (drsSaucedFoods.Length > 0)
                                    {
                                        DataRow rowSaucedFood = drsSaucedFoods[0];
                                        DataRow rowMenu = menu.NewRow();
                                        rowMenu["CM_MENU_ID"] = string.Empty;
                                        rowMenu["CM_MENU_NAME"] = string.Empty;
                                        rowMenu["FOOD_ID"] = rowSaucedFood["FOOD_ID"];
                                        rowMenu["FOOD_NAME"] = rowSaucedFood["FOOD_NAME"];
                                        rowMenu["MEAL_TIME_CODE"] = "7";
                                        rowMenu["MEAL_TIME_NAME"] = Analysis.GetMealTimeName("7");
                                        rowMenu["QTY"] = (GetValFromCol(drsDris[0], "SALT_FROM") + GetValFromCol(drsDris[0], "SALT_TO")) / 2;
                                        rowMenu["IS_PART"] = "1";
                                        menu.Rows.Add(rowMenu);
                                    }

                                    DataRow[] drsSaucedFoods1 = Analysis.AllFood.Select("FOOD_NAME LIKE '%混合油%'");
                                    if (drsSaucedFoods1.Length > 0)
                                    {
                                        DataRow rowSaucedFood = drsSaucedFoods1[0];
                                        DataRow rowMenu = menu.NewRow();
                                        rowMenu["CM_MENU_ID"] = string.Empty;
                                        rowMenu["CM_MENU_NAME"] = string.Empty;
                                        rowMenu["FOOD_ID"] = rowSaucedFood["FOOD_ID"];
                                        rowMenu["FOOD_NAME"] = rowSaucedFood["FOOD_NAME"];
                                        rowMenu["MEAL_TIME_CODE"] = "7";
                                        rowMenu["MEAL_TIME_NAME"] = Analysis.GetMealTimeName("7");
                                        rowMenu["QTY"] = (GetValFromCol(drsDris[0], "OIL_FROM") + GetValFromCol(drsDris[0], "OIL_TO")) / 2;
                                        rowMenu["IS_PART"] = "1";
                                        menu.Rows.Add(rowMenu);
                                        saucedFoodId = rowSaucedFood["FOOD_ID"].ToString().Trim();
                                    }
                                }


                                // Each meal is pulled toward its own share of each type's portions
                                // before the day totals are checked.
                                menu = GetMealTimeBalance(menu, "1", np1, nt1, nt2, nt3, nt4, nt5, nt6);
                                menu = GetMealTimeBalance(menu, "2", np2, nt1, nt2, nt3, nt4, nt5, nt6);
                                menu = GetMealTimeBalance(menu, "3", np3, nt1, nt2, nt3, nt4, nt5, nt6);
                                menu = GetMealTimeBalance(menu, "4", np4, nt1, nt2, nt3, nt4, nt5, nt6);
                                menu = GetMealTimeBalance(menu, "5", np5, nt1, nt2, nt3, nt4, nt5, nt6);
                                menu = GetMealTimeBalance(menu, "6", np6, nt1, nt2, nt3, nt4, nt5, nt6);

                                // The day totals are compared with N1..N6, and half of each gap is
                                // given to lunch (3) and half to supper (5).
                                DataTable foodTypeCount = GetFoodTypeCount(menu, string.Empty);
                                decimal foodTypeCount1 = GetValFromCol(foodTypeCount.Rows[0], "N1");
                                decimal foodTypeCount2 = GetValFromCol(foodTypeCount.Rows[0], "N2");
                                decimal foodTypeCount3 = GetValFromCol(foodTypeCount.Rows[0], "N3");
                                decimal foodTypeCount4 = GetValFromCol(foodTypeCount.Rows[0], "N4");
                                decimal foodTypeCount5 = GetValFromCol(foodTypeCount.Rows[0], "N5");
                                decimal foodTypeCount6 = GetValFromCol(foodTypeCount.Rows[0], "N6");
                                decimal dnGt = 0;
                                if (Math.Abs(nt1 - foodTypeCount1) > dnGt)
                                {
                                    menu = GetFitFoodCount(menu, "3", "1", (nt1 - foodTypeCount1) / 2, foodTypeCount1); //空间1
                                    menu = GetFitFoodCount(menu, "5", "1", (nt1 - foodTypeCount1) / 2, foodTypeCount1); //空间1
                                }
                                if (Math.Abs(nt2 - foodTypeCount2) > dnGt)
                                {
                                    menu = GetFitFoodCount(menu, "3", "2", (nt2 - foodTypeCount2) / 2, foodTypeCount2);
                                    menu = GetFitFoodCount(menu, "5", "2", (nt2 - foodTypeCount2) / 2, foodTypeCount2);
                                }
                                if (Math.Abs(nt3 - foodTypeCount3) > dnGt)
                                {
                                    menu = GetFitFoodCount(menu, "3", "3", (nt3 - foodTypeCount3) / 2, foodTypeCount3);
                                    menu = GetFitFoodCount(menu, "5", "3", (nt3 - foodTypeCount3) / 2, foodTypeCount3);
                                }
                                if (Math.Abs(nt4 - foodTypeCount4) > dnGt)
                                {
                                    menu = GetFitFoodCount(menu, "3", "4", (nt4 - foodTypeCount4) / 2, foodTypeCount4);
                                    menu = GetFitFoodCount(menu, "5", "4", (nt4 - foodTypeCount4) / 2, foodTypeCount4);
                                }
                                if (Math.Abs(nt5 - foodTypeCount5) > dnGt)
                                {
                                    menu = GetFitFoodCount(menu, "3", "5", (nt5 - foodTypeCount5) / 2, foodTypeCount5);
                                    menu = GetFitFoodCount(menu, "5", "5", (nt5 - foodTypeCount5) / 2, foodTypeCount5);
                                }
                                if (Math.Abs(nt6 - foodTypeCount6) > dnGt)
                                {
                                    menu = GetFitFoodCount(menu, "3", "6", (nt6 - foodTypeCount6) / 2, foodTypeCount6);
                                    menu = GetFitFoodCount(menu, "5", "6", (nt6 - foodTypeCount6) / 2, foodTypeCount6);
                                }

                                // Counts are refreshed, and any gap still left is spread across
                                // all meals except the seasoning slot 7.
                                foodTypeCount = GetFoodTypeCount(menu, string.Empty);
                                foodTypeCount1 = GetValFromCol(foodTypeCount.Rows[0], "N1");
                                foodTypeCount2 = GetValFromCol(foodTypeCount.Rows[0], "N2");
                                foodTypeCount3 = GetValFromCol(foodTypeCount.Rows[0], "N3");
                                foodTypeCount4 = GetValFromCol(foodTypeCount.Rows[0], "N4");
                                foodTypeCount5 = GetValFromCol(foodTypeCount.Rows[0], "N5");
                                foodTypeCount6 = GetValFromCol(foodTypeCount.Rows[0], "N6");
                                dnGt = 0;
                                if (Math.Abs(nt1 - foodTypeCount1) > dnGt)
                                {
                                    menu = GetFitFoodCount(menu, string.Empty, "1", nt1 - foodTypeCount1, foodTypeCount1); //空间1
                                }
                                if (Math.Abs(nt2 - foodTypeCount2) > dnGt)
                                {
                                    menu = GetFitFoodCount(menu, string.Empty, "2", nt2 - foodTypeCount2, foodTypeCount2);
                                }
                                if (Math.Abs(nt3 - foodTypeCount3) > dnGt)
                                {
                                    menu = GetFitFoodCount(menu, string.Empty, "3", nt3 - foodTypeCount3, foodTypeCount3);
                                }
                                if (Math.Abs(nt4 - foodTypeCount4) > dnGt)
                                {
                                    menu = GetFitFoodCount(menu, string.Empty, "4", nt4 - foodTypeCount4, foodTypeCount4);
                                }
                                if (Math.Abs(nt5 - foodTypeCount5) > dnGt)
                                {
                                    menu = GetFitFoodCount(menu, string.Empty, "5", nt5 - foodTypeCount5, foodTypeCount5);
                                }
                                if (Math.Abs(nt6 - foodTypeCount6) > dnGt)
                                {
                                    menu = GetFitFoodCount(menu, string.Empty, "6", nt6 - foodTypeCount6, foodTypeCount6);
                                }
                                foodTypeCount = GetFoodTypeCount(menu, string.Empty);
                                foodTypeCount1 = GetValFromCol(foodTypeCount.Rows[0], "N1");
                                foodTypeCount2 = GetValFromCol(foodTypeCount.Rows[0], "N2");
                                foodTypeCount3 = GetValFromCol(foodTypeCount.Rows[0], "N3");
                                foodTypeCount4 = GetValFromCol(foodTypeCount.Rows[0], "N4");
                                foodTypeCount5 = GetValFromCol(foodTypeCount.Rows[0], "N5");
                                foodTypeCount6 = GetValFromCol(foodTypeCount.Rows[0], "N6");

                                // Half of the remaining type-5 gap is applied to meal 7 rows of
                                // type 5, if there are any. foodTotal below uses the counts taken
                                // before this call.
                                menu = GetFitFoodCount(menu, "7", "5", (nt5 - foodTypeCount5) / 2, foodTypeCount5);

                                // The portion totals of the menu and of the target decide which
                                // way quantities are rounded below.
                                decimal foodTotal = foodTypeCount1 + foodTypeCount2 + foodTypeCount3 + foodTypeCount4 + foodTypeCount5 + foodTypeCount6;
                                decimal rniTotal = nt1 + nt2 + nt3 + nt4 + nt5 + nt6;


                                //每次加完食谱需要判断能量的取舍要保持5的倍数取舍 先看差值正负 然后比较10位是否大于5 然后取舍
                                foreach (DataRow menuRow in menu.Rows)
                                {
                                    string mealTimeCode = menuRow["MEAL_TIME_CODE"].ToString().Trim();
                                    if (mealTimeCode != "7")
                                    {
                                        // Quantities are cast to whole grams first, which drops
                                        // decimals, then moved to a multiple of 5. Meal 7
                                        // seasonings keep their exact values.
                                        int qty = (int)decimal.Parse(menuRow["QTY"].ToString());
                                        if (qty % 5 != 0)
                                        {
                                            // Example with qty 47: if the menu is above target by
                                            // more than half a portion it becomes 45; if below by
                                            // more, 50. Otherwise it goes to the nearest multiple,
                                            // with a remainder of 3 or more rounding up, so 47
                                            // becomes 45 and 48 becomes 50.
                                            if (foodTotal - rniTotal > (decimal)0.5)
                                            {
                                                //对于正差防止溢出能量故向下取舍
                                                qty = (qty / 5) * 5;
                                            }
                                            else if (foodTotal - rniTotal < -(decimal)0.5)
                                            {
                                                //对于负差获得能量故向上取舍
                                                qty = (qty / 5 + 1) * 5;
                                            }
                                            else
                                            {
                                                if (qty % 5 >= 3)
                                                {
                                                    qty = (qty / 5 + 1) * 5;
                                                }
                                                else
                                                {
                                                    qty = (qty / 5) * 5;
                                                }
                                            }
                                            menuRow["QTY"] = qty;
                                        }
                                    }
                                }

                                //检查信息是否满足要求  分别计算3大营养素和能量的总和 检查三大营养素的误差 和能量的误差
                                DataTable menuAnalysis = menu.Copy();
                                // The copy is analysed with QTY renamed to QUANTITY, the column
                                // GetFoodEleAnalysis reads. The menu itself keeps QTY.
                                menuAnalysis.Columns["QTY"].ColumnName = "QUANTITY";
                                DataTable menuAnalysisResult = GetFoodEleAnalysis(menuAnalysis, 1);
                                decimal menuCopyFat = GetValFromCol(menuAnalysisResult.Rows[0], "FAT"); //当日实际脂肪
                                decimal foodFat = GetValFromCol(rni.Rows[0], "FAT"); //目标脂肪
                                decimal fatBalance = menuCopyFat - foodFat; //脂肪差值
                                // The ratio divides by the target fat, so a target of 0 throws
                                // here.
                                decimal fatRatio = fatBalance * 100 / foodFat; //脂肪差异比率
                                // Fat is corrected only through the oil row, gram for gram. If no
                                // oil food was found, nothing is corrected.
                                if (saucedFoodId != string.Empty)
                                {
                                    DataRow[] drs = menu.Select("FOOD_ID='" + saucedFoodId + "'");
                                    decimal saucedFoodQty = GetValFromCol(drs[0], "QTY");
                                    if (drsD.Length > 0)
                                    {
                                        if (fatRatio > 0)
                                        {
                                            decimal saucedFood_Min = GetValFromCol(drsD[0], "OIL_FROM");
                                            // Too much fat lowers the oil by the excess, but not
                                            // below OIL_FROM. For example, 25 g oil with OIL_FROM
                                            // 10 and an excess of 8 becomes 17 g; an excess of 20
                                            // stops at 10 g.
                                            if (saucedFoodQty - saucedFood_Min >= fatBalance)
                                            {
                                                drs[0]["QTY"] = (saucedFoodQty - fatBalance);
                                            }
                                            else
                                            {
                                                drs[0]["QTY"] = saucedFood_Min;
                                            }
                                        }
                                        else if (fatRatio < 0)
                                        {
                                            decimal saucedFood_Max = GetValFromCol(drsD[0], "OIL_TO");
                                            // Too little fat raises the oil by the deficit, but
                                            // not above OIL_TO.
                                            if (saucedFood_Max - saucedFoodQty >= -fatBalance)
                                            {
                                                drs[0]["QTY"] = (saucedFoodQty - fatBalance);
                                            }
                                            else
                                            {
                                                drs[0]["QTY"] = saucedFood_Max;
                                            }
                                        }
                                    }
                                    else if (drsDris.Length > 0)
                                    {
                                        // Same correction using the DRIS oil range, matching where
                                        // the oil amount came from.
                                        if (fatRatio > 0)
                                        {
                                            decimal saucedFood_Min = GetValFromCol(drsDris[0], "OIL_FROM");
                                            if (saucedFoodQty - saucedFood_Min >= fatBalance)
                                            {
                                                drs[0]["QTY"] = (saucedFoodQty - fatBalance);
                                            }
                                            else
                                            {
                                                drs[0]["QTY"] = saucedFood_Min;
                                            }
                                        }
                                        else if (fatRatio < 0)
                                        {
                                            decimal saucedFood_Max = GetValFromCol(drsDris[0], "OIL_TO");
                                            if (saucedFood_Max - saucedFoodQty >= -fatBalance)
                                            {
                                                drs[0]["QTY"] = (saucedFoodQty - fatBalance);
                                            }
                                            else
                                            {
                                                drs[0]["QTY"] = saucedFood_Max;
                                            }
                                        }
                                    }
                                }
                                //检查能量结果
                                DataTable menuAnalysis1 = menu.Copy();
                                menuAnalysis1.Columns["QTY"].ColumnName = "QUANTITY";
                                // Energy is measured again after the oil change, so the acceptance
                                // test sees the final menu.
                                DataTable menuAnalysisResult1 = GetFoodEleAnalysis(menuAnalysis1, 1);
                                decimal menuCopyEnergy = GetValFromCol(menuAnalysisResult1.Rows[0], "ENERGY");
                                decimal foodEnergy = GetValFromCol(rni.Rows[0], "ENERGY");
                                // A result within 15% of the target ends the attempts. Otherwise a
                                // new attempt starts, and after the fifth the last menu is
                                // returned as it is. A target energy of 0 throws.
                                if ((Math.Abs(menuCopyEnergy - foodEnergy) / foodEnergy) <= (decimal)0.15)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return menu;
        }

        /// <summary>
        /// Builds a one-day exchange menu in the DIETARY_MAKING_EXCHANGE_DETAIL shape. It picks one
        /// random plan from the exchange balance rows for the rounded energy, then one frequently
        /// used, low-GI food per group and meal.
        /// </summary>
        public static DataTable GetAutoMenuExchange(DataTable rni, string diseaseId)
        {
            DataTable menu = PatientHelper.GetSchema("DIETARY_MAKING_EXCHANGE_DETAIL");
            // Without an RNI row, the empty schema is returned.
            if (rni == null || rni.Rows.Count == 0)
            {
                return menu;
            }
            DataRow rowRNI = rni.Rows[0];
            //计算参考能量
            string ebType = string.Empty;
            // Ids longer than four characters that start with 0601 use the TNB balance set. Every
            // other id, including an empty one, uses NORMAL.
            if (diseaseId.Length > 4 && diseaseId.Substring(0, 4) == "0601")
            {
                //判断diseaseId是否属于糖尿病
                ebType = "TNB";
            }
            else
            {
                ebType = "NORMAL"; //正常能量
            }
            // Energy is rounded to the nearest hundred, halves up. For example, 1850 becomes 1900
            // and 1849 becomes 1800.
            int e = (int)Math.Round(decimal.Parse(rowRNI["ENERGY"].ToString())); //计算参考能量
            if (e % 100 >= 50)
            {
                e = (e / 100 + 1) * 100;
            }
            else
            {
                e = (e / 100) * 100;
            }
            // If the balance set has no rows for that energy, the empty menu is returned.
            DataTable ebe = EnergyBalanceExchange.GetEnergyBalanceExchangeBy(e.ToString(), ebType);
            //计算能量平衡系数
            if (ebe == null || ebe.Rows.Count == 0)
            {
                return menu;
            }
            //餐次系数 
            ArrayList randItems = new ArrayList();
            string oldItem = string.Empty;
            // Plan codes are collected by noting each change of ITEM_CODE, so a plan's rows must
            // be contiguous to be listed once. One plan is then chosen at random.
            foreach (DataRow itemRow in ebe.Rows)
            {
                string itemCode = itemRow["ITEM_CODE"].ToString().Trim();
                if (oldItem != itemCode)
                {
                    randItems.Add(itemCode);
                    oldItem = itemCode;
                }
            }
            if (randItems.Count > 0)
            {
                Random rndItem = new Random();
                int itemIndex = rndItem.Next(0, randItems.Count);
                oldItem = randItems[itemIndex].ToString().Trim();
            }
            foreach (DataRow row in ebe.Rows)
            {
                //---------随机食谱代码 开始
                string itemCode = row["ITEM_CODE"].ToString().Trim();
                // Only the chosen plan's rows are used.
                if (itemCode != oldItem)
                {
                    continue;
                }
                string mealTimeCode = row["MEAL_TIME_CODE"].ToString().Trim();
                // Meal codes above 6 are skipped. A non-numeric code throws in int.Parse.
                if (int.Parse(mealTimeCode) > 6)
                {
                    continue;
                }
                //系数代码
                for (int i = 1; i < 9; i++)
                {
                    // Columns N1..N8 give the exchange units for each group in this meal. A value
                    // of 0 means no food of that group.
                    decimal qty = GetValFromCol(row, "N" + i);
                    if (qty == 0)
                    {
                        continue;
                    }
                    // Candidates are foods whose EXCHANGE_TYPE_ID ends with the group digit and
                    // that are marked IS_OFTEN='1'.
                    DataRow[] foodRows = AllExchangeFood.Select("EXCHANGE_TYPE_ID LIKE '%" + i + "' AND IS_OFTEN='1'");
                    if (foodRows.Length > 0)
                    {
                        DataTable foodTable = AllExchangeFood.Clone();
                        foreach (DataRow row0 in foodRows)
                        {
                            int gi = 0;
                            //GI值小于75认为稳定
                            int.TryParse(row0["GI"].ToString(), out gi);
                            // Foods with GI under 75 are kept. A GI that does not parse reads as 0
                            // and is also kept.
                            if (gi < 75)
                            {
                                foodTable.Rows.Add(row0.ItemArray);
                            }
                        }
                        // With no candidate left after filtering, this group is skipped for the
                        // meal.
                        bool isContinue = foodTable.Rows.Count == 0;
                        while (!isContinue)
                        {
                            DataRow foodRow = null;
                            // The loop ends because each pass either removes one candidate or adds
                            // a row. When only one candidate is left it is used, even if it is
                            // already in the menu.
                            if (foodTable.Rows.Count == 1)
                            {
                                foodRow = foodTable.Rows[0];
                            }
                            else
                            {
                                Random rnd = new Random();
                                int index = rnd.Next(0, foodTable.Rows.Count);
                                foodRow = foodTable.Rows[index];
                            }
                            if (foodTable.Rows.Count > 1)
                            {
                                // A food already placed in any meal is discarded and another one
                                // drawn, which spreads foods across the day.
                                string exchangeFoodId = foodRow["EXCHANGE_FOOD_ID"].ToString().Trim();
                                DataRow[] foodMenu = menu.Select("EXCHANGE_FOOD_ID='" + exchangeFoodId + "'"); //已安排的食物
                                if (foodMenu.Length > 0)
                                {
                                    foodTable.Rows.Remove(foodRow);
                                    continue;
                                }
                            }
                            DataRow rowEx = menu.NewRow();
                            rowEx["EXCHANGE_FOOD_ID"] = foodRow["EXCHANGE_FOOD_ID"];
                            rowEx["EXCHANGE_FOOD_NAME"] = foodRow["EXCHANGE_FOOD_NAME"];
                            rowEx["MEAL_TIME_CODE"] = row["MEAL_TIME_CODE"];
                            rowEx["MEAL_TIME_NAME"] = GetMealTimeName(row["MEAL_TIME_CODE"]);
                            rowEx["QTY"] = qty;
                            rowEx["PER_ONE_QTY"] = foodRow["PER_ONE_QTY"];//一个的重量
                            // TOTAL_QTY is the number of units times the weight of one unit; for
                            // example, 2 × 25 g = 50 g.
                            rowEx["TOTAL_QTY"] = GetValFromCol(rowEx, "QTY") * GetValFromCol(foodRow, "PER_ONE_QTY");
                            rowEx["IS_PART"] = "1";
                            menu.Rows.Add(rowEx);
                            isContinue = true;
                        }
                    }
                }
            }
            return menu;
        }

        /// <summary>
        /// 获得按照某个餐次从比较合适的食谱中选择个合适的食谱信息
        /// </summary>
        /// <param name="source"></param>
        /// <param name="dietStruct"></param>
        /// <param name="mealTimeCode"></param>
        /// <returns></returns>
        public static DataTable GetFitMenuByMealTime(DataTable source, DataTable dietStruct, string mealTimeCode, decimal NP, decimal NT1, decimal NT2, decimal NT3, decimal NT4, decimal NT5, decimal NT6)
        {
            if (dietStruct != null && dietStruct.Rows.Count > 0)
            {

                // Only the structure rows for this meal are used. Each row names a dish category
                // and how many dishes to take from it.
                DataRow[] drstForEach = dietStruct.Select("MEAL_TIME_CODE='" + mealTimeCode + "'", "MEAL_TIME_CODE");
                // Up to five candidate selections are built. The first whose portion total is
                // within 20% of the meal target is taken at once.
                int nums = 5; //循环次数
                DataTable[] dtsTemp = new DataTable[nums];//总表
                DataTable[] dtsResTemp = new DataTable[nums];//对应的统计表
                if (drstForEach.Length > 0)
                {
                    for (int count = 0; count < nums; count++)
                    {
                        // Each candidate gets source's schema, so its rows can be appended to
                        // source through ItemArray.
                        dtsTemp[count] = source.Clone();
                        DataTable menuTemp = AllMenu.Clone();
                        foreach (DataRow row in drstForEach)
                        {
                            int qty = 0;
                            // QTY is the number of dishes to take from this category. A
                            // non-integer value reads as 0 and adds none.
                            int.TryParse(row["QTY"].ToString(), out qty);
                            int qty0 = 0;
                            DataRow[] menus = AllMenu.Select("CATEGORY_CODE='" + row["CATEGORY_CODE"].ToString().Trim() + "'");
                            menuTemp.Rows.Clear();
                            foreach (DataRow row1 in menus)
                            {
                                menuTemp.Rows.Add(row1.ItemArray);
                            }
                            // The loop stops when enough dishes are taken or the category runs
                            // out. Picked dishes are removed, so one category never yields the
                            // same dish twice in a candidate.
                            while (qty > qty0 && menuTemp.Rows.Count > 0)
                            {
                                qty0++;
                                //需要随机选取数据
                                DataRow menuRow = GetBestFitMenuRow(source, menuTemp);
                                //需要按照数量进行食谱明细的添加
                                DataRow[] menuDetailRows = Analysis.AllMenuDetail.Select("CM_MENU_ID='" + menuRow["CM_MENU_ID"].ToString().Trim() + "'");
                                foreach (DataRow menuDetail in menuDetailRows)
                                {
                                    DataRow temRow = dtsTemp[count].NewRow();
                                    temRow["CM_MENU_ID"] = menuRow["CM_MENU_ID"];
                                    temRow["CM_MENU_NAME"] = menuRow["CM_MENU_NAME"];
                                    temRow["FOOD_ID"] = menuDetail["FOOD_ID"];
                                    temRow["FOOD_NAME"] = menuDetail["FOOD_NAME"];
                                    temRow["MEAL_TIME_CODE"] = row["MEAL_TIME_CODE"];
                                    temRow["MEAL_TIME_NAME"] = Analysis.GetMealTimeName(row["MEAL_TIME_CODE"]);
                                    // Each food starts at its menu detail quantity. The balancing
                                    // steps adjust it later.
                                    temRow["QTY"] = menuDetail["QTY"];
                                    temRow["IS_PART"] = "1";
                                    dtsTemp[count].Rows.Add(temRow);
                                }
                                menuTemp.Rows.Remove(menuRow);
                            }
                        }
                        dtsResTemp[count] = GetFoodTypeCount(dtsTemp[count], string.Empty);
                        //统计
                        decimal foodTypeCount1 = GetValFromCol(dtsResTemp[count].Rows[0], "N1");
                        decimal foodTypeCount2 = GetValFromCol(dtsResTemp[count].Rows[0], "N2");
                        decimal foodTypeCount3 = GetValFromCol(dtsResTemp[count].Rows[0], "N3");
                        decimal foodTypeCount4 = GetValFromCol(dtsResTemp[count].Rows[0], "N4");
                        decimal foodTypeCount5 = GetValFromCol(dtsResTemp[count].Rows[0], "N5");
                        decimal foodTypeCount6 = GetValFromCol(dtsResTemp[count].Rows[0], "N6");
                        //总体差异
                        decimal allResult1 = 0;
                        // The target portions for this meal are the sum of N1..N6 × NP / 100. For
                        // example, a sum of 20 at 30% gives 6, so a candidate counting 5.4 differs
                        // by 10%.
                        allResult1 = (NT1 + NT2 + NT3 + NT4 + NT5 + NT6) * NP / 100 - foodTypeCount1 - foodTypeCount2 - foodTypeCount3 - foodTypeCount4 - foodTypeCount5 - foodTypeCount6;
                        // A zero target counts as a 0% difference, so the first candidate is
                        // accepted.
                        allResult1 = (NT1 + NT2 + NT3 + NT4 + NT5 + NT6) * NP == 0 ? 0 : Math.Abs(allResult1) * 100 / ((NT1 + NT2 + NT3 + NT4 + NT5 + NT6) * NP / 100);
                        if (allResult1 < 20)
                        {
                            //直接返回结果
                            foreach (DataRow row in dtsTemp[count].Rows)
                            {
                                source.Rows.Add(row.ItemArray);
                            }
                            return source;
                        }
                    }
                    //计算最优的DetailTypeCount
                    int index = GetBestMenuIndex(dtsResTemp, NP, NT1, NT2, NT3, NT4, NT5, NT6);
                    foreach (DataRow row in dtsTemp[index].Rows)
                    {
                        source.Rows.Add(row.ItemArray);
                    }
                }
            }

            return source;
        }

        /// <summary>
        /// 获得当前能量食谱中最接合的菜单行
        /// </summary>
        /// <param name="fitMenu"></param>
        /// <returns></returns>
        public static DataRow GetBestFitMenuRow(DataTable source, DataTable fitMenu)
        {
            // A single candidate is returned directly, without any random draw.
            if (fitMenu.Rows.Count == 1)
            {
                return fitMenu.Rows[0];
            }
            else
            {
                // Candidates are sorted into three groups: dishes already in source (withMenu),
                // dishes that share a food with source (haveMenu), and the rest, which stay in
                // copyMenu. Each candidate ends up in exactly one group.
                DataTable copyMenu = fitMenu.Copy();
                DataTable withMenu = fitMenu.Clone();
                DataTable haveMenu = fitMenu.Clone();
                //筛选出有的食物
                foreach (DataRow row in source.Rows)
                {
                    DataRow[] drsMenus = copyMenu.Select("CM_MENU_ID='" + row["CM_MENU_ID"].ToString().Trim() + "'");
                    for (int i = drsMenus.Length - 1; i >= 0; i--)
                    {
                        DataRow menuRow = drsMenus[i];
                        withMenu.Rows.Add(menuRow.ItemArray);
                        copyMenu.Rows.Remove(menuRow);
                    }
                    // The loop walks backwards because rows are removed from copyMenu while it
                    // runs.
                    for (int i = copyMenu.Rows.Count - 1; i >= 0; i--)
                    {
                        DataRow menuRow = copyMenu.Rows[i];
                        DataRow[] drs = Analysis.AllMenuDetail.Select("CM_MENU_ID='" + menuRow["CM_MENU_ID"].ToString().Trim() + "' AND FOOD_ID='" + row["FOOD_ID"].ToString().Trim() + "'");
                        if (drs.Length > 0)
                        {
                            haveMenu.Rows.Add(menuRow.ItemArray);
                            copyMenu.Rows.Remove(menuRow);
                        }
                    }
                }

                //按照顺序寻找
                Random rnd = new Random(); //随地。。。
                int index = 0;
                string rtnStr = string.Empty;
                // Fresh dishes are preferred, then dishes that share foods, then repeats. Within
                // the chosen group, the pick is uniformly random.
                if (copyMenu.Rows.Count > 0)
                {
                    index = rnd.Next(0, copyMenu.Rows.Count);
                    rtnStr = copyMenu.Rows[index]["CM_MENU_ID"].ToString().Trim();
                }
                else if (haveMenu.Rows.Count > 0)
                {
                    index = rnd.Next(0, haveMenu.Rows.Count);
                    rtnStr = haveMenu.Rows[index]["CM_MENU_ID"].ToString().Trim();
                }
                else if (withMenu.Rows.Count > 0)
                {
                    index = rnd.Next(0, withMenu.Rows.Count);
                    rtnStr = withMenu.Rows[index]["CM_MENU_ID"].ToString().Trim();
                }
                else
                {
                    // Reached only when fitMenu has no rows.
                    return null;
                }
                // The chosen id is looked up in fitMenu, so the returned row belongs to the
                // caller's table and not to the copy.
                DataRow[] drsL = fitMenu.Select("CM_MENU_ID='" + rtnStr + "'");
                return drsL[0];
            }
        }

        /// <summary>
        /// 为当前的餐次计算合适的食物
        /// </summary>
        /// <param name="source"></param>
        /// <param name="mealTimeCode"></param>
        /// <returns></returns>
        public static DataTable GetMealTimeBalance(DataTable source, string mealTimeCode, decimal NP, decimal NT1, decimal NT2, decimal NT3, decimal NT4, decimal NT5, decimal NT6)
        {
            // Meal targets are the day's targets scaled by the meal percentage. For example, N1 10
            // at 30% gives 3 portions.
            decimal nt1 = NT1 * NP / 100;
            decimal nt2 = NT2 * NP / 100;
            decimal nt3 = NT3 * NP / 100;
            decimal nt4 = NT4 * NP / 100;
            decimal nt5 = NT5 * NP / 100;
            decimal nt6 = NT6 * NP / 100;
            //计算and调整当前菜单
            DataTable foodTypeCount = GetFoodTypeCount(source, mealTimeCode);
            decimal foodTypeCount1 = GetValFromCol(foodTypeCount.Rows[0], "N1");
            decimal foodTypeCount2 = GetValFromCol(foodTypeCount.Rows[0], "N2");
            decimal foodTypeCount3 = GetValFromCol(foodTypeCount.Rows[0], "N3");
            decimal foodTypeCount4 = GetValFromCol(foodTypeCount.Rows[0], "N4");
            decimal foodTypeCount5 = GetValFromCol(foodTypeCount.Rows[0], "N5");
            decimal foodTypeCount6 = GetValFromCol(foodTypeCount.Rows[0], "N6");
            decimal dnGt = 0;
            // Any nonzero gap is passed to GetFitFoodCount for this meal and food type: positive
            // to add, negative to remove.
            if (Math.Abs(nt1 - foodTypeCount1) > dnGt)
            {
                source = GetFitFoodCount(source, mealTimeCode, "1", nt1 - foodTypeCount1, foodTypeCount1); //空间1
            }
            if (Math.Abs(nt2 - foodTypeCount2) > dnGt)
            {
                source = GetFitFoodCount(source, mealTimeCode, "2", nt2 - foodTypeCount2, foodTypeCount2);
            }
            if (Math.Abs(nt3 - foodTypeCount3) > dnGt)
            {
                source = GetFitFoodCount(source, mealTimeCode, "3", nt3 - foodTypeCount3, foodTypeCount3);
            }
            if (Math.Abs(nt4 - foodTypeCount4) > dnGt)
            {
                source = GetFitFoodCount(source, mealTimeCode, "4", nt4 - foodTypeCount4, foodTypeCount4);
            }
            if (Math.Abs(nt5 - foodTypeCount5) > dnGt)
            {
                source = GetFitFoodCount(source, mealTimeCode, "5", nt5 - foodTypeCount5, foodTypeCount5);
            }
            if (Math.Abs(nt6 - foodTypeCount6) > dnGt)
            {
                source = GetFitFoodCount(source, mealTimeCode, "6", nt6 - foodTypeCount6, foodTypeCount6);
            }
            return source;
        }

        /// <summary>
        /// 获得食谱中的6类食物统计信息
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static DataTable GetFoodTypeCount(DataTable source, string mealTimeCode)
        {
            DataTable rtn = new DataTable();
            // The columns are typed string but hold decimal sums, which are read back through
            // GetValFromCol.
            rtn.Columns.Add("N1", typeof(string)); //主食  MAIN_FOOD
            rtn.Columns.Add("N2", typeof(string)); //全谷类和薯类  CF_OR_TUB_FOOD
            rtn.Columns.Add("N3", typeof(string)); //大豆类和坚果类食物 LEV_OR_NUT_FOOD
            rtn.Columns.Add("N4", typeof(string)); //蔬菜和水果  VF_OR_FRU_FOOD
            rtn.Columns.Add("N5", typeof(string)); //禽畜肉类食物 LF_OR_MEAT_FOOD
            rtn.Columns.Add("N6", typeof(string)); // 乳制品类食物（含酸奶）和家两干酪DA_OR_CHE_FOOD
            DataRow row0 = rtn.NewRow();
            rtn.Rows.Add(row0);
            foreach (DataRow sourceRow in source.Rows)
            {
                // An empty meal code counts every row, including the seasonings in meal 7.
                if (mealTimeCode != string.Empty && sourceRow["MEAL_TIME_CODE"].ToString().Trim() != mealTimeCode)
                {
                    continue;
                }
                DataRow[] rows = AllFood.Select("FOOD_ID='" + sourceRow["FOOD_ID"].ToString().Trim() + "'");
                if (rows.Length > 0)
                {
                    string foodType = rows[0]["FOOD_TYPE"].ToString().Trim();
                    decimal foodPerUnit = GetValFromCol(rows[0], "FOOD_PER_UNIT");
                    decimal qty = GetValFromCol(sourceRow, "QTY");
                    decimal rtnR = 0;
                    // Foods without a type or without a positive FOOD_PER_UNIT are not counted.
                    if (foodType != string.Empty && foodPerUnit > 0)
                    {
                        decimal rtnT = qty / foodPerUnit;
                        // Each row's portions are rounded to one decimal before summing. For
                        // example, 130 g with a 50 g unit counts as 2.6.
                        rtnR = decimal.Parse(rtnT.ToString("0.0"));
                        // FOOD_TYPE values outside 1 to 6 count toward no column.
                        switch (foodType)
                        {
                            case "1":
                                row0["N1"] = GetValFromCol(row0, "N1") + rtnR;
                                break;
                            case "2":
                                row0["N2"] = GetValFromCol(row0, "N2") + rtnR;
                                break;
                            case "3":
                                row0["N3"] = GetValFromCol(row0, "N3") + rtnR;
                                break;
                            case "4":
                                row0["N4"] = GetValFromCol(row0, "N4") + rtnR;
                                break;
                            case "5":
                                row0["N5"] = GetValFromCol(row0, "N5") + rtnR;
                                break;
                            case "6":
                                row0["N6"] = GetValFromCol(row0, "N6") + rtnR;
                                break;
                        }
                    }
                }
            }
            return rtn;
        }

        /// <summary>
        /// 为某一种食材进行食材调整
        /// </summary>
        /// <param name="source"></param>
        /// <param name="foodType"></param>
        /// <param name="DN"></param>
        /// <param name="H"></param>
        public static DataTable GetFitFoodCount(DataTable source, string mealTimeCode, string foodType, decimal DN, decimal H)
        {
            // DN is the gap in portions: positive means add, negative means remove. It is spread
            // over the matching rows in order until it is used up.
            decimal max_qty = 0;
            decimal min_qty = 0;
            foreach (DataRow sourceRow in source.Rows)
            {
                if (mealTimeCode != string.Empty && sourceRow["MEAL_TIME_CODE"].ToString().Trim() != mealTimeCode)
                {
                    continue;
                }
                //其它餐次不参与调整
                if (mealTimeCode == string.Empty && sourceRow["MEAL_TIME_CODE"].ToString().Trim() == "7")
                {
                    // For a whole-day adjustment, the seasoning rows of meal 7 are left alone.
                    continue;
                }
                DataRow[] rows = AllFood.Select("FOOD_ID='" + sourceRow["FOOD_ID"].ToString().Trim() + "'");
                if (rows.Length > 0)
                {
                    string fType = rows[0]["FOOD_TYPE"].ToString().Trim();
                    decimal foodPerUnit = GetValFromCol(rows[0], "FOOD_PER_UNIT");
                    if (fType == foodType && foodPerUnit > 0)
                    {
                        // A dish's detail row supplies the allowed range. Rows not from a dish,
                        // such as the seasonings, use the per-type defaults below.
                        DataRow[] drsOfMenu = Analysis.AllMenuDetail.Select("CM_MENU_ID='" + sourceRow["CM_MENU_ID"].ToString().Trim() + "' AND FOOD_ID='" + sourceRow["FOOD_ID"].ToString().Trim() + "'");
                        if (drsOfMenu.Length > 0)
                        {
                            max_qty = GetValFromCol(drsOfMenu[0], "MAX_QTY");
                            min_qty = GetValFromCol(drsOfMenu[0], "MIN_QTY");
                        }
                        else
                        {
                            switch (rows[0]["FOOD_TYPE"].ToString().Trim())
                            {
                                case "1":
                                    // The defaults are multiples of the unit. Type 1 has minimum
                                    // and maximum both at 6 units, so such rows are set to exactly
                                    // 6 units whenever they are adjusted.
                                    max_qty = foodPerUnit * 6; //最大最小量程的确定
                                    min_qty = foodPerUnit * 6;
                                    break;
                                case "2":
                                    max_qty = foodPerUnit * (decimal)1.2;
                                    min_qty = foodPerUnit * (decimal)0.5;
                                    break;
                                case "3":
                                    max_qty = foodPerUnit * (decimal)3;
                                    min_qty = foodPerUnit * (decimal)0.5;
                                    break;
                                case "4":
                                    max_qty = foodPerUnit * (decimal)2;
                                    min_qty = foodPerUnit * (decimal)1;
                                    break;
                                case "5":
                                    max_qty = foodPerUnit * (decimal)3;
                                    min_qty = foodPerUnit * (decimal)1;
                                    break;
                                case "6":
                                    max_qty = foodPerUnit * (decimal)1;
                                    min_qty = foodPerUnit * (decimal)0.5;
                                    break;
                                default:
                                    max_qty = foodPerUnit * (decimal)1.2; //最大最小量程的确定
                                    min_qty = foodPerUnit * (decimal)0.8;
                                    break;
                            }
                        }
                        // Quantities are converted to portions; for example, 100 g with a 50 g
                        // unit is 2 portions.
                        decimal orgDelta = GetValFromCol(sourceRow, "QTY") / foodPerUnit; //原下降差
                        decimal maxDelta = max_qty / foodPerUnit; //当最大值时下降
                        decimal minDelta = min_qty / foodPerUnit; //当最小值时下降
                        if (DN > 0)
                        {
                            // When adding, a row that can take the whole gap absorbs it and the
                            // loop stops. For example, 2 portions with a max of 3 and DN 0.5
                            // becomes 125 g. With DN 1.5 the row goes to 150 g and 0.5 carries on
                            // to the next row.
                            if (maxDelta - orgDelta >= DN)
                            {
                                sourceRow["QTY"] = (DN + orgDelta) * foodPerUnit;
                                DN = 0;
                                break;
                            }
                            else
                            {
                                sourceRow["QTY"] = max_qty;
                                DN = DN - (maxDelta - orgDelta);
                            }
                        }
                        else
                        {
                            // Removing mirrors this against the minimum. Exact equality takes the
                            // else branch, where DN becomes 0 and the check below ends the loop.
                            if ((orgDelta - minDelta) > -DN)
                            {
                                sourceRow["QTY"] = (orgDelta + DN) * foodPerUnit;
                                DN = 0;
                                break;
                            }
                            else
                            {
                                sourceRow["QTY"] = min_qty;
                                DN = DN + (orgDelta - minDelta);
                            }
                        }
                    }
                }
                // The loop stops as soon as the gap is used up.
                if (DN == 0)
                {
                    break;
                }
            }
            return source;
        }

        /// <summary>
        /// 获得一日中最合适的菜单并返回菜单类型的数组
        /// </summary>
        /// <param name="childsFood"></param>
        /// <returns></returns>
        public static int GetBestMenuIndex(DataTable[] childsFood, decimal NP, decimal NT1, decimal NT2, decimal NT3, decimal NT4, decimal NT5, decimal NT6)
        {
            // Picks the candidate whose summed portions are closest to the sum of NT × NP / 100;
            // ties keep the earliest. Each table must have a first row, which GetFoodTypeCount
            // provides.
            int rtnIndex = 0;
            decimal result1 = 0;
            for (int i = 0; i < childsFood.Length; i++)
            {
                decimal foodTypeCount1 = GetValFromCol(childsFood[i].Rows[0], "N1");
                decimal foodTypeCount2 = GetValFromCol(childsFood[i].Rows[0], "N2");
                decimal foodTypeCount3 = GetValFromCol(childsFood[i].Rows[0], "N3");
                decimal foodTypeCount4 = GetValFromCol(childsFood[i].Rows[0], "N4");
                decimal foodTypeCount5 = GetValFromCol(childsFood[i].Rows[0], "N5");
                decimal foodTypeCount6 = GetValFromCol(childsFood[i].Rows[0], "N6");
                decimal allResult1 = 0;
                allResult1 = Math.Abs((NT1 + NT2 + NT3 + NT4 + NT5 + NT6) * NP / 100 - foodTypeCount1 - foodTypeCount2 - foodTypeCount3 - foodTypeCount4 - foodTypeCount5 - foodTypeCount6);
                if (i == 0)
                {
                    result1 = allResult1;
                }

                if (allResult1 < result1)
                {
                    result1 = allResult1;
                    rtnIndex = i;
                }
            }
            return rtnIndex;
        }

        #endregion

        #region 汇总信息管理器

        /// <summary>
        /// Doubles single quotes so a value stays inside a quoted SQL literal; for example, a'b
        /// becomes a''b. Null is passed through unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the rows of the given master table for patients matching the filters, joined to
        /// the patient index on PATIENT_ID. Filters left empty add no condition.
        /// </summary>
        public static DataTable GetTblSrc(string tbl, string createFrom, string createTo, string operateFrom, string operateTo, string unitCode, string userNo)
        {
            createFrom = EscapeSql(createFrom);
            createTo = EscapeSql(createTo);
            operateFrom = EscapeSql(operateFrom);
            operateTo = EscapeSql(operateTo);
            unitCode = EscapeSql(unitCode);
            userNo = EscapeSql(userNo);
            string sql = "SELECT   MAS.*   FROM   PAT_MASTER_INDEX PAT, " + tbl + " MAS " +
                    " WHERE       MAS.PATIENT_ID = PAT.PATIENT_ID ";

            string strWhere = string.Empty;
            if (createFrom != string.Empty)
            {
                // Dates are compared as text, so the stored and passed values must share a format
                // that sorts in date order.
                strWhere = strWhere + " AND PAT.CREATE_DATE >= '" + createFrom + "' ";
            }
            if (createTo != string.Empty)
            {
                strWhere = strWhere + " AND PAT.CREATE_DATE <= '" + createTo + "' ";
            }
            if (operateFrom != string.Empty)
            {
                strWhere = strWhere + " AND MAS.LOG_DATE >= '" + operateFrom + "' ";
            }
            if (operateTo != string.Empty)
            {
                strWhere = strWhere + " AND MAS.LOG_DATE <= '" + operateTo + "' ";
            }
            if (userNo != string.Empty)
            {
                strWhere = strWhere + " AND PAT.OPERATOR='" + userNo + "' ";
            }
            if (unitCode != string.Empty)
            {
                // The unit code is a prefix match, so units whose codes start with it are
                // included.
                strWhere = strWhere + " AND PAT.CREATOR_UNIT LIKE '" + unitCode + "%' ";
            }
            if (strWhere != string.Empty)
            {
                sql = sql + strWhere;
            }
            OLEDB dh = DatabaseHelper.DefaultDb;
            DataTable dt = dh.GetDataTable(sql);
            // The table is named after its source so callers can tell several such tables apart.
            dt.TableName = tbl;
            return dt;
        }

        /// <summary>
        /// Uses the same filters as GetTblSrc but returns the detail rows whose key column matches
        /// a filtered master row. key must name a column present in both tables.
        /// </summary>
        public static DataTable GetTblSrcDetail(string master, string detail, string key, string createFrom, string createTo, string operateFrom, string operateTo, string unitCode, string userNo)
        {
            createFrom = EscapeSql(createFrom);
            createTo = EscapeSql(createTo);
            operateFrom = EscapeSql(operateFrom);
            operateTo = EscapeSql(operateTo);
            unitCode = EscapeSql(unitCode);
            userNo = EscapeSql(userNo);
            string sql = " SELECT   DET.*   FROM   PAT_MASTER_INDEX PAT, " +
                    master + " MAS, " + detail + " DET  WHERE       MAS.PATIENT_ID = PAT.PATIENT_ID          AND MAS." + key + " = DET." + key + " ";

            string strWhere = string.Empty;
            if (createFrom != string.Empty)
            {
                strWhere = strWhere + " AND PAT.CREATE_DATE >= '" + createFrom + "' ";
            }
            if (createTo != string.Empty)
            {
                strWhere = strWhere + " AND PAT.CREATE_DATE <= '" + createTo + "' ";
            }
            if (operateFrom != string.Empty)
            {
                strWhere = strWhere + " AND MAS.LOG_DATE >= '" + operateFrom + "' ";
            }
            if (operateTo != string.Empty)
            {
                strWhere = strWhere + " AND MAS.LOG_DATE <= '" + operateTo + "' ";
            }
            if (userNo != string.Empty)
            {
                strWhere = strWhere + " AND PAT.OPERATOR='" + userNo + "' ";
            }
            if (unitCode != string.Empty)
            {
                strWhere = strWhere + " AND PAT.CREATOR_UNIT LIKE '" + unitCode + "%' ";
            }
            if (strWhere != string.Empty)
            {
                sql = sql + strWhere;
            }
            OLEDB dh = DatabaseHelper.DefaultDb;
            DataTable dt = dh.GetDataTable(sql);
            dt.TableName = detail;
            return dt;
        }

        /// <summary>
        /// Lists, newest first, the log dates on which each kind of record exists, for one patient
        /// visit or for all when patientId is empty.
        /// </summary>
        public static DataTable GetRportSection(string patientId, string visitId)
        {
            patientId = EscapeSql(patientId);
            visitId = EscapeSql(visitId);
            string sql = string.Empty;
            // Each UNION ALL branch tags its log dates with the source table's name in DESC_NAME.
            sql +=
                " SELECT   EXAM.LOG_DATE AS LOG_DATE,          'PHYSICAL_EXAMINATION' AS DESC_NAME,          PATS.PATIENT_ID,          PATS.VISIT_ID" +
                "   FROM      PATS_IN_HOSPITAL PATS          INNER JOIN             PHYSICAL_EXAMINATION EXAM" +
                "          ON (PATS.PATIENT_ID = EXAM.PATIENT_ID              AND PATS.VISIT_ID = EXAM.VISIT_ID) ";
            // When a patient id is given, every branch is restricted to that patient and visit.
            // visitId is used even if it is empty.
            if (patientId != string.Empty)
            {
                sql += " WHERE   PATS.PATIENT_ID = '" + patientId + "' AND PATS.VISIT_ID = '" + visitId + "' ";
            }
            sql +=
                " UNION ALL" +
                "  SELECT   SM.LOG_DATE,          'SURVEY_MASTER' AS DESC_NAME,          PATS.PATIENT_ID,          PATS.VISIT_ID" +
                "   FROM      PATS_IN_HOSPITAL PATS          INNER JOIN             SURVEY_MASTER SM" +
                "          ON (PATS.PATIENT_ID = SM.PATIENT_ID AND PATS.VISIT_ID = SM.VISIT_ID) ";
            if (patientId != string.Empty)
            {
                sql += " WHERE   PATS.PATIENT_ID = '" + patientId + "' AND PATS.VISIT_ID = '" + visitId + "' ";
            }
            sql +=
                " UNION ALL" +
                "  SELECT   FSM.LOG_DATE,          'FREQUENT_SURVEY_MASTER' AS DESC_NAME,          PATS.PATIENT_ID,          PATS.VISIT_ID" +
                "   FROM      PATS_IN_HOSPITAL PATS          INNER JOIN             FREQUENT_SURVEY_MASTER FSM" +
                "          ON (PATS.PATIENT_ID = FSM.PATIENT_ID              AND PATS.VISIT_ID = FSM.VISIT_ID) ";
            if (patientId != string.Empty)
            {
                sql += " WHERE   PATS.PATIENT_ID = '" + patientId + "' AND PATS.VISIT_ID = '" + visitId + "' ";
            }
            sql +=
                "UNION ALL" +
                "  SELECT   DM.LOG_DATE,          'DIETARY_MAKING' AS DESC_NAME,          PATS.PATIENT_ID,          PATS.VISIT_ID" +
                "   FROM      PATS_IN_HOSPITAL PATS          INNER JOIN             DIETARY_MAKING DM" +
                "          ON (PATS.PATIENT_ID = DM.PATIENT_ID AND PATS.VISIT_ID = DM.VISIT_ID) ";
            if (patientId != string.Empty)
            {
                sql += " WHERE   PATS.PATIENT_ID = '" + patientId + "' AND PATS.VISIT_ID = '" + visitId + "' ";
            }
            sql +=
                "UNION ALL" +
                "  SELECT   DME.LOG_DATE,          'DIETARY_MAKING_EXCHANGE' AS DESC_NAME,          PATS.PATIENT_ID,          PATS.VISIT_ID" +
                "   FROM      PATS_IN_HOSPITAL PATS          INNER JOIN             DIETARY_MAKING_EXCHANGE DME" +
                "          ON (PATS.PATIENT_ID = DME.PATIENT_ID              AND PATS.VISIT_ID = DME.VISIT_ID) ";
            if (patientId != string.Empty)
            {
                sql += " WHERE   PATS.PATIENT_ID = '" + patientId + "' AND PATS.VISIT_ID = '" + visitId + "' ";
            }
            sql +=
                "UNION ALL" +
                "  SELECT   SS.LOG_DATE,          'SPORT_SURVEY' AS DESC_NAME,          PATS.PATIENT_ID,          PATS.VISIT_ID" +
                "   FROM      PATS_IN_HOSPITAL PATS          INNER JOIN             SPORT_SURVEY SS" +
                "          ON (PATS.PATIENT_ID = SS.PATIENT_ID AND PATS.VISIT_ID = SS.VISIT_ID) ";
            if (patientId != string.Empty)
            {
                sql += " WHERE   PATS.PATIENT_ID = '" + patientId + "' AND PATS.VISIT_ID = '" + visitId + "' ";
            }
            sql +=
                "UNION ALL" +
                "  SELECT   SM2.LOG_DATE,          'SPORT_MAKING' AS DESC_NAME,          PATS.PATIENT_ID,          PATS.VISIT_ID" +
                "   FROM      PATS_IN_HOSPITAL PATS          INNER JOIN             SPORT_MAKING SM2" +
                "          ON (PATS.PATIENT_ID = SM2.PATIENT_ID              AND PATS.VISIT_ID = SM2.VISIT_ID) ";

            if (patientId != string.Empty)
            {
                sql += " WHERE   PATS.PATIENT_ID = '" + patientId + "' AND PATS.VISIT_ID = '" + visitId + "' ";
            }
            sql +=
                "UNION ALL" +
                "  SELECT   DSS.LOG_DATE,          'DIETARY_SURVEY_SINGLE' AS DESC_NAME,          PATS.PATIENT_ID,          PATS.VISIT_ID" +
                "   FROM      PATS_IN_HOSPITAL PATS          INNER JOIN             DIETARY_SURVEY_SINGLE DSS" +
                "          ON (PATS.PATIENT_ID = DSS.PATIENT_ID              AND PATS.VISIT_ID = DSS.VISIT_ID) ";
            if (patientId != string.Empty)
            {
                sql += " WHERE   PATS.PATIENT_ID = '" + patientId + "' AND PATS.VISIT_ID = '" + visitId + "' ";
            }
            OLEDB dh = DatabaseHelper.DefaultDb;
            DataTable dt = dh.GetDataTable(sql);
            DataTable result = new DataTable();
            result.Columns.Add("LOG_DATE", typeof(string));
            result.Columns.Add("LOG_DATE_SOURCE", typeof(string));
            result.Columns.Add("PHYSICAL_EXAMINATION", typeof(string));
            result.Columns.Add("DIETARY_SURVEY_SINGLE", typeof(string));
            result.Columns.Add("SURVEY_MASTER", typeof(string));
            result.Columns.Add("FREQUENT_SURVEY_MASTER", typeof(string));
            result.Columns.Add("DIETARY_MAKING", typeof(string));
            result.Columns.Add("DIETARY_MAKING_EXCHANGE", typeof(string));
            result.Columns.Add("SPORT_SURVEY", typeof(string));
            result.Columns.Add("SPORT_MAKING", typeof(string));
            // The rows are sorted newest first before pivoting, which fixes the output order.
            DataRow[] list = dt.Select(string.Empty, "LOG_DATE DESC");
            foreach (DataRow source in list)
            {
                // There is one output row per distinct LOG_DATE, stored in LOG_DATE_SOURCE. Each
                // source found on that date sets its own column to "1", and the others stay
                // DBNull. The LOG_DATE column itself is not filled.
                DataRow[] resultRows = result.Select("LOG_DATE_SOURCE='" + source["LOG_DATE"].ToString().Trim() + "'");
                if (resultRows.Length > 0)
                {
                    DataRow resultRow = resultRows[0];
                    // DESC_NAME values match the result's column names, so the tag selects the
                    // column directly.
                    resultRow[source["DESC_NAME"].ToString().Trim()] = "1";
                }
                else
                {
                    DataRow resultRow = result.NewRow();
                    resultRow["LOG_DATE_SOURCE"] = source["LOG_DATE"];
                    resultRow[source["DESC_NAME"].ToString().Trim()] = "1";
                    result.Rows.Add(resultRow);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the nutrient analysis for one logged day, or null when none of the three survey
        /// kinds has detail rows for it.
        /// </summary>
        public static DataTable GetADIByDay(string patientId, string visitId, string logDate)
        {
            // The detail key is the plain concatenation of patient id, visit id and log date.
            string mainKey = patientId + visitId + logDate;
            DataTable surveyDetail = null;
            DataTable foodSource = null;
            DataTable result = null;
            // The weighed survey is tried first, then the frequency survey, then the single-food
            // survey. The first with rows wins.
            surveyDetail = PatientHelper.GetSurveyDetail(mainKey, string.Empty);
            if (surveyDetail == null || surveyDetail.Rows.Count == 0)
            {//称重法中没有信息
                surveyDetail = PatientHelper.GetFrequentSurveyDetailNew(mainKey, string.Empty);
                if (surveyDetail == null || surveyDetail.Rows.Count == 0)
                {//称重法频率法中没有信息
                    surveyDetail = PatientHelper.GetDietarySurveySingleDetailNew(mainKey, string.Empty);
                    if (surveyDetail == null || surveyDetail.Rows.Count == 0)
                    {
                        return null;
                    }
                    else
                    {
                        foodSource = GetFoodSource(surveyDetail, "single");
                        result = PatientHelper.GetNutritionAnalysisSingle(foodSource, 1);
                    }
                }
                else
                {
                    foodSource = GetFoodSource(surveyDetail, "frequent");
                    result = PatientHelper.GetNutritionAnalysis(foodSource, 1);
                }
            }
            else
            {
                foodSource = GetFoodSource(surveyDetail, string.Empty);
                result = PatientHelper.GetNutritionAnalysis(foodSource, 1);
            }
            return result;
        }

        /// <summary>
        /// Normalises detail rows from any survey method into one shape for the analyses.
        /// </summary>
        public static DataTable GetFoodSource(DataTable source, string method)
        {
            // The shape holds the id column for each of the three methods, IS_PART, QUANTITY and
            // MEAL_TIME_CODE. Each method fills only the columns it uses.
            DataTable result = new DataTable();
            result.Columns.Add("FOOD_ID", typeof(string));
            result.Columns.Add("EXCHANGE_FOOD_ID", typeof(string));
            result.Columns.Add("SINGLE_FOOD_ID", typeof(string));
            result.Columns.Add("IS_PART", typeof(string));
            result.Columns.Add("QUANTITY", typeof(decimal));
            result.Columns.Add("MEAL_TIME_CODE", typeof(decimal));

            if (method == "frequent")
            {
                foreach (DataRow row in source.Rows)
                {
                    // Deleted rows are skipped because reading their fields throws. Rows without
                    // PER_QTY are ignored.
                    if (row.RowState != DataRowState.Deleted && row["PER_QTY"] != System.DBNull.Value && row["PER_QTY"].ToString().Trim() != string.Empty)
                    {
                        decimal qty = 0;
                        decimal perQty = 0;
                        decimal.TryParse(row["PER_QTY"].ToString(), out perQty);
                        int itemQty = 0;
                        int.TryParse(row["ITEM_QTY"].ToString(), out itemQty);
                        if (perQty > 0 && itemQty > 0)
                        {
                            int perNum = 0;
                            // Each period column divides the amount by its length in days. Later
                            // periods override earlier ones, so PER_DAY wins over PER_WEEK,
                            // PER_MONTH and PER_YEAR. For example, 50 per item, 3 items and
                            // PER_WEEK 1 give 150 / 7 ≈ 21.4 per day.
                            int.TryParse(row["PER_YEAR"].ToString(), out perNum);
                            if (perNum > 0)
                            {
                                qty = (decimal)(perQty * itemQty / (perNum * 365)); //转换成公斤/天
                            }
                            int.TryParse(row["PER_MONTH"].ToString(), out perNum);
                            if (perNum > 0)
                            {
                                qty = (decimal)(perQty * itemQty / (perNum * 30)); //转换成公斤/天
                            }
                            int.TryParse(row["PER_WEEK"].ToString(), out perNum);
                            if (perNum > 0)
                            {
                                qty = (decimal)(perQty * itemQty / (perNum * 7)); //转换成公斤/天
                            }
                            int.TryParse(row["PER_DAY"].ToString(), out perNum);
                            if (perNum > 0)
                            {
                                qty = (decimal)(perQty * itemQty / (perNum)); //转换成公斤/天
                            }

                            if (qty > 0)
                            {
                                DataRow resultRow = result.NewRow();
                                resultRow["FOOD_ID"] = row["FOOD_ID"];
                                resultRow["QUANTITY"] = qty;
                                // Frequency rows are marked IS_PART "1" and carry no meal code, so
                                // GetFoodEleAnalysis puts their energy in the other-meal total.
                                resultRow["IS_PART"] = "1";
                                result.Rows.Add(resultRow);
                            }
                        }
                    }
                }
            }
            else if (method == "exchange")
            {
                // Exchange rows copy their id, QTY as QUANTITY, IS_PART and the meal code.
                foreach (DataRow row in source.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        DataRow resultRow = result.NewRow();
                        resultRow["EXCHANGE_FOOD_ID"] = row["EXCHANGE_FOOD_ID"];
                        resultRow["QUANTITY"] = row["QTY"];
                        resultRow["IS_PART"] = row["IS_PART"];
                        resultRow["MEAL_TIME_CODE"] = row["MEAL_TIME_CODE"];
                        result.Rows.Add(resultRow);

                    }
                }
            }
            else if (method == "single")
            {
                // Single-food rows carry only the id and the quantity.
                foreach (DataRow row in source.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        DataRow resultRow = result.NewRow();
                        resultRow["SINGLE_FOOD_ID"] = row["SINGLE_FOOD_ID"];
                        resultRow["QUANTITY"] = row["QTY"];
                        result.Rows.Add(resultRow);
                    }
                }
            }
            else
            {
                // Any other method name, including empty, is treated as a weighed survey.
                foreach (DataRow row in source.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        DataRow resultRow = result.NewRow();
                        resultRow["FOOD_ID"] = row["FOOD_ID"];
                        resultRow["QUANTITY"] = row["QTY"];
                        resultRow["IS_PART"] = row["IS_PART"];
                        resultRow["MEAL_TIME_CODE"] = row["MEAL_TIME_CODE"];
                        result.Rows.Add(resultRow);
                    }
                }
            }
            return result;
        }

        #endregion

        #region 导出管理待处理的膳食信息

        /// <summary>
        /// Lists patients with each physical exam, and for each kind of record counts how many
        /// share that exam's patient, visit and log date, for export.
        /// </summary>
        public static DataTable GetExportList(string createFrom, string createTo, string operateFrom, string operateTo, string unitCode, string userNo)
        {
            createFrom = EscapeSql(createFrom);
            createTo = EscapeSql(createTo);
            operateFrom = EscapeSql(operateFrom);
            operateTo = EscapeSql(operateTo);
            unitCode = EscapeSql(unitCode);
            userNo = EscapeSql(userNo);
            // The LEFT JOIN keeps patients who have no exam; their exam fields are null. Each
            // subquery count is turned into text by TRIM.
            string sql = " SELECT   PAT.*,          EXAM.LOG_DATE,          EXAM.EXAMINATION_CODE AS PHYSICAL_EXAMINATION," +
                "       (SELECT   TRIM(COUNT (*))             FROM   SURVEY_MASTER SM            WHERE       SM.PATIENT_ID = EXAM.PATIENT_ID                    AND SM.VISIT_ID = EXAM.VISIT_ID                    AND SM.LOG_DATE = EXAM.LOG_DATE)             AS SURVEY_MASTER," +

                "       (SELECT   TRIM(COUNT (*))             FROM   FREQUENT_SURVEY_MASTER FSM            WHERE       FSM.PATIENT_ID = EXAM.PATIENT_ID                    AND FSM.VISIT_ID = EXAM.VISIT_ID                    AND FSM.LOG_DATE = EXAM.LOG_DATE)             AS FREQUENT_SURVEY_MASTER," +


                "       (SELECT   TRIM(COUNT (*))             FROM   DIETARY_MAKING DM            WHERE       DM.PATIENT_ID = EXAM.PATIENT_ID                    AND DM.VISIT_ID = EXAM.VISIT_ID                    AND DM.LOG_DATE = EXAM.LOG_DATE)             AS DIETARY_MAKING," +


                "       (SELECT   TRIM(COUNT (*))             FROM   DIETARY_MAKING_EXCHANGE DME            WHERE       DME.PATIENT_ID = EXAM.PATIENT_ID                    AND DME.VISIT_ID = EXAM.VISIT_ID                    AND DME.LOG_DATE = EXAM.LOG_DATE)             AS DIETARY_MAKING_EXCHANGE," +


                "       (SELECT   TRIM(COUNT (*))             FROM   SPORT_SURVEY SS            WHERE       SS.PATIENT_ID = EXAM.PATIENT_ID                    AND SS.VISIT_ID = EXAM.VISIT_ID                    AND SS.LOG_DATE = EXAM.LOG_DATE)             AS SPORT_SURVEY," +


                "       (SELECT   TRIM(COUNT (*))             FROM   SPORT_MAKING SM2            WHERE       SM2.PATIENT_ID = EXAM.PATIENT_ID                    AND SM2.VISIT_ID = EXAM.VISIT_ID                    AND SM2.LOG_DATE = EXAM.LOG_DATE)             AS SPORT_MAKING," +

                "       (SELECT   TRIM(COUNT (*))             FROM   DIETARY_SURVEY_SINGLE DSS            WHERE       DSS.PATIENT_ID = EXAM.PATIENT_ID                    AND DSS.VISIT_ID = EXAM.VISIT_ID                    AND DSS.LOG_DATE = EXAM.LOG_DATE)             AS DIETARY_SURVEY_SINGLE" +
                "   FROM      PAT_MASTER_INDEX PAT          LEFT JOIN             PHYSICAL_EXAMINATION EXAM          ON (PAT.PATIENT_ID = EXAM.PATIENT_ID) ";

            string strWhere = string.Empty;

            if (createFrom != string.Empty)
            {
                strWhere = strWhere + " AND PAT.CREATE_DATE >= '" + createFrom + "' ";
            }
            if (createTo != string.Empty)
            {
                strWhere = strWhere + " AND PAT.CREATE_DATE <= '" + createTo + "' ";
            }
            if (operateFrom != string.Empty)
            {
                // A condition on EXAM.LOG_DATE excludes patients whose exam fields are null, so
                // those patients appear only when no operate-date filter is given.
                strWhere = strWhere + " AND EXAM.LOG_DATE >= '" + operateFrom + "' ";
            }
            if (operateTo != string.Empty)
            {
                strWhere = strWhere + " AND EXAM.LOG_DATE <= '" + operateTo + "' ";
            }
            if (userNo != string.Empty)
            {
                strWhere = strWhere + " AND PAT.OPERATOR='" + userNo + "' ";
            }
            if (unitCode != string.Empty)
            {
                strWhere = strWhere + " AND PAT.CREATOR_UNIT LIKE '" + unitCode + "%' ";
            }
            if (strWhere != string.Empty)
            {
                // Conditions are built with a leading " AND ". Trimming and then Substring(3)
                // removes the first AND, so "AND PAT.X" becomes " PAT.X".
                strWhere = strWhere.Trim().Substring(3);
                sql = sql + " WHERE " + strWhere;
            }
            sql += " ORDER BY PAT.CREATE_DATE, EXAM.LOG_DATE ";
            OLEDB dh = DatabaseHelper.DefaultDb;
            // On MSSQL, TRIM( is rewritten to RTRIM(. The match includes the leading space, so
            // only the function calls are affected.
            if (dh.DBType == "MSSQL")
            {
                sql = sql.Replace(" TRIM(", " RTRIM(");
            }
            DataTable dt = dh.GetDataTable(sql);
            foreach (DataRow row in dt.Rows)
            {
                // The exam code becomes a flag: "1" when present, "0" when null or blank.
                if (row["PHYSICAL_EXAMINATION"].ToString().Trim() != string.Empty)
                {
                    row["PHYSICAL_EXAMINATION"] = "1";
                }
                else
                {
                    row["PHYSICAL_EXAMINATION"] = "0";
                }
            }
            return dt;
        }

        #endregion
    }

}
