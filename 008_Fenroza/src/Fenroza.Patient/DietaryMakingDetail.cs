/*
 * Reads, saves and deletes rows of DIETARY_MAKING_DETAIL, whose rows are identified by the pair
 * DIETARY_ID and DIETARY_DETAIL_ID. Each static method creates a DietaryMakingDetail bound to
 * DatabaseHelper.DefaultDb and forwards to the BasicObject Delete, GetObjs or Save helper, with no
 * transaction of its own. The lookup builds its filter from whichever of the two ids are
 * non-empty, escaping each one with SqlText.Escape.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class DietaryMakingDetail : BasicObject
    {
        public DietaryMakingDetail()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            // The key has two columns: DIETARY_ID ties a detail row to its DIETARY_MAKING master,
            // and DIETARY_DETAIL_ID tells apart the details of one master.
            this.TableName = "DIETARY_MAKING_DETAIL";
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("DIETARY_ID");
            this.Keys.Add("DIETARY_DETAIL_ID");
        }

        #endregion
        /// <summary>
        /// 删除举例食谱明细
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string DeleteDietaryMakingDetail(DataTable obj)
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
                // Deletes what obj holds in one call with no explicit transaction; the master row
                // in DIETARY_MAKING is not touched here.
                DietaryMakingDetail dietaryMakingDetail = new DietaryMakingDetail();
                dietaryMakingDetail.DB = db;
                result = dietaryMakingDetail.Delete(obj);
            }
            return result;
        }
        /// <summary>
        /// 获取举例食谱明细
        /// </summary>
        /// <param name="dietaryId"></param>
        /// <returns></returns>
        public static DataTable GetDietaryMakingDetail(string dietaryId, string dietaryDetailId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            DietaryMakingDetail dietaryMakingDetail = new DietaryMakingDetail();
            dietaryMakingDetail.DB = db;
            // The four branches cover each mix of the two ids. Both given, say 7 and 2, yields
            // DIETARY_ID='7' AND DIETARY_DETAIL_ID='2'; one given filters on that column alone;
            // neither passes an empty filter. Only string.Empty counts as missing, since a null id
            // is escaped to '' and filters on an empty value.
            if (dietaryId != string.Empty)
            {
                if (dietaryDetailId != string.Empty)
                {
                    return dietaryMakingDetail.GetObjs("DIETARY_ID='" + SqlText.Escape(dietaryId) + "' AND DIETARY_DETAIL_ID='" + SqlText.Escape(dietaryDetailId) + "'");
                }
                else
                {
                    return dietaryMakingDetail.GetObjs("DIETARY_ID='" + SqlText.Escape(dietaryId) + "'");
                }
            }
            else
            {
                if (dietaryDetailId != string.Empty)
                {
                    return dietaryMakingDetail.GetObjs("DIETARY_DETAIL_ID='" + SqlText.Escape(dietaryDetailId) + "'");
                }
                else
                {
                    return dietaryMakingDetail.GetObjs(string.Empty);
                }
            }
        }
        /// <summary>
        /// 新建或保存举例食谱明细
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string SaveDietaryMakingDetail(System.Data.DataTable obj)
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
                // Unlike DietaryMaking.SaveDietaryMakingNew, no DELETE of older detail rows is
                // issued before Save, and the call runs outside any explicit transaction.
                DietaryMakingDetail dietaryMakingDetail = new DietaryMakingDetail();
                dietaryMakingDetail.DB = db;
                result = dietaryMakingDetail.Save(obj);
            }

            return result;
        }

        ~DietaryMakingDetail()
        {
        }
    }
}
