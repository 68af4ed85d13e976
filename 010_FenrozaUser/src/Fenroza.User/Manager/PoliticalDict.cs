/*
 * Maintains the POLITICAL_DICT lookup table, keyed on POLITICAL_CODE. Its static delete, get and
 * save methods each create an instance over DatabaseHelper.DefaultDb and forward to BasicObject
 * after guarding against an empty input table.
 */
using System;
using System.Collections;
using System.Data;

using Fenroza.Data;

namespace Fenroza.User
{
	/// <summary>
	/// 政治面貌表
	/// </summary>
	class PoliticalDict:BasicObject
	{
		public PoliticalDict()
		{
			Init();
		}

		#region BasicObject 成员
		private void Init()
		{
			TableName = "POLITICAL_DICT";

			Keys = new ArrayList();
			Keys.Add("POLITICAL_CODE");
		}
		#endregion


		/// <summary>
		/// 删除政治面貌信息
		/// </summary>
		/// <param name="obj">政治面貌信息表</param>
		/// <returns>操作编号及消息</returns>
		public static string DeletePoliticalDict(DataTable obj)
		{
			string errmsg = string.Empty;
			OLEDB db = DatabaseHelper.DefaultDb;
			// The row count is checked before BasicObject is called, so an empty table returns
			// "0|0|删除失败..." without any delete.
			if (obj.Rows.Count < 1)
			{
				errmsg = "0|0|删除失败：传入的记录行数不能为空！";
				return errmsg;
			}

			PoliticalDict so = new PoliticalDict();
			so.DB = db;
			
			return so.Delete(obj);
		}

		/// <summary>
		/// 取得政治面貌信息
		/// </summary>
		/// <param name="politicalCode">政治面貌代码</param>
		/// <returns></returns>
		public static DataTable GetPoliticalDict(string politicalCode)
		{
			OLEDB db = DatabaseHelper.DefaultDb;

			PoliticalDict so = new PoliticalDict();
			so.DB = db;
			// The code is matched exactly after its single quotes are doubled, so O'K becomes O''K
			// inside the literal. string.Empty passes an empty condition instead.
			if (politicalCode != string.Empty)
				return so.GetObjs("POLITICAL_CODE='" + UserHelper.EscapeSql(politicalCode) + "'");
			else
				return so.GetObjs(string.Empty);
		}
		/// <summary>
		/// 保存政治面貌信息表
		/// </summary>
		/// <param name="obj">政治面貌信息表</param>
		/// <returns>操作编号及消息</returns>
		public static string SavePoliticalDict(DataTable obj)
		{
			string errmsg = string.Empty;
			if (obj.Rows.Count < 1)
			{
				errmsg = "0|0|保存失败：传入的记录行数不能为空！";
				return errmsg;
			}

			OLEDB db = DatabaseHelper.DefaultDb;

			PoliticalDict so = new PoliticalDict();
			so.DB = db;
			
			return so.Save(obj);
		}

		~PoliticalDict()
		{
		}
	}
}
