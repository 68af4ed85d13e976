/*
 * Application-wide static state: the logged-in user's table plus pass-throughs to DatabaseHelper
 * for the connection string, XPath config values and plain SQL. Each user property reads one
 * column of the first row of UserInfo, so UserInfo has to be set after login for them to return
 * anything but empty strings.
 */
using System.Data;
using Fenroza.Data;

namespace Fenroza.Core.Win
{
    /// <summary>
    /// 全局信息：登录用户及配置文件
    /// </summary>
    public class GlobalHelper
    {
        /// <summary>登录用户信息（UserHelper.GetUserByName 的结果）</summary>
        public static DataTable UserInfo = null;

        public static string UserName { get { return UserValue("USER_NAME"); } }

        public static string UserNO { get { return UserValue("USER_NO"); } }

        public static string UserUnitCode { get { return UserValue("DEPT_CODE"); } }

        public static string UserUnitName { get { return UserValue("DEPT_NAME"); } }

        public static string UserUnitArea { get { return UserValue("AREA"); } }

        public static string UserPoliticalCode { get { return UserValue("POLITICAL_CODE"); } }

        /// <summary>数据库连接字串</summary>
        public static string ConnectionString
        {
            get { return DatabaseHelper.ConnectionString; }
            set { DatabaseHelper.ConnectionString = value; }
        }

        public static string Get(string xpath)
        {
            return DatabaseHelper.Get(xpath);
        }

        public static string GetAttribute(string xpath, string attribute)
        {
            return DatabaseHelper.GetAttribute(xpath, attribute);
        }

        public static void Set(string xpath, string value)
        {
            DatabaseHelper.Set(xpath, value);
        }

        public static int ExecuteSQL(string sql)
        {
            return DatabaseHelper.DefaultDb.ExeNonQuery(sql);
        }

        private static string UserValue(string column)
        {
            // A null table, no rows or a missing column all give an empty string instead of
            // throwing; a DBNull value also ends up empty through ToString.
            if (UserInfo == null || UserInfo.Rows.Count < 1 || !UserInfo.Columns.Contains(column))
                return string.Empty;
            return UserInfo.Rows[0][column].ToString().Trim();
        }
    }
}
