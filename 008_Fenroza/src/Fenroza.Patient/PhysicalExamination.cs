/*
 * Manages examination records in PHYSICAL_EXAMINATION, keyed by EXAMINATION_CODE, and the rows
 * tied to them in LABORATORY_EXAMINATION, LABORATORY_RESULT and CUSTOM_INFO. Single-table reads,
 * saves and deletes go through a per-call instance, while the joined report queries run SQL on
 * DefaultDb directly. Multi-table deletes and saves first open a connection and transaction on one
 * OLEDB object and give it to every helper object. They commit only after all steps, roll back on
 * any exception, and close the connection in finally. Custom info and lab results are replaced
 * wholesale by deleting old rows, then inserting the new table.
 */
using System;
using System.Data;
using System.Collections;
using Fenroza.Data;
namespace Fenroza.Patient
{
	internal class PhysicalExamination: BasicObject
	{
		public PhysicalExamination()
		{
			Init();
		}

		/// <summary>
		/// Called by the constructor. It sets EXAMINATION_CODE as the only key column.
		/// </summary>
		private void Init()
		{
			TableName = "PHYSICAL_EXAMINATION";
			Keys = new ArrayList();
			Keys.Add("EXAMINATION_CODE");
		}


		/// <summary>
		/// 删除患者体检信息，上层调用方法，
		/// 带有简易事务。
		/// </summary>
		/// <param name="obj">传入患者体检信息数据表</param>
		/// <returns>如果成功返回SYSTEM OPERATE SUCCESS!<>否则返回SYSTEM OPERATE FAIL:XXXXX</returns>
		public static string DeletePhysicalExamination(DataTable obj)
		{			
			string strReturn = string.Empty;
			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			// An empty table returns "0|0|" before any instance is made.
			if(obj.Rows.Count < 1)
			{
				strReturn	=  "0|0|删除失败：传入的记录行数不能为空！";
				return strReturn;
			}

			PhysicalExamination physicalExamination = new Fenroza.Patient.PhysicalExamination();
			physicalExamination.DB				= objOleDB;
			return physicalExamination.Delete(obj);

		}



		/// <summary>
		/// 删除体检数据
		/// </summary>
		public static string DeleteExamination(string objectId, string customType)
		{
			// objectId is used as EXAMINATION_CODE in three tables and, together with customType,
			// as OBJECT_ID in CUSTOM_INFO. Success returns "1|" plus a message, and failure
			// returns "0|" plus the exception text.
			string strReturn = string.Empty;
			OLEDB db = DatabaseHelper.DefaultDb;
			try
			{
				db.CreateConnection();
				// All four deletes run in this one transaction, so after an exception the rollback
				// undoes whichever already ran.
				db.BeginTransaction();
				//1. 删除物理表体检
				db.ExeNonQuery("DELETE FROM PHYSICAL_EXAMINATION WHERE EXAMINATION_CODE='" + SqlEscape(objectId) + "'");
				//2. 删除化验表化验结果
				db.ExeNonQuery("DELETE FROM LABORATORY_EXAMINATION WHERE EXAMINATION_CODE='" + SqlEscape(objectId) + "'");
				//3. 删除自定义的体检
				db.ExeNonQuery("DELETE FROM CUSTOM_INFO WHERE OBJECT_ID='" + SqlEscape(objectId) + "' AND CUSTOM_TYPE='" + SqlEscape(customType) + "'");
				//4. 删除新的化验记录
				db.ExeNonQuery( "DELETE FROM LABORATORY_RESULT WHERE EXAMINATION_CODE='" + SqlEscape(objectId) + "'");
				db.CommitTransaction();
				strReturn = "1|删除成功！";
			}
			catch (Exception ex)
			{
				strReturn = "0|" + ex.Message;
				db.RollbackTransaction();
			}
			finally
			{
				// Runs on both success and failure, so the connection opened above is always
				// closed.
				db.CloseConnection();
			}
			return strReturn;
		}


		/// <summary>
		/// 取患者体检信息，如果没有实参传入方法返回空表。
		/// </summary>
		/// <param name="physicalExamCode">传入患者体检信息token</param>
		/// <returns>返回患者体检信息表</returns>
		public static DataTable GetPhysicalExamination(string physicalExamCode)
		{			
			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			PhysicalExamination physicalExamination = new Fenroza.Patient.PhysicalExamination();
			physicalExamination.DB				= objOleDB;
			// Always filters on EXAMINATION_CODE, even when the code is empty, unlike the
			// single-id getters in the other classes.
			return physicalExamination.GetObjs("EXAMINATION_CODE='" + SqlEscape(physicalExamCode) + "'");
		}



