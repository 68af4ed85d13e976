/*
 * Reads, saves and deletes food-composition rows in the FOOD table, keyed by FOOD_ID. Each static
 * method builds a new Food on the default database and calls the inherited Delete, Save or
 * GetObjs. Delete and save stop with a "0|0|" message when the table has no rows.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class Food : BasicObject
    {
        public Food()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            this.TableName = "FOOD";
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("FOOD_ID");
        }

        #endregion
        /// <summary>
        /// 删除食物成分
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string DeleteFood(DataTable obj)
        {
            string result = string.Empty;
            // The db is obtained before the empty check but is used only when there is a row to
            // delete.
            OLEDB db = DatabaseHelper.DefaultDb;
            //检查传入的记录行数，如果小于1则返回错误信息
            if (obj.Rows.Count < 1)
            {
                result = "0|0|删除失败：传入的记录行数不能为空！";
                return result;
            }
            else
            {
                Food food = new Food();
                food.DB = db;
                // Delete gets the whole table in one call, and its result string is returned as
                // is.
                result = food.Delete(obj);
            }
            return result;
        }
        /// <summary>
        /// 获取食物成分
        /// </summary>
        /// <param name="foodId"></param>
        /// <returns></returns>
        public static DataTable GetFood(string foodId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            Food food = new Food();
            food.DB = db;
            // An empty foodId passes an empty filter instead of a FOOD_ID condition.
            if (foodId != string.Empty)
            {
                return food.GetObjs("FOOD_ID='" + SqlText.Escape(foodId) + "'");
            }
            else
            {
                return food.GetObjs(string.Empty);
            }
        }
        /// <summary>
        /// 新建或保存食物成分
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string SaveFood(System.Data.DataTable obj)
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
                Food food = new Food();
                food.DB = db;
                // Save gets every row of the non-empty table, and its result string is returned
                // unchanged.
                result = food.Save(obj);
            }

            return result;
        }

        ~Food()
        {
        }
    }
}
