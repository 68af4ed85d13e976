/*
 * Static data access for the community nutrition screens. Most getters combine a fixed SELECT with
 * the caller's condition through Query. Saves and deletes use BasicObject tables made by Table and
 * run their steps in one transaction through InTransaction. Save methods first reshape the
 * incoming rows (defaults, copied keys, date text), then hand master and detail tables to
 * SaveMasterDetail. SaveMasterDetail saves the masters, optionally deletes their old details, and
 * inserts the new ones. Results routed through InTransaction start with 1 or 0, so callers test
 * the first character.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using Fenroza.Core.Win;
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
            // FOOD_CODE is an alias of CategoryName, so callers can read the name under that
            // column.
            string select = "SELECT *, CategoryName AS " + ConstHelper.FOOD_CODE + " FROM Category";
            // A condition ending in FOOD_CODE is a type and a name run together: the suffix is cut
            // off and the rest is compared with the concatenation of CategoryType and
            // CategoryName, e.g. DEPLOY plus a name plus FOOD_CODE keeps DEPLOY plus that name.
            if (condition.EndsWith(ConstHelper.FOOD_CODE))
                return Query(select, "WHERE CategoryType || CategoryName = '" + Escape(condition.Substring(0, condition.Length - ConstHelper.FOOD_CODE.Length)) + "'");
            // A bare code such as CANTEEN selects that type's rows ordered by code; IsCode has
            // already ruled out quotes in it.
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
        /// 按条件取食物；带引号的编码（'01001'）取该食物
        /// </summary>
        public static DataTable GetFoodIdName(string condition)
        {
            // Only a single quoted token with no inner quotes counts as a code, e.g. '01001' gives
            // WHERE FoodCode = '01001'; anything else goes to Query as a condition.
            if (Regex.IsMatch(condition.Trim(), "^'[^']*'$"))
                return Query("SELECT * FROM FoodInfo", "WHERE FoodCode = " + condition.Trim());
            return Query("SELECT * FROM FoodInfo", condition);
        }

        /// <summary>
        /// 餐次字典：类别（"A"）取该类的餐次（按登记的顺序，即一日中的先后），"AND …" 按条件取
        /// </summary>
        public static DataTable GetMealTimeDict(string condition)
        {
            if (IsCode(condition))
                return Query("SELECT * FROM MealTimeDict", "WHERE DictType = '" + condition + "' ORDER BY rowid");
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
            // Query appends the ORDER BY after the FROM, giving SELECT TOP 1 MenuCode FROM Menu
            // ORDER BY MenuCode DESC.
            return Query("SELECT TOP 1 MenuCode FROM Menu", "ORDER BY MenuCode DESC");
        }

        /// <summary>
        /// 全部菜谱的编码及名称（食堂菜谱的采集也以 FCTRL_GATHER_ID、FCHR_MENU_NAME 读）
        /// </summary>
        public static DataTable GetMenuName()
        {
            return Query("SELECT MenuCode, MenuName, MenuCode AS FCTRL_GATHER_ID, MenuName AS FCHR_MENU_NAME FROM Menu", "ORDER BY MenuCode");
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
            // replace is true, so each menu's MenuDetail rows are deleted by MenuCode before the
            // new food rows are inserted.
            return SaveMasterDetail(Table("Menu", "MenuCode"), menu, Table("MenuDetail", "MenuCode", "FoodCode"), food, true);
        }

        public static string DeleteMenu(string menuCode)
        {
            // Details are removed before the menu, and both use the same MenuCode condition.
            return DeleteMasterDetail(Table("Menu", "MenuCode"), Table("MenuDetail", "MenuCode", "FoodCode"), "MenuCode='" + Escape(menuCode) + "'");
        }

        #endregion

        #region 膳食模板

        public static DataTable GetModule(string condition)
        {
            return Query("SELECT * FROM Module", condition);
        }

        /// <summary>
        /// 模板明细；条件为空时是新模板的空明细，编码取该模板的明细
        /// </summary>
        public static DataTable GetModuleDetail(string condition)
        {
            if (IsCode(condition))
                return Query("SELECT * FROM ModuleDetail", "WHERE MODULECODE = '" + condition + "'");
            // An empty condition becomes WHERE 1=0, which returns no rows but keeps the column
            // layout for a new module's details.
            return Query("SELECT * FROM ModuleDetail", condition.Trim() == string.Empty ? "WHERE 1=0" : condition);
        }

        /// <summary>
        /// 保存模板（表中新增、修改的行）及其明细。新模板属于 unitCode；flag 为1（修改）时替换原有的明细。
        /// </summary>
        public static string SaveModule(DataTable module, DataTable detail, string unitCode, int flag)
        {
            // Only added and modified rows are saved; when nothing changed, GetChanges returns
            // null and an empty clone is used, so SaveMasterDetail fails with its empty-rows
            // message.
            DataTable changed = module.GetChanges(DataRowState.Added | DataRowState.Modified) ?? module.Clone();
            foreach (DataRow row in changed.Rows)
            {
                // Only new modules get unitCode; ORGCODE on edited rows stays as loaded.
                if (row.RowState == DataRowState.Added)
                    row["ORGCODE"] = unitCode;
            }
            // flag 1 turns on replacing the old details; with any other flag the details are only
            // inserted.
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
            // A null condition is treated as empty, so the bare SELECT runs.
            string text = condition == null ? string.Empty : condition.Trim();
            string sql;
            // Case-insensitive dispatch: a full SELECT runs as given; an empty text, or one
            // starting with WHERE or ORDER, is appended; one starting with AND follows WHERE 1=1;
            // anything else becomes the WHERE clause, e.g. FoodCode=1 gives SELECT * FROM FoodInfo
            // WHERE FoodCode=1.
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
            // True for one token with no whitespace or quotes that does not start with a keyword:
            // CANTEEN is a code, and so is orders, because \b fails before the s. where is not a
            // code, and neither is an empty string.
            return Regex.IsMatch(condition, @"^[^\s']+$") && !Regex.IsMatch(condition, @"^(select|where|order|and)\b", RegexOptions.IgnoreCase);
        }

        internal static string Escape(string value)
        {
            // Doubling single quotes keeps the value inside a quoted SQL literal; a null value
            // throws, which is why callers pass UserUnitCode ?? string.Empty.
            return value.Replace("'", "''");
        }

        internal static BasicObject Table(string name, params string[] keys)
        {
            // Keys[0] is the column SaveMasterDetail uses to find details; a table made without
            // keys gets an empty list.
            return new BasicObject { TableName = name, Keys = new ArrayList(keys), DB = DatabaseHelper.DefaultDb };
        }

        /// <summary>
        /// 在一个事务中保存主表的行，（replace 时先删除其原有明细）再插入明细；
        /// 明细以 link 列（缺省为主表的键）属于主表的行
        /// </summary>
        internal static string SaveMasterDetail(BasicObject master, DataTable masters, BasicObject detail, DataTable details, bool replace, string link = null)
        {
            // An empty master table is rejected before any connection or transaction is opened.
            if (masters.Rows.Count < 1)
                return "0|0|保存失败：传入的记录行数不能为空！";
            // Only the master's first key links the details, e.g. Menu keyed by MenuCode with a
            // row M01 deletes details WHERE MenuCode='M01'.
            string key = master.Keys[0].ToString();
            List<Func<string>> steps = new List<Func<string>> { () => master.Save(masters) };
            if (replace)
            {
                foreach (DataRow row in masters.Rows)
                {
                    // The condition is built inside the loop body, so each delete step keeps its
                    // own row's value; link overrides the column name, as 父GUID does for daily
                    // records.
                    string condition = (link ?? key) + "='" + Escape(row[key].ToString()) + "'";
                    steps.Add(() => detail.Delete(condition));
                }
            }
            // Insertion is queued after every delete step, so the old details are gone before the
            // new ones are written.
            steps.Add(() => detail.Insert(details));
            return InTransaction("1|保存成功！", steps.ToArray());
        }

        /// <summary>
        /// 在一个事务中删除明细及主表中符合条件的行
        /// </summary>
        internal static string DeleteMasterDetail(BasicObject master, BasicObject detail, string condition)
        {
            // Details are deleted before the master, and both use the same condition text, so its
            // column must exist in both tables.
            return InTransaction("1|删除成功！", () => detail.Delete(condition), () => master.Delete(condition));
        }

        /// <summary>
        /// 在一个事务中依次执行各步（保存、删除），一步失败则全部回滚并返回其消息
        /// </summary>
        internal static string InTransaction(string success, params Func<string>[] steps)
        {
            OLEDB db = DatabaseHelper.DefaultDb;
            try
            {
                // A connection and a transaction are opened on every call; finally closes the
                // connection whether or not the steps succeed.
                db.CreateConnection();
                db.BeginTransaction();
                foreach (Func<string> step in steps)
                    BasicObject.ThrowException(step());
                db.CommitTransaction();
                return success;
            }
            catch (Exception ex)
            {
                db.RollbackTransaction();
                // A failure is returned as 0| followed by the exception message instead of being
                // rethrown.
                return "0|" + ex.Message;
            }
            finally
            {
                db.CloseConnection();
            }
        }

        #endregion

        #region 饮食记录分析

        /// <summary>
        /// 食物参考摄入记录（视图 gcdc：每条记录的每个食物组一行，score1..score6 为其评分）
        /// </summary>
        public static DataTable GetGcdc(string condition)
        {
            return Query("SELECT * FROM gcdc", condition);
        }

        /// <summary>
        /// 饭菜明细记录（视图 foodcg：每条饭菜记录的每个食物一行，amount1..amount4 为早领、午领、晚剩、夜剩的量）
        /// </summary>
        public static DataTable GetFoodCG(string condition)
        {
            return Query("SELECT * FROM foodcg", condition);
        }

        /// <summary>
        /// 食物的监测类别（objectValue）：按食物编码取
        /// </summary>
        public static DataTable GetFoodJcTypeByCode(string foodCode)
        {
            // FoodClass is exposed a second time as objectValue, the column the caller reads.
            return Query("SELECT *, FoodClass AS objectValue FROM FoodInfo", "WHERE FoodCode = '" + Escape(foodCode) + "'");
        }

        #endregion

        #region 每日膳食记录

        /// <summary>
        /// 每日膳食记录（主表）
        /// </summary>
        public static DataTable GetDailyCG(string condition)
        {
            return Query("SELECT * FROM DailyCG", condition);
        }

        /// <summary>
        /// 每日膳食记录的食物明细；条件为空时是新记录的空明细
        /// </summary>
        public static DataTable GetDailyCGDetail(string condition)
        {
            // An empty condition means a new record: WHERE 1=0 returns the columns with no rows.
            return Query("SELECT * FROM DailyCGDetail", condition.Trim() == string.Empty ? "WHERE 1=0" : condition);
        }

        /// <summary>
        /// 保存每日膳食记录及其明细（明细以父GUID属于记录，整体替换）。未指定日膳食类型的记录为“餐”。
        /// </summary>
        public static string SaveDailyCG(DataTable master, DataTable detail)
        {
            foreach (DataRow row in master.Rows)
            {
                // Blank or whitespace meal types default to 餐, the type GetLastCg filters on.
                if (row["日膳食类型"].ToString().Trim() == string.Empty)
                    row["日膳食类型"] = "餐";
            }
            // Details point to DailyCG through 父GUID rather than the master's key name, so link is
            // passed; the detail table is made with no keys.
            return SaveMasterDetail(Table("DailyCG", "GUID"), master, Table("DailyCGDetail"), detail, true, "父GUID");
        }

        public static string DeleteDailyCG(string guid)
        {
            // Same order as DeleteMasterDetail, but the detail and the master are matched on
            // different columns (父GUID and GUID).
            return InTransaction("1|删除成功！", () => Table("DailyCGDetail").Delete("父GUID='" + Escape(guid) + "'"),
                () => Table("DailyCG", "GUID").Delete("GUID='" + Escape(guid) + "'"));
        }

        /// <summary>
        /// 上次食谱的食物：本单位食谱时间在 recipeTime 之前的最近一条“餐”记录的明细
        /// </summary>
        public static DataTable GetLastCg(string recipeTime)
        {
            // recipeTime is parsed with the current culture and cut to a date; text that does not
            // parse throws FormatException.
            string before = DateTime.Parse(recipeTime).ToString("yyyy-MM-dd");
            string meals = "FROM DailyCG WHERE 日膳食类型='餐' AND UnitCode='" + Escape(GlobalHelper.UserUnitCode ?? string.Empty) + "'";
            // The inner query finds this unit's latest 餐 time strictly before that date; the outer
            // query takes the details of every such record with exactly that time. If there is no
            // earlier record, MAX is null and no rows come back.
            return Query("SELECT * FROM DailyCGDetail", "WHERE 父GUID IN (SELECT GUID " + meals + " AND 食谱时间 = (SELECT MAX(食谱时间) "
                + meals + " AND 食谱时间 < '" + before + "')) ORDER BY 序号");
        }

        /// <summary>
        /// 食堂周菜谱（每餐一条）
        /// </summary>
        public static DataTable GetWeekMenuMaster(string condition)
        {
            return Query("SELECT * FROM Comm_WeekMenuMaster", condition);
        }

        /// <summary>
        /// 周菜谱一餐的食物及每500人的用量
        /// </summary>
        public static DataTable GetWeekMunuDetail(string condition)
        {
            return Query("SELECT * FROM Comm_WeekMenuDetail", condition);
        }

        /// <summary>
        /// 收集数据中各餐次的就餐人数：按收集明细编号取
        /// </summary>
        public static DataTable GetMealSumFromCollect(string collectDetailNo)
        {
            return Query("SELECT * FROM Comm_CollectMealSum", "WHERE MDetailNo='" + Escape(collectDetailNo) + "'");
        }

        public static DataTable GetCollectDetailSum(string condition)
        {
            return Query("SELECT * FROM Comm_DayMenuSum", condition);
        }

        /// <summary>
        /// 收集对象的字典（Name 为字典名，Value 为值，Label 为显示的名称）
        /// </summary>
        public static DataTable GetCollectObjectMaster(string condition)
        {
            return Query("SELECT * FROM CollectObjectMaster", condition);
        }

        #endregion

        #region 学校、学生

        /// <summary>
        /// 字典（地区、状态、导航）：以完整的查询取得
        /// </summary>
        public static DataTable GetStateDict(string sql)
        {
            return Query("SELECT * FROM sysidt", sql);
        }

        /// <summary>
        /// 单位信息（pub_unitinfo）
        /// </summary>
        public static DataTable GetUnitInfo(string sql)
        {
            return Query("SELECT * FROM pub_unitinfo", sql);
        }

        /// <summary>
        /// 行政区划字典（idicetandtb）
        /// </summary>
        public static DataTable GetPoliticalDic(string sql)
        {
            return Query("SELECT * FROM idicetandtb", sql);
        }

        /// <summary>
        /// 学校基本情况普查表（T_School）
        /// </summary>
        public static DataTable GetSchoolTable(string sql)
        {
            return Query("SELECT * FROM T_School", sql);
        }

        /// <summary>
        /// 保存普查表（按 SchoolID 存在则更新，否则插入）
        /// </summary>
        public static string SaveSchoolTable(DataTable dt)
        {
            // Date columns are rewritten as invariant text in yyyy-MM-dd HH:mm:ss before the save.
            return Table("T_School", "SchoolID").Save(DateText(dt, "EstablishTime", "UpdateTime", "CreateTime", "CheckDate"));
        }

        /// <summary>
        /// 学生调查（BUS_XSKJSJSYQK）
        /// </summary>
        public static DataTable GetStudentsTable(string sql)
        {
            return Query("SELECT * FROM BUS_XSKJSJSYQK", sql);
        }

        /// <summary>
        /// 保存学生调查（按 Cphysurveyid 存在则更新，否则插入）
        /// </summary>
        public static string SaveStudentsTable(DataTable dt)
        {
            return Table("BUS_XSKJSJSYQK", "Cphysurveyid").Save(DateText(dt, "Checkdate", "UpdateDate"));
        }

        /// <summary>
        /// 学生（学生管理的 T1420）
        /// </summary>
        public static DataTable GetStudentsInfo(string sql)
        {
            return Query("SELECT * FROM T1420", sql);
        }

        /// <summary>
        /// 日期列（界面填入的日期，按程序的区域格式）按库中的格式 yyyy-MM-dd HH:mm:ss 保存
        /// </summary>
        internal static DataTable DateText(DataTable dt, params string[] columns)
        {
            foreach (DataRow row in dt.Rows)
            {
                foreach (string column in columns)
                {
                    DateTime date;
                    // Deleted rows are skipped because reading their values would throw; absent
                    // columns and values that do not parse are left unchanged.
                    if (row.RowState != DataRowState.Deleted && dt.Columns.Contains(column) && DateTime.TryParse(row[column].ToString(), out date))
                        row[column] = date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                }
            }
            return dt;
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
        /// 已录入的收集记录（有录入日期 pDate 的）的编号及日期；条件为空时按日期倒序取全部
        /// </summary>
        public static DataTable GetCollectMasterIdDate(string condition)
        {
            // 食堂菜谱的采集任务：AND 开头的条件接在采集列（ct）上
            if (Regex.IsMatch(condition.Trim(), @"^and\b", RegexOptions.IgnoreCase))
                return Query("SELECT ct.* FROM gcdc_master ct", condition);
            // An empty condition lists the dated records newest first; any other condition goes
            // through Query on id and pDate, and a full SELECT runs as given.
            return Query("SELECT id, pDate FROM gcdc_master", condition.Trim() == string.Empty ? "WHERE pDate IS NOT NULL ORDER BY pDate DESC" : condition);
        }

        /// <summary>
        /// 收集记录的明细
        /// </summary>
        public static DataTable GetCollectObjectDetail(string condition)
        {
            return Query("SELECT * FROM gcdc_detail", condition);
        }

        #endregion

        #region 采购单

        /// <summary>
        /// 食物（视图 view_foodclass：sysid 为食物编码，foodname 为名称，orgsysid 为单位，sfhb '0' 为未合并的食物）；
        /// 也以完整的查询取得其他视图的首行（如统计查询取 viw_HealthOrganDietMaster 的最早、最晚采购日期）
        /// </summary>
        public static DataTable GetTopFoodCG(string condition)
        {
            return Query("SELECT * FROM view_foodclass", condition);
        }

        /// <summary>
        /// 本单位食谱日期在 from 至 to 之间的每日膳食记录的食物：classsysid、sysid 为食物编码，amount 入选食重（克），
        /// energy 能量（kcal），refId 所属记录
        /// </summary>
        public static DataTable GetDailyDetailInDate(string from, string to)
        {
            // classsysid and sysid both come from the same food code. substr cuts 食谱时间 to 10
            // characters, so from and to are compared as yyyy-MM-dd text and both ends are
            // inclusive.
            return Query("SELECT d.食物代码 AS classsysid, d.食物代码 AS sysid, d.入选食重 AS amount, d.EnergyKilocalorie AS energy, d.父GUID AS refId "
                + "FROM DailyCGDetail d INNER JOIN DailyCG m ON m.GUID = d.父GUID",
                "WHERE m.UnitCode = '" + Escape(GlobalHelper.UserUnitCode ?? string.Empty) + "' AND substr(m.食谱时间, 1, 10) BETWEEN '"
                + Escape(from) + "' AND '" + Escape(to) + "' ORDER BY m.食谱时间, d.序号");
        }

        #endregion

        #region 统计查询

        /// <summary>
        /// 营养统计：指标 target（编码）及其项目 item 在 begin..end（yyyy-MM-dd）内按月（或按日）的统计。
        /// 微量营养素（Target006 钙、Target007 铁）：人群 item 的人数、人均摄入量、RNI 及达标率（人均摄入量占 RNI 的百分比）；
        /// 膳食结构（Target008）：评价为 subItem（合理、一般）的记录数及人数；
        /// 调查人员（Target010）：社区人员统计为调查的人数，数据录入员统计为每个录入员录入的记录数。
        /// </summary>
        public static DataTable GetTargetStatistic(string target, string item, string subItem, string begin, string end, bool byMonth)
        {
            // The period key is the first 7 characters of Created for months or the first 10 for
            // days, which gives yyyy-MM or yyyy-MM-dd when Created starts in that form.
            string period = "substr(s.Created, 1, " + (byMonth ? 7 : 10) + ")";
            // Both bounds compare as text and are inclusive; if Created carries a time, an end of
            // yyyy-MM-dd excludes that day's later values, because a longer string sorts after its
            // prefix.
            string from = " FROM collective_Grade_ComponentIngestSummary s WHERE s.Created >= '" + Escape(begin) + "' AND s.Created <= '" + Escape(end) + "'";
            string sql;
            // Four query shapes. Target006 and Target007 join the DRI table on crowd code, and
            // Target008 counts the records with one Structure value. A subItem of 数据录入员统计 counts
            // records per Creator, and any other target counts distinct collectObjectId as people.
            if (target == "Target006" || target == "Target007")
            {
                // The same column name, Calcium or Iron, is read from both the summary and
                // LC_DRIs_Value.
                string nutrient = target == "Target006" ? "Calcium" : "Iron";
                // Average intake is the total nutrient over the total people, and 达标率 multiplies
                // by 100 before dividing by RNI: 5000 over 10 people is 500, and with an RNI of
                // 800 that gives 62.5. The DRI table is joined by rewriting the text " s WHERE" in
                // from.
                sql = "SELECT " + period + " AS 期间, SUM(s.UserCount) AS 人数, ROUND(SUM(s." + nutrient + ") / SUM(s.UserCount), 1) AS 人均摄入量, d." + nutrient
                    + " AS RNI, ROUND(SUM(s." + nutrient + ") * 100 / SUM(s.UserCount) / d." + nutrient + ", 1) AS 达标率" + from.Replace(" s WHERE", " s, LC_DRIs_Value d WHERE")
                    + " AND s.gradeId = '" + Escape(item) + "' AND d.fenrozaCrowdCode = s.gradeId GROUP BY " + period + ", d." + nutrient;
            }
            else if (target == "Target008")
                sql = "SELECT " + period + " AS 期间, s.Structure AS 评价, COUNT(*) AS 记录数, SUM(s.UserCount) AS 人数" + from
                    + " AND s.Structure = '" + Escape(subItem) + "' GROUP BY " + period + ", s.Structure";
            else if (subItem == "数据录入员统计")
                sql = "SELECT " + period + " AS 期间, s.Creator AS 录入员, COUNT(*) AS 记录数" + from + " GROUP BY " + period + ", s.Creator";
            else
                sql = "SELECT " + period + " AS 期间, COUNT(DISTINCT s.collectObjectId) AS 人数, COUNT(*) AS 记录数" + from + " GROUP BY " + period;
            // ORDER BY 1 sorts every shape by its first column, the period.
            return DatabaseHelper.DefaultDb.GetDataTable(sql + " ORDER BY 1");
        }

        /// <summary>
        /// 门店周菜谱（视图 viw_WeekMenu：每餐每个食品一行）
        /// </summary>
        public static DataTable GetWeekMenu(string condition)
        {
            return Query("SELECT * FROM viw_WeekMenu", condition);
        }

        /// <summary>
        /// 人员在 dateFrom..dateTo 内有饭菜记录的天数
        /// </summary>
        public static float GetWeekMenuCount(string personCode, string dateFrom, string dateTo)
        {
            DataTable dt = DatabaseHelper.DefaultDb.GetDataTable("SELECT COUNT(DISTINCT thedate) AS days FROM foodcg_master WHERE personid = '" + Escape(personCode)
                + "' AND thedate >= '" + Escape(dateFrom) + "' AND thedate <= '" + Escape(dateTo) + "'");
            // An aggregate with no GROUP BY returns exactly one row, so Rows[0] exists; the count
            // is parsed with the current culture.
            return float.Parse(dt.Rows[0]["days"].ToString());
        }

        /// <summary>
        /// 食物采购按食物类别的合计数量（条件为 viw_HealthOrganDietMaster a 上的条件）；起始日期、结束日期由调用者填入
        /// </summary>
        public static DataTable GetFoodCGQtySum(string condition)
        {
            // condition is inserted raw after WHERE and must not be empty; the two date columns
            // come back empty for the caller to fill.
            return DatabaseHelper.DefaultDb.GetDataTable("SELECT a.AD_FOODCATEGORY, SUM(b.FoodQty) AS FoodQty, '' AS 起始日期, '' AS 结束日期"
                + " FROM viw_HealthOrganDietMaster a INNER JOIN viw_HealthOrganDietDetail b ON b.GMD_ID = a.GMD_ID WHERE " + condition
                + " GROUP BY a.AD_FOODCATEGORY ORDER BY a.AD_FOODCATEGORY");
        }

        /// <summary>
        /// 本单位 begin..end 内每日膳食记录的食物（每个食物一行）
        /// </summary>
        public static DataTable GetDailycgCompleteInfo(string begin, string end, string condition)
        {
            // LEFT JOIN keeps foods missing from FoodInfo, with a null AD_FOODCATEGORY; the
            // columns are renamed to the output names the callers read.
            return Query("SELECT m.GUID AS AH_VISITNUMBER, m.备注 AS AH_VISITNAME, d.食物名称 AS FoodCG, d.食物代码 AS GOC_Name, m.日膳食类型 AS DataType,"
                + " d.PauseCookingName AS AM_PURPOSE, d.地区 AS AM_SOURCE, d.食重 AS FoodQty, NULL AS PerPrice, f.FoodClass AS AD_FOODCATEGORY,"
                + " m.用餐时间 AS BasicDate FROM DailyCG m INNER JOIN DailyCGDetail d ON d.父GUID = m.GUID LEFT JOIN FoodInfo f ON f.FoodCode = d.食物代码",
                DailycgCondition(begin, end, condition) + " ORDER BY m.用餐时间, d.序号");
        }

        /// <summary>
        /// 本单位 begin..end 内每日膳食记录的食物按类别的合计食重及起止日期
        /// </summary>
        public static DataTable GetDailycgCompleteSum(string begin, string end, string condition)
        {
            // Foods missing from FoodInfo fall into one group with a null class; the date columns
            // are each class's earliest and latest 用餐时间.
            return Query("SELECT f.FoodClass AS AD_FOODCATEGORY, SUM(d.食重) AS FoodQty, MIN(m.用餐时间) AS 起始日期, MAX(m.用餐时间) AS 结束日期"
                + " FROM DailyCG m INNER JOIN DailyCGDetail d ON d.父GUID = m.GUID LEFT JOIN FoodInfo f ON f.FoodCode = d.食物代码",
                DailycgCondition(begin, end, condition) + " GROUP BY f.FoodClass ORDER BY f.FoodClass");
        }

        /// <summary>
        /// 人员在 dateFrom..dateTo 内饭菜记录中每日每个食物的食用量（早、午领取量减晚、夜剩余量，克）
        /// </summary>
        public static DataTable GetPersonFood(string personCode, string dateFrom, string dateTo)
        {
            // Per day and food, intake is the two amounts taken minus the two left over, summed
            // across records: 200 + 150 - 30 - 20 gives 300. A null in any of the four makes that
            // record's term null, and SUM skips it.
            return DatabaseHelper.DefaultDb.GetDataTable("SELECT thedate, pfcgbm AS FoodID, name AS FoodName, SUM(amount1 + amount2 - amount3 - amount4) AS FoodQty"
                + " FROM foodcg WHERE personid = '" + Escape(personCode) + "' AND thedate >= '" + Escape(dateFrom) + "' AND thedate <= '" + Escape(dateTo)
                + "' GROUP BY thedate, pfcgbm, name ORDER BY thedate, pfcgbm");
        }

        private static string DailycgCondition(string begin, string end, string condition)
        {
            // The caller's condition goes in parentheses so an OR inside it cannot widen the unit
            // and date limits; it must be a non-empty expression.
            return "WHERE m.UnitCode = '" + Escape(GlobalHelper.UserUnitCode ?? string.Empty) + "' AND m.用餐时间 >= '" + Escape(begin)
                + "' AND m.用餐时间 <= '" + Escape(end) + "' AND (" + condition + ")";
        }

        #endregion

        #region 食堂菜谱

        /// <summary>
        /// 各食堂就餐人数的收集记录（MDetailNo 为食堂的记录；Morning、Noon、Sup、Evening 为各餐人数，totalFat、totalCho 为脂肪、碳水化合物的总量）
        /// </summary>
        public static DataTable GetCollectMealSums(string condition)
        {
            return Query("SELECT * FROM Comm_CollectMealSum", condition);
        }

        /// <summary>
        /// 周菜谱的菜品：周菜谱界面的列（MealName 餐次编码，FoodUnitCode 每500人的用量 克），
        /// 采购计划的列（编号、名称、序号 餐次编码、需求量 每500人 kg、单位、初始量，XH 为顺序）及摄入的列
        /// </summary>
        public static DataTable GetWeekMenuFood(string condition)
        {
            // Quantity is divided by 1000.0 to turn grams per 500 people into kilograms, so 2500
            // becomes 2.5. The empty-string columns give callers those fields with empty values.
            return Query("SELECT d.rowid AS XH, m.menu_id, d.MenuID, d.MealName, d.FoodID, d.FoodName, d.UnitName, d.MenuName, d.PriceLevel, d.FoodUnitCode, "
                + "d.Food AS 编号, f.FoodName AS 名称, d.MealCode AS 序号, d.Quantity / 1000.0 AS 需求量, f.unitName AS 单位, d.Quantity / 1000.0 AS 初始量, "
                + "'' AS FoodType, '' AS sNatureId, '' AS sEnergy, '' AS sSubNatureId, '' AS sNatureName, '' AS sSubNatureName, '' AS dFoodCount, '' AS sDescribe "
                + "FROM Comm_WeekMenuDetail d JOIN Comm_WeekMenuMaster m ON m.DetailNo = d.DetailNo LEFT JOIN FoodInfo f ON f.FoodCode = d.Food", condition);
        }

        /// <summary>
        /// 保存周菜谱：表头（一份菜单一条，DetailNo 为菜单编号，MDetailNo 为食堂，Date 为开始日期）及其菜品（整体替换；
        /// 采购计划以 Food、MealCode、Quantity 读菜品，以 menu_id、menu_date、endMenu_date 读菜单）
        /// </summary>
        public static string SaveWeekMenu(DataTable head, DataTable food, string unitCode)
        {
            foreach (DataRow row in head.Rows)
            {
                // Chained assignment copies MenuID into both DetailNo and menu_id, so the master
                // key equals the menu number, and BeginDate fills Date and menu_date; head must
                // already have all these columns.
                row["DetailNo"] = row["menu_id"] = row["MenuID"];
                row["MDetailNo"] = row["CateCode"];
                row["uintcode"] = unitCode;
                row["Date"] = row["menu_date"] = row["BeginDate"];
                row["endMenu_date"] = row["EndDate"];
                row["create_date"] = row["MenuDate"];
            }
            // WHERE 1=0 gives an empty detail table with the stored columns, so only real columns
            // are copied from food.
            DataTable detail = GetWeekMunuDetail("WHERE 1=0");
            foreach (DataRow row in food.Rows)
            {
                DataRow dish = detail.NewRow();
                foreach (DataColumn column in detail.Columns)
                {
                    // Columns with the same name are copied first; the key fields are then mapped
                    // from the screen's names, overriding any copied value.
                    if (food.Columns.Contains(column.ColumnName))
                        dish[column.ColumnName] = row[column.ColumnName];
                }
                dish["DetailNo"] = row["MenuID"];
                dish["Food"] = row["FoodID"];
                dish["MealCode"] = row["MealName"];
                dish["Quantity"] = row["FoodUnitCode"];
                detail.Rows.Add(dish);
            }
            // replace is true, so each menu's old dishes are deleted by DetailNo before the
            // inserts; DateText rewrites head's date columns in place.
            return SaveMasterDetail(Table("Comm_WeekMenuMaster", "DetailNo"), DateText(head, "MenuDate", "create_date"), Table("Comm_WeekMenuDetail"), detail, true);
        }

        /// <summary>
        /// 删除食堂的一份周菜谱及其菜品
        /// </summary>
        public static string DeleteWeekMenu(string menuId, string cateCode)
        {
            // The dishes are matched on the menu number alone, while the master row must also
            // match cateCode.
            string menu = "DetailNo='" + Escape(menuId) + "'";
            return InTransaction("1|删除成功！", () => Table("Comm_WeekMenuDetail").Delete(menu),
                () => Table("Comm_WeekMenuMaster", "DetailNo").Delete(menu + " AND MDetailNo='" + Escape(cateCode) + "'"));
        }

        /// <summary>
        /// 就餐对象的餐数：条件（CollectiveObjectID、GradeCode）加所列餐次（mealCode 中的 B、L、D）的合计 Tp；
        /// 完整的 SELECT 原样执行；以 "in('" 结尾的查询接上所列编号
        /// </summary>
        public static DataTable GetGradeSumFromCollect(string condition, string mealCode)
        {
            string text = condition.Trim();
            // A query ending in in(' gets mealCode split at every point with four digits before it
            // and a digit after it, then joined into a quoted list: 12345 gives in('1234','5'),
            // and 123456 gives in('1234','5','6').
            if (text.EndsWith("in('"))
                return Query(text + string.Join("','", Regex.Split(mealCode ?? string.Empty, "(?<=\\d{4})(?=\\d)")) + "')", null);
            // A full SELECT is passed as Query's select part with a null condition, so it runs
            // unchanged.
            if (Regex.IsMatch(text, @"^select\b", RegexOptions.IgnoreCase))
                return Query(text, null);
            // Otherwise Tp is summed over rows whose Meal occurs inside mealCode, so BLD matches
            // B, L or D. An empty text still works, because Query then sees a condition starting
            // with AND.
            return Query("SELECT SUM(Tp) AS Tp FROM Comm_CollectGradeSum", text + " AND instr('" + Escape(mealCode ?? string.Empty) + "', Meal) > 0");
        }

        #endregion
    }
}
