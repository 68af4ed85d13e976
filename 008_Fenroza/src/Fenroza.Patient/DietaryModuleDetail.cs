/*
 * Gives callers static access to the DIETARY_MODULE_DETAIL table without holding an instance. Each
 * static method builds a fresh object, whose constructor sets the table name and keys, and points
 * its DB at DatabaseHelper.DefaultDb. It then hands the work to the inherited Delete, GetObjs or
 * Save. Delete and save turn away an empty table with a "0|0|" message. Reads build their
 * condition from whichever ids are non-empty.
 */
using System;
using System.Data;
using System.Collections;
using Fenroza.Data;
namespace Fenroza.Patient
{
	internal class DietaryModuleDetail: BasicObject
	{
		public DietaryModuleDetail()
		{
			Init();
		}

		/// <summary>
		/// Runs from the constructor, so every instance has its table and keys set before any call.
		/// A row is identified by the pair DIETARY_MODULE_ID and DIETARY_MODULE_DETAIL_ID.
		/// </summary>
		private void Init()
		{
			TableName = "DIETARY_MODULE_DETAIL";
			Keys = new ArrayList();
			Keys.Add("DIETARY_MODULE_ID");
			Keys.Add("DIETARY_MODULE_DETAIL_ID");
		}


		/// <summary>
		/// 删除供餐方案明细，上层调用方法，
		/// 带有简易事务。
		/// </summary>
		/// <param name="obj">传入供餐方案明细数据表</param>
		/// <returns>如果成功返回SYSTEM OPERATE SUCCESS!<>否则返回SYSTEM OPERATE FAIL:XXXXX</returns>
		public static string DeleteDietaryModuleDetail(DataTable obj)
		{			
			string strReturn = string.Empty;
			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			// With zero rows the method returns "0|0|" plus the reason, and no instance is
			// created.
			if(obj.Rows.Count < 1)
			{
				strReturn	=  "0|0|删除失败：传入的记录行数不能为空！";
				return strReturn;
			}

			DietaryModuleDetail dietaryModuleDetail = new Fenroza.Patient.DietaryModuleDetail();
			dietaryModuleDetail.DB				= objOleDB;
			return dietaryModuleDetail.Delete(obj);

		}


		/// <summary>
		/// 取供餐方案明细，如果没有实参传入方法返回空表。
		/// </summary>
		/// <param name="dietaryModuleId">传入供餐方案ID</param>
		/// <param name="dietaryModuleDetailId">传入供餐方案明细ID</param>
		/// <returns>返回供餐方案明细表</returns>
		public static DataTable GetDietaryModuleDetail(string dietaryModuleId, string dietaryModuleDetailId)
		{			
			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			DietaryModuleDetail dietaryModuleDetail = new Fenroza.Patient.DietaryModuleDetail();
			dietaryModuleDetail.DB				= objOleDB;
			// There are four cases. Both ids match on the pair, one id filters on its own column,
			// and neither passes an empty condition to GetObjs. For example, module "M1" with
			// detail "" gives DIETARY_MODULE_ID='M1'.
			if (dietaryModuleId != string.Empty)
			{
				if (dietaryModuleDetailId != string.Empty)
					return dietaryModuleDetail.GetObjs("DIETARY_MODULE_ID='" + SqlEscape(dietaryModuleId) + "' AND DIETARY_MODULE_DETAIL_ID='" + SqlEscape(dietaryModuleDetailId) + "'");
				else
					return dietaryModuleDetail.GetObjs("DIETARY_MODULE_ID='" + SqlEscape(dietaryModuleId) + "'");
			}
			else
			{
				if (dietaryModuleDetailId != string.Empty)
					return dietaryModuleDetail.GetObjs("DIETARY_MODULE_DETAIL_ID='" + SqlEscape(dietaryModuleDetailId) + "'");
				else
					return dietaryModuleDetail.GetObjs(string.Empty);
			}
		}


		/// <summary>
		/// 保存供餐方案明细，上层调用方法，
		/// 带有简易事务。
		/// </summary>
		/// <param name="obj">传入供餐方案明细数据表</param>
		/// <returns>如果成功返回SYSTEM OPERATE SUCCESS!<>否则返回SYSTEM OPERATE FAIL:XXXXX</returns>
		public static string SaveDietaryModuleDetail(DataTable obj)
		{			
			string strReturn = string.Empty;
			if(obj.Rows.Count < 1)
			{
				strReturn	=  "0|0|保存失败：传入的记录行数不能为空！";
				return strReturn;
			}

			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			DietaryModuleDetail dietaryModuleDetail = new Fenroza.Patient.DietaryModuleDetail();
			dietaryModuleDetail.DB				= objOleDB;
			return dietaryModuleDetail.Save(obj);

		}


		/// <summary>
		/// Doubles each single quote so the value stays one SQL string literal, so O'K becomes
		/// O''K. Null stays null, and concatenating null adds nothing, which gives the literal ''.
		/// </summary>
		private static string SqlEscape(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		~DietaryModuleDetail()
		{
		}
	}
}
