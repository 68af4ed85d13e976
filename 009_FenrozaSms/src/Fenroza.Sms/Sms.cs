/*
 * Reads and writes SMS master rows in table SMS, keyed by SMS_ID, and their SMS_DETAIL rows
 * through SmsDetail. Each static method builds a fresh Sms, gives it DatabaseHelper.DefaultDb and
 * calls the inherited Save, Delete or GetObjs, or runs SQL text on that connection. The
 * master-plus-detail save and the cascading delete use one connection and transaction, roll back
 * on any exception and return "0|" followed by the message. Empty input tables are refused with a
 * "0|0|"-prefixed message before any database call.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Fenroza.Data;

namespace Fenroza.Sms
{
	/// <summary>
	///			表实体层
	/// </summary>
	internal class Sms:BasicObject
	{
		public Sms()
		{
			Init();
		}

		#region 初始化数据映射(由系统自动生成代码,请不要修改此区的任何程序)
		/// <summary>
		///  初始化对象映射
		/// </summary>
		private void Init()
		{
			// 表名
			this.TableName = "SMS";
			// 主键:可以是单一主键,也可以是由多个列组成的联合主键
			this.Keys = new System.Collections.ArrayList();
			// 单一主键
			this.Keys.Add("SMS_ID");
		}
		#endregion

		/// <summary>
		/// Deletes the given master rows with one Delete call, outside any explicit transaction,
		/// and issues no delete against SMS_DETAIL.
		/// </summary>
		public static string DeleteSms(DataTable obj)
		{			 
			string resultValue=string.Empty;
			Fenroza.Data.OLEDB db=Fenroza.Data.DatabaseHelper.DefaultDb;
			if(obj.Rows.Count<1)
			{
				resultValue="0|0|删除失败：传入的记录行数不能为空！";
				return resultValue;
			}			
			Sms objFD=new Sms();
			objFD.DB=db;
			resultValue=objFD.Delete(obj);
			return resultValue;
		}

		/// <summary>
		/// For each row, removes its SMS_DETAIL rows and then the SMS row, all in one transaction,
		/// so a failure on any row undoes the earlier ones. On success the result is the last row's
		/// Delete result.
		/// </summary>
		public static string DeleteSmsNew(DataTable obj)
		{			 
			string resultValue=string.Empty;
			Fenroza.Data.OLEDB db=Fenroza.Data.DatabaseHelper.DefaultDb;
			if(obj.Rows.Count<1)
			{
				resultValue="0|0|删除失败：传入的记录行数不能为空！";
				return resultValue;
			}			
			try
			{
				db.CreateConnection();
				db.BeginTransaction();

				foreach (DataRow row in obj.Rows)
				{
					db.ExeNonQuery("DELETE FROM SMS_DETAIL WHERE SMS_ID='"+SqlText.Escape(row["SMS_ID"].ToString().Trim())+"'");
					Sms objFD=new Sms();
					objFD.DB=db;
					// Clone copies only the schema, so row_obj holds just this row and Delete acts
					// on one record at a time.
					DataTable row_obj=obj.Clone();
					row_obj.Rows.Add(row.ItemArray);
					resultValue=objFD.Delete(row_obj);
					// If ThrowException raises for this result, the catch below rolls back every
					// row deleted so far.
					Sms.ThrowException(resultValue);
				}
				db.CommitTransaction();
				
			}
			catch(Exception ex)
			{
				resultValue="0|"+ex.Message;
				db.RollbackTransaction();
			} 
			finally
			{
				db.CloseConnection();
			}

			return resultValue;
		}

		public static DataTable GetSms(string smsId)
		{
			Fenroza.Data.OLEDB db=Fenroza.Data.DatabaseHelper.DefaultDb;
			Sms objFD=new Sms();
			objFD.DB=db;	
			if(smsId != string.Empty)
				return objFD.GetObjs("SMS_ID='" + SqlText.Escape(smsId) + "'");
			else
				return objFD.GetObjs(string.Empty);
		}

		public static DataTable GetSmsByScheduleDate(string scheduleDate)
		{
			OLEDB db=DatabaseHelper.DefaultDb;
			Sms objFD=new Sms();
			objFD.DB=db;
			// Matches SCHEDULE_TIME exactly; the ORDER BY clause is carried inside the filter text
			// handed to GetObjs.
			return objFD.GetObjs("SCHEDULE_TIME='"+SqlText.Escape(scheduleDate)+"' ORDER BY SCHEDULE_TIME ");		
		}
		public static DataTable GetSmsByScheduleDate(string scheduleDate,string days)
		{
			OLEDB db=DatabaseHelper.DefaultDb;
			Sms objFD=new Sms();
			objFD.DB=db;
			return objFD.GetObjs("SCHEDULE_TIME='"+SqlText.Escape(scheduleDate)+"' AND SCHEDULE_DAYS='"+SqlText.Escape(days)+"' ORDER BY SCHEDULE_TIME ");		
		}

		public static string SaveSms(DataTable obj)
		{			 
			string resultValue=string.Empty;
			if(obj.Rows.Count<1)
			{
				resultValue="0|0|保存失败：传入的记录行数不能为空！";
				return resultValue;
			}			
			Fenroza.Data.OLEDB db=Fenroza.Data.DatabaseHelper.DefaultDb;
			Sms objFD=new Sms();
			objFD.DB=db;
			resultValue=objFD.Save(obj);
			return resultValue;
		}

		/// <summary>
		/// Saves the master and replaces its details inside one transaction: master first, then
		/// every SMS_DETAIL row with its SMS_ID is deleted and the whole detail table inserted.
		/// </summary>
		public static string SaveSms(DataTable master,DataTable detail)
		{			 
			string resultValue=string.Empty;
			if(master.Rows.Count<1)
			{
				resultValue="0|0|保存失败：传入的记录行数不能为空！";
				return resultValue;
			}			
			Fenroza.Data.OLEDB db=Fenroza.Data.DatabaseHelper.DefaultDb;
			try
			{
				db.CreateConnection();
				db.BeginTransaction();
				Sms objFD=new Sms();
				objFD.DB=db;

				// Counts come from the detail table as passed: 5 detail rows, 3 with STATUS '1'
				// and 1 with STATUS '2', set WAIT_CNT, SEND_CNT and FAILD_CNT to 5, 3 and 1. Only
				// master row 0 is updated, and its SMS_ID drives the delete below.
				master.Rows[0]["WAIT_CNT"]=detail.Rows.Count;
				master.Rows[0]["SEND_CNT"]=detail.Select("STATUS='1'").Length;
				master.Rows[0]["FAILD_CNT"]=detail.Select("STATUS='2'").Length;
				Sms.ThrowException(objFD.Save(master)); //保存短信主表

				// Deleting before the insert means that, after the commit, SMS_DETAIL holds
				// exactly the rows in detail for this SMS_ID.
				db.ExeNonQuery("DELETE FROM SMS_DETAIL WHERE SMS_ID='"+SqlText.Escape(master.Rows[0]["SMS_ID"].ToString().Trim())+"'");

				SmsDetail objSubFD=new SmsDetail();
				objSubFD.DB=db;
				resultValue=objSubFD.Insert(detail); //保存短信子表
				Sms.ThrowException(resultValue);
				db.CommitTransaction();
				
			}
			catch(Exception ex)
			{
				resultValue="0|"+ex.Message;
				db.RollbackTransaction();
			} 
			finally
			{
				db.CloseConnection();
			}

			return resultValue;
		}

		public static DataTable GetSms(string dateFrom,
			string dateTo,
			string status,
			string createDateFrom,
			string createDateTo,
			string cardNo,
			string patientName)
		{
			string sql=@"SELECT   DET.*,          SMS.SMS_ID AS SMS_ID,          SMS.CONTENT,          SMS.TYPE_ID,          SMS.LOG_DATE_TIME   FROM   SMS_DETAIL DET              INNER JOIN                 SMS              ON (SMS.SMS_ID = DET.SMS_ID) ";

			// WHERE 1=1 lets each optional filter below be appended with a leading AND; an empty
			// argument skips its filter.
			sql+=" WHERE 1=1 ";

			if(dateFrom!=string.Empty)
				sql+=" AND LOG_DATE_TIME>='"+SqlText.Escape(dateFrom)+"' ";

			if(dateTo!=string.Empty)
				sql+=" AND LOG_DATE_TIME<='"+SqlText.Escape(dateTo)+"' ";
			
			if(status!=string.Empty)
			{
				string wStr=string.Empty;
				// A comma list becomes a quoted IN list: "1,2" gives DET.STATUS IN('1','2').
				string[] statusArray=status.Split(',');
				foreach(string s in statusArray)
				{
					if(wStr!=string.Empty)
						wStr+=",";
					wStr+="'"+SqlText.Escape(s)+"'";
				}
				if(wStr!=string.Empty)
				{
					sql+=" AND DET.STATUS IN("+wStr+") ";
				}
			}

			if(createDateFrom!=string.Empty)
				sql+=" AND CREATE_DATE>='"+SqlText.Escape(createDateFrom)+"' ";

			if(createDateTo!=string.Empty)
				sql+=" AND CREATE_DATE<='"+SqlText.Escape(createDateTo)+"' ";

			// Card number and patient name match anywhere in the value; Escape only doubles
			// quotes, so % and _ from the caller still act as LIKE wildcards.
			if(cardNo!=string.Empty)
				sql+=" AND CARD_NO LIKE '%"+SqlText.Escape(cardNo)+"%' ";

			if(patientName!=string.Empty)
				sql+=" AND PATIENT_NAME LIKE '%"+SqlText.Escape(patientName)+"%' ";

			sql+=" ORDER BY LOG_DATE_TIME ";

			OLEDB db=DatabaseHelper.DefaultDb;
			return db.GetDataTable(sql);

		}

	}
}
