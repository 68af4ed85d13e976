using System;
using System.Collections;
using System.Data;
using Fenroza.Data;

namespace Fenroza.Patient
{
	//SportType运动强度分级表
	///<summary>
	///	<project>Fenroza</project>
	///	<system>Patient</system>
	///	<table>SPORT_TYPE</table>
	/// </summary>
	internal class SportType : BasicObject
	{
		#region 构造函数

		///<summary>构造函数</summary>
		public SportType()
		{
			// Sets TableName and Keys before any helper uses the instance.
			this.Init ();
		}

		#endregion

		#region 私有函数

		///<summary>初始化</summary>
		private void Init()
		{
			//必须显示的设置
			this.TableName      = "SPORT_TYPE";
			this.Keys           = new ArrayList();
			// SPORT_TYPE_ID is the only key column.
			this.Keys.Add("SPORT_TYPE_ID");
		}

		///<summary>转义SQL字符串中的单引号</summary>
		private static string EscapeSql(string value)
		{
			// Single quotes are doubled so the id stays inside one literal. Null stays null.
			return value == null ? null : value.Replace("'", "''");
		}
		#endregion

		#region 基础方法(包括自定义)
		
		///<summary>删除记录(对外部类)</summary>
		///<param name="obj">删除的数据表内容</param>
		///<returns>0|错误信息/1|操作结果</returns>
		public static string DeleteSportType(DataTable obj)
		{
			string ret = string.Empty;
			//数据库连接对象
			OLEDB db = DatabaseHelper.DefaultDb ;
			//参数检测
			if (obj.Rows.Count < 1)
			{
				// The empty check comes after the connection is fetched but before Delete. A null
				// table throws on Rows.
				ret = "0|0|删除失败：传入的记录行数不能为空！";
				return ret;
			}
			//实例化此类
			SportType sportType = new SportType();
			sportType.DB = db;
			//运动强度分级记录
			ret = sportType.Delete( obj );		
			//返回处理结果
			return ret;
		} //删除记录 types DataTable  end

		///<summary>取得记录(对外部类)</summary>
		///<param name="sportTypeId">SportType运动强度分级表</param>
		///<returns>DataTable</returns>
		public static DataTable GetSportType(string sportTypeId)
		{
			//数据库连接对象
			OLEDB db = DatabaseHelper.DefaultDb;
			//实例化此类
			SportType sportType = new SportType();
			// An empty string returns all rows. A null id becomes SPORT_TYPE_ID=''.
			sportType.DB = db;
			//构造WHERE字符串
			if( sportTypeId != string.Empty )
				//取得主键完整纪录
				return sportType.GetObjs("SPORT_TYPE_ID='"+EscapeSql(sportTypeId)+"'");
			else
				//如果是空字符则返回全部的记录
				return sportType.GetObjs(string.Empty);
		} //取得记录 type string  end

		///<summary>添加/修改记录(对外部类)</summary>
		///<param name="obj">添加/修改的数据表内容</param>
		///<returns>0|错误信息/1|操作结果</returns>
		public static string SaveSportType(DataTable obj)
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
			SportType sportType = new SportType();
			sportType.DB = db;
			
			//保存记录
			ret = sportType.Save(obj);

			//返回处理结果
			return ret;
		} //添加/修改记录 types DataTable  end

		#endregion


        #region 析构函数

        ///<summary>析构函数</summary>
        ~SportType()
		{
		}

		#endregion
	} 
}
