/*
 * Checks the SMS jobs against a modem that works through files, and also the custom-information
 * editor. Messages go out as lines in modem/outbox.txt, and replies are taken from
 * modem/inbox.txt, both under the test folder. The scheduled-message test fills the placeholders
 * per patient and counts sends and failures. The start-up test logs in and runs the SMS jobs
 * directly, which send a one-week follow-up reminder and import the inbox. The last test builds a
 * CtrlCustomInfo on a shown form and reads back what its editors return.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Fenroza.Data;
using Fenroza.NutriWin;
using Fenroza.Patient;
using Fenroza.Sms;
using Xunit;

namespace Fenroza.Tests
{
    public class NutriWinTests : ScreenTest
    {
        private string Outbox { get { return Path.Combine(Folder, "modem", "outbox.txt"); } }

        private string Inbox { get { return Path.Combine(Folder, "modem", "inbox.txt"); } }

        [Fact]
        public void ScheduledMessage_SentToEachPatientWithCounts()
        {
            Directory.CreateDirectory(Path.Combine(Folder, "modem"));
            // SendScheduleMsg sends through the modem set on PublicHelper, pointed here at the
            // test's modem folder.
            PublicHelper.MessageModem = new Modem(Path.Combine(Folder, "modem"), "SIEMENS");
            // The placeholders are filled per patient: the name, a title chosen by sex (先生 for 男,
            // 女士 for 女) and the unit name, which reads 本单位 here.
            DataTable sms = Row("SMS", "SMS_ID", "S1", "CONTENT", "{姓名}{性别称呼}，{单位名称}提醒您复诊",
                "SCHEDULE_TIME", DateTime.Now.ToString("yyyyMMdd"));
            DataTable detail = Row("SMS_DETAIL", "SMS_ID", "S1", "ITEM_NO", "001", "PATIENT_NAME", "张三", "SEX", "男",
                "PHONE_NUMBER_HOME", "13800000001", "STATUS", "0");
            // Rows.Add fills columns by position in the table's own column order, so the nulls
            // stand for columns not used here.
            detail.Rows.Add("S1", "002", null, null, null, "李四", "女", "13800000002", "0");
            // The third patient has no phone number and no sex.
            detail.Rows.Add("S1", "003", null, null, null, "王五", "", "", "0");
            SmsHelper.SaveSms(sms, detail);

            // Only the two patients with a phone are sent to, and the return value counts them.
            Assert.Equal(2, PublicHelper.SendScheduleMsg());
            string[] sent = File.ReadAllLines(Outbox);
            // Each outbox line ends with the phone number and the filled text, separated by a tab.
            Assert.EndsWith("13800000001\t张三先生，本单位提醒您复诊", sent[0]);
            Assert.EndsWith("13800000002\t李四女士，本单位提醒您复诊", sent[1]);
            DataRow saved = SmsHelper.GetSmsByScheduleDate(DateTime.Now.ToString("yyyyMMdd")).Rows[0];
            Assert.Equal(2L, saved["SEND_CNT"]);
            // The third patient counts as failed, and its detail STATUS becomes 2.
            Assert.Equal(1L, saved["FAILD_CNT"]);
            Assert.Equal("2", SmsHelper.GetSmsDetail("S1", "003").Rows[0]["STATUS"]);
        }

        [Fact]
        public void Start_WithModemSendsFollowUpReminderAndImportsReplies()
        {
            // The modem folder is set in the configuration relative to the test folder, so
            // start-up finds the modem there.
            DatabaseHelper.Set("modemFolder", "modem");
            Directory.CreateDirectory(Path.Combine(Folder, "modem"));
            // Inbox lines hold time, phone and text, separated by tabs.
            File.WriteAllLines(Inbox, new[] { "2026-12-09 08:30:00\t13800000001\t收到，谢谢" });
            // A patient created exactly seven days ago is due for the one-week follow-up.
            string weekAgo = DateTime.Now.AddDays(-7).ToString("yyyyMMdd");
            PatientHelper.SavePatMasterIndex(Row("PAT_MASTER_INDEX", "PATIENT_ID", "P1", "PATIENT_NAME", "张三", "SEX", "男",
                "PHONE_NUMBER_HOME", "13800000001", "CARD_NO", "0001000001", "CREATE_DATE", weekAgo));
            PatientHelper.SavePatsInHospital(Row("PATS_IN_HOSPITAL", "PATIENT_ID", "P1", "VISIT_ID", "1"));

            LogIn("admin");
            // Logging in enables the SMS timer; RunSmsJobs is called directly instead of waiting
            // for the timer to fire.
            Assert.True(Main.timerSms.Enabled);
            Main.RunSmsJobs();

            Assert.EndsWith("13800000001\t张三先生您好，您在本单位的营养咨询已满一周，请按营养处方用餐。", Assert.Single(File.ReadAllLines(Outbox)));
            // The reminder is saved as a schedule with 7 days and one send.
            DataRow reminder = SmsHelper.GetSmsByScheduleDate(DateTime.Now.ToString("yyyyMMdd"), "7").Rows[0];
            Assert.Equal(1L, reminder["SEND_CNT"]);
            DataRow reply = SmsHelper.GetSmsRecive("", "", "", "", "", "").Rows[0];
            Assert.Equal("收到，谢谢", reply["ITEM_CONTENT"]);
            // The reply time is stored as yyyyMMddHHmmss, and the imported line is removed from
            // the inbox.
            Assert.Equal("20261209083000", reply["LOG_DATE_TIME"]);
            Assert.Empty(File.ReadAllLines(Inbox));
            // Nothing was shown to the user.
            Assert.Empty(Messages);
        }

        [Fact]
        public void CustomInfo_EditorPerSubjectShowsAndReturnsValues()
        {
            DataTable modules = Row("CUSTOM_INFO_MODULE", "CUSTOM_TYPE", "01", "SUBJECT_ID", "01", "SUBJECT_NAME", "职业",
                "SUBJECT_TYPE", "文本框", "SERIAL_INDEX", "001");
            // Subject 02 is a dropdown fed by category 00303, whose children are 男 and 女; subject
            // 03 carries an extra 1 in a later column.
            modules.Rows.Add("01", "02", "性别", null, "下拉框", "00303", null, "002");
            modules.Rows.Add("01", "03", "备用", null, "文本框", null, null, "003", "1");
            PatientHelper.SaveCustomInfoModule(modules, "01");
            // Only subject 01 gets a stored value for the patient.
            PatientHelper.SavePatientInfo(Row("PAT_MASTER_INDEX", "PATIENT_ID", "P1"), Row("PATS_IN_HOSPITAL", "PATIENT_ID", "P1", "VISIT_ID", "1"),
                Row("CUSTOM_INFO", "CUSTOM_TYPE", "01", "SUBJECT_ID", "01", "OBJECT_ID", "P1", "SUBJECT_VALUE", "教师"), "01");

            // The host form is shown so that the control and its child editors are created before
            // binding.
            using (Form host = new Form())
            {
                CtrlCustomInfo custom = new CtrlCustomInfo { CustomType = "01", ObjectId = "P1" };
                host.Controls.Add(custom);
                host.Show();
                custom.BindCustomGridEmpty();
                custom.BindCustomGrid();

                TextEdit job = null;
                ComboBoxEdit sex = null;
                foreach (Control control in custom.Controls)
                {
                    // ComboBoxEdit derives from TextEdit, so it must be tested first, or the
                    // dropdown would be taken for the text box.
                    if (control is ComboBoxEdit) sex = (ComboBoxEdit)control;
                    else if (control is TextEdit) job = (TextEdit)control;
                }
                // There are four child controls in all, and the loop keeps the last TextEdit and
                // the last ComboBoxEdit it meets.
                Assert.Equal(4, custom.Controls.Count);
                Assert.Equal("教师", job.Text);
                Assert.Equal(new object[] { "男", "女" }, sex.Properties.Items.ToArray());

                sex.Text = "女";
                DataTable entered = custom.GetCustomInfo();
                // Two rows come back, one each for subjects 01 and 02; subject 03, the one with
                // the extra 1, is left out, and each row carries the ObjectId.
                Assert.Equal(2, entered.Rows.Count);
                Assert.Equal("女", entered.Select("SUBJECT_ID='02'")[0]["SUBJECT_VALUE"]);
                Assert.Equal("P1", entered.Rows[0]["OBJECT_ID"]);
            }
        }
    }
}
