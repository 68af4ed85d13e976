/*
 * Reads n3/n6 food rows from FOOD_N3, keyed by FOOD_N3_ID, through the inherited GetObjs of a new
 * instance bound to the default database.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class FoodN3 : BasicObject
    {
        public FoodN3()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            this.TableName = "FOOD_N3";
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("FOOD_N3_ID");
        }

        #endregion
        /// <summary>
        /// 获取食物-n3n6
        /// </summary>
        /// <param name="foodN3Id"></param>
        /// <returns></returns>
        public static DataTable GetFoodN3(string foodN3Id)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            FoodN3 foodN3 = new FoodN3();
            foodN3.DB = db;
            // With an empty id the filter is empty. Otherwise it is a FOOD_N3_ID equality on the
            // escaped id.
            if (foodN3Id != string.Empty)
            {
                return foodN3.GetObjs("FOOD_N3_ID='" + SqlText.Escape(foodN3Id) + "'");
            }
            else
            {
                return foodN3.GetObjs(string.Empty);
            }
        }

        ~FoodN3()
        {
        }
    }
}
