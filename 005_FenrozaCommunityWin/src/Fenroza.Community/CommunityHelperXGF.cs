using System;
using System.Data;
using Fenroza.Data;

namespace Fenroza.Community
{
    /// <summary>
    /// 社区营养的收集数据：收集记录（gcdc_master，明细 gcdc_detail 以 maID 对应 id）
    /// 及收集数据集（收集数据，明细 收集数据明细 以 调查编号 对应）。
    /// 查询的参数为完整的 SELECT（原样执行）或接在本表查询上的条件；保存、删除返回 "1|…" 或 "0|…"。
    /// </summary>
    public class CommunityHelperXGF
    {
        public static DataTable GetGcdcMaster(string condition)
        {
            return CommunityHelper.Query("SELECT * FROM gcdc_master", condition);
        }

        public static DataTable GetGcdcDetail(string condition)
        {
            return CommunityHelper.Query("SELECT * FROM gcdc_detail", condition);
        }

        /// <summary>
        /// 在一个事务中保存主表中新增、修改的行，删除其原有明细后插入明细。
        /// 主表有 调查编号 列时为收集数据集，否则为收集记录。
        /// </summary>
        public static string SaveGcMasterDetail(DataTable master, DataTable detail)
        {
            master = master.GetChanges(DataRowState.Added | DataRowState.Modified);
            if (master == null)
                return "0|0|保存失败：传入的记录行数不能为空！";
            bool dataSet = master.Columns.Contains("调查编号");
            string key = dataSet ? "调查编号" : "id";
            string link = dataSet ? "调查编号" : "maID";
            BasicObject masters = CommunityHelper.Table(dataSet ? "收集数据" : "gcdc_master", key);
            BasicObject details = CommunityHelper.Table(dataSet ? "收集数据明细" : "gcdc_detail", link);
            OLEDB db = DatabaseHelper.DefaultDb;
            try
            {
                db.CreateConnection();
                db.BeginTransaction();
                BasicObject.ThrowException(masters.Save(master));
                foreach (DataRow row in master.Rows)
                    BasicObject.ThrowException(details.Delete(link + "='" + CommunityHelper.Escape(row[key].ToString()) + "'"));
                BasicObject.ThrowException(details.Insert(detail));
                db.CommitTransaction();
                return "1|保存成功！";
            }
            catch (Exception ex)
            {
                db.RollbackTransaction();
                return "0|" + ex.Message;
            }
            finally
            {
                db.CloseConnection();
            }
        }

        /// <summary>
        /// 删除收集数据集（调查编号）及其明细
        /// </summary>
        public static string DeleteGcMasterDetail(string id)
        {
            string condition = "调查编号='" + CommunityHelper.Escape(id) + "'";
            OLEDB db = DatabaseHelper.DefaultDb;
            try
            {
                db.CreateConnection();
                db.BeginTransaction();
                BasicObject.ThrowException(CommunityHelper.Table("收集数据明细").Delete(condition));
                BasicObject.ThrowException(CommunityHelper.Table("收集数据", "调查编号").Delete(condition));
                db.CommitTransaction();
                return "1|删除成功！";
            }
            catch (Exception ex)
            {
                db.RollbackTransaction();
                return "0|" + ex.Message;
            }
            finally
            {
                db.CloseConnection();
            }
        }
    }
}
