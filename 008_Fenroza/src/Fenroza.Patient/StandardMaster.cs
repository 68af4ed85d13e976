/*
 * Manages STANDARD_MASTER rows, keyed by ITEM_CLASS_CODE and ITEM_CODE, through the same static
 * get, save and delete wrappers over BasicObject, and grades a measured value against a table of
 * standard rows. GetEvaluation and GetEvaluationNew select the rows that apply to an item, sex and
 * age, then hand them to GetEvaluationBy. GetEvaluationBy parses the value, finds its range and
 * returns that row's EVALUATION label along with a reference range text. GetEvaluationNew also
 * filters by ITEM_CLASS_CODE and applies each special rule to only one class and item pair. Blood
 * pressure grades systolic and diastolic readings separately and then merges them.
 */
using System;
using System.Data;
using Fenroza.Data;

namespace Fenroza.Patient
{
	/// <summary>
	///StandardMaster 的摘要说明。
	/// </summary>
	internal class StandardMaster : BasicObject
	{
		public StandardMaster()
		{
			Init();
		}
		/// <summary>
		/// 类型初始化
		/// </summary>
		private void Init()
		{
			this.TableName = "STANDARD_MASTER";
			this.Keys = new System.Collections.ArrayList();
			this.Keys.Add("ITEM_CLASS_CODE");
			this.Keys.Add("ITEM_CODE");
		}
		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		private static string EscapeSql(string value)
		{
			return value == null ? string.Empty : value.Replace("'", "''");
		}
		/// <summary>
		/// 删除体检项目
		/// </summary>
		/// <param name="obj"></param>
		public static string DeleteStandardMaster(DataTable obj)
		{
			string strResult = string.Empty;
			OLEDB db = DatabaseHelper.DefaultDb;
			// Delete runs on the default db without a transaction once the table holds rows.
			if(obj.Rows.Count<1)
			{
				strResult = "0|0|删除失败：传入的记录行数不能为空！";
				return strResult;
			}
			StandardMaster sm = new StandardMaster();
			sm.DB = db;
			return sm.Delete(obj);
		}
		/// <summary>
		/// 得到体检项目
		/// </summary>
		/// <param name="itemCode"></param>
		/// <returns></returns>
		public static DataTable GetStandardMaster(string itemCode)
		{
			OLEDB db = DatabaseHelper.DefaultDb;
			StandardMaster sm = new StandardMaster();
			sm.DB = db;
			// An empty itemCode reads every row, while null is not string.Empty and ends up as
			// ITEM_CODE=''.
			if(itemCode!=string.Empty)
			{
				return sm.GetObjs("ITEM_CODE='" + EscapeSql(itemCode) + "'");
			}
			else
			{
				return sm.GetObjs(string.Empty);
			}
		}
		/// <summary>
		/// 得到体检项目
		/// </summary>
		/// <param name="itemClass"></param>
		/// <param name="itemCode"></param>
		/// <returns></returns>
		public static DataTable GetStandardMaster(string itemClass, string itemCode)
		{
			OLEDB db = DatabaseHelper.DefaultDb;
			StandardMaster sm = new StandardMaster();
			sm.DB = db;
			// Each empty argument drops its test from the filter, and with both empty every row is
			// read.
			if(itemClass!=string.Empty)
			{
				if(itemCode!=string.Empty)
				{
					return sm.GetObjs("ITEM_CLASS_CODE='" + EscapeSql(itemClass) + "' AND ITEM_CODE='" + EscapeSql(itemCode) + "'");
				}
				else
				{
					return sm.GetObjs("ITEM_CLASS_CODE='" + EscapeSql(itemClass) + "' ");
				}
			}
			else
			{
				if(itemCode!=string.Empty)
				{
					return sm.GetObjs("ITEM_CODE='" + EscapeSql(itemCode) + "'");
				}
				else
				{
					return sm.GetObjs(string.Empty);
				}
			}
		}
		/// <summary>
		/// 保存体检项目
		/// </summary>
		/// <param name="obj"></param>
		public static string SaveStandardMaster(DataTable obj)
		{
			string strResult = string.Empty;
			if(obj.Rows.Count<1)
			{
				strResult = "0|0|保存失败：传入的记录行数不能为空！";
				return strResult;
			}
			OLEDB db = DatabaseHelper.DefaultDb;
			StandardMaster sm = new StandardMaster();
			sm.DB = db;
			return sm.Save(obj);
		}
		/// <summary>
		/// 根据数据库检查标准及测得值，判定测得值是属于哪一等级。偏低、正常或者偏高
		/// </summary>
		/// <param name="standard">检查标准表</param>
		/// <param name="item">体检项目。</param>
		/// <param name="value1">测得值。</param>
		/// <param name="value2">舒张压收缩压专用测得值。</param>
		/// <param name="sex">性别。</param>
		/// <param name="ageYear">年龄年。</param>
		/// <param name="ageMonth">年龄月。</param>
		/// <param name="reference">参考范围。</param>
		/// <returns></returns>
		public static string GetEvaluation(DataTable standard, string item, object value1, object value2, string sex, int ageYear, int ageMonth, out string reference)
		{
			string strResult = string.Empty;
			reference = string.Empty;
			DataRow[] drs;
			// Rows are chosen in memory with DataTable.Select, so standard must carry ITEM_CODE
			// and, for the banded items, SEX, AGE_FROM and AGE_TO. value1 is turned into text with
			// ToString and so must not be null.
			switch(item)
			{
				case "BP":
					// Both readings must be non-blank, otherwise result and reference stay empty.
					// value2 is also read with ToString here.
					if(value1.ToString().Trim()!=string.Empty && value2.ToString().Trim()!=string.Empty)
					{
						string result1 = string.Empty, result2 = string.Empty;
						string id1 = string.Empty, id2 = string.Empty;
						string ref1 = string.Empty, ref2 = string.Empty;
						// SBP rows grade value1 and DBP rows grade value2, and each side also
						// yields its EVALUATION_ID as a level.
						DataRow[] drs1 = standard.Select("ITEM_CODE='SBP'");
						DataRow[] drs2 = standard.Select("ITEM_CODE='DBP'");
						result1 = GetEvaluationBy(drs1, value1, out ref1, out id1);
						result2 = GetEvaluationBy(drs2, value2, out ref2, out id2);
						reference = "SBP：" + ref1 + " DBP：" + ref2;
						int level1 = 0, level2 = 0;
						// A level that is empty or not an integer parses to 0. This happens when a
						// side matched no range, or when it had only one standard row, because
						// that path sets no id.
						int.TryParse(id1, out level1);
						int.TryParse(id2, out level2);
						// A systolic level of 3 or more with a matched diastolic level under 3
						// gets the fixed isolated systolic hypertension label; for example, id1
						// "3" with id2 "1". Otherwise the higher level's label wins, and a tie
						// keeps the systolic label, so id1 "1" with id2 "2" gives result2.
						if(level1>=3 && id2!=string.Empty && level2<3)
						{
							strResult = "单纯收缩期高血压";
						}
						else
						{
							if(level2>level1)
							{
								strResult = result2;
							}
							else
							{
								strResult = result1;
							}
						}
					}
					break;
				case "BUA":
					// Ages under 60 use the rows ending at 59 and older ages use the rows starting
					// at 60. Any sex other than "男" uses the "女" rows, as in every sex branch
					// below.
					if(ageYear<60)
					{
						if(sex=="男")
						{
							drs = standard.Select("ITEM_CODE='" + item + "' AND SEX='男' AND AGE_TO='59'");
						}
						else
						{
							drs = standard.Select("ITEM_CODE='" + item + "' AND SEX='女' AND AGE_TO='59'");
						}
					}
					else
					{
						if(sex=="男")drs = standard.Select("ITEM_CODE='" + item + "' AND SEX='男' AND AGE_FROM='60'");
						else drs = standard.Select("ITEM_CODE='" + item + "' AND SEX='女' AND AGE_FROM='60'");
					}
					strResult = GetEvaluationBy(drs, value1, out reference);
					break;
				case "P":
					// Ages under 3 use the rows ending at 2, and all other ages use those starting
					// at 3.
					if(ageYear<3)
					{
						drs = standard.Select("ITEM_CODE='" + item + "' AND AGE_TO='2'");
					}
					else
					{
						drs = standard.Select("ITEM_CODE='" + item + "' AND AGE_FROM='3'");
					}
					strResult = GetEvaluationBy(drs, value1, out reference);
					break;
				case "HB":
					// Year 0 with month 0 or 1 uses the rows ending at 1. Other ages under 18 use
					// the shared rows ending at 17, and adults use the rows for their sex from 18.
					if(ageYear==0 && ageMonth<=1)
					{
						drs = standard.Select("ITEM_CODE='" + item + "' AND AGE_TO='1'");
					}
					else
					{
						if(ageYear<18)
							drs = standard.Select("ITEM_CODE='" + item + "' AND AGE_TO='17'");
						else
						{
							if(sex=="男")drs = standard.Select("ITEM_CODE='" + item + "' AND SEX='男' AND AGE_FROM='18'");
							else drs = standard.Select("ITEM_CODE='" + item + "' AND SEX='女' AND AGE_FROM='18'");
						}
					}
					strResult = GetEvaluationBy(drs, value1, out reference);
					break;
				case "RBC":
					// In the first month the newborn rows for the sex apply, and later the rows
					// for that sex with AGE_FROM '1'.
					if(ageYear==0 && ageMonth<=1)
					{
						if(sex=="男")
						{
							drs = standard.Select("ITEM_CODE='" + item + "' AND SEX='男' AND AGE_TO='1'");
						}
						else
						{
							drs = standard.Select("ITEM_CODE='" + item + "' AND SEX='女' AND AGE_TO='1'");
						}
					}
					else
					{
						if(sex=="男")
						{
							drs = standard.Select("ITEM_CODE='" + item + "' AND SEX='男' AND AGE_FROM='1'");
						}
						else
						{
							drs = standard.Select("ITEM_CODE='" + item + "' AND SEX='女' AND AGE_FROM='1'");
						}
					}
					strResult = GetEvaluationBy(drs, value1, out reference);
					break;
				case "WBC":
					if(ageYear==0 && ageMonth<=1)
					{
						drs = standard.Select("ITEM_CODE='" + item + "' AND AGE_TO='1'");
					}
					else
					{
						drs = standard.Select("ITEM_CODE='" + item + "' AND AGE_FROM='1'");
					}
					strResult = GetEvaluationBy(drs, value1, out reference);
					break;
				case "CR":
					// CR is banded by sex only, and age plays no part.
					if(sex=="男")
					{
						drs = standard.Select("ITEM_CODE='" + item + "' AND SEX='男'");
					}
					else
					{
						drs = standard.Select("ITEM_CODE='" + item + "' AND SEX='女'");
					}
					strResult = GetEvaluationBy(drs, value1, out reference);
					break;
				default:
					// Any other item passes every row with its ITEM_CODE, regardless of sex or
					// age.
					drs = standard.Select("ITEM_CODE='" + item + "'");
					strResult = GetEvaluationBy(drs, value1, out reference);
					break;
			}
			return strResult;
		}
		/// <summary>
		/// 根据数据库检查标准及测得值，判定测得值属于哪一等级。偏低、正常或者偏高
		/// </summary>
		/// <param name="drs"></param>
		/// <param name="value"></param>
		/// <param name="reference"></param>
		/// <returns></returns>
		public static string GetEvaluationBy(DataRow[] drs, object value, out string reference)
		{
			string evaluationId = string.Empty;
			// The level id is computed by the overload below and then discarded.
			return GetEvaluationBy(drs, value, out reference, out evaluationId);
		}
		/// <summary>
		/// 根据数据库检查标准及测得值，判定测得值属于哪一等级。偏低、正常或者偏高
		/// </summary>
		/// <param name="drs"></param>
		/// <param name="value"></param>
		/// <param name="reference"></param>
		/// <param name="evaluationId">偏低、正常及偏高的数字标识</param>
		/// <returns></returns>
		public static string GetEvaluationBy(DataRow[] drs, object value, out string reference, out string evaluationId)
		{
			double result = 0;
			string strResult = string.Empty;
			reference = string.Empty;
			evaluationId = string.Empty;
			// An empty or non-numeric value skips the loop, so result, reference and id all come
			// back empty.
			string strValue = value.ToString().Trim();
			if(strValue!=string.Empty && double.TryParse(strValue, out result))
			{
				foreach(DataRow dr in drs)
				{
					double from = 0;
					// A blank VALUE_TO leaves the upper bound at 1000000. A non-blank VALUE_TO
					// that fails to parse sets it to 0, because double.TryParse writes 0 on
					// failure, and an unparsable VALUE_FROM likewise gives a lower bound of 0.
					double to = 1000000;
					
					double.TryParse(dr["VALUE_FROM"].ToString(), out from);
					if(dr["VALUE_TO"].ToString().Trim()!=string.Empty)
					{
						double.TryParse(dr["VALUE_TO"].ToString(), out to);
					}
					// reference is the raw VALUE_FROM～VALUE_TO of a row labelled "正常" or "合适",
					// whether or not the value falls in it. With several such rows, the last one
					// wins.
					if(dr["EVALUATION"].ToString().Trim()=="正常" || dr["EVALUATION"].ToString().Trim()=="合适")
					{
						reference = dr["VALUE_FROM"].ToString() + "～" + dr["VALUE_TO"].ToString();
					}
					// With a single row, the value is graded against that row alone: below
					// VALUE_FROM gives "偏低", above VALUE_TO gives "偏高", and anything else takes
					// the row's label. For example, a range of 3.5 to 5.5 and a value of 6 give
					// "偏高". evaluationId stays empty on this path.
					if(drs.Length==1)
					{
						if(result<from)
							strResult = "偏低";
						else if(result>to)
							strResult = "偏高";
						else
							strResult = dr["EVALUATION"].ToString();
					}
					else
					{
						// With several rows, both bounds are inclusive and the last matching row
						// wins, so rows 0–120 and 120–140 graded at 120 pick the second. With no
						// match, the result stays empty.
						if(result>=from && result<=to)
						{
							strResult = dr["EVALUATION"].ToString();
							evaluationId = dr["EVALUATION_ID"].ToString();
						}
					}
				}
			}
			return strResult;
		}

