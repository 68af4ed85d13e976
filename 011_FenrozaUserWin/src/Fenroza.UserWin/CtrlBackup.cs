/*
 * Backs up the configured database to a .bak file the user picks in a save dialog. Backup runs
 * once when the control loads, and again on each click of the backup button, where the base
 * class's StartTransation and EndTransation wrap it. The connection string is split into key=value
 * pairs to find the data source, provider and initial catalog. A Jet OLE DB provider makes Backup
 * copy the data-source file; a SQLOLEDB provider makes it run a BACKUP DATABASE statement.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fenroza.Core.Win;

namespace Fenroza.UserWin
{
    public partial class CtrlBackup : CtrlBase
    {
        public CtrlBackup()
        {
            InitializeComponent();
        }
        #region Private Methods

        /// <summary>
        /// The save dialog opens as soon as the control loads, without the transaction wrapper the
        /// button uses.
        /// </summary>
        private void CtrlBackup_Load(object sender, EventArgs e)
        {
            try
            {
                Backup();
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            // Backup's exceptions are caught below, so EndTransation runs after both success and
            // failure.
            StartTransation();
            try
            {
                Backup();
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
            EndTransation();
        }

        private void Backup()
        {
            // Clearing first leaves the box empty after a cancelled dialog or a failed backup,
            // instead of showing an earlier path.
            txtBackupFile.Text = string.Empty;
            this.saveFileDialogBackup.Filter = "BAK|*.bak";
            DialogResult dr = this.saveFileDialogBackup.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string fileName = this.saveFileDialogBackup.FileName.Trim();
                if (fileName != string.Empty)
                {
                    string fileSource = string.Empty;
                    string connectionStringType = GlobalHelper.GetAttribute("connectionString", "type");
                    string connectionString = GlobalHelper.ConnectionString;
                    string[] arrAttributes = connectionString.Split(';');
                    string server = string.Empty;
                    string provider = string.Empty;
                    string database = string.Empty;
                    for (int i = 0; i < arrAttributes.Length; i++)
                    {
                        // Keys match case-insensitively, and only the provider value is
                        // lowercased. Entries with no '=', such as the empty piece after a
                        // trailing ';', are skipped. For example, "Data Source=C:\db.mdb" sets
                        // server to "C:\db.mdb".
                        string[] attributes = arrAttributes[i].Split('=');
                        if (attributes.Length > 1)
                        {
                            if (attributes[0].ToLower().Trim() == "data source")
                            {
                                server = attributes[1].Trim();
                            }
                            else if (attributes[0].ToLower().Trim() == "provider")
                            {
                                provider = attributes[1].ToLower().Trim();
                            }
                            else if (attributes[0].ToLower().Trim() == "initial catalog")
                            {
                                database = attributes[1].Trim();
                            }
                        }
                    }
                    // Substring match, so a lowered "microsoft.jet.oledb.4.0" qualifies. If
                    // neither provider matches, nothing is done and no message appears.
                    if (provider.Contains("microsoft.jet.oledb"))
                    {
                        fileSource = server;
                        if (fileSource != string.Empty)
                        {
                            // Overwrite is allowed because the dialog may have chosen an existing
                            // file. A copy failure throws to the caller's catch.
                            File.Copy(fileSource, fileName, true);
                            MessageHelper.Show("备份成功！");
                            txtBackupFile.Text = fileName;
                        }
                    }
                    else if (provider.Contains("sqloledb"))
                    {
                        // The escaping doubles ']' inside the bracketed name and "'" inside the
                        // path literal, so "a]b" becomes [a]]b]. BACKUP TO DISK resolves the path
                        // on the SQL Server host.
                        string command = "USE MASTER " + "BACKUP DATABASE [" + database.Replace("]", "]]") + "] TO DISK='" + fileName.Replace("'", "''") + "'";
                        try
                        {
                            GlobalHelper.ExecuteSQL(command);
                            MessageHelper.Show("备份成功!");
                            txtBackupFile.Text = fileName;
                        }
                        catch (Exception ex)
                        {
                            // SQL errors are handled here, so the caller's catch never sees them.
                            MessageHelper.Show("备份失败!错误：" + ex.Message);
                        }
                    }
                }
            }
        }

        #endregion
    }
}
