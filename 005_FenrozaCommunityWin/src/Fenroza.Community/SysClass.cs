using System.Data;

namespace Fenroza.Community
{
    /// <summary>
    /// 系统表：按编号存放的业务表 T编号（"1400" 行政区划，"1410" 学校，"1420" 学生），列为 Se01（编号，主键）、
    /// Se02（名称）、Se03（上级/所属行政区）……；V编号 为带类别名称的视图。
    /// </summary>
    public class SysClass
    {
        /// <summary>
        /// 行政区划树：Se01 编码，Se02 名称，Se03 上级编码，NameToShow 显示名称
        /// </summary>
        public static DataTable GetXzqh(string condition)
        {
            return CommunityHelper.Query("SELECT *, Se02 AS NameToShow FROM T1400", condition.Trim() == string.Empty ? "ORDER BY Se01" : condition);
        }

        /// <summary>
        /// 按条件取系统表的记录
        /// </summary>
        public static DataTable GetMasterIndexBy(string tableNo, string condition)
        {
            return CommunityHelper.Query("SELECT * FROM T" + tableNo, condition);
        }

        /// <summary>
        /// 保存系统表的记录（按 Se01 存在则更新，否则插入）
        /// </summary>
        public static string SaveSysTable(string tableNo, DataTable dt)
        {
            return CommunityHelper.Table("T" + tableNo, "Se01").Save(dt);
        }

        /// <summary>
        /// 以查询语句加条件（可以 and 开头）取记录
        /// </summary>
        public static DataTable GetHistoryInfos(string select, string condition)
        {
            return CommunityHelper.Query(select, condition);
        }
    }
}
