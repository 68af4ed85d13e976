/*
 * Exposes static delete, fetch and save entry points for SPORT_MAKING_DETAIL, whose rows are keyed
 * by master id plus detail id. Each call binds a fresh instance to DatabaseHelper.DefaultDb and
 * passes the work to BasicObject members. GetSportMakingDetailNew instead builds a join with EQUAL
 * and runs it directly.
 */
using System;
using System.Collections;
using System.Data;
using Fenroza.Data;

namespace Fenroza.Patient
{
	//针对一种工作的一种强度运动记录表主细表，此表为细表
	///<summary>
	///	<project>Fenroza</project>
	///	<system>Patient</system>
	///	<table>SPORT_MAKING_DETAIL</table>
	/// </summary>
	internal class SportMakingDetail : BasicObject
	{
		#region 构造函数

		///<summary>构造函数</summary>
		public SportMakingDetail()
		{
			this.Init ();
		}

		#endregion

		#region 私有函数

		///<summary>初始化</summary>
		private void Init()
		{
			//必须显示的设置
			this.TableName      = "SPORT_MAKING_DETAIL";
			this.Keys           = new ArrayList();
			this.Keys.Add("SM_MASTER_ID");
			// The master id and detail id together form the key; neither alone identifies a row.
			this.Keys.Add("SM_DETAIL_ID");
		}

		///<summary>转义SQL字符串中的单引号</summary>
		private static string EscapeSql(string value)
		{
			// Doubles quotes so input stays within one literal; null concatenates as nothing.
			return value == null ? null : value.Replace("'", "''");
		}
		#endregion

		#region 基础方法(包括自定义)
		
			///<summary>删除记录(对外部类)</summary>
		///<param name="obj">删除的数据表内容</param>
		///<returns>0|错误信息/1|操作结果</returns>
		public static string DeleteSportMakingDetail(DataTable obj)
		{
			string ret = string.Empty;
			//数据库连接对象
			OLEDB db = DatabaseHelper.DefaultDb ;
			//参数检测
			if (obj.Rows.Count < 1)
			{
				ret = "0|0|删除失败：传入的记录行数不能为空！";
				// Returns the "0|" failure format before any instance is created.
				return ret;
			}
			//实例化此类
			SportMakingDetail sportMakingDetail = new SportMakingDetail();
			sportMakingDetail.DB = db;
			//运动记录细表记录
			ret = sportMakingDetail.Delete( obj );		
			//返回处理结果
			return ret;
		} //删除记录 types DataTable  end

		///<summary>取得记录(对外部类)</summary>
		///<param name="smMasterId">针对一种工作一种运动，记录表主表</param>
		///<param name="smDetailId">针对一种工作一种运动记录表，此表为细表,记录运动量</param>
		///<returns>DataTable</returns>
		public static DataTable GetSportMakingDetail(string smMasterId,string smDetailId)
		{
			//数据库连接对象
			OLEDB db = DatabaseHelper.DefaultDb;
			//实例化此类
			SportMakingDetail sportMakingDetail = new SportMakingDetail();
			// Both ids are always placed in the filter. There is no empty branch, so an empty id
			// matches '' instead of being ignored.
			sportMakingDetail.DB = db;
			//取得主键完整纪录
			return sportMakingDetail.GetObjs("SM_MASTER_ID='"+EscapeSql(smMasterId)+"' AND SM_DETAIL_ID='"+EscapeSql(smDetailId)+"'");
		} //取得记录 type string  end
		
		/// <summary>
		/// The comma join with a WHERE equality is an inner join. A detail row whose EQUAL_ID has
		/// no match in EQUAL is left out, not returned with null EQUAL columns.
		/// </summary>
		public static DataTable GetSportMakingDetailNew(string ssMasterId, string ssDetailId)
		{

			OLEDB db = DatabaseHelper.DefaultDb ; 
			string sql="";
			sql=" SELECT   SSD.*, E.EQUAL_NAME, E.EQUAL_VAL   "
				+"FROM   SPORT_MAKING_DETAIL SSD, EQUAL E  WHERE   SSD.EQUAL_ID = E.EQUAL_ID ";
			
			// Each id filters independently; with both empty, every joined row is returned.
			if(ssMasterId!=string.Empty)
				sql+=" AND SSD.SM_MASTER_ID='"+EscapeSql(ssMasterId)+"'";
			if(ssDetailId!=string.Empty)
				sql+=" AND SSD.SM_DETAIL_ID='"+EscapeSql(ssDetailId)+"'";
			
			// Runs on the connection directly, so TableName and Keys are not used.
			return db.GetDataTable(sql) ; 

		}

		///<summary>添加/修改记录(对外部类)</summary>
		///<param name="obj">添加/修改的数据表内容</param>
		///<returns>0|错误信息/1|操作结果</returns>
		public static string SaveSportMakingDetail(DataTable obj)
		{
			string ret = string.Empty;
			//参数检测
			if (obj.Rows.Count < 1)
			{
				// An empty table is turned away before Save is reached.
				ret = "0|0|保存失败：传入的记录行数不能为空！";
				return ret;
			}

			//数据库连接对象
			OLEDB db = DatabaseHelper.DefaultDb;

			//实例化此类
			SportMakingDetail sportMakingDetail = new SportMakingDetail();
			// The default connection is assigned before Save runs.
			sportMakingDetail.DB = db;
			
			//保存记录
			ret = sportMakingDetail.Save(obj);

			//返回处理结果
			return ret;
		} //添加/修改记录 types DataTable  end

		#endregion


        #region 析构函数

        ///<summary>析构函数</summary>
        ~SportMakingDetail()
		{
		}

		#endregion
	} 
}
