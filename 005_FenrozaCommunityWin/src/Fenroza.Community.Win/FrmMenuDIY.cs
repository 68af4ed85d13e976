/*
 * Defines an empty dialog window whose constructor only sets its title, size and centered start
 * position.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Fenroza.Community.Win
{
    /// <summary>
    /// 菜谱维护窗口：膳食模板界面在其中放入菜谱维护（CtrlMenu）
    /// </summary>
    public class FrmMenuDIY : Form
    {
        public FrmMenuDIY()
        {
            Text = "菜谱维护";
            Size = new Size(1020, 560);
            // CenterParent only takes effect when the form is opened with ShowDialog; Show ignores
            // it.
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
