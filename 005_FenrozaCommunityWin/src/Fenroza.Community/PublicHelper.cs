/*
 * Shows a standard open-file dialog and returns the chosen path, or an empty string when the user
 * cancels.
 */
using System.Windows.Forms;

namespace Fenroza.Community
{
    /// <summary>
    /// 界面公用函数
    /// </summary>
    public class PublicHelper
    {
        /// <summary>
        /// 选择要打开的文件，返回其路径（取消时为空）
        /// </summary>
        public static string SetOpenFilePath()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "打开文件";
                // FileName is read before the using block disposes the dialog.
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : string.Empty;
            }
        }
    }
}
