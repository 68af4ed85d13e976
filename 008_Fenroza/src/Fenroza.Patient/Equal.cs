/*
 * Reads, saves and deletes food-equivalence rows in the EQUAL table, keyed by EQUAL_ID. Each
 * static method makes a new Equal bound to the default database and delegates to the inherited
 * Delete, Save or GetObjs. The delete and save methods first refuse an empty table and return a
 * message starting with "0|0|" without touching the database. No transaction is opened here.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class Equal : BasicObject
    {
        public Equal()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            this.TableName = "EQUAL";
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("EQUAL_ID");
        }

        #endregion
        /// <summary>
        /// 删除食物等量
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string DeleteEqual(DataTable obj)
        {
            string result = string.Empty;
            // The db is fetched before the row check but is used only once the table has at least
            // one row.
            OLEDB db = DatabaseHelper.DefaultDb;
            //检查传入的记录行数，如果小于1则返回错误信息
            if (obj.Rows.Count < 1)
            {
                result = "0|0|删除失败：传入的记录行数不能为空！";
                return result;
            }
            else
            {
                Equal equal = new Equal();
                equal.DB = db;
                // The whole table goes to Delete in one call, and its result string is returned
                // unchanged.
                result = equal.Delete(obj);
            }
            return result;
        }
        /// <summary>
        /// 获取食物等量
        /// </summary>
        /// <param name="equalId"></param>
        /// <returns></returns>
        public static DataTable GetEqual(string equalId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            Equal equal = new Equal();
            equal.DB = db;
            // An empty id gives an empty filter instead of an EQUAL_ID condition.
            if (equalId != string.Empty)
            {
                return equal.GetObjs("EQUAL_ID='" + SqlText.Escape(equalId) + "'");
            }
            else
            {
                return equal.GetObjs(string.Empty);
            }
        }
        /// <summary>
        /// 新建或保存食物等量
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string SaveEqual(System.Data.DataTable obj)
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
                Equal equal = new Equal();
                equal.DB = db;
                // Save receives every row of the non-empty table at once, and its result string is
                // passed back as is.
                result = equal.Save(obj);
            }

            return result;
        }

        ~Equal()
        {
        }
    }
}
