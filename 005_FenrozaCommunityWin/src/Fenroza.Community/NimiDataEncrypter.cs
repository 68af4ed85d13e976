/*
 * Returns fixed strings by key through the shared Instance: allowed input characters, a query
 * prefix on T1420, its closing apostrophe, and column names. Decode only looks the key up in a
 * static dictionary; the value is returned unchanged.
 */
using System.Collections.Generic;

namespace Fenroza.Community
{
    /// <summary>
    /// 学生调查（CtrlStudentsSurvey）的字符串表（原表已丢失，按各调用处重建）：键 → 字符串
    /// </summary>
    public class NimiDataEncrypter
    {
        /// <summary>
        /// The dictionary is static, so every instance returns the same strings; Instance just
        /// gives callers one to use.
        /// </summary>
        public static readonly NimiDataEncrypter Instance = new NimiDataEncrypter();

        private static readonly Dictionary<string, string> Strings = new Dictionary<string, string>
        {
            // 输入限制：允许的字符，及替换已输入的字符
            { "aBZmVZUp", "12" },
            { "WWgmBvZp", "{BACKSPACE}" },
            { "WWhZAKz4", "123" },
            { "WWiqntUp", "{BACKSPACE}" },
            { "aBZmVHRW", "0123456789" },
            { "aBZmVH9j", "0123456789" },
            { "aBZmVH8j", "0123456789" },
            // 按学号取学生管理中的学生（T1420）：姓名、性别、民族，出生日期、年级、班级
            { "vDKmsJRKj62iBQpp", "select * from T1420 where Se05='" },
            { "npA=woPSpoliDAaJ", "'" },
            { "EZDR=jIH", "Se06" },
            { "DoIdnipaHZplKC2F", "Se07" },
            { "O4cKOJqjHZAsJK3i", "Se09" },
            { "HkAc=wwKYOPj4i3z", "Se08" },
            { "EbYGMjoHdLLNIloA", "Se03" },
            { "YakZMKaZqDBbrMwp", "Se04" },
            { "mnH0DIPV", "Se08" },
            { "EGtZ7=Qf", "Se08" },
            { "7OOjacP6", "Se08" },
        };

        public string Decode(string key)
        {
            // Unknown keys throw KeyNotFoundException; there is no fallback value.
            return Strings[key];
        }
    }
}