		/// <summary>
		/// 根据数据库检查标准及测得值，判定测得值是属于哪一等级。偏低、正常或者偏高
		/// </summary>
		/// <param name="standard">检查标准表</param>
		/// <param name="item">体检项目。</param>
		/// <param name="value1">测得值。</param>
		/// <param name="value2">舒张压收缩压专用测得值。</param>
		/// <param name="sex">性别。</param>
		/// <param name="ageYear">年龄年。</param>
		/// <param name="ageMonth">年龄月。</param>
		/// <param name="reference">参考范围。</param>
		/// <returns></returns>
		public static string GetEvaluationNew(DataTable standard, string itemClass, string item, object value1, object value2, string sex, int ageYear, int ageMonth, out string reference)
		{
			string strResult = string.Empty;
			reference = string.Empty;
			DataRow[] drs;
			// Each rule fires only for its class and item pair. BP under any other class falls to
			// the final branch, which grades value1 against all its rows and ignores value2.
			if(itemClass=="WH5100" && item=="BP")
			{
				if(value1.ToString().Trim()!=string.Empty && value2.ToString().Trim()!=string.Empty)
				{
					string result1 = string.Empty, result2 = string.Empty;
					string id1 = string.Empty, id2 = string.Empty;
					string ref1 = string.Empty, ref2 = string.Empty;
					// The merge is the same as GetEvaluation's BP case, with rows limited to class
					// WH5100.
					DataRow[] drs1 = standard.Select("ITEM_CLASS_CODE='" + itemClass + "' AND ITEM_CODE='SBP'");
					DataRow[] drs2 = standard.Select("ITEM_CLASS_CODE='" + itemClass + "' AND ITEM_CODE='DBP'");
					result1 = GetEvaluationBy(drs1, value1, out ref1, out id1);
					result2 = GetEvaluationBy(drs2, value2, out ref2, out id2);
					reference = "SBP：" + ref1 + " DBP：" + ref2;
					int level1 = 0, level2 = 0;
					int.TryParse(id1, out level1);
					int.TryParse(id2, out level2);
					if(level1>=3 && id2!=string.Empty && level2<3)
					{
						strResult = "单纯收缩期高血压";
					}
					else
					{
						if(level2>level1)
						{
							strResult = result2;
						}
						else
						{
							strResult = result1;
						}
					}
				}
			}
			else if(itemClass=="WH5103" && item=="BUA")
			{
				// The age and sex bands are those of GetEvaluation's BUA case, limited to class
				// WH5103.
				if(ageYear<60)
				{
					if(sex=="男")
					{
						drs = standard.Select("ITEM_CLASS_CODE='" + itemClass + "' AND ITEM_CODE='" + item + "' AND SEX='男' AND AGE_TO='59'");
					}
					else
					{
						drs = standard.Select("ITEM_CLASS_CODE='" + itemClass + "' AND ITEM_CODE='" + item + "' AND SEX='女' AND AGE_TO='59'");
					}
				}
				else
				{
					if(sex=="男")
						drs = standard.Select("ITEM_CLASS_CODE='" + itemClass + "' AND ITEM_CODE='" + item + "' AND SEX='男' AND AGE_FROM='60'");
					else
						drs = standard.Select("ITEM_CLASS_CODE='" + itemClass + "' AND ITEM_CODE='" + item + "' AND SEX='女' AND AGE_FROM='60'");
				}
				strResult = GetEvaluationBy(drs, value1, out reference);
			}
			else if(itemClass=="WH5100" && item=="P")
			{
				if(ageYear<3)
				{
					drs = standard.Select("ITEM_CLASS_CODE='" + itemClass + "' AND ITEM_CODE='" + item + "' AND AGE_TO='2'");
				}
				else
				{
					drs = standard.Select("ITEM_CLASS_CODE='" + itemClass + "' AND ITEM_CODE='" + item + "' AND AGE_FROM='3'");
				}
				strResult = GetEvaluationBy(drs, value1, out reference);
			}
			else if(itemClass=="WH5101" && item=="HB")
			{
				if(ageYear==0 && ageMonth<=1)
				{
					drs = standard.Select("ITEM_CLASS_CODE='" + itemClass + "' AND ITEM_CODE='" + item + "' AND AGE_TO='1'");
				}
				else
				{
					if(ageYear<18)
						drs = standard.Select("ITEM_CLASS_CODE='" + itemClass + "' AND ITEM_CODE='" + item + "' AND AGE_TO='17'");
					else
					{
						if(sex=="男")
							drs = standard.Select("ITEM_CLASS_CODE='" + itemClass + "' AND ITEM_CODE='" + item + "' AND SEX='男' AND AGE_FROM='18'");
						else
							drs = standard.Select("ITEM_CLASS_CODE='" + itemClass + "' AND ITEM_CODE='" + item + "' AND SEX='女' AND AGE_FROM='18'");
					}
				}
				strResult = GetEvaluationBy(drs, value1, out reference);
			}
			else if(itemClass=="WH5101" && item=="RBC")
			{
				if(ageYear==0 && ageMonth<=1)
				{
					if(sex=="男")
					{
						drs = standard.Select("ITEM_CLASS_CODE='" + itemClass + "' AND ITEM_CODE='" + item + "' AND SEX='男' AND AGE_TO='1'");
					}
					else
					{
						drs = standard.Select("ITEM_CLASS_CODE='" + itemClass + "' AND ITEM_CODE='" + item + "' AND SEX='女' AND AGE_TO='1'");
					}
				}
				else
				{
					if(sex=="男")
					{
						drs = standard.Select("ITEM_CLASS_CODE='" + itemClass + "' AND ITEM_CODE='" + item + "' AND SEX='男' AND AGE_FROM='1'");
					}
					else
					{
						drs = standard.Select("ITEM_CLASS_CODE='" + itemClass + "' AND ITEM_CODE='" + item + "' AND SEX='女' AND AGE_FROM='1'");
					}
				}
				strResult = GetEvaluationBy(drs, value1, out reference);
			}
			else if(itemClass=="WH5101" && item=="WBC")
			{
				if(ageYear==0 && ageMonth<=1)
				{
					drs = standard.Select("ITEM_CLASS_CODE='" + itemClass + "' AND ITEM_CODE='" + item + "' AND AGE_TO='1'");
				}
				else
				{
					drs = standard.Select("ITEM_CLASS_CODE='" + itemClass + "' AND ITEM_CODE='" + item + "' AND AGE_FROM='1'");
				}
				strResult = GetEvaluationBy(drs, value1, out reference);
			}
			else if(itemClass=="WH5103" && item=="CR")
			{
				if(sex=="男")
				{
					drs = standard.Select("ITEM_CLASS_CODE='" + itemClass + "' AND ITEM_CODE='" + item + "' AND SEX='男'");
				}
				else
				{
					drs = standard.Select("ITEM_CLASS_CODE='" + itemClass + "' AND ITEM_CODE='" + item + "' AND SEX='女'");
				}
				strResult = GetEvaluationBy(drs, value1, out reference);
			}
			else if(itemClass=="WH5100" && item=="FATP")
			{
				// FATP is handled only in this method, and its rows are picked by sex alone, like
				// CR.
				if(sex=="男")
				{
					drs = standard.Select("ITEM_CLASS_CODE='" + itemClass + "' AND ITEM_CODE='" + item + "' AND SEX='男'");
				}
				else
				{
					drs = standard.Select("ITEM_CLASS_CODE='" + itemClass + "' AND ITEM_CODE='" + item + "' AND SEX='女'");
				}
				strResult = GetEvaluationBy(drs, value1, out reference);
			}
			else
			{
				// Any other pair passes every row of that class and item to GetEvaluationBy.
				drs = standard.Select("ITEM_CLASS_CODE='" + itemClass + "' AND ITEM_CODE='" + item + "'");
				strResult = GetEvaluationBy(drs, value1, out reference);
			}
			return strResult;
		}

		#region 析构
		~StandardMaster()
		{
		}
		#endregion
	}
}
