/*
 * Stores frequency-method diet surveys, with master rows in FREQUENT_SURVEY_MASTER keyed by
 * FS_MASTER_ID and answers in FREQUENT_SURVEY_DETAIL. The single-table methods make an instance on
 * the default database and call the inherited Save, Delete or GetObjs. DeleteFrequentSurvey and
 * SaveFrequentSurvey instead open a connection and a transaction and run the master and detail
 * steps on that one db object. They commit when all steps return and roll back on any exception,
 * closing the connection either way. Failure strings built here start with "0|".
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class FrequentSurveyMaster : BasicObject
    {
        public FrequentSurveyMaster()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            this.TableName = "FREQUENT_SURVEY_MASTER";
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("FS_MASTER_ID");
        }

        #endregion
        /// <summary>
        /// 删除频率法膳食调查
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string DeleteFrequentSurveyMaster(DataTable obj)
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
                FrequentSurveyMaster frequentSurveyMaster = new FrequentSurveyMaster();
                frequentSurveyMaster.DB = db;
                // Only master rows are deleted here and their detail rows are left in place,
                // unlike DeleteFrequentSurvey.
                result = frequentSurveyMaster.Delete(obj);
            }
            return result;
        }
        /// <summary>
        /// 删除频率法膳食调查及明细
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string DeleteFrequentSurvey(DataTable obj)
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
                // A connection and then a transaction are opened on db, and every later step uses
                // this same db object.
                db.CreateConnection();
                db.BeginTransaction();

                //先删除明细
                db.ExeNonQuery("DELETE FROM FREQUENT_SURVEY_DETAIL WHERE FS_MASTER_ID='" + SqlText.Escape(obj.Rows[0]["FS_MASTER_ID"].ToString().Trim()) + "'");

                // The details above were removed by the FS_MASTER_ID of the first row only. Every
                // row of obj then goes to the master Delete.
                FrequentSurveyMaster frequentSurveyMaster = new FrequentSurveyMaster();
                frequentSurveyMaster.DB = db;
                result = frequentSurveyMaster.Delete(obj);

                // The master result is handed to ThrowException ahead of the commit. An exception
                // from it or from the detail delete skips the commit.
                BasicObject.ThrowException(result);

                db.CommitTransaction();
            }
            catch (Exception ex)
            {
                // result becomes "0|" plus the message, and the detail delete is undone together
                // with the master delete.
                result = "0|" + ex.Message;
                db.RollbackTransaction();
            }
            finally
            {
                // The connection is closed on both the commit and the rollback path.
                db.CloseConnection();
            }
            return result;
        }
        /// <summary>
        /// 获取频率法膳食调查
        /// </summary>
        /// <param name="fsMasterId"></param>
        /// <returns></returns>
        public static DataTable GetFrequentSurveyMaster(string fsMasterId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            FrequentSurveyMaster frequentSurveyMaster = new FrequentSurveyMaster();
            frequentSurveyMaster.DB = db;
            // An empty id selects with an empty filter instead of an FS_MASTER_ID condition.
            if (fsMasterId != string.Empty)
            {
                return frequentSurveyMaster.GetObjs("FS_MASTER_ID='" + SqlText.Escape(fsMasterId) + "'");
            }
            else
            {
                return frequentSurveyMaster.GetObjs(string.Empty);
            }
        }
        /// <summary>
        /// 新建或保存频率法膳食调查
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string SaveFrequentSurveyMaster(System.Data.DataTable obj)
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
                FrequentSurveyMaster frequentSurveyMaster = new FrequentSurveyMaster();
                frequentSurveyMaster.DB = db;
                // Save gets the whole non-empty table, and its result string is returned as is.
                result = frequentSurveyMaster.Save(obj);
            }

            return result;
        }
        /// <summary>
        /// 新建或保存频率法膳食调查及明细
        /// </summary>
        /// <param name="master"></param>
        /// <param name="detail"></param>
        /// <returns></returns>
        public static string SaveFrequentSurvey(DataTable master, DataTable detail)
        {
            string result = string.Empty;
            //检查传入的记录行数，如果小于1则返回错误信息
            if (master.Rows.Count < 1)
            {
                result = "0|0|保存失败：传入的记录行数不能为空！";
                return result;
            }
            // Saving the master, clearing the old details and inserting the new details happen in
            // this order inside one transaction.
            OLEDB db = DatabaseHelper.DefaultDb;
            try
            {
                db.CreateConnection();
                db.BeginTransaction();

                FrequentSurveyMaster frequentSurveyMaster = new FrequentSurveyMaster();
                frequentSurveyMaster.DB = db;
                // The master save result goes straight to ThrowException and is not kept. result
                // is set only from the detail insert.
                BasicObject.ThrowException(frequentSurveyMaster.Save(master));

                //先删除旧的明细
                db.ExeNonQuery("DELETE FROM FREQUENT_SURVEY_DETAIL WHERE FS_MASTER_ID='" + SqlText.Escape(master.Rows[0]["FS_MASTER_ID"].ToString().Trim()) + "'");

                // Old answers were cleared by the first master row's FS_MASTER_ID, so detail must
                // hold the complete new answer set, not just the changed rows.
                FrequentSurveyDetail frequentSurveyDetail = new FrequentSurveyDetail();
                frequentSurveyDetail.DB = db;
                result = frequentSurveyDetail.Insert(detail);
                BasicObject.ThrowException(result);

                db.CommitTransaction();
            }
            catch (Exception oEx)
            {
                // Any failure returns "0|" plus the message and also rolls back the master save.
                result = "0|" + oEx.Message;
                db.RollbackTransaction();
            }
            finally
            {
                // CloseConnection runs after both a commit and a rollback.
                db.CloseConnection();
            }


            return result;
        }

        ~FrequentSurveyMaster()
        {
        }
    }
}
