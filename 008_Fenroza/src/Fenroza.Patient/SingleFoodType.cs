/*
 * Maps the SINGLE_FOOD_TYPE table, keyed on SINGLE_TYPE_ID, onto BasicObject and offers one static
 * reader. The reader builds a fresh instance on DatabaseHelper.DefaultDb and returns GetObjs for
 * one type id, or for an empty filter when the id is empty.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class SingleFoodType : BasicObject
    {
        public SingleFoodType()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            this.TableName = "SINGLE_FOOD_TYPE";
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("SINGLE_TYPE_ID");
        }

        #endregion
        /// <summary>
        /// 获取单品食物分类
        /// </summary>
        /// <param name="singleTypeId"></param>
        /// <returns></returns>
        public static DataTable GetSingleFoodType(string singleTypeId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            SingleFoodType singleFoodType = new SingleFoodType();
            singleFoodType.DB = db;
            // Only string.Empty picks the unfiltered call; a null id goes down the filtered
            // branch.
            if (singleTypeId != string.Empty)
            {
                return singleFoodType.GetObjs("SINGLE_TYPE_ID='" + SqlText.Escape(singleTypeId) + "'");
            }
            else
            {
                return singleFoodType.GetObjs(string.Empty);
            }
        }

        ~SingleFoodType()
        {
        }
    }
}
