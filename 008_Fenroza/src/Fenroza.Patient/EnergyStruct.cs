/*
 * Reads meal energy-ratio rows from ENERGY_STRUCT, keyed by ENERGY_STRUCT_ID. It hands a filter to
 * the inherited GetObjs of an instance on the default database.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class EnergyStruct : BasicObject
    {
        public EnergyStruct()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            this.TableName = "ENERGY_STRUCT";
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("ENERGY_STRUCT_ID");
        }

        #endregion
        /// <summary>
        /// 获取餐次能量比
        /// </summary>
        /// <param name="energyStructId"></param>
        /// <returns></returns>
        public static DataTable GetEnergyStruct(string energyStructId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            EnergyStruct energyStruct = new EnergyStruct();
            energyStruct.DB = db;
            // With an empty id the filter is empty too. Otherwise it is an ENERGY_STRUCT_ID
            // equality on the value after SqlText.Escape.
            if (energyStructId != string.Empty)
            {
                return energyStruct.GetObjs("ENERGY_STRUCT_ID='" + SqlText.Escape(energyStructId) + "'");
            }
            else
            {
                return energyStruct.GetObjs(string.Empty);
            }
        }

        ~EnergyStruct()
        {
        }
    }
}
