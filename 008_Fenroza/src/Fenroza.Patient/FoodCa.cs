/*
 * Reads, saves and deletes FOOD_CA rows, keyed by the single column FOOD_CA_ID. Each static method
 * builds a FoodCa bound to DatabaseHelper.DefaultDb and forwards to the BasicObject Delete,
 * GetObjs or Save helper in one call, with no transaction and no related table involved.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class FoodCa : BasicObject
    {
        public FoodCa()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            // FOOD_CA_ID is the only key column, so a row is addressed by that one value.
            this.TableName = "FOOD_CA";
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("FOOD_CA_ID");
        }

        #endregion
        /// <summary>
        /// 删除食物-钙
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string DeleteFoodCa(DataTable obj)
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
                // obj is handed to Delete as a whole in one call with no explicit transaction.
                FoodCa foodCa = new FoodCa();
                foodCa.DB = db;
                result = foodCa.Delete(obj);
            }
            return result;
        }
        /// <summary>
        /// 获取食物-钙
        /// </summary>
        /// <param name="foodCaId"></param>
        /// <returns></returns>
        public static DataTable GetFoodCa(string foodCaId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            FoodCa foodCa = new FoodCa();
            foodCa.DB = db;
            // Only string.Empty skips the filter. A null id is escaped to '' and gives
            // FOOD_CA_ID='', while an id like 3'A is sent as FOOD_CA_ID='3''A'.
            if (foodCaId != string.Empty)
            {
                return foodCa.GetObjs("FOOD_CA_ID='" + SqlText.Escape(foodCaId) + "'");
            }
            else
            {
                return foodCa.GetObjs(string.Empty);
            }
        }
        /// <summary>
        /// 新建或保存食物-钙
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string SaveFoodCa(System.Data.DataTable obj)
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
                FoodCa foodCa = new FoodCa();
                foodCa.DB = db;
                // Save receives the whole table outside any explicit transaction, and its result
                // string is returned unchanged.
                result = foodCa.Save(obj);
            }

            return result;
        }

        ~FoodCa()
        {
        }
    }
}
