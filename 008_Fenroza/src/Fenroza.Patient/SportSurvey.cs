/*
 * Manages SPORT_SURVEY master rows keyed by SS_MASTER_ID and their SPORT_SURVEY_DETAIL rows. The
 * plain get, save and delete go through a fresh SportSurvey bound to DatabaseHelper.DefaultDb and
 * the BasicObject helpers. DeleteSportSurveyNew and the two-table SaveSportSurvey overload open a
 * connection and transaction on db, so the master change and the detail delete or replacement
 * commit or roll back together. GetSportSurveyComment reads detail rows directly, with their sport
 * type joined in.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class SportSurvey : BasicObject
    {
        public SportSurvey()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            this.TableName = "SPORT_SURVEY";
            this.Keys = new System.Collections.ArrayList();
            // SS_MASTER_ID is the single key, the same column used to find a survey's detail rows.
            this.Keys.Add("SS_MASTER_ID");
        }

        #endregion
        /// <summary>
        /// 删除日常活动量调查
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string DeleteSportSurvey(DataTable obj)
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
                // This path deletes master rows only, with no DELETE against SPORT_SURVEY_DETAIL
                // and no transaction; DeleteSportSurveyNew covers both.
                SportSurvey sportSurvey = new SportSurvey();
                sportSurvey.DB = db;
                result = sportSurvey.Delete(obj);
            }
            return result;
        }

        public static string DeleteSportSurveyNew(DataTable obj)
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
                db.CreateConnection();
                // The details are deleted first, matched on the trimmed SS_MASTER_ID of the first
                // row only, so other rows in obj keep their details. A failed master delete rolls
                // these detail deletions back as well.
                db.BeginTransaction();

                //先删除明细
                db.ExeNonQuery("DELETE FROM SPORT_SURVEY_DETAIL WHERE SS_MASTER_ID='" + SqlText.Escape(obj.Rows[0]["SS_MASTER_ID"].ToString().Trim()) + "'");

                SportSurvey sportSurvey = new SportSurvey();
                sportSurvey.DB = db;
                result = sportSurvey.Delete(obj);

                // Passing the delete result to ThrowException means that if it raises, the catch
                // rolls back and returns "0|" plus the message.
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
        /// 获取日常活动量调查
        /// </summary>
        /// <param name="ssMasterId"></param>
        /// <returns></returns>
        public static DataTable GetSportSurvey(string ssMasterId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            SportSurvey sportSurvey = new SportSurvey();
            sportSurvey.DB = db;
            // A null id follows this branch and is escaped to '', so the filter is
            // SS_MASTER_ID=''.
            if (ssMasterId != string.Empty)
            {
                return sportSurvey.GetObjs("SS_MASTER_ID='" + SqlText.Escape(ssMasterId) + "'");
            }
            else
            {
                return sportSurvey.GetObjs(string.Empty);
            }
        }
        /// <summary>
        /// 获取日常活动量调查
        /// </summary>
        /// <param name="ssMasterId"></param>
        /// <returns></returns>
        public static DataTable GetSportSurveyComment(string ssMasterId)
        {
            string strSQL = string.Empty;

            // The LEFT JOIN keeps detail rows whose EQUAL_ID matches no SPORT_TYPE_ID, with NULL
            // sport type columns. WHERE 1 = 1 lets the optional SS_MASTER_ID condition be appended
            // with AND.
            strSQL = " SELECT   *   " +
                     " FROM      SPORT_SURVEY_DETAIL DET          " +
                     " LEFT JOIN             SPORT_TYPE ST          " +
                     " ON (DET.EQUAL_ID = ST.SPORT_TYPE_ID)  " +
                     " WHERE   1 = 1 ";
            // An empty ssMasterId adds no condition, so every detail row of every survey comes
            // back, ordered by SS_DETAIL_ID.
            if (ssMasterId != string.Empty)
            {
                strSQL += " AND SS_MASTER_ID='" + SqlText.Escape(ssMasterId) + "' ";
            }
            strSQL += " ORDER BY SS_DETAIL_ID ";


            OLEDB db = DatabaseHelper.DefaultDb;
            return db.GetDataTable(strSQL);
        }

        /// <summary>
        /// 新建或保存日常活动量调查
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string SaveSportSurvey(System.Data.DataTable obj)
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
                SportSurvey sportSurvey = new SportSurvey();
                sportSurvey.DB = db;
                // Saves master rows alone in one call with no transaction; the two-table overload
                // below also replaces the details.
                result = sportSurvey.Save(obj);
            }

            return result;
        }

        /// <summary>
        /// 新建或保存日常活动量调查
        /// </summary>
        /// <param name="master"></param>
        /// <returns></returns>
        public static string SaveSportSurvey(DataTable master, DataTable detail)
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

                SportSurvey sportSurvey = new SportSurvey();
                sportSurvey.DB = db;
                // The master is saved first inside the transaction. If ThrowException raises on
                // its result, the detail replacement is skipped and everything rolls back.
                BasicObject.ThrowException(sportSurvey.Save(master));

                //先删除旧的明细
                db.ExeNonQuery("DELETE FROM SPORT_SURVEY_DETAIL WHERE SS_MASTER_ID='" + SqlText.Escape(master.Rows[0]["SS_MASTER_ID"].ToString().Trim()) + "'");

                // The statement above cleared all details of the first master row's trimmed
                // SS_MASTER_ID, and detail is then inserted in full, so old detail rows absent
                // from detail are gone after commit. A failed insert undoes the master save too.
                SportSurveyDetail sportSurveyDetail = new SportSurveyDetail();
                sportSurveyDetail.DB = db;
                result = sportSurveyDetail.Insert(detail);
                BasicObject.ThrowException(result);

                db.CommitTransaction();
            }
            catch (Exception oEx)
            {
                // Any failure overwrites result with "0|" plus the message after rolling back, and
                // the finally closes the connection.
                result = "0|" + oEx.Message;
                db.RollbackTransaction();
            }
            finally
            {
                db.CloseConnection();
            }


            return result;
        }

        ~SportSurvey()
        {
        }
    }
}
