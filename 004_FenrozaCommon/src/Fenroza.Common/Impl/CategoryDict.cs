/*
 * Reads and writes rows of the CATEGORY_DICT table through static methods that each take the
 * default database from DatabaseHelper. Queries and the serial-index swap build SQL text directly
 * and escape values with Quote. Delete, save and filtered reads instead create a CategoryDict
 * instance whose constructor sets the table name and key, so the inherited Delete, Save and
 * GetObjs act on this table. Write methods report results as pipe-separated strings that begin
 * with 1 for success or 0 for failure.
 */
using System;
using Fenroza.Data;
using System.Data;
using System.Collections;

namespace Fenroza.Common
{
    /// <summary>
    /// CategoryDict 的摘要说明。
    /// </summary>
    class CategoryDict : BasicObject  
    {
        public CategoryDict()
        {
            Init();
        }

        /// <summary>
        /// Sets the inherited table name and a one-column key list, and the instance methods used
        /// below depend on it running first.
        /// </summary>
        private void Init()
        {
            TableName   = "CATEGORY_DICT";
            Keys        = new ArrayList();
            Keys.Add("CATEGORY_CODE");
        }

        ~CategoryDict()
        {
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b, and turns null into an empty string.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Swaps the serial indexes of two categories in one transaction: code1 gets sn2 and code2
        /// gets sn1. The count adds the rows each update touched, so when both codes exist the
        /// result is "1|2|更新成功！", and any exception gives "0|" plus its message.
        /// </summary>
        public static string ChangeSerialIndex(string code1, string sn1, string code2, string sn2)
        {
            string flag = string.Empty;
            OLEDB db = DatabaseHelper.DefaultDb;
            try
            {
                db.CreateConnection();
                db.BeginTransaction();
                int count = 0;
                count += db.ExeNonQuery("UPDATE CATEGORY_DICT SET SERIAL_INDEX='" + Quote(sn2) + "' WHERE CATEGORY_CODE='" + Quote(code1) + "' ");
                count += db.ExeNonQuery("UPDATE CATEGORY_DICT SET SERIAL_INDEX='" + Quote(sn1) + "' WHERE CATEGORY_CODE='" + Quote(code2) + "' ");
                db.CommitTransaction();
                flag = "1|" + count.ToString() + "|更新成功！";
            }
            catch (Exception ex)
            {
                flag = "0|" + ex.Message;
            }
            finally
            {
                // Runs on success and failure alike, so the connection is closed either way.
                db.CloseConnection();
            }
            return flag;
        }


        public static string DeleteCategoryDict(DataTable obj)
        {
            string flag = string.Empty;
            OLEDB db = DatabaseHelper.DefaultDb;
            if (obj.Rows.Count < 1)
            {
                flag = "0|0|删除失败：传入的记录行数不能为空！";
                return flag;
            }

            CategoryDict mTmp = new CategoryDict();
            mTmp.DB = db;
            return mTmp.Delete(obj);
        }


        public static DataTable GetCategoryDict(string categoryCode)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            CategoryDict mTmp = new CategoryDict();
            mTmp.DB = db;
            // An empty code reads all rows.
            if (categoryCode != string.Empty)
                return mTmp.GetObjs("CATEGORY_CODE='" + Quote(categoryCode) + "'");
            else
                return mTmp.GetObjs(string.Empty);
        }


        public static DataTable GetCategoryByUpperCode(string upperCode)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            string sql = string.Empty;
            sql = "SELECT * FROM CATEGORY_DICT WHERE UPPER_CODE='" + Quote(upperCode) + "' " +
                   "ORDER BY SERIAL_INDEX ";
            return db.GetDataTable(sql);
        }

        /// <summary>
        /// 得到上级类别下的下一个子类别编号
        /// </summary>
        /// <param name="upperCode"></param>
        /// <returns></returns>
        public static string GetMaxCateChildNo(string upperCode)
        {
            string maxNo = string.Empty;
            string sql = string.Empty;
            sql = "SELECT MAX(CATEGORY_CODE) AS MAX_NO FROM CATEGORY_DICT WHERE UPPER_CODE='" + Quote(upperCode) + "' ";
            OLEDB db = DatabaseHelper.DefaultDb;
            DataTable dtTmp = db.GetDataTable(sql);
            if (dtTmp.Rows.Count > 0)
            {
                // For upperCode "01" and a largest child "0103", the suffix "03" becomes 4 and is
                // formatted as "04", giving "0104"; the suffix must parse as an integer or
                // int.Parse throws.
                maxNo = dtTmp.Rows[0]["MAX_NO"].ToString().Trim();

                if(maxNo == string.Empty)
                {
                    //如果没得到子类，那么就是新建子类，重置流水号
                    maxNo = upperCode + "01";
                }
                else
                {

                    maxNo = maxNo.Substring(upperCode.Length);
                    maxNo =( int.Parse(maxNo) + 1).ToString("00");
                    maxNo = upperCode + maxNo;
                }
            }
            else
            {
                //子类为空的话，就使用父类流水号+01
                maxNo = upperCode + "01";
            }
            return maxNo;
        }

        public static string SaveCategoryDict(DataTable obj)
        {
            string flag = string.Empty;
            if (obj.Rows.Count < 1)
            {
                flag = "0|0|保存失败：传入的记录行数不能为空！";
                return flag;
            }

            OLEDB db = DatabaseHelper.DefaultDb;
            CategoryDict mTmp = new CategoryDict();
            mTmp.DB = db;
            return mTmp.Save(obj);
        }



    }
}
