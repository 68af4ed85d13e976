/*
 * Exercises the data layer end to end against the test database the base class provides. Each test
 * calls the helpers for categories, users, roles, units, SMS and configuration, then reads the
 * rows back to check what was stored. The write calls checked here return a pipe-separated string
 * whose first field is 1 on success and 0 on failure. Several tests check that a failed or
 * rolled-back save leaves no rows behind. One test starts the program in a separate AppDomain so
 * that its start-up order does not depend on what this host has already loaded.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using Fenroza.Common;
using Fenroza.Data;
using Fenroza.Sms;
using Fenroza.User;
using Xunit;

namespace Fenroza.Tests
{
    /// <summary>
    /// Folder and the Row, Column and Query helpers come from TestDatabase; Row takes a table name
    /// followed by column name and value pairs.
    /// </summary>
    public class DataLayerTests : TestDatabase
    {
        /// <summary>
        /// The program opens its first connection before it loads the screens' assemblies (Fenroza.Community.Win, which also
        /// holds the OleDb stand-in). This test host has loaded them all, so a new AppDomain starts the program in its own order.
        /// </summary>
        [Fact]
        public void SqlServerDateFunctions_ReadBeforeTheScreensAreLoaded()
        {
            System.AppDomain domain = System.AppDomain.CreateDomain("start", null, System.AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // The callback is a static method and captures nothing, so the folder goes in and
                // the year comes back through the domain's data slots.
                domain.SetData("folder", Folder);
                domain.DoCallBack(YearOfToday);
                // GetData returns object, so the expected year is compared by object equality;
                // this is why the callback stores an Int32.
                Assert.Equal(System.DateTime.Today.Year, domain.GetData("year"));
            }
            finally
            {
                // Unloading in finally discards the domain even when the assertion fails.
                System.AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// Runs inside the new domain: it starts the program from the test folder, then asks the
        /// database for the current year through the default connection.
        /// </summary>
        private static void YearOfToday()
        {
            System.AppDomain here = System.AppDomain.CurrentDomain;
            Fenroza.Win.Program.Start((string)here.GetData("folder"));
            // Convert.ToInt32 fixes the stored type as Int32 so that it equals the boxed year on
            // the calling side.
            here.SetData("year", System.Convert.ToInt32(DatabaseHelper.DefaultDb.GetDataTable("SELECT YEAR(GETDATE())").Rows[0][0]));
            DatabaseHelper.DefaultDb.CloseConnection();
        }

        [Fact]
        public void CategoryDictionary_SaveReadReorderDelete()
        {
            // Child codes are the upper code plus a two-digit suffix: with children 01 and 02
            // under 00303, the next is 0030303.
            string code = CommonHelper.GetMaxCateChildNo("00303");
            Assert.Equal("0030303", code);
            Assert.StartsWith("1|1|", CommonHelper.SaveCategoryDict(Row("CATEGORY_DICT",
                "CATEGORY_CODE", code, "CATEGORY_NAME", "未知", "UPPER_CODE", "00303", "SERIAL_INDEX", "003")));
            Assert.Equal("未知", CommonHelper.GetCategoryDict(code).Rows[0]["CATEGORY_NAME"]);
            Assert.Equal("0030304", CommonHelper.GetMaxCateChildNo("00303"));

            // Swaps the serial indexes of 0030301 and the new entry; the children are then listed
            // in index order, which puts 未知 first.
            Assert.StartsWith("1|2|", CommonHelper.ChangeSerialIndex("0030301", "001", code, "003"));
            DataTable children = CommonHelper.GetCategoryByUpperCode("00303");
            Assert.Equal(new[] { "未知", "女", "男" }, Column(children, "CATEGORY_NAME"));

            // Deletion is keyed on CATEGORY_CODE alone.
            Assert.StartsWith("1|1|", CommonHelper.DeleteCategoryDict(Row("CATEGORY_DICT", "CATEGORY_CODE", code)));
            Assert.Equal(0, CommonHelper.GetCategoryDict(code).Rows.Count);
        }

        [Fact]
        public void Users_SaveWithRolesLogInDelete()
        {
            DataTable user = Row("USER_INFO", "USER_ID", "u1", "USER_NO", "1001", "USER_NAME", "zhang",
                "USER_PWD", "ABC", "REAL_NAME", "张三", "DEPT_CODE", "001");
            DataTable roles = Row("GROUP_VS_USER", "USER_ID", "1001", "GROUP_CODE", "01");
            Assert.StartsWith("1|", UserHelper.SaveUserInfoAndGroup(user, roles));

            DataTable info;
            // The user name matches without regard to case, since ZHANG finds zhang, while abd
            // against ABC is rejected; an unknown name gets a different message.
            Assert.Equal("1|登录成功！", UserHelper.GetLoginInfo("ZHANG", "ABC", out info));
            Assert.Equal("0|密码错误！", UserHelper.GetLoginInfo("zhang", "abd", out info));
            Assert.Equal("0|用户名错误！", UserHelper.GetLoginInfo("li", "ABC", out info));
            Assert.Equal("张三", UserHelper.GetUserInfo("1001").Rows[0]["REAL_NAME"]);
            Assert.Equal(1, UserHelper.GetGroupVsUser("1001", "").Rows.Count);

            DataTable same = Row("USER_INFO", "USER_ID", "u2", "USER_NO", "1001", "USER_NAME", "li");
            // A different USER_ID with the same USER_NO 1001 is rejected, so a user number cannot
            // be taken twice.
            Assert.StartsWith("0|", UserHelper.SaveUserInfoAndGroup(same, Row("GROUP_VS_USER")));

            Assert.StartsWith("1|1|", UserHelper.DeleteUserInfo(Row("USER_INFO", "USER_ID", "u1")));
            // Deleting u1 removed the only user, so the lookup finds nothing.
            Assert.Equal(0, UserHelper.GetUserInfo(string.Empty).Rows.Count);
        }

        [Fact]
        public void RolesAndPrivileges_GrantMenuAndReorder()
        {
            // Top-level privileges sit under upper code 0 with three-digit codes; here the next
            // free one is 003.
            string root = UserHelper.GetMaxPriChildNo("0");
            Assert.Equal("003", root);
            UserHelper.SavePrivilege(Row("PRIVILEGE", "PRIVILEGE_CODE", root, "PRIVILEGE_NAME", "营养", "UPPER_CODE", "0", "SERIAL_INDEX", "002"));
            UserHelper.SavePrivilege(Row("PRIVILEGE", "PRIVILEGE_CODE", "00301", "PRIVILEGE_NAME", "评估", "UPPER_CODE", root, "SERIAL_INDEX", "001"));
            UserHelper.SavePrivilege(Row("PRIVILEGE", "PRIVILEGE_CODE", "00302", "PRIVILEGE_NAME", "配餐", "UPPER_CODE", root, "SERIAL_INDEX", "002"));
            // Children of 003 add two digits, so after 00301 and 00302 the next is 00303.
            Assert.Equal("00303", UserHelper.GetMaxPriChildNo(root));

            DataTable grants = Row("GROUP_VS_PRIVILEGE", "GROUP_CODE", "02", "PRIVILEGE_CODE", "00302");
            Assert.StartsWith("1|", UserHelper.SaveGroupAndPri(Row("GROUP_INFO", "GROUP_CODE", "02", "GROUP_NAME", "医生"), grants));
            UserHelper.SaveUserInfoAndGroup(Row("USER_INFO", "USER_ID", "u1", "USER_NO", "1001", "USER_NAME", "zhang"),
                Row("GROUP_VS_USER", "USER_ID", "1001", "GROUP_CODE", "02"));
            // The user reaches privileges only through group 02, which was granted 00302 alone, so
            // only 配餐 comes back.
            Assert.Equal(new[] { "配餐" }, Column(UserHelper.GetPriByUser("1001"), "PRIVILEGE_NAME"));
            Assert.Equal("03", UserHelper.GetMaxGroupCode());

            // The two reads below confirm that the indexes 001 and 002 were exchanged.
            Assert.StartsWith("1|2|", UserHelper.ChangeSerialIndex("00301", "001", "00302", "002"));
            Assert.Equal("002", UserHelper.GetPrivilege("00301").Rows[0]["SERIAL_INDEX"]);
            Assert.Equal("001", UserHelper.GetPrivilege("00302").Rows[0]["SERIAL_INDEX"]);
        }

        [Fact]
        public void Units_SaveSubUnitRenumberCardsDelete()
        {
            string code = UserHelper.GetMaxUnitChildNo("001");
            Assert.Equal("00102", code);
            Assert.StartsWith("1|1|", UserHelper.SaveUnitInfo(Row("UNIT_INFO", "UNIT_CODE", code, "UNIT_ID", "A1",
                "UNIT_NAME", "内科", "UPPER_CODE", "001", "SERIAL_INDEX", "002", "FORMAT_STR", "0000")));
            // The new 内科, with serial index 002, is listed after 营养科.
            Assert.Equal(new[] { "营养科", "内科" }, Column(UserHelper.GetUnitByUpper("0001"), "UNIT_NAME"));
            Assert.Equal("00103", UserHelper.GetMaxUnitChildNo("001"));

            // A new unit id and a longer number format renumber the unit's patient cards.
            DatabaseHelper.DefaultDb.ExeNonQuery("INSERT INTO PAT_MASTER_INDEX (PATIENT_ID, CARD_NO, CARD_UNIT) VALUES ('p1', 'A10007', 'A1')");
            // Worked example: card A10007 carries old unit id A1, leaving 0007; the format 000000
            // pads it to 000007 and the new id B2 is prefixed, giving B2000007, while CARD_UNIT
            // follows to B2.
            Assert.StartsWith("1|1|", UserHelper.SaveUnitInfo(Row("UNIT_INFO", "UNIT_CODE", code, "UNIT_ID", "B2", "FORMAT_STR", "000000")));
            DataRow card = Query("SELECT * FROM PAT_MASTER_INDEX").Rows[0];
            Assert.Equal("B2000007", card["CARD_NO"]);
            Assert.Equal("B2", card["CARD_UNIT"]);

            Assert.StartsWith("1|1|", UserHelper.DeleteUnitInfo(Row("UNIT_INFO", "UNIT_CODE", code)));
            Assert.Equal(new[] { "营养科" }, Column(UserHelper.GetUnitByUpper("001"), "UNIT_NAME"));
        }

        [Fact]
        public void Sms_OutboxInboxAndSchedules()
        {
            DataTable sms = Row("SMS", "SMS_ID", "S1", "CONTENT", "{姓名}您好", "SCHEDULE_TIME", "20261210", "SCHEDULE_DAYS", 7);
            DataTable detail = Row("SMS_DETAIL", "SMS_ID", "S1", "ITEM_NO", "001", "PATIENT_NAME", "王五", "STATUS", "0");
            Assert.StartsWith("1|1|", SmsHelper.SaveSms(sms, detail));
            DataTable today = SmsHelper.GetSmsByScheduleDate("20261210");
            // WAIT_CNT comes back as Int64, so the expected value must be 1L for the object
            // comparison to pass; the one detail row has STATUS 0.
            Assert.Equal(1L, today.Rows[0]["WAIT_CNT"]);
            Assert.Equal(1, SmsHelper.GetSmsByScheduleDate("20261210", "7").Rows.Count);
            // The next day finds nothing, so the seven schedule days do not widen the match
            // forward.
            Assert.Equal(0, SmsHelper.GetSmsByScheduleDate("20261211").Rows.Count);
            Assert.Equal("王五", SmsHelper.GetSmsDetail("S1", "001").Rows[0]["PATIENT_NAME"]);
            // The filter 王 finds 王五, so the name search matches part of a name.
            Assert.Equal(1, SmsHelper.GetSms("", "", "0", "", "", "", "王").Rows.Count);

            DatabaseHelper.DefaultDb.ExeNonQuery("INSERT INTO PAT_MASTER_INDEX (PATIENT_ID, PATIENT_NAME, PHONE_NUMBER_HOME) VALUES ('p1', '王五', '13800000000')");
            // The reply carries only a phone number; the inbox query finds it by patient name
            // through the patient row inserted above with the same number.
            Assert.StartsWith("1|1|", SmsHelper.SaveSmsRecive(Row("SMS_RECIVE", "SMS_RECIVE_ID", "R1",
                "MOBILE_PHONE", "13800000000", "LOG_DATE_TIME", "20261210093000", "ITEM_CONTENT", "收到")));
            DataTable inbox = SmsHelper.GetSmsRecive("20261210", "20261211", "", "", "", "王五");
            Assert.Equal("收到", inbox.Rows[0]["ITEM_CONTENT"]);

            // Schedule numbers have three digits; saving 003 moves the next number on to 004.
            Assert.Equal("003", SmsHelper.GetSmsScheduleNextNo());
            Assert.StartsWith("1|1|", SmsHelper.SaveSmsSchedule(Row("SMS_SCHEDULE", "SMS_SCHEDULE_ID", "T1", "ITEM_NO", "003", "ITEM_WEEK", 8)));
            Assert.Equal("004", SmsHelper.GetSmsScheduleNextNo());
            // ITEM_WEEK is read back as Int64, hence 8L.
            Assert.Equal(8L, SmsHelper.GetSmsSchedule("T1").Rows[0]["ITEM_WEEK"]);
        }

        [Fact]
        public void DatabaseHelper_ConfigSchemaAndExport()
        {
            Assert.Equal("0001", DatabaseHelper.Get("unitId"));
            Assert.Equal("ACCESS", DatabaseHelper.GetAttribute("connectionString", "type"));
            DatabaseHelper.Set("unitName", "营养科");
            DatabaseHelper.Set("sShowTitle", "标题");
            // Reloading the XML after Set shows the two values were written out, not only held in
            // memory.
            DatabaseHelper.LoadXMLDoc();
            Assert.Equal("营养科", DatabaseHelper.Get("unitName"));
            Assert.Equal("标题", DatabaseHelper.Get("sShowTitle"));

            // On a real table, GetSchema gives its columns with no rows.
            DataTable schema = DatabaseHelper.GetSchema("CATEGORY_DICT");
            Assert.Equal(0, schema.Rows.Count);
            Assert.True(schema.Columns.Contains("SERIAL_INDEX"));

            DataTable dict = CommonHelper.GetCategoryByUpperCode("00303");
            dict.TableName = "SEX";
            string file = Path.Combine(Folder, "export.mdb");
            // ExportMdb returns the number of rows written, here the two children of 00303, under
            // the table name SEX.
            Assert.Equal(2, DatabaseHelper.ExportMdb(dict, file, "SEX", string.Empty, string.Empty));
            OLEDB export = new OLEDB(file, string.Empty, string.Empty);
            // A separate OLEDB opened on the exported file reads the rows back.
            Assert.Equal("0030301", export.GetDataTable("SELECT * FROM SEX ORDER BY CATEGORY_CODE").Rows[0]["CATEGORY_CODE"]);

            string packed = Path.Combine(Folder, "packed.mdb");
            DatabaseHelper.ExportMdbSerialize(new List<DataTable> { dict }, packed, string.Empty, string.Empty);
            // The round trip keeps the table name and the row order, 男 then 女.
            List<DataTable> back = DatabaseHelper.ImportMdbSerialize(packed, string.Empty, string.Empty);
            Assert.Equal("SEX", back[0].TableName);
            Assert.Equal(new[] { "男", "女" }, Column(back[0], "CATEGORY_NAME"));
        }

        [Fact]
        public void BasicObject_UpdateKeepsNullColumns()
        {
            UserHelper.SaveUserInfo(Row("USER_INFO", "USER_ID", "u1", "USER_NO", "1001", "USER_NAME", "zhang", "USER_PWD", "ABC"));
            Assert.StartsWith("1|1|", UserHelper.SaveUserInfo(Row("USER_INFO", "USER_ID", "u1", "USER_NO", "1001", "USER_NAME", "zhang", "REAL_NAME", "张三")));
            DataRow saved = UserHelper.GetUserInfo("u1").Rows[0];
            // The second save left USER_PWD out, yet the stored ABC survives, so an update does
            // not overwrite the columns it does not carry.
            Assert.Equal("ABC", saved["USER_PWD"]);
            Assert.Equal("张三", saved["REAL_NAME"]);
        }

        [Fact]
        public void BasicObject_FailureGivesZeroResult()
        {
            DataTable twice = Row("GROUP_VS_USER", "USER_ID", "1001", "GROUP_CODE", "01");
            // The second, identical group row makes the save fail.
            twice.Rows.Add("1001", "01");
            string result = UserHelper.SaveUserInfoAndGroup(Row("USER_INFO", "USER_ID", "u1", "USER_NO", "1001", "USER_NAME", "zhang"), twice);
            Assert.StartsWith("0|0|保存失败：", result);
            // ThrowException turns a failure result into an Exception whose message is the text
            // after the leading 0|0| fields.
            System.Exception thrown = Assert.Throws<System.Exception>(() => BasicObject.ThrowException(result));
            Assert.StartsWith("保存失败：", thrown.Message);
            // The user row is not kept either, so the user and its groups succeed or fail
            // together.
            Assert.Equal(0, UserHelper.GetUserInfo("1001").Rows.Count);
        }

        [Fact]
        public void RolePrivileges_FailedInsertKeepsTheOldGrants()
        {
            UserHelper.SaveGroupAndPri(Row("GROUP_INFO", "GROUP_CODE", "02", "GROUP_NAME", "医生"), Row("GROUP_VS_PRIVILEGE", "GROUP_CODE", "02", "PRIVILEGE_CODE", "00109"));
            DataTable twice = Row("GROUP_VS_PRIVILEGE", "GROUP_CODE", "02", "PRIVILEGE_CODE", "00101");
            // Copying the first row's ItemArray makes a duplicate grant, so the insert fails.
            twice.Rows.Add(twice.Rows[0].ItemArray);
            Assert.StartsWith("0|", UserHelper.SaveGroupAndPri(Row("GROUP_INFO", "GROUP_CODE", "02", "GROUP_NAME", "医生"), twice));
            // The earlier grant 00109 is still the only one, so the old grants stay as they were
            // when the new ones cannot be stored.
            Assert.Equal(new[] { "00109" }, Column(UserHelper.GetGroupVsPrivilege(string.Empty, "02"), "PRIVILEGE_CODE"));
        }

        [Fact]
        public void BasicObject_SaveJoinsCallersTransaction()
        {
            // SaveUnitInfoNew opens no transaction of its own: its save joins the caller's.
            DataTable unit = Row("UNIT_INFO", "UNIT_CODE", "00102", "UNIT_ID", "A1", "UNIT_NAME", "内科");
            OLEDB db = DatabaseHelper.DefaultDb;
            db.CreateConnection();
            db.BeginTransaction();
            Assert.StartsWith("1|1|", UserHelper.SaveUnitInfoNew(unit));
            // The caller's rollback removes the unit the helper reported as saved.
            db.RollbackTransaction();
            db.CloseConnection();
            Assert.Equal(0, UserHelper.GetUnitInfo("00102").Rows.Count);
        }

        [Fact]
        public void OLEDB_DisposedInATransactionRollsBackAndClosesTheConnection()
        {
            // A separate OLEDB on the same connection string leaves the shared DefaultDb out of
            // this test.
            OLEDB db = new OLEDB(DatabaseHelper.DefaultDb.DBConnectString);
            db.CreateConnection();
            db.BeginTransaction();
            db.ExeNonQuery("INSERT INTO UNIT_INFO (UNIT_CODE, UNIT_ID, UNIT_NAME) VALUES ('00102', 'A1', '内科')");
            // Disposing while the transaction is open rolls it back and drops the connection, as
            // the two checks below show.
            db.Dispose();
            Assert.Null(db.DBConnection);
            Assert.Equal(0, UserHelper.GetUnitInfo("00102").Rows.Count);
        }
    }
}
