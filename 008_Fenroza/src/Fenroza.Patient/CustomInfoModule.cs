/*
 * Reads, saves and deletes CUSTOM_INFO_MODULE rows, keyed by CUSTOM_TYPE and SUBJECT_ID. Each
 * static method builds a CustomInfoModule, attaches DatabaseHelper.DefaultDb as its DB and calls
 * the inherited BasicObject operation. Filter values go through EscapeSql before being placed in
 * WHERE text. The two methods that run more than one statement open their own connection and
 * transaction, pass the inherited result string to ThrowException, and on any exception roll back
 * and return "0|" plus the message.
 */
using System;
using System.Data;
using Fenroza.Data;

namespace Fenroza.Patient
{
	/// <summary>
	/// CumtomInfoModule 的摘要说明。
	/// </summary>
	internal class CustomInfoModule: BasicObject
	{
		public CustomInfoModule()
		{
			Init();
		}
		/// <summary>
		/// 类型初始化
		/// </summary>
		private void Init()
		{
			this.TableName = "CUSTOM_INFO_MODULE";
			this.Keys = new System.Collections.ArrayList();
			this.Keys.Add("CUSTOM_TYPE");
			this.Keys.Add("SUBJECT_ID");
		}
		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		private static string EscapeSql(string value)
		{
			// Doubling each single quote lets a value sit inside a quoted SQL literal, and null
			// becomes an empty string.
			return value == null ? string.Empty : value.Replace("'", "''");
		}
		/// <summary>
		/// 删除定制信息类型及定制信息
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public static string DeleteCustomInfoModule(DataTable obj)
		{
			string strResult = string.Empty;
			if(obj.Rows.Count<1)
			{
				strResult = "0|0|删除失败：传入的记录行数不能为空！";
				return strResult;
			}
			OLEDB db = DatabaseHelper.DefaultDb;
			try
			{
				db.CreateConnection();
				db.BeginTransaction();
				// CUSTOM_INFO rows matching each input row are deleted first, in the same
				// transaction as the module delete, so a failure in either step rolls back both.
				foreach(DataRow dr in obj.Rows)
				db.ExeNonQuery("DELETE FROM CUSTOM_INFO WHERE CUSTOM_TYPE='" + EscapeSql(dr["CUSTOM_TYPE"].ToString().Trim()) + "' AND SUBJECT_ID='" + EscapeSql(dr["SUBJECT_ID"].ToString().Trim()) + "' ");
				CustomInfoModule ci = new CustomInfoModule();
				ci.DB = db;
				strResult = ci.Delete(obj);
				// If ThrowException throws on the Delete result, the catch also undoes the
				// CUSTOM_INFO deletes above.
				BasicObject.ThrowException(strResult);
				db.CommitTransaction();
			}
			catch(Exception err)
			{
				strResult = "0|" + err.Message;
				db.RollbackTransaction();
			}
			finally
			{
				db.CloseConnection();
			}
			return strResult;
		}
		/// <summary>
		/// 得到定制信息类型表
		/// </summary>
		/// <param name="customType"></param>
		/// <param name="subjectId"></param>
		/// <returns></returns>
		public static DataTable GetCustomInfoModule(string customType, string subjectId)
		{
			OLEDB db = DatabaseHelper.DefaultDb;
			CustomInfoModule ci = new CustomInfoModule();
			ci.DB = db;
			// An empty string drops that column from the filter, and with both empty every row is
			// read. Null is not string.Empty, so it counts as given and EscapeSql turns it into
			// ''.
			if(customType!=string.Empty)
			{
				if(subjectId!=string.Empty)
					return ci.GetObjs("CUSTOM_TYPE='" + EscapeSql(customType) + "' AND SUBJECT_ID='" + EscapeSql(subjectId) + "'");
				else
					return ci.GetObjs("CUSTOM_TYPE='" + EscapeSql(customType) + "'");
			}
			else
			{
				if(subjectId!=string.Empty)
					return ci.GetObjs("SUBJECT_ID='" + EscapeSql(subjectId) + "'");
				else
					return ci.GetObjs(string.Empty);
			}
		}
		/// <summary>
		/// 保存定制信息类型
		/// </summary>
		/// <param name="obj"></param>
		public static string SaveCustomInfoModule(DataTable obj)
		{
			string strResult = string.Empty;
			if(obj.Rows.Count<1)
			{
				strResult = "0|0|保存失败：传入的记录行数不能为空！";
				return strResult;
			}
			OLEDB db = DatabaseHelper.DefaultDb;
			CustomInfoModule ci = new CustomInfoModule();
			ci.DB = db;
			// Unlike the overload below, this overload opens no transaction here and leaves
			// everything to Save.
			return ci.Save(obj);
		}
		/// <summary>
		/// 保存定制信息类型
		/// </summary>
		/// <param name="obj"></param>
		/// <param name="customType"></param>
		/// <returns></returns>
		public static string SaveCustomInfoModule(DataTable obj, string customType)
		{
			string strResult = string.Empty;
			if(obj.Rows.Count<1)
			{
				strResult = "0|0|保存失败：传入的记录行数不能为空！";
				return strResult;
			}
			OLEDB db = DatabaseHelper.DefaultDb;
			try
			{
				db.CreateConnection();
				db.BeginTransaction();
				// Every module row of customType is removed before the insert, so obj replaces the
				// whole set for that type. The rows in obj are not checked to carry that type.
				db.ExeNonQuery("DELETE FROM CUSTOM_INFO_MODULE WHERE CUSTOM_TYPE='" + EscapeSql(customType) + "'");
				CustomInfoModule ci = new CustomInfoModule();
				ci.DB = db;
				strResult = ci.Insert(obj);
				BasicObject.ThrowException(strResult);
				db.CommitTransaction();
			}
			catch(Exception err)
			{
				strResult = "0|" + err.Message;
				db.RollbackTransaction();
			}
			finally
			{
				db.CloseConnection();
			}
			return strResult;
		}
		~CustomInfoModule()
		{
		}
	}
}
