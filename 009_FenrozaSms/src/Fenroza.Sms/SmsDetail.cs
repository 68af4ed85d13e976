/*
 * Maps table SMS_DETAIL, whose rows are keyed by the pair SMS_ID and ITEM_NO, and offers static
 * delete, query and save helpers that each run one inherited BasicObject call on
 * DatabaseHelper.DefaultDb. Save and delete refuse an empty table with a "0|0|"-prefixed message
 * before any database call.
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
	internal class SmsDetail:BasicObject
	{
		public SmsDetail()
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
			this.TableName = "SMS_DETAIL";
			// 主键:可以是单一主键,也可以是由多个列组成的联合主键
			this.Keys = new System.Collections.ArrayList();
			// 单一主键
			this.Keys.Add("SMS_ID");
			this.Keys.Add("ITEM_NO");
		}
		#endregion

		public static string DeleteSmsDetail(DataTable obj)
		{			 
			string resultValue=string.Empty;
			Fenroza.Data.OLEDB db=Fenroza.Data.DatabaseHelper.DefaultDb;
			if(obj.Rows.Count<1)
			{
				resultValue="0|0|删除失败：传入的记录行数不能为空！";
				return resultValue;
			}			
			SmsDetail objFD=new SmsDetail();
			objFD.DB=db;
			resultValue=objFD.Delete(obj);
			return resultValue;
		}

		/// <summary>
		/// Each non-empty argument adds an equality condition: ("A", "") filters on SMS_ID only,
		/// ("", "3") on ITEM_NO only, and two empty strings pass an empty filter.
		/// </summary>
		public static DataTable GetSmsDetail(string smsId,string itemNo)
		{
			Fenroza.Data.OLEDB db=Fenroza.Data.DatabaseHelper.DefaultDb;
			SmsDetail objFD=new SmsDetail();
			objFD.DB=db;	
			if(smsId != string.Empty)
			{
				if(itemNo !=string.Empty)
					return objFD.GetObjs("SMS_ID='" + SqlText.Escape(smsId) + "' AND ITEM_NO='"+SqlText.Escape(itemNo)+"'");
				else
					return objFD.GetObjs("SMS_ID='" + SqlText.Escape(smsId) + "'");
			}
			else
			{
				if(itemNo !=string.Empty)
					return objFD.GetObjs("ITEM_NO='"+SqlText.Escape(itemNo)+"'");
				else
					return objFD.GetObjs(string.Empty);
			}
		}
		

		/// <summary>
		/// Writes all rows through one inherited Save call, without an explicit transaction.
		/// </summary>
		public static string SaveSmsDetail(DataTable obj)
		{			 
			string resultValue=string.Empty;
			if(obj.Rows.Count<1)
			{
				resultValue="0|0|保存失败：传入的记录行数不能为空！";
				return resultValue;
			}			
			Fenroza.Data.OLEDB db=Fenroza.Data.DatabaseHelper.DefaultDb;
			SmsDetail objFD=new SmsDetail();
			objFD.DB=db;
			resultValue=objFD.Save(obj);
			return resultValue;
		}
		
	}
}
