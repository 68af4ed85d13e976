/*
 * Maps one database table, named by TableName and keyed by the columns in Keys, onto DataTable
 * reads and row-by-row writes built as SQL text. Save, Insert and both Delete overloads go through
 * Execute. Execute opens and commits its own transaction on DB unless DB already reports one, runs
 * a per-row action, and adds up the affected-row counts. It reports "1|count|message" or
 * "0|0|message". ThrowException turns such a failure string back into an exception, so a caller
 * holding an outer transaction can roll it back. TableName, Keys and DB must be set before any
 * call.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;

namespace Fenroza.Data
{
    /// <summary>
    /// 数据表对象的基类：子类在Init()中设置表名及主键，这里负责查询、保存、插入及删除。
    /// 结果为 "1|记录数|消息"（成功）或 "0|0|消息"（失败）。
    /// 调用者已在DB上开启事务时加入该事务，否则自行开启、提交或回滚并关闭连接。
    /// </summary>
    public class BasicObject
    {
        /// <summary>表名</summary>
        public string TableName = string.Empty;

        /// <summary>主键列名，顺序即联合主键的顺序</summary>
        public ArrayList Keys = new ArrayList();

        /// <summary>数据库连接</summary>
        public OLEDB DB = null;

        /// <summary>
        /// Handles one row and returns its affected-row count. columns is an empty result of the
        /// real table, used only for its schema. Both arguments are null for the condition-based
        /// delete.
        /// </summary>
        private delegate int RowAction(DataRow row, DataTable columns);

        /// <summary>
        /// 取得记录：SELECT * FROM 表 [WHERE 条件]，条件可以带 ORDER BY
        /// </summary>
        public DataTable GetObjs(string condition)
        {
            string sql = "SELECT * FROM " + TableName;
            // A null or blank condition selects every row. Otherwise the text goes after WHERE
            // unchanged, so it may end with ORDER BY.
            if (condition != null && condition.Trim() != string.Empty)
                sql += " WHERE " + condition;
            DataTable result = DB.GetDataTable(sql);
            result.TableName = TableName;
            return result;
        }

        /// <summary>
        /// 保存记录：按主键存在则更新（空值列保持原值），否则插入
        /// </summary>
        public string Save(DataTable obj)
        {
            return Execute("保存", obj, SaveRow);
        }

        /// <summary>
        /// 插入记录（只插入表中存在的列）
        /// </summary>
        public string Insert(DataTable obj)
        {
            return Execute("保存", obj, InsertRow);
        }

        /// <summary>
        /// 按主键删除记录
        /// </summary>
        public string Delete(DataTable obj)
        {
            return Execute("删除", obj, DeleteRow);
        }

        /// <summary>
        /// 按条件删除记录
        /// </summary>
        public string Delete(string condition)
        {
            // With no table to walk, Execute runs this once, and the count is whatever ExeNonQuery
            // returns for the whole condition.
            return Execute("删除", null, delegate { return DB.ExeNonQuery("DELETE FROM " + TableName + " WHERE " + condition); });
        }

        /// <summary>
        /// 操作结果为失败（"0|"开头）时抛出异常，异常消息为结果中的消息
        /// </summary>
        public static void ThrowException(string result)
        {
            if (result == null || !result.StartsWith("0|"))
                return;
            // Example: "0|0|删除失败：x" becomes "0|删除失败：x" here. The number before the next bar
            // parses, so it is dropped, leaving "删除失败：x" as the message. Text before the bar that
            // is not a number is kept.
            string message = result.Substring(2);
            int bar = message.IndexOf('|');
            int count;
            if (bar > 0 && int.TryParse(message.Substring(0, bar), out count))
                message = message.Substring(bar + 1);
            throw new Exception(message);
        }

        private string Execute(string operation, DataTable obj, RowAction action)
        {
            // Captured once so the commit, rollback and close below apply only to a transaction
            // this call opened. A joined caller transaction is left for the caller to finish.
            bool ownTransaction = !DB.IsInTransaction;
            int count = 0;
            try
            {
                if (ownTransaction)
                {
                    DB.CreateConnection();
                    DB.BeginTransaction();
                }
                if (obj == null)
                {
                    count = action(null, null);
                }
                else
                {
                    // 1>2 is never true, so this returns no rows, only the table's columns. The
                    // row actions use them to skip DataTable columns the table lacks and to type
                    // empty strings.
                    DataTable columns = DB.GetDataTable("SELECT * FROM " + TableName + " WHERE 1>2");
                    // Counts add up across rows, e.g. three rows each changing one record give
                    // "1|3|保存成功！".
                    foreach (DataRow row in obj.Rows)
                        count += action(row, columns);
                }
                if (ownTransaction)
                    DB.CommitTransaction();
                return "1|" + count.ToString() + "|" + operation + "成功！";
            }
            catch (Exception ex)
            {
                if (ownTransaction)
                    DB.RollbackTransaction();
                // Failures are returned rather than thrown, with the exception text after the
                // operation name.
                return "0|0|" + operation + "失败：" + ex.Message;
            }
            finally
            {
                if (ownTransaction)
                    DB.CloseConnection();
            }
        }

        private int SaveRow(DataRow row, DataTable columns)
        {
            // Rows already marked deleted in the DataTable count zero and are not written.
            if (row.RowState == DataRowState.Deleted)
                return 0;
            // Existence is tested with the current key values; if no record matches, the row is
            // simply inserted.
            string where = KeyCondition(row, DataRowVersion.Current);
            DataTable exist = DB.GetDataTable("SELECT COUNT(*) AS CNT FROM " + TableName + " WHERE " + where);
            if (Convert.ToInt32(exist.Rows[0][0]) == 0)
                return InsertRow(row, columns);

            string sets = string.Empty;
            foreach (DataColumn column in row.Table.Columns)
            {
                // Keys stay out of SET because they form the WHERE clause. DBNull values are
                // skipped, so a null in the DataTable never clears a stored value.
                if (!columns.Columns.Contains(column.ColumnName) || IsKey(column.ColumnName) || row[column] == DBNull.Value)
                    continue;
                if (sets != string.Empty)
                    sets += ",";
                sets += column.ColumnName + "=" + Literal(row[column], columns.Columns[column.ColumnName]);
            }
            // With nothing left to set, the row still counts as one saved record and the database
            // is not touched.
            if (sets == string.Empty)
                return 1;
            return DB.ExeNonQuery("UPDATE " + TableName + " SET " + sets + " WHERE " + where);
        }

        private int InsertRow(DataRow row, DataTable columns)
        {
            if (row.RowState == DataRowState.Deleted)
                return 0;
            string names = string.Empty;
            string values = string.Empty;
            foreach (DataColumn column in row.Table.Columns)
            {
                // Null columns are left out so the database supplies its own values for them.
                if (!columns.Columns.Contains(column.ColumnName) || row[column] == DBNull.Value)
                    continue;
                if (names != string.Empty)
                {
                    names += ",";
                    values += ",";
                }
                names += column.ColumnName;
                values += Literal(row[column], columns.Columns[column.ColumnName]);
            }
            return DB.ExeNonQuery("INSERT INTO " + TableName + "(" + names + ") VALUES(" + values + ")");
        }

        private int DeleteRow(DataRow row, DataTable columns)
        {
            // A deleted row's Current values cannot be read, so its Original key values locate the
            // record.
            DataRowVersion version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
            return DB.ExeNonQuery("DELETE FROM " + TableName + " WHERE " + KeyCondition(row, version));
        }

        private bool IsKey(string columnName)
        {
            foreach (string key in Keys)
            {
                // Key names match column names without regard to case.
                if (string.Compare(key, columnName, true) == 0)
                    return true;
            }
            return false;
        }

        private string KeyCondition(DataRow row, DataRowVersion version)
        {
            string where = string.Empty;
            foreach (string key in Keys)
            {
                if (where != string.Empty)
                    where += " AND ";
                // The row must hold every key column; terms follow Keys order. Example: keys A and
                // B with 5 and DBNull give "A=5 AND B IS NULL", since "= NULL" never matches in
                // SQL.
                object value = row[key, version];
                where += value == DBNull.Value ? key + " IS NULL" : key + "=" + Literal(value, null);
            }
            return where;
        }

        /// <summary>
        /// SQL常量：非字符列的空串为NULL，字符串加引号转义，数字按不变区域格式
        /// </summary>
        private static string Literal(object value, DataColumn dbColumn)
        {
            if (value == null || value == DBNull.Value)
                return "NULL";
            // A blank string becomes NULL only for a known non-string column, e.g. "" into an int
            // column. Key values pass no column, so they stay quoted.
            if (value is string && ((string)value).Trim() == string.Empty && dbColumn != null && dbColumn.DataType != typeof(string))
                return "NULL";
            if (value is bool)
                return (bool)value ? "1" : "0";
            if (value is DateTime)
                return "'" + ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            // Invariant formatting keeps 3.5 from being written as "3,5".
            if (value is IConvertible && !(value is string) && !(value is char))
                return ((IConvertible)value).ToString(CultureInfo.InvariantCulture);
            // Strings, chars and anything else are quoted with single quotes doubled: O'Neil
            // becomes 'O''Neil'.
            return "'" + value.ToString().Replace("'", "''") + "'";
        }
    }
}
