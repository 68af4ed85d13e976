/*
 * Windows Installer custom action that runs setup steps around install and uninstall. Install
 * starts the Windows "server" service and rebuilds performance counter strings by launching
 * cmd.exe processes, then calls the base installer. After installation, SoftPath is set from the
 * location of this assembly, and a desktop shortcut is built from that path. Uninstall first
 * offers the user a save dialog and backs up the SQL Server database to the chosen .bak file.
 * CreateDataBase attaches database files only when ValDBExis reports no database of that name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.Data.SqlClient;
using System.Linq;
using System.Diagnostics;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using Fenroza.Core.Win;

namespace installAction
{
    /// <summary>
    /// RunInstaller(true) lets installer tooling find and run this class's overrides as custom
    /// actions.
    /// </summary>
    [RunInstaller(true)] 
    public class installClass : Installer
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Install directory without a trailing backslash. It stays empty until OnAfterInstall sets
        /// it, so any shortcut created before then points to paths relative to the root.
        /// </summary>
        public string SoftPath = string.Empty;
        public installClass()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs the backup before the base uninstall, so the database can be saved before files are
        /// removed.
        /// </summary>
        public override void Uninstall(System.Collections.IDictionary savedState)
        {

            // Any backup exception, including a cancelled or failed connection, is only shown in a
            // message box, so uninstalling continues regardless.
            try
            {
                Backup();//备份数据库
            }
            catch (System.Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
            base.Uninstall(savedState);
        }

        protected override void OnAfterInstall(IDictionary savedState)
        {
            base.OnAfterInstall(savedState);
            Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
            FileInfo file = new FileInfo(asm.Location);
            // DirectoryName has no trailing separator, so every path built from SoftPath adds its
            // own "\\".
            SoftPath = file.DirectoryName;
            // Must come after SoftPath is assigned, because the shortcut's target, working folder
            // and icon are all built from it.
            CreateDesktopLnk();//创建桌面快捷方式
        }
        public override void Install(System.Collections.IDictionary stateSaver)
        {

            // Both helpers start a process and return at once without waiting for it to exit, so
            // base.Install runs whether or not those commands succeed.
            RunWindowsServer(); //开启server服务
            RunWindowsReg();//启动性能计数器
            base.Install(stateSaver);

        }
        /// <summary>
        /// strSql is a connection string, not SQL text. The database is attached from the given
        /// .mdf and .ldf files only when ValDBExis returns 0, so repeated runs do not attach it
        /// twice.
        /// </summary>
        private void CreateDataBase(string strSql, string DataName, string strMdf, string strLdf)
        {
            string strSqlData;
            //创建数据库连接
            SqlConnection con = new SqlConnection(strSql);
            if (ValDBExis(strSql, DataName) > 0)
                return;
            // The name and file paths are passed as parameters to sp_attach_db instead of being
            // joined into the SQL text.
            strSqlData = "EXEC sp_attach_db @dbname = @dbname, @filename1 = @filename1, @filename2 = @filename2";
            SqlCommand cmd = new SqlCommand(strSqlData, con);
            cmd.Parameters.AddWithValue("@dbname", DataName ?? string.Empty);
            cmd.Parameters.AddWithValue("@filename1", strMdf ?? string.Empty);
            cmd.Parameters.AddWithValue("@filename2", strLdf ?? string.Empty);
            con.Open();
            cmd.ExecuteNonQuery();
            con.Close();
        }

        /// <summary>
        /// Opens its own connection and returns 1 if sysdatabases has any row with this name,
        /// otherwise 0. A null name is sent as an empty string.
        /// </summary>
        private int ValDBExis(string strsql, string dataname)
        {
            SqlConnection con = new SqlConnection(strsql);
            string strinsert = "select count(*) from sysdatabases where name=@name";
            con.Open();
            SqlCommand cmd = new SqlCommand(strinsert, con);
            cmd.Parameters.AddWithValue("@name", dataname ?? string.Empty);
            // count(*) comes back as a boxed integer, and it is turned into a string and parsed
            // back into an int.
            int a = Int32.Parse(cmd.ExecuteScalar().ToString());
            con.Close();
            if (a > 0) return 1; else return 0;
        }

        /// <summary>
        /// 开启数据库
        /// </summary>
        public void RunSqlServer()
        {
            Process P = new Process();
            P.StartInfo.FileName = "cmd.exe";
            // Starts the SQL Server named instance used by the backup connection strings below.
            // The process's output is redirected but never read.
            P.StartInfo.Arguments = "/c \"net start MSSQL$ObvoRa\" ";
            P.StartInfo.UseShellExecute = false;
            P.StartInfo.RedirectStandardInput = true;
            P.StartInfo.RedirectStandardOutput = true;
            P.StartInfo.RedirectStandardError = true;
            P.StartInfo.CreateNoWindow = true;
            P.Start();
        }

        /// <summary>
        /// 开启services服务
        /// </summary>
        public void RunWindowsServer()
        {
            Process P = new Process();
            P.StartInfo.FileName = "cmd.exe";
            P.StartInfo.Arguments = "/c \"net start server\" ";
            P.StartInfo.UseShellExecute = false;
            P.StartInfo.RedirectStandardInput = true;
            P.StartInfo.RedirectStandardOutput = true;
            P.StartInfo.RedirectStandardError = true;
            P.StartInfo.CreateNoWindow = true;
            P.Start();
        }

        public void RunWindowsReg()
        {
            Process P = new Process();
            P.StartInfo.FileName = "cmd.exe";
            // Rebuilds the performance counter registry settings from the PerfStringBackup.ini
            // backup file.
            P.StartInfo.Arguments = "/c \"lodctr /r:PerfStringBackup.ini\" ";
            P.StartInfo.UseShellExecute = false;
            P.StartInfo.RedirectStandardInput = true;
            P.StartInfo.RedirectStandardOutput = true;
            P.StartInfo.RedirectStandardError = true;
            P.StartInfo.CreateNoWindow = true;
            P.Start();
        }

        public void CreateDesktopLnk() //生成桌面快捷方式
        {
            string desktopDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShellClass();//定义Shell结构

            // Creates the shortcut object for the .lnk path on the current user's desktop. Nothing
            // is written until Save.
            IWshRuntimeLibrary.IWshShortcut urlLink = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(desktopDirectory + "\\学生电子营养师.lnk");

            // The shortcut starts AutoUpdate.exe from the install folder, but takes its icon from
            // Fenroza.Win.exe.
            urlLink.TargetPath = SoftPath + "\\AutoUpdate.exe";
            urlLink.Arguments = "";
            urlLink.Description = "学生电子营养师软件";//描述
            urlLink.WorkingDirectory = SoftPath + "\\";//指程序工作路径

            urlLink.IconLocation = SoftPath + "\\Fenroza.Win.exe,0";
            urlLink.Hotkey = "CTRL+SHIFT+Z";//热键ctrl+shift+z打开该快捷方式
            urlLink.WindowStyle = 1;//运行启动方式，1代表正常窗口
            urlLink.Save();
        }

        /// <summary>
        /// 数据备份
        /// </summary>
        private void Backup()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "学生电子营养师数据备份";
            saveFileDialog.Filter = "BAK|*.bak";
            // If the user cancels or enters only blank text, no backup happens and no message is
            // shown.
            DialogResult dr = saveFileDialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string backupFile = saveFileDialog.FileName.Trim();
                if (backupFile != string.Empty)
                {
                    string dataSourceFile = string.Empty;
                    // The connection string is built in code and then parsed below. The data
                    // source is this computer's name plus the ObvoRa instance.
                    string connectionString = "Provider=sqloledb;Data Source=" + SystemInformation.ComputerName + "\\ObvoRa;Initial Catalog=YYJC;Integrated Security=SSPI;Pooling=false";
                    string[] arryConnection = connectionString.Split(';');
                    string dataServer = string.Empty;
                    string provider = string.Empty;
                    string dataName = string.Empty;
                    // Each "key=value" pair is split on '=', and only the first two pieces are
                    // used. For example, "Initial Catalog=YYJC" sets dataName to "YYJC".
                    for (int i = 0; i < arryConnection.Length; i++)
                    {
                        string[] dataSource = arryConnection[i].Split('=');
                        if (dataSource.Length > 1)
                        {
                            //数据服务器
                            if (dataSource[0].ToLower().Trim() == "data source")
                            {
                                dataServer = dataSource[1].Trim();
                            }//提供者
                            else if (dataSource[0].ToLower().Trim() == "provider")
                            {
                                provider = dataSource[1].ToLower().Trim();
                            }
                            else if (dataSource[0].ToLower().Trim() == "initial catalog")//数据库名称
                            {
                                dataName = dataSource[1].Trim();
                            }
                        }
                    }
                    // The backup method is chosen from the lowercased provider. With the string
                    // built above, provider is "sqloledb", so the SQL Server branch runs.
                    if (provider.Contains("microsoft.jet.oledb"))
                    {
                        dataSourceFile = dataServer;
                        if (dataSourceFile != string.Empty)
                        {
                            // For a file-based provider, the data source is the database file
                            // path, and it is copied over any existing backup file.
                            File.Copy(dataSourceFile, backupFile, true);//复制目录就可以备份了
                            MessageHelper.Show("数据备份成功！");
                        }
                    }
                    else if (provider.Contains("sqloledb"))//如果是SQL Server数据库备份
                    {
                        // The database name and target path are passed as parameters, and BACKUP
                        // DATABASE accepts both as variables. The backup runs while connected to
                        // master.
                        string sql = "USE MASTER BACKUP DATABASE @dbName TO DISK=@disk";

                        try
                        {
                            // A separate SqlClient connection string is built here, because the
                            // parsed OLE DB string cannot be used with SqlConnection.
                            string strcon = "server=" + SystemInformation.ComputerName + "\\ObvoRa;Integrated Security=SSPI;database=master";
                            SqlConnection dbCon = new SqlConnection(strcon);
                            SqlCommand dbCom = new SqlCommand(sql, dbCon);
                            dbCom.Parameters.AddWithValue("@dbName", dataName);
                            dbCom.Parameters.AddWithValue("@disk", backupFile);
                            dbCon.Open();
                            dbCom.ExecuteNonQuery();
                            dbCon.Close();
                            MessageHelper.Show("数据备份成功!");
                        }
                        catch (System.Exception ex)
                        {
                            // Failures are caught here and shown with the server's message, so
                            // they never reach Uninstall's handler.
                            MessageHelper.Show("数据备份失败!" + "错误：" + ex.Message);
                        }
                    }
                }
            }
        }
    }
}