		/// <summary>
		/// 取体检数据。
		/// </summary>
		/// <param name="patientId">传入病人ID</param>
		/// <param name="visitId">传入入院号</param>
		/// <returns>返回体检表</returns>
		public static DataTable GetPhysicalExamination(string patientId, string visitId, string logDate)
		{			
			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			PhysicalExamination physicalExamination = new Fenroza.Patient.PhysicalExamination();
			physicalExamination.DB				= objOleDB;
			// Trim makes a whitespace-only date count as no date. A real date must equal LOG_DATE
			// exactly as text.
			if (logDate.Trim() != string.Empty)
			{
				return physicalExamination.GetObjs("PATIENT_ID='" + SqlEscape(patientId) + "' AND VISIT_ID='" + SqlEscape(visitId) + "' AND LOG_DATE='" + SqlEscape(logDate) + "'");
			}
			else
				return physicalExamination.GetObjs("PATIENT_ID='" + SqlEscape(patientId) + "' AND VISIT_ID='" + SqlEscape(visitId) + "'");
		}


		/// <summary>
		/// 根据终点参数取得体检数据
		/// </summary>
		/// <param name="patientId">病人ID</param>
		/// <param name="visitId">入院号</param>
		/// <param name="dFrom">体检实际开始</param>
		/// <param name="dTo">体检实际终止</param>
		public static DataTable GetExamination(string patientId, string visitId, string dFrom, string dTo)
		{
			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			string strSql = string.Empty;
			// The LEFT JOIN keeps examinations without lab rows, whose L columns come back null.
			// EXAMINATION_CODE and LOG_DATE are aliased from P so they are filled even then.
			strSql  = "SELECT P.EXAMINATION_CODE AS EXAMINATION_CODE,P.LOG_DATE AS LOG_DATE,* FROM PHYSICAL_EXAMINATION P LEFT JOIN LABORATORY_EXAMINATION L ON (P.EXAMINATION_CODE=L.EXAMINATION_CODE)";
			// 1=1 lets each optional filter below be appended with a leading AND.
			strSql += " WHERE 1=1 ";
			// Patient and visit are applied together and only when patientId is non-empty. A
			// visitId without a patientId is ignored.
			if (patientId != string.Empty)
				strSql += " AND P.PATIENT_ID='" + SqlEscape(patientId) + "' AND P.VISIT_ID='" + SqlEscape(visitId) + "' ";
			// Both bounds are inclusive and compared against LOG_DATE as quoted text.
			if (dFrom != string.Empty)
				strSql += " AND P.LOG_DATE>='" + SqlEscape(dFrom) + "'";
			if (dTo != string.Empty)
				strSql += " AND P.LOG_DATE<='" + SqlEscape(dTo) + "'";
			strSql += " ORDER BY P.LOG_DATE";
			return objOleDB.GetDataTable(strSql);
		}



		/// <summary>
		/// 根据终点参数取得体检化验
		/// </summary>
		/// <param name="patientId">病人ID</param>
		/// <param name="visitId">入院号</param>
		/// <param name="dFrom">体检实际开始</param>
		/// <param name="dTo">体检实际终止</param>
		public static DataTable GetExaminationLaboratory(string patientId, string visitId, string dFrom, string dTo)
		{
			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			string strSql = string.Empty;
			// Joins LABORATORY_RESULT instead, so an exam appears once per result row. L.* adds
			// only the result columns to the three P columns.
			strSql  = "SELECT P.PATIENT_ID AS PATIENT_ID, P.EXAMINATION_CODE AS EXAMINATION_CODE,P.LOG_DATE AS LOG_DATE,L.* FROM PHYSICAL_EXAMINATION P LEFT JOIN LABORATORY_RESULT L ON (P.EXAMINATION_CODE=L.EXAMINATION_CODE)";
			strSql += " WHERE 1=1 ";
			if (patientId != string.Empty)
				strSql += " AND P.PATIENT_ID='" + SqlEscape(patientId) + "' AND P.VISIT_ID='" + SqlEscape(visitId) + "' ";
			if (dFrom != string.Empty)
				strSql += " AND P.LOG_DATE>='" + SqlEscape(dFrom) + "'";
			if (dTo != string.Empty)
				strSql += " AND P.LOG_DATE<='" + SqlEscape(dTo) + "'";
			strSql += " ORDER BY P.LOG_DATE";
			return objOleDB.GetDataTable(strSql);
		}



