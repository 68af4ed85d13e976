namespace Fenroza.Community.BusinessLogic
{
    /// <summary>
    /// 学生调查（CtrlStudentsSurvey）的常量：导航（区县）列表、调查表的查询及其字典类别
    /// </summary>
    public class Constant
    {
        /// <summary>导航：全部及各区县的名称（列“导航名称”）</summary>
        public const string DAOHANG = "select '全部' as 导航名称 union all select cName from idicetandtb where cTypeCode='2'";

        /// <summary>调查表的查询，其后接 and 条件</summary>
        public const string SEARCH_SQL = "select * from BUS_XSKJSJSYQK where 1=1";

        /// <summary>调查表编号在 sysidt 中的类别</summary>
        public const string XSKJSJSYQK_DICT = "XSKJSJSYQK";
    }
}
