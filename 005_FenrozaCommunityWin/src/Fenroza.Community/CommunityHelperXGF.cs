/*
 * Wraps the community nutrition tables in static calls that all go through CommunityHelper. Each
 * getter passes a fixed base SELECT and the caller's text to CommunityHelper.Query. Saves and
 * deletes build a BasicObject per table with CommunityHelper.Table, naming its key column. They
 * then hand those objects to its Save, Insert, SaveMasterDetail, DeleteMasterDetail or
 * InTransaction helpers, whose result string is returned. Master-detail calls pass the master
 * rows, the detail rows and the detail column that links back to the master.
 */
using System.Data;
using Fenroza.Data;

namespace Fenroza.Community
{
    /// <summary>
    /// 社区营养的业务函数（饭菜记录、食物参考摄入记录、食物成分、膳食参考摄入量、供应、示范学校扶困、收集数据）。
    /// 参数可以是完整的 SELECT（原样执行），或接在本表查询上的条件、AND 开头的子句。
    /// </summary>
    public class CommunityHelperXGF
    {
        /// <summary>饭菜记录（foodcg_master）</summary>
        public static DataTable GetFoodcgMaster(string condition)
        {
            return CommunityHelper.Query("SELECT * FROM foodcg_master", condition);
        }

        /// <summary>饭菜记录的食物（foodcg_detail：MorBeg、NoonBeg 为早、午领取量，SupBeg、DinBeg 为晚、夜剩余量）</summary>
        public static DataTable GetFoodcgDetail(string condition)
        {
            return CommunityHelper.Query("SELECT * FROM foodcg_detail", condition);
        }

        /// <summary>食物参考摄入记录（gcdc_master）</summary>
        public static DataTable GetGcdcMaster(string condition)
        {
            return CommunityHelper.Query("SELECT * FROM gcdc_master", condition);
        }

        /// <summary>食物参考摄入记录的明细（gcdc_detail：Col2 为标准编码，Col3..Col8 为六项评分）</summary>
        public static DataTable GetGcdcDetail(string condition)
        {
            return CommunityHelper.Query("SELECT * FROM gcdc_detail", condition);
        }

        /// <summary>食物成分（t_food，按 FOOD_NUMB 取）</summary>
        public static DataTable GetFood(string condition)
        {
            return CommunityHelper.Query("SELECT * FROM t_food", condition);
        }

        /// <summary>
        /// 一类食物的膳食参考摄入量（dris_level）：energy 为推荐供能比例，upperlimit 为本类的系数，
        /// 以各类别编码为名的列为本类对该类的系数；完整的查询（如人群的参考摄入量 LC_DRIs_Value）原样执行
        /// </summary>
        public static DataTable GetDris(string levelCode)
        {
            // levelCode must not be null, since TrimStart is called on it first. If it starts with
            // select (after leading spaces, in any letter case), it is run as a whole query with
            // no base query. Otherwise it is quoted into a WHERE on dris_level, with each single
            // quote doubled so the code stays one literal; for example, O'K becomes 'O''K'.
            if (levelCode.TrimStart().StartsWith("select", System.StringComparison.OrdinalIgnoreCase))
                return CommunityHelper.Query(null, levelCode);
            return CommunityHelper.Query("SELECT * FROM dris_level", "WHERE levelcode = '" + levelCode.Replace("'", "''") + "'");
        }

        /// <summary>
        /// 食物的加工方式（FInformation_Code 为食物编码，PauseCookingName 加工方式，
        /// PauseCookingN 加工后的能量 kcal，FProteinG 蛋白质 g）
        /// </summary>
        public static DataTable GetInnerLeftSuppliers(string condition)
        {
            // ORDER BY is appended after the condition, so the condition must not carry its own
            // ORDER BY. A null or empty condition simply yields " ORDER BY FRecID".
            return CommunityHelper.Query("SELECT * FROM InnerLeftSuppliers", condition + " ORDER BY FRecID");
        }

        #region 示范学校扶困

        public static DataTable GetStudentsCq(string condition)
        {
            return CommunityHelper.Query("SELECT * FROM StudentsCq", condition);
        }

