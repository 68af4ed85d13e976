/*
 * Gives callers one static entry point for patient, examination, survey, prescription, food and
 * nutrition data. Reads return a DataTable, and saves and deletes return a string. Except
 * GetLaborIntensityDesc and the AllFoods property, each method makes exactly one call to a static
 * method on another class. It passes its arguments in the order it received them and returns that
 * result unchanged, so handling of null, empty or failing input is whatever the target does. The
 * only state reached is Analysis.AllFood, read and replaced through AllFoods, and no method here
 * requires another to be called first.
 */
#region

using System;
using System.Data;
using Fenroza.Data;

#endregion

namespace Fenroza.Patient
{
    /// <summary>
    /// Has no fields or instance members, so it is used only through the class name. The #region
    /// blocks just group the source and change nothing at run time, and several save methods sit
    /// after the last region.
    /// </summary>
    public class PatientHelper
    {
        #region "delete"

        /// <summary>
        /// 交换编号
        /// </summary>
        public static string ChangeSerialIndex(string code1, string sn1, string code2, string sn2)
        {
            // The four strings reach QuestionSurveyDetail.ChangeSerialIndex in the same order, so
            // code1 stays paired with sn1 and code2 with sn2. Swapping the pairs at the call site
            // changes which entry is passed first.
            return QuestionSurveyDetail.ChangeSerialIndex(code1, sn1, code2, sn2);
        }

        /// <summary>
        /// 删除所有
        /// </summary>
        public static string DeleteAll()
        {
            // Takes no arguments, so what gets removed is decided entirely by Analysis.DeleteAll.
            // Its string result is passed back as is.
            return Analysis.DeleteAll();
        }

        /// <summary>
        /// 删除实验室检验项目
        /// </summary>
        public static string DeleteLaboratoryItem(DataTable obj)
        {
            // As in the other DataTable-based deletes, the table is neither read nor changed here.
            // It goes straight to the target class, and the string the target returns is the
            // result.
            return LaboratoryItem.DeleteLaboratoryItem(obj);
        }

