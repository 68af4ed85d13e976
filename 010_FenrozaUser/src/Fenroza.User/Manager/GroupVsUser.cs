/*
 * Holds user membership in groups, one row per USER_ID and GROUP_CODE pair. Each static method
 * creates a fresh instance bound to DatabaseHelper.DefaultDb and lets BasicObject run the delete,
 * select or save. Privilege.GetPriByUser reads this table to find a user's groups.
 */
using System;
using System.Collections;
using System.Data;

using Fenroza.Data;

namespace Fenroza.User
{
	/// <summary>
	/// 组和用户的关系
	/// </summary>
	class GroupVsUser:BasicObject
	{
		public GroupVsUser()
		{
			Init();
		}

		#region BasicObject 成员
		private void Init()
		{
			TableName = "GROUP_VS_USER";

			// Keys holds both columns, so a row is identified by the user and the group together.
			Keys = new ArrayList();
			Keys.Add("USER_ID");
			Keys.Add("GROUP_CODE");
		}

		#endregion


		/// <summary>
		/// 删除组和用户的关系
		/// </summary>
		/// <param name="obj">组和用户的关系表</param>
		/// <returns>操作编号及消息</returns>
		public static string DeleteGroupVsUser(DataTable obj)
		{
			string errmsg = string.Empty;
			OLEDB db = DatabaseHelper.DefaultDb;
			// An empty table returns "0|0|删除失败..." and Delete is never called. The string has the
			// same code, count and text fields as the other results.
			if (obj.Rows.Count < 1)
			{
				errmsg = "0|0|删除失败：传入的记录行数不能为空！";
				return errmsg;
			}

			GroupVsUser so = new GroupVsUser();
			so.DB = db;

			return so.Delete(obj);
		}

		/// <summary>
		/// 取得组和用户的关系
		/// </summary>
		/// <param name="userId">用户ID</param>
		/// <param name="groupCode">组代码</param>
		/// <returns></returns>
		public static DataTable GetGroupVsUser(string userId, string groupCode)
		{
			OLEDB db = DatabaseHelper.DefaultDb;

			GroupVsUser so = new GroupVsUser();
			so.DB = db;
			// There are four cases: user and group, user only, group only, or neither. For
			// example, userId "u1" with groupCode "" selects the rows with USER_ID='u1'.
			if (userId != string.Empty)
			{
				if (groupCode != string.Empty)
					return so.GetObjs("USER_ID='" + UserHelper.EscapeSql(userId) + "' AND GROUP_CODE='" + UserHelper.EscapeSql(groupCode) + "'");
				else
					return so.GetObjs("USER_ID='" + UserHelper.EscapeSql(userId) + "'");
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
		/// 保存组和用户的关系
		/// </summary>
		/// <param name="obj">组和用户的关系表</param>
		/// <returns>操作编号及消息</returns>
		public static string SaveGroupVsUser(DataTable obj)
		{
			string errmsg = string.Empty;
			if (obj.Rows.Count < 1)
			{
				errmsg = "0|0|保存失败：传入的记录行数不能为空！";
				return errmsg;
			}

			OLEDB db = DatabaseHelper.DefaultDb;

			GroupVsUser so = new GroupVsUser();
			so.DB = db;

			return so.Save(obj);
		}

		~GroupVsUser()
		{
		}
	}
}
