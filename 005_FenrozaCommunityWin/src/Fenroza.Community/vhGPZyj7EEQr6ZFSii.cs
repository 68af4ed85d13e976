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
            // 批量导入：所选收集记录的编号，取其明细
            { 152456, "id" },
            { 152504, "select * from gcdc_detail where maID='" },
            { 152558, "'" },
            // 按项目对应明细
            { 152564, "ITEM_CODE" },
            { 152594, "ITEM_CODE='" },
            { 152634, "'" },
            // 数值5-8 取所选记录的 sety_now、noty、noty_now、ccreport
            { 152640, "input5" },
            { 152656, "sety_now" },
            { 152672, "input6" },
            { 152694, "noty" },
            { 152716, "input7" },
            { 152740, "noty_now" },
            { 152764, "input8" },
            { 152780, "ccreport" },
            // 数值1-4 统一填入
            { 152796, "input1" },
            { 152814, "input2" },
            { 152838, "input3" },
            { 152864, "input4" },
            { 152882, "请选择要导入的收集记录！" },

        };

        public static string QJtMpTgAa2(int id)
        {
            return Strings[id];
        }
    }
}
