/*
 * Maps table SMS_RECIVE, keyed by SMS_RECIVE_ID, and offers static delete, query and save helpers
 * on DatabaseHelper.DefaultDb, plus a search that joins each received message to patient records
 * by phone number. Save and delete refuse an empty table with a "0|0|"-prefixed message before any
 * database call.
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
	internal class SmsRecive:BasicObject
	{
		public SmsRecive()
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
			this.TableName = "SMS_RECIVE";
			// 主键:可以是单一主键,也可以是由多个列组成的联合主键
			this.Keys = new System.Collections.ArrayList();
			// 单一主键
			this.Keys.Add("SMS_RECIVE_ID");
		}
		#endregion

		public static string DeleteSmsRecive(DataTable obj)
		{			 
			string resultValue=string.Empty;
			Fenroza.Data.OLEDB db=Fenroza.Data.DatabaseHelper.DefaultDb;
			if(obj.Rows.Count<1)
			{
				resultValue="0|0|删除失败：传入的记录行数不能为空！";
				return resultValue;
			}			
			SmsRecive objFD=new SmsRecive();
			objFD.DB=db;
			resultValue=objFD.Delete(obj);
			return resultValue;
		}

		public static DataTable GetSmsRecive(string smsReciveId)
		{
			Fenroza.Data.OLEDB db=Fenroza.Data.DatabaseHelper.DefaultDb;
			SmsRecive objFD=new SmsRecive();
			objFD.DB=db;	
			// An empty ID passes an empty filter to GetObjs instead of an SMS_RECIVE_ID condition.
			if(smsReciveId != string.Empty)
				return objFD.GetObjs("SMS_RECIVE_ID='" + SqlText.Escape(smsReciveId) + "'");
			else
				return objFD.GetObjs(string.Empty);
		}


		public static DataTable GetSmsRecive(string dateFrom,
			string dateTo,
			string createDateFrom,
			string createDateTo,
			string cardNo,
			string patientName)
		{
			// The LEFT JOIN keeps messages whose MOBILE_PHONE matches no PHONE_NUMBER_HOME, with
			// null PAT columns; a message matching several patient rows appears once per match.
			string sql=@" SELECT   REC.*, PAT.*, REC.MOBILE_PHONE AS MOBILE_PHONE   FROM      SMS_RECIVE REC          LEFT JOIN             PAT_MASTER_INDEX PAT          ON (REC.MOBILE_PHONE = PAT.PHONE_NUMBER_HOME) ";
			sql+=" WHERE 1=1 ";
			if(dateFrom!=string.Empty)
				sql+=" AND REC.LOG_DATE_TIME>='"+SqlText.Escape(dateFrom)+"' ";

			if(dateTo!=string.Empty)
				sql+=" AND REC.LOG_DATE_TIME<='"+SqlText.Escape(dateTo)+"' ";

			// Any PAT filter from here on drops messages with no matching patient, because a
			// comparison or LIKE against the null PAT columns of those rows is never true.
			if(createDateFrom!=string.Empty)
				sql+=" AND PAT.CREATE_DATE>='"+SqlText.Escape(createDateFrom)+"' ";

			if(createDateTo!=string.Empty)
				sql+=" AND PAT.CREATE_DATE<='"+SqlText.Escape(createDateTo)+"' ";

			if(cardNo!=string.Empty)
				sql+=" AND PAT.CARD_NO LIKE '%"+SqlText.Escape(cardNo)+"%' ";

			if(patientName!=string.Empty)
				sql+=" AND PAT.PATIENT_NAME LIKE '%"+SqlText.Escape(patientName)+"%' ";

			sql+=" ORDER BY REC.LOG_DATE_TIME ";

			OLEDB db=DatabaseHelper.DefaultDb;
			return db.GetDataTable(sql);
		}
		

		/// <summary>
		/// Writes all rows through one inherited Save call, without an explicit transaction.
		/// </summary>
		public static string SaveSmsRecive(DataTable obj)
		{			 
			string resultValue=string.Empty;
			if(obj.Rows.Count<1)
			{
				resultValue="0|0|保存失败：传入的记录行数不能为空！";
				return resultValue;
			}			
			Fenroza.Data.OLEDB db=Fenroza.Data.DatabaseHelper.DefaultDb;
			SmsRecive objFD=new SmsRecive();
			objFD.DB=db;
			resultValue=objFD.Save(obj);
			return resultValue;
		}
		
	}
}
