/*
 * Maps the LABORATORY_CLASS table, keyed on ITEM_CLASS_CODE, onto BasicObject and offers one
 * static reader. The reader builds a fresh instance on DatabaseHelper.DefaultDb and asks GetObjs
 * for the rows of one class code, or passes an empty filter when the code is empty.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class LaboratoryClass : BasicObject
    {
        public LaboratoryClass()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            this.TableName = "LABORATORY_CLASS";
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("ITEM_CLASS_CODE");
        }

        #endregion
        /// <summary>
        /// 获取实验室检验大类
        /// </summary>
        /// <param name="itemClassCode"></param>
        /// <returns></returns>
        public static DataTable GetLaboratoryClass(string itemClassCode)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            LaboratoryClass laboratoryClass = new LaboratoryClass();
            laboratoryClass.DB = db;
            // Only string.Empty picks the unfiltered call; a null code goes down the filtered
            // branch.
            if (itemClassCode != string.Empty)
            {
                return laboratoryClass.GetObjs("ITEM_CLASS_CODE='" + SqlText.Escape(itemClassCode) + "'");
            }
            else
            {
                return laboratoryClass.GetObjs(string.Empty);
            }
        }

        ~LaboratoryClass()
        {
        }
    }
}
