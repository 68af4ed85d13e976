/*
 * Reads, saves and deletes STANDARD_DETAIL rows, keyed by ITEM_CLASS_CODE, ITEM_CODE and
 * EVALUATION_ID. Each static method builds a StandardDetail, attaches DatabaseHelper.DefaultDb and
 * hands off to the inherited Delete, Save or GetObjs, and none of them opens a transaction itself.
 * The two lookups quote each non-empty argument with EscapeSql and turn it into an equality test
 * joined by AND. When every argument is empty, they pass an empty filter.
 */
using System;
using System.Data;
using Fenroza.Data;

namespace Fenroza.Patient
{
	/// <summary>
	/// StandardDetail 的摘要说明。
	/// </summary>
	internal class StandardDetail : BasicObject
	{
		public StandardDetail()
		{
			Init();
		}
		/// <summary>
		/// 类型初始化
		/// </summary>
		private void Init()
		{
			this.TableName = "STANDARD_DETAIL";
			this.Keys = new System.Collections.ArrayList();
			this.Keys.Add("ITEM_CLASS_CODE");
			this.Keys.Add("ITEM_CODE");
			this.Keys.Add("EVALUATION_ID");
		}
		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		private static string EscapeSql(string value)
		{
			return value == null ? string.Empty : value.Replace("'", "''");
		}
		/// <summary>
		/// 删除体测指标
		/// </summary>
		/// <param name="obj"></param>
		public static string DeleteStandardDetail(DataTable obj)
		{
			string strResult = string.Empty;
			OLEDB db = DatabaseHelper.DefaultDb;
			// DefaultDb is fetched before the empty-table check, but nothing is called on it until
			// the table is known to hold rows.
			if(obj.Rows.Count<1)
			{
				strResult = "0|0|删除失败：传入的记录行数不能为空！";
				return strResult;
			}
			StandardDetail sd = new StandardDetail();
			sd.DB = db;
			return sd.Delete(obj);
		}
		/// <summary>
		/// 根据项目标识与评价标识，得到体测指标表
		/// </summary>
		/// <param name="itemCode"></param>
		/// <param name="evaluationId"></param>
		/// <returns></returns>
		public static DataTable GetStandardDetail(string itemCode, string evaluationId)
		{
			OLEDB db = DatabaseHelper.DefaultDb;
			StandardDetail sd = new StandardDetail();
			sd.DB = db;
			// Each argument equal to string.Empty is left out of the filter. For example, itemCode
			// "A1" with an empty evaluationId gives ITEM_CODE='A1'. Null is not string.Empty, so
			// it counts as given and becomes ''.
			if(itemCode!=string.Empty)
			{
				if(evaluationId!=string.Empty)
					return sd.GetObjs("ITEM_CODE='" + EscapeSql(itemCode) + "' AND EVALUATION_ID='" + EscapeSql(evaluationId) + "'");
				else
					return sd.GetObjs("ITEM_CODE='" + EscapeSql(itemCode) + "'");
			}
			else
			{
				if(evaluationId!=string.Empty)
					return sd.GetObjs("EVALUATION_ID='" + EscapeSql(evaluationId) + "'");
				else
					return sd.GetObjs(string.Empty);
			}
		}
		/// <summary>
		/// 根据项目标识与评价标识，得到体测指标表
		/// </summary>
		/// <param name="itemClass"></param>
		/// <param name="itemCode"></param>
		/// <param name="evaluationId"></param>
		/// <returns></returns>
		public static DataTable GetStandardDetail(string itemClass, string itemCode, string evaluationId)
		{
			OLEDB db = DatabaseHelper.DefaultDb;
			StandardDetail sd = new StandardDetail();
			sd.DB = db;
			// Eight branches cover every mix of given and empty arguments. With only itemClass
			// given, the filter ends in a trailing space, which does not change the test.
			if(itemClass!=string.Empty)
			{
				if(itemCode!=string.Empty)
				{
					if(evaluationId!=string.Empty)
						return sd.GetObjs("ITEM_CLASS_CODE='" + EscapeSql(itemClass) + "' AND ITEM_CODE='" + EscapeSql(itemCode) + "' AND EVALUATION_ID='" + EscapeSql(evaluationId) + "'");
					else
						return sd.GetObjs("ITEM_CLASS_CODE='" + EscapeSql(itemClass) + "' AND ITEM_CODE='" + EscapeSql(itemCode) + "'");
				}
				else
				{
					if(evaluationId!=string.Empty)
						return sd.GetObjs("ITEM_CLASS_CODE='" + EscapeSql(itemClass) + "' AND EVALUATION_ID='" + EscapeSql(evaluationId) + "'");
					else
						return sd.GetObjs("ITEM_CLASS_CODE='" + EscapeSql(itemClass) + "' ");
				}
			}
			else
			{
				if(itemCode!=string.Empty)
				{
					if(evaluationId!=string.Empty)
						return sd.GetObjs("ITEM_CODE='" + EscapeSql(itemCode) + "' AND EVALUATION_ID='" + EscapeSql(evaluationId) + "'");
					else
						return sd.GetObjs("ITEM_CODE='" + EscapeSql(itemCode) + "'");
				}
				else
				{
					if(evaluationId!=string.Empty)
						return sd.GetObjs("EVALUATION_ID='" + EscapeSql(evaluationId) + "'");
					else
						return sd.GetObjs(string.Empty);
				}
			}
		}
		/// <summary>
		/// 保存体测指标
		/// </summary>
		/// <param name="obj"></param>
		public static string SaveStandardDetail(DataTable obj)
		{
			string strResult = string.Empty;
			// Save receives the rows only when there is at least one, and uses the default db
			// without a transaction here.
			if(obj.Rows.Count<1)
			{
				strResult = "0|0|保存失败：传入的记录行数不能为空！";
				return strResult;
			}
			OLEDB db = DatabaseHelper.DefaultDb;
			StandardDetail sd = new StandardDetail();
			sd.DB = db;
			return sd.Save(obj);
		}
		#region 析构
		~StandardDetail()
		{
		}
		#endregion
	}
}
