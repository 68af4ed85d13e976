using System;
using System.Collections;
using System.Data;
using System.Text.RegularExpressions;
using Fenroza.Data;

namespace Fenroza.Community
{
    /// <summary>
    /// 社区营养的业务函数。查询的参数可以是完整的 SELECT（原样执行），WHERE / ORDER BY 子句、
    /// AND 开头的子句或条件（接在本表的查询上），或者编码（按编码取记录）。
    /// 保存、删除返回 "1|…"（成功）或 "0|…"（失败）。
    /// </summary>
    public class CommunityHelper
    {
        #region 类别、食物、餐次

        /// <summary>
        /// 类别字典：类别（"CANTEEN"、"UNITAREA"、"MEALTYPE"、"DEPLOY"）取该类的类别，"and …" 按条件取；
        /// 菜谱维护以 类别 + 名称 + ConstHelper.FOOD_CODE 取该名称的类别，并在 FOOD_CODE 列读名称。
        /// </summary>
        public static DataTable GetCategory(string condition)
        {
            string select = "SELECT *, CategoryName AS " + ConstHelper.FOOD_CODE + " FROM Category";
            if (condition.EndsWith(ConstHelper.FOOD_CODE))
                return Query(select, "WHERE CategoryType || CategoryName = '" + Escape(condition.Substring(0, condition.Length - ConstHelper.FOOD_CODE.Length)) + "'");
            if (IsCode(condition))
                return Query(select, "WHERE CategoryType = '" + condition + "' ORDER BY CategoryCode");
            return Query(select, condition);
        }

        /// <summary>
        /// 全部食物（食材）
        /// </summary>
        public static DataTable GetLoadFood()
        {
            return Query("SELECT * FROM FoodInfo", "ORDER BY FoodCode");
        }

        /// <summary>
        /// 按条件取食物
        /// </summary>
        public static DataTable GetFoodIdName(string condition)
        {
            return Query("SELECT * FROM FoodInfo", condition);
        }

        /// <summary>
        /// 餐次字典：类别（"A"）取该类的餐次，"AND …" 按条件取
        /// </summary>
        public static DataTable GetMealTimeDict(string condition)
        {
            if (IsCode(condition))
                return Query("SELECT * FROM MealTimeDict", "WHERE DictType = '" + condition + "' ORDER BY DictCode");
            return Query("SELECT * FROM MealTimeDict", condition);
        }

        #endregion

        #region 菜谱

        public static DataTable GetMenu(string condition)
        {
            return Query("SELECT * FROM Menu", condition);
        }

        /// <summary>
        /// 编码最大的菜谱（无菜谱时无记录）
        /// </summary>
        public static DataTable GetMenuId()
        {
            return Query("SELECT TOP 1 MenuCode FROM Menu", "ORDER BY MenuCode DESC");
        }

        /// <summary>
        /// 全部菜谱的编码及名称
        /// </summary>
        public static DataTable GetMenuName()
        {
            return Query("SELECT MenuCode, MenuName FROM Menu", "ORDER BY MenuCode");
        }

        public static DataTable GetMenuDetail(string condition)
        {
            return Query("SELECT * FROM MenuDetail", condition);
        }

        /// <summary>
        /// 保存菜谱及其食物（食物整体替换）
        /// </summary>
        public static string SaveMenu(DataTable menu, DataTable food)
        {
            return SaveMasterDetail(Table("Menu", "MenuCode"), menu, Table("MenuDetail", "MenuCode", "FoodCode"), food, true);
        }

        public static string DeleteMenu(string menuCode)
        {
            return DeleteMasterDetail(Table("Menu", "MenuCode"), Table("MenuDetail", "MenuCode", "FoodCode"), "MenuCode='" + Escape(menuCode) + "'");
        }

        #endregion

        #region 膳食模板

        public static DataTable GetModule(string condition)
        {
            return Query("SELECT * FROM Module", condition);
        }

        /// <summary>
        /// 模板明细；条件为空时是新模板的空明细
        /// </summary>
        public static DataTable GetModuleDetail(string condition)
        {
            return Query("SELECT * FROM ModuleDetail", condition.Trim() == string.Empty ? "WHERE 1=0" : condition);
        }

        /// <summary>
        /// 保存模板（表中新增、修改的行）及其明细。新模板属于 unitCode；flag 为1（修改）时替换原有的明细。
        /// </summary>
        public static string SaveModule(DataTable module, DataTable detail, string unitCode, int flag)
        {
            DataTable changed = module.GetChanges(DataRowState.Added | DataRowState.Modified) ?? module.Clone();
            foreach (DataRow row in changed.Rows)
            {
                if (row.RowState == DataRowState.Added)
                    row["ORGCODE"] = unitCode;
            }
            return SaveMasterDetail(Table("Module", "MODULECODE"), changed, Table("ModuleDetail", "MODULECODE", "SORTNOS"), detail, flag == 1);
        }

