/*
 * Manages LABORATORY_EXAMINATION rows, keyed by EXAMINATION_CODE, together with their
 * LABORATORY_RESULT rows and CUSTOM_INFO rows. The transactional methods open the default
 * connection, begin a transaction and pass each step's result string to BasicObject.ThrowException
 * before moving on, then commit. Any exception becomes a "0|message" result, the transaction is
 * rolled back, and the connection is closed in finally. Child rows are replaced, not merged: the
 * existing rows are deleted by key before the new set is inserted. The plain delete and get
 * methods use an instance without a transaction.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using Fenroza.Data;

namespace Fenroza.Patient
{
	//实验室检查记录表
	///<summary>
	///	<project>Fenroza</project>
	///	<system>Patient</system>
	///	<table>LABORATORY_EXAMINATION</table>
	/// </summary>
	internal class LaboratoryExamination : BasicObject
	{
		#region 构造函数

		///<summary>构造函数</summary>
		public LaboratoryExamination()
		{
			this.Init ();
		}

		#endregion

		#region 私有函数

		///<summary>初始化</summary>
		private void Init()
		{
			//必须显示的设置
			this.TableName      = "LABORATORY_EXAMINATION";
			this.Keys           = new ArrayList();
			this.Keys.Add("EXAMINATION_CODE");
		}

		///<summary>转义SQL字符串中的单引号</summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
		#endregion

		#region 基础方法(包括自定义)
		
		///<summary>删除记录(对外部类)</summary>
		///<param name="obj">删除的数据表内容</param>
		///<returns>0|错误信息/1|操作结果</returns>
		public static string DeleteLaboratoryExaminationOld(DataTable obj)
		{
			string ret = string.Empty;
			//参数检测
			if (obj.Rows.Count < 1)
			{
				ret = "0|0|删除失败：传入的记录行数不能为空！";
				return ret;
			}

			OLEDB db = DatabaseHelper.DefaultDb ;
			try
			{
				//数据库连接对象
				db.CreateConnection();
				// The connection must exist before the transaction begins. Deleting the result
				// rows and deleting the examination then commit or roll back together. Only
				// Rows[0]'s EXAMINATION_CODE is used to clear results.
				db.BeginTransaction();

				//描述：删除实验室检验结果表中的对应检验结果
				db.ExeNonQuery("DELETE FROM LABORATORY_RESULT WHERE EXAMINATION_CODE='" + EscapeSql(obj.Rows[0]["EXAMINATION_CODE"].ToString().Trim()) + "'");

				//实例化此类
				LaboratoryExamination laboratoryExamination = new LaboratoryExamination();
				// The instance gets the same db object that holds the open transaction.
				laboratoryExamination.DB = db;

				//实验室检查记录
				ret = laboratoryExamination.Delete( obj );

				// The delete result is checked before commit, so commit happens only if this call
				// returns normally.
				BasicObject.ThrowException(ret);

				db.CommitTransaction();
			}
			catch(Exception e)
			{
				// The exception text replaces ret, so no partial success message is returned.
				ret = "0|" + e.Message;
				//出现异常,回滚事务
				db.RollbackTransaction();
			}
			finally
			{
				// Runs on success and failure alike, closing the connection opened above.
				db.CloseConnection();
			}
			
			//返回处理结果
			return ret;
		} //删除记录 types DataTable  end
		/// <summary>
		/// Deletes examination rows only, with no transaction and no removal of LABORATORY_RESULT
		/// rows.
		/// </summary>
		public static string DeleteLaboratoryExamination(DataTable obj)
		{
			string ret = string.Empty;
			//数据库连接对象
			OLEDB db = DatabaseHelper.DefaultDb ;
			//参数检测
			if (obj.Rows.Count < 1)
			{
				ret = "0|0|删除失败：传入的记录行数不能为空！";
				return ret;
			}
			//实例化此类
			LaboratoryExamination laboratoryExamination = new LaboratoryExamination();
			laboratoryExamination.DB = db;
			//实验室检查记录表
			ret = laboratoryExamination.Delete( obj );		
			//返回处理结果
			return ret;
		} //删除记录 types DataTable  end
		///<summary>取得记录(对外部类)</summary>
		///<param name="laboratoryExamCode">实验室检查记录表</param>
		///<returns>DataTable</returns>
		public static DataTable GetLaboratoryExamination(string laboratoryExamCode)
		{
			//数据库连接对象
			OLEDB db = DatabaseHelper.DefaultDb;
			//实例化此类
			LaboratoryExamination laboratoryExamination = new LaboratoryExamination();
			laboratoryExamination.DB = db;
			// There is no empty-string branch. An empty or null code filters on
			// EXAMINATION_CODE='' instead of returning every row.
			return laboratoryExamination.GetObjs("EXAMINATION_CODE='"+EscapeSql(laboratoryExamCode)+"'");
		} //取得记录 type string  end
		///<summary>添加/修改记录(对外部类)</summary>
		///<param name="obj0">添加/修改的数据表内容</param>
		///<param name="obj1">添加/修改的数据表内容</param>
		///<returns>0|错误信息/1|操作结果</returns>
		public static string SaveLaboratoryExamination(DataTable obj0,DataTable obj1)
		{
			string ret = string.Empty;
			//参数检测
			if (obj0.Rows.Count < 1)
			{
				// Only obj0 is checked. An empty obj1 still clears the existing results, and
				// Insert is then called with no rows.
				ret = "0|0|保存失败：传入的记录行数不能为空！";
				return ret;
			}

			//数据库连接对象
			OLEDB db = DatabaseHelper.DefaultDb;

			try
			{
				//数据库连接对象
				db.CreateConnection();
				// Saving the examination, deleting its old results and inserting obj1 form one
				// unit. On success ret holds Insert's result.
				db.BeginTransaction();

				//实例化此类
				LaboratoryExamination laboratoryExamination = new LaboratoryExamination();
				laboratoryExamination.DB = db;

				//保存实验室检查记录
				ret = laboratoryExamination.Save(obj0);

				// If saving the examination fails here, the old results are never deleted.
				BasicObject.ThrowException(ret);

				//描述：处理实验室检验结果主表
				DataRow dr0 = obj0.Rows[0];
				
				//描述：删除实验室检验结果表中的对应检验结果
				db.ExeNonQuery("DELETE FROM LABORATORY_RESULT WHERE EXAMINATION_CODE='" + EscapeSql(dr0["EXAMINATION_CODE"].ToString().Trim()) + "'");

				//实例化此类
				LaboratoryResult laboratoryResult = new LaboratoryResult();
				laboratoryResult.DB = db;

				//保存实验室检查结果
				ret = laboratoryResult.Insert(obj1);

				BasicObject.ThrowException(ret);

				// Commit happens only after both result strings pass ThrowException.
				db.CommitTransaction();

			}
			catch(Exception e)
			{
				ret = "0|" + e.Message;
				//出现异常,回滚事务
				db.RollbackTransaction();
			}
			finally
			{
				db.CloseConnection();
			}

			//返回处理结果
			return ret;
		} //添加/修改记录 types DataTable  end

		//基础体况保存
		public static string SaveLaboratoryExamination(DataTable laboratoryExamination,DataTable customInfo,string customType)
		{
			string ret = string.Empty;
			//参数检测
			if (laboratoryExamination.Rows.Count < 1)
			{
				ret = "0|0|保存失败：传入的第一个对象记录行数不能为空！";
				return ret;
			}

			//数据库连接对象
			OLEDB db = DatabaseHelper.DefaultDb;
			//事务
			try
			{
				//数据库连接对象
				db.CreateConnection();
				db.BeginTransaction();

				//实例化此类
				LaboratoryExamination laboratoryExaminationed = new LaboratoryExamination();
				laboratoryExaminationed.DB = db;


				//保存实验室检查记录
				ret = laboratoryExaminationed.Save(laboratoryExamination);

				// The object id below joins PATIENT_ID, VISIT_ID and LOG_DATE with no separator.
				// For example, "P01" and "2" give the prefix "P012", and "P0" with "12" gives the
				// same prefix.
				BasicObject.ThrowException(ret);

				//获取主记录ID
				DataRow dr = laboratoryExamination.Rows[0];
				//主记录ID
				string laboratoryExaminationId = dr["PATIENT_ID"].ToString().Trim() + dr["VISIT_ID"].ToString().Trim() + dr["LOG_DATE"].ToString().Trim();

				//删除原自定义属性数据
				string sql = "DELETE FROM CUSTOM_INFO WHERE CUSTOM_TYPE='" + EscapeSql(customType) + "' AND OBJECT_ID='" + EscapeSql(laboratoryExaminationId) + "'";
				// Runs whether or not customInfo has rows, so passing an empty table clears that
				// object's attributes of this type.
				db.ExeNonQuery(sql);

				//保存传入的自定义属性数据
				if(customInfo.Rows.Count > 0)
				{
					//实例化此类
					CustomInfo ci = new CustomInfo();
					ci.DB = db;
					//自定义属性数据
					ret = ci.Insert(customInfo);
					// Checked after the insert so that a failure rolls back the examination save
					// and the delete together.
					BasicObject.ThrowException(ret);
				}

				// Replaces the Save and Insert result strings with a fixed success message once
				// every step has passed.
				ret = "1|保存成功！";

				//提交事务
				db.CommitTransaction();
			}
			catch(Exception e)
			{
				ret = "0|" + e.Message;
				//出现异常,回滚事务
				db.RollbackTransaction();
			}
			finally
			{
				// Closes the connection after both commit and rollback.
				db.CloseConnection();
			}

			//返回处理结果
			return ret;
		} //添加/修改记录 types DataTable  end

		#endregion


        #region 析构函数

        ///<summary>析构函数</summary>
        ~LaboratoryExamination()
		{
		}

		#endregion
	} 
}
