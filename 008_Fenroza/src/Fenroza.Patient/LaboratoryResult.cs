/*
 * Exposes static delete, fetch and save entry points for the LABORATORY_RESULT table. Each call
 * binds a fresh instance to DatabaseHelper.DefaultDb and passes the work to BasicObject members. A
 * row is keyed by item class, item code and examination code together. The fetch method adds an
 * equality test for each non-empty argument, with quotes escaped. Delete and save refuse an empty
 * table before any database call.
 */
using System;
using System.Collections;
using System.Data;
using Fenroza.Data;

namespace Fenroza.Patient
{
	//检测结果记录表
	///<summary>
	///	<project>Fenroza</project>
	///	<system>Patient</system>
	///	<table>LABORATORY_RESULT</table>
	/// </summary>
	internal class LaboratoryResult : BasicObject
	{
		#region 构造函数

		///<summary>构造函数</summary>
		public LaboratoryResult()
		{
			this.Init ();
		}

		#endregion

		#region 私有函数

		///<summary>初始化</summary>
		private void Init()
		{
			//必须显示的设置
			this.TableName      = "LABORATORY_RESULT";
			this.Keys           = new ArrayList();
			this.Keys.Add("ITEM_CLASS_CODE");
			this.Keys.Add("ITEM_CODE");
			// Registered as a three-column key; a result row is unique only for this triple.
			this.Keys.Add("EXAMINATION_CODE");
		}

		///<summary>转义SQL字符串中的单引号</summary>
		private static string EscapeSql(string value)
		{
			// Doubles single quotes so a value stays one SQL literal. Null becomes null and
			// concatenates as nothing, giving ''.
			return value == null ? null : value.Replace("'", "''");
		}
		#endregion

		#region 基础方法(包括自定义)
		
		///<summary>删除记录(对外部类)</summary>
		///<param name="obj">删除的数据表内容</param>
		///<returns>0|错误信息/1|操作结果</returns>
		public static string DeleteLaboratoryResult(DataTable obj)
		{
			string ret = string.Empty;
			//数据库连接对象
			OLEDB db = DatabaseHelper.DefaultDb ;
			//参数检测
			if (obj.Rows.Count < 1)
			{
				// Early failure in the "0|" format; no instance is created.
				ret = "0|0|删除失败：传入的记录行数不能为空！";
				return ret;
			}
			//实例化此类
			LaboratoryResult laboratoryResult = new LaboratoryResult();
			// The default connection is assigned before Delete runs.
			laboratoryResult.DB = db;
			//检测结果记录
			ret = laboratoryResult.Delete( obj );		
			//返回处理结果
			return ret;
		} //删除记录 types DataTable  end

		///<summary>取得记录(对外部类)</summary>
		///<param name="itemClassCode">指标分类代码表</param>
		///<param name="itemCode">指标代码表</param>
		///<param name="masterCode">实验室检查记录表</param>
		///<returns>DataTable</returns>
		public static DataTable GetLaboratoryResult(string itemClassCode,string itemCode,string masterCode)
		{
			//数据库连接对象
			OLEDB db = DatabaseHelper.DefaultDb;
			//实例化此类
			LaboratoryResult laboratoryResult = new LaboratoryResult();
			// There are eight branches, one for each mix of empty and non-empty arguments, and
			// each non-empty one adds an AND condition. For example, ("", "I1", "E9") gives
			// ITEM_CODE='I1' AND EXAMINATION_CODE='E9'. A null argument is not string.Empty, so it
			// filters on ''.
			laboratoryResult.DB = db;
			//构造WHERE字符串
			if( itemClassCode != string.Empty )
			{
				//取得主键完整纪录
				if( itemCode != string.Empty )
				{
					if( masterCode != string.Empty )
						return laboratoryResult.GetObjs("ITEM_CLASS_CODE='"+EscapeSql(itemClassCode)+"' AND ITEM_CODE='"+EscapeSql(itemCode)+"' AND EXAMINATION_CODE='"+EscapeSql(masterCode)+"'");
					else
						return laboratoryResult.GetObjs("ITEM_CLASS_CODE='"+EscapeSql(itemClassCode)+"' AND ITEM_CODE='"+EscapeSql(itemCode)+"'");
				}
				else
				{
					if( masterCode != string.Empty )
						return laboratoryResult.GetObjs("ITEM_CLASS_CODE='"+EscapeSql(itemClassCode)+"' AND EXAMINATION_CODE='"+EscapeSql(masterCode)+"'");
					else
						return laboratoryResult.GetObjs("ITEM_CLASS_CODE='"+EscapeSql(itemClassCode)+"'");
				}
			}
			else
			{
				if( itemCode != string.Empty )
				{
					if( masterCode != string.Empty )
						return laboratoryResult.GetObjs("ITEM_CODE='"+EscapeSql(itemCode)+"' AND EXAMINATION_CODE='"+EscapeSql(masterCode)+"'");
					else
						return laboratoryResult.GetObjs("ITEM_CODE='"+EscapeSql(itemCode)+"'");
				}
				else
				{
					// Only the examination code is set here, which returns every result of one
					// examination. With all three empty, every row is returned.
					if( masterCode != string.Empty )
						return laboratoryResult.GetObjs("EXAMINATION_CODE='"+EscapeSql(masterCode)+"'");
					else
						//如果全部是空字符则返回全部的记录
						return laboratoryResult.GetObjs(string.Empty);
				}
			}
		} //取得记录 type string  end

		///<summary>添加/修改记录(对外部类)</summary>
		///<param name="obj">添加/修改的数据表内容</param>
		///<returns>0|错误信息/1|操作结果</returns>
		public static string SaveLaboratoryResult(DataTable obj)
		{
			string ret = string.Empty;
			//参数检测
			if (obj.Rows.Count < 1)
			{
				// Checked before the connection is fetched, so an empty table never reaches Save.
				ret = "0|0|保存失败：传入的记录行数不能为空！";
				return ret;
			}

			//数据库连接对象
			OLEDB db = DatabaseHelper.DefaultDb;

			//实例化此类
			LaboratoryResult laboratoryResult = new LaboratoryResult();
			// Save runs without a transaction here, unlike the examination save that inserts
			// results.
			laboratoryResult.DB = db;
			
			//保存记录
			ret = laboratoryResult.Save(obj);

			//返回处理结果
			return ret;
		} //添加/修改记录 types DataTable  end

		#endregion


        #region 析构函数

        ///<summary>析构函数</summary>
        ~LaboratoryResult()
		{
		}

		#endregion
	} 
}
