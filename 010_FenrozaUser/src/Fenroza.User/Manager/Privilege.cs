/*
 * Serves the PRIVILEGE table, keyed on PRIVILEGE_CODE, where child codes extend their parent's
 * code. Delete, get and save build a Privilege over DatabaseHelper.DefaultDb and defer to
 * BasicObject. Swapping serial indexes, listing a user's privileges and generating the next child
 * code run SQL on the connection directly. Results are strings of the form "1|count|text" or
 * "0|..." text.
 */
using System;
using System.Collections;
using System.Data;

using Fenroza.Data;

namespace Fenroza.User
{
	/// <summary>
	/// 用户的权限表
	/// </summary>
	class Privilege:BasicObject
	{
		public Privilege()
		{
			Init();
		}

		#region BasicObject 成员

		private void Init()
		{
			TableName = "PRIVILEGE";

			Keys = new ArrayList();
			Keys.Add("PRIVILEGE_CODE");
		}

		#endregion

		/// <summary>
		/// 改变排序序号
		/// </summary>
		/// <param name="code1"></param>
		/// <param name="sn1"></param>
		/// <param name="code2"></param>
		/// <param name="sn2"></param>
		/// <returns></returns>
		public static string ChangeSerialIndex(string code1, string sn1, string code2, string sn2)
		{
			// Swaps the order of two privileges: code1 receives sn2 and code2 receives sn1. Both
			// updates run in one transaction, which is committed only after the second one. count
			// sums the affected rows, so success with both codes present returns "1|2|更新成功！". An
			// exception returns "0|" plus its message, and the connection is closed either way.
			string oper_Ret = string.Empty;
			OLEDB db = DatabaseHelper.DefaultDb;
			try
			{
				db.CreateConnection();
				db.BeginTransaction();
				int count = 0;

				count = count + db.ExeNonQuery("UPDATE PRIVILEGE SET SERIAL_INDEX='" + UserHelper.EscapeSql(sn2) + "' WHERE PRIVILEGE_CODE='" + UserHelper.EscapeSql(code1) + "' ");
				count = count + db.ExeNonQuery("UPDATE PRIVILEGE SET SERIAL_INDEX='" + UserHelper.EscapeSql(sn1) + "' WHERE PRIVILEGE_CODE='" + UserHelper.EscapeSql(code2) + "' ");
				db.CommitTransaction();
				oper_Ret = "1|" + count.ToString() + "|更新成功！";
			}
			catch (Exception ex)
			{
				oper_Ret = "0|" + ex.Message;
			}
			finally
			{
				db.CloseConnection();
			}
			return oper_Ret;
		}

		/// <summary>
		/// 删除权限信息
		/// </summary>
		/// <param name="obj">权限信息表</param>
		/// <returns>操作编号及消息</returns>
		public static string DeletePrivilege(DataTable obj)
		{
			string errmsg = string.Empty;
			OLEDB db = DatabaseHelper.DefaultDb;
			if (obj.Rows.Count < 1)
			{
				errmsg = "0|0|删除失败：传入的记录行数不能为空！";
				return errmsg;
			}

			Privilege so = new Privilege();
			so.DB = db;

			return so.Delete(obj);
		}

		/// <summary>
		/// 取得权限信息
		/// </summary>
		/// <param name="privilegeCode">权限代码</param>
		/// <returns></returns>
		public static DataTable GetPrivilege(string privilegeCode)
		{
			OLEDB db = DatabaseHelper.DefaultDb;

			Privilege so = new Privilege();
			so.DB = db;
			// Trim makes a whitespace-only code mean no filter. A null code throws here, unlike
			// the getters that compare without trimming.
			if (privilegeCode.Trim() != string.Empty)
				return so.GetObjs("PRIVILEGE_CODE='" + UserHelper.EscapeSql(privilegeCode) + "'");
			else
				return so.GetObjs(string.Empty);
		}
		/// <summary>
		/// 获取指定用户的所属权限树
		/// </summary>
		/// <param name="userNo">操作员号</param>
		/// <returns></returns>
		public static DataTable GetPriByUser(string userNo)
		{
			string strSql = string.Empty;
			// Resolves privileges through group membership: the user's groups come from
			// GROUP_VS_USER, their codes from GROUP_VS_PRIVILEGE, and the rows from PRIVILEGE. IN
			// only filters, so a privilege granted by two groups is returned once.
			strSql = @" SELECT   *   FROM   PRIVILEGE  WHERE   PRIVILEGE_CODE IN (SELECT   PRIVILEGE_CODE
                                                          FROM   GROUP_VS_PRIVILEGE
                                                         WHERE   GROUP_CODE IN (SELECT   GROUP_CODE
                                                                                  FROM   GROUP_VS_USER
                                                                                 WHERE   USER_ID = '" + UserHelper.EscapeSql(userNo) + @"')) ";
			OLEDB db = DatabaseHelper.DefaultDb;
			DataTable dtPri = db.GetDataTable(strSql);

			return dtPri;
		}

		/// <summary>
		/// 取得某权限ID的下一个记录ID
		/// </summary>
		/// <param name="upperCode">父结点的编码</param>
		/// <returns>子结点的编码</returns>
		public static string GetMaxPriChildNo(string upperCode)
		{
			string childNo = string.Empty;
			
			string strSql = string.Empty;
			strSql = "SELECT MAX(PRIVILEGE_CODE) AS MAX_NO FROM PRIVILEGE WHERE UPPER_CODE='" + UserHelper.EscapeSql(upperCode) + "' ";

			OLEDB db = DatabaseHelper.DefaultDb;
			DataTable dtTemp = db.GetDataTable(strSql);
			if(dtTemp.Rows.Count>0)
			{
				// MAX over no matching rows gives DBNull, whose ToString is empty, so a parent
				// with no children takes the "01" branch.
				childNo = dtTemp.Rows[0]["MAX_NO"].ToString().Trim();
				if(childNo==string.Empty)
				{
					childNo = upperCode + "01";
				}
				else
				{
					// The child code is the parent code plus a two-digit suffix. With upperCode
					// "01" and MAX_NO "0105", the suffix "05" parses to 5, is incremented to 6 and
					// formatted as "06", giving "0106". A suffix of 99 becomes "100".
					childNo = childNo.Substring(upperCode.Length);
                    childNo = (int.Parse(childNo) + 1).ToString("00");
                    childNo = upperCode + childNo;
				}
			}
			else
			{
				childNo = upperCode + "01";
			}
			return childNo;
		}
		/// <summary>
		/// 保存权限信息表
		/// </summary>
		/// <param name="obj">权限信息表</param>
		/// <returns>操作编号及消息</returns>
		public static string SavePrivilege(DataTable obj)
		{
			string errmsg = string.Empty;
			if (obj.Rows.Count < 1)
			{
				errmsg = "0|0|保存失败：传入的记录行数不能为空！";
				return errmsg;
			}

			OLEDB db = DatabaseHelper.DefaultDb;

			Privilege so = new Privilege();
			so.DB = db;

			return so.Save(obj);
		}

		~Privilege()
		{
		}
	}
}