        /// <summary>
        /// 保存扶困记录：按 sysId 存在则更新，否则插入
        /// </summary>
        public static string UpdateStudentsCq(DataTable dt)
        {
            // The table first passes through CommunityHelper.DateText with its four date columns,
            // and that result is what the sysId-keyed Save receives.
            return CommunityHelper.Table("StudentsCq", "sysId").Save(CommunityHelper.DateText(dt, "ApplyDate", "EndDate", "CreateTime", "UpdateTime"));
        }

        /// <summary>
        /// 新增扶困记录
        /// </summary>
        public static string SaveStudentsCq(DataTable dt)
        {
            // Uses the same date-column conversion as UpdateStudentsCq, but calls Insert instead
            // of Save on the sysId-keyed table.
            return CommunityHelper.Table("StudentsCq", "sysId").Insert(CommunityHelper.DateText(dt, "ApplyDate", "EndDate", "CreateTime", "UpdateTime"));
        }

        #endregion

        #region 收集数据

        /// <summary>
        /// 在一个事务中保存主表中新增、修改的行，删除其原有明细后插入明细。
        /// 主表有 调查编号 列时为收集数据集（收集数据，明细 收集数据明细 以 调查编号 对应），
        /// 否则为收集记录（gcdc_master，明细 gcdc_detail 以 maID 对应 id）。
        /// </summary>
        public static string SaveGcMasterDetail(DataTable master, DataTable detail)
        {
            // Only added or modified rows are kept. GetChanges returns null when there are none
            // (for example, a table just loaded and left untouched), which is answered with the
            // failure text below instead of a save.
            master = master.GetChanges(DataRowState.Added | DataRowState.Modified);
            if (master == null)
                return "0|0|保存失败：传入的记录行数不能为空！";
            // key names the master's key column. link is both the detail table's key and the
            // linking column passed on. For gcdc they differ (id against maID); for 收集数据 both are
            // 调查编号.
            bool dataSet = master.Columns.Contains("调查编号");
            string key = dataSet ? "调查编号" : "id";
            string link = dataSet ? "调查编号" : "maID";
            BasicObject masters = CommunityHelper.Table(dataSet ? "收集数据" : "gcdc_master", key);
            BasicObject details = CommunityHelper.Table(dataSet ? "收集数据明细" : "gcdc_detail", link);
            // Rows deleted from the master table were dropped by GetChanges above, so this call
            // only covers added and modified masters.
            return CommunityHelper.SaveMasterDetail(masters, master, details, detail, true, link);
        }

        /// <summary>
        /// 删除收集数据集（调查编号）及其明细
        /// </summary>
        public static string DeleteGcMasterDetail(string id)
        {
            // The master table is keyed on 调查编号, while the detail table is built without a key.
            // Both are matched by the same condition, with the id passed through
            // CommunityHelper.Escape.
            return CommunityHelper.DeleteMasterDetail(CommunityHelper.Table("收集数据", "调查编号"), CommunityHelper.Table("收集数据明细"),
                "调查编号='" + CommunityHelper.Escape(id) + "'");
        }

        #endregion

        #region 采购单

        /// <summary>
        /// 在一个事务中保存采购单（foodcg_master，键 sysid）并以其食物替换原有明细（foodcg_detail，以 pid 属于采购单）
        /// </summary>
        public static string SaveMasterDetail(DataTable master, DataTable detail)
        {
            // Masters are keyed by sysid and details linked through pid. Unlike
            // SaveGcMasterDetail, the master table is passed as given, not reduced to its changed
            // rows.
            return CommunityHelper.SaveMasterDetail(CommunityHelper.Table("foodcg_master", "sysid"), master,
                CommunityHelper.Table("foodcg_detail"), detail, true, "pid");
        }

        /// <summary>
        /// 删除采购单及其食物
        /// </summary>
        public static string DeleteMasterDetail(string sysId)
        {
            // The escaped id is computed once and captured by both delegates. Detail rows with
            // this pid are deleted before the master row with the same sysid, inside
            // CommunityHelper.InTransaction, which is given 1|删除成功！ as its success text.
            string id = CommunityHelper.Escape(sysId);
            return CommunityHelper.InTransaction("1|删除成功！", () => CommunityHelper.Table("foodcg_detail").Delete("pid='" + id + "'"),
                () => CommunityHelper.Table("foodcg_master", "sysid").Delete("sysid='" + id + "'"));
        }

        #endregion
    }
}
