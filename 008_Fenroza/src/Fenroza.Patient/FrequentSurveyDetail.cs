/*
 * Handles detail answers of a frequency-method diet survey in FREQUENT_SURVEY_DETAIL, where
 * FS_MASTER_ID and QUESTION_ID together form the key. GetFrequentSurveyDetail goes through the
 * inherited GetObjs, while GetFrequentSurveyDetailNew builds its own SQL to add FOOD_NAME from
 * FOOD. Both treat an empty id as no condition on that column. SaveFrequentSurveyDetail passes a
 * non-empty table to the inherited Save.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class FrequentSurveyDetail : BasicObject
    {
        public FrequentSurveyDetail()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            this.TableName = "FREQUENT_SURVEY_DETAIL";
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("FS_MASTER_ID");
            // One master survey can hold many detail rows, one per QUESTION_ID.
            this.Keys.Add("QUESTION_ID");
        }

        #endregion
        /// <summary>
        /// 获取频率法膳食调查明细
        /// </summary>
        /// <param name="fsMasterId"></param>
        /// <param name="questionId"></param>
        /// <returns></returns>
        public static DataTable GetFrequentSurveyDetail(string fsMasterId, string questionId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            FrequentSurveyDetail frequentSurveyDetail = new FrequentSurveyDetail();
            frequentSurveyDetail.DB = db;
            // The four branches cover each mix of given and empty ids. For example, fsMasterId ""
            // with questionId "Q1" filters on QUESTION_ID only, and when both are empty the filter
            // is empty.
            if (fsMasterId != string.Empty)
            {
                if (questionId != string.Empty)
                {
                    return frequentSurveyDetail.GetObjs("FS_MASTER_ID='" + SqlText.Escape(fsMasterId) + "' AND QUESTION_ID='" + SqlText.Escape(questionId) + "'");
                }
                else
                {
                    return frequentSurveyDetail.GetObjs("FS_MASTER_ID='" + SqlText.Escape(fsMasterId) + "'");
                }
            }
            else
            {
                if (questionId != string.Empty)
                {
                    return frequentSurveyDetail.GetObjs("QUESTION_ID='" + SqlText.Escape(questionId) + "'");
                }
                else
                {
                    return frequentSurveyDetail.GetObjs(string.Empty);
                }
            }
        }
        /// <summary>
        /// 获取频率法膳食调查明细，附加食物名称
        /// </summary>
        /// <param name="fsMasterId"></param>
        /// <param name="questionId"></param>
        /// <returns></returns>
        public static DataTable GetFrequentSurveyDetailNew(string fsMasterId, string questionId)
        {
            string strSQL = string.Empty;

            // The LEFT JOIN keeps detail rows whose FOOD_ID matches no FOOD row; for those rows
            // FOOD_NAME comes back null.
            strSQL = " SELECT   DET.*, F.FOOD_NAME   " +
                     " FROM      FREQUENT_SURVEY_DETAIL DET          " +
                     " LEFT JOIN             FOOD F          " +
                     " ON (DET.FOOD_ID = F.FOOD_ID)  " +
                     " WHERE   1 = 1 ";
            // WHERE 1 = 1 lets each optional condition below be appended with AND, whichever of
            // them are present. With both ids empty, every detail row is returned.
            if (fsMasterId != string.Empty)
            {
                strSQL += " AND DET.FS_MASTER_ID='" + SqlText.Escape(fsMasterId) + "' ";
            }
            if (questionId != string.Empty)
            {
                strSQL += " AND DET.QUESTION_ID='" + SqlText.Escape(questionId) + "' ";
            }

            // This query bypasses GetObjs and runs directly on the default db.
            OLEDB db = DatabaseHelper.DefaultDb;
            return db.GetDataTable(strSQL);
        }
        /// <summary>
        /// 新建或保存频率法膳食调查明细
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string SaveFrequentSurveyDetail(System.Data.DataTable obj)
        {
            string result = string.Empty;
            //检查传入的记录行数，如果小于1则返回错误信息
            if (obj.Rows.Count < 1)
            {
                result = "0|0|保存失败：传入的记录行数不能为空！";
                return result;
            }
            else
            {
                OLEDB db = DatabaseHelper.DefaultDb;
                FrequentSurveyDetail frequentSurveyDetail = new FrequentSurveyDetail();
                frequentSurveyDetail.DB = db;
                // Save receives the whole non-empty table in one call, and its result string is
                // returned unchanged.
                result = frequentSurveyDetail.Save(obj);
            }

            return result;
        }

        ~FrequentSurveyDetail()
        {
        }
    }
}
