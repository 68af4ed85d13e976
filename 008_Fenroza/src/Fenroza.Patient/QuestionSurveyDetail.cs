/*
 * Gives static access to QUESTION_SURVEY_DETAIL, keyed by QUESTION_ID, through per-call instances
 * bound to DatabaseHelper.DefaultDb. Reads filter by question id, or by survey id and category in
 * any combination. Delete and save refuse empty tables. ChangeSerialIndex swaps the SERIAL_INDEX
 * of two questions inside one transaction and reports how many rows the two updates touched.
 */
using System;
using System.Data;
using System.Collections;
using Fenroza.Data;
namespace Fenroza.Patient
{
	internal class QuestionSurveyDetail: BasicObject
	{
		public QuestionSurveyDetail()
		{
			Init();
		}

		/// <summary>
		/// Called by the constructor so the table and the QUESTION_ID key are set before use.
		/// </summary>
		private void Init()
		{
			TableName = "QUESTION_SURVEY_DETAIL";
			Keys = new ArrayList();
			Keys.Add("QUESTION_ID");
		}


		/// <summary>
		/// 删除问题调查详细信息，上层调用方法，
		/// 带有简易事务。
		/// </summary>
		/// <param name="obj">传入问题调查详细信息数据表</param>
		/// <returns>如果成功返回SYSTEM OPERATE SUCCESS!<>否则返回SYSTEM OPERATE FAIL:XXXXX</returns>
		public static string DeleteQuestionSurveyDetail(DataTable obj)
		{			
			string strReturn = string.Empty;
			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			// Zero rows returns "0|0|" and the reason, and Delete is never called.
			if(obj.Rows.Count < 1)
			{
				strReturn	=  "0|0|删除失败：传入的记录行数不能为空！";
				return strReturn;
			}

			QuestionSurveyDetail questionSurveyDetail = new Fenroza.Patient.QuestionSurveyDetail();
			questionSurveyDetail.DB				= objOleDB;
			return questionSurveyDetail.Delete(obj);

		}


		/// <summary>
		/// 取问题调查详细信息，如果没有实参传入方法返回空表。
		/// </summary>
		/// <param name="questionId">传入问题调查详细信息token</param>
		/// <returns>返回问题调查详细信息表</returns>
		public static DataTable GetQuestionSurveyDetail(string questionId)
		{			
			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			QuestionSurveyDetail questionSurveyDetail = new Fenroza.Patient.QuestionSurveyDetail();
			questionSurveyDetail.DB				= objOleDB;
			// Filters on QUESTION_ID when given. Otherwise GetObjs receives an empty condition.
			if (questionId != string.Empty)
				return questionSurveyDetail.GetObjs("QUESTION_ID='" + SqlEscape(questionId) + "'");
			else
				return questionSurveyDetail.GetObjs(string.Empty);
		}


		/// <summary>
		/// 通过问题调查问卷ID及问卷分类，取问题调查详细信息，如果没有实参传入方法返回空表。
		/// </summary>
		/// <param name="questionSurveyId">传入问题调查问卷ID</param>
		/// <param name="categoryCode">问卷分类</param>
		/// <returns>返回问题调查详细信息表</returns>
		public static DataTable GetQuestionSurveyDetail(string questionSurveyId, string categoryCode)
		{			
			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			QuestionSurveyDetail questionSurveyDetail = new Fenroza.Patient.QuestionSurveyDetail();
			questionSurveyDetail.DB				= objOleDB;
			// There are four cases. Both values filter on the pair, one filters on its own column,
			// and none sends an empty condition. For example, survey "S1" with category "" gives
			// QUESTION_SURVEY_ID='S1'.
			if (questionSurveyId != string.Empty)
			{
				if (categoryCode != string.Empty)
					return questionSurveyDetail.GetObjs("QUESTION_SURVEY_ID='" + SqlEscape(questionSurveyId) + "' AND CATEGORY_CODE='" + SqlEscape(categoryCode) + "'");
				else
					return questionSurveyDetail.GetObjs("QUESTION_SURVEY_ID='" + SqlEscape(questionSurveyId) + "'");
			}
			else
			{
				if (categoryCode != string.Empty)
					return questionSurveyDetail.GetObjs("CATEGORY_CODE='" + SqlEscape(categoryCode) + "'");
				else
					return questionSurveyDetail.GetObjs(string.Empty);
			}
		}


		/// <summary>
		/// 保存问题调查详细信息，上层调用方法，
		/// 带有简易事务。
		/// </summary>
		/// <param name="obj">传入问题调查详细信息数据表</param>
		/// <returns>如果成功返回SYSTEM OPERATE SUCCESS!<>否则返回SYSTEM OPERATE FAIL:XXXXX</returns>
		public static string SaveQuestionSurveyDetail(DataTable obj)
		{			
			string strReturn = string.Empty;
			// An empty table ends the call before the database is fetched.
			if(obj.Rows.Count < 1)
			{
				strReturn	=  "0|0|保存失败：传入的记录行数不能为空！";
				return strReturn;
			}

			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			QuestionSurveyDetail questionSurveyDetail = new Fenroza.Patient.QuestionSurveyDetail();
			questionSurveyDetail.DB				= objOleDB;
			return questionSurveyDetail.Save(obj);

		}


		/// <summary>
		/// 改变两个调查内容的顺序
		/// </summary>
		public static string ChangeSerialIndex(string code1, string sn1, string code2, string sn2)
		{
			// Swaps positions crosswise: code1 receives sn2 and code2 receives sn1, so calling
			// with the current indexes exchanges them.
			string strReturn = string.Empty;
			OLEDB  objOleDB  =  DatabaseHelper.DefaultDb;
			try
			{
				objOleDB.CreateConnection();
				objOleDB.BeginTransaction();
				int iRet = 0;
				// iRet sums the affected row counts. Two existing questions return "1|2|...", and
				// a missing code gives "1|1|...".
				iRet += objOleDB.ExeNonQuery("UPDATE QUESTION_SURVEY_DETAIL SET SERIAL_INDEX='" + SqlEscape(sn2) + "' WHERE QUESTION_ID='" + SqlEscape(code1) + "' ");
				iRet += objOleDB.ExeNonQuery("UPDATE QUESTION_SURVEY_DETAIL SET SERIAL_INDEX='" + SqlEscape(sn1) + "' WHERE QUESTION_ID='" + SqlEscape(code2) + "' ");
				objOleDB.CommitTransaction();
				strReturn = "1|" + iRet.ToString() + "|更新成功！";
			}
			catch (Exception ex)
			{
				// Any exception yields "0|" plus its message.
				strReturn =  "0|" + ex.Message;
			}
			finally
			{
				objOleDB.CloseConnection();
			}
			return strReturn;
		}

		/// <summary>
		/// Doubles single quotes so each value stays inside its quoted literal. Null is returned as
		/// null.
		/// </summary>
		private static string SqlEscape(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		~QuestionSurveyDetail()
		{
		}
	}
}
