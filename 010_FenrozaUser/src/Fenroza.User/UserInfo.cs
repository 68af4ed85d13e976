/*
 * Manages USER_INFO rows: lookups by id, number, department or login name, login checks, password
 * updates, and saves that first reject duplicate user numbers or login names. Static entry points
 * bind a UserInfo to DatabaseHelper.DefaultDb and pass the work to the inherited GetObjs, Delete
 * or Save. SaveUser is the instance step and needs DB set before it is called.
 * SaveUserInfoAndGroup saves the user and replaces its GroupVsUser rows in one transaction. Most
 * listing queries leave out the row whose USER_NAME is 'admin'.
 */
using System;
using System.Collections;
using System.Data;
using Fenroza.Data;

namespace Fenroza.User
{
    class UserInfo : BasicObject
    {
        public UserInfo()
        {
            Init();
        }

        private void Init()
        {
            TableName = "USER_INFO";
            Keys = new ArrayList();
            Keys.Add("USER_ID");
        }

        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public static string DeleteUserInfo(DataTable obj)
        {
            string rtnMsg = string.Empty;
            OLEDB oleDb = DatabaseHelper.DefaultDb;
            if (obj.Rows.Count < 1)
            {
                rtnMsg = "0|0|删除失败：传入的记录行数不能为空！";
                return rtnMsg;
            }

            UserInfo ui = new UserInfo();
            ui.DB = oleDb;
            return ui.Delete(obj);
        }

        public static DataTable GetUserInfo(string userId)
        {
            OLEDB oleDb = DatabaseHelper.DefaultDb;
            UserInfo ui = new UserInfo();
            ui.DB = oleDb;
            // A non-empty key matches either USER_ID or USER_NO, so one argument serves both
            // identifiers; an empty key lists every user except admin.
            if (userId != string.Empty)
            {
                string id = EscapeSql(userId);
                return ui.GetObjs("USER_ID='" + id + "' OR USER_NO='" + id + "'");
            }
            else
            {
                return ui.GetObjs("USER_NAME<>'admin'");
            }
        }

        public static DataTable GetUsers(string deptCode, string userNo)
        {
            OLEDB oleDb = DatabaseHelper.DefaultDb;
            UserInfo ui = new UserInfo();
            ui.DB = oleDb;
            // There are four cases: department and number, department only, number only, or
            // neither. Only the department-and-number case keeps admin.
            if (deptCode != string.Empty)
            {
                if (userNo != string.Empty)
                {
                    return ui.GetObjs("DEPT_CODE='" + EscapeSql(deptCode) + "' AND USER_NO='" + EscapeSql(userNo) + "'");
                }
                return ui.GetObjs("DEPT_CODE='" + EscapeSql(deptCode) + "' AND USER_NAME<>'admin'");
            }
            if (userNo != string.Empty)
            {
                return ui.GetObjs("USER_NO='" + EscapeSql(userNo) + "' AND USER_NAME<>'admin'");
            }
            return ui.GetObjs("USER_NAME<>'admin'");
        }

        public static DataTable GetUserByName(string userName)
        {
            string sqlWrite = string.Empty;
            // The left join keeps users whose DEPT_CODE has no UNIT_INFO match; their political
            // and area columns are then null.
            sqlWrite = "SELECT  USER_INFO.* ,         UNIT_INFO.POLITICAL_CODE ,         UNIT_INFO.POLITICAL_NAME ,         UNIT_INFO.AREA  FROM    USER_INFO         LEFT JOIN UNIT_INFO ON ( USER_INFO.DEPT_CODE = UNIT_INFO.UNIT_CODE )  WHERE USER_NAME='" + EscapeSql(userName) + "'";
            OLEDB odb = DatabaseHelper.DefaultDb;
            return odb.GetDataTable(sqlWrite);
        }

        public static string GetLoginInfo(string userName, string password, out DataTable userInfo)
        {
            string rtnMsg = string.Empty;
            // The out table is assigned before any check, so callers get the looked-up rows even
            // when the password is wrong.
            userInfo = GetUserByName(userName);
            if (userInfo.Rows.Count < 1)
            {
                rtnMsg = "0|用户名错误！";
            }
            else
            {
                DataRow dr = userInfo.Rows[0];
                // Only the first matching row is checked. The stored password is trimmed but the
                // supplied one is compared as given, so input with trailing spaces never matches.
                if (dr["USER_PWD"].ToString().Trim() == password)
                {
                    rtnMsg = "1|登录成功！";
                }
                else
                {
                    rtnMsg = "0|密码错误！";
                }
            }
            return rtnMsg;
        }

