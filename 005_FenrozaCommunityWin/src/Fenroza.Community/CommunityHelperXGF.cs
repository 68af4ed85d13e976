using System;
using System.Data;
using System.Globalization;

namespace Fenroza.Community
{
    /// <summary>
    /// 社区营养的业务函数（示范学校扶困等）。查询参数的形式同 CommunityHelper；保存返回 "1|…" 或 "0|…"。
    /// </summary>
    public class CommunityHelperXGF
    {
        #region 示范学校扶困

        /// <summary>扶困记录中的日期列：按库中的格式（yyyy-MM-dd HH:mm:ss）保存</summary>
        private static readonly string[] StudentsCqDates = { "ApplyDate", "EndDate", "CreateTime", "UpdateTime" };

        public static DataTable GetStudentsCq(string condition)
        {
            return CommunityHelper.Query("SELECT * FROM StudentsCq", condition);
        }

        /// <summary>
        /// 保存扶困记录：按 sysId 存在则更新，否则插入
        /// </summary>
        public static string UpdateStudentsCq(DataTable dt)
        {
            return CommunityHelper.Table("StudentsCq", "sysId").Save(StudentsCqDate(dt));
        }

        /// <summary>
        /// 新增扶困记录
        /// </summary>
        public static string SaveStudentsCq(DataTable dt)
        {
            return CommunityHelper.Table("StudentsCq", "sysId").Insert(StudentsCqDate(dt));
        }

        private static DataTable StudentsCqDate(DataTable dt)
        {
            foreach (DataRow row in dt.Rows)
            {
                foreach (string column in StudentsCqDates)
                {
                    DateTime date;
                    if (row.RowState != DataRowState.Deleted && dt.Columns.Contains(column) && DateTime.TryParse(row[column].ToString(), out date))
                        row[column] = date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                }
            }
            return dt;
        }

        #endregion
    }
}
