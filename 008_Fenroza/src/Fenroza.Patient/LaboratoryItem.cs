/*
 * Maps the LABORATORY_ITEM table, keyed on the pair ITEM_CLASS_CODE and ITEM_CODE, onto
 * BasicObject and exposes static delete, read and save calls. Each call makes a fresh instance,
 * points its DB at DatabaseHelper.DefaultDb and hands the work to the inherited Delete, GetObjs or
 * Save, so no instance state lives between calls. Delete and save return the base-class result
 * string unchanged, or a fixed failure message when the table has no rows.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class LaboratoryItem : BasicObject
    {
        public LaboratoryItem()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            this.TableName = "LABORATORY_ITEM";
            // Two key columns are listed here, where LABORATORY_CLASS lists only ITEM_CLASS_CODE.
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("ITEM_CLASS_CODE");
            this.Keys.Add("ITEM_CODE");
        }

        #endregion
        /// <summary>
        /// 删除实验室检验项目
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string DeleteLaboratoryItem(DataTable obj)
        {
            string result = string.Empty;
            OLEDB db = DatabaseHelper.DefaultDb;
            //检查传入的记录行数，如果小于1则返回错误信息
            if (obj.Rows.Count < 1)
            {
                // An empty table returns this message before any instance is made, so nothing
                // reaches the database; a null table throws at obj.Rows instead.
                result = "0|0|删除失败：传入的记录行数不能为空！";
                return result;
            }
            else
            {
                LaboratoryItem laboratoryItem = new LaboratoryItem();
                laboratoryItem.DB = db;
                result = laboratoryItem.Delete(obj);
            }
            return result;
        }
        /// <summary>
        /// 获取实验室检验项目
        /// </summary>
        /// <param name="itemClassCode"></param>
        /// <param name="itemCode"></param>
        /// <returns></returns>
        public static DataTable GetLaboratoryItem(string itemClassCode, string itemCode)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            LaboratoryItem laboratoryItem = new LaboratoryItem();
            laboratoryItem.DB = db;
            // Each code adds its equality condition only when it is not string.Empty: ("A", "")
            // filters on ITEM_CLASS_CODE='A' alone, ("A", "B") joins both conditions with AND, and
            // ("", "") passes an empty filter.
            if (itemClassCode != string.Empty)
            {
                if (itemCode != string.Empty)
                {
                    return laboratoryItem.GetObjs("ITEM_CLASS_CODE='" + SqlText.Escape(itemClassCode) + "' AND ITEM_CODE='" + SqlText.Escape(itemCode) + "'");
                }
                else
                {
                    return laboratoryItem.GetObjs("ITEM_CLASS_CODE='" + SqlText.Escape(itemClassCode) + "'");
                }
            }
            else
            {
                if (itemCode != string.Empty)
                {
                    return laboratoryItem.GetObjs("ITEM_CODE='" + SqlText.Escape(itemCode) + "'");
                }
                else
                {
                    return laboratoryItem.GetObjs(string.Empty);
                }
            }
        }
        /// <summary>
        /// 新建或保存实验室检验项目
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string SaveLaboratoryItem(System.Data.DataTable obj)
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
                LaboratoryItem laboratoryItem = new LaboratoryItem();
                laboratoryItem.DB = db;
                result = laboratoryItem.Save(obj);
            }

            return result;
        }

        ~LaboratoryItem()
        {
        }
    }
}
