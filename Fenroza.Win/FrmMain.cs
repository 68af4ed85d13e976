/*
 * Builds the main window in code, with a permission tree on the left and tabs on the right.
 * BindMenu loads the user's permission rows and nests them by UPPER_CODE. Clicking a node passes
 * its row to OpenScreen, which either selects the screen's open tab or creates the screen by
 * reflection from PRIVILEGE_VALUE. When a modem folder is configured, a timer runs the SMS jobs
 * every ten seconds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Fenroza.Core;
using Fenroza.Core.Win;
using Fenroza.Data;
using Fenroza.NutriWin;
using Fenroza.Sms;
using Fenroza.User;

namespace Fenroza.Win
{
    /// <summary>
    /// 主窗口：左边是权限菜单，右边的页签中打开各功能界面
    /// </summary>
    public class FrmMain : Form
    {
        public readonly TreeView treeMenu = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        public readonly TabControl tabScreens = new TabControl { Dock = DockStyle.Fill };
        /// <summary>
        /// Interval is in milliseconds, so 10000 is ten seconds. The timer starts only when a modem
        /// folder is set.
        /// </summary>
        public readonly Timer timerSms = new Timer { Interval = 10000 };

        public FrmMain()
        {
            Text = "Fenroza - " + GlobalHelper.UserName + " (" + GlobalHelper.UserUnitName + ")";
            Size = new System.Drawing.Size(1200, 800);
            WindowState = FormWindowState.Maximized;
            SplitContainer split = new SplitContainer { Dock = DockStyle.Fill };
            split.Panel1.Controls.Add(treeMenu);
            split.Panel2.Controls.Add(tabScreens);
            Controls.Add(split);
            split.SplitterDistance = 200;
            // Every node built by BindMenu carries its permission row in Tag. OpenScreen returns
            // at once for rows with no PRIVILEGE_VALUE.
            treeMenu.NodeMouseClick += delegate(object sender, TreeNodeMouseClickEventArgs e) { OpenScreen(e.Node.Tag as DataRow); };
            BindMenu();

            //短信猫：配置了其文件夹时，定时生成随访提醒、发送当天的短信并接收短信
            string modemFolder = GlobalHelper.Get("modemFolder");
            if (modemFolder != string.Empty)
            {
                // MessageModem must be set before the first tick, since RunSmsJobs reads it. The
                // folder is resolved under the program's start-up path.
                PublicHelper.MessageModem = new Modem(Path.Combine(DatabaseHelper.AppStartupPath, modemFolder), GlobalHelper.Get("modemType"));
                timerSms.Tick += delegate { RunSmsJobs(); };
                timerSms.Start();
                Disposed += delegate { timerSms.Dispose(); };
            }
        }

        /// <summary>
        /// 短信任务：生成随访提醒，发送当天的短信，有未读短信时接收
        /// </summary>
        public void RunSmsJobs()
        {
            // Tick handlers of a Windows Forms timer run on the UI thread, so these calls run one
            // after another there.
            try
            {
                PublicHelper.SendPlanMsg();
                PublicHelper.SendScheduleMsg();
                if (PublicHelper.MessageModem.ReadUnRead().Rows.Count > 0)
                    PublicHelper.RecevieMsg();
            }
            catch (Exception ex)
            {
                // The timer is stopped before the message is shown, so after an error the jobs do
                // not run again and the message does not reappear every ten seconds. Nothing here
                // restarts the timer.
                timerSms.Stop();
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 权限菜单：admin 看到全部权限，其他用户看到所属角色的权限
        /// </summary>
        public void BindMenu()
        {
            // Only the literal user name admin sees every permission; everyone else gets those
            // granted by user number.
            DataTable privileges = GlobalHelper.UserName == "admin"
                ? UserHelper.GetPrivilege(string.Empty)
                : UserHelper.GetPriByUser(GlobalHelper.UserNO);
            Dictionary<string, TreeNode> nodes = new Dictionary<string, TreeNode>();
            // Sorting by SERIAL_INDEX fixes the order of siblings in the tree.
            DataRow[] rows = privileges.Select(string.Empty, "SERIAL_INDEX");
            // Every node is created before any is attached, so a child can find its parent even
            // when the parent comes later in the sorted order.
            foreach (DataRow row in rows)
                nodes[row["PRIVILEGE_CODE"].ToString().Trim()] = new TreeNode(row["PRIVILEGE_NAME"].ToString().Trim()) { Tag = row };
            treeMenu.Nodes.Clear();
            foreach (DataRow row in rows)
            {
                TreeNode parent;
                TreeNode node = nodes[row["PRIVILEGE_CODE"].ToString().Trim()];
                // A row whose UPPER_CODE matches no code here becomes a root node; this covers an
                // empty UPPER_CODE or a parent the user lacks.
                if (nodes.TryGetValue(row["UPPER_CODE"].ToString().Trim(), out parent))
                    parent.Nodes.Add(node);
                else
                    treeMenu.Nodes.Add(node);
            }
            treeMenu.ExpandAll();
        }

        /// <summary>
        /// 打开权限值所指的界面（参数为 ARG0..ARG4）；已打开的则切换过去并刷新
        /// </summary>
        public CtrlBase OpenScreen(DataRow privilege)
        {
            // A null row or an empty PRIVILEGE_VALUE returns null without opening anything.
            if (privilege == null || privilege["PRIVILEGE_VALUE"].ToString().Trim() == string.Empty)
                return null;
            string code = privilege["PRIVILEGE_CODE"].ToString().Trim();
            try
            {
                // Tab pages are named by PRIVILEGE_CODE, so each permission opens at most one tab.
                // A repeat click selects that tab and calls ShowRefresh on its screen.
                if (tabScreens.TabPages.ContainsKey(code))
                {
                    TabPage page = tabScreens.TabPages[code];
                    tabScreens.SelectedTab = page;
                    CtrlBase opened = (CtrlBase)page.Controls[0];
                    opened.ShowRefresh();
                    return opened;
                }
                List<object> args = new List<object>();
                // Arguments are read from ARG0 upward and stop at the first empty one. For
                // example, ARG0=a, ARG1 empty and ARG2=c passes only a.
                for (int i = 0; i < 5 && privilege["ARG" + i].ToString().Trim() != string.Empty; i++)
                    args.Add(privilege["ARG" + i].ToString().Trim());
                // The created object must be a CtrlBase; a failed cast is caught below like any
                // other error.
                CtrlBase screen = (CtrlBase)ReflectionHelper.GetObjectByAssemblyName(privilege["PRIVILEGE_VALUE"].ToString().Trim(), args.ToArray());
                screen.Dock = DockStyle.Fill;
                TabPage tab = new TabPage(privilege["PRIVILEGE_NAME"].ToString().Trim()) { Name = code };
                //先放入页签再放入界面：界面不先缩到新页签的默认大小（Mono 中锚定的控件因此失去原有的边距）
                tabScreens.TabPages.Add(tab);
                tab.Controls.Add(screen);
                tabScreens.SelectedTab = tab;
                return screen;
            }
            catch (Exception ex)
            {
                // The inner exception's message is shown when there is one; otherwise the error's
                // own message is shown.
                MessageHelper.Show((ex.InnerException ?? ex).Message);
                return null;
            }
        }
    }
}
