/*
 * Manages INSTR_MODULE rows, identified by the pair DISEASE_ID and ITEM_CODE, through a fresh
 * InstrModule bound to DatabaseHelper.DefaultDb and the BasicObject Delete, GetObjs and Save
 * helpers. GetInstrModule filters on whichever of the two ids are non-empty. GetInstrModuleList
 * runs its own SQL instead, returning a default entry drawn from DISEASE_OTHER together with the
 * disease's INSTR_MODULE items in one table.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class InstrModule : BasicObject
    {
        public InstrModule()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            // The key is composite: ITEM_CODE tells apart several rows that share one DISEASE_ID.
            this.TableName = "INSTR_MODULE";
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("DISEASE_ID");
            this.Keys.Add("ITEM_CODE");
        }

        #endregion
        /// <summary>
        /// 删除宣教模板
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string DeleteInstrModule(DataTable obj)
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
                // Deletes the rows in obj with one Delete call and no explicit transaction.
                InstrModule instrModule = new InstrModule();
                instrModule.DB = db;
                result = instrModule.Delete(obj);
            }
            return result;
        }
        /// <summary>
        /// 获取宣教模板
        /// </summary>
        /// <param name="diseaseId"></param>
        /// <returns></returns>
        public static DataTable GetInstrModule(string diseaseId,string itemCode)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            InstrModule instrModule = new InstrModule();
            instrModule.DB = db;
            // Example: disease D1 with item 002 gives DISEASE_ID='D1' AND ITEM_CODE='002'. D1
            // alone returns all of D1's items, 002 alone matches that code under any disease, and
            // two empty strings pass an empty filter. A null argument is escaped to '' and
            // compares against an empty value.
            if (diseaseId != string.Empty)
            {
                if (itemCode != string.Empty)
                {
                    return instrModule.GetObjs("DISEASE_ID='" + SqlText.Escape(diseaseId) + "' AND ITEM_CODE='" + SqlText.Escape(itemCode) + "'");
                }
                else
                {
                    return instrModule.GetObjs("DISEASE_ID='" + SqlText.Escape(diseaseId) + "'");
                }
            }
            else
            {
                if (itemCode != string.Empty)
                {
                    return instrModule.GetObjs("ITEM_CODE='" + SqlText.Escape(itemCode) + "'");
                }
                else
                {
                    return instrModule.GetObjs(string.Empty);
                }
            }
        }

        public static DataTable GetInstrModuleList(string diseaseId)
        {
            string strSQL = string.Empty;

            // The first SELECT yields one row per matching DISEASE_OTHER record, with ITEM_CODE ''
            // and ITEM_DESC '默认'; the second yields the real INSTR_MODULE items. UNION ALL keeps
            // duplicates, and a disease absent from DISEASE_OTHER gets no default row. Without
            // ORDER BY, SQL does not fix the row order.
            strSQL = " SELECT   DISEASE_ID,          '' AS ITEM_CODE,          '默认' AS ITEM_DESC   " +
                     " FROM   DISEASE_OTHER  " +
                     " WHERE   DISEASE_ID = '" + SqlText.Escape(diseaseId) + "' " +
                     " UNION ALL " +
                     " SELECT   DISEASE_ID,          ITEM_CODE,          ITEM_DESC   " +
                     " FROM   INSTR_MODULE  " +
                     " WHERE   DISEASE_ID = '" + SqlText.Escape(diseaseId) + "' ";

            OLEDB db = DatabaseHelper.DefaultDb;
            return db.GetDataTable(strSQL);
        }
        /// <summary>
        /// 新建或保存宣教模板
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string SaveInstrModule(System.Data.DataTable obj)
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
                InstrModule instrModule = new InstrModule();
                instrModule.DB = db;
                // Save takes the whole table in one call outside any explicit transaction and
                // returns the helper's string unchanged.
                result = instrModule.Save(obj);
            }

            return result;
        }

        ~InstrModule()
        {
        }
    }
}
