using System.Data;
using Fenroza.Data;

namespace Fenroza.Community
{
    /// <summary>
    /// 社区营养的业务函数（供应、收集数据）。查询的参数同 CommunityHelper：完整的 SELECT 原样执行，
    /// 子句或 AND 开头的条件接在本表的查询上。
    /// </summary>
    public class CommunityHelperXGF
    {
        /// <summary>
        /// 食物的加工方式（FInformation_Code 为食物编码，PauseCookingName 加工方式，
        /// PauseCookingN 加工后的能量 kcal，FProteinG 蛋白质 g）
        /// </summary>
        public static DataTable GetInnerLeftSuppliers(string condition)
        {
            string text = condition.Trim();
            if (text.ToLower().StartsWith("select"))
                return DatabaseHelper.DefaultDb.GetDataTable(text);
            if (text.ToLower().StartsWith("and"))
                text = "WHERE 1=1 " + text;
            return DatabaseHelper.DefaultDb.GetDataTable("SELECT * FROM InnerLeftSuppliers " + text + " ORDER BY FRecID");
        }
    }
}
