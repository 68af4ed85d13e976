/*
 * Reads and writes dietary exchange prescriptions in DIETARY_MAKING_EXCHANGE, keyed by
 * DIETARY_EXCHANGE_ID, and their rows in DIETARY_MAKING_EXCHANGE_DETAIL. The get and single-table
 * save use the default database and leave the transaction to BasicObject. The delete and the
 * master-detail save open one transaction on that database themselves and change details and
 * master inside it. They pass each BasicObject result through ThrowException, so a failed step
 * rolls back the whole unit. Empty input tables are refused before any connection is opened.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class DietaryMakingExchange : BasicObject
    {
        public DietaryMakingExchange()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            this.TableName = "DIETARY_MAKING_EXCHANGE";
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("DIETARY_EXCHANGE_ID");
        }

        #endregion
        /// <summary>
        /// 删除交换份饮食处方及明细
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string DeleteDietaryMakingExchangeNew(DataTable obj)
        {
            string result = string.Empty;
            OLEDB db = DatabaseHelper.DefaultDb;
            //检查传入的记录行数，如果小于1则返回错误信息
            if (obj.Rows.Count < 1)
            {
                result = "0|0|删除失败：传入的记录行数不能为空！";
                return result;
            }

            try
            {
                db.CreateConnection();
                db.BeginTransaction();

                //先删除明细
                db.ExeNonQuery("DELETE FROM DIETARY_MAKING_EXCHANGE_DETAIL WHERE DIETARY_EXCHANGE_ID='" + SqlText.Escape(obj.Rows[0]["DIETARY_EXCHANGE_ID"].ToString().Trim()) + "'");

                // The detail rows above were removed by the first row's DIETARY_EXCHANGE_ID only;
                // every row of obj is then deleted by key.
                DietaryMakingExchange dietaryMakingExchange = new DietaryMakingExchange();
                dietaryMakingExchange.DB = db;
                // With db already in a transaction, Delete joins it instead of committing, so its
                // work stands or falls with the detail delete.
                result = dietaryMakingExchange.Delete(obj);

                // A "0|..." result is raised here, so the catch below also undoes the detail
                // delete.
                BasicObject.ThrowException(result);

                db.CommitTransaction();
            }
            catch (Exception ex)
            {
                // This failure form is "0|" plus the message, e.g. "0|删除失败：...", without the count
                // field of BasicObject results.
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
        /// 获取交换份饮食处方
        /// </summary>
        /// <param name="dietaryExchangeId"></param>
        /// <returns></returns>
        public static DataTable GetDietaryMakingExchange(string dietaryExchangeId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            DietaryMakingExchange dietaryMakingExchange = new DietaryMakingExchange();
            dietaryMakingExchange.DB = db;
            // An empty id returns every prescription.
            if (dietaryExchangeId != string.Empty)
            {
                return dietaryMakingExchange.GetObjs("DIETARY_EXCHANGE_ID='" + SqlText.Escape(dietaryExchangeId) + "'");
            }
            else
            {
                return dietaryMakingExchange.GetObjs(string.Empty);
            }
        }
        /// <summary>
        /// 新建或保存交换份饮食处方
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string SaveDietaryMakingExchange(System.Data.DataTable obj)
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
                DietaryMakingExchange dietaryMakingExchange = new DietaryMakingExchange();
                dietaryMakingExchange.DB = db;
                // No transaction has been opened on db here, so Save opens, commits and closes its
                // own.
                result = dietaryMakingExchange.Save(obj);
            }

            return result;
        }
        /// <summary>
        /// 新建或保存交换份饮食处方及明细
        /// </summary>
        /// <param name="master"></param>
        /// <param name="detail"></param>
        /// <returns></returns>
        public static string SaveDietaryMakingExchangeNew(DataTable master, DataTable detail)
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

                DietaryMakingExchange dietaryMakingExchange = new DietaryMakingExchange();
                dietaryMakingExchange.DB = db;
                // The master is saved first, updated or inserted by key. A failure is raised so
                // the detail steps never run.
                BasicObject.ThrowException(dietaryMakingExchange.Save(master));

                //先删除旧的明细
                db.ExeNonQuery("DELETE FROM DIETARY_MAKING_EXCHANGE_DETAIL WHERE DIETARY_EXCHANGE_ID='" + SqlText.Escape(master.Rows[0]["DIETARY_EXCHANGE_ID"].ToString().Trim()) + "'");

                // Details are replaced wholesale. Old rows for the first master row's id were
                // deleted above, and now every detail row not marked deleted is inserted.
                DietaryMakingExchangeDetail dietaryMakingExchangeDetail = new DietaryMakingExchangeDetail();
                dietaryMakingExchangeDetail.DB = db;
                // On success this Insert result is what the method returns, e.g. "1|4|保存成功！" for
                // four detail rows.
                result = dietaryMakingExchangeDetail.Insert(detail);
                BasicObject.ThrowException(result);

                db.CommitTransaction();
            }
            catch (Exception oEx)
            {
                result = "0|" + oEx.Message;
                db.RollbackTransaction();
            }
            finally
            {
                db.CloseConnection();
            }


            return result;
        }

        ~DietaryMakingExchange()
        {
        }
    }
}
