/*
 * Wraps FOOD_TYPE, keyed by FOOD_TYPE_ID, with static delete, read and save methods. Each method
 * makes a fresh instance tied to DatabaseHelper.DefaultDb and passes the work to the inherited
 * Delete, GetObjs or Save. Delete and save return "0|0|" with a reason when the input table has no
 * rows.
 */
using System;
using System.Data;
using System.Collections;
using Fenroza.Data;
namespace Fenroza.Patient
{
	internal class FoodType: BasicObject
	{
		public FoodType()
		{
			Init();
		}

		/// <summary>
		/// Called from the constructor so the table name and key exist before any inherited call
		/// uses them.
		/// </summary>
		private void Init()
		{
			TableName = "FOOD_TYPE";
			Keys = new ArrayList();
			Keys.Add("FOOD_TYPE_ID");
		}


		/// <summary>
		/// 删除食物分类，上层调用方法，
		/// 带有简易事务。
		/// </summary>
		/// <param name="obj">传入食物分类数据表</param>
		/// <returns>如果成功返回SYSTEM OPERATE SUCCESS!<>否则返回SYSTEM OPERATE FAIL:XXXXX</returns>
		public static string DeleteFoodType(DataTable obj)
		{			
			string strReturn = string.Empty;
			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			if(obj.Rows.Count < 1)
			{
				strReturn	=  "0|0|删除失败：传入的记录行数不能为空！";
				return strReturn;
			}

			FoodType foodType = new Fenroza.Patient.FoodType();
			foodType.DB				= objOleDB;
			return foodType.Delete(obj);

		}


		/// <summary>
		/// 取食物分类，如果没有实参传入方法返回空表。
		/// </summary>
		/// <param name="foodTypeId">传入食物分类token</param>
		/// <returns>返回食物分类表</returns>
		public static DataTable GetFoodType(string foodTypeId)
		{			
			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			FoodType foodType = new Fenroza.Patient.FoodType();
			foodType.DB				= objOleDB;
			// Filters on FOOD_TYPE_ID only when an id is given. Otherwise GetObjs receives an
			// empty condition.
			if (foodTypeId != string.Empty)
				return foodType.GetObjs("FOOD_TYPE_ID='" + SqlEscape(foodTypeId) + "'");
			else
				return foodType.GetObjs(string.Empty);
		}


		/// <summary>
		/// 保存食物分类，上层调用方法，
		/// 带有简易事务。
		/// </summary>
		/// <param name="obj">传入食物分类数据表</param>
		/// <returns>如果成功返回SYSTEM OPERATE SUCCESS!<>否则返回SYSTEM OPERATE FAIL:XXXXX</returns>
		public static string SaveFoodType(DataTable obj)
		{			
			string strReturn = string.Empty;
			// An empty table returns the failure text without touching the database.
			if(obj.Rows.Count < 1)
			{
				strReturn	=  "0|0|保存失败：传入的记录行数不能为空！";
				return strReturn;
			}

			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			FoodType foodType = new Fenroza.Patient.FoodType();
			foodType.DB				= objOleDB;
			return foodType.Save(obj);

		}


		/// <summary>
		/// Doubles single quotes inside the value so it stays one literal. Null stays null.
		/// </summary>
		private static string SqlEscape(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		~FoodType()
		{
		}
	}
}
