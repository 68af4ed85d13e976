/*
 * Manages DIETARY_MODULE master rows keyed by DIETARY_MODULE_ID and, in the New methods, their
 * DIETARY_MODULE_DETAIL rows. Simple lookups, saves and deletes go through a fresh DietaryModule
 * bound to DatabaseHelper.DefaultDb and the BasicObject helpers. GetDietaryModuleNew and
 * GetDietaryModuleNextItemNo build their own SQL and read it with db.GetDataTable.
 * DeleteDietaryModuleNew and SaveDietaryModuleNew open a connection and transaction on db, clear
 * the details of the first master row's id, and commit or roll back master and detail work
 * together. GetDietaryModuleNextItemNo derives the next zero-padded ITEM_CODE within a type,
 * disease and optional energy group.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class DietaryModule : BasicObject
    {
        public DietaryModule()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            // DIETARY_MODULE_ID is the single key, the same column the New methods filter
            // DIETARY_MODULE_DETAIL on.
            this.TableName = "DIETARY_MODULE";
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("DIETARY_MODULE_ID");
        }

        #endregion
        /// <summary>
        /// 删除主表
        /// </summary>
        public static string DeleteDietaryModule(DataTable obj)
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
                // Deletes master rows on their own, with no DELETE against DIETARY_MODULE_DETAIL
                // and no explicit transaction; DeleteDietaryModuleNew does both.
                DietaryModule dietaryModule = new DietaryModule();
                dietaryModule.DB = db;
                result = dietaryModule.Delete(obj);
            }
            return result;
        }

        public static string DeleteDietaryModuleNew(DataTable obj)
        {
            string result = string.Empty;
            OLEDB db = DatabaseHelper.DefaultDb;
            //检查传入的记录行数，如果小于1则返回错误信息
            if (obj.Rows.Count < 1)
            {
                result = "0|0|删除失败：传入的记录行数不能为空！";
                return result;
            }

            // Reaching here means obj has at least one row, so Rows[0] below exists; the
            // connection is opened only after that check.
            try
            {
                db.CreateConnection();
                // Detail rows are deleted first, matched on the trimmed DIETARY_MODULE_ID of the
                // first row only, so other rows in obj keep their details. If the master delete
                // fails, the rollback restores these detail rows as well.
                db.BeginTransaction();

                //先删除明细
                db.ExeNonQuery("DELETE FROM DIETARY_MODULE_DETAIL WHERE DIETARY_MODULE_ID='" + SqlText.Escape(obj.Rows[0]["DIETARY_MODULE_ID"].ToString().Trim()) + "'");

                DietaryModule dietaryModule = new DietaryModule();
                dietaryModule.DB = db;
                result = dietaryModule.Delete(obj);

                // The delete result goes to ThrowException, so if that call raises, the catch
                // rolls back the detail delete too.
                BasicObject.ThrowException(result);

                db.CommitTransaction();
            }
            catch (Exception ex)
            {
                // The message replaces any earlier result, and the rollback undoes both deletes
                // before the finally closes the connection.
                result = "0|" + ex.Message;
                db.RollbackTransaction();
            }
            finally
            {
                db.CloseConnection();
            }
            return result;
        }

        /// <summary>
        /// 获取主表
        /// </summary>
        /// <param name="dietaryModuleId"></param>
        /// <returns></returns>
        public static DataTable GetDietaryModule(string dietaryModuleId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            DietaryModule dietaryModule = new DietaryModule();
            dietaryModule.DB = db;
            // A null id also takes this branch; Escape turns it into '' and the filter becomes
            // DIETARY_MODULE_ID=''.
            if (dietaryModuleId != string.Empty)
            {
                return dietaryModule.GetObjs("DIETARY_MODULE_ID='" + SqlText.Escape(dietaryModuleId) + "'");
            }
            else
            {
                return dietaryModule.GetObjs(string.Empty);
            }
        }
        /// <summary>
        /// 获取主表
        /// </summary>
        /// <param name="dietaryModuleType"></param>
        /// <returns></returns>
        public static DataTable GetDietaryModuleOnly(string dietaryModuleType, string diseaseId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            DietaryModule dietaryModule = new DietaryModule();
            dietaryModule.DB = db;
            // Each mix of the two optional arguments gets its own filter. Type T1 with disease D2
            // gives DIETARY_MODULE_TYPE='T1' AND DISEASE_ID='D2'; one alone filters on that
            // column; neither passes an empty filter. Here an empty diseaseId means no disease
            // condition, whereas GetDietaryModuleNew needs "00" to match rows with an empty
            // DISEASE_ID.
            if (dietaryModuleType != string.Empty)
            {
                if (diseaseId != string.Empty)
                {
                    return dietaryModule.GetObjs("DIETARY_MODULE_TYPE='" + SqlText.Escape(dietaryModuleType) + "' AND DISEASE_ID='" + SqlText.Escape(diseaseId) + "' ");
                }
                else
                {
                    return dietaryModule.GetObjs("DIETARY_MODULE_TYPE='" + SqlText.Escape(dietaryModuleType) + "'");
                }
            }
            else
            {
                if (diseaseId != string.Empty)
                {
                    return dietaryModule.GetObjs("DISEASE_ID='" + SqlText.Escape(diseaseId) + "' ");
                }
                else
                {
                    return dietaryModule.GetObjs(string.Empty);
                }
            }

        }
        /// <summary>
        /// 获取主表
        /// </summary>
        /// <param name="dietaryModuleType"></param>
        /// <returns></returns>
        public static DataTable GetDietaryModuleNew(string dietaryModuleType, string diseaseId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;

            string strSQL = string.Empty;

            // Each master is joined to its detail rows, so every result row repeats the master's
            // name, type, energy, disease and ITEM_CODE beside all detail columns. The INNER JOIN
            // drops masters that have no detail rows.
            strSQL = " SELECT   DIETARY_MODULE_NAME,          DIETARY_MODULE_TYPE,          TOTAL_ENERGY,          DISEASE_ID,          DISEASE_NAME,          ITEM_CODE,          DETAIL.*   " +
                     " FROM      DIETARY_MODULE MAS          " +
                     " INNER JOIN             DIETARY_MODULE_DETAIL DETAIL          " +
                     " ON (MAS.DIETARY_MODULE_ID = DETAIL.DIETARY_MODULE_ID) ";
            // The type condition is applied unconditionally, so an empty dietaryModuleType matches
            // rows whose DIETARY_MODULE_TYPE is ''.
            strSQL += " WHERE MAS.DIETARY_MODULE_TYPE = '" + SqlText.Escape(dietaryModuleType) + "'";
            // diseaseId has three cases. An empty value adds no condition, "00" is turned into
            // DISEASE_ID='' so rows with an empty disease can be requested, and any other value
            // filters on that id.
            if (diseaseId != string.Empty)
            {
                if (diseaseId == "00")
                {
                    strSQL += " AND DISEASE_ID='' ";
                }
                else
                {
                    strSQL += " AND DISEASE_ID='" + SqlText.Escape(diseaseId) + "' ";
                }
            }

            // Sorting by module name, then MEAL_TIME_CODE, then DIETARY_MODULE_DETAIL_ID keeps
            // each module's detail rows together for a caller that groups them.
            strSQL += " ORDER BY DIETARY_MODULE_NAME, MEAL_TIME_CODE, DIETARY_MODULE_DETAIL_ID";

            return db.GetDataTable(strSQL);
        }

        public static string GetDietaryModuleNextItemNo(string dietaryModuleType, string diseaseId, string totalEnergy)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            string strSQL = string.Empty;

            // MAX is taken within one type and disease, and also within one TOTAL_ENERGY when
            // totalEnergy is non-empty, so numbering restarts for each such group. diseaseId is
            // filtered even when empty, and then matches DISEASE_ID=''.
            strSQL = "SELECT   MAX (ITEM_CODE) AS MAX_NO   " +
                     " FROM   DIETARY_MODULE  " +
                     " WHERE   DIETARY_MODULE_TYPE = '" + SqlText.Escape(dietaryModuleType) + "' AND DISEASE_ID = '" + SqlText.Escape(diseaseId) + "'";

            if (totalEnergy != string.Empty)
            {
                strSQL += " AND TOTAL_ENERGY = '" + SqlText.Escape(totalEnergy) + "' ";
            }

            DataTable dt = db.GetDataTable(strSQL);
            // Starting at 0 means that no rows, a NULL maximum (DBNull prints as an empty string)
            // or a non-numeric code all leave TryParse at 0 and yield "001".
            int maxItemNo = 0;

            if (dt != null && dt.Rows.Count > 0)
            {
                int.TryParse(dt.Rows[0]["MAX_NO"].ToString(), out maxItemNo);
            }
            // Example: MAX_NO "007" parses to 7, becomes 8 and is returned as "008". The "000"
            // format pads to at least three digits, so a maximum of 999 gives "1000" and does not
            // wrap.
            maxItemNo++;
            // 000 长度3
            return maxItemNo.ToString("000");
        }

        /// <summary>
        /// 新建或保存主表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string SaveDietaryModule(System.Data.DataTable obj)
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
                DietaryModule dietaryModule = new DietaryModule();
                dietaryModule.DB = db;
                result = dietaryModule.Save(obj);
            }

            return result;
        }

        public static string SaveDietaryModuleNew(DataTable master, DataTable detail)
        {
            string result = string.Empty;
            //检查传入的记录行数，如果小于1则返回错误信息
            if (master.Rows.Count < 1)
            {
                result = "0|0|保存失败：传入的记录行数不能为空！";
                return result;
            }
            OLEDB db = DatabaseHelper.DefaultDb;
            try
            {
                db.CreateConnection();
                db.BeginTransaction();

                DietaryModule dietaryModule = new DietaryModule();
                dietaryModule.DB = db;
                // The master is saved first inside the transaction. If ThrowException raises on
                // its result, the detail replacement is skipped and the catch rolls back.
                BasicObject.ThrowException(dietaryModule.Save(master));

                //先删除旧的明细
                db.ExeNonQuery("DELETE FROM DIETARY_MODULE_DETAIL WHERE DIETARY_MODULE_ID='" + SqlText.Escape(master.Rows[0]["DIETARY_MODULE_ID"].ToString().Trim()) + "'");

                // Old details for the first master row's trimmed DIETARY_MODULE_ID were deleted
                // just above and detail is inserted in full, so old detail rows absent from detail
                // do not survive the commit. A failed insert rolls back the master save too.
                DietaryModuleDetail dietaryModuleDetail = new DietaryModuleDetail();
                dietaryModuleDetail.DB = db;
                result = dietaryModuleDetail.Insert(detail);
                BasicObject.ThrowException(result);

                db.CommitTransaction();
            }
            catch (Exception oEx)
            {
                // Any failure replaces result with "0|" plus the message, so a rolled-back save is
                // never reported with a success string.
                result = "0|" + oEx.Message;
                db.RollbackTransaction();
            }
            finally
            {
                db.CloseConnection();
            }


            return result;
        }

        ~DietaryModule()
        {
        }
    }
}
