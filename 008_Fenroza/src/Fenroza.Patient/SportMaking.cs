/*
 * Maps the SPORT_MAKING master table, keyed on SM_MASTER_ID, onto BasicObject and pairs it with
 * its SPORT_MAKING_DETAIL rows. Single-table reads and saves go through a fresh instance on
 * DatabaseHelper.DefaultDb, and one reader joins the details to SPORT_TYPE with hand-built SQL.
 * The master-and-detail delete and save open a connection and a transaction on one OLEDB object
 * and run every step on it. They pass each result through BasicObject.ThrowException, then commit,
 * or roll back and return "0|" plus the exception message; the connection is closed in either
 * case.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class SportMaking : BasicObject
    {
        public SportMaking()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            this.TableName = "SPORT_MAKING";
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("SM_MASTER_ID");
        }

        #endregion
        /// <summary>
        /// 删除运动处方及明细
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string DeleteSportMakingNew(DataTable obj)
        {
            string result = string.Empty;
            OLEDB db = DatabaseHelper.DefaultDb;
            //检查传入的记录行数，如果小于1则返回错误信息
            if (obj.Rows.Count < 1)
            {
                // An empty table returns before the connection is opened, so the finally block
                // never runs for it.
                result = "0|0|删除失败：传入的记录行数不能为空！";
                return result;
            }

            try
            {
                // The connection and transaction are opened on the same db object that the detail
                // delete and the SportMaking instance below both use.
                db.CreateConnection();
                db.BeginTransaction();

                //先删除明细
                db.ExeNonQuery("DELETE FROM SPORT_MAKING_DETAIL WHERE SM_MASTER_ID='" + SqlText.Escape(obj.Rows[0]["SM_MASTER_ID"].ToString().Trim()) + "'");

                // The detail delete above takes its SM_MASTER_ID, trimmed, from obj's first row
                // only, while Delete below receives every row of obj.
                SportMaking sportMaking = new SportMaking();
                sportMaking.DB = db;
                result = sportMaking.Delete(obj);

                // Delete's result goes to ThrowException before the commit; an exception from it
                // or from any earlier step skips CommitTransaction and lands in the catch.
                BasicObject.ThrowException(result);

                db.CommitTransaction();
            }
            catch (Exception ex)
            {
                // For example, a failure with the message "x" returns "0|x" after the rollback.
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
        /// 获取运动处方
        /// </summary>
        /// <param name="smMasterId"></param>
        /// <returns></returns>
        public static DataTable GetSportMaking(string smMasterId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            SportMaking sportMaking = new SportMaking();
            sportMaking.DB = db;
            if (smMasterId != string.Empty)
            {
                return sportMaking.GetObjs("SM_MASTER_ID='" + SqlText.Escape(smMasterId) + "'");
            }
            else
            {
                return sportMaking.GetObjs(string.Empty);
            }
        }
        /// <summary>
        /// 获取运动处方明细，附加运动项目类型
        /// </summary>
        /// <param name="smMasterId"></param>
        /// <returns></returns>
        public static DataTable GetSportMakingComment(string smMasterId)
        {
            string strSQL = string.Empty;

            // The LEFT JOIN keeps detail rows whose EQUAL_ID matches no SPORT_TYPE_ID, and WHERE 1
            // = 1 lets the optional master filter be appended with a leading AND.
            strSQL = " SELECT   *   " +
                     " FROM      SPORT_MAKING_DETAIL DET          " +
                     " LEFT JOIN             SPORT_TYPE ST          " +
                     " ON (DET.EQUAL_ID = ST.SPORT_TYPE_ID)  " +
                     " WHERE   1 = 1 ";
            if (smMasterId != string.Empty)
            {
                strSQL += " AND SM_MASTER_ID='" + SqlText.Escape(smMasterId) + "' ";
            }
            // The ORDER BY is appended after the optional filter, so rows are sorted by
            // SM_DETAIL_ID in both cases.
            strSQL += " ORDER BY SM_DETAIL_ID ";


            OLEDB db = DatabaseHelper.DefaultDb;
            return db.GetDataTable(strSQL);
        }
        /// <summary>
        /// 新建或保存运动处方
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string SaveSportMaking(System.Data.DataTable obj)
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
                SportMaking sportMaking = new SportMaking();
                sportMaking.DB = db;
                result = sportMaking.Save(obj);
            }

            return result;
        }
        /// <summary>
        /// 新建或保存运动处方及明细
        /// </summary>
        /// <param name="master"></param>
        /// <param name="detail"></param>
        /// <returns></returns>
        public static string SaveSportMaking(DataTable master, DataTable detail)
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

                SportMaking sportMaking = new SportMaking();
                sportMaking.DB = db;
                // The master is saved first; an exception from ThrowException here stops the
                // method before the details are touched.
                BasicObject.ThrowException(sportMaking.Save(master));

                //先删除旧的明细
                db.ExeNonQuery("DELETE FROM SPORT_MAKING_DETAIL WHERE SM_MASTER_ID='" + SqlText.Escape(master.Rows[0]["SM_MASTER_ID"].ToString().Trim()) + "'");

                // The old details are deleted by the first master row's SM_MASTER_ID, and then
                // every row of detail is inserted, so the stored details are replaced as a whole.
                // All three steps run between BeginTransaction and CommitTransaction on the same
                // db.
                SportMakingDetail sportMakingDetail = new SportMakingDetail();
                sportMakingDetail.DB = db;
                result = sportMakingDetail.Insert(detail);
                BasicObject.ThrowException(result);

                db.CommitTransaction();
            }
            catch (Exception oEx)
            {
                // On success, result holds the Insert result, not the master Save result.
                result = "0|" + oEx.Message;
                db.RollbackTransaction();
            }
            finally
            {
                db.CloseConnection();
            }


            return result;
        }

        ~SportMaking()
        {
        }
    }
}