        public string SaveUser(DataTable obj)
        {
            string rtnMsg = string.Empty;
            if (obj.Rows.Count < 1)
            {
                rtnMsg = "0|0|保存失败：传入的记录行数不能为空！";
                return rtnMsg;
            }
            // Uses the DB the caller set on this instance, so the checks and the save run on the
            // same OLEDB object the caller may have put in a transaction.
            OLEDB oleDb = base.DB;
            string sqlWrite = string.Empty;
            DataTable dtExist;

            // Only the first row is checked. Another user with a different USER_ID and the same
            // USER_NO blocks the save, and then the same goes for USER_NAME. Updating a user
            // passes because its own USER_ID is excluded.
            sqlWrite = "SELECT * FROM USER_INFO WHERE USER_NO='" + EscapeSql(obj.Rows[0]["USER_NO"].ToString())
                + "' AND USER_ID<>'" + EscapeSql(obj.Rows[0]["USER_ID"].ToString()) + "'";
            dtExist = oleDb.GetDataTable(sqlWrite);
            if (dtExist.Rows.Count > 0)
            {
                rtnMsg = "0|0|保存失败：已经有相同工号用户！";
                return rtnMsg;
            }

            sqlWrite = "SELECT * FROM USER_INFO WHERE USER_NAME='" + EscapeSql(obj.Rows[0]["USER_NAME"].ToString())
                + "' AND USER_ID<>'" + EscapeSql(obj.Rows[0]["USER_ID"].ToString()) + "'";
            dtExist = oleDb.GetDataTable(sqlWrite);
            if (dtExist.Rows.Count > 0)
            {
                rtnMsg = "0|0|保存失败：已经有相同登录账号用户！";
                return rtnMsg;
            }
            return base.Save(obj);
        }

        public static string SaveUserInfo(DataTable obj)
        {
            OLEDB oleDb = DatabaseHelper.DefaultDb;
            UserInfo ui = new UserInfo();
            ui.DB = oleDb;
            return ui.SaveUser(obj);
        }

        public static string SaveUserInfoAndGroup(DataTable userInfo, DataTable groupVsUser)
        {
            string rtnMsg = string.Empty;
            if (userInfo.Rows.Count < 1)
            {
                rtnMsg = "0|0|保存失败：传入的记录行数不能为空！";
                return rtnMsg;
            }
            OLEDB oleDb = DatabaseHelper.DefaultDb;

            try
            {
                oleDb.CreateConnection();
                oleDb.BeginTransaction();

                UserInfo ui = new UserInfo();
                ui.DB = oleDb;
                rtnMsg = ui.SaveUser(userInfo);
                // A first field of "0" from SaveUser is rethrown with its third field as the
                // message, so the catch block rolls back.
                if (rtnMsg.Split('|')[0].Trim() == "0")
                {
                    throw new Exception(rtnMsg.Split('|')[2].Trim());
                }

                GroupVsUser gvu = new GroupVsUser();
                gvu.DB = oleDb;
                // Removes the GroupVsUser rows whose USER_ID equals the first user row's trimmed
                // USER_NO before the new membership set is inserted.
                gvu.Delete("USER_ID='" + EscapeSql(userInfo.Rows[0]["USER_NO"].ToString().Trim()) + "'");

                rtnMsg = gvu.Insert(groupVsUser);
                // An insert failure rolls back and returns the insert's own message directly; the
                // finally block still closes the connection.
                if (rtnMsg.StartsWith("0|"))
                {
                    oleDb.RollbackTransaction();
                    return rtnMsg;
                }

                oleDb.CommitTransaction();
            }
            catch (Exception ex)
            {
                oleDb.RollbackTransaction();
                rtnMsg = "0|" + ex.Message;
            }
            finally
            {
                oleDb.CloseConnection();
            }
            return rtnMsg;
        }

        public static string UpdatePassword(string userId, string password)
        {
            string rtnMsg = string.Empty;
            try
            {
                string sqlWrite = string.Empty;
                string id = EscapeSql(userId);
                // The filter matches USER_ID or USER_NO, so one call can change several rows. The
                // count in the "1|count|..." reply can be 0 when nothing matched, and that still
                // reports success.
                sqlWrite = "UPDATE USER_INFO SET USER_PWD='" + EscapeSql(password) + "' WHERE USER_ID='" + id + "' OR USER_NO='" + id + "'";
                OLEDB odb = DatabaseHelper.DefaultDb;
                int count = odb.ExeNonQuery(sqlWrite);
                rtnMsg = "1|" + count.ToString() + "|修改成功！";
            }
            catch (Exception ex)
            {
                // Any exception becomes a two-field "0|" reply instead of propagating.
                rtnMsg = "0|" + ex.Message;
            }
            return rtnMsg;
        }

        ~UserInfo()
        {
        }
    }
}
