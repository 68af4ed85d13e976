/*
 * Reads diabetes energy-balance rows from ENERGY_BALANCE_TNB, keyed by EN_BALANCE_TNB_ID. It uses
 * the inherited GetObjs on a new instance bound to the default database.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class EnergyBalanceTnb : BasicObject
    {
        public EnergyBalanceTnb()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            this.TableName = "ENERGY_BALANCE_TNB";
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("EN_BALANCE_TNB_ID");
        }

        #endregion
        /// <summary>
        /// 获取糖尿病能量平衡（每公斤体重能量）
        /// </summary>
        /// <param name="enBalanceTnbId"></param>
        /// <returns></returns>
        public static DataTable GetEnergyBalanceTnb(string enBalanceTnbId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            EnergyBalanceTnb energyBalanceTnb = new EnergyBalanceTnb();
            energyBalanceTnb.DB = db;
            // An empty id passes an empty filter. Any other value becomes an EN_BALANCE_TNB_ID
            // equality on the id after SqlText.Escape.
            if (enBalanceTnbId != string.Empty)
            {
                return energyBalanceTnb.GetObjs("EN_BALANCE_TNB_ID='" + SqlText.Escape(enBalanceTnbId) + "'");
            }
            else
            {
                return energyBalanceTnb.GetObjs(string.Empty);
            }
        }

        ~EnergyBalanceTnb()
        {
        }
    }
}
