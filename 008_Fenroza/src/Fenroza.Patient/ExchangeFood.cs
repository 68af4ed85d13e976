/*
 * Reads, saves and deletes exchange-portion foods in EXCHANGE_FOOD, keyed by EXCHANGE_FOOD_ID.
 * Each static method makes a fresh ExchangeFood on the default database and delegates to the
 * inherited Delete, Save or GetObjs. Delete and save return a "0|0|" message for a table with no
 * rows, before any database work. Neither method opens a connection or transaction itself.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class ExchangeFood : BasicObject
    {
        public ExchangeFood()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            this.TableName = "EXCHANGE_FOOD";
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("EXCHANGE_FOOD_ID");
        }

        #endregion
        /// <summary>
        /// 删除交换份食物
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string DeleteExchangeFood(DataTable obj)
        {
            string result = string.Empty;
            // The database is fetched ahead of the row check, even though it is used only in the
            // non-empty branch.
            OLEDB db = DatabaseHelper.DefaultDb;
            //检查传入的记录行数，如果小于1则返回错误信息
            if (obj.Rows.Count < 1)
            {
                result = "0|0|删除失败：传入的记录行数不能为空！";
                return result;
            }
            else
            {
                ExchangeFood exchangeFood = new ExchangeFood();
                exchangeFood.DB = db;
                // All rows of obj go to Delete together, and the string it returns becomes the
                // result.
                result = exchangeFood.Delete(obj);
            }
            return result;
        }
        /// <summary>
        /// 获取交换份食物
        /// </summary>
        /// <param name="exchangeFoodId"></param>
        /// <returns></returns>
        public static DataTable GetExchangeFood(string exchangeFoodId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            ExchangeFood exchangeFood = new ExchangeFood();
            exchangeFood.DB = db;
            // A non-empty id becomes an EXCHANGE_FOOD_ID equality after SqlText.Escape. An empty
            // id becomes an empty filter.
            if (exchangeFoodId != string.Empty)
            {
                return exchangeFood.GetObjs("EXCHANGE_FOOD_ID='" + SqlText.Escape(exchangeFoodId) + "'");
            }
            else
            {
                return exchangeFood.GetObjs(string.Empty);
            }
        }
        /// <summary>
        /// 新建或保存交换份食物
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string SaveExchangeFood(System.Data.DataTable obj)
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
                ExchangeFood exchangeFood = new ExchangeFood();
                exchangeFood.DB = db;
                // Save receives the whole non-empty table, and its result string is returned
                // without change.
                result = exchangeFood.Save(obj);
            }

            return result;
        }

        ~ExchangeFood()
        {
        }
    }
}
