namespace Fenroza.UserWin
{
    partial class CtrlBackup
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.saveFileDialogBackup = new System.Windows.Forms.SaveFileDialog();
            this.groupControlDetail = new DevExpress.XtraEditors.GroupControl();
            this.txtBackupFile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnBackup = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDetail)).BeginInit();
            this.groupControlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlDetail
            // 
            this.groupControlDetail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupControlDetail.Controls.Add(this.btnBackup);
            this.groupControlDetail.Controls.Add(this.labelControl1);
            this.groupControlDetail.Controls.Add(this.txtBackupFile);
            this.groupControlDetail.Location = new System.Drawing.Point(3, 3);
            this.groupControlDetail.Name = "groupControlDetail";
            this.groupControlDetail.Size = new System.Drawing.Size(894, 494);
            this.groupControlDetail.TabIndex = 0;
            this.groupControlDetail.Text = "数据备份";
            // 
            // txtBackupFile
            // 
            this.txtBackupFile.Location = new System.Drawing.Point(92, 71);
            this.txtBackupFile.Name = "txtBackupFile";
            this.txtBackupFile.Properties.ReadOnly = true;
            this.txtBackupFile.Size = new System.Drawing.Size(429, 21);
            this.txtBackupFile.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(27, 74);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "备份文件";
            // 
            // btnBackup
            // 
            this.btnBackup.Location = new System.Drawing.Point(92, 120);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(75, 23);
            this.btnBackup.TabIndex = 2;
            this.btnBackup.Text = "数据备份";
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // CtrlBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlDetail);
            this.Name = "CtrlBackup";
            this.Load += new System.EventHandler(this.CtrlBackup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDetail)).EndInit();
            this.groupControlDetail.ResumeLayout(false);
            this.groupControlDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackupFile.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SaveFileDialog saveFileDialogBackup;
        private DevExpress.XtraEditors.GroupControl groupControlDetail;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtBackupFile;
        private DevExpress.XtraEditors.SimpleButton btnBackup;
    }
}
