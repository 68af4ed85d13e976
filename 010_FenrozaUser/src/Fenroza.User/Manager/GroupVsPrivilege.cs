/*
 * Stores which privileges each user group holds, one row per privilege code and group code pair.
 * Each static method builds its own instance, points it at DatabaseHelper.DefaultDb and hands the
 * delete, select or save to BasicObject, so callers need no setup. An empty input table is turned
 * away with a "0|0|..." failure string before BasicObject is reached.
 */
using System;
using System.Collections;
using System.Data;

using Fenroza.Data;

namespace Fenroza.User
{
	/// <summary>
	/// 组和权限的关系
	/// </summary>
	class GroupVsPrivilege:BasicObject
	{
		public GroupVsPrivilege()
		{
			Init();
		}

		#region BasicObject 成员
		private void Init()
		{
			TableName = "GROUP_VS_PRIVILEGE";

			// Both columns go into Keys, so BasicObject gets the privilege and the group together
			// as the identity of a row, not either one alone.
			Keys = new ArrayList();
			Keys.Add("PRIVILEGE_CODE");
			Keys.Add("GROUP_CODE");
		}

		#endregion


		/// <summary>
		/// 删除组和权限的关系
		/// </summary>
		/// <param name="obj">组和权限的关系表</param>
		/// <returns>操作编号及消息</returns>
		public static string DeleteGroupVsPrivilege(DataTable obj)
		{
			string errmsg = string.Empty;
			OLEDB db = DatabaseHelper.DefaultDb;
			// Rows.Count is checked before Delete is called, so an empty table returns the failure
			// string and nothing is deleted.
			if (obj.Rows.Count < 1)
			{
				errmsg = "0|0|删除失败：传入的记录行数不能为空！";
				return errmsg;
			}

			GroupVsPrivilege so = new GroupVsPrivilege();
			so.DB = db;

			return so.Delete(obj);
		}

		/// <summary>
		/// 取得组和权限的关系
		/// </summary>
		/// <param name="privilegeCode">权限代码</param>
		/// <param name="groupCode">组代码</param>
		/// <returns></returns>
		public static DataTable GetGroupVsPrivilege(string privilegeCode, string groupCode)
		{
			OLEDB db = DatabaseHelper.DefaultDb;

			GroupVsPrivilege so = new GroupVsPrivilege();
			so.DB = db;
			// A filter is skipped only when it equals string.Empty. A null argument still counts
			// as a filter: EscapeSql returns null, so the condition compares the column with ''.
			// When both arguments are empty, GetObjs gets an empty condition.
			if (privilegeCode != string.Empty)
			{
				if (groupCode != string.Empty)
					return so.GetObjs("PRIVILEGE_CODE='" + UserHelper.EscapeSql(privilegeCode) + "' AND GROUP_CODE='" + UserHelper.EscapeSql(groupCode) + "'");
				else
					return so.GetObjs("PRIVILEGE_CODE='" + UserHelper.EscapeSql(privilegeCode) + "'");
			}
			else
			{
				if (groupCode != string.Empty)
					return so.GetObjs("GROUP_CODE='" + UserHelper.EscapeSql(groupCode) + "'");
				else
					return so.GetObjs(string.Empty);
			}
		}

		/// <summary>
		/// 保存组和权限的关系
		/// </summary>
		/// <param name="obj">组和权限的关系表</param>
		/// <returns>操作编号及消息</returns>
		public static string SaveGroupVsPrivilege(DataTable obj)
		{
			string errmsg = string.Empty;
			if (obj.Rows.Count < 1)
			{
				errmsg = "0|0|保存失败：传入的记录行数不能为空！";
				return errmsg;
			}

			OLEDB db = DatabaseHelper.DefaultDb;

			GroupVsPrivilege so = new GroupVsPrivilege();
			so.DB = db;

			return so.Save(obj);
		}

		~GroupVsPrivilege()
		{
		}
	}
}