        /// <summary>
        /// 删除运动项目类型
        /// </summary>
        public static string DeleteSportType(DataTable obj)
        {
            return SportType.DeleteSportType(obj);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public static string DeleteDietarySurveySingle(DataTable obj)
        {
            // The summary names no entity; the call goes to
            // DietarySurveySingle.DeleteDietarySurveySingle.
            return DietarySurveySingle.DeleteDietarySurveySingle(obj);
        }

        /// <summary>
        /// 删除常用套餐项目
        /// </summary>
        public static string DeleteCommonMenuMasterNew(DataTable obj)
        {
            // Delete and save for common menus both use the New-suffixed CommonMenuMaster methods,
            // and SaveCommonMenuMasterNew takes a master and a detail table.
            return CommonMenuMaster.DeleteCommonMenuMasterNew(obj);
        }

        /// <summary>
        /// 根据主码删除膳食菜单模板
        /// </summary>
        public static string DeleteDietaryModuleNew(DataTable obj)
        {
            return DietaryModule.DeleteDietaryModuleNew(obj);
        }

        /// <summary>
        /// 删除交换份食物
        /// </summary>
        public static string DeleteExchangeFood(DataTable obj)
        {
            return ExchangeFood.DeleteExchangeFood(obj);
        }

        /// <summary>
        /// 删除疾病基础数据
        /// </summary>
        public static string DeleteDiseaseDictNew(DataTable obj)
        {
            // Shares its summary with DeleteDiseaseDict below but reaches
            // DiseaseDict.DeleteDiseaseDictNew, a separate method. Which one a caller uses decides
            // the target, since nothing differs in this class.
            return DiseaseDict.DeleteDiseaseDictNew(obj);
        }

        /// <summary>
        /// 删除疾病基础数据
        /// </summary>
        public static string DeleteDiseaseDict(DataTable obj)
        {
            // Older-named counterpart of the call above, going to DiseaseDict.DeleteDiseaseDict
            // with the same DataTable argument shape.
            return DiseaseDict.DeleteDiseaseDict(obj);
        }

        /// <summary>
        /// 删除食物成分
        /// </summary>
        public static string DeleteFood(DataTable obj)
        {
            return Food.DeleteFood(obj);
        }

        /// <summary>
        /// 删除饮食处方
        /// </summary>
        public static string DeleteDietaryMakingExchangeNew(DataTable obj)
        {
            // Both 删除饮食处方 methods accept one DataTable but go to different classes: this one to
            // DietaryMakingExchange and the next to DietaryMaking.
            return DietaryMakingExchange.DeleteDietaryMakingExchangeNew(obj);
        }

        /// <summary>
        /// 删除饮食处方
        /// </summary>
        public static string DeleteDietaryMakingNew(DataTable obj)
        {
            return DietaryMaking.DeleteDietaryMakingNew(obj);
        }

        /// <summary>
        /// 删除运动处方
        /// </summary>
        public static string DeleteSportMakingNew(DataTable obj)
        {
            // Pairs with SaveSportMaking. The two-table save takes master and detail, while this
            // delete takes a single DataTable.
            return SportMaking.DeleteSportMakingNew(obj);
        }

        /// <summary>
        /// 删除运动调查
        /// </summary>
        public static string DeleteSportSurveyNew(DataTable obj)
        {
            return SportSurvey.DeleteSportSurveyNew(obj);
        }

        /// <summary>
        /// 删除检验检查
        /// </summary>
        public static string DeleteLaboratoryExamination(DataTable obj)
        {
            return LaboratoryExamination.DeleteLaboratoryExamination(obj);
        }

        /// <summary>
        /// 删除体格检查
        /// </summary>
        public static string DeletePhysicalExamination(DataTable obj)
        {
            // Table-based delete for physical examinations. DeleteExamination further down is a
            // separate path that identifies the record by strings instead.
            return PhysicalExamination.DeletePhysicalExamination(obj);
        }

        /// <summary>
        /// 删除患者资料
        /// </summary>
        public static string DeletePatsInHospital(DataTable obj)
        {
            return PatsInHospital.DeletePatsInHospital(obj);
        }

        /// <summary>
        /// 删除病人基本信息
        /// </summary>
        public static string DeletePatMasterIndex(DataTable obj)
        {
            // Removes through PatMasterIndex. Records saved by SavePatientInfo in three tables are
            // not deleted together by this call alone unless PatMasterIndex does so.
            return PatMasterIndex.DeletePatMasterIndex(obj);
        }

        /// <summary>
        /// 删除个案资料模块
        /// </summary>
        public static string DeleteCustomInfoModule(DataTable obj)
        {
            return CustomInfoModule.DeleteCustomInfoModule(obj);
        }

        /// <summary>
        /// 删除体格检查
        /// </summary>
        public static string DeleteExamination(string objectId, string customType)
        {
            // Takes objectId and customType as strings, not a DataTable, and forwards them in that
            // order to PhysicalExamination.DeleteExamination.
            return PhysicalExamination.DeleteExamination(objectId, customType);
        }

        /// <summary>
        /// 删除问卷调查明细
        /// </summary>
        public static string DeleteQuestionSurveyDetail(DataTable obj)
        {
            return QuestionSurveyDetail.DeleteQuestionSurveyDetail(obj);
        }

        /// <summary>
        /// 删除常用调查问卷
        /// </summary>
        public static string DeleteFrequentSurveyMaster(DataTable obj)
        {
            // The master delete and the detail-named delete below both go to FrequentSurveyMaster.
            return FrequentSurveyMaster.DeleteFrequentSurveyMaster(obj);
        }

        /// <summary>
        /// 删除常用问卷调查明细
        /// </summary>
        public static string DeleteFrequentSurvey(DataTable obj)
        {
            // Despite the detail-level summary, this reaches
            // FrequentSurveyMaster.DeleteFrequentSurvey, not a method on FrequentSurveyDetail.
            return FrequentSurveyMaster.DeleteFrequentSurvey(obj);
        }

        /// <summary>
        /// 删除膳食调查(单表)
        /// </summary>
        public static string DeleteSurvey(DataTable obj)
        {
            // Goes to SurveyMaster.DeleteSurvey, the same class that backs the two-table
            // SaveSurvey.
            return SurveyMaster.DeleteSurvey(obj);
        }

        /// <summary>
        /// 删除食物等量
        /// </summary>
        public static string DeleteEqual(DataTable obj)
        {
            return Equal.DeleteEqual(obj);
        }

        /// <summary>
        /// 删除单品食物分类
        /// </summary>
        public static string DeleteSingleFood(DataTable obj)
        {
            return SingleFood.DeleteSingleFood(obj);
        }

        /// <summary>
        /// 删除疾病分析模块
        /// </summary>
        public static string DeleteInstrModule(DataTable obj)
        {
            return InstrModule.DeleteInstrModule(obj);
        }

        #endregion

        #region "Properties"

        /// <summary>
        /// Has no backing field of its own. Both accessors read and write Analysis.AllFood, so a
        /// table assigned here is exactly what Analysis.AllFood returns afterwards, and replacing
        /// it is seen by every other reader of that static member.
        /// </summary>
        public static DataTable AllFoods
        {
            get { return Analysis.AllFood; }
            set { Analysis.AllFood = value; }
        }

        #endregion

        #region "Get"

        /// <summary>
        /// 获得数据表架构
        /// </summary>
        public static DataTable GetSchema(string tableName)
        {
            // The only method here backed by DatabaseHelper instead of an entity class; tableName
            // is forwarded as given.
            return DatabaseHelper.GetSchema(tableName);
        }

        /// <summary>
        /// 获取病人基本信息
        /// </summary>
        public static DataTable GetPatMasterIndex(string patientId)
        {
            // GetPatMasterIndex has three all-string overloads taking one, two or four arguments,
            // and the compiler picks by count. A single string is treated as patientId, and two
            // strings mean createFrom and createTo.
            return PatMasterIndex.GetPatMasterIndex(patientId);
        }

        /// <summary>
        /// 获取病人基本信息（姓名）
        /// </summary>
        public static DataTable GetPatMasterIndexByName(string patientName)
        {
            // Same class as GetPatMasterIndex, but searches by patientName through a separate
            // method.
            return PatMasterIndex.GetPatMasterIndexByName(patientName);
        }

        /// <summary>
        /// 获取住院病人信息
        /// </summary>
        public static DataTable GetPatientInfo(string patientId, string visitId)
        {
            // The four GetPatientInfo overloads are all strings and differ only in count (2, 6, 7,
            // 11). A call with any of those counts compiles against one of them, so the count
            // alone chooses which PatsInHospital query runs.
            return PatsInHospital.GetPatientInfo(patientId, visitId);
        }

        /// <summary>
        /// 获取住院病人信息
        /// </summary>
        public static DataTable GetPatientInfo(string dateFromStr, string dateToStr, string cardNo, string patientName,
            string unitCode, string userNo)
        {
            // Forwards the six strings in declared order. The seven-argument form below inserts
            // followupVisit before unitCode, and since every parameter is a string, putting it in
            // any other position still compiles and shifts values into the wrong parameters.
            return PatsInHospital.GetPatientInfo(dateFromStr, dateToStr, cardNo, patientName, unitCode, userNo);
        }

        /// <summary>
        /// 获取住院病人信息
        /// </summary>
        public static DataTable GetPatientInfo(string dateFromStr, string dateToStr, string cardNo, string patientName,
            string followupVisit, string unitCode, string userNo)
        {
            // Same as the six-argument form except that followupVisit is the fifth argument,
            // passed unchanged to the matching PatsInHospital overload.
            return PatsInHospital.GetPatientInfo(dateFromStr, dateToStr, cardNo, patientName, followupVisit, unitCode,
                userNo);
        }

        /// <summary>
        /// 获取住院病人信息
        /// </summary>
        public static DataTable GetPatsInHospital(string patientId, string visitId)
        {
            // Takes the same patientId and visitId pair as the two-argument GetPatientInfo but
            // calls PatsInHospital.GetPatsInHospital, a different method.
            return PatsInHospital.GetPatsInHospital(patientId, visitId);
        }

        /// <summary>
        /// 获取个案资料模块
        /// </summary>
        public static DataTable GetCustomInfoModule(string customType, string subjectId)
        {
            // The module lookup takes customType and subjectId, and GetCustomInfo below takes the
            // same two plus objectId. Both keep customType first.
            return CustomInfoModule.GetCustomInfoModule(customType, subjectId);
        }

        /// <summary>
        /// 获取个案资料
        /// </summary>
        public static DataTable GetCustomInfo(string customType, string subjectId, string objectId)
        {
            return CustomInfo.GetCustomInfo(customType, subjectId, objectId);
        }

        /// <summary>
        /// 获取检查资料
        /// </summary>
        public static DataTable GetPhysicalExamination(string physicalExamCode)
        {
            // The one-string overload looks up by physicalExamCode. The three-string overload
            // below takes patientId, visitId and logDate, with logDate passed as a string.
            return PhysicalExamination.GetPhysicalExamination(physicalExamCode);
        }

        /// <summary>
        /// 获取检查资料
        /// </summary>
        public static DataTable GetPhysicalExamination(string patientId, string visitId, string logDate)
        {
            return PhysicalExamination.GetPhysicalExamination(patientId, visitId, logDate);
        }

        /// <summary>
        /// 获取病人状况
        /// </summary>
        public static DataTable GetPatientHis(string patientId, string visitId, string tableName, string keyField,
            string dateField)
        {
            // tableName, keyField and dateField are plain strings forwarded as given. This class
            // does not check which table or columns they name; that is left to
            // PatsInHospital.GetPatientHis.
            return PatsInHospital.GetPatientHis(patientId, visitId, tableName, keyField, dateField);
        }

        /// <summary>
        /// 得到实验室检验项目表
        /// </summary>
        public static DataTable GetLaboratoryItem(string itemClassCode, string itemCode)
        {
            return LaboratoryItem.GetLaboratoryItem(itemClassCode, itemCode);
        }

        /// <summary>
        /// 获取检验检查
        /// </summary>
        public static DataTable GetLaboratoryExamination(string laboratoryExamCode)
        {
            return LaboratoryExamination.GetLaboratoryExamination(laboratoryExamCode);
        }

        /// <summary>
        /// 获取评价标明细
        /// </summary>
        public static DataTable GetStandardDetail(string itemCode, string evaluationId)
        {
            // GetStandardDetail has a two-string and a three-string overload. The longer one puts
            // itemClass first, so adding a class to an existing call means prepending it, not
            // appending.
            return StandardDetail.GetStandardDetail(itemCode, evaluationId);
        }

        /// <summary>
        /// 获取评价标明细
        /// </summary>
        public static DataTable GetStandardDetail(string itemClass, string itemCode, string evaluationId)
        {
            return StandardDetail.GetStandardDetail(itemClass, itemCode, evaluationId);
        }

        /// <summary>
        /// 获取检查主表
        /// </summary>
        public static DataTable GetExamination(string patientId, string visitId, string dFrom, string dTo)
        {
            // dFrom and dTo are strings, so any date parsing or format rule belongs to
            // PhysicalExamination. The same four-string signature also reaches GetLastExam and
            // GetExaminationLaboratory, and only the method name picks the query.
            return PhysicalExamination.GetExamination(patientId, visitId, dFrom, dTo);
        }

        /// <summary>
        /// 获取评价标明细
        /// </summary>
        public static DataTable GetStandardMaster(string itemCode)
        {
            // Like StandardDetail, StandardMaster is reached with either itemCode alone or
            // itemClass then itemCode.
            return StandardMaster.GetStandardMaster(itemCode);
        }

        /// <summary>
        /// 获取评价标明细
        /// </summary>
        public static DataTable GetStandardMaster(string itemClass, string itemCode)
        {
            return StandardMaster.GetStandardMaster(itemClass, itemCode);
        }

        /// <summary>
        /// 获取食物分类
        /// </summary>
        public static DataTable GetFoodType(string foodTypeId)
        {
            return FoodType.GetFoodType(foodTypeId);
        }

        /// <summary>
        /// 获取食物（精简）
        /// </summary>
        public static DataTable GetFood(string foodId)
        {
            return Food.GetFood(foodId);
        }

        /// <summary>
        /// 获取问卷调查
        /// </summary>
        public static DataTable GetQuestionSurveyDetail(string questionSurveyId, string categoryCode)
        {
            // The two-string overload takes a survey id and a category code. The one-string
            // overload below treats its single argument as questionId, not as a survey id.
            return QuestionSurveyDetail.GetQuestionSurveyDetail(questionSurveyId, categoryCode);
        }

        /// <summary>
        /// 获取问卷调查
        /// </summary>
        public static DataTable GetQuestionSurveyDetail(string questionId)
        {
            return QuestionSurveyDetail.GetQuestionSurveyDetail(questionId);
        }

        /// <summary>
        /// 获取问卷调查主表
        /// </summary>
        public static DataTable GetFrequentSurveyMaster(string fsMasterId)
        {
            return FrequentSurveyMaster.GetFrequentSurveyMaster(fsMasterId);
        }

        /// <summary>
        /// 获取问卷调查详细
        /// </summary>
        public static DataTable GetFrequentSurveyDetail(string fsMasterId, string questionId)
        {
            // GetFrequentSurveyDetail and GetFrequentSurveyDetailNew have identical parameters and
            // differ only in which FrequentSurveyDetail method they call.
            return FrequentSurveyDetail.GetFrequentSurveyDetail(fsMasterId, questionId);
        }

        /// <summary>
        /// 获取问卷调查详细（新）
        /// </summary>
        public static DataTable GetFrequentSurveyDetailNew(string fsMasterId, string questionId)
        {
            return FrequentSurveyDetail.GetFrequentSurveyDetailNew(fsMasterId, questionId);
        }

        /// <summary>
        /// 进行营养素摄入分析
        /// </summary>
        public static DataTable GetNutritionAnalysis(DataTable source, int days)
        {
            // The public name differs from the target: this calls Analysis.GetFoodEleAnalysis, so
            // a search for the analysis code under this name will not find it. source and days
            // pass through unchanged.
            return Analysis.GetFoodEleAnalysis(source, days);
        }

        /// <summary>
        /// Same (DataTable, int) shape as GetNutritionAnalysis, but calls
        /// Analysis.GetExchangeFoodAnalysis.
        /// </summary>
        public static DataTable GetNutritionAnalysisExchange(DataTable source, int days)
        {
            return Analysis.GetExchangeFoodAnalysis(source, days);
        }

        /// <summary>
        /// 单日（0：全天，1：早餐，2：午餐，3：晚餐）
        /// </summary>
        public static DataTable GetNutritionAnalysisSingle(DataTable source, int day)
        {
            // The int named day is passed unchanged as the second argument of
            // Analysis.GetSingleFoodAnalysis, and no range check happens here, so any int reaches
            // the target.
            return Analysis.GetSingleFoodAnalysis(source, day);
        }

        /// <summary>
        /// 膳食调查
        /// </summary>
        public static DataTable GetSurveyDetail(string surveyMasterId, string surveyDetailId)
        {
            // Detail lookup takes surveyMasterId first and surveyDetailId second, the same order
            // as the other master/detail getters in this class.
            return SurveyDetail.GetSurveyDetail(surveyMasterId, surveyDetailId);
        }

        /// <summary>
        /// 膳食调查主表
        /// </summary>
        public static DataTable GetSurveyMaster(string surveyMasterId)
        {
            return SurveyMaster.GetSurveyMaster(surveyMasterId);
        }

        /// <summary>
        /// 根据食物编码查询等值份
        /// </summary>
        public static DataTable GetEqual(string equalId)
        {
            return Equal.GetEqual(equalId);
        }

        /// <summary>
        /// 获取运动调查详细
        /// </summary>
        public static DataTable GetSportSurveyDetail(string ssMasterId, string ssDetailId)
        {
            // SportSurveyDetail offers a plain and a New lookup with the same two-string
            // signature.
            return SportSurveyDetail.GetSportSurveyDetail(ssMasterId, ssDetailId);
        }

        /// <summary>
        /// 获得运动调查表
        /// </summary>
        /// <param name="ssMasterId">运动调查编号</param>
        public static DataTable GetSportSurvey(string ssMasterId)
        {
            return SportSurvey.GetSportSurvey(ssMasterId);
        }

        /// <summary>
        /// 获取运动调查详细(新)
        /// </summary>
        public static DataTable GetSportSurveyDetailNew(string ssMasterId, string ssDetailId)
        {
            return SportSurveyDetail.GetSportSurveyDetailNew(ssMasterId, ssDetailId);
        }

        /// <summary>
        /// 获取检查资料
        /// </summary>
        public static DataTable GetLastExam(string patientId, string visitId, string dFrom, string dTo)
        {
            return PhysicalExamination.GetLastExam(patientId, visitId, dFrom, dTo);
        }

        /// <summary>
        /// 获取运动处方
        /// </summary>
        public static DataTable GetSportMakingDetailNew(string ssMasterId, string ssDetailId)
        {
            // The parameters are named ssMasterId and ssDetailId but are forwarded positionally to
            // SportMakingDetail.GetSportMakingDetailNew, so their names mean nothing to the
            // callee.
            return SportMakingDetail.GetSportMakingDetailNew(ssMasterId, ssDetailId);
        }

        /// <summary>
        /// 获取运动处方
        /// </summary>
        public static DataTable GetSportMaking(string smMasterId)
        {
            return SportMaking.GetSportMaking(smMasterId);
        }

        /// <summary>
        /// 得到常用套餐
        /// </summary>
        public static DataTable GetCommonMenuMaster(string cmMenuId)
        {
            // Lookup by cmMenuId. GetCommonMenuMasterBy below filters by categoryCode instead, and
            // the two differ only by method name.
            return CommonMenuMaster.GetCommonMenuMaster(cmMenuId);
        }

        /// <summary>
        /// 按膳食类型取常用套餐
        /// </summary>
        public static DataTable GetCommonMenuMasterBy(string categoryCode)
        {
            return CommonMenuMaster.GetCommonMenuMasterBy(categoryCode);
        }

        /// <summary>
        /// 得到食物（常用套餐）
        /// </summary>
        public static DataTable GetCommonMenuDetail(string cmMenuId, string foodId)
        {
            return CommonMenuDetail.GetCommonMenuDetail(cmMenuId, foodId);
        }

        /// <summary>
        /// 得到饮食处方
        /// </summary>
        /// <param name="dietaryId">处方编号</param>
        /// <param name="dietaryDetailId">明细编号</param>
        public static DataTable GetDietaryMakingDetail(string dietaryId, string dietaryDetailId)
        {
            // Dietary making and its exchange variant each come as a master getter with one id and
            // a detail getter with two ids, on separate classes.
            return DietaryMakingDetail.GetDietaryMakingDetail(dietaryId, dietaryDetailId);
        }

        /// <summary>
        /// 获取饮食处方
        /// </summary>
        public static DataTable GetDietaryMaking(string dietaryId)
        {
            return DietaryMaking.GetDietaryMaking(dietaryId);
        }

        /// <summary>
        /// 得到饮食处方
        /// </summary>
        /// <param name="dietaryExchangeId">处方编号</param>
        /// <param name="dietaryExchangeDetailId">明细编号</param>
        public static DataTable GetDietaryMakingExchangeDetail(string dietaryExchangeId, string dietaryExchangeDetailId)
        {
            return DietaryMakingExchangeDetail.GetDietaryMakingExchangeDetail(dietaryExchangeId,
                dietaryExchangeDetailId);
        }

        /// <summary>
        /// 获取饮食处方
        /// </summary>
        public static DataTable GetDietaryMakingExchange(string dietaryExchangeId)
        {
            return DietaryMakingExchange.GetDietaryMakingExchange(dietaryExchangeId);
        }

        /// <summary>
        /// 得到交换份食物
        /// </summary>
        public static DataTable GetExchangeFood(string exchangeFoodId)
        {
            return ExchangeFood.GetExchangeFood(exchangeFoodId);
        }

        /// <summary>
        /// 得到
        /// </summary>
        public static DataTable GetExchangeFoodType(string exchangeTypeId)
        {
            return ExchangeFoodType.GetExchangeFoodType(exchangeTypeId);
        }

        #endregion

        #region "营养需要量"

        /// <summary>
        /// 营养需要量
        /// </summary>
        public static DataTable GetRNI(string sex,DateTime birthday,DateTime today
            ,string laborIntensity, string gestation,string weight,string height,string diseaseId)
        {
           // birthday and today are DateTime values forwarded with the six strings in the same
           // order. Because today is a parameter and not read from the clock here, the caller
           // chooses the reference date sent to Analysis.GetRNI.
           return Analysis.GetRNI(sex,birthday,today,
               laborIntensity,gestation,weight,height,diseaseId);
        }

        /// <summary>
        /// 营养需要量
        /// </summary>
        public static DataTable GetRNI(string sex, string year, string month, string laborIntensity, string gestation,
            string weight, string height, string diseaseId)
        {
            // Also eight parameters, but all strings, with age given as year and month. The
            // compiler tells it apart from the date overload by the DateTime types in positions
            // two and three.
            return Analysis.GetRNI(sex, year, month, laborIntensity, gestation, weight, height, diseaseId);
        }

        /// <summary>
        /// 获取交换份的营养需要量
        /// </summary>
        public static DataTable GetExchangeRNI(string energy,string typeId)
        {
            // Calls EnergyBalanceExchange.GetEnergyRNI under a different name. energy is a string
            // here, so any numeric conversion happens in the callee.
            return EnergyBalanceExchange.GetEnergyRNI(energy, typeId);
        }

        /// <summary>
        /// 获取疾病基础
        /// </summary>
        public static DataTable GetDiseaseDict(string diseaseId)
        {
            // GetDiseaseDict and GetDiseaseDictNew take the same diseaseId but call different
            // DiseaseDict methods.
            return DiseaseDict.GetDiseaseDict(diseaseId);
        }

        /// <summary>
        /// 获取膳食菜单（新）
        /// </summary>
        public static DataTable GetDietaryModuleNew(string dietaryModuleType, string diseaseId)
        {
            // DietaryModule has three getters: New and Only both take the module type and disease,
            // while GetDietaryModule takes one module id.
            return DietaryModule.GetDietaryModuleNew(dietaryModuleType, diseaseId);
        }

        /// <summary>
        /// 获取膳食菜单
        /// </summary>
        public static DataTable GetDietaryModuleOnly(string dietaryModuleType, string diseaseId)
        {
            return DietaryModule.GetDietaryModuleOnly(dietaryModuleType, diseaseId);
        }

        /// <summary>
        /// 获取疾病基础（新）
        /// </summary>
        public static DataTable GetDiseaseDictNew(string diseaseId)
        {
            return DiseaseDict.GetDiseaseDictNew(diseaseId);
        }

        /// <summary>
        /// 获取膳食菜单明细
        /// </summary>
        public static DataTable GetDietaryModuleDetail(string dietaryModuleId, string dietaryModuleDetailId)
        {
            return DietaryModuleDetail.GetDietaryModuleDetail(dietaryModuleId, dietaryModuleDetailId);
        }

        /// <summary>
        /// 获取膳食菜单
        /// </summary>
        public static DataTable GetDietaryModule(string dietaryModuleId)
        {
            return DietaryModule.GetDietaryModule(dietaryModuleId);
        }

        /// <summary>
        /// 自动生成菜单
        /// </summary>
        public static DataTable GetAutoMenu(DataTable rni, string diseaseId,string drisId)
        {
            // DataTable is a reference type, so Analysis.GetAutoMenu receives the caller's own rni
            // object, not a copy. The call also carries diseaseId and drisId.
            return Analysis.GetAutoMenu(rni,diseaseId,drisId);
        }

        /// <summary>
        /// 自动生成菜单
        /// </summary>
        public static DataTable GetAutoMenuExchange(DataTable rni, string diseaseId)
        {
            // The exchange variant takes no drisId, only rni and diseaseId.
            return Analysis.GetAutoMenuExchange(rni,diseaseId);
        }

        #endregion

        #region "DRIs"

        /// <summary>
        /// 取结果部分
        /// </summary>
        public static DataTable GetRportSection(string patientId,string visitId)
        {
            // The spelling GetRportSection is used both here and on Analysis, so both names must
            // change together if either is renamed.
            return Analysis.GetRportSection(patientId,visitId);
        }

        /// <summary>
        /// 食物升糖指数
        /// </summary>
        public static DataTable GetFoodGi(string foodGiId)
        {
            // This and the next six lookups share one pattern: a single id string goes to the
            // same-named method on its own class (FoodGi, FoodPurine, FoodN3, FoodCa, FoodFe,
            // FoodUsp, FoodZn).
            return FoodGi.GetFoodGi(foodGiId);
        }

        /// <summary>
        /// 食物嘌呤
        /// </summary>
        public static DataTable GetFoodPurine(string foodPurineId)
        {
            return FoodPurine.GetFoodPurine(foodPurineId);
        }

        /// <summary>
        /// 食物n3n6
        /// </summary>
        public static DataTable GetFoodN3(string foodN3Id)
        {
            return FoodN3.GetFoodN3(foodN3Id);
        }

        /// <summary>
        /// 食物Ca含量
        /// </summary>
        public static DataTable GetFoodCa(string foodCaId)
        {
            return FoodCa.GetFoodCa(foodCaId);
        }

        /// <summary>
        /// 食物Fe含量
        /// </summary>
        public static DataTable GetFoodFe(string foodFeId)
        {
            return FoodFe.GetFoodFe(foodFeId);
        }

        /// <summary>
        /// 食物Usp含量
        /// </summary>
        public static DataTable GetFoodUsp(string foodUspId)
        {
            return FoodUsp.GetFoodUsp(foodUspId);
        }

        /// <summary>
        /// 食物Zn含量
        /// </summary>
        public static DataTable GetFoodZn(string foodZnId)
        {
            return FoodZn.GetFoodZn(foodZnId);
        }

        /// <summary>
        /// 营养素需求量
        /// </summary>
        public static DataTable GetPatientRni(string patientId, string visitId, string logDate)
        {
            // logDate is a string alongside patientId and visitId. Saving goes through
            // SavePatientRni with a DataTable.
            return PatientRni.GetPatientRni(patientId,visitId,logDate);
        }

        /// <summary>
        /// 单品食物
        /// </summary>
        /// <param name="singleFoodId">食物编号，为空返回所有</param>
        public static DataTable GetSingleFood(string singleFoodId)
        {
            return SingleFood.GetSingleFood(singleFoodId);
        }

        /// <summary>
        /// 单品膳食调查
        /// </summary>
        /// <param name="surveySingleId">调查编号</param>
        public static DataTable GetDietarySurveySingle(string surveySingleId)
        {
            return DietarySurveySingle.GetDietarySurveySingle(surveySingleId);
        }

        /// <summary>
        /// 单品膳食调查明细
        /// </summary>
        public static DataTable GetDietarySurveySingleDetail(string surveySingleId, string surveySingleDetailId)
        {
            // Plain and New detail lookups for the single-item dietary survey share the same
            // two-string signature.
            return DietarySurveySingleDetail.GetDietarySurveySingleDetail(surveySingleId, surveySingleDetailId);
        }

        /// <summary>
        /// 单品膳食调查明细
        /// </summary>
        public static DataTable GetDietarySurveySingleDetailNew(string surveySingleId, string surveySingleDetailId)
        {
            return DietarySurveySingleDetail.GetDietarySurveySingleDetailNew(surveySingleId, surveySingleDetailId);
        }
        /// <summary>
        /// 运动项目类型
        /// </summary>
        /// <param name="sportTypeId">项目类型编号，空值返回全表</param>
        public static DataTable GetSportType(string sportTypeId)
        {
            return SportType.GetSportType(sportTypeId);
        }

        /// <summary>
        /// 获取“运动原则04”字段
        /// </summary>
        public static DataTable GetSportSurveyComment(string ssMasterId)
        {
            // Reads through SportSurvey.GetSportSurveyComment with the master id, and
            // GetSportMakingComment does the same on SportMaking.
            return SportSurvey.GetSportSurveyComment(ssMasterId);
        }

        /// <summary>
        /// 获取“运动建议08”字段
        /// </summary>
        public static DataTable GetSportMakingComment(string smMasterId)
        {
            return SportMaking.GetSportMakingComment(smMasterId);
        }

        /// <summary>
        /// 单品食物分类
        /// </summary>
        /// <param name="singleTypeId">分类编号，为空则返回所有</param>
        public static DataTable GetSingleFoodType(string singleTypeId)
        {
            return SingleFoodType.GetSingleFoodType(singleTypeId);
        }

        /// <summary>
        /// 得到实验室检验大类表
        /// </summary>
        /// <param name="itemClassCode">编码，为空返回整表</param>
        public static DataTable GetLaboratoryClass(string itemClassCode)
        {
            return LaboratoryClass.GetLaboratoryClass(itemClassCode);
        }

        /// <summary>
        /// 检验结果范围
        /// </summary>
        public static DataTable GetLaboratoryResult(string itemClassCode, string itemCode, string masterCode)
        {
            // The three strings are forwarded in the order class, item, master code. Saving goes
            // through SaveLaboratoryResult.
            return LaboratoryResult.GetLaboratoryResult(itemClassCode, itemCode, masterCode);
        }

        /// <summary>
        /// 得到病人当天ADI数据
        /// </summary>
        public static DataTable GetADIByDay(string patientId, string visitId, string logDate)
        {
            // Delegates to Analysis, not to a per-entity class, with the day selected by logDate
            // as a string.
            return Analysis.GetADIByDay(patientId, visitId, logDate);
        }

        /// <summary>
        /// 获取病人数据
        /// </summary>
        public static DataTable GetPatientInfo(string createFrom, string createTo, string sex, string birthFrom,
            string birthTo, string followupVisit, string bmiFrom, string bmiTo, string diagnosis, string unitCode,
            string userNo)
        {
            // The eleven strings go to PatsInHospital in declared order: creation range, sex,
            // birth range, followupVisit, BMI range, diagnosis, unitCode and userNo. Adjacent
            // from/to pairs can be swapped without any compile error.
            return PatsInHospital.GetPatientInfo(createFrom, createTo, sex, birthFrom, birthTo, followupVisit, bmiFrom,
                bmiTo, diagnosis, unitCode, userNo);
        }

        /// <summary>
        /// 疾病分析模块
        /// </summary>
        public static DataTable GetInstrModule(string diseaseId, string itemCode)
        {
            // GetInstrModule narrows by diseaseId and itemCode, and GetInstrModuleList below takes
            // only diseaseId.
            return InstrModule.GetInstrModule(diseaseId, itemCode);
        }

        /// <summary>
        /// 取得某种疾病的所有疾病分析模块
        /// </summary>
        public static DataTable GetInstrModuleList(string diseaseId)
        {
            return InstrModule.GetInstrModuleList(diseaseId);
        }

        /// <summary>
        /// 描述：取得营养处方汇总记录
        ///       1 营养诊断(患者基础数据
        ///       2 营养供给
        ///       3 菜单设计 
        ///       4 自动筛选
        /// </summary>
        public static DataTable GetExportList(string createFrom, string createTo, string operateFrom,
            string operateTo, string unitCode, string userNo)
        {
            // createFrom/createTo and operateFrom/operateTo are separate string pairs, forwarded
            // in that order together with unitCode and userNo.
            return Analysis.GetExportList(createFrom, createTo, operateFrom, operateTo, unitCode, userNo);
        }

        /// <summary>
        /// 选择数据类型
        /// </summary>
        public static DataTable GetTblSrc(string tbl, string createFrom, string createTo, string operateFrom, string operateTo, string unitCode, string userNo)
        {
            // tbl leads the same six filter strings used by GetExportList and is forwarded
            // unchanged to Analysis.GetTblSrc.
            return Analysis.GetTblSrc(tbl, createFrom, createTo, operateFrom, operateTo, unitCode, userNo);
        }

        /// <summary>
        /// 选择数据类型
        /// </summary>
        public static DataTable GetTblSrcDetail(string master, string detail, string key, string createFrom,
            string createTo, string operateFrom, string operateTo, string unitCode, string userNo)
        {
            // master, detail and key come first, then the six filter strings in the same order as
            // GetTblSrc.
            return Analysis.GetTblSrcDetail(master, detail, key, createFrom, createTo, operateFrom,operateTo,  unitCode, userNo);
        }

        /// <summary>
        /// 获取病人
        /// </summary>
        public static DataTable GetPatMasterIndex(string createFrom, string createTo)
        {
            // Two-string overload of GetPatMasterIndex; a call with two strings always lands here.
            return PatMasterIndex.GetPatMasterIndex(createFrom, createTo);
        }

        /// <summary>
        /// 取检查
        /// </summary>
        public static DataTable GetExaminationLaboratory(string patientId, string visitId, string dFrom,
            string dTo)
        {
            return PhysicalExamination.GetExaminationLaboratory(patientId, visitId, dFrom, dTo);
        }

        /// <summary>
        /// 营养素需求量
        /// </summary>
        public static DataTable GetRNI(DataTable patient, DateTime today, out DataTable patientRni)
        {
            // The out rule forces Analysis.GetRNI to assign patientRni before returning normally,
            // and that table reaches the caller directly. This overload thus yields two tables
            // from one patient table and a caller-chosen date.
            return Analysis.GetRNI(patient, today, out patientRni);
        }

        #endregion

        #region "other get"

        /// <summary>
        /// 获取病人基本信息
        /// </summary>
        public static DataTable GetPatMasterIndexBy(string cardNo)
        {
            // Looks up by cardNo through its own method, so it does not collide with the
            // one-string GetPatMasterIndex overload.
            return PatMasterIndex.GetPatMasterIndexBy(cardNo);
        }

        /// <summary>
        /// 获取病人基本信息
        /// </summary>
        public static DataTable GetPatMasterIndex(string createFrom, string createTo, string unitCode, string userNo)
        {
            // Four-string overload that adds unitCode and userNo after the creation range.
            return PatMasterIndex.GetPatMasterIndex(createFrom, createTo, unitCode, userNo);
        }

        /// <summary>
        /// 取评分标准
        /// </summary>
        public static string GetEvaluation(DataTable standard, string item, object value1, object value2, string sex,
            int ageYear, int ageMonth, out string reference)
        {
            // The string result and the out reference both come from StandardMaster.GetEvaluation.
            // value1 and value2 are object so that any boxed value can be passed, and age is split
            // into ageYear and ageMonth ints.
            return StandardMaster.GetEvaluation(standard, item, value1, value2, sex, ageYear, ageMonth, out reference);
        }

        /// <summary>
        /// 取评分标准
        /// </summary>
        public static string GetEvaluationNew(DataTable standard,string itemClass, string item, object value1, object value2,
            string sex, int ageYear, int ageMonth, out string reference)
        {
            // Same as GetEvaluation with itemClass inserted after standard; the out reference is
            // filled by StandardMaster.GetEvaluationNew.
            return StandardMaster.GetEvaluationNew(standard,itemClass, item, value1, value2, sex, ageYear, ageMonth, out reference);
        }

        #endregion

        #region "Auto No"

        /// <summary>
        /// 病人编号
        /// </summary>
        public static string GetNextNo()
        {
            // GetNextNo takes no arguments. GetPatientNextNo below passes a unit id and a format
            // string, and both call PatMasterIndex.
            return PatMasterIndex.GetNextNo();
        }

        /// <summary>
        /// 病人编号
        /// </summary>
        public static string GetPatientNextNo(string unitId, string format)
        {
            return PatMasterIndex.GetPatientNextNo(unitId, format);
        }

        /// <summary>
        /// The public name differs from the target DiseaseDict.GetMaxChildNo; upperCode is
        /// forwarded unchanged.
        /// </summary>
        public static string GetDiseaseMaxChildNo(string upperCode)
        {
            return DiseaseDict.GetMaxChildNo(upperCode);
        }

        #endregion

        #region "Analysis"

        /// <summary>
        /// 基础能量
        /// </summary>
        public static string GetBasicEnergy(decimal h, decimal w, string laborIntensity)
        {
            // With decimal arguments this overload wins. A call holding values typed as object,
            // such as DataRow cells, binds to the object overload below instead.
            return Analysis.GetBasicEnergy(h, w, laborIntensity);
        }

        /// <summary>
        /// 基础能量
        /// </summary>
        public static string GetBasicEnergy(object h, object w, string laborIntensity)
        {
            // Receives h and w as object and passes them on untyped, so converting them is left to
            // Analysis.GetBasicEnergy.
            return Analysis.GetBasicEnergy(h, w, laborIntensity);
        }

        /// <summary>
        /// 基础能量
        /// </summary>
        public static string GetBasicEnergy(decimal h, decimal w, string sex, int ageYear)
        {
            // The four-argument form replaces laborIntensity with sex and an int ageYear, so arity
            // alone tells it apart from the other two.
            return Analysis.GetBasicEnergy(h, w, sex, ageYear);
        }

        /// <summary>
        /// Forwards the module type, disease id and totalEnergy string unchanged to
        /// DietaryModule.GetDietaryModuleNextItemNo.
        /// </summary>
        public static string GetDietaryModuleNextItemNo(string dietaryModuleType, string diseaseId, string totalEnergy)
        {
            return DietaryModule.GetDietaryModuleNextItemNo(dietaryModuleType, diseaseId, totalEnergy);
        }

        #endregion

        #region "ExportImport"

        /// <summary>
        /// 劳动强度描述
        /// </summary>
        public static string GetLaborIntensityDesc(object obj)
        {
            // Every branch, default included, overwrites this value, so the method never returns
            // the empty string.
            string desc = string.Empty;

            // Calls ToString, so a null obj throws before any match. Trim lets a padded value such
            // as " 2 " match case "2", and an int 3 matches through its text "3".
            switch (obj.ToString().Trim())
            {
                    //0：卧床；
                case "0":
                    desc = "卧床";
                    break;
                    //1：轻；
                case "1":
                    desc = "轻";
                    break;
                    //2：中；
                case "2":
                    desc = "中";
                    break;
                    //3：重；
                case "3":
                    desc = "重";
                    break;
                // Any other text, such as "4", "" or "1.0", gets the same label as "1", so output
                // for an unknown code cannot be told apart from code 1.
                default:
                    desc = "轻";
                    break;
            }

            return desc;
        }

        /// <summary>
        /// 获取就诊次数
        /// </summary>
        public static string GetFollowupVisit(string patientId, string visitId)
        {
            // Goes to PhysicalExamination, not to PatsInHospital, and returns a string instead of
            // a table.
            return PhysicalExamination.GetFollowupVisit(patientId, visitId);
        }

        #endregion

        #region "save"

        /// <summary>
        /// 病人基本信息
        /// </summary>
        public static string SavePatMasterIndex(DataTable obj)
        {
            return PatMasterIndex.SavePatMasterIndex(obj);
        }

        /// <summary>
        /// 住院病人登记（PATS_in_hospital）
        /// </summary>
        public static string SavePatsInHospital(DataTable obj)
        {
            return PatsInHospital.SavePatsInHospital(obj);
        }

        /// <summary>
        /// 保存病人数据
        /// </summary>
        public static string SavePatientInfo(DataTable patMasterIndex, DataTable patsInHospital, DataTable customInfo,
            string customType)
        {
            // Sends the master index, hospital record, custom info and customType in one call to
            // PatsInHospital.SavePatientInfo, in place of separate SavePatMasterIndex and
            // SavePatsInHospital calls.
            return PatsInHospital.SavePatientInfo(patMasterIndex, patsInHospital, customInfo, customType);
        }

        /// <summary>
        /// 保存体格检查
        /// </summary>
        public static string SavePhysicalExamination(DataTable physicalExamination, DataTable customInfo,
            string customType)
        {
            // SavePhysicalExamination has one-, three- and four-parameter overloads. This
            // three-parameter form passes the exam table, custom info and customType.
            return PhysicalExamination.SavePhysicalExamination(physicalExamination, customInfo, customType);
        }

        /// <summary>
        /// 保存个案资料模块
        /// </summary>
        public static string SaveCustomInfoModule(DataTable obj, string customType)
        {
            return CustomInfoModule.SaveCustomInfoModule(obj, customType);
        }

        /// <summary>
        /// 保存检验检查
        /// </summary>
        public static string SaveLaboratoryExamination(DataTable obj0, DataTable obj1)
        {
            // Two-table overload whose obj0 and obj1 are forwarded positionally. The overload
            // below adds customType and names its first table laboratoryExamination.
            return LaboratoryExamination.SaveLaboratoryExamination(obj0, obj1);
        }

        /// <summary>
        /// 保存检验检查
        /// </summary>
        public static string SaveLaboratoryExamination(DataTable laboratoryExamination, DataTable customInfo,
            string customType)
        {
            return LaboratoryExamination.SaveLaboratoryExamination(laboratoryExamination, customInfo, customType);
        }

        /// <summary>
        /// 保存体格检查
        /// </summary>
        public static string SavePhysicalExamination(DataTable physicalExamination, DataTable laboratoryExamination,
            DataTable customInfo, string customType)
        {
            // Adds a laboratoryExamination table between the exam and custom info.
            // SavePhysicalExaminationNew below has the same shape but sends laboratoryResult to a
            // different method.
            return PhysicalExamination.SavePhysicalExamination(physicalExamination, laboratoryExamination,
                customInfo, customType);
        }

        /// <summary>
        /// Its second table is named laboratoryResult and goes to
        /// PhysicalExamination.SavePhysicalExaminationNew.
        /// </summary>
        public static string SavePhysicalExaminationNew(DataTable physicalExamination, DataTable laboratoryResult,
            DataTable customInfo, string customType)
        {
            return PhysicalExamination.SavePhysicalExaminationNew(physicalExamination, laboratoryResult,
                customInfo, customType);
        }

        /// <summary>
        /// 保存评价标明细
        /// </summary>
        public static string SaveStandardDetail(DataTable obj)
        {
            return StandardDetail.SaveStandardDetail(obj);
        }

        /// <summary>
        /// 保存问卷调查明细
        /// </summary>
        public static string SaveQuestionSurveyDetail(DataTable obj)
        {
            return QuestionSurveyDetail.SaveQuestionSurveyDetail(obj);
        }

        /// <summary>
        /// 保存常用调查问卷
        /// </summary>
        public static string SaveFrequentSurveyMaster(DataTable obj)
        {
            return FrequentSurveyMaster.SaveFrequentSurveyMaster(obj);
        }

        /// <summary>
        /// 保存问卷调查
        /// </summary>
        public static string SaveFrequentSurvey(DataTable master, DataTable detail)
        {
            // Master then detail, in that order, to FrequentSurveyMaster.SaveFrequentSurvey.
            // SaveFrequentSurveyDetail further down saves a detail table alone through
            // FrequentSurveyDetail.
            return FrequentSurveyMaster.SaveFrequentSurvey(master, detail);
        }

        /// <summary>
        /// 保存膳食调查
        /// </summary>
        public static string SaveSurvey(DataTable master, DataTable detail)
        {
            // Two-table save through SurveyMaster. SaveSurveyMaster and SaveSurveyDetail below
            // each take a single table.
            return SurveyMaster.SaveSurvey(master, detail);
        }

        /// <summary>
        /// 保存运动调查
        /// </summary>
        public static string SaveSportSurvey(DataTable master, DataTable detail)
        {
            // SportSurvey exposes both this master/detail overload and a one-table overload
            // further down, told apart by argument count.
            return SportSurvey.SaveSportSurvey(master, detail);
        }

        /// <summary>
        /// 保存运动处方
        /// </summary>
        public static string SaveSportMaking(DataTable master, DataTable detail)
        {
            // Same two-overload pattern on SportMaking: master plus detail here, one table below.
            return SportMaking.SaveSportMaking(master, detail);
        }

        /// <summary>
        /// 保存饮食处方
        /// </summary>
        public static string SaveDietaryMakingNew(DataTable master, DataTable detail)
        {
            // Two-table New save. SaveDietaryMaking and SaveDietaryMakingDetail below save master
            // and detail separately.
            return DietaryMaking.SaveDietaryMakingNew(master, detail);
        }

        /// <summary>
        /// 保存飞就饮食处方
        /// </summary>
        public static string SaveDietaryMakingExchangeNew(DataTable master, DataTable detail)
        {
            // Exchange counterpart on DietaryMakingExchange, again with master before detail.
            return DietaryMakingExchange.SaveDietaryMakingExchangeNew(master, detail);
        }

        /// <summary>
        /// 保存饮食处方
        /// </summary>
        public static string SaveDietaryModuleNew(DataTable master, DataTable detail)
        {
            // Saves a dietary module master and detail together.
            return DietaryModule.SaveDietaryModuleNew(master, detail);
        }

        /// <summary>
        /// 保存食物成分
        /// </summary>
        public static string SaveFood(DataTable obj)
        {
            return Food.SaveFood(obj);
        }

        /// <summary>
        /// 保存疾病基础数据
        /// </summary>
        public static string SaveDiseaseDict(DataTable obj)
        {
            return DiseaseDict.SaveDiseaseDict(obj);
        }

        /// <summary>
        /// 保存疾病基础数据
        /// </summary>
        public static string SaveDiseaseDictNew(DataTable master, DataTable detail)
        {
            // SaveDiseaseDict takes one table, while this New form takes master and detail for
            // DiseaseDict.SaveDiseaseDictNew.
            return DiseaseDict.SaveDiseaseDictNew(master, detail);
        }

        /// <summary>
        /// 保存交换份食物
        /// </summary>
        public static string SaveExchangeFood(DataTable obj)
        {
            return ExchangeFood.SaveExchangeFood(obj);
        }

        /// <summary>
        /// 保存常用套餐项目
        /// </summary>
        public static string SaveCommonMenuMasterNew(DataTable master, DataTable detail)
        {
            // Master and detail go together to CommonMenuMaster.SaveCommonMenuMasterNew.
            return CommonMenuMaster.SaveCommonMenuMasterNew(master, detail);
        }

        /// <summary>
        /// 保存营养素需求量
        /// </summary>
        public static string SavePatientRni(DataTable obj)
        {
            return PatientRni.SavePatientRni(obj);
        }

        /// <summary>
        /// 保存单品膳食调查
        /// </summary>
        public static string SaveDietarySurveySingle(DataTable master, DataTable detail)
        {
            // SaveDietarySurveySingle is overloaded: two tables here and one table further down,
            // both on DietarySurveySingle.
            return DietarySurveySingle.SaveDietarySurveySingle(master, detail);
        }

        #endregion

        #region "New"

        /// <summary>
        /// 保存运动项目类型
        /// </summary>
        public static string SaveSportType(DataTable obj)
        {
            // Each save in this group takes one DataTable and returns the string from the
            // same-named method on its class.
            return SportType.SaveSportType(obj);
        }

        /// <summary>
        /// 保存食物等量
        /// </summary>
        public static string SaveEqual(DataTable obj)
        {
            return Equal.SaveEqual(obj);
        }

        /// <summary>
        /// 保存单品食物分类
        /// </summary>
        public static string SaveSingleFood(DataTable obj)
        {
            return SingleFood.SaveSingleFood(obj);
        }

        /// <summary>
        /// 保存检验项目
        /// </summary>
        public static string SaveLaboratoryItem(DataTable obj)
        {
            return LaboratoryItem.SaveLaboratoryItem(obj);
        }

        /// <summary>
        /// 保存疾病分析
        /// </summary>
        public static string SaveInstrModule(DataTable obj)
        {
            return InstrModule.SaveInstrModule(obj);
        }

        #endregion

        /// <summary>
        /// 保存体格检查
        /// </summary>
        public static string SavePhysicalExamination(DataTable obj)
        {
            // One-table overload of SavePhysicalExamination, to
            // PhysicalExamination.SavePhysicalExamination(DataTable).
            return PhysicalExamination.SavePhysicalExamination(obj);
        }

        /// <summary>
        /// 保存实验室检验结果范围
        /// </summary>
        public static string SaveLaboratoryResult(DataTable obj)
        {
            return LaboratoryResult.SaveLaboratoryResult(obj);
        }

        /// <summary>
        /// 保存问卷调查明细
        /// </summary>
        public static string SaveFrequentSurveyDetail(DataTable obj)
        {
            // Detail-only save on FrequentSurveyDetail, separate from the master/detail
            // SaveFrequentSurvey.
            return FrequentSurveyDetail.SaveFrequentSurveyDetail(obj);
        }

        /// <summary>
        /// 保存膳食调查
        /// </summary>
        public static string SaveSurveyMaster(DataTable obj)
        {
            return SurveyMaster.SaveSurveyMaster(obj);
        }

        /// <summary>
        /// 保存膳食调查
        /// </summary>
        public static string SaveSurveyDetail(DataTable obj)
        {
            return SurveyDetail.SaveSurveyDetail(obj);
        }

        /// <summary>
        /// 保存膳食调查
        /// </summary>
        public static string SaveDietarySurveySingle(DataTable obj)
        {
            // One-table overload; SaveDietarySurveySingleDetail below handles the detail table
            // separately.
            return DietarySurveySingle.SaveDietarySurveySingle(obj);
        }

        /// <summary>
        /// 保存膳食调查明细
        /// </summary>
        public static string SaveDietarySurveySingleDetail(DataTable obj)
        {
            return DietarySurveySingleDetail.SaveDietarySurveySingleDetail(obj);
        }

        /// <summary>
        /// 保存饮食处方
        /// </summary>
        public static string SaveDietaryMaking(DataTable obj)
        {
            return DietaryMaking.SaveDietaryMaking(obj);
        }

        /// <summary>
        /// 保存饮食处方（页）
        /// </summary>
        public static string SaveDietaryMakingDetail(DataTable obj)
        {
            // Detail-table save on DietaryMakingDetail, which pairs with the one-table
            // SaveDietaryMaking above.
            return DietaryMakingDetail.SaveDietaryMakingDetail(obj);
        }

        /// <summary>
        /// 保存飞就饮食处方
        /// </summary>
        public static string SaveDietaryMakingExchange(DataTable obj)
        {
            return DietaryMakingExchange.SaveDietaryMakingExchange(obj);
        }

        /// <summary>
        /// 保存飞就饮食处方（页）
        /// </summary>
        public static string SaveDietaryMakingExchangeDetail(DataTable obj)
        {
            // Detail-table save on DietaryMakingExchangeDetail.
            return DietaryMakingExchangeDetail.SaveDietaryMakingExchangeDetail(obj);
        }

        /// <summary>
        /// 保存运动调查
        /// </summary>
        public static string SaveSportSurvey(DataTable obj)
        {
            return SportSurvey.SaveSportSurvey(obj);
        }

        /// <summary>
        /// 保存运动调查明细
        /// </summary>
        public static string SaveSportSurveyDetail(DataTable obj)
        {
            // Detail-only save; the one-table SaveSportSurvey above handles the master.
            return SportSurveyDetail.SaveSportSurveyDetail(obj);
        }

        /// <summary>
        /// 保存运动处方
        /// </summary>
        public static string SaveSportMaking(DataTable obj)
        {
            return SportMaking.SaveSportMaking(obj);
        }

        /// <summary>
        /// 保存运动处方(页)
        /// </summary>
        public static string SaveSportMakingDetail(DataTable obj)
        {
            // Detail-only save on SportMakingDetail; the one-table SaveSportMaking above handles
            // the master.
            return SportMakingDetail.SaveSportMakingDetail(obj);
        }
    }
}
