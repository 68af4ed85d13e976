using System.Data;

namespace Fenroza.Community
{
    /// <summary>
    /// 社区营养的业务函数（合理膳食评价的食物成分）
    /// </summary>
    public class CommunityHelperALTANOR
    {
        /// <summary>食物成分（t_food），以完整的查询或条件取得</summary>
        public static DataTable GetFood(string condition)
        {
            return CommunityHelper.Query("SELECT * FROM t_food", condition);
        }
    }
}