        public static string DeleteModule(string moduleCode)
        {
            return DeleteMasterDetail(Table("Module", "MODULECODE"), Table("ModuleDetail", "MODULECODE", "SORTNOS"), "MODULECODE='" + Escape(moduleCode) + "'");
        }

        #endregion

        #region 辅助

        /// <summary>
        /// 本表的查询加上条件后执行
        /// </summary>
        internal static DataTable Query(string select, string condition)
        {
            string text = condition == null ? string.Empty : condition.Trim();
            string sql;
            if (Regex.IsMatch(text, @"^select\b", RegexOptions.IgnoreCase))
                sql = text;
            else if (text == string.Empty || Regex.IsMatch(text, @"^(where|order)\b", RegexOptions.IgnoreCase))
                sql = select + " " + text;
            else if (Regex.IsMatch(text, @"^and\b", RegexOptions.IgnoreCase))
                sql = select + " WHERE 1=1 " + text;
            else
                sql = select + " WHERE " + text;
            return DatabaseHelper.DefaultDb.GetDataTable(sql);
        }

        /// <summary>
        /// 编码：一个词，不含空白及引号
        /// </summary>
        private static bool IsCode(string condition)
        {
            return Regex.IsMatch(condition, @"^[^\s']+$") && !Regex.IsMatch(condition, @"^(select|where|order|and)\b", RegexOptions.IgnoreCase);
        }

        internal static string Escape(string value)
        {
            return value.Replace("'", "''");
        }

        internal static BasicObject Table(string name, params string[] keys)
        {
            return new BasicObject { TableName = name, Keys = new ArrayList(keys), DB = DatabaseHelper.DefaultDb };
        }

        /// <summary>
        /// 在一个事务中保存主表的行，（replace 时先删除其原有明细）再插入明细
        /// </summary>
        private static string SaveMasterDetail(BasicObject master, DataTable masters, BasicObject detail, DataTable details, bool replace)
        {
            if (masters.Rows.Count < 1)
                return "0|0|保存失败：传入的记录行数不能为空！";
            OLEDB db = DatabaseHelper.DefaultDb;
            string key = master.Keys[0].ToString();
            try
            {
                db.CreateConnection();
                db.BeginTransaction();
                BasicObject.ThrowException(master.Save(masters));
                if (replace)
                {
                    foreach (DataRow row in masters.Rows)
                        BasicObject.ThrowException(detail.Delete(key + "='" + Escape(row[key].ToString()) + "'"));
                }
                BasicObject.ThrowException(detail.Insert(details));
                db.CommitTransaction();
                return "1|保存成功！";
            }
            catch (Exception ex)
            {
                db.RollbackTransaction();
                return "0|" + ex.Message;
            }
            finally
            {
                db.CloseConnection();
            }
        }

        /// <summary>
        /// 在一个事务中删除明细及主表中符合条件的行
        /// </summary>
        private static string DeleteMasterDetail(BasicObject master, BasicObject detail, string condition)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            try
            {
                db.CreateConnection();
                db.BeginTransaction();
                BasicObject.ThrowException(detail.Delete(condition));
                BasicObject.ThrowException(master.Delete(condition));
                db.CommitTransaction();
                return "1|删除成功！";
            }
            catch (Exception ex)
            {
                db.RollbackTransaction();
                return "0|" + ex.Message;
            }
            finally
            {
                db.CloseConnection();
            }
        }

        #endregion

        #region 数据收集

        /// <summary>
        /// 自定义数据集（如 陈氏牙板对照表 的成绩）
        /// </summary>
        public static DataTable GetGradeName(string condition)
        {
            return Query("SELECT * FROM 自定义数据集", condition);
        }

        /// <summary>
        /// 收集数据明细
        /// </summary>
        public static DataTable GetGcdc(string condition)
        {
            return Query("SELECT * FROM 收集数据明细", condition);
        }

        /// <summary>
        /// 已录入的收集记录的编号及日期；条件为空时按日期倒序取全部
        /// </summary>
        public static DataTable GetCollectMasterIdDate(string condition)
        {
            return Query("SELECT id, pDate FROM gcdc_master", condition.Trim() == string.Empty ? "ORDER BY pDate DESC" : condition);
        }

        /// <summary>
        /// 收集记录的明细
        /// </summary>
        public static DataTable GetCollectObjectDetail(string condition)
        {
            return Query("SELECT * FROM gcdc_detail", condition);
        }

        #endregion
    }
}