		/// <summary>
		/// 根据终点参数取得体检数据
		/// </summary>
		/// <param name="patientId">病人ID</param>
		/// <param name="visitId">入院号</param>
		/// <param name="dFrom">体检实际开始</param>
		/// <param name="dTo">体检实际终止</param>
		public static DataTable GetLastExam(string patientId, string visitId, string dFrom, string dTo)
		{
			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			string strSql = string.Empty;
			// TOP 1 combined with the descending sort below returns the latest exam in range, or
			// no row.
			strSql  = "SELECT TOP 1 P.EXAMINATION_CODE AS EXAMINATION_CODE,P.LOG_DATE AS LOG_DATE,* FROM PHYSICAL_EXAMINATION P LEFT JOIN LABORATORY_EXAMINATION L ON (P.EXAMINATION_CODE=L.EXAMINATION_CODE)";
			strSql += " WHERE 1=1 ";
			if (patientId != string.Empty)
				strSql += " AND P.PATIENT_ID='" + SqlEscape(patientId) + "' AND P.VISIT_ID='" + SqlEscape(visitId) + "' ";
			if (dFrom != string.Empty)
				strSql += " AND P.LOG_DATE>='" + SqlEscape(dFrom) + "'";
			if (dTo != string.Empty)
				strSql += " AND P.LOG_DATE<='" + SqlEscape(dTo) + "'";
			strSql += " ORDER BY P.LOG_DATE DESC";
			return objOleDB.GetDataTable(strSql );
		}

		/// <summary>
		/// 取新的随访次数
		/// </summary>
		/// <param name="patientId">病人ID</param>
		/// <param name="visitId">入院号</param>
		/// <returns>随访次数</returns>
		public static  string GetFollowupVisit(string patientId, string visitId)
		{
			string strSql = string.Empty;
			strSql = "SELECT MAX(FOLLOWUP_VISIT) AS MAX_NO FROM PHYSICAL_EXAMINATION WHERE 1=1 ";
			if (patientId != string.Empty)
				strSql += " AND PATIENT_ID='" + SqlEscape(patientId) + "' AND VISIT_ID='" + SqlEscape(visitId) + "' ";
			OLEDB db = DatabaseHelper.DefaultDb;
			DataTable dt = db.GetDataTable(strSql);
			// Starts at -1 so the result is one past the maximum. No rows or a blank MAX gives
			// "0", and MAX 3 gives "4". A non-numeric MAX makes TryParse set 0, which gives "1".
			int iLast = -1;
			if (dt != null && dt.Rows.Count > 0)
			{
				if (dt.Rows[0]["MAX_NO"].ToString().Trim() != string.Empty)
					int.TryParse(dt.Rows[0]["MAX_NO"].ToString(),	out iLast);
			}
			iLast ++;
			return iLast.ToString();
		}


		/// <summary>
		/// 保存患者体检信息，上层调用方法，
		/// 带有简易事务。
		/// </summary>
		/// <param name="obj">传入患者体检信息数据表</param>
		/// <returns>如果成功返回SYSTEM OPERATE SUCCESS!<>否则返回SYSTEM OPERATE FAIL:XXXXX</returns>
		public static string SavePhysicalExamination(DataTable obj)
		{			
			string strReturn = string.Empty;
			// Only a non-empty table reaches the inherited Save.
			if(obj.Rows.Count < 1)
			{
				strReturn	=  "0|0|保存失败：传入的记录行数不能为空！";
				return strReturn;
			}

			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			PhysicalExamination physicalExamination = new Fenroza.Patient.PhysicalExamination();
			physicalExamination.DB				= objOleDB;
			return physicalExamination.Save(obj);

		}


