/*
 * Reads exchange-food categories from EXCHANGE_FOOD_TYPE, keyed by EXCHANGE_TYPE_ID. It passes a
 * filter to the inherited GetObjs on a new instance bound to the default database.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class ExchangeFoodType : BasicObject
    {
        public ExchangeFoodType()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            this.TableName = "EXCHANGE_FOOD_TYPE";
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("EXCHANGE_TYPE_ID");
        }

        #endregion
        /// <summary>
        /// 获取交换份食物分类
        /// </summary>
        /// <param name="exchangeTypeId"></param>
        /// <returns></returns>
        public static DataTable GetExchangeFoodType(string exchangeTypeId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            ExchangeFoodType exchangeFoodType = new ExchangeFoodType();
            exchangeFoodType.DB = db;
            // An empty id passes an empty filter, while any other id is matched against
            // EXCHANGE_TYPE_ID after SqlText.Escape.
            if (exchangeTypeId != string.Empty)
            {
                return exchangeFoodType.GetObjs("EXCHANGE_TYPE_ID='" + SqlText.Escape(exchangeTypeId) + "'");
            }
            else
            {
                return exchangeFoodType.GetObjs(string.Empty);
            }
        }

        ~ExchangeFoodType()
        {
        }
    }
}
