/*
 * Doubles single quotes for SQL literals, so it's becomes it''s; null stays null.
 */
using System;

namespace Fenroza.Sms
{
	/// <summary>
	///			拼接SQL文本时对字符串值进行转义
	/// </summary>
	internal static class SqlText
	{
		public static string Escape(string value)
		{
			if(value==null)
				return value;
			return value.Replace("'","''");
		}
	}
}
