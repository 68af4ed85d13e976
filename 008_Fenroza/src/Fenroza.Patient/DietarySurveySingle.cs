/*
 * Handles single-item dietary surveys stored in DIETARY_SURVEY_SINGLE, keyed by SURVEY_SINGLE_ID,
 * and their rows in DIETARY_SURVEY_SINGLE_DETAIL. Lookup and the one-table save work on the
 * default database and let BasicObject open and commit. Deleting and the two-table save run the
 * detail step and the master step in one transaction they open themselves. Any "0|" result along
 * the way becomes an exception and rolls back both. An input table with no rows is rejected before
 * the database is touched.
 */
using System;
using System.Data;
using Fenroza.Data;
namespace Fenroza.Patient
{
    class DietarySurveySingle : BasicObject
    {
        public DietarySurveySingle()
        {
            Init();
        }

        #region 成员方法
        /// <summary>
        /// 成员变量初始化
        /// </summary>
        private void Init()
        {
            this.TableName = "DIETARY_SURVEY_SINGLE";
            this.Keys = new System.Collections.ArrayList();
            this.Keys.Add("SURVEY_SINGLE_ID");
        }

        #endregion
        /// <summary>
        /// 删除单品膳食调查及明细
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string DeleteDietarySurveySingle(DataTable obj)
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
                db.ExeNonQuery("DELETE FROM DIETARY_SURVEY_SINGLE_DETAIL WHERE SURVEY_SINGLE_ID='" + SqlText.Escape(obj.Rows[0]["SURVEY_SINGLE_ID"].ToString().Trim()) + "'");

                // The detail delete above used only the first row's SURVEY_SINGLE_ID; Delete then
                // removes every row of obj by its key.
                DietarySurveySingle dietarySurveySingle = new DietarySurveySingle();
                dietarySurveySingle.DB = db;
                // Because db is already in a transaction, Delete joins it and leaves the commit to
                // this method.
                result = dietarySurveySingle.Delete(obj);

                // Raising a failed result here sends control to the catch, which rolls back the
                // detail delete as well.
                BasicObject.ThrowException(result);

                db.CommitTransaction();
            }
            catch (Exception ex)
            {
                // The returned failure is "0|" followed by the message, with no count field.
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
        /// 获取单品膳食调查
        /// </summary>
        /// <param name="surveySingleId"></param>
        /// <returns></returns>
        public static DataTable GetDietarySurveySingle(string surveySingleId)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            DietarySurveySingle dietarySurveySingle = new DietarySurveySingle();
            dietarySurveySingle.DB = db;
            // An empty id returns every survey.
            if (surveySingleId != string.Empty)
            {
                return dietarySurveySingle.GetObjs("SURVEY_SINGLE_ID='" + SqlText.Escape(surveySingleId) + "'");
            }
            else
            {
                return dietarySurveySingle.GetObjs(string.Empty);
            }
        }
        /// <summary>
        /// 新建或保存单品膳食调查
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string SaveDietarySurveySingle(System.Data.DataTable obj)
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
                DietarySurveySingle dietarySurveySingle = new DietarySurveySingle();
                dietarySurveySingle.DB = db;
                // Nothing has opened a transaction on db, so Save manages its own and closes the
                // connection afterwards.
                result = dietarySurveySingle.Save(obj);
            }

            return result;
        }
        /// <summary>
        /// 新建或保存单品膳食调查及明细
        /// </summary>
        /// <param name="master"></param>
        /// <param name="detail"></param>
        /// <returns></returns>
        public static string SaveDietarySurveySingle(DataTable master, DataTable detail)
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

                DietarySurveySingle dietarySurveySingle = new DietarySurveySingle();
                dietarySurveySingle.DB = db;
                // The master row is saved before the details, by update or insert on its key. A
                // failure is raised so no detail is touched.
                BasicObject.ThrowException(dietarySurveySingle.Save(master));

                //先删除旧的明细
                db.ExeNonQuery("DELETE FROM DIETARY_SURVEY_SINGLE_DETAIL WHERE SURVEY_SINGLE_ID='" + SqlText.Escape(master.Rows[0]["SURVEY_SINGLE_ID"].ToString().Trim()) + "'");

                // Details are replaced as a whole set. All old rows for the first master row's id
                // were deleted above, and every detail row not marked deleted is inserted now.
                DietarySurveySingleDetail dietarySurveySingleDetail = new DietarySurveySingleDetail();
                dietarySurveySingleDetail.DB = db;
                // This Insert result, e.g. "1|3|保存成功！" for three detail rows, is returned when
                // everything commits.
                result = dietarySurveySingleDetail.Insert(detail);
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

        ~DietarySurveySingle()
        {
        }
    }
}
