/*
 * Fetches rows of the food composition table t_food: the caller's condition goes to
 * CommunityHelper.Query along with that base query.
 */
using System.Data;

namespace Fenroza.Community
{
    /// <summary>
    /// 社区营养的业务函数（合理膳食评价的食物成分，营养补充的食物类别）
    /// </summary>
    public class CommunityHelperALTANOR
    {
        /// <summary>食物成分（t_food）以条件取得；完整的查询（如食物类别 dict_category 的每日推荐量）原样执行</summary>
        public static DataTable GetFood(string condition)
        {
            return CommunityHelper.Query("SELECT * FROM t_food", condition);
        }
    }
}
