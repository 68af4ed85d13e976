/*
 * Keeps the control's numbered strings in a static dictionary that GetLang reads by key. The
 * entries are messages, report titles, target lists, SQL fragments and small format pieces,
 * grouped by the comment for each use. Several keys hold the same text, such as the date separator
 * and the period names, so each use has its own key.
 */
using System.Collections.Generic;

namespace Fenroza.Community.Win
{
    /// <summary>
    /// CtrlQueryDetail 的字符串表 GetLang（原表已丢失，按各调用处重建）：编号 → 字符串。
    /// 统计类别的指标与 OnConditionSelectionChange 所设的一致；周菜谱取自视图 viw_WeekMenu，门店、就餐对象取自 CollectObjectMaster，
    /// 餐次名称取自 MealTimeDict；期间方式 periodMode 按月时为“真空冷冻”（PeriodType_SelectedIndexChanged）。
    /// </summary>
    public partial class CtrlQueryDetail
    {
        /// <summary>
        /// Built once and shared by all instances of the class. Target entries use the
        /// code,item;code,item layout of statisticTargets; 220078 holds two pairs and the others
        /// one. Many SQL fragments come in pairs, where the first ends with an open quote and the
        /// second closes it, so a code goes between them. The week menu filter pieces put dates
        /// between # signs, the date form used by DataTable filter expressions.
        /// </summary>
        private static readonly Dictionary<string, string> LangStrings = new Dictionary<string, string>
        {
            // 打印：微量营养素摄入量类
            { "220078", "Target006,A22;Target007,A24" },
            { "220086", "没有可打印的数据，请先查询！" },
            { "220104", " 统计日期：" },
            { "220112", " 至 " },
            { "220120", "统计方式：" },
            { "220134", "真空冷冻" },
            { "220150", "按月" },
            { "220142", "按日" },
            { "220158", "真空冷冻" },
            { "220166", "unitName" },
            { "220180", "微量营养素摄入量统计" },
            // 打印：膳食结构类
            { "220208", "Target008,A25" },
            { "220216", "没有可打印的数据，请先查询！" },
            { "220234", " 统计日期：" },
            { "220242", " 至 " },
            { "220250", "统计方式：" },
            { "220264", "真空冷冻" },
            { "220280", "按月" },
            { "220272", "按日" },
            { "220288", "真空冷冻" },
            { "220296", "unitName" },
            { "220310", "膳食结构统计" },
            // 打印：能量平衡情况类（门店周菜谱）
            { "220338", "Target009,A25" },
            { "220346", "请先下载门店周菜谱！" },
            { "220366", "门店周菜谱中没有数据！" },
            { "220434", "SELECT COALESCE((SELECT Label FROM CollectObjectMaster WHERE Name='CustomerType' AND Value='" },
            { "220488", "'), '') AS kfts_mc" },
            { "220568", "配餐量查询" },
            { "220584", "周菜谱：" },
            { "220600", " 至 " },
            { "220610", "周菜谱" },
            { "220626", "至" },
            { "220636", "unitName" },
            { "220650", "门店周菜谱" },
            // 打印：调查人员类
            { "220678", "Target010,A25" },
            { "220692", "没有可打印的数据，请先查询！" },
            { "220712", "服务次数统计" },
            { "220734", "统计方式：" },
            { "220748", "真空冷冻" },
            { "220764", "按月" },
            { "220756", "按日" },
            { "220772", " 统计日期：" },
            { "220782", " 至 " },
            { "220792", "真空冷冻" },
            { "220800", "unitName" },
            { "220814", "调查人员统计" },
            // 预览的页眉
            { "220842", "统计查询" },
            // 餐次名称（0：餐次字典，1：周菜谱的餐次编码）
            { "220854", "SELECT DictDesc AS detail_mc FROM MealTimeDict WHERE DictType='A' AND DictCode='" },
            { "220892", "'" },
            { "220930", "SELECT DictDesc AS detail_mc FROM MealTimeDict WHERE DictType='W' AND DictCode='" },
            { "220968", "'" },
            { "221006", "未选择" },
            // 门店周菜谱：门店（本单位的）、本周/上周/下周（星期几的数字，0 为星期日）或所选日期
            { "221222", "请输入门店编号！" },
            { "221236", "SELECT Code AS dlddh FROM CollectObjectMaster WHERE Name='Shop' AND Value='" },
            { "221268", "' AND UnitCode='" },
            { "221306", "'" },
            { "221360", "本周" },
            { "221372", "d" },
            { "221378", "d" },
            { "221384", "0" },
            { "221390", "上周" },
            { "221402", "d" },
            { "221408", "d" },
            { "221414", "0" },
            { "221420", "下周" },
            { "221432", "d" },
            { "221438", "d" },
            { "221444", "0" },
            { "221450", "请选择起止日期！" },
            { "221474", "请选择按周或选择日期！" },
            { "221492", "dlddh='" },
            { "221554", "' AND menudate >= #" },
            { "221598", "# AND menudate <= #" },
            { "221640", "# ORDER BY menudate, kfts_dm, detail_dm" },
            { "221718", "detail_mc" },
            { "221750", "detail_mc" },
            { "221782", "detail_dm" },
            { "221814", "周菜谱：" },
            { "221830", " 至 " },
            // 就餐对象的名称（食堂菜谱的菜单不分就餐对象：为空）
            { "221888", "SELECT COALESCE((SELECT Label FROM CollectObjectMaster WHERE Name='CustomerType' AND Value='" },
            { "221942", "'), '') AS kfts_mc" },
        };

        private static string GetLang(string id)
        {
            // The dictionary indexer throws KeyNotFoundException for an id not in the table; it
            // does not return null or the id.
            return LangStrings[id];
        }
    }
}
