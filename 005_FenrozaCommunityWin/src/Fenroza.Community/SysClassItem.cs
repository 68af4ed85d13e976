using System.Data;

namespace Fenroza.Community
{
    /// <summary>
    /// 系统类：录入项目模板
    /// </summary>
    public partial class SysClass
    {
        /// <summary>
        /// 某类（如 "C12"）的录入项目，按排序号；每行带录入列 input1..input8、所属记录 maID
        /// 及各项数值（Hoe、Hoe_now、dmile、sety、sety_now、noty、noty_now、ccreport，初始为0）
        /// </summary>
        public static DataTable GetSTUITEM2(string itemType)
        {
            return CommunityHelper.Query("SELECT ITEM_CODE, ITEM_NAME,"
                + " '' AS input1, '' AS input2, '' AS input3, '' AS input4, '' AS input5, '' AS input6, '' AS input7, '' AS input8,"
                + " '' AS maID, 0 AS Hoe, 0 AS Hoe_now, 0 AS dmile, 0 AS sety, 0 AS sety_now, 0 AS noty, 0 AS noty_now, 0 AS ccreport"
                + " FROM STUITEM", "WHERE ITEM_TYPE='" + CommunityHelper.Escape(itemType) + "' ORDER BY SERIAL_INDEX");
        }
    }
}
