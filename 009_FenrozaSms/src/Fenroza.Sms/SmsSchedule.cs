/*
 * Maps table SMS_SCHEDULE, keyed by SMS_SCHEDULE_ID, with static delete, query and save helpers
 * that run inherited BasicObject calls on DatabaseHelper.DefaultDb, and computes the next ITEM_NO
 * to hand out. Save and delete refuse an empty table with a "0|0|"-prefixed message.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Fenroza.Data;

namespace Fenroza.Sms
{
	/// <summary>
	///			短信登记的数据映射
	/// </summary>
	internal class SmsSchedule:BasicObject
	{
		public SmsSchedule()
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
			this.TableName = "SMS_SCHEDULE";
			// 主键:可以是单一主键,也可以是由多个列组成的联合主键
			this.Keys = new System.Collections.ArrayList();
			// 单一主键
			this.Keys.Add("SMS_SCHEDULE_ID");			
		}
		#endregion

		public static string DeleteSmsSchedule(DataTable obj)
		{			 
			string resultValue=string.Empty;
			Fenroza.Data.OLEDB db=Fenroza.Data.DatabaseHelper.DefaultDb;
			if(obj.Rows.Count<1)
			{
				resultValue="0|0|删除失败：传入的记录行数不能为空！";
				return resultValue;
			}			
			SmsSchedule objFD=new SmsSchedule();
			objFD.DB=db;
			resultValue=objFD.Delete(obj);
			return resultValue;
		}

		public static DataTable GetSmsSchedule(string smsScheduleId)
		{
			Fenroza.Data.OLEDB db=Fenroza.Data.DatabaseHelper.DefaultDb;
			SmsSchedule objFD=new SmsSchedule();
			objFD.DB=db;	
			// An empty ID passes an empty filter to GetObjs rather than an SMS_SCHEDULE_ID
			// condition.
			if(smsScheduleId != string.Empty)
				return objFD.GetObjs("SMS_SCHEDULE_ID='" + SqlText.Escape(smsScheduleId) + "'");
			else
				return objFD.GetObjs(string.Empty);
		}

		/// <summary>
		/// Reads MAX(ITEM_NO) and returns it plus one, zero-padded to at least three digits: 7
		/// gives "008", 999 gives "1000". An empty table, a null maximum or text that int.TryParse
		/// rejects all leave itemNo at 0, giving "001".
		/// </summary>
		public static string GetSmsScheduleNextNo()
		{
			int itemNo=0;
			string sql=string.Empty;
			sql="SELECT MAX(ITEM_NO) AS MAX_NO FROM SMS_SCHEDULE ";
			Fenroza.Data.OLEDB db=Fenroza.Data.DatabaseHelper.DefaultDb;
			System.Data.DataTable dataTable=db.GetDataTable(sql);
			if(dataTable !=null && dataTable.Rows.Count>0)
			{
				string maxNo=dataTable.Rows[0]["MAX_NO"].ToString().Trim();
				if(maxNo!=string.Empty)
				{
					int.TryParse(maxNo,out itemNo);
				}
			}
			itemNo+=1;
			return itemNo.ToString("000");
		}
		

		public static string SaveSmsSchedule(DataTable obj)
		{			 
			string resultValue=string.Empty;
			if(obj.Rows.Count<1)
			{
				resultValue="0|0|保存失败：传入的记录行数不能为空！";
				return resultValue;
			}			
			Fenroza.Data.OLEDB db=Fenroza.Data.DatabaseHelper.DefaultDb;
			SmsSchedule objFD=new SmsSchedule();
			objFD.DB=db;
			resultValue=objFD.Save(obj);
			return resultValue;
		}
		
	}
}
