/*
 * Moves values between WinForms/DevExpress editors and DataTable rows, using each control's Tag as
 * "column" or "column|default". GetObj, ShowObj and Clear gather controls through TaggedControls
 * and take the column from TagColumn. GetObj also reads each value through ControlValue, which
 * reverses the "value|name" items that BindComboBoxEdit writes and ShowObj matches. The other
 * helpers are independent: parsing business result strings, tree search and checking, next-number
 * and id generation, MD5 hex, date formatting and report rows. The only shared state is the
 * _sequence counter behind GetSystemUniqueId.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Fenroza.Core.Win
{
    /// <summary>
    /// 操作结果
    /// </summary>
    public class FormResult
    {
        /// <summary>
        /// ShowResult compares this code with the part of a result string before the first '|'.
        /// </summary>
        public const string SUCCESS = "1";
    }

    /// <summary>
    /// 界面辅助函数。编辑控件的Tag为列名，可带默认值，如 "SERIAL_INDEX|001"。
    /// </summary>
    public class FormHelper
    {
        /// <summary>
        /// GetSystemUniqueId increments this counter atomically, and only its remainder modulo 1000
        /// is used.
        /// </summary>
        private static int _sequence;

        /// <summary>
        /// 按控件的Tag把界面的值填入表结构的一个新行
        /// </summary>
        public static DataTable GetObj(Control container, DataTable schema, bool recursive)
        {
            // A new row is filled and added to the table passed in, and that same table is
            // returned, so each call adds one more row.
            DataRow row = schema.NewRow();
            foreach (Control control in TaggedControls(container, recursive))
            {
                string column = TagColumn(control);
                if (!schema.Columns.Contains(column))
                    continue;
                string text = ControlValue(control);
                Type type = schema.Columns[column].DataType;
                // Empty text becomes DBNull for non-string columns, because Convert.ChangeType
                // cannot turn "" into a number or date. String columns keep "". Non-empty text
                // that cannot convert to the column type throws from ChangeType.
                if (text == string.Empty && type != typeof(string))
                    row[column] = DBNull.Value;
                else
                    row[column] = Convert.ChangeType(text, type);
            }
            schema.Rows.Add(row);
            return schema;
        }

        /// <summary>
        /// 把表的第一行显示到Tag为列名的控件上
        /// </summary>
        public static void ShowObj(Control container, DataTable dt, bool recursive)
        {
            // Only the first row is shown, and an empty table throws here.
            DataRow row = dt.Rows[0];
            foreach (Control control in TaggedControls(container, recursive))
            {
                string column = TagColumn(control);
                if (!dt.Columns.Contains(column))
                    continue;
                object value = row[column];
                string text = value.ToString().Trim();
                if (control is ComboBoxEdit)
                {
                    ComboBoxEdit cbo = (ComboBoxEdit)control;
                    // Items look like "value|name", so a stored value "02" selects the item
                    // "02|name". If no item has that prefix, the raw text is shown.
                    object item = cbo.Properties.Items.Find(i => i.ToString().StartsWith(text + "|"));
                    cbo.Text = item == null ? text : item.ToString();
                }
                else if (control is SpinEdit)
                {
                    ((SpinEdit)control).Text = text;
                }
                else if (control is BaseEdit)
                {
                    ((BaseEdit)control).EditValue = value == DBNull.Value ? null : value;
                }
                else
                {
                    // Plain WinForms controls get the trimmed string form of the value.
                    control.Text = text;
                }
            }
        }

        /// <summary>
        /// 清空编辑控件（不论其Tag）及Tag为列名的控件，Tag有默认值的置为默认值
        /// </summary>
        public static void Clear(Control container, bool recursive)
        {
            // With editors set to true, every BaseEdit is cleared even without a Tag. For such a
            // control Convert.ToString(null) yields "", so it gets an empty value.
            foreach (Control control in TaggedControls(container, recursive, true))
            {
                string tag = Convert.ToString(control.Tag);
                // The default is everything after the first '|', for example "SERIAL_INDEX|001"
                // gives "001".
                string value = tag.Contains("|") ? tag.Substring(tag.IndexOf('|') + 1) : string.Empty;
                // These editors are set through EditValue, and an empty default becomes null so
                // the editor holds no value instead of "".
                if (control is ImageComboBoxEdit || control is DateEdit || control is CheckEdit)
                    ((BaseEdit)control).EditValue = value == string.Empty ? null : value;
                else
                    control.Text = value;
            }
        }

        /// <summary>
        /// 显示业务层的操作结果（"1|消息"、"1|记录数|消息"、"0|0|消息"、"0|消息"），返回是否成功。
        /// 失败总是提示；成功时 args[0] 为 false 则不提示。
        /// </summary>
        public static bool ShowResult(string result, params object[] args)
        {
            // A null or empty result counts as failure and shows no message.
            if (string.IsNullOrEmpty(result))
                return false;
            // The split makes at most two parts. "1|3|Saved" gives code "1" and rest "3|Saved",
            // and the integer count 3 is then dropped to leave "Saved". "0|Failed" leaves
            // "Failed". A non-numeric prefix keeps the whole rest as the message.
            string[] parts = result.Split(new[] { '|' }, 2);
            string message = parts.Length > 1 ? parts[1] : string.Empty;
            int bar = message.IndexOf('|');
            int count;
            if (bar > 0 && int.TryParse(message.Substring(0, bar), out count))
                message = message.Substring(bar + 1);
            bool success = parts[0] == FormResult.SUCCESS;
            // Success messages are shown by default and are suppressed only when the first
            // argument is the bool false. A non-bool first argument is ignored.
            bool showOk = args == null || args.Length == 0 || !(args[0] is bool) || (bool)args[0];
            if (!success || showOk)
                MessageHelper.Show(message);
            return success;
        }

        /// <summary>
        /// 绑定数据字典中某类别的子项名称（按排序号）
        /// </summary>
        public static void BindCommonCategory(ComboBoxEdit cbo, DataTable categoryDict, string upperCode)
        {
            cbo.Properties.Items.Clear();
            // Quotes are doubled so the code is a valid string literal in the Select filter.
            // Matching rows are ordered by SERIAL_INDEX.
            foreach (DataRow row in categoryDict.Select("UPPER_CODE='" + upperCode.Replace("'", "''") + "'", "SERIAL_INDEX"))
                cbo.Properties.Items.Add(row["CATEGORY_NAME"].ToString().Trim());
        }

        /// <summary>
        /// 绑定下拉框，项目为 "值|名称"
        /// </summary>
        public static void BindComboBoxEdit(ComboBoxEdit cbo, DataTable dt, string valueField, string textField)
        {
            cbo.Properties.Items.Clear();
            foreach (DataRow row in dt.Rows)
                cbo.Properties.Items.Add(row[valueField].ToString().Trim() + "|" + row[textField].ToString().Trim());
        }

        /// <summary>
        /// 绑定多选下拉框
        /// </summary>
        public static void BindCheckComboBoxEdit(CheckedComboBoxEdit chk, DataTable dt, string valueField, string displayField)
        {
            chk.Properties.Items.Clear();
            foreach (DataRow row in dt.Rows)
                chk.Properties.Items.Add(new CheckedListBoxItem(row[valueField], row[displayField].ToString().Trim()));
        }

        /// <summary>
        /// 带单位前缀的新唯一编号
        /// </summary>
        public static string GetVirtualUniqueId(string unitId)
        {
            return unitId + GetSystemUniqueId();
        }

        /// <summary>
        /// 新唯一编号：时间（到毫秒）+ 3位流水号
        /// </summary>
        public static string GetSystemUniqueId()
        {
            // The id is a 17-character local timestamp plus a 3-digit suffix from the counter. The
            // 1001st call gives suffix "001", so ids repeat if more than 1000 are made within one
            // millisecond.
            return DateTime.Now.ToString("yyyyMMddHHmmssfff") + (Interlocked.Increment(ref _sequence) % 1000).ToString("000");
        }

        /// <summary>
        /// MD5加密（UTF-8，32位大写十六进制）
        /// </summary>
        public static string GetMD5Encode(string text)
        {
            // The UTF-8 bytes are hashed and each of the 16 hash bytes becomes two uppercase hex
            // digits, giving 32 characters.
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder result = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text)))
                    result.Append(b.ToString("X2"));
                return result.ToString();
            }
        }

        /// <summary>
        /// 在树中查找某列等于指定值的节点
        /// </summary>
        public static TreeListNode GetNodeByKeyValue(TreeListNodes nodes, string fieldName, object value)
        {
            // The search is depth-first and checks a node before its children, returning the first
            // match in that order. Values are compared as trimmed strings, so 5 and "5 " match.
            string key = Convert.ToString(value).Trim();
            foreach (TreeListNode node in nodes)
            {
                if (Convert.ToString(node.GetValue(fieldName)).Trim() == key)
                    return node;
                TreeListNode found = GetNodeByKeyValue(node.Nodes, fieldName, value);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// 下一个排序号：最后一个节点的排序号加1（三位）
        /// </summary>
        public static string GetNextSerialIndex(TreeListNode lastNode, string fieldName)
        {
            // Without a previous node, numbering starts at "001".
            if (lastNode == null)
                return "001";
            int index;
            // A non-numeric value leaves index at 0 and gives "001". "009" gives "010", and values
            // past 999 produce more than three digits.
            int.TryParse(Convert.ToString(lastNode.GetValue(fieldName)), out index);
            return (index + 1).ToString("000");
        }

        /// <summary>
        /// 删除节点前把焦点移到下一个、上一个或父节点
        /// </summary>
        public static void SetNextFouceNode(TreeList tree, TreeListNode node)
        {
            if (node == null)
                return;
            // Focus moves to the next sibling, else the previous one, else the parent. A lone root
            // node leaves the focus null.
            tree.FocusedNode = node.NextNode ?? node.PrevNode ?? node.ParentNode;
        }

        /// <summary>
        /// 选中或取消所有子节点
        /// </summary>
        public static void CheckTreeListNodes(TreeListNodes nodes, bool isChecked)
        {
            foreach (TreeListNode node in nodes)
            {
                // Recursion sets every descendant, not just the direct children.
                node.Checked = isChecked;
                CheckTreeListNodes(node.Nodes, isChecked);
            }
        }

        /// <summary>
        /// 把资源类中的图像加入图像下拉框，值为图像名称
        /// </summary>
        public static void InitImageCommonBoxEdit(ImageComboBoxEdit edit, Type resourceClass, bool small)
        {
            int size = small ? 16 : 32;
            // The editor's existing ImageList is reused when there is one. Otherwise a new list of
            // 16 or 32 pixel, 32-bit images is created and assigned.
            ImageList images = (small ? edit.Properties.SmallImages : edit.Properties.LargeImages) as ImageList;
            if (images == null)
            {
                images = new ImageList { ImageSize = new Size(size, size), ColorDepth = ColorDepth.Depth32Bit };
                if (small)
                    edit.Properties.SmallImages = images;
                else
                    edit.Properties.LargeImages = images;
            }
            foreach (PropertyInfo property in resourceClass.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
            {
                // Only static properties of an Image-derived or Icon type are read, and other
                // properties are skipped. Icons are converted to bitmaps.
                object value = typeof(Image).IsAssignableFrom(property.PropertyType) || property.PropertyType == typeof(Icon)
                    ? property.GetValue(null, null) : null;
                Image image = value is Icon ? ((Icon)value).ToBitmap() : value as Image;
                if (image == null)
                    continue;
                images.Images.Add(image);
                // The item's value and description are the property name, and its image index
                // points at the image just appended.
                edit.Properties.Items.Add(new ImageComboBoxItem(property.Name, property.Name, images.Images.Count - 1));
            }
        }

        /// <summary>
        /// 表中新增及修改的行
        /// </summary>
        public static DataTable GetUpdatedObj(DataTable dt)
        {
            // GetChanges returns null when nothing was added or modified. The empty clone keeps
            // the schema, so callers always receive a table.
            return dt.GetChanges(DataRowState.Added | DataRowState.Modified) ?? dt.Clone();
        }

        /// <summary>
        /// 表中某列的最大编号加1，按格式输出
        /// </summary>
        public static string GetNextNoFromTbl(DataTable dt, string column, string format)
        {
            // Starting at 0 means an empty table, or one with no numeric values, yields 1 in the
            // given format. For example "0003" with format "0000" gives "0004". Deleted rows are
            // skipped because reading their values throws.
            int max = 0;
            foreach (DataRow row in dt.Rows)
            {
                int no;
                if (row.RowState != DataRowState.Deleted && int.TryParse(row[column].ToString(), out no) && no > max)
                    max = no;
            }
            return (max + 1).ToString(format);
        }

        /// <summary>
        /// 日期格式化：DateTime 或 yyyyMMdd / yyyyMMddHHmmss 字符串
        /// </summary>
        public static string GetDateFormatStr(object value, string format)
        {
            // Eight-character text is read as yyyyMMdd and fourteen-character text as
            // yyyyMMddHHmmss. Any other value, or one that fails to parse, comes back trimmed and
            // unchanged, and null gives "".
            if (value is DateTime)
                return ((DateTime)value).ToString(format);
            string text = Convert.ToString(value).Trim();
            DateTime date;
            if ((text.Length == 8 || text.Length == 14)
                && DateTime.TryParseExact(text, text.Length == 8 ? "yyyyMMdd" : "yyyyMMddHHmmss", null, System.Globalization.DateTimeStyles.None, out date))
                return date.ToString(format);
            return text;
        }

        /// <summary>
        /// 报表表格末尾增加一行，单元格个数及宽度同最后一行
        /// </summary>
        public static void AppendXRTableRow(DevExpress.XtraReports.UI.XRTable table)
        {
            // The table must have at least one row. The new row copies the last row's weight and
            // each cell's weight, borders, font and alignment, but not its text.
            DevExpress.XtraReports.UI.XRTableRow last = table.Rows[table.Rows.Count - 1];
            DevExpress.XtraReports.UI.XRTableRow row = new DevExpress.XtraReports.UI.XRTableRow { Weight = last.Weight };
            foreach (DevExpress.XtraReports.UI.XRTableCell cell in last.Cells)
                row.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell { Weight = cell.Weight, Borders = cell.Borders, Font = cell.Font, TextAlignment = cell.TextAlignment });
            table.Rows.Add(row);
        }

        /// <summary>
        /// Tag为列名的控件（editors 为 true 时也包括无Tag的编辑控件）
        /// </summary>
        private static System.Collections.Generic.List<Control> TaggedControls(Control container, bool recursive, bool editors = false)
        {
            System.Collections.Generic.List<Control> result = new System.Collections.Generic.List<Control>();
            foreach (Control control in container.Controls)
            {
                // Because && binds tighter than ||, a control is taken when it has a non-blank Tag
                // or, in editors mode, is a BaseEdit. A taken control is not searched further, and
                // an untagged editor is never descended into.
                if (control.Tag != null && control.Tag.ToString().Trim() != string.Empty || editors && control is BaseEdit)
                    result.Add(control);
                else if (recursive && !(control is BaseEdit))
                    result.AddRange(TaggedControls(control, true, editors));
            }
            return result;
        }

        private static string TagColumn(Control control)
        {
            // The column is the trimmed text before the first '|'.
            return control.Tag.ToString().Split('|')[0].Trim();
        }

        private static string ControlValue(Control control)
        {
            string tag = control.Tag.ToString();
            // ImageComboBoxEdit is tested first so that its EditValue is returned rather than the
            // display text read further down.
            if (control is ImageComboBoxEdit)
                return Convert.ToString(((ImageComboBoxEdit)control).EditValue);
            if (control is SpinEdit)
            {
                SpinEdit spin = (SpinEdit)control;
                if (spin.EditValue == null)
                    return string.Empty;
                string width = tag.Contains("|") ? tag.Substring(tag.IndexOf('|') + 1) : string.Empty;
                // The length of the tag's default sets the zero padding. A tag ending "|001" gives
                // format "000", so a value of 7 becomes "007". With no default the format is "0",
                // which rounds the decimal to a whole number.
                return spin.Value.ToString(new string('0', Math.Max(1, width.Length)));
            }
            if (control is CheckEdit)
                return Convert.ToString(((CheckEdit)control).EditValue);
            string text = control.Text.Trim();
            // A "value|name" item is cut back to its value, so "02|name" gives "02".
            if (control is ComboBoxEdit && text.Contains("|"))
                text = text.Substring(0, text.IndexOf('|'));
            return text;
        }
    }
}
