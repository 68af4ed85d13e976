/*
 * Holds the string constants of the menu maintenance screen: column names, SQL fragments, prompt
 * texts and state markers. Callers concatenate the SQL fragments with values into WHERE and ORDER
 * BY clauses. A fragment that ends in an open apostrophe yields valid SQL only when a value and a
 * closing fragment such as ORDER_APOSTROPHE or COMMON_PERCENT_APOSTROPHE follow it.
 * ActionTypeString holds the names of the screen's last action.
 */
namespace Fenroza.Community
{
    /// <summary>
    /// 菜谱维护（CtrlMenu）的常量：列名、拼入查询的SQL片段、提示信息及界面状态
    /// </summary>
    public class ConstHelper
    {
        #region 列名

        /// <summary>食物编码（食物、菜谱明细）；菜谱维护取类别时接在类别名称之后</summary>
        public const string FOOD_CODE = "FoodCode";
        /// <summary>类别编码</summary>
        public const string FOOD_CODE1 = "CategoryCode";
        public const string FOOD_NAME = "FoodName";
        public const string FOOD_WEIGHT = "FoodWeight";
        public const string FOOD_WEIGHTHINT = "WeightHint";
        /// <summary>
        /// Constant names and column names do not line up. MENU_NAME holds the column MenuDesc and
        /// MENU_SUMMARY holds MenuName. KEYWORD1 and CATEGORY2 refer to meal type, while KEYWORD2
        /// and CATEGORY1 refer to area.
        /// </summary>
        public const string MENU_CODE = "MenuCode";
        /// <summary>菜谱拼音码</summary>
        public const string MENU_NAME = "MenuDesc";
        /// <summary>菜谱名称</summary>
        public const string MENU_SUMMARY = "MenuName";
        /// <summary>餐别类型（名称）</summary>
        public const string MENU_KEYWORD1 = "MenuKeyword1";
        /// <summary>就餐区域（名称）</summary>
        public const string MENU_KEYWORD2 = "MenuKeyword2";
        /// <summary>就餐区域（编码）</summary>
        public const string MENU_CATEGORY1 = "MenuCategory1";
        /// <summary>餐别类型（编码）</summary>
        public const string MENU_CATEGORY2 = "MenuCategory2";
        public const string MENU_SURVEYDATE = "SurveyDate";
        public const string MENU_UPDATEDATE = "UpdateDate";
        /// <summary>建立菜谱的单位，空为系统菜谱</summary>
        public const string MENU_SYSUNIT = "SysUnit";

        #endregion

        #region 类别

        /// <summary>就餐区域</summary>
        public const string FOOD_CLASSIFY1 = "UNITAREA";
        /// <summary>餐别类型</summary>
        public const string FOOD_CLASSIFY2 = "MEALTYPE";
        /// <summary>
        /// Display text of the catch-all entry in the area and meal-type lists.
        /// </summary>
        public const string ALL = "全部";

        #endregion

        #region SQL片段

