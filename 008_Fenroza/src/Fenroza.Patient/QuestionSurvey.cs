/*
 * Reads, saves and deletes QUESTION_SURVEY rows, keyed by the single column QUESTION_SURVEY_ID.
 * Each static method builds a QuestionSurvey with DB set to DatabaseHelper.DefaultDb and forwards
 * to the BasicObject Delete, GetObjs or Save helper in one call, with no transaction and no other
 * table.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class QuestionSurvey : BasicObject
    {
        public QuestionSurvey()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            this.TableName = "QUESTION_SURVEY";
            this.Keys = new System.Collections.ArrayList();
            // QUESTION_SURVEY_ID alone identifies a row.
            this.Keys.Add("QUESTION_SURVEY_ID");
        }

        #endregion
        /// <summary>
        /// 删除问题调查
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string DeleteQuestionSurvey(DataTable obj)
        {
            string result = string.Empty;
            OLEDB db = DatabaseHelper.DefaultDb;
            //检查传入的记录行数，如果小于1则返回错误信息
            if (obj.Rows.Count < 1)
            {
                result = "0|0|删除失败：传入的记录行数不能为空！";
                return result;
            }
            else
            {
                // The rows in obj go to Delete in a single call, outside any explicit transaction.
                QuestionSurvey questionSurvey = new QuestionSurvey();
                questionSurvey.DB = db;
                result = questionSurvey.Delete(obj);
            }
            return result;
        }
        /// <summary>
        /// 获取问题调查
        /// </summary>
        /// <param name="questionSurveyId"></param>
        /// <returns></returns>
        public static DataTable GetQuestionSurvey(string questionSurveyId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            QuestionSurvey questionSurvey = new QuestionSurvey();
            questionSurvey.DB = db;
            // Only string.Empty leaves the filter out. A null id is escaped to '' and gives
            // QUESTION_SURVEY_ID='', and an id like Q'1 is sent as QUESTION_SURVEY_ID='Q''1'.
            if (questionSurveyId != string.Empty)
            {
                return questionSurvey.GetObjs("QUESTION_SURVEY_ID='" + SqlText.Escape(questionSurveyId) + "'");
            }
            else
            {
                return questionSurvey.GetObjs(string.Empty);
            }
        }
        /// <summary>
        /// 新建或保存问题调查
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string SaveQuestionSurvey(System.Data.DataTable obj)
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
                QuestionSurvey questionSurvey = new QuestionSurvey();
                questionSurvey.DB = db;
                // The whole table is saved at once with no surrounding transaction, and the
                // helper's result string is what the caller receives.
                result = questionSurvey.Save(obj);
            }

            return result;
        }

        ~QuestionSurvey()
        {
        }
    }
}
