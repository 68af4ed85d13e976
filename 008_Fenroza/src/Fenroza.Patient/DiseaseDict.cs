/*
 * Manages disease records in DISEASE_DICT and, in the methods ending in New, their control rows in
 * DISEASE_CONTROL. The plain methods make a DiseaseDict on the default database and pass one table
 * or filter to the inherited Save, Delete or GetObjs. DeleteDiseaseDictNew and SaveDiseaseDictNew
 * open a connection and a transaction and run the master and detail steps on that one db object.
 * They commit only when every step returns, and otherwise roll back. Results are strings, and the
 * failure strings built here start with "0|". GetMaxChildNo derives the next child code under a
 * parent code.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class DiseaseDict : BasicObject
    {
        public DiseaseDict()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            this.TableName = "DISEASE_DICT";
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("DISEASE_ID");
        }

        #endregion
        /// <summary>
        /// 删除疾病基础数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string DeleteDiseaseDict(DataTable obj)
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
                DiseaseDict diseaseDict = new DiseaseDict();
                diseaseDict.DB = db;
                // The whole table is handed to Delete in one call, and its result string is
                // returned unchanged.
                result = diseaseDict.Delete(obj);
            }
            return result;
        }
        /// <summary>
        /// 删除疾病基础数据及营养素控制
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string DeleteDiseaseDictNew(DataTable obj)
        {
            string result = string.Empty;
            OLEDB db = DatabaseHelper.DefaultDb;
            //检查传入的记录行数，如果小于1则返回错误信息
            if (obj.Rows.Count < 1)
            {
                result = "0|0|删除失败：传入的记录行数不能为空！";
                return result;
            }

            // Everything from here runs on the one db object, so the detail delete and the
            // dictionary delete share its connection and transaction.
            try
            {
                db.CreateConnection();
                db.BeginTransaction();

                //先删除明细
                db.ExeNonQuery("DELETE FROM DISEASE_CONTROL WHERE DISEASE_ID='" + SqlText.Escape(obj.Rows[0]["DISEASE_ID"].ToString().Trim()) + "'");

                // The control rows above were removed by the DISEASE_ID of the first row only.
                // Every row of obj then goes to the dictionary Delete on the same db.
                DiseaseDict diseaseDict = new DiseaseDict();
                diseaseDict.DB = db;
                result = diseaseDict.Delete(obj);

                // The delete result is handed to ThrowException before the commit. Any exception
                // from it or from an earlier step skips the commit and lands in the catch.
                BasicObject.ThrowException(result);

                db.CommitTransaction();
            }
            catch (Exception ex)
            {
                // On an exception, result becomes "0|" plus the message, replacing any earlier
                // result. Both deletes are then rolled back together.
                result = "0|" + ex.Message;
                db.RollbackTransaction();
            }
            finally
            {
                // The connection is closed on both paths, after a commit or after a rollback.
                db.CloseConnection();
            }
            return result;
        }
        /// <summary>
        /// 获取疾病基础数据
        /// </summary>
        /// <param name="diseaseId"></param>
        /// <returns></returns>
        public static DataTable GetDiseaseDict(string diseaseId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            DiseaseDict diseaseDict = new DiseaseDict();
            diseaseDict.DB = db;
            // An empty id means no DISEASE_ID condition at all.
            if (diseaseId != string.Empty)
            {
                return diseaseDict.GetObjs("DISEASE_ID='" + SqlText.Escape(diseaseId) + "'");
            }
            else
            {
                return diseaseDict.GetObjs(string.Empty);
            }
        }
        /// <summary>
        /// 获取疾病基础数据及营养素控制
        /// </summary>
        /// <param name="diseaseId"></param>
        /// <returns></returns>
        public static DataTable GetDiseaseDictNew(string diseaseId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;

            string strSQL = string.Empty;

            // The INNER JOIN returns only diseases that have at least one control row. It gives
            // one result row per control item, with DISEASE_NAME added from the dictionary.
            strSQL = " SELECT   DICT.DISEASE_NAME,          CTRL.*   " +
                     " FROM      DISEASE_DICT DICT          " +
                     " INNER JOIN             DISEASE_CONTROL CTRL          " +
                     " ON (DICT.DISEASE_ID = CTRL.DISEASE_ID) ";
            if (diseaseId != string.Empty)
            {
                // Without an id the query has no WHERE clause and covers every disease that has
                // controls.
                strSQL += " WHERE DICT.DISEASE_ID='" + SqlText.Escape(diseaseId) + "' ";
            }

            return db.GetDataTable(strSQL);
        }

        /// <summary>
        /// 得到上级疾病下的下一个子疾病编号
        /// </summary>
        /// <param name="upperCode"></param>
        /// <returns></returns>
        public static string GetMaxChildNo(string upperCode)
        {
            string maxNo = string.Empty;
            // MAX works on the DISEASE_ID text, so it returns the largest code by string order
            // among the rows whose UPPER_CODE equals upperCode.
            string strSQL = "SELECT MAX(DISEASE_ID) AS MAX_NO FROM DISEASE_DICT WHERE UPPER_CODE='" + SqlText.Escape(upperCode) + "' ";
            OLEDB db = DatabaseHelper.DefaultDb;
            DataTable dt = db.GetDataTable(strSQL);
            if (dt.Rows.Count > 0)
            {
                maxNo = dt.Rows[0]["MAX_NO"].ToString().Trim();
            }
            // Having no rows and a null MAX both leave maxNo empty, because DBNull prints as empty
            // text.
            if (maxNo == string.Empty)
            {
                //没有子疾病，流水号从01开始
                return upperCode + "01";
            }
            // The suffix is whatever follows the parent code. For upperCode "1203" and maxNo
            // "120307" it is "07", which parses to 7 and yields "120308". ToString("00") pads to
            // two digits but can grow past them, so a suffix of 99 gives "100". maxNo must be at
            // least as long as upperCode, and a non-numeric suffix makes int.Parse throw.
            maxNo = maxNo.Substring(upperCode.Length);
            return upperCode + (int.Parse(maxNo) + 1).ToString("00");
        }
        /// <summary>
        /// 新建或保存疾病基础数据
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string SaveDiseaseDict(System.Data.DataTable obj)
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
                DiseaseDict diseaseDict = new DiseaseDict();
                diseaseDict.DB = db;
                result = diseaseDict.Save(obj);
            }

            return result;
        }
        /// <summary>
        /// 新建或保存疾病基础数据及明细
        /// </summary>
        /// <param name="master"></param>
        /// <param name="detail"></param>
        /// <returns></returns>
        public static string SaveDiseaseDictNew(DataTable master, DataTable detail)
        {
            string result = string.Empty;
            //检查传入的记录行数，如果小于1则返回错误信息
            if (master.Rows.Count < 1)
            {
                result = "0|0|保存失败：传入的记录行数不能为空！";
                return result;
            }
            // From here the master save, the detail delete and the detail insert run in this order
            // inside one transaction on one db object.
            OLEDB db = DatabaseHelper.DefaultDb;
            try
            {
                db.CreateConnection();
                db.BeginTransaction();

                DiseaseDict diseaseDict = new DiseaseDict();
                diseaseDict.DB = db;
                // The master save must pass before any details are touched. Its result goes
                // straight to ThrowException and is not kept in result.
                BasicObject.ThrowException(diseaseDict.Save(master));

                //先删除旧的明细
                db.ExeNonQuery("DELETE FROM DISEASE_CONTROL WHERE DISEASE_ID='" + SqlText.Escape(master.Rows[0]["DISEASE_ID"].ToString().Trim()) + "'");

                // Old controls were cleared by the first master row's DISEASE_ID, so detail is
                // inserted as the complete new set, not as changes.
                DiseaseControl diseaseControl = new DiseaseControl();
                diseaseControl.DB = db;
                result = diseaseControl.Insert(detail);
                BasicObject.ThrowException(result);

                db.CommitTransaction();
            }
            catch (Exception oEx)
            {
                // On success, result holds the Insert result. On an exception it becomes "0|" plus
                // the message, and all three steps are rolled back.
                result = "0|" + oEx.Message;
                db.RollbackTransaction();
            }
            finally
            {
                db.CloseConnection();
            }


            return result;
        }

        ~DiseaseDict()
        {
        }
    }
}
