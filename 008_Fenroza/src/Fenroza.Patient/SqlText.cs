/*
 * Doubles each single quote in a value and maps null to an empty string, for use inside quoted SQL
 * literals.
 */
using System;
namespace Fenroza.Patient
{
    internal static class SqlText
    {
        /// <summary>
        /// 转义SQL字符串常量中的单引号
        /// </summary>
        public static string Escape(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
    }
}
