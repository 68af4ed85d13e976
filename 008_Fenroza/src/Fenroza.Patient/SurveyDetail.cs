/*
 * Maps the SURVEY_DETAIL table, keyed on SURVEY_MASTER_ID together with SURVEY_DETAIL_ID, onto
 * BasicObject and offers a static reader and saver. Each builds a fresh instance on
 * DatabaseHelper.DefaultDb and hands the work to the inherited GetObjs or Save. The saver returns
 * Save's result string unchanged, or a fixed failure message for a table with no rows.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class SurveyDetail : BasicObject
    {
        public SurveyDetail()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            this.TableName = "SURVEY_DETAIL";
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("SURVEY_MASTER_ID");
            this.Keys.Add("SURVEY_DETAIL_ID");
        }

        #endregion
        /// <summary>
        /// 获取膳食调查明细
        /// </summary>
        /// <param name="surveyMasterId"></param>
        /// <param name="surveyDetailId"></param>
        /// <returns></returns>
        public static DataTable GetSurveyDetail(string surveyMasterId, string surveyDetailId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            SurveyDetail surveyDetail = new SurveyDetail();
            surveyDetail.DB = db;
            // Each id adds its condition only when it is not string.Empty: ("M1", "") reads all
            // details of master M1, ("", "D1") reads detail D1 under any master, and ("", "")
            // passes an empty filter.
            if (surveyMasterId != string.Empty)
            {
                if (surveyDetailId != string.Empty)
                {
                    return surveyDetail.GetObjs("SURVEY_MASTER_ID='" + SqlText.Escape(surveyMasterId) + "' AND SURVEY_DETAIL_ID='" + SqlText.Escape(surveyDetailId) + "'");
                }
                else
                {
                    return surveyDetail.GetObjs("SURVEY_MASTER_ID='" + SqlText.Escape(surveyMasterId) + "'");
                }
            }
            else
            {
                if (surveyDetailId != string.Empty)
                {
                    return surveyDetail.GetObjs("SURVEY_DETAIL_ID='" + SqlText.Escape(surveyDetailId) + "'");
                }
                else
                {
                    return surveyDetail.GetObjs(string.Empty);
                }
            }
        }
        /// <summary>
        /// 新建或保存膳食调查明细
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string SaveSurveyDetail(System.Data.DataTable obj)
        {
            string result = string.Empty;
            //检查传入的记录行数，如果小于1则返回错误信息
            if (obj.Rows.Count < 1)
            {
                // An empty table returns here before any instance is made or the database is
                // reached.
                result = "0|0|保存失败：传入的记录行数不能为空！";
                return result;
            }
            else
            {
                OLEDB db = DatabaseHelper.DefaultDb;
                SurveyDetail surveyDetail = new SurveyDetail();
                surveyDetail.DB = db;
                result = surveyDetail.Save(obj);
            }

            return result;
        }

        ~SurveyDetail()
        {
        }
    }
}
