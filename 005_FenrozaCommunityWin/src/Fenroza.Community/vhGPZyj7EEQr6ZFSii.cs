using System.Collections.Generic;

namespace CLHZdtR5XkDjeT7sCp
{
    /// <summary>
    /// 混淆器的字符串表（原表已丢失，按各调用处重建）：编号 → 字符串
    /// </summary>
    public static class vhGPZyj7EEQr6ZFSii
    {
        private static readonly Dictionary<int, string> Strings = new Dictionary<int, string>
        {
            // CtrlStudents

            // XtraSurvey

            // XtraUserControl2

        };

        public static string QJtMpTgAa2(int id)
        {
            return Strings[id];
        }
    }
}
