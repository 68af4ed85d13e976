/*
 * Reads and writes the numbered system tables and a few lookup tables through CommunityHelper.
 * Table names are built as T plus the number. Queries send a base SELECT followed by the caller's
 * condition, and saves go through a BasicObject keyed on Se01. GetTransCode turns a code into its
 * display name. Trans returns fixed strings for the school information screen from a static table,
 * including query prefixes that need a value and a closing apostrophe appended.
 */
using System.Collections.Generic;
using System.Data;

namespace Fenroza.Community
{
    /// <summary>
    /// 系统表：按编号存放的业务表 T编号（"1400" 行政区划，"1410" 学校，"1420" 学生），列为 Se01（编号，主键）、
    /// Se02（名称）、Se03（上级/所属行政区）……；V编号 为带类别名称的视图。
    /// </summary>
    public class SysClass
    {
        /// <summary>
        /// 行政区划树：Se01 编码，Se02 名称，Se03 上级编码，NameToShow 显示名称
        /// </summary>
        public static DataTable GetXzqh(string condition)
        {
            // condition must not be null, since Trim is called on it. A blank condition becomes
            // ORDER BY Se01, so the tree arrives sorted by code; any other condition is used as
            // given and must bring its own ordering. NameToShow is a copy of Se02.
            return CommunityHelper.Query("SELECT *, Se02 AS NameToShow FROM T1400", condition.Trim() == string.Empty ? "ORDER BY Se01" : condition);
        }

        /// <summary>
        /// 按条件取系统表的记录
        /// </summary>
        public static DataTable GetMasterIndexBy(string tableNo, string condition)
        {
            // tableNo is appended to T as given; for example, 1410 gives SELECT * FROM T1410.
            return CommunityHelper.Query("SELECT * FROM T" + tableNo, condition);
        }

        /// <summary>
        /// 保存系统表的记录（按 Se01 存在则更新，否则插入）
        /// </summary>
        public static string SaveSysTable(string tableNo, DataTable dt)
        {
            // Uses the same T prefix as GetMasterIndexBy, so both address one table for a given
            // number.
            return CommunityHelper.Table("T" + tableNo, "Se01").Save(dt);
        }

        /// <summary>
        /// 以查询语句加条件（可以 and 开头）取记录
        /// </summary>
        public static DataTable GetHistoryInfos(string select, string condition)
        {
            // Both parts go straight to CommunityHelper.Query, with no base query added.
            return CommunityHelper.Query(select, condition);
        }

        /// <summary>
        /// 某类（如 "C12"）的录入项目，按排序号；每行带录入列 input1..input8、所属记录 maID
        /// 及各项数值（Hoe、Hoe_now、dmile、sety、sety_now、noty、noty_now、ccreport，初始为0）
        /// </summary>
        public static DataTable GetSTUITEM2(string itemType)
        {
            // The placeholder columns are literals in the SELECT, so every row already has empty
            // input1..input8 and maID and zero counters without adding columns in code. itemType
            // is escaped and quoted, and rows are sorted by SERIAL_INDEX.
            return CommunityHelper.Query("SELECT ITEM_CODE, ITEM_NAME,"
                + " '' AS input1, '' AS input2, '' AS input3, '' AS input4, '' AS input5, '' AS input6, '' AS input7, '' AS input8,"
                + " '' AS maID, 0 AS Hoe, 0 AS Hoe_now, 0 AS dmile, 0 AS sety, 0 AS sety_now, 0 AS noty, 0 AS noty_now, 0 AS ccreport"
                + " FROM STUITEM", "WHERE ITEM_TYPE='" + CommunityHelper.Escape(itemType) + "' ORDER BY SERIAL_INDEX");
        }

        /// <summary>
        /// 代码的名称：sysidt 中该类（CIDENTTYPE）代码（CIDENTCODE）的名称（CINAME），没有时为代码本身
        /// </summary>
        public static string GetTransCode(string code, string type)
        {
            // Both type and code are escaped and quoted into the WHERE.
            DataTable dt = CommunityHelper.Query("SELECT CINAME FROM sysidt", "WHERE CIDENTTYPE='" + CommunityHelper.Escape(type) + "' AND CIDENTCODE='" + CommunityHelper.Escape(code) + "'");
            // Only the first matching row is used. With no match the code itself is returned; for
            // example, X1 with no sysidt row gives X1.
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : code;
        }

        /// <summary>
        /// 学校基本情况（CtrlSchoolInformation）的字符串表（原表已丢失，按各调用处重建）：编号 → 字符串
        /// </summary>
        public static string Trans(string id)
        {
            // Unknown ids throw KeyNotFoundException from the dictionary indexer.
            return Strings[id];
        }

