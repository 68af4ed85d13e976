/*
 * Gives static delete, read and save access to FOOD_PURINE, keyed by FOOD_PURINE_ID. Every call
 * creates its own instance, binds it to DatabaseHelper.DefaultDb and delegates to the inherited
 * Delete, GetObjs or Save. Empty input tables are refused with a "0|0|" message.
 */
using System;
using System.Data;
using System.Collections;
using Fenroza.Data;
namespace Fenroza.Patient
{
	internal class FoodPurine: BasicObject
	{
		public FoodPurine()
		{
			Init();
		}

		/// <summary>
		/// Sets the table name and key on the inherited members. The constructor calls it, so
		/// static methods never see an unset table.
		/// </summary>
		private void Init()
		{
			TableName = "FOOD_PURINE";
			Keys = new ArrayList();
			Keys.Add("FOOD_PURINE_ID");
		}


		/// <summary>
		/// 删除食物嘌呤，上层调用方法，
		/// 带有简易事务。
		/// </summary>
		/// <param name="obj">传入食物嘌呤数据表</param>
		/// <returns>如果成功返回SYSTEM OPERATE SUCCESS!<>否则返回SYSTEM OPERATE FAIL:XXXXX</returns>
		public static string DeleteFoodPurine(DataTable obj)
		{			
			string strReturn = string.Empty;
			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			// The row-count check comes first, so an empty table never reaches Delete.
			if(obj.Rows.Count < 1)
			{
				strReturn	=  "0|0|删除失败：传入的记录行数不能为空！";
				return strReturn;
			}

			FoodPurine foodPurine = new Fenroza.Patient.FoodPurine();
			foodPurine.DB				= objOleDB;
			return foodPurine.Delete(obj);

		}


		/// <summary>
		/// 取食物嘌呤，如果没有实参传入方法返回空表。
		/// </summary>
		/// <param name="foodPurineId">传入食物嘌呤token</param>
		/// <returns>返回食物嘌呤表</returns>
		public static DataTable GetFoodPurine(string foodPurineId)
		{			
			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			FoodPurine foodPurine = new Fenroza.Patient.FoodPurine();
			foodPurine.DB				= objOleDB;
			// A non-empty id filters on FOOD_PURINE_ID. An empty id sends an empty condition to
			// GetObjs instead.
			if (foodPurineId != string.Empty)
				return foodPurine.GetObjs("FOOD_PURINE_ID='" + SqlEscape(foodPurineId) + "'");
			else
				return foodPurine.GetObjs(string.Empty);
		}


		/// <summary>
		/// 保存食物嘌呤，上层调用方法，
		/// 带有简易事务。
		/// </summary>
		/// <param name="obj">传入食物嘌呤数据表</param>
		/// <returns>如果成功返回SYSTEM OPERATE SUCCESS!<>否则返回SYSTEM OPERATE FAIL:XXXXX</returns>
		public static string SaveFoodPurine(DataTable obj)
		{			
			string strReturn = string.Empty;
			if(obj.Rows.Count < 1)
			{
				strReturn	=  "0|0|保存失败：传入的记录行数不能为空！";
				return strReturn;
			}

			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			FoodPurine foodPurine = new Fenroza.Patient.FoodPurine();
			foodPurine.DB				= objOleDB;
			return foodPurine.Save(obj);

		}


		/// <summary>
		/// Doubles single quotes, so a'b becomes a''b. Null is returned as null.
		/// </summary>
		private static string SqlEscape(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		~FoodPurine()
		{
		}
	}
}
