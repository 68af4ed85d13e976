/*
 * Reads, saves and deletes FOOD_FE rows, each identified by FOOD_FE_ID alone. The static methods
 * create a FoodFe whose DB is DatabaseHelper.DefaultDb and pass the request to the BasicObject
 * Delete, GetObjs or Save helper, one call each, without a transaction or any other table.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class FoodFe : BasicObject
    {
        public FoodFe()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            // The key list holds only FOOD_FE_ID, so that one column identifies a row.
            this.TableName = "FOOD_FE";
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("FOOD_FE_ID");
        }

        #endregion
        /// <summary>
        /// 删除食物-无机盐
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string DeleteFoodFe(DataTable obj)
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
                // All rows of obj go to a single Delete call, outside any explicit transaction.
                FoodFe foodFe = new FoodFe();
                foodFe.DB = db;
                result = foodFe.Delete(obj);
            }
            return result;
        }
        /// <summary>
        /// 获取食物-无机盐
        /// </summary>
        /// <param name="foodFeId"></param>
        /// <returns></returns>
        public static DataTable GetFoodFe(string foodFeId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            FoodFe foodFe = new FoodFe();
            foodFe.DB = db;
            // A null foodFeId is not treated as missing: Escape turns it into '' and the filter
            // becomes FOOD_FE_ID=''. An id containing a quote, such as F'2, is sent as
            // FOOD_FE_ID='F''2'.
            if (foodFeId != string.Empty)
            {
                return foodFe.GetObjs("FOOD_FE_ID='" + SqlText.Escape(foodFeId) + "'");
            }
            else
            {
                return foodFe.GetObjs(string.Empty);
            }
        }
        /// <summary>
        /// 新建或保存食物-无机盐
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string SaveFoodFe(System.Data.DataTable obj)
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
                FoodFe foodFe = new FoodFe();
                foodFe.DB = db;
                // The full table is saved in one call with no transaction around it, and the
                // helper's result string is passed back as is.
                result = foodFe.Save(obj);
            }

            return result;
        }

        ~FoodFe()
        {
        }
    }
}
