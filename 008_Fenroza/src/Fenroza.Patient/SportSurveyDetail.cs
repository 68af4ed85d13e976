/*
 * Gives static access to SPORT_SURVEY_DETAIL, whose rows are keyed by SS_MASTER_ID and
 * SS_DETAIL_ID together. Each method makes its own instance bound to DatabaseHelper.DefaultDb for
 * delete, read and save, refusing empty input tables. GetSportSurveyDetailNew writes its own join
 * against EQUAL to add each row's EQUAL_NAME and EQUAL_VAL.
 */
using System;
using System.Data;
using System.Collections;
using Fenroza.Data;
namespace Fenroza.Patient
{
	internal class SportSurveyDetail: BasicObject
	{
		public SportSurveyDetail()
		{
			Init();
		}

		/// <summary>
		/// Sets the composite key, master id first then detail id, before any inherited call.
		/// </summary>
		private void Init()
		{
			TableName = "SPORT_SURVEY_DETAIL";
			Keys = new ArrayList();
			Keys.Add("SS_MASTER_ID");
			Keys.Add("SS_DETAIL_ID");
		}


		/// <summary>
		/// 删除运动调查明细，上层调用方法，
		/// 带有简易事务。
		/// </summary>
		/// <param name="obj">传入运动调查明细数据表</param>
		/// <returns>如果成功返回SYSTEM OPERATE SUCCESS!<>否则返回SYSTEM OPERATE FAIL:XXXXX</returns>
		public static string DeleteSportSurveyDetail(DataTable obj)
		{			
			string strReturn = string.Empty;
			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			// A table with no rows returns "0|0|" and the reason without calling Delete.
			if(obj.Rows.Count < 1)
			{
				strReturn	=  "0|0|删除失败：传入的记录行数不能为空！";
				return strReturn;
			}

			SportSurveyDetail sportSurveyDetail = new Fenroza.Patient.SportSurveyDetail();
			sportSurveyDetail.DB				= objOleDB;
			return sportSurveyDetail.Delete(obj);

		}


		/// <summary>
		/// 取运动调查明细，如果没有实参传入方法返回空表。
		/// </summary>
		/// <param name="ssMasterId">传入运动调查ID</param>
		/// <param name="ssDetailId">传入运动调查明细ID</param>
		/// <returns>返回运动调查明细表</returns>
		public static DataTable GetSportSurveyDetail(string ssMasterId, string ssDetailId)
		{			
			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			SportSurveyDetail sportSurveyDetail = new Fenroza.Patient.SportSurveyDetail();
			sportSurveyDetail.DB				= objOleDB;
			// There are four cases. Both ids filter on the pair, one id on its own column, and
			// neither sends an empty condition. For example, master "" with detail "D3" gives
			// SS_DETAIL_ID='D3'.
			if (ssMasterId != string.Empty)
			{
				if (ssDetailId != string.Empty)
					return sportSurveyDetail.GetObjs("SS_MASTER_ID='" + SqlEscape(ssMasterId) + "' AND SS_DETAIL_ID='" + SqlEscape(ssDetailId) + "'");
				else
					return sportSurveyDetail.GetObjs("SS_MASTER_ID='" + SqlEscape(ssMasterId) + "'");
			}
			else
			{
				if (ssDetailId != string.Empty)
					return sportSurveyDetail.GetObjs("SS_DETAIL_ID='" + SqlEscape(ssDetailId) + "'");
				else
					return sportSurveyDetail.GetObjs(string.Empty);
			}
		}

     
		/// <summary>
		/// 取运动调查内容，附加快捷词典等级数量的信息。
		/// </summary>
		/// <param name="ssMasterId">传入运动调查ID</param>
		/// <param name="ssDetailId">传入运动调查明细ID</param>
		/// <returns>返回运动调查明细表，带快捷词典等级数量信息</returns>
		public static DataTable GetSportSurveyDetailNew(string ssMasterId, string ssDetailId)
		{			
			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			string strSql = string.Empty;
			// The comma join with SSD.EQUAL_ID = E.EQUAL_ID acts as an inner join. Details without
			// a matching EQUAL row are left out, unlike in GetSportSurveyDetail.
			strSql = " SELECT   SSD.*, E.EQUAL_NAME, E.EQUAL_VAL   FROM   SPORT_SURVEY_DETAIL SSD, EQUAL E" +
				"  WHERE   SSD.EQUAL_ID = E.EQUAL_ID ";

			// The two filters are independent here. Either can be given alone, and both empty
			// returns every joined row.
			if (ssMasterId != string.Empty)
			{
				strSql += " AND SSD.SS_MASTER_ID='" + SqlEscape(ssMasterId) + "'";
			}
			if (ssDetailId != string.Empty)
			{
				strSql += " AND SSD.SS_DETAIL_ID='" + SqlEscape(ssDetailId) + "'";
			}
			return objOleDB.GetDataTable(strSql);
		}


		/// <summary>
		/// 保存运动调查明细，上层调用方法，
		/// 带有简易事务。
		/// </summary>
		/// <param name="obj">传入运动调查明细数据表</param>
		/// <returns>如果成功返回SYSTEM OPERATE SUCCESS!<>否则返回SYSTEM OPERATE FAIL:XXXXX</returns>
		public static string SaveSportSurveyDetail(DataTable obj)
		{			
			string strReturn = string.Empty;
			// Empty input returns the "0|0|" failure text before a database object is fetched.
			if(obj.Rows.Count < 1)
			{
				strReturn	=  "0|0|保存失败：传入的记录行数不能为空！";
				return strReturn;
			}

			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			SportSurveyDetail sportSurveyDetail = new Fenroza.Patient.SportSurveyDetail();
			sportSurveyDetail.DB				= objOleDB;
			return sportSurveyDetail.Save(obj);

		}


		/// <summary>
		/// Doubles single quotes so a value like a'b becomes a''b inside its literal. Null passes
		/// through unchanged.
		/// </summary>
		private static string SqlEscape(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		~SportSurveyDetail()
		{
		}
	}
}
