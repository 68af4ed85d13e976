/*
 * Gives static access to DIETARY_STRUCT, keyed by DIETARY_STRUCT_ID, using a fresh DefaultDb-bound
 * instance per call for delete, read and save. GetDietaryStructBy adds a three-step lookup that
 * stops at the first step returning rows. It tries the disease's own structure, then the structure
 * of its parent disease from DISEASE_DICT, then the structure for the DRIS id.
 */
using System;
using System.Data;
using System.Collections;
using Fenroza.Data;
namespace Fenroza.Patient
{
	internal class DietaryStruct: BasicObject
	{
		public DietaryStruct()
		{
			Init();
		}

		/// <summary>
		/// Called by the constructor so the table and key are in place before any inherited call.
		/// </summary>
		private void Init()
		{
			TableName = "DIETARY_STRUCT";
			Keys = new ArrayList();
            Keys.Add("DIETARY_STRUCT_ID");
		}


		/// <summary>
		/// 删除饮食结构，上层调用方法，
		/// 带有简易事务。
		/// </summary>
		/// <param name="obj">传入饮食结构数据表</param>
		/// <returns>如果成功返回SYSTEM OPERATE SUCCESS!<>否则返回SYSTEM OPERATE FAIL:XXXXX</returns>
		public static string DeleteDietaryStruct(DataTable obj)
		{			
			string strReturn = string.Empty;
			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			if(obj.Rows.Count < 1)
			{
				strReturn	=  "0|0|删除失败：传入的记录行数不能为空！";
				return strReturn;
			}

			DietaryStruct dietaryStruct = new Fenroza.Patient.DietaryStruct();
			dietaryStruct.DB				= objOleDB;
			return dietaryStruct.Delete(obj);

		}


		/// <summary>
		/// 取饮食结构，如果没有实参传入方法返回空表。
		/// </summary>
		/// <param name="dietaryStructId">传入饮食结构token</param>
		/// <returns>返回饮食结构表</returns>
		public static DataTable GetDietaryStruct(string dietaryStructId)
		{			
			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			DietaryStruct dietaryStruct = new Fenroza.Patient.DietaryStruct();
			dietaryStruct.DB				= objOleDB;
            // An empty id sends an empty condition to GetObjs instead of a filter.
            if (dietaryStructId != string.Empty)
				return dietaryStruct.GetObjs("DIETARY_STRUCT_ID='" + SqlEscape(dietaryStructId) + "'");
			else
				return dietaryStruct.GetObjs(string.Empty);
		}


		/// <summary>
		/// 取揬餐饮食结构，如果没有实参传入方法返回空表。
		/// </summary>
		/// <param name="diseaseId">疾病编码ID</param>
		/// <param name="drisId">轻体力活动每日需能量ID</param>
		/// <returns>返回饮食结构表</returns>
		public static DataTable GetDietaryStructBy(string diseaseId, string drisId)
		{			
			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			DietaryStruct dietaryStruct = new Fenroza.Patient.DietaryStruct();
			dietaryStruct.DB				= objOleDB;

		    // Starts as an empty table, so when both ids are empty the caller gets zero rows
		    // rather than null.
		    DataTable tbl1 = new DataTable();
            if (diseaseId != string.Empty)
            {
                tbl1 = dietaryStruct.GetObjs("DISEASE_ID='" + SqlEscape(diseaseId) + "'");
                // Falls back to the disease's UPPER_CODE in DISEASE_DICT when no structure is
                // stored for the disease itself. For example, disease "D2" with parent "D1" and no
                // D2 rows returns the D1 rows.
                if (tbl1 == null || tbl1.Rows.Count == 0)
                { 
                    tbl1 = dietaryStruct.GetObjs
                        ("DISEASE_ID IN (SELECT UPPER_CODE FROM DISEASE_DICT WHERE DISEASE_ID='" + SqlEscape(diseaseId) + "')");
                }
            }
            // This step also runs when diseaseId was empty. drisId is only consulted when both
            // disease lookups found nothing, so a disease match always takes precedence.
            if (tbl1 == null || tbl1.Rows.Count == 0)
            {
                if (drisId != string.Empty)
                {
                    tbl1 = dietaryStruct.GetObjs("DRIS_ID='" + SqlEscape(drisId) + "'");
                }
            }
            // Can be null when GetObjs returned null and drisId is empty.
            return tbl1;
		}


		/// <summary>
		/// 保存饮食结构，上层调用方法，
		/// 带有简易事务。
		/// </summary>
		/// <param name="obj">传入饮食结构数据表</param>
		/// <returns>如果成功返回SYSTEM OPERATE SUCCESS!<>否则返回SYSTEM OPERATE FAIL:XXXXX</returns>
		public static string SaveDietaryStruct(DataTable obj)
		{			
			string strReturn = string.Empty;
			// Empty input returns "0|0|" before a database object is even fetched.
			if(obj.Rows.Count < 1)
			{
				strReturn	=  "0|0|保存失败：传入的记录行数不能为空！";
				return strReturn;
			}

			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			DietaryStruct dietaryStruct = new Fenroza.Patient.DietaryStruct();
			dietaryStruct.DB				= objOleDB;
			return dietaryStruct.Save(obj);

		}


		/// <summary>
		/// Doubles single quotes so a value such as O'K stays inside its quoted literal. Null
		/// passes through as null.
		/// </summary>
		private static string SqlEscape(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		~DietaryStruct()
		{
		}
	}
}
