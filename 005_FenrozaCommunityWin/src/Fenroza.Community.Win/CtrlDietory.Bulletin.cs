/*
 * Builds and shows a dietary nutrition-quality report for the current patient from the foods
 * listed in gridControl1. The handler checks the patient and grid, reads energy totals from the
 * collected grade data and builds a per-food table. It fills any missing breakfast, lunch or
 * dinner with rows from a standard template and passes both tables to NutriMonitor for per-meal
 * analysis. It then scales each nutrient's reference intake, totals actual intake, grades the
 * ratio and adds protein-source and energy-split tables. Each table is set on an
 * XtraDietaryNutrition instance before ThisLoad runs and the report opens modally, with a wait
 * dialog covering the work.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using PinYinLib;

using Fenroza.Core;
using Fenroza.Core.Win;
using ZD.COM.NutriStar;
using Fenroza.Common;
using Fenroza.Community;

namespace Fenroza.Community.Win
{
    public partial class CtrlDietory : CtrlBase
    {
        //生成食物营养质量小报
        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                
                // Only an empty string stops here; the later SQL text takes patientId with single
                // quotes doubled and null treated as empty.
                if (patientId == "")
                {
                    MessageHelper.Show("wynt".Get());
                    return;
                }
                // If the grid is not bound to a DataTable, the null is dereferenced below and the
                // catch block shows the exception message.
                DataTable dtCollectDetail = gridControl1.DataSource as DataTable;
                if (dtCollectDetail.Rows.Count > 0)
                {
                    // Collects the meal code of every grid row in order, so rows B, B, L give
                    // "BBL"; later steps only test whether a letter occurs.
                    string meal = string.Empty;
                    foreach (DataRow dr in dtCollectDetail.Rows)
                    {
                        meal += dr["meal"].ToString();
                        // Rows with a blank unit are set to "g" directly in the grid's bound
                        // table, so the copies taken later also see "g".
                        if (dr["QuantityUnit"].ToString().Trim() == "")
                            dr["QuantityUnit"] = "g";
                    }
                    //得到能量摄入值
                    DataTable dt = CommunityHelper.GetGradeSumFromCollect(@"
                        select  special_no,meal,SUM(ABS(CAST(Rd_kcal  AS DECIMAL))) AS Rd_kcal,SUM(ABS(CAST(Gw_कCal  AS DECIMAL))) AS Gw_कCal
                                      from t_Collect_Grade
                                      where related_Id = '"+(this.patientId ?? "").Replace("'", "''")+@"'
                                      and (special_no like'B%' or special_no like'D%' or special_no like'O%')
                                      group by special_no,meal", meal);
                    // The first result row supplies the total energy used to scale every reference
                    // intake below; an empty result throws and ends in the catch.
                    float f_energyAll = float.Parse(dt.Rows[0]["Gw_कCal"].ToString());
                    //获取食物信息
                    DataTable dtFoodWithMeal = (gridControl1.DataSource as DataTable).Copy();
                    foreach (DataRow dr in dtFoodWithMeal.Rows)
                    { meal += dr["meal_type"].ToString(); }
                    // The wait dialog opens only here, but the catch closes it on any failure,
                    // including failures before this point.
                    base.CreateWaitDialog();
                    XtraDietaryNutrition dn = new XtraDietaryNutrition();
                    DataTable dtFood = new DataTable();
                    dtFood.Columns.Add("meal", typeof(string));
                    dtFood.Columns.Add("Quantity", typeof(string));
                    dtFood.Columns.Add("QuantityUnit", typeof(string));
                    dtFood.Columns.Add("TypeName", typeof(string));
                    dtFood.Columns.Add("u_ID", typeof(string));
                    dtFood.Columns.Add("name", typeof(string));
                    foreach (DataRow dr in dtCollectDetail.Rows)
                    {
                        DataRow row = dtFood.NewRow();
                        row["meal"] = dr["meal"].ToString();
                        row["Quantity"] = dr["Quantity"].ToString();
                        row["QuantityUnit"] = dr["QuantityUnit"].ToString();
                        // Parsing through float normalises the id text, for example "12.0" becomes
                        // "12".
                        row["u_ID"] = float.Parse(dr["u_ID"].ToString()).ToString();
                        DataTable dt1 = CommunityHelper.GetFoodJcTypeByCode(dr["special_no"].ToString());
                        DataTable dt2 = CommunityHelper.GetFoodIdName("select food_name from dbo.t_food where u_ID= " + dr["u_ID"].ToString() + " ");
                        // Foods whose name has fewer than two characters are left out, and kept
                        // names are cut to their first two characters.
                        if (dt2.Rows[0]["food_name"].ToString().Length < 2) continue;
                        row["name"] = dt2.Rows[0]["food_name"].ToString().Substring(0, 2);
                        // A row is added only when a food type is found for its special_no, so
                        // unmatched foods never reach the analysis.
                        if (dt1.Rows.Count > 0)
                        {
                            row["TypeName"] = dt1.Rows[0]["food_type"].ToString();
                            dtFood.Rows.Add(row);                          
                        }
                    }
                    //得到标准三餐
                    DataTable dtFoodWithStandLunch = new DataTable();
                    // The standard template is the patient's active collected rows with no
                    // SpecialMark, each joined to its food.
                    dtFoodWithStandLunch = CommunityHelper.GetCollectObjectDetail(@"
                        select c.QuantityUnit,c.meal,c.special_no,CAST (c.Quantity as decimal(18,4)) as Quantity , f.u_ID,food_c_id from t_collect_Grade c inner join t_food f on c.u_ID =f.u_ID
                        where related_Id = '" + (this.patientId ?? "").Replace("'", "''") + @"'
                        and c.IsActive = 1 and c.SpecialMark is null");
                    // An untouched copy is kept because the working table's meal codes are
                    // overwritten; later missing meals append copies from this template.
                    DataTable dtStandTemplate = dtFoodWithStandLunch.Copy();
                    bool standAssigned = false;
                    #region 判断早餐是否为空
                    // standAssigned records whether the template rows have already been relabelled
                    // for an earlier missing meal.
                    if (dtFoodWithMeal.Select("meal='B'").Length <= 0)
                    {
                        foreach (DataRow dr in dtFoodWithStandLunch.Rows)
                        {
                            dr["meal"] = "B";
                        }
                        standAssigned = true;
                    }
                    #endregion
                    #region 判断中餐是否为空
                    if (dtFoodWithMeal.Select("meal='L'").Length <= 0)
                    {
                        // If breakfast already took the template rows, lunch gets appended copies;
                        // with a three-row template and both meals missing, the table ends with
                        // three B rows and three L rows.
                        if (standAssigned)
                            foreach (DataRow dr in dtStandTemplate.Rows)
                                dtFoodWithStandLunch.Rows.Add(dr.ItemArray)["meal"] = "L";
                        else
                        foreach (DataRow dr in dtFoodWithStandLunch.Rows)
                        {
                            dr["meal"] = "L";
                        }
                        standAssigned = true;
                    }
                    #endregion
                    #region 判断晚餐是否为空
                    // Dinner follows the same rule, so with all three meals missing the table
                    // holds the template three times with codes B, L and D. When no meal is
                    // missing, the template rows keep the meal codes they were queried with.
                    if (dtFoodWithMeal.Select("meal='D'").Length <= 0)
                    {
                        if (standAssigned)
                            foreach (DataRow dr in dtStandTemplate.Rows)
                                dtFoodWithStandLunch.Rows.Add(dr.ItemArray)["meal"] = "D";
                        else
                        foreach (DataRow dr in dtFoodWithStandLunch.Rows)
                        {
                            dr["meal"] = "D";
                        }
                    }
                    #endregion


                    //得到营养元素
                    ZD.COM.NutriStar.NutriMonitor monitor = new ZD.COM.NutriStar.NutriMonitor();
                    // The analysis result goes straight onto the report; the nutrient rows built
                    // next go into a separate table.
                    dn.dtFoodAlysis = monitor.GetAnalyResultByMeal(dtFood, dtFoodWithStandLunch);
                    DataTable dt_vitamin = getEmptyResultTable();

                    // Each GetRNI call takes the table returned by the previous call and passes it
                    // on, so all nutrients end up in one table.
                    dt_vitamin = GetRNI(dt_vitamin, "VC", "维生素C", patientId, meal);
                    dt_vitamin = GetRNI(dt_vitamin, "VB2", "维生素B2", patientId, meal);
                    dt_vitamin = GetRNI(dt_vitamin, "VB6", "维生素B6", patientId, meal);
                    dt_vitamin = GetRNI(dt_vitamin, "VB12", "维生素B12", patientId, meal);
                    dt_vitamin = GetRNI(dt_vitamin, "叶酸", "叶酸", patientId, meal);
                    dt_vitamin = GetRNI(dt_vitamin, "钙", "钙", patientId, meal);
                    dt_vitamin = GetRNI(dt_vitamin, "铁", "铁", patientId, meal);
                    dt_vitamin = GetRNI(dt_vitamin, "镁", "镁", patientId, meal);
                    dt_vitamin = GetRNI(dt_vitamin, "碘", "碘", patientId, meal);

                    // Sums MealLValue once for each of B, L and D that occurs in the meal string,
                    // however many times it occurs; "BBL" adds the B and L values only.
                    float RNI_nlNG = 0f;
                    DataTable dt_meal = new DataTable();
                    if (meal.IndexOf("B") >= 0)
                    {
                        dt_meal = CommunityHelper.GetMealTimeDict("B");
                        RNI_nlNG += float.Parse(dt_meal.Rows[0]["MealLValue"].ToString());
                    }
                    if (meal.IndexOf("L") >= 0)
                    {
                        dt_meal = CommunityHelper.GetMealTimeDict("L");
                        RNI_nlNG += float.Parse(dt_meal.Rows[0]["MealLValue"].ToString());
                    }
                    if (meal.IndexOf("D") >= 0)
                    {
                        dt_meal = CommunityHelper.GetMealTimeDict("D");
                        RNI_nlNG += float.Parse(dt_meal.Rows[0]["MealLValue"].ToString());
                    }

                    float cb = 0f;
                    float cd = 0f;
                    float zf = 0f;
                    int i;
                    // For every row except energy, RNI becomes RNI / total energy * summed meal
                    // value; RNI 100, energy 2000 and meal value 1400 give 70. An empty RNI text
                    // makes float.Parse throw here.
                    for (i = 0; i < dt_vitamin.Rows.Count; i++)
                    {
                        if (dt_vitamin.Rows[i]["name"].ToString() != "能量")
                            dt_vitamin.Rows[i]["RNI"] = (float.Parse(dt_vitamin.Rows[i]["RNI"].ToString()) / f_energyAll * RNI_nlNG).ToString();
                        // The scaled protein, fat and carbohydrate RNIs are kept in cb, cd and zf
                        // for the energy row's figure.
                        if (dt_vitamin.Rows[i]["name"].ToString() == "蛋白质")
                            cb = float.Parse(dt_vitamin.Rows[i]["RNI"].ToString());
                        else if (dt_vitamin.Rows[i]["name"].ToString() == "脂肪")
                            cd = float.Parse(dt_vitamin.Rows[i]["RNI"].ToString());
                        else if (dt_vitamin.Rows[i]["name"].ToString() == "碳水")
                            zf = float.Parse(dt_vitamin.Rows[i]["RNI"].ToString());
                    }
                    for (i = 0; i < dt_vitamin.Rows.Count; i++)
                    {
                        if (dt_vitamin.Rows[i]["name"].ToString() == "能量")
                        {
                            // With cb 60, cd 5 and zf 10 this gives (60 - 45 - 40) / 4 = -6.25.
                            dt_vitamin.Rows[i]["stand"] = ((cb - (cd * 9) - (zf * 4)) / 4).ToString();
                        }

                    }
                    #region 三期调整
                    if (dtFoodWithMeal.Rows.Count > 0)
                    {
                        int y;
                        // For each collected food, every nutrient row's stand grows by the food's
                        // column value * quantity * DataSourceAuthorize / 10000; value 5, quantity
                        // 200 and factor 100 add 10.
                        for (y = 0; y < dtFoodWithMeal.Rows.Count; y++)
                        {
                            float c_qu = float.Parse(dtFoodWithMeal.Rows[y]["Quantity"].ToString());
                            string c_id = dtFoodWithMeal.Rows[y]["u_ID"].ToString();
                            // This query and the protein query below put u_ID into the SQL text
                            // unquoted and read the first row without checking that one was found.
                            DataTable dt_food = CommunityHelperXGF.GetFood("select * from t_food where u_ID=" + c_id + "");
                            float explain = float.Parse(dt_food.Rows[0]["DataSourceAuthorize"].ToString());
                            for (int c = 0; c < dt_vitamin.Rows.Count; c++)
                            {
                                // The t_food column name is the row name minus its first character
                                // and its last two, so the name needs at least three characters or
                                // Substring throws.
                                string ele = dt_vitamin.Rows[c]["name"].ToString().Substring(1, dt_vitamin.Rows[c]["name"].ToString().Length - 3);
                                // An empty stand is set to zero before adding, while an empty food
                                // column leaves stand unchanged.
                                if (dt_vitamin.Rows[c]["stand"].ToString() == "")
                                {
                                    dt_vitamin.Rows[c]["stand"] = "0";
                                }
                                if (dt_food.Rows[0][ele].ToString() != "")
                                    dt_vitamin.Rows[c]["stand"] = (float.Parse(dt_vitamin.Rows[c]["stand"].ToString()) + (float.Parse(dt_food.Rows[0][ele].ToString()) * c_qu * explain / 10000)).ToString();
                            }
                        }
                    }
                    #endregion
                    // Rounding to one decimal happens only after all sums are done, so the ratios
                    // below use the rounded values.
                    for (int c = 0; c < dt_vitamin.Rows.Count; c++)
                    {
                        if (dt_vitamin.Rows[c]["RNI"].ToString() != "")
                        {
                            dt_vitamin.Rows[c]["RNI"] = Math.Round(float.Parse(dt_vitamin.Rows[c]["RNI"].ToString()), 1);
                        }
                        if (dt_vitamin.Rows[c]["stand"].ToString() != "")
                        {
                            dt_vitamin.Rows[c]["stand"] = Math.Round(float.Parse(dt_vitamin.Rows[c]["stand"].ToString()), 1);
                        }
                    }
                    // Rows whose stand is empty or "计算", or whose RNI is empty, get no ratio or
                    // status.
                    foreach (DataRow dr in dt_vitamin.Rows)
                    {
                        if (dr["stand"].ToString().Trim() != "计算"
                            && dr["stand"].ToString().Trim() != "")
                        {
                            if (dr["RNI"].ToString().Trim() != "")
                            {
                                // Ratio is stand * 100 / RNI; stand 45 and RNI 50 give 90, which
                                // falls in the 正常 band.
                                dr["ratio"] = Math.Round(float.Parse(dr["stand"].ToString()) * 100 / float.Parse(dr["RNI"].ToString()), 1);
                                // Bands are below 80, below 90, below 110, below 120, and the
                                // rest; each boundary value goes to the higher band.
                                if (float.Parse(dr["ratio"].ToString()) < 80)
                                {
                                    dr["status"] = "低";
                                }
                                else if (float.Parse(dr["ratio"].ToString()) < 90)
                                {
                                    dr["status"] = "偏低";
                                }
                                else if (float.Parse(dr["ratio"].ToString()) < 110)
                                {
                                    dr["status"] = "正常";
                                }
                                else if (float.Parse(dr["ratio"].ToString()) < 120)
                                {
                                    dr["status"] = "偏高";
                                }
                                else
                                {
                                    dr["status"] = "高";
                                }
                            }
                        }
                    }
                    dn.dtElement = dt_vitamin;
                    //蛋白比
                    DataTable dt_protein = new DataTable();
                    dt_protein.Columns.Add("name", typeof(string));
                    dt_protein.Columns.Add("value", typeof(string));
                    dt_protein.Columns.Add("animal", typeof(string));
                    dt_protein.Columns.Add("plant", typeof(string));
                    float proteinAnimal = 0f;
                    float proteinPlant = 0f;
                    float proteinOther = 0f;
                    // A fresh copy of the grid table is read, now with the default units, so the
                    // earlier table is not reused.
                    dtCollectDetail = (gridControl1.DataSource as DataTable).Copy();

                    if (dtCollectDetail.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtCollectDetail.Rows)
                        {
                            DataTable dtFood2;
                            float c_Quantity;
                            string u_ID = dr["u_ID"].ToString();
                            dtFood2 = CommunityHelperXGF.GetFood("select food_name,food_c_id, DataSourceAuthorize, food_name, Protein from t_food where u_ID=" + u_ID + "");
                            // Protein is weighted the same way as other nutrients: protein *
                            // DataSourceAuthorize * quantity / 10000, and a blank Protein value
                            // adds nothing.
                            c_Quantity = float.Parse(dtFood2.Rows[0]["DataSourceAuthorize"].ToString());
                            float qu = float.Parse(dr["Quantity"].ToString());
                            // Foods with a food_c_id starting "B2" count as animal protein; foods
                            // starting "B4", or exactly "B5011", count as plant protein; all
                            // others go to the third total. A food_c_id shorter than two
                            // characters throws.
                            if (dtFood2.Rows[0]["food_c_id"].ToString().Substring(0, 2) == "B2")
                            {
                                if (dtFood2.Rows[0]["Protein"].ToString().Trim() != "")
                                {
                                    proteinAnimal += (float.Parse(dtFood2.Rows[0]["Protein"].ToString()) * c_Quantity * qu / 10000);
                                }
                            }
                            else if (dtFood2.Rows[0]["food_c_id"].ToString().Substring(0, 2) == "B4" ||
                                dtFood2.Rows[0]["food_c_id"].ToString().Substring(0, 2) == "B40" ||
                                dtFood2.Rows[0]["food_c_id"].ToString().Substring(0, 2) == "B401" ||
                                dtFood2.Rows[0]["food_c_id"].ToString().Substring(0, 2) == "B402" ||
                                dtFood2.Rows[0]["food_c_id"].ToString().Substring(0, 2) == "B403" ||
                                dtFood2.Rows[0]["food_c_id"].ToString() == "B5011")
                            {
                                if (dtFood2.Rows[0]["Protein"].ToString().Trim() != "")
                                {
                                    proteinPlant += (float.Parse(dtFood2.Rows[0]["Protein"].ToString()) * c_Quantity * qu / 10000);
                                }
                            }
                            else
                            {
                                if (dtFood2.Rows[0]["Protein"].ToString().Trim() != "")
                                {
                                    proteinOther += float.Parse(dtFood2.Rows[0]["Protein"].ToString()) * c_Quantity * qu / 10000;
                                }
                            }
                        }
                    }
                    float allProtein = proteinPlant + proteinAnimal + proteinOther;
                    // The first row holds the three raw totals; the percentage row is added only
                    // when the total is nonzero, so totals 30, 20 and 10 give 50, 33.3 and 16.7.
                    dt_protein.Rows.Add("指标量", proteinPlant, proteinAnimal, proteinOther);
                    if (allProtein != 0)
                    {
                        dt_protein.Rows.Add("分析比值"
                                , Math.Round(proteinPlant * 100 / allProtein, 1)
                                , Math.Round(proteinAnimal * 100 / allProtein, 1)
                                , Math.Round(proteinOther * 100 / allProtein, 1)
                            );
                    }
                    dn.dtProtein = dt_protein;

                    //食物三大营养素此案表
                    DataTable dtEnergy = new DataTable();
                    dtEnergy.Columns.Add("name", typeof(string));
                    dtEnergy.Columns.Add("pro", typeof(string));
                    dtEnergy.Columns.Add("car", typeof(string));
                    dtEnergy.Columns.Add("fat", typeof(string));
                    float pro = 0f;
                    float car = 0f;
                    float fat = 0f;

                    // Each Select takes the first match, so a missing protein, fat or carbohydrate
                    // row throws; the rounded stands are multiplied by 4, 9 and 4 and stored in
                    // pro, car and fat in that order.
                    DataRow drFood = dt_vitamin.Select("name='蛋白质'")[0];
                    pro = float.Parse(drFood["stand"].ToString()) * 4;
                    drFood = dt_vitamin.Select("name='脂肪'")[0];
                    car = float.Parse(drFood["stand"].ToString()) * 9;
                    drFood = dt_vitamin.Select("name='碳水'")[0];
                    fat = float.Parse(drFood["stand"].ToString()) * 4;

                    dtEnergy.Rows.Add("数值", Math.Round(pro, 1), Math.Round(car, 1), Math.Round(fat, 1));
                    float all = pro + car + fat;
                    // The percentage row is skipped when all three are zero, leaving only the
                    // value row.
                    if (all != 0)
                        dtEnergy.Rows.Add("占总热量百分比", Math.Round(pro * 100 / all, 1), Math.Round(car * 100 / all, 1), Math.Round(fat * 100 / all, 1));
                    dn.dtEnergy = dtEnergy;

                    // Keeps only the part of each master name before the first '-', so "X-2"
                    // becomes "X"; only rows with ismodified = 1 are read, and the first one gives
                    // the survey date.
                    DataTable dtMaster = CommunityHelper.GetCollectObjectMaster(@"
                        select charindex('-',name) as 'index',
                        case charindex('-',name) when 0 then name else left(name,charindex('-',name)-1) end as name 
                        from t_collect_gradeMaster where related_id ='" + (this.patientId ?? "").Replace("'", "''") + "' and ismodified =1");
                    string date = dtMaster.Rows[0]["name"].ToString();
                    // The header joins the label, the date, four HTML non-breaking spaces and the
                    // trimmed patient name from the form.
                    dn.date = "调查日期：" + date + "&nbsp;&nbsp;&nbsp;&nbsp;" + this.patientName.Text.Trim();
                    dn.nameForExport = this.patientName.Text.Trim();
                    RibbonFormReport report = new RibbonFormReport();
                    report.ReportTitle = GlobalHelper.Get("ImpQuest2");
                    report.Text = "生成食物营养质量小报";
                    // ThisLoad runs after every data table and header field is set, and before the
                    // report is given to the window.
                    dn.ThisLoad();
                    report.Report = dn;
                    // The wait dialog is closed before the modal ShowDialog call, which blocks
                    // until the report window closes.
                    this.CloseWaitDialog();
                    report.ShowDialog();
                }
                else
                {
                    // An empty grid shows this message and no report is built.
                    MessageHelper.Show("dbrq".Get());
                }
            }
            catch (Exception ex)
            {
                // Any exception, including parse failures and missing rows above, closes the wait
                // dialog and shows only the exception message.
                CloseWaitDialog();
                MessageHelper.Show(ex.Message);
            }

        }
    }
}
