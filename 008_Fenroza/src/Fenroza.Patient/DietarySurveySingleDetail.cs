/*
 * Exposes static delete, fetch and save entry points for the DIETARY_SURVEY_SINGLE_DETAIL table.
 * Each call builds a fresh instance bound to DatabaseHelper.DefaultDb and hands the work to
 * members inherited from BasicObject. Lookups build WHERE text only from the ids that are
 * non-empty, with quotes escaped first. GetDietarySurveySingleDetailNew skips the instance and
 * runs its own joined query on the connection. Delete and save turn away an empty table with a
 * "0|" string before any database call.
 */
using System;
using System.Collections;
using System.Data;
using Fenroza.Data;


namespace Fenroza.Patient
{
	//膳食访谈详表记录
	///<summary>
	///	<project>Fenroza</project>
	///	<system>Patient</system>
	///	<table>DIETARY_SURVEY_SINGLE_DETAIL</table>
	/// </summary>
	internal class DietarySurveySingleDetail : BasicObject
	{
		#region 构造函数

		///<summary>构造函数</summary>
		public DietarySurveySingleDetail()
		{
			this.Init ();
		}

		#endregion

		#region 私有函数

		///<summary>初始化</summary>
		private void Init()
		{
			//必须显示的设置
			this.TableName      = "DIETARY_SURVEY_SINGLE_DETAIL";
			// Both columns are registered as the key, so a detail row is identified only by the
			// survey id and detail id together.
			this.Keys           = new ArrayList();
			this.Keys.Add("SURVEY_SINGLE_ID");
			this.Keys.Add("SURVEY_SINGLE_DETAIL_ID");
		}

		///<summary>转义SQL字符串中的单引号</summary>
		private static string EscapeSql(string value)
		{
			// Doubling quotes keeps a value inside one SQL literal: O'Neil becomes O''Neil. Null
			// stays null, and concatenating null adds nothing, so the filter ends up as COLUMN=''.
			return value == null ? null : value.Replace("'", "''");
		}

		#endregion

		#region 基础方法(包括自定义)
		
		///<summary>删除记录(对外部类)</summary>
		///<param name="obj">删除的数据表内容</param>
		///<returns>0|错误信息/1|操作结果</returns>
		public static string DeleteDietarySurveySingleDetail(DataTable obj)
		{
			string ret = string.Empty;
			//数据库连接对象
			OLEDB db = DatabaseHelper.DefaultDb ;
			//参数检测
			if (obj.Rows.Count < 1)
			{
				// Returns before any instance or database work; the "0|" prefix marks failure in
				// the shared result format.
				ret = "0|0|删除失败：传入的记录行数不能为空！";
				return ret;
			}
			//实例化此类
			DietarySurveySingleDetail dietarySurveySingleDetail = new DietarySurveySingleDetail();
			// The connection is assigned before Delete, so the delete runs against the default
			// database.
			dietarySurveySingleDetail.DB = db;
			//膳食访谈详表记录
			ret = dietarySurveySingleDetail.Delete( obj );		
			//返回处理结果
			return ret;
		} //删除记录 types DataTable  end

		///<summary>取得记录(对外部类)</summary>
		///<param name="surveySingleId">膳食访谈主表</param>
		///<param name="surveySingleDetailId">膳食访谈详表</param>
		///<returns>DataTable</returns>
		public static DataTable GetDietarySurveySingleDetail(string surveySingleId,string surveySingleDetailId)
		{
			//数据库连接对象
			OLEDB db = DatabaseHelper.DefaultDb;
			//实例化此类
			DietarySurveySingleDetail dietarySurveySingleDetail = new DietarySurveySingleDetail();
			// There are four cases: both ids filter on the full key; only the survey id returns
			// all of that survey's details; only the detail id filters on that column; both empty
			// returns every row. A null id is not equal to string.Empty, so it takes a filtering
			// branch and matches ''.
			dietarySurveySingleDetail.DB = db;
			//构造WHERE字符串
			if( surveySingleId != string.Empty )
			{
				//取得主键完整纪录
				if( surveySingleDetailId != string.Empty )
					return dietarySurveySingleDetail.GetObjs("SURVEY_SINGLE_ID='"+EscapeSql(surveySingleId)+"' AND SURVEY_SINGLE_DETAIL_ID='"+EscapeSql(surveySingleDetailId)+"'");
				else
					return dietarySurveySingleDetail.GetObjs("SURVEY_SINGLE_ID='"+EscapeSql(surveySingleId)+"'");
			}
			else
			{
				if( surveySingleDetailId != string.Empty )
					return dietarySurveySingleDetail.GetObjs("SURVEY_SINGLE_DETAIL_ID='"+EscapeSql(surveySingleDetailId)+"'");
				else
					//如果全部是空字符则返回全部的记录
					return dietarySurveySingleDetail.GetObjs(string.Empty);
			}
		} //取得记录 type string  end