		/// <summary>
		/// 保存患者体检信息和自定义信息，上层调用方法，
		/// </summary>
		/// <param name="physicalExamination">传入患者体检信息数据表</param>
		/// <param name="customInfo">传入自定义信息表</param>
		/// <param name="customType">传入自定义信息类型</param>
		/// <returns>如果成功返回1|SYSTEM OPERATE SUCCESS!<>否则返回0|SYSTEM OPERATE FAIL:XXXXX</returns>
		public static string SavePhysicalExamination(DataTable physicalExamination, DataTable customInfo, string customType)
		{			
			string strReturn = string.Empty;
			// Only the examination table must have rows. An empty customInfo still clears the old
			// custom rows below.
			if(physicalExamination.Rows.Count < 1)
			{
				strReturn	=  "0|0|保存失败：传入的第一个对象记录行数不能为空！";
				return strReturn;
			}
			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			try
			{
				objOleDB.CreateConnection();
				objOleDB.BeginTransaction();
				PhysicalExamination physicalExaminationTemp = new Fenroza.Patient.PhysicalExamination();
				physicalExaminationTemp.DB = objOleDB;
				// The Save result goes to ThrowException. Anything thrown inside the try reaches
				// the catch, which rolls back every step.
				BasicObject.ThrowException(physicalExaminationTemp.Save(physicalExamination));
				//检查是否已有对象自定义信息，如有则先行删除
				DataRow drValue = physicalExamination.Rows[0];
				// The key ties custom info to the exam and uses only the first row. It is the
				// trimmed PATIENT_ID, VISIT_ID and LOG_DATE joined without separators, so "A7",
				// "2", "X" gives "A72X".
				string objectId = drValue["PATIENT_ID"].ToString().Trim() + drValue["VISIT_ID"].ToString().Trim() + drValue["LOG_DATE"].ToString().Trim();
				//1.1 检查是否已有自定义信息，如有则先行删除
				string strSQL = "DELETE FROM CUSTOM_INFO WHERE CUSTOM_TYPE='" + SqlEscape(customType) + "' AND OBJECT_ID='" + SqlEscape(objectId) + "'";
				// Deleting before inserting means a repeated save replaces the custom rows instead
				// of adding more.
				objOleDB.ExeNonQuery(strSQL);
				//1.2 后插入新的自定义信息
				if (customInfo.Rows.Count > 0)
				{
					CustomInfo custom = new  CustomInfo();
					custom.DB = objOleDB;
					BasicObject.ThrowException(custom.Insert(customInfo));
				}
				//2. 提交事务
				strReturn = "1|保存成功！";
				// strReturn is set before the commit. If the commit throws, the catch replaces it
				// with "0|" and the message.
				objOleDB.CommitTransaction();
			}
			catch (Exception ex)
			{
				strReturn	=  "0|" + ex.Message;
				objOleDB.RollbackTransaction();
			}
			finally
			{
				objOleDB.CloseConnection();
			}
			return strReturn;
		}




		/// <summary>
		/// 保存患者体检信息和自定义信息，平面化验表，上层调用方法，
		/// </summary>
		/// <param name="physicalExamination">传入患者体检信息数据表</param>
		/// <param name="customInfo">传入自定义信息表</param>
		/// <param name="customType">传入自定义信息类型</param>
		/// <returns>如果成功返回1|SYSTEM OPERATE SUCCESS!<>否则返回0|SYSTEM OPERATE FAIL:XXXXX</returns>
		public static string SavePhysicalExamination(DataTable physicalExamination, DataTable laboratoryExamination, DataTable customInfo, string customType)
		{			
			string strReturn = string.Empty;
			if(physicalExamination.Rows.Count < 1)
			{
				strReturn	=  "0|0|保存失败：传入的第一个对象记录行数不能为空！";
				return strReturn;
			}
			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			try
			{
				objOleDB.CreateConnection();
				objOleDB.BeginTransaction();
				PhysicalExamination physicalExaminationTemp = new Fenroza.Patient.PhysicalExamination();
				physicalExaminationTemp.DB = objOleDB;
				// The examination row is saved first, then its flat lab table, both in the same
				// transaction.
				BasicObject.ThrowException(physicalExaminationTemp.Save(physicalExamination));
				LaboratoryExamination laboratoryExaminationTemp = new  LaboratoryExamination();
				laboratoryExaminationTemp.DB = objOleDB;
				BasicObject.ThrowException(laboratoryExaminationTemp.Save(laboratoryExamination));
				//检查是否已有对象自定义信息，如有则先行删除
				DataRow drValue = physicalExamination.Rows[0];
				string objectId = drValue["PATIENT_ID"].ToString().Trim() + drValue["VISIT_ID"].ToString().Trim() + drValue["LOG_DATE"].ToString().Trim();
				//1.1 检查是否已有自定义信息，如有则先行删除
				string strSQL = "DELETE FROM CUSTOM_INFO WHERE CUSTOM_TYPE='" + SqlEscape(customType) + "' AND OBJECT_ID='" + SqlEscape(objectId) + "'";
				objOleDB.ExeNonQuery(strSQL);
				//1.2 后插入新的自定义信息
				if (customInfo.Rows.Count > 0)
				{
					CustomInfo custom = new  CustomInfo();
					custom.DB = objOleDB;
					BasicObject.ThrowException(custom.Insert(customInfo));
				}
				//2. 提交事务
				strReturn = "1|保存成功！";
				objOleDB.CommitTransaction();
			}
			catch (Exception ex)
			{
				strReturn	=  "0|" + ex.Message;
				objOleDB.RollbackTransaction();
			}
			finally
			{
				objOleDB.CloseConnection();
			}
			return strReturn;
		}