        /// <summary>
        /// MENU_ALL matches every row and MENU_NOTHING none. WHERE 1=0 still returns a result
        /// carrying the table's columns, just with no rows.
        /// </summary>
        public const string MENU_ALL = " WHERE 1=1";
        public const string MENU_NOTHING = " WHERE 1=0";
        /// <summary>
        /// The empty pattern has no wildcard, so this matches only rows whose MenuCode is the empty
        /// string.
        /// </summary>
        public const string CODE_LIKE = " WHERE MenuCode LIKE ''";
        /// <summary>
        /// COMMON_1_EQUAL, ORDER_CODE_EQUAL and ORDER_FOOD_EQUAL all compare MenuCode and need a
        /// value plus a closing apostrophe. The first sits after WHERE 1=1, so AND fragments can
        /// follow it.
        /// </summary>
        public const string COMMON_1_EQUAL = " WHERE 1=1 AND MenuCode='";
        public const string ORDER_CODE_EQUAL = " WHERE MenuCode='";
        public const string ORDER_FOOD_EQUAL = " WHERE MenuCode='";
        /// <summary>
        /// Begins with AND, so it works only after a WHERE fragment. For example, ORDER_NAME_EQUAL
        /// + name + ORDER_APOSTROPHE + ORDER_CODE_NOT_EQUAL + code + ORDER_APOSTROPHE selects menus
        /// with that name but a different code.
        /// </summary>
        public const string ORDER_CODE_NOT_EQUAL = " AND MenuCode<>'";
        public const string ORDER_NAME_EQUAL = " WHERE MenuName='";
        public const string ORDER_NAME_LIKE = " WHERE MenuName LIKE '";
        /// <summary>
        /// ORDER_CATEGORY1 filters MenuKeyword2 and ORDER_CATEGORY2 filters MenuKeyword1, the
        /// reverse of their numbers.
        /// </summary>
        public const string ORDER_CATEGORY1 = " AND MenuKeyword2='";
        public const string ORDER_CATEGORY2 = " AND MenuKeyword1='";
        public const string ORDER_TABLENDAS_ID = " WHERE FoodCode='";
        /// <summary>
        /// ORDER_KEYWORD + k + ORDER_ORDERDESC_OR + k + ORDER_ORDERDESC_PY gives WHERE FoodName
        /// LIKE '%k%' OR FoodCode LIKE 'k%'. That is, k may appear anywhere in the name but must be
        /// a prefix of the code.
        /// </summary>
        public const string ORDER_KEYWORD = " WHERE FoodName LIKE '%";
        public const string ORDER_ORDERDESC_OR = "%' OR FoodCode LIKE '";
        public const string ORDER_ORDERDESC_PY = "%'";
        public const string ORDER_COUNTRYCODE = " ORDER BY FoodCode";
        /// <summary>
        /// Newest survey date first.
        /// </summary>
        public const string ORDER_ORDERDESC_SURVEYDATE = " ORDER BY SurveyDate DESC";
        public const string ORDER_AND = " AND ";
        public const string ORDER_LIKE_APOSTROPHE = " LIKE '";
        public const string ORDER_APOSTROPHE = "'";
        /// <summary>
        /// ORDER_ID_AND, ORDER_CODE_AND, ORDER_NORM and COMMON_APOSTROPHE are, like
        /// ORDER_APOSTROPHE, a lone apostrophe that closes a quoted value.
        /// </summary>
        public const string ORDER_ID_AND = "'";
        public const string ORDER_CODE_AND = "'";
        public const string ORDER_NORM = "'";
        public const string COMMON_APOSTROPHE = "'";
        public const string COMMON_PERCENT = "%";
        public const string COMMON_PERCENT_APOSTROPHE = "%'";
        /// <summary>
        /// Closes a quoted value and sorts by FoodCode in a single piece.
        /// </summary>
        public const string COMMON_CODE = "' ORDER BY FoodCode";

        #endregion

        #region 其他

        /// <summary>新菜谱编码的前缀（3位），其后为年份及5位流水号</summary>
        public const string ORDER_USER_CODE = "MNU";
        /// <summary>重量允许输入的字符</summary>
        public const string ORDER_NUM_POINT = "0123456789.";
        /// <summary>
        /// Full-width colon and comma, matching the punctuation of the Chinese prompts below.
        /// </summary>
        public const string COMMON_48L = "：";
        public const string COMMON_COMMA = "，";

        /// <summary>界面状态：新菜谱、修改菜谱</summary>
        public const string ORDER_NEW = "NEW";
        /// <summary>
        /// The pair with ORDER_NEW: the screen is either creating a menu or editing an existing
        /// one.
        /// </summary>
        public const string MENU_UPDATE = "UPDATE";

        /// <summary>界面的数据状态：已加载、食物已改动、显示菜谱</summary>
        public const string FOOD = "FOOD";
        public const string FOODDATA = "FOODDATA";
        public const string FOODDETAIL = "FOODDETAIL";

        #endregion

        #region 提示

        public const string TIP_MENU = "菜谱维护";
        public const string TIP_MENUNAME = "请输入菜谱名称！";
        public const string TIP_FOODLOAD = "请先添加食物！";
        public const string TIP_EXIST = "同名的菜谱已经存在！";
        public const string TIP_CATEGORY1 = "请选择就餐区域！";
        public const string TIP_CATEGORY2 = "请选择餐别类型！";
        public const string TIP_DELETE = "系统菜谱不能删除！";
        public const string TIP_DELETE_MENU = "确定要删除该菜谱吗？";
        public const string TIP_MENU_SURVEYDATE = "相似的菜谱：";
        public const string TIP_NULL_MENU = "没有相似的菜谱。";
        public const string EDIT_REPEAT = "该食物已经添加！";

        #endregion
    }

    /// <summary>
    /// 界面最近一次的操作
    /// </summary>
    public class ActionTypeString
    {
        public const string ACTION_LOAD = "LOAD";
        public const string ACTION_SAVE = "SAVE";
        public const string ACTION_DELETE = "DELETE";
    }
}
