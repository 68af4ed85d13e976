/*
 * Maps short keys to prompt texts; the extension method lets a key string call .Get().
 */
using System.Collections.Generic;

namespace Fenroza.Community
{
    /// <summary>
    /// 界面提示的字符串表（"键".Get()；原表已丢失，按调用处重建）
    /// </summary>
    public static class LangStrings
    {
        private static readonly Dictionary<string, string> Strings = new Dictionary<string, string>
        {
            // CtrlDietory：生成食物营养质量小报
            { "wynt", "请选择调查对象！" },
            { "dbrq", "该调查对象没有膳食记录！" },
        };

        public static string Get(this string key)
        {
            // The dictionary indexer throws KeyNotFoundException for any key outside the two
            // defined.
            return Strings[key];
        }
    }
}
