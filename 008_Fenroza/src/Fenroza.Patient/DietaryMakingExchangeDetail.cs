/*
 * Reads, saves and deletes rows of DIETARY_MAKING_EXCHANGE_DETAIL, identified by the pair
 * DIETARY_EXCHANGE_ID and DIETARY_EXCHANGE_DETAIL_ID. Each static method builds a fresh
 * DietaryMakingExchangeDetail with DB set to DatabaseHelper.DefaultDb and hands the work to the
 * BasicObject Delete, GetObjs or Save helper in a single call, with no transaction. The lookup
 * escapes each id with SqlText.Escape and filters on whichever of the two ids are non-empty.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class DietaryMakingExchangeDetail : BasicObject
    {
        public DietaryMakingExchangeDetail()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            // This is a composite key, so one DIETARY_EXCHANGE_ID can own several rows that differ
            // in DIETARY_EXCHANGE_DETAIL_ID.
            this.TableName = "DIETARY_MAKING_EXCHANGE_DETAIL";
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("DIETARY_EXCHANGE_ID");
            this.Keys.Add("DIETARY_EXCHANGE_DETAIL_ID");
        }

        #endregion
        /// <summary>
        /// 删除举例食谱交换表明细
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string DeleteDietaryMakingExchangeDetail(DataTable obj)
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
                // The rows in obj are deleted in one Delete call with no surrounding transaction;
                // a null obj throws NullReferenceException at the row check above.
                DietaryMakingExchangeDetail dietaryMakingExchangeDetail = new DietaryMakingExchangeDetail();
                dietaryMakingExchangeDetail.DB = db;
                result = dietaryMakingExchangeDetail.Delete(obj);
            }
            return result;
        }
        /// <summary>
        /// 获取举例食谱交换表明细
        /// </summary>
        /// <param name="dietaryExchangeId"></param>
        /// <returns></returns>
        public static DataTable GetDietaryMakingExchangeDetail(string dietaryExchangeId, string dietaryExchangeDetailId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            DietaryMakingExchangeDetail dietaryMakingExchangeDetail = new DietaryMakingExchangeDetail();
            dietaryMakingExchangeDetail.DB = db;
            // Example: ids E1 and D3 give DIETARY_EXCHANGE_ID='E1' AND
            // DIETARY_EXCHANGE_DETAIL_ID='D3'; E1 with an empty detail id returns all rows of E1;
            // an empty E1 with D3 filters on the detail id alone; two empty strings pass an empty
            // filter. A null id is not treated as missing, because Escape turns it into '' and the
            // filter then compares against an empty value.
            if (dietaryExchangeId != string.Empty)
            {
                if (dietaryExchangeDetailId != string.Empty)
                {
                    return dietaryMakingExchangeDetail.GetObjs("DIETARY_EXCHANGE_ID='" + SqlText.Escape(dietaryExchangeId) + "' AND DIETARY_EXCHANGE_DETAIL_ID='" + SqlText.Escape(dietaryExchangeDetailId) + "'");
                }
                else
                {
                    return dietaryMakingExchangeDetail.GetObjs("DIETARY_EXCHANGE_ID='" + SqlText.Escape(dietaryExchangeId) + "'");
                }
            }
            else
            {
                if (dietaryExchangeDetailId != string.Empty)
                {
                    return dietaryMakingExchangeDetail.GetObjs("DIETARY_EXCHANGE_DETAIL_ID='" + SqlText.Escape(dietaryExchangeDetailId) + "'");
                }
                else
                {
                    return dietaryMakingExchangeDetail.GetObjs(string.Empty);
                }
            }
        }
        /// <summary>
        /// 新建或保存举例食谱交换表明细
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string SaveDietaryMakingExchangeDetail(System.Data.DataTable obj)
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
                // Save gets the whole table at once and its result string is returned unchanged;
                // nothing is deleted beforehand.
                DietaryMakingExchangeDetail dietaryMakingExchangeDetail = new DietaryMakingExchangeDetail();
                dietaryMakingExchangeDetail.DB = db;
                result = dietaryMakingExchangeDetail.Save(obj);
            }

            return result;
        }

        ~DietaryMakingExchangeDetail()
        {
        }
    }
}
