/*
 * Starts the desktop program. It turns on visual styles and sends each exception raised in a
 * UI-thread event to MessageHelper as its message text. It then calls Start, which points
 * DatabaseHelper and ReflectionHelper at the startup folder and its Config.xml. Start also stores
 * what GetConfigConnectionStr gives as the connection string, and its out value as the default
 * database's DBType. FrmMain runs only when the login dialog returns OK; any other result ends
 * Main.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Fenroza.Core;
using Fenroza.Core.Win;
using Fenroza.Data;

namespace Fenroza.Win
{
    public static class Program
    {
        /// <summary>
        /// 程序入口：读取配置，登录，然后打开主窗口
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e) { MessageHelper.Show(e.Exception.Message); };

            Start(Application.StartupPath);
            using (FrmLogin login = new FrmLogin())
            {
                if (login.ShowDialog() != DialogResult.OK)
                    return;
            }
            Application.Run(new FrmMain());
        }

        /// <summary>
        /// 启动路径、配置文件及数据库连接
        /// </summary>
        public static void Start(string startupPath)
        {
            DatabaseHelper.AppStartupPath = startupPath;
            ReflectionHelper.AppStartupPath = startupPath;
            DatabaseHelper.ConfigXMLPath = Path.Combine(startupPath, "Config.xml");
            DatabaseHelper.ConfigXMLDoc = null;
            string dbType;
            DatabaseHelper.ConnectionString = DatabaseHelper.GetConfigConnectionStr("connectionString", "admin", string.Empty, out dbType);
            DatabaseHelper.DefaultDb = null;
            DatabaseHelper.DefaultDb.DBType = dbType;
        }
    }
}