		/// <summary>
		/// 保存患者体检信息和化验结果，上层调用方法，
		/// </summary>
		/// <param name="physicalExamination">传入患者体检信息数据表</param>
		/// <param name="laboratoryResult">传入患者化验结果</param>
		/// <param name="customInfo">传入自定义信息表</param>
		/// <param name="customType">传入自定义信息类型</param>
		/// <returns>如果成功返回1|SYSTEM OPERATE SUCCESS!<>否则返回0|SYSTEM OPERATE FAIL:XXXXX</returns>
		public static string SavePhysicalExaminationNew(DataTable physicalExamination, DataTable laboratoryResult, DataTable customInfo, string customType)
		{			
			string strReturn = string.Empty;
			if(physicalExamination.Rows.Count < 1)
			{
				strReturn	=  "0|0|保存失败：传入的第一个对象记录行数不能为空！";
				return strReturn;
			}
			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			try
			{
				objOleDB.CreateConnection();
				objOleDB.BeginTransaction();
				//1.1 插入体检主表
				PhysicalExamination physicalExaminationTemp = new Fenroza.Patient.PhysicalExamination();
				physicalExaminationTemp.DB = objOleDB;
				BasicObject.ThrowException(physicalExaminationTemp.Save(physicalExamination));
				DataRow drValue = physicalExamination.Rows[0];
				// The same joined key is used below as EXAMINATION_CODE for LABORATORY_RESULT.
				string objectId = drValue["PATIENT_ID"].ToString().Trim() + drValue["VISIT_ID"].ToString().Trim() + drValue["LOG_DATE"].ToString().Trim();
				//1.2 检查是否已有自定义信息，如有则先行删除
				string strSQL = "DELETE FROM CUSTOM_INFO WHERE CUSTOM_TYPE='" + SqlEscape(customType) + "' AND OBJECT_ID='" + SqlEscape(objectId) + "'";
				objOleDB.ExeNonQuery(strSQL);
				//1.3 后插入新的自定义信息
				if (customInfo.Rows.Count > 0)
				{
					CustomInfo custom = new  CustomInfo();
					custom.DB = objOleDB;
					BasicObject.ThrowException(custom.Insert(customInfo));
				}
				//2.1 删除已有的化验结果
				strSQL = "DELETE FROM LABORATORY_RESULT WHERE EXAMINATION_CODE='" + SqlEscape(objectId) + "'" ;
				// Old results are deleted even when laboratoryResult is empty, so passing an empty
				// table clears them.
				objOleDB.ExeNonQuery(strSQL);
				//2.2 插入新的化验结果
				if (laboratoryResult.Rows.Count > 0)
				{
					LaboratoryResult custom = new  LaboratoryResult();
					custom.DB = objOleDB;
					BasicObject.ThrowException(custom.Insert(laboratoryResult));
				}
				//2. 提交事务
				strReturn = "1|保存成功！";
				objOleDB.CommitTransaction();
			}
			catch (Exception ex)
			{
				strReturn	=  "0|" + ex.Message;
				objOleDB.RollbackTransaction();
			}
			finally
			{
				objOleDB.CloseConnection();
			}
			return strReturn;
		}


		/// <summary>
		/// Doubles single quotes so a'b becomes a''b inside the literal. Null stays null.
		/// </summary>
		private static string SqlEscape(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		~PhysicalExamination()
		{
		}
	}
}
