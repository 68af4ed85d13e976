using System;
using System.Collections;
using System.Data;
using Fenroza.Data;

namespace Fenroza.Patient
{
	//FoodZn
	///<summary>
	///	<project>Fenroza</project>
	///	<system>Patient</system>
	///	<table>FOOD_ZN</table>
	/// </summary>
	internal class FoodZn : BasicObject
	{
		#region 构造函数

		///<summary>构造函数</summary>
		public FoodZn()
		{
			// Sets TableName and Keys before the instance is used.
			this.Init ();
		}

		#endregion

		#region 私有函数

		///<summary>初始化</summary>
		private void Init()
		{
			//必须显示的设置
			this.TableName      = "FOOD_ZN";
			this.Keys           = new ArrayList();
			// FOOD_ZN_ID is the sole key column.
			this.Keys.Add("FOOD_ZN_ID");
		}

		///<summary>转义SQL字符串中的单引号</summary>
		private static string EscapeSql(string value)
		{
			// Single quotes are doubled so the id stays one SQL literal. Null returns null.
			return value == null ? null : value.Replace("'", "''");
		}
		#endregion

		#region 基础方法(包括自定义)
		
		///<summary>删除记录(对外部类)</summary>
		///<param name="obj">删除的数据表内容</param>
		///<returns>0|错误信息/1|操作结果</returns>
		public static string DeleteFoodZn(DataTable obj)
		{
			string ret = string.Empty;
			//数据库连接对象
			OLEDB db = DatabaseHelper.DefaultDb ;
			//参数检测
			if (obj.Rows.Count < 1)
			{
				// Empty tables are rejected before Delete is called, and the leading 0 signals
				// failure.
				ret = "0|0|删除失败：传入的记录行数不能为空！";
				return ret;
			}
			//实例化此类
			FoodZn foodZn = new FoodZn();
			foodZn.DB = db;
			ret = foodZn.Delete( obj );		
			//返回处理结果
			return ret;
		} //删除记录 types DataTable  end

		///<summary>取得记录(对外部类)</summary>
		///<param name="foodZnId">FoodZn</param>
		///<returns>DataTable</returns>
		public static DataTable GetFoodZn(string foodZnId)
		{
			//数据库连接对象
			OLEDB db = DatabaseHelper.DefaultDb;
			//实例化此类
			FoodZn foodZn = new FoodZn();
			// An empty string returns every row. A null id is treated as a filter and becomes
			// FOOD_ZN_ID=''.
			foodZn.DB = db;
			//构造WHERE字符串
			if( foodZnId != string.Empty )
				//取得主键完整纪录
				return foodZn.GetObjs("FOOD_ZN_ID='"+EscapeSql(foodZnId)+"'");
			else
				//如果是空字符则返回全部的记录
				return foodZn.GetObjs(string.Empty);
		} //取得记录 type string  end

		///<summary>添加/修改记录(对外部类)</summary>
		///<param name="obj">添加/修改的数据表内容</param>
		///<returns>0|错误信息/1|操作结果</returns>
		public static string SaveFoodZn(DataTable obj)
		{
			string ret = string.Empty;
			//参数检测
			if (obj.Rows.Count < 1)
			{
				ret = "0|0|保存失败：传入的记录行数不能为空！";
				return ret;
			}

			//数据库连接对象
			OLEDB db = DatabaseHelper.DefaultDb;

			//实例化此类
			FoodZn foodZn = new FoodZn();
			foodZn.DB = db;
			
			//保存记录
			ret = foodZn.Save(obj);

			//返回处理结果
			return ret;
		} //添加/修改记录 types DataTable  end

		#endregion


        #region 析构函数

        ///<summary>析构函数</summary>
        ~FoodZn()
		{
		}

		#endregion
	} 
}
