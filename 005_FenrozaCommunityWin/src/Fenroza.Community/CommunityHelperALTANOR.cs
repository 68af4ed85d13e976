using System.Data;

namespace Fenroza.Community
{
    /// <summary>
    /// 食物类别（dict_category）的查询
    /// </summary>
    public class CommunityHelperALTANOR
    {
        /// <summary>
        /// 食物类别及其每日推荐量（weight_level）：完整的 SELECT 原样执行，条件接在 dict_category 的查询上
        /// </summary>
        public static DataTable GetFood(string condition)
        {
            return CommunityHelper.Query("SELECT * FROM dict_category", condition);
        }
    }
}
