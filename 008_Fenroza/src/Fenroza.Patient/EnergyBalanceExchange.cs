/*
 * Reads exchange-portion energy plans from ENERGY_BALANCE_EXCHANGE, whose key is ENERGY, EB_TYPE,
 * ITEM_CODE and MEAL_TIME_CODE. Both static readers make an instance on the default database and
 * give GetObjs a filter on one energy value and one type. Neither treats an empty argument
 * specially, so both conditions are always present in the filter.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class EnergyBalanceExchange : BasicObject
    {
        public EnergyBalanceExchange()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            this.TableName = "ENERGY_BALANCE_EXCHANGE";
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("ENERGY");
            this.Keys.Add("EB_TYPE");
            this.Keys.Add("ITEM_CODE");
            this.Keys.Add("MEAL_TIME_CODE");
        }

        #endregion
        /// <summary>
        /// 获取交换份的营养需要量（某能量、某类型的各餐交换份）
        /// </summary>
        /// <param name="energy"></param>
        /// <param name="typeId">TNB：糖尿病，NORMAL：正常</param>
        /// <returns></returns>
        public static DataTable GetEnergyRNI(string energy, string typeId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            EnergyBalanceExchange energyBalanceExchange = new EnergyBalanceExchange();
            energyBalanceExchange.DB = db;
            // ENERGY and EB_TYPE are both compared as quoted strings, each passed through
            // SqlText.Escape first.
            return energyBalanceExchange.GetObjs("ENERGY='" + SqlText.Escape(energy) + "' AND EB_TYPE='" + SqlText.Escape(typeId) + "'");
        }

        /// <summary>
        /// 获取交换份能量平衡，按食谱代码、餐次排序
        /// </summary>
        /// <param name="energy"></param>
        /// <param name="ebType">TNB：糖尿病，NORMAL：正常</param>
        /// <returns></returns>
        public static DataTable GetEnergyBalanceExchangeBy(string energy, string ebType)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            EnergyBalanceExchange energyBalanceExchange = new EnergyBalanceExchange();
            energyBalanceExchange.DB = db;
            // Uses the same conditions as GetEnergyRNI, but the filter text also carries ORDER BY
            // ITEM_CODE, MEAL_TIME_CODE. The rows therefore come grouped by item and then by meal
            // time.
            return energyBalanceExchange.GetObjs("ENERGY='" + SqlText.Escape(energy) + "' AND EB_TYPE='" + SqlText.Escape(ebType) + "' ORDER BY ITEM_CODE, MEAL_TIME_CODE");
        }

        ~EnergyBalanceExchange()
        {
        }
    }
}
