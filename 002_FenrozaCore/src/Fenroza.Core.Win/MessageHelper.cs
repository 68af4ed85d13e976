/*
 * Thin wrappers over XtraMessageBox: the short form shows an information box with an OK button and
 * a fixed caption, and the long form passes everything through and returns the user's choice.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Fenroza.Core.Win
{
    /// <summary>
    /// 消息提示框
    /// </summary>
    public class MessageHelper
    {
        public static DialogResult Show(string text)
        {
            return XtraMessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return XtraMessageBox.Show(text, caption, buttons, icon);
        }
    }
}
