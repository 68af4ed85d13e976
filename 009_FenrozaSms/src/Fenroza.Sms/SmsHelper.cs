/*
 * Public entry point of the SMS library: every method forwards its arguments unchanged to an
 * internal table class (Sms, SmsDetail, SmsRecive or SmsSchedule) or to DatabaseHelper and returns
 * that result as is. Callers therefore get DataTable results for queries and result strings for
 * saves and deletes, where the checks in the called classes report failure with a leading "0|".
 * Transactions, empty-input checks and SQL building all happen in those classes.
 */
using System.Data;
using Fenroza.Sms;
using Fenroza.Data;

namespace Fenroza.Sms
{
	/// <summary>
	/// 功能：公开可供外部调用的方法。派生自System.object。
	/// 位于：Fenroza.Sms
	/// </summary>
	public class SmsHelper
	{		
		#region 删除短信明细
	
		/// <summary>
		///	删除短信明细资料
		/// </summary>
		/// <param name="obj">要删除的短信记录</param>
		public static string DeleteSmsNew(DataTable obj)
		{	
			// Removes each row's SMS_DETAIL records together with the SMS row in one transaction;
			// a failure on any row rolls back all of them.
			return Sms.DeleteSmsNew(obj);
		}
		#endregion	

		#region 删除收到的短信

		/// <summary>
		/// 删除短信资料
		/// </summary>
		/// <param name="obj">要删除的收到的短信记录</param>
		/// <returns></returns>
		public static string DeleteSmsRecive(DataTable obj)
		{	
			return SmsRecive.DeleteSmsRecive(obj);			
		}
		#endregion

		#region 删除短信登记
		/// <summary>
		///	删除短信登记资料
		/// </summary>
		/// <param name="obj">要删除的短信准备登记记录</param>
		public static string DeleteSmsSchedule(DataTable obj)
		{	
			return SmsSchedule.DeleteSmsSchedule(obj);
		}
		#endregion	

		#region 返回指定表的架构信息
		/// <summary>
		/// Returns whatever DatabaseHelper gives for the named table, with no check of the name
		/// here.
		/// </summary>
		public static DataTable GetSchema(string tableName)
		{
			return DatabaseHelper.GetSchema(tableName);
		}
		#endregion

		#region "短信准备资料"
		/// <summary>
		/// 获取短信准备资料
		/// </summary>
		/// <param name="smsScheduleId">短信准备登记ID</param>
		/// <returns></returns>
		public static DataTable GetSmsSchedule(string smsScheduleId)
		{	
			return SmsSchedule.GetSmsSchedule(smsScheduleId);
		}
		#endregion

		#region "短信资料"
		/// <summary>
		/// 获取短信资料
		/// </summary>
		/// <param name="status">短信状态</param>
		/// <param name="createDateFrom">病人登记日期从</param>
		/// <param name="createDateTo">病人登记日期至</param>
		/// <param name="cardNo">卡号</param>
		/// <param name="patientName">病人姓名</param>
		/// <returns></returns>
		public static DataTable GetSms(string dateFrom,
			string dateTo,
			string status,
			string createDateFrom,
			string createDateTo,
			string cardNo,
			string patientName)
		{	
			// Status takes a comma-separated list of values; an empty string turns its filter off,
			// as for every other argument.
			return Sms.GetSms(dateFrom,dateTo,status,createDateFrom,createDateTo,cardNo,patientName);
		}

		#endregion

		#region 收到的短信资料
		public static System.Data.DataTable GetSmsRecive(string dateFrom,
			string dateTo,
			string createDateFrom,
			string createDateTo,
			string cardNo,
			string patientName)
		{
			return SmsRecive.GetSmsRecive(dateFrom,dateTo,createDateFrom,createDateTo,cardNo,patientName);

		}
		#endregion

		#region "最大短信准备的排序号"
		/// <summary>
		/// 获取最大短信准备的排序号
		/// </summary>
		/// <returns></returns>
		public static string GetSmsScheduleNextNo()
		{
			// The next number is one more than the largest ITEM_NO in SMS_SCHEDULE, padded to
			// three digits, e.g. "008" after 7.
			return SmsSchedule.GetSmsScheduleNextNo();
		}

		#endregion

		#region "获取指定类型及日期范围的短信资料"
		public static DataTable GetSmsByScheduleDate(string scheduleDate)
		{
			return Sms.GetSmsByScheduleDate(scheduleDate);
		}
		public static DataTable GetSmsByScheduleDate(string scheduleDate,string days)
		{
			return Sms.GetSmsByScheduleDate(scheduleDate,days);
		}

		#endregion

		#region 短信资料

		/// <summary>
		/// 获取短信资料
		/// </summary>
		/// <param name="smsId">短信ID</param>
		/// <returns></returns>
		public static DataTable GetSmsDetail(string smsId,string itemNo)
		{	
			return SmsDetail.GetSmsDetail(smsId,itemNo);
		}		

		#endregion
	

		#region 保存短信资料
		/// <summary>
		///	保存短信资料
		/// </summary>
		/// <param name="master">短信主表记录</param>
		/// <param name="detail">短信明细记录</param>
		public static string SaveSms(DataTable master,DataTable detail)
		{
			// Replaces every stored detail row of the master's SMS_ID with the rows in detail and
			// recomputes the master's counts from them.
			return Sms.SaveSms(master,detail);
		}
		#endregion

		#region 保存短信登记资料
		public static string SaveSmsSchedule(DataTable obj)
		{	
			return SmsSchedule.SaveSmsSchedule(obj);
		}

		#endregion

		#region 保存收到的短信资料
		public static string SaveSmsRecive(DataTable obj)
		{	
			return SmsRecive.SaveSmsRecive(obj);
		}

		#endregion

	}
}
