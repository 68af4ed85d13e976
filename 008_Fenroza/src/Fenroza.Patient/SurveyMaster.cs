/*
 * Maps the SURVEY_MASTER table, keyed on SURVEY_MASTER_ID, onto BasicObject and pairs it with the
 * SURVEY_DETAIL rows under it. Single-table reads and saves build a fresh instance on
 * DatabaseHelper.DefaultDb. The master-and-detail delete and save open a connection and a
 * transaction on one OLEDB object and run every step on it. They pass each result through
 * BasicObject.ThrowException and commit, or on any exception roll back and return "0|" plus its
 * message; the connection is closed either way.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class SurveyMaster : BasicObject
    {
        public SurveyMaster()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            this.TableName = "SURVEY_MASTER";
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("SURVEY_MASTER_ID");
        }

        #endregion
        /// <summary>
        /// 删除膳食调查及明细
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string DeleteSurvey(DataTable obj)
        {
            string result = string.Empty;
            OLEDB db = DatabaseHelper.DefaultDb;
            //检查传入的记录行数，如果小于1则返回错误信息
            if (obj.Rows.Count < 1)
            {
                result = "0|0|删除失败：传入的记录行数不能为空！";
                return result;
            }

            try
            {
                // The connection and transaction are opened before the detail delete and the
                // SurveyMaster instance, which both use this db.
                db.CreateConnection();
                db.BeginTransaction();

                //先删除明细
                db.ExeNonQuery("DELETE FROM SURVEY_DETAIL WHERE SURVEY_MASTER_ID='" + SqlText.Escape(obj.Rows[0]["SURVEY_MASTER_ID"].ToString().Trim()) + "'");

                // The detail delete above uses only the trimmed SURVEY_MASTER_ID of obj's first
                // row; Delete below receives every row of obj.
                SurveyMaster surveyMaster = new SurveyMaster();
                surveyMaster.DB = db;
                result = surveyMaster.Delete(obj);

                // An exception from ThrowException or from any step above skips the commit and
                // goes to the catch, which rolls back.
                BasicObject.ThrowException(result);

                db.CommitTransaction();
            }
            catch (Exception ex)
            {
                result = "0|" + ex.Message;
                db.RollbackTransaction();
            }
            finally
            {
                db.CloseConnection();
            }
            return result;
        }
        /// <summary>
        /// 获取膳食调查
        /// </summary>
        /// <param name="surveyMasterId"></param>
        /// <returns></returns>
        public static DataTable GetSurveyMaster(string surveyMasterId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            SurveyMaster surveyMaster = new SurveyMaster();
            surveyMaster.DB = db;
            // Only string.Empty picks the unfiltered call; a null id takes the filtered branch.
            if (surveyMasterId != string.Empty)
            {
                return surveyMaster.GetObjs("SURVEY_MASTER_ID='" + SqlText.Escape(surveyMasterId) + "'");
            }
            else
            {
                return surveyMaster.GetObjs(string.Empty);
            }
        }
        /// <summary>
        /// 新建或保存膳食调查
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string SaveSurveyMaster(System.Data.DataTable obj)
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
                SurveyMaster surveyMaster = new SurveyMaster();
                surveyMaster.DB = db;
                result = surveyMaster.Save(obj);
            }

            return result;
        }
        /// <summary>
        /// 新建或保存膳食调查及明细
        /// </summary>
        /// <param name="master"></param>
        /// <param name="detail"></param>
        /// <returns></returns>
        public static string SaveSurvey(DataTable master, DataTable detail)
        {
            string result = string.Empty;
            //检查传入的记录行数，如果小于1则返回错误信息
            if (master.Rows.Count < 1)
            {
                result = "0|0|保存失败：传入的记录行数不能为空！";
                return result;
            }
            OLEDB db = DatabaseHelper.DefaultDb;
            try
            {
                db.CreateConnection();
                db.BeginTransaction();

                SurveyMaster surveyMaster = new SurveyMaster();
                surveyMaster.DB = db;
                // The master is saved first; if ThrowException raises here, the old details are
                // never deleted.
                BasicObject.ThrowException(surveyMaster.Save(master));

                //先删除旧的明细
                db.ExeNonQuery("DELETE FROM SURVEY_DETAIL WHERE SURVEY_MASTER_ID='" + SqlText.Escape(master.Rows[0]["SURVEY_MASTER_ID"].ToString().Trim()) + "'");

                // The details for the first master row's SURVEY_MASTER_ID were deleted just above,
                // so every row of detail is inserted as the new full set.
                SurveyDetail surveyDetail = new SurveyDetail();
                surveyDetail.DB = db;
                result = surveyDetail.Insert(detail);
                BasicObject.ThrowException(result);

                db.CommitTransaction();
            }
            catch (Exception oEx)
            {
                // On success, result holds the Insert result, not the master Save result; on
                // failure with, for example, the message "x", it becomes "0|x".
                result = "0|" + oEx.Message;
                db.RollbackTransaction();
            }
            finally
            {
                db.CloseConnection();
            }


            return result;
        }

        ~SurveyMaster()
        {
        }
    }
}
