/*
 * Reads, saves and deletes DIETARY_MAKING rows, keyed by DIETARY_ID, and its New methods also
 * handle the matching DIETARY_MAKING_DETAIL rows. Every public method is static and creates a
 * fresh DietaryMaking with DB set to DatabaseHelper.DefaultDb before calling the BasicObject
 * GetObjs, Save or Delete helper. The plain save and delete run one helper call with no explicit
 * transaction. DeleteDietaryMakingNew and SaveDietaryMakingNew open a connection and transaction
 * on that same db object, so master and detail changes commit or roll back together. The row
 * checks and catch blocks shown here report failure as strings starting with "0|" rather than
 * rethrowing.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class DietaryMaking : BasicObject
    {
        public DietaryMaking()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            // Table name and key list are set on the BasicObject base at construction, before any
            // static method uses the instance; DIETARY_ID is the single key column, the same
            // column the New methods use to find detail rows.
            this.TableName = "DIETARY_MAKING";
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("DIETARY_ID");
        }

        #endregion
        /// <summary>
        /// 删除举例食谱
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string DeleteDietaryMaking(DataTable obj)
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
                // This path issues no DELETE against DIETARY_MAKING_DETAIL and opens no
                // transaction; DeleteDietaryMakingNew also removes the details.
                DietaryMaking dietaryMaking = new DietaryMaking();
                dietaryMaking.DB = db;
                result = dietaryMaking.Delete(obj);
            }
            return result;
        }

        public static string DeleteDietaryMakingNew(DataTable obj)
        {
            string result = string.Empty;
            OLEDB db = DatabaseHelper.DefaultDb;
            //检查传入的记录行数，如果小于1则返回错误信息
            if (obj.Rows.Count < 1)
            {
                // The row check comes before CreateConnection, so an empty table returns without
                // opening a connection or transaction. A null table throws NullReferenceException
                // at obj.Rows, outside the try.
                result = "0|0|删除失败：传入的记录行数不能为空！";
                return result;
            }

            try
            {
                db.CreateConnection();
                // Inside the transaction the detail rows are deleted first, using only the trimmed
                // DIETARY_ID of the first row. For a table holding ids A and B, only A's details
                // are cleared. If the master delete then fails, the rollback restores those detail
                // rows too.
                db.BeginTransaction();

                //先删除明细
                db.ExeNonQuery("DELETE FROM DIETARY_MAKING_DETAIL WHERE DIETARY_ID='" + SqlText.Escape(obj.Rows[0]["DIETARY_ID"].ToString().Trim()) + "'");

                DietaryMaking dietaryMaking = new DietaryMaking();
                // The helper gets the same db object on which the transaction was begun, so its
                // Delete goes through that object and not a separate one.
                dietaryMaking.DB = db;
                result = dietaryMaking.Delete(obj);

                // The delete's result string is passed to ThrowException, so if that call raises,
                // control jumps to the catch and nothing is committed; otherwise result keeps the
                // string as the return value.
                BasicObject.ThrowException(result);

                db.CommitTransaction();
            }
            catch (Exception ex)
            {
                // Any exception, whether from the SQL or from ThrowException, replaces result with
                // "0|" plus its message and rolls back both deletes; the finally closes the
                // connection on every path once the try is entered.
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
        /// 获取举例食谱
        /// </summary>
        /// <param name="dietaryId"></param>
        /// <returns></returns>
        public static DataTable GetDietaryMaking(string dietaryId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            DietaryMaking dietaryMaking = new DietaryMaking();
            dietaryMaking.DB = db;
            // A null dietaryId also takes this branch, and Escape turns it into an empty string,
            // giving the filter DIETARY_ID=''. Quotes are doubled, so an id of A'1 is sent as
            // DIETARY_ID='A''1'.
            if (dietaryId != string.Empty)
            {
                return dietaryMaking.GetObjs("DIETARY_ID='" + SqlText.Escape(dietaryId) + "'");
            }
            else
            {
                return dietaryMaking.GetObjs(string.Empty);
            }
        }
        /// <summary>
        /// 新建或保存举例食谱
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string SaveDietaryMaking(System.Data.DataTable obj)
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
                DietaryMaking dietaryMaking = new DietaryMaking();
                dietaryMaking.DB = db;
                result = dietaryMaking.Save(obj);
            }

            return result;
        }

        public static string SaveDietaryMakingNew(DataTable master, DataTable detail)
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

                DietaryMaking dietaryMaking = new DietaryMaking();
                dietaryMaking.DB = db;
                // The master is saved first inside the transaction. If ThrowException raises on
                // its result, the detail replacement is skipped and the catch rolls back.
                BasicObject.ThrowException(dietaryMaking.Save(master));

                //先删除旧的明细
                db.ExeNonQuery("DELETE FROM DIETARY_MAKING_DETAIL WHERE DIETARY_ID='" + SqlText.Escape(master.Rows[0]["DIETARY_ID"].ToString().Trim()) + "'");

                // Details are replaced wholesale. The statement above deleted every detail row for
                // the first master row's trimmed DIETARY_ID, and the detail table is then inserted
                // as given, so old detail rows absent from detail do not survive the commit. A
                // failed insert also undoes the master save.
                DietaryMakingDetail dietaryMakingDetail = new DietaryMakingDetail();
                dietaryMakingDetail.DB = db;
                result = dietaryMakingDetail.Insert(detail);
                BasicObject.ThrowException(result);

                db.CommitTransaction();
            }
            catch (Exception oEx)
            {
                // result is overwritten here, so the caller never receives a success string from a
                // step that was rolled back.
                result = "0|" + oEx.Message;
                db.RollbackTransaction();
            }
            finally
            {
                db.CloseConnection();
            }


            return result;
        }

        ~DietaryMaking()
        {
        }
    }
}
