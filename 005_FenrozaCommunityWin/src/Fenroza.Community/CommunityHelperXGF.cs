using System.Data;

namespace Fenroza.Community
{
    /// <summary>
    /// 社区营养的业务函数（示范学校扶困等）。查询参数的形式同 CommunityHelper；保存返回 "1|…" 或 "0|…"。
    /// </summary>
    public class CommunityHelperXGF
    {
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
            return CommunityHelper.Table("StudentsCq", "sysId").Save(CommunityHelper.DateText(dt, "ApplyDate", "EndDate", "CreateTime", "UpdateTime"));
        }

        /// <summary>
        /// 新增扶困记录
        /// </summary>
        public static string SaveStudentsCq(DataTable dt)
        {
            return CommunityHelper.Table("StudentsCq", "sysId").Insert(CommunityHelper.DateText(dt, "ApplyDate", "EndDate", "CreateTime", "UpdateTime"));
        }

        #endregion
    }
}