        /// <summary>
        /// Query texts that end in an open quote, such as 1362514510, are complete SQL only after a
        /// value and a closing apostrophe are appended. Lone-apostrophe entries such as 1462514550
        /// hold that quote. The two runs of I, N, S, C, D, F, T repeat the same seven letters under
        /// separate ids.
        /// </summary>
        private static readonly Dictionary<string, string> Strings = new Dictionary<string, string>
        {
            // 普查表列表、地区（部门）、日期
            { "202502090", "select * from T_School order by EstablishTime desc" },
            { "202502160", "yyyy年MM月dd日" },
            { "202502180", "select * from T_HRDepartment order by BDepartment" },
            { "202502190", "DepartmentName" },
            { "202502195", "yyyy-MM-dd" },
            { "202502200", "yyyy-MM-dd" },
            { "202502210", "初始化数据失败！" },
            // 填表单位所在的省、区县
            { "302506080", "DEPT_CODE" },
            { "402506120", "select * from pub_unitinfo where CUnitNo='" },
            { "502506150", "'" },
            { "262509250", "JGDM" },
            { "262509270", "select * from idicetandtb where cTypeCode='6' and cCode='" },
            { "362509290", "'" },
            { "362509310", "cName" },
            { "362509340", "select * from idicetandtb where cTypeCode='2' and cCode='" },
            { "502509380", "'" },
            { "362509400", "cName" },
            // 保存
            { "662514230", "当前普查表不能保存：请新增，或选择暂存的普查表！" },
            { "762514280", "修改" },
            { "862514320", "新增" },
            { "962514370", "新增" },
            { "1062514410", "select * from T_School where 1=0" },
            { "1162514430", "SchoolID" },
            { "1262514480", "修改" },
            { "1362514510", "select * from T_School where SchoolID='" },
            { "1462514550", "'" },
            { "1562514580", "该普查表已不存在！" },
            { "1662514590", "请填写完整的校验信息！" },
            { "1762514650", "请输入一个12之内的月份！" },
            { "1862514520", "EstablishNumber" },
            { "1962514730", "ProvinceName" },
            { "2062514870", "EstablishTime" },
            { "2162514900", "是否提交普查表？选“取消”则暂存。" },
            { "2262514950", "提示" },
            { "2362514970", "State" },
            { "2462515000", "-1" },
            { "2562515040", "0" },
            { "2662515060", "UpdateTime" },
            { "2762515120", "yyyy-MM-dd" },
            { "2862515160", "yyyy-MM-dd" },
            { "2962515220", "新增" },
            { "3062515230", "CreateTime" },
            { "3162515290", "yyyy-MM-dd" },
            { "3262515330", "1" },
            { "3362515340", "保存成功！" },
            { "3462515360", "修改" },
            { "3562515380", "SchoolID" },
            { "3662515400", "select * from T_School order by EstablishTime desc" },
            { "3762515410", "State" },
            { "3862515440", "保存失败！" },
            { "3962515450", "保存失败：" },
            // 编辑框 Tag 的首字母为列的类型：I、N 整数，S、C 文字，D 金额，F 小数，T 日期
            { "3962515700", "I" },
            { "4062515710", "N" },
            { "4162515740", "S" },
            { "4262515760", "C" },
            { "4362515780", "D" },
            { "4462515800", "F" },
            { "4562515820", "T" },
            { "4662515860", "yyyy-MM-dd" },
            { "4762515900", "I" },
            { "4862515940", "N" },
            { "4962515960", "S" },
            { "5062515990", "C" },
            { "5162516010", "D" },
            { "5262516030", "F" },
            { "5362516050", "T" },
            { "5462516090", "yyyy-MM-dd" },
            // 清空
            { "5562516120", "" },
            { "5662516140", "" },
            { "5762516160", "" },
            { "5862516190", "" },
            { "5962516210", "" },
            { "6062516220", "" },
            // 输入限制：允许的字符
            { "6162516280", "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ" },
            { "6262516310", "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ " },
            { "6262516320", "0123456789-" },
            { "6262516330", "0123456789" },
            // 新增
            { "6462516350", "新增" },
            { "6562516360", "yyyy年MM月dd日" },
            { "6762516450", "新增失败！" },
            // 列表的状态名称
            { "6862516460", "StateName" },
            { "6962516480", "State" },
            { "7062516500", "StateName" },
            { "7162516520", "SchoolState" },
        };
    }
}
