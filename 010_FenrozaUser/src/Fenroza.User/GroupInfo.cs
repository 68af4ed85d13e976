/*
 * Reads, saves and deletes GROUP_INFO rows and works out the next group code. Each public method
 * builds a GroupInfo bound to DatabaseHelper.DefaultDb and calls the inherited Delete, Save or
 * GetObjs. Results are pipe-separated strings whose first field is "0" on failure. SaveGroupAndPri
 * saves the group and replaces that group's GroupVsPrivilege rows in one transaction, and rolls
 * both back if either step fails.
 */
using System;
using System.Collections;
using System.Data;
using Fenroza.Data;

namespace Fenroza.User
{
    class GroupInfo : BasicObject
    {
        public GroupInfo()
        {
            Init();
        }

        /// <summary>
        /// Sets the table name and makes GROUP_CODE the only key column; the constructor calls it,
        /// so each instance carries them.
        /// </summary>
        private void Init()
        {
            TableName = "GROUP_INFO";
            Keys = new ArrayList();
            Keys.Add("GROUP_CODE");
        }

        /// <summary>
        /// Doubles single quotes so the value fits inside a quoted SQL literal, e.g. O'Neil becomes
        /// O''Neil; null stays null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public static string DeleteGroupInfo(DataTable obj)
        {
            string rtnMsg = string.Empty;
            OLEDB oleDb = DatabaseHelper.DefaultDb;
            if (obj.Rows.Count < 1)
            {
                rtnMsg = "0|0|删除失败：传入的记录行数不能为空！";
                return rtnMsg;
            }

            GroupInfo si = new GroupInfo();
            si.DB = oleDb;
            return si.Delete(obj);
        }

        public static DataTable GetGroupInfo(string groupCode)
        {
            OLEDB oleDb = DatabaseHelper.DefaultDb;
            GroupInfo si = new GroupInfo();
            si.DB = oleDb;
            // An empty code returns every row. Null is not equal to string.Empty, so it takes this
            // branch, and since concatenating null adds nothing, the filter becomes GROUP_CODE=''.
            if (groupCode != string.Empty)
            {
                return si.GetObjs("GROUP_CODE='" + EscapeSql(groupCode) + "'");
            }
            else
            {
                return si.GetObjs(string.Empty);
            }
        }

        public static string GetMaxGroupCode()
        {
            string strResult = string.Empty;
            string sqlWrite = string.Empty;
            sqlWrite = "SELECT MAX(GROUP_CODE) AS MAX_NO FROM GROUP_INFO ";
            OLEDB odb = DatabaseHelper.DefaultDb;
            DataTable dtMaxCode = odb.GetDataTable(sqlWrite);
            // No rows or a blank maximum gives "01". Otherwise "07" parses to 7, becomes 8 and
            // formats as "08"; "99" gives "100", and a non-numeric maximum makes int.Parse throw.
            if (dtMaxCode.Rows.Count > 0)
            {
                strResult = dtMaxCode.Rows[0]["MAX_NO"].ToString().Trim();
                if (strResult == string.Empty)
                {
                    strResult = "01";
                }
                else
                {
                    strResult = (int.Parse(strResult) + 1).ToString("00");
                }
            }
            else
            {
                strResult = "01";
            }
            return strResult;
        }

        public static string SaveGroupInfo(DataTable obj)
        {
            string rtnMsg = string.Empty;
            if (obj.Rows.Count < 1)
            {
                rtnMsg = "0|0|保存失败：传入的记录行数不能为空！";
                return rtnMsg;
            }
            OLEDB oleDb = DatabaseHelper.DefaultDb;

            GroupInfo si = new GroupInfo();
            si.DB = oleDb;
            return si.Save(obj);
        }

        public static string SaveGroupAndPri(DataTable group, DataTable groupVsPri)
        {
            string rtnMsg = string.Empty;
            if (group.Rows.Count < 1)
            {
                rtnMsg = "0|0|保存失败：传入的记录行数不能为空！";
                return rtnMsg;
            }
            OLEDB oleDb = DatabaseHelper.DefaultDb;

            try
            {
                oleDb.CreateConnection();
                oleDb.BeginTransaction();

                GroupInfo si = new GroupInfo();
                si.DB = oleDb;
                rtnMsg = si.Save(group);
                // A first field of "0" aborts through the catch block, with the third field as the
                // message.
                if (rtnMsg.Split('|')[0].Trim() == "0")
                {
                    throw new Exception(rtnMsg.Split('|')[2].Trim());
                }

                GroupVsPrivilege gvp = new GroupVsPrivilege();
                gvp.DB = oleDb;
                // All privilege rows for the first group row's code are deleted before the insert,
                // so the new set replaces the old one instead of adding to it.
                gvp.Delete("GROUP_CODE='" + EscapeSql(group.Rows[0]["GROUP_CODE"].ToString().Trim()) + "'");

                rtnMsg = gvp.Insert(groupVsPri);
                if (rtnMsg.Split('|')[0].Trim() == "0")
                {
                    throw new Exception(rtnMsg.Split('|')[2].Trim());
                }

                oleDb.CommitTransaction();
            }
            catch (Exception ex)
            {
                oleDb.RollbackTransaction();
                // The finally block closes the connection on success and failure alike.
                rtnMsg = "0|" + ex.Message;
            }
            finally
            {
                oleDb.CloseConnection();
            }
            return rtnMsg;
        }

        ~GroupInfo()
        {
        }
    }
}
