/*
 * Wraps FOOD_USP, keyed by FOOD_USP_ID, through static methods that each create an instance bound
 * to DatabaseHelper.DefaultDb. Delete and save reject a table with no rows using a "0|0|" message.
 * Reads filter on the id when one is given.
 */
using System;
using System.Data;
using System.Collections;
using Fenroza.Data;
namespace Fenroza.Patient
{
	internal class FoodUsp: BasicObject
	{
		public FoodUsp()
		{
			Init();
		}

		/// <summary>
		/// Run by the constructor, this sets the table and its single key column before any
		/// database call.
		/// </summary>
		private void Init()
		{
			TableName = "FOOD_USP";
			Keys = new ArrayList();
			Keys.Add("FOOD_USP_ID");
		}


		/// <summary>
		/// 删除食物各种USP，上层调用方法，
		/// 带有简易事务。
		/// </summary>
		/// <param name="obj">传入食物各种USP数据表</param>
		/// <returns>如果成功返回SYSTEM OPERATE SUCCESS!<>否则返回SYSTEM OPERATE FAIL:XXXXX</returns>
		public static string DeleteFoodUsp(DataTable obj)
		{			
			string strReturn = string.Empty;
			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			// Zero input rows end the call here with "0|0|" and the reason.
			if(obj.Rows.Count < 1)
			{
				strReturn	=  "0|0|删除失败：传入的记录行数不能为空！";
				return strReturn;
			}

			FoodUsp foodUsp = new Fenroza.Patient.FoodUsp();
			foodUsp.DB				= objOleDB;
			return foodUsp.Delete(obj);

		}


		/// <summary>
		/// 取食物各种USP，如果没有实参传入方法返回空表。
		/// </summary>
		/// <param name="foodUspId">传入食物各种USPtoken</param>
		/// <returns>返回食物各种USP表</returns>
		public static DataTable GetFoodUsp(string foodUspId)
		{			
			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			FoodUsp foodUsp = new Fenroza.Patient.FoodUsp();
			foodUsp.DB				= objOleDB;
			// An empty id sends an empty condition to GetObjs. Any other value, null included,
			// becomes an equality filter on FOOD_USP_ID.
			if (foodUspId != string.Empty)
				return foodUsp.GetObjs("FOOD_USP_ID='" + SqlEscape(foodUspId) + "'");
			else
				return foodUsp.GetObjs(string.Empty);
		}


		/// <summary>
		/// 保存食物各种USP，上层调用方法，
		/// 带有简易事务。
		/// </summary>
		/// <param name="obj">传入食物各种USP数据表</param>
		/// <returns>如果成功返回SYSTEM OPERATE SUCCESS!<>否则返回SYSTEM OPERATE FAIL:XXXXX</returns>
		public static string SaveFoodUsp(DataTable obj)
		{			
			string strReturn = string.Empty;
			if(obj.Rows.Count < 1)
			{
				strReturn	=  "0|0|保存失败：传入的记录行数不能为空！";
				return strReturn;
			}

			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			FoodUsp foodUsp = new Fenroza.Patient.FoodUsp();
			foodUsp.DB				= objOleDB;
			return foodUsp.Save(obj);

		}

		/// <summary>
		/// Turns each ' into '' so the value cannot end its SQL literal early. Null is passed back
		/// unchanged.
		/// </summary>
		private static string SqlEscape(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		~FoodUsp()
		{
		}
	}
}