		/// <summary>
		/// Same filtering rules as above, but the LEFT JOIN adds SINGLE_FOOD's type name, serial
		/// index and examples. A detail whose SINGLE_FOOD_ID has no match is still returned, with
		/// those columns null.
		/// </summary>
		public static DataTable GetDietarySurveySingleDetailNew(string surveySingleId,string surveySingleDetailId)
		{
			//定义用于查询的字符串
			string selectCommand = string.Empty ;
			selectCommand =	" SELECT DET.*, SF.SINGLE_TYPE_NAME, SF.SERIAL_INDEX,SF.EXAMPLES FROM "
							+ " DIETARY_SURVEY_SINGLE_DETAIL DET LEFT JOIN SINGLE_FOOD SF ON(DET.SINGLE_FOOD_ID=SF.SINGLE_FOOD_ID) ";
			// "1=1" lets each optional condition start with AND, whichever ones are added.
			selectCommand += " WHERE 1=1 ";
		
			//构造WHERE字符串
			if( surveySingleId != string.Empty )
			{
				//取得主键完整纪录
				if( surveySingleDetailId != string.Empty )
					selectCommand		  += " AND SURVEY_SINGLE_ID='"+EscapeSql(surveySingleId)+"' AND SURVEY_SINGLE_DETAIL_ID='"+EscapeSql(surveySingleDetailId)+"' ";
				else
					selectCommand		  += " AND SURVEY_SINGLE_ID='"+EscapeSql(surveySingleId)+"' ";
			}
			else
			{
				// When both ids are empty nothing is appended, so every detail row comes back
				// joined.
				if( surveySingleDetailId != string.Empty )
					selectCommand		  += " AND SURVEY_SINGLE_DETAIL_ID='"+EscapeSql(surveySingleDetailId)+"' ";
				else
					selectCommand		  += string.Empty;
			}
			
			OLEDB db = DatabaseHelper.DefaultDb ; 
			
            // The hand-built SQL runs directly on the connection, so TableName and Keys play no
            // part here.
            return db.GetDataTable(selectCommand);

		}

		///<summary>添加/修改记录(对外部类)</summary>
		///<param name="obj">添加/修改的数据表内容</param>
		///<returns>0|错误信息/1|操作结果</returns>
		public static string SaveDietarySurveySingleDetail(DataTable obj)
		{
			string ret = string.Empty;
			//参数检测
			if (obj.Rows.Count < 1)
			{
				// Checked before the connection is fetched; an empty table never reaches Save.
				ret = "0|0|保存失败：传入的记录行数不能为空！";
				return ret;
			}

			//数据库连接对象
			OLEDB db = DatabaseHelper.DefaultDb;

			//实例化此类
			DietarySurveySingleDetail dietarySurveySingleDetail = new DietarySurveySingleDetail();
			// Save receives the whole table; whether each row is added or updated is left to the
			// base class.
			dietarySurveySingleDetail.DB = db;
			
			//保存记录
			ret = dietarySurveySingleDetail.Save(obj);

			//返回处理结果
			return ret;
		} //添加/修改记录 types DataTable  end

		#endregion

        #region 析构函数

        ///<summary>析构函数</summary>
        ~DietarySurveySingleDetail()
		{
		}

		#endregion
	} 
}
