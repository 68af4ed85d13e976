/*
 * Exercises the school, student, model-school aid, school census and student survey screens of the
 * community module by driving their editors, buttons and private handlers. The tests then check
 * both what each screen shows and the rows it wrote. Each test opens a screen by its menu code and
 * fills fields through the Enter helpers. It clicks buttons and compares the Messages list, in
 * order, with the prompts the screen raised. A confirmation is answered by queuing a DialogResult
 * in Answers before the click that raises it. Handlers no button reaches are called by reflection
 * through Invoke, which then processes pending window messages before the assertions run.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using Fenroza.Community;
using Fenroza.Core.Win;
using Xunit;

namespace Fenroza.Tests
{
    /// <summary>
    /// Community nutrition (005): schools (学校管理), students (学生管理) and the aid of model schools
    /// (示范学校扶困), from the menu.
    /// </summary>
    public class CommunitySchoolTests : ScreenTest
    {
        /// <summary>
        /// Picks a region before entering the school, so the saved row carries that region's code
        /// in Se03. It then reopens the row, renames it and saves again. The list still shows one
        /// name, so the second save updates the row instead of adding one.
        /// </summary>
        [Fact]
        public void School_EnteredInARegionSavedListedOpenedAndChanged()
        {
            CtrlBase screen = Open<CtrlBase>("00203");
            // The nature combo offers exactly these two entries, in this order; EnterSchool types
            // one of them by its text.
            Assert.Equal(new object[] { "公办", "民办" }, Get<ComboBoxEdit>(screen, "ceNature").Properties.Items.ToArray());
            // The double-click handler runs after the node is focused and writes the full region
            // path, province to district, into pceXzqh as text.
            PickRegion(screen, "tlDict", "440104", "tlDict_MouseDoubleClick");
            Assert.Equal("广东省广州市越秀区", Get<PopupContainerEdit>(screen, "pceXzqh").Text);
            EnterSchool(screen, "S001", "越秀一小", "公办");
            Click(screen, "sbSave");

            // The grid columns are table fields: Se01 holds the code, Se02 the name and Se03 the
            // region code, while NatureName shows the nature as text.
            GridView list = Get<GridView>(screen, "gvSch");
            Assert.Equal(new[] { "越秀一小" }, Column(list, "Se02"));
            Assert.Equal(new[] { "S001" }, Column(list, "Se01"));
            Assert.Equal(new[] { "公办" }, Column(list, "NatureName"));
            Assert.Equal("440104", list.GetDataRow(0)["Se03"]);

            // Loading row 0 back into the editors is what makes the next save edit the existing
            // school.
            RowClick(screen, "gvSch_RowClick", 0);
            Assert.Equal("S001", Get<TextEdit>(screen, "teCode").Text);
            Type(screen, "teName", "越秀第一小学");
            Click(screen, "sbSave");
            Assert.Equal(new[] { "越秀第一小学" }, Column(list, "Se02"));
            // Both the first save and the edit report the same success text with its numeric
            // prefix.
            Assert.Equal(new[] { "1|1|保存成功！", "1|1|保存成功！" }, Messages);
        }

        /// <summary>
        /// Clear must empty every editor, including the region's Tag. A second school reusing code
        /// S001 is then refused, while the same name under a new code is accepted, so uniqueness
        /// rests on the code alone.
        /// </summary>
        [Fact]
        public void School_ACodeAlreadyUsedIsRefusedAndClearStartsANewOne()
        {
            CtrlBase screen = Open<CtrlBase>("00203");
            EnterSchool(screen, "S001", "越秀一小", "公办");
            Click(screen, "sbSave");
            // Picking a region and opening a row fill the editors first, so the empty checks after
            // Clear prove that it resets values that were really set.
            PickRegion(screen, "tlDict", "440104", "tlDict_MouseDoubleClick");
            RowClick(screen, "gvSch_RowClick", 0);
            Click(screen, "btnClear");
            foreach (string field in new[] { "teCode", "teName", "ceAttr", "ceStype", "ceSlevel", "ceNature", "deBindSdate", "teSchoolTel", "pceXzqh" })
                Assert.Equal("", Get<Control>(screen, field).Text);
            // Clear resets the Tag of pceXzqh as well as its text, and the Tag is checked on its
            // own.
            Assert.Equal("", Get<Control>(screen, "pceXzqh").Tag);
            EnterSchool(screen, "S001", "荔湾一小", "民办");
            Click(screen, "sbSave");
            EnterSchool(screen, "S002", "荔湾一小", "民办");
            Click(screen, "sbSave");

            // The refused save wrote nothing, so V1410 holds two rows. Ordering by Se01 puts S001
            // before S002.
            Assert.Equal(new[] { "1|1|保存成功！", "该学校编号已被使用！", "1|1|保存成功！" }, Messages);
            DataTable schools = Query("SELECT * FROM V1410 ORDER BY Se01");
            Assert.Equal(new[] { "越秀一小", "荔湾一小" }, Column(schools, "Se02"));
        }

        /// <summary>
        /// Saves one school under 440104 and another after picking 110101. Querying with code 44 in
        /// the query tree lists only the school saved under 440104.
        /// </summary>
        [Fact]
        public void School_ListedByTheRegionQueried()
        {
            CtrlBase screen = Open<CtrlBase>("00203");
            PickRegion(screen, "tlDict", "440104", "tlDict_MouseDoubleClick");
            EnterSchool(screen, "S001", "越秀一小", "公办");
            Click(screen, "sbSave");
            PickRegion(screen, "tlDict", "110101", "tlDict_MouseDoubleClick");
            // Picking a node shows only the path down to it, here a municipality and district
            // without a province above them.
            Assert.Equal("北京市东城区", Get<PopupContainerEdit>(screen, "pceXzqh").Text);
            Click(screen, "btnClear");
            EnterSchool(screen, "S002", "东城一小", "公办");
            Click(screen, "sbSave");

            // The query tree has its own double-click handler, separate from the one that sets the
            // region of the school being entered.
            PickRegion(screen, "tlQueryDict", "44", "tlQueryDict_MouseDoubleClick");
            Click(screen, "sbQuery");
            Assert.Equal(new[] { "越秀一小" }, Column(Get<GridView>(screen, "gvSch"), "Se02"));
        }

        /// <summary>
        /// Saves two students, only the first with the second flag. The list is searched by a name
        /// fragment and then by the flag alone. Opening the first row must load its fields and both
        /// flags, and changing just the weight must update that student instead of adding a third.
        /// </summary>
        [Fact]
        public void Students_NewSavedListedSearchedAndOpened()
        {
            CtrlBase screen = Open<CtrlBase>("00204");
            // The unit code is already filled when the screen opens, and every student saved below
            // takes it.
            Assert.Equal("00101", Get<TextEdit>(screen, "txtUnitCode").Text);
            Assert.Contains("汉族", Get<ComboBoxEdit>(screen, "cboNation").Properties.Items);
            EnterStudent(screen, "2026001", "张三", "男");
            Get<CheckEdit>(screen, "chkSecondFlag").Checked = true;
            Click(screen, "btnSave");
            EnterStudent(screen, "2026002", "李四", "女");
            Click(screen, "btnSave");

            GridView list = Get<GridView>(screen, "viewStudents");
            Assert.Equal(new[] { "张三", "李四" }, Column(list, "Se06"));
            // A single character is enough to match: 李 finds 李四 and leaves out 张三.
            Type(screen, "txtSearchName", "李");
            Click(screen, "btnSearch");
            Assert.Equal(new[] { "李四" }, Column(list, "Se06"));
            // Clearing the name and ticking the flag filter leaves only 张三, the one student saved
            // with chkSecondFlag checked.
            Type(screen, "txtSearchName", "");
            Get<CheckEdit>(screen, "chkSearchSecondFlag").Checked = true;
            Click(screen, "btnSearch");
            Assert.Equal(new[] { "张三" }, Column(list, "Se06"));

            // Row 0 is 张三 here because the flag filter still narrows the list to that one student.
            RowClick(screen, "viewStudents_RowClick", 0);
            Assert.Equal("2026001", Get<TextEdit>(screen, "txtStudentNo").Text);
            Assert.Equal("张三", Get<TextEdit>(screen, "txtStudentName").Text);
            Assert.Equal("三年级", Get<TextEdit>(screen, "txtGrade").Text);
            Assert.True(Get<CheckEdit>(screen, "chkSecondFlag").Checked);
            Assert.False(Get<CheckEdit>(screen, "chkFirstFlag").Checked);
            // Only the weight changes before this save. The table still holds two rows, and Se12
            // of student 2026001 becomes 31.5.
            Type(screen, "txtWeight", "31.5");
            Click(screen, "btnSave");
            Assert.Equal(2, Query("SELECT * FROM T1420").Rows.Count);
            Assert.Equal("31.5", Query("SELECT * FROM T1420 WHERE Se05='2026001'").Rows[0]["Se12"]);
            Assert.Equal(new[] { "00101", "00101" }, Column(Query("SELECT * FROM T1420"), "Se02"));
            Assert.Equal(new[] { "1|1|保存成功！", "1|1|保存成功！", "1|1|保存成功！" }, Messages);
        }

        /// <summary>
        /// On both screens a second save right after the first, without reopening a row, must
        /// update the record: each table ends with one row holding the changed value.
        /// </summary>
        [Fact]
        public void SchoolAndStudent_NewOneSavedAndThenChangedAndSavedAgain()
        {
            CtrlBase school = Open<CtrlBase>("00203");
            EnterSchool(school, "S001", "A", "公办");
            Click(school, "sbSave");
            Type(school, "teName", "B");
            Click(school, "sbSave");
            Assert.Equal(new[] { "B" }, Column(Query("SELECT * FROM T1410"), "Se02"));

            CtrlBase students = Open<CtrlBase>("00204");
            EnterStudent(students, "2026001", "张三", "男");
            Click(students, "btnSave");
            Type(students, "txtWeight", "31.5");
            Click(students, "btnSave");
            Assert.Equal(new[] { "31.5" }, Column(Query("SELECT * FROM T1420"), "Se12"));
            Assert.Equal(new[] { "1|1|保存成功！", "1|1|保存成功！", "1|1|保存成功！", "1|1|保存成功！" }, Messages);
        }

        /// <summary>
        /// A student number already used in the unit is refused. btnNew then clears the form, so a
        /// save with only a number stops at the name check. Only the first student reaches T1420.
        /// </summary>
        [Fact]
        public void Students_ANumberUsedInTheUnitIsRefused()
        {
            CtrlBase screen = Open<CtrlBase>("00204");
            EnterStudent(screen, "2026001", "张三", "男");
            Click(screen, "btnSave");
            EnterStudent(screen, "2026001", "王五", "男");
            Click(screen, "btnSave");
            // After btnNew only the number is typed, which is why the third message asks for the
            // name.
            Click(screen, "btnNew");
            Type(screen, "txtStudentNo", "2026002");
            Click(screen, "btnSave");
            Assert.Equal(new[] { "1|1|保存成功！", "该学号已被使用！", "请输入学生姓名" }, Messages);
            Assert.Equal(new[] { "张三" }, Column(Query("SELECT * FROM T1420"), "Se06"));
        }

        /// <summary>
        /// Submits an application and checks the list shows it under the unit name with State 0.
        /// The stored date is today at midnight, written as text. Add empties the price, and
        /// clicking the row loads the application back with its end date. A query range of tomorrow
        /// only lists nothing.
        /// </summary>
        [Fact]
        public void ModelSchoolAid_AppliedListedByDateAndOpened()
        {
            CtrlBase screen = Open<CtrlBase>("00205");
            // The teacher field opens holding the unit name, and the list's Name column later
            // shows the same text.
            Assert.Equal("营养科", Get<TextEdit>(screen, "txtTeacherName").Text);
            EnterAid(screen, "2000");
            // OK answers the submit question, so the row is stored with State 0 and not as a
            // draft.
            Answers.Enqueue(DialogResult.OK);
            Click(screen, "btnSave");

            GridView list = Get<GridView>(screen, "gridView");
            Assert.Equal(new[] { "营养科" }, Column(list, "Name"));
            Assert.Equal(new[] { "0" }, Column(list, "State"));
            // GetStudentsCq takes an SQL tail, such as an ORDER BY clause; an empty string reads
            // every row without one.
            DataRow aid = CommunityHelperXGF.GetStudentsCq("").Rows[0];
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd") + " 00:00:00", aid["ApplyDate"]);
            Assert.Equal("0000", aid["UserId"]);

            Click(screen, "btnAdd");
            Assert.Equal("", Get<TextEdit>(screen, "txtPrice").Text);
            RowCellClick(screen, 0);
            Assert.Equal("2000", Get<TextEdit>(screen, "txtPrice").Text);
            // The end date loaded from the row is the six months ahead that EnterAid set, so it
            // survives the round trip to the table.
            Assert.Equal(DateTime.Today.AddMonths(6), Get<DateEdit>(screen, "dateEnd").DateTime);

            // With start and end both set to tomorrow, today's application falls outside the range
            // and the grid empties.
            Get<DateEdit>(screen, "dateQueryStart").DateTime = DateTime.Today.AddDays(1);
            Get<DateEdit>(screen, "dateQueryEnd").DateTime = DateTime.Today.AddDays(1);
            Click(screen, "btnQuery");
            Assert.Equal(0, list.RowCount);
            Assert.Equal(new[] { "是否提交申请？选“取消”则暂存。", "保存成功！" }, Messages);
        }

        /// <summary>
        /// Add starts a fresh application instead of editing the one just saved. Both prices end up
        /// in the table, the second with an end date twelve months ahead.
        /// </summary>
        [Fact]
        public void ModelSchoolAid_AddStartsANewApplication()
        {
            CtrlBase screen = Open<CtrlBase>("00205");
            EnterAid(screen, "2000");
            Answers.Enqueue(DialogResult.OK);
            Click(screen, "btnSave");
            Click(screen, "btnAdd");
            EnterAid(screen, "3000");
            Get<DateEdit>(screen, "dateEnd").DateTime = DateTime.Today.AddMonths(12);
            Answers.Enqueue(DialogResult.OK);
            Click(screen, "btnSave");
            Assert.Equal(new[] { "2000", "3000" }, Column(CommunityHelperXGF.GetStudentsCq("ORDER BY Price"), "Price"));
        }

        /// <summary>
        /// Two draft saves, each answered Cancel, keep a single row with State -1 and the latest
        /// price. Reopened and submitted with OK, that same row becomes State 0 at 2500. A further
        /// application after Add is refused and adds no row.
        /// </summary>
        [Fact]
        public void ModelSchoolAid_DraftSavedAgainButAnApplicationNot()
        {
            CtrlBase screen = Open<CtrlBase>("00205");
            EnterAid(screen, "2000");
            Answers.Enqueue(DialogResult.Cancel);
            Click(screen, "btnSave");
            Type(screen, "txtPrice", "2200");
            Answers.Enqueue(DialogResult.Cancel);
            Click(screen, "btnSave");
            // Assert.Single proves the second Cancel overwrote the draft instead of storing
            // another one.
            DataRow draft = Assert.Single(CommunityHelperXGF.GetStudentsCq("").Select());
            Assert.Equal("-1", draft["State"]);
            Assert.Equal("2200", draft["Price"].ToString());

            RowCellClick(screen, 0);
            Type(screen, "txtPrice", "2500");
            Answers.Enqueue(DialogResult.OK);
            Click(screen, "btnSave");
            DataTable aids = CommunityHelperXGF.GetStudentsCq("");
            Assert.Equal(new[] { "2500" }, Column(aids, "Price"));
            Assert.Equal(new[] { "0" }, Column(aids, "State"));

            Click(screen, "btnAdd");
            EnterAid(screen, "3000");
            // No answer is queued for this save. The last message is the refusal, and the row
            // count stays at one.
            Click(screen, "btnSave");
            Assert.Equal(1, CommunityHelperXGF.GetStudentsCq("").Rows.Count);
            Assert.Equal("本校已有提交的扶困申请，不能再次申请！", Messages[Messages.Count - 1]);
        }

        /// <summary>
        /// The checks run in a fixed order: with nothing entered the end date is asked for first,
        /// then an empty price, then the one empty quantity by its item name. A query without a
        /// start date is refused too. None of these saves stores a row.
        /// </summary>
        [Fact]
        public void ModelSchoolAid_EmptyFieldsRefused()
        {
            CtrlBase screen = Open<CtrlBase>("00205");
            Click(screen, "btnSave");
            EnterAid(screen, "");
            Click(screen, "btnSave");
            EnterAid(screen, "2000");
            Type(screen, "txtQuantity3", "");
            Click(screen, "btnSave");
            // Setting EditValue to null empties the start date, which a DateTime assignment cannot
            // do.
            Get<DateEdit>(screen, "dateQueryStart").EditValue = null;
            Click(screen, "btnQuery");
            Assert.Equal(new[] { "请选择结束日期！", "请输入价格！", "请输入等离子彩电数量！", "请选择开始时间！" }, Messages);
            Assert.Equal(0, CommunityHelperXGF.GetStudentsCq("").Rows.Count);

            // The KeyPress handlers are called directly. Handled true drops the character, so a
            // letter is kept out of a quantity while a decimal point is let into the price.
            KeyPressEventArgs letter = new KeyPressEventArgs('a');
            Invoke(screen, "txtQuantity1_KeyPress", null, letter);
            Assert.True(letter.Handled);
            KeyPressEventArgs point = new KeyPressEventArgs('.');
            Invoke(screen, "txtPrice_KeyPress", null, point);
            Assert.False(point.Handled);
        }

        /// <summary>
        /// The census screen opens with province, area, writer and unit filled in. A save before
        /// simpleButton2 starts a new form is refused. After that, a draft saved with Cancel is
        /// changed and submitted with OK, and a further save of the submitted form is refused. One
        /// row remains, holding the changed count.
        /// </summary>
        [Fact]
        public void SchoolCensus_EnteredSavedAsDraftThenSubmittedAndLoadedAgain()
        {
            CtrlBase screen = Open<CtrlBase>("00206");
            Assert.Equal("广东省", Get<TextEdit>(screen, "txtProvinceName").Text);
            Assert.Equal("越秀区", Get<TextEdit>(screen, "txtAreaName").Text);
            Assert.Equal("admin", Get<TextEdit>(screen, "txtWriterName").Text);
            Assert.Equal("营养科", Get<ComboBoxEdit>(screen, "cboUnit").Text);
            // The first save comes before any new form and gives the refusal message, the first
            // entry in the filtered list below.
            Click(screen, "simpleButton3");
            Click(screen, "simpleButton2");
            EnterCensus(screen, "越秀一小", "620");
            Answers.Enqueue(DialogResult.Cancel);
            Click(screen, "simpleButton3");
            Type(screen, "txtStudentCount", "640");
            Answers.Enqueue(DialogResult.OK);
            // The second save, answered OK, submits the draft already stored instead of adding
            // another row, as the single row below shows.
            Click(screen, "simpleButton3");
            Click(screen, "simpleButton3");

            DataRow census = Assert.Single(CommunityHelper.GetSchoolTable("").Select());
            Assert.Equal("越秀一小", census["SchoolName"]);
            Assert.Equal("640", census["StudentCount"].ToString());
            Assert.Equal("00101", census["CityId"]);
            Assert.Equal("广东省", census["ProvinceName"]);
            // The writer name and the user code 0000 are stored in columns named EstablishNumber
            // and OfficeAssetsOut.
            Assert.Equal(new object[] { "admin", "0000" }, new[] { census["EstablishNumber"], census["OfficeAssetsOut"] });
            Assert.Equal("0", census["State"]);
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd") + " 00:00:00", census["EstablishTime"]);
            string refused = "当前普查表不能保存：请新增，或选择暂存的普查表！";
            // The submit questions begin with 是否 and are filtered out, leaving only the outcome of
            // each save in order.
            Assert.Equal(new[] { refused, "保存成功！", "保存成功！", refused }, Messages.FindAll(m => !m.StartsWith("是否")));

            // A new form empties the editors. The list then shows the saved census as 已提交, and
            // clicking it reloads the school, the count and the fill date in Chinese long date
            // form.
            Click(screen, "simpleButton2");
            Assert.Equal("", Get<TextEdit>(screen, "txtCensusSchoolName").Text);
            Click(screen, "simpleButton1");
            GridView list = Get<GridView>(screen, "gridViewCensus");
            Assert.Equal(new[] { "已提交" }, Column(list, "StateName"));
            // The focused row is set to the same row the click arguments carry, so both point at
            // the one census.
            list.FocusedRowHandle = 0;
            RowClick(screen, "gridViewCensus_RowClick", 0);
            Assert.Equal("越秀一小", Get<TextEdit>(screen, "txtCensusSchoolName").Text);
            Assert.Equal("640", Get<TextEdit>(screen, "txtStudentCount").Text);
            Assert.Equal(DateTime.Today.ToString("yyyy年MM月dd日"), Get<TextEdit>(screen, "txtFillDate").Text);
            // A census reopened from the list after submission is still refused on save.
            Click(screen, "simpleButton3");
            Assert.Equal(refused, Messages[Messages.Count - 1]);
        }

        /// <summary>
        /// A month of 13 is refused with the limit of 12, and an empty unit name with the request
        /// for complete check data. The census is then kept as a draft. A range after today
        /// excludes it, and moving the start back to yesterday lists it as 暂存. Reopened and
        /// submitted, its count becomes 650.
        /// </summary>
        [Fact]
        public void SchoolCensus_ListedByTheDatesAndTheUnitAndCheckedOnSave()
        {
            CtrlBase screen = Open<CtrlBase>("00206");
            Click(screen, "simpleButton2");
            EnterCensus(screen, "越秀一小", "620");
            Type(screen, "txtSurveyMonth", "13");
            Click(screen, "simpleButton3");
            Type(screen, "txtSurveyMonth", "9");
            Type(screen, "txtUnitName", "");
            // The month is valid again here, so this refusal comes from the empty unit name alone.
            Click(screen, "simpleButton3");
            Type(screen, "txtUnitName", "营养科");
            Answers.Enqueue(DialogResult.Cancel);
            Click(screen, "simpleButton3");
            Assert.Equal(new[] { "请输入一个12之内的月份！", "请填写完整的校验信息！", "是否提交普查表？选“取消”则暂存。", "保存成功！" }, Messages);

            GridView list = Get<GridView>(screen, "gridViewCensus");
            Get<DateEdit>(screen, "dateQueryStart").DateTime = DateTime.Today.AddDays(1);
            Get<DateEdit>(screen, "dateQueryEnd").DateTime = DateTime.Today.AddDays(2);
            Click(screen, "simpleButton1");
            Assert.Equal(0, list.RowCount);
            // Only the start moves back; the end stays two days ahead, so today lies inside the
            // range.
            Get<DateEdit>(screen, "dateQueryStart").DateTime = DateTime.Today.AddDays(-1);
            Click(screen, "simpleButton1");
            Assert.Equal(new[] { "越秀一小" }, Column(list, "SchoolName"));
            Assert.Equal(new[] { "暂存" }, Column(list, "StateName"));

            list.FocusedRowHandle = 0;
            RowClick(screen, "gridViewCensus_RowClick", 0);
            Type(screen, "txtStudentCount", "650");
            Answers.Enqueue(DialogResult.OK);
            Click(screen, "simpleButton3");
            Assert.Equal("保存成功！", Messages[Messages.Count - 1]);
            Assert.Equal(new[] { "650" }, Column(CommunityHelper.GetSchoolTable(""), "StudentCount"));
        }

        /// <summary>
        /// Writes a student straight to table 1420 and then opens the survey screen. Pressing Enter
        /// on the student number fills name, grade and birth month from that row. The saved survey
        /// is found by date and by district, reopened with its answers, and cleared by
        /// simpleButton4.
        /// </summary>
        [Fact]
        public void StudentSurvey_StudentLookedUpSavedFoundByDateAndAreaOpenedAndCleared()
        {
            AddStudent("2026001", "张三", "2017-05-01");
            CtrlBase screen = Open<CtrlBase>("00207");
            Assert.Equal("全部", Get<ComboBoxEdit>(screen, "cboDistrict").Text);
            Click(screen, "simpleButton2");
            Type(screen, "txtStudentNo", "2026001");
            // The KeyDown handler is invoked with Enter, and the lookup has to finish before the
            // fields are read.
            Invoke(screen, "StudentNo_KeyDown", null, new KeyEventArgs(Keys.Enter));
            Assert.Equal("张三", Get<TextEdit>(screen, "txtStudentName").Text);
            Assert.Equal("三年级", Get<TextEdit>(screen, "txtGrade").Text);
            // The birth month is the month of the stored birthday, shown without a leading zero.
            Assert.Equal("5", Get<TextEdit>(screen, "txtBirthMonth").Text);
            Type(screen, "txtSnack", "1");
            // textEdit5 is given region code 440104. The district filter below finds the survey
            // under 越秀区 and not under 荔湾区.
            Type(screen, "textEdit5", "440104");
            Answers.Enqueue(DialogResult.OK);
            Click(screen, "simpleButton3");
            Assert.Equal(new[] { "确认保存？", "保存成功" }, Messages);
            DataRow survey = Assert.Single(CommunityHelper.GetStudentsTable("").Select());
            Assert.Equal("2017-05-01 00:00:00", survey["Checkdate"]);
            Assert.Equal("营养科", survey["UnitName"]);
            Assert.Equal("0000", survey["cInput"]);

            GridView list = Get<GridView>(screen, "gridViewSurveys");
            Get<DateEdit>(screen, "dateQueryStart").DateTime = DateTime.Today.AddDays(-1);
            Get<DateEdit>(screen, "dateQueryEnd").DateTime = DateTime.Today.AddDays(1);
            Type(screen, "cboDistrict", "荔湾区");
            Click(screen, "simpleButton1");
            Assert.Equal(0, list.RowCount);
            Type(screen, "cboDistrict", "越秀区");
            Click(screen, "simpleButton1");
            Assert.Equal(new[] { "张三" }, Column(list, "StudentName"));

            // A new form clears the name, so the values seen after the row click come from the
            // stored survey.
            Click(screen, "simpleButton2");
            Assert.Equal("", Get<TextEdit>(screen, "txtStudentName").Text);
            list.FocusedRowHandle = 0;
            RowClick(screen, "gridViewSurveys_RowClick", 0);
            Assert.Equal("张三", Get<TextEdit>(screen, "txtStudentName").Text);
            Assert.Equal("1", Get<TextEdit>(screen, "txtSnack").Text);
            Click(screen, "simpleButton4");
            Assert.Equal("", Get<TextEdit>(screen, "txtSnack").Text);
        }

        /// <summary>
        /// Saving before a student is loaded gives the unknown-state message and nothing else. The
        /// survey is then kept as a draft with a chosen fill date. Reopened and saved with OK, it
        /// keeps the writer code and name, and UpdateDate holds that fill date instead of today.
        /// </summary>
        [Fact]
        public void StudentSurvey_OpenedAndSavedAgainKeepsItsWriterAndDate()
        {
            AddStudent("2026001", "张三", "2017-05-01");
            CtrlBase screen = Open<CtrlBase>("00207");
            Click(screen, "simpleButton3");
            Assert.Equal(new[] { "状态不明，请确认！" }, Messages);
            Click(screen, "simpleButton2");
            Type(screen, "txtStudentNo", "2026001");
            Invoke(screen, "StudentNo_KeyDown", null, new KeyEventArgs(Keys.Enter));
            Type(screen, "txtSnack", "2");
            // This fill date is the value UpdateDate holds after the second save, and the reopened
            // form shows it too.
            Get<DateEdit>(screen, "dateFill").DateTime = new DateTime(2026, 11, 30);
            Answers.Enqueue(DialogResult.Cancel);
            Click(screen, "simpleButton3");

            Click(screen, "simpleButton2");
            Get<GridView>(screen, "gridViewSurveys").FocusedRowHandle = 0;
            RowClick(screen, "gridViewSurveys_RowClick", 0);
            Assert.Equal(new DateTime(2026, 11, 30), Get<DateEdit>(screen, "dateFill").DateTime);
            Type(screen, "txtSnack", "1");
            Answers.Enqueue(DialogResult.OK);
            Click(screen, "simpleButton3");
            DataRow survey = Assert.Single(CommunityHelper.GetStudentsTable("").Select());
            Assert.Equal("1", survey["Q1"]);
            Assert.Equal("0000", survey["cInput"]);
            Assert.Equal("admin", survey["cInputName"]);
            Assert.Equal("2026-11-30 00:00:00", survey["UpdateDate"]);
        }

        /// <summary>
        /// Focuses the node whose Se01 matches the code, then calls the double-click handler with a
        /// null sender and null arguments, so the handler sees the choice only through FocusedNode.
        /// </summary>
        private void PickRegion(CtrlBase screen, string tree, string code, string handler)
        {
            TreeList list = Get<TreeList>(screen, tree);
            list.FocusedNode = FormHelper.GetNodeByKeyValue(list.Nodes, "Se01", code);
            Invoke(screen, handler, null, null);
        }

        /// <summary>
        /// Fills code, name and nature, a fixed school type and bind date, and leaves the region
        /// alone so a region picked earlier stays.
        /// </summary>
        private static void EnterSchool(CtrlBase screen, string code, string name, string nature)
        {
            Type(screen, "teCode", code);
            Type(screen, "teName", name);
            Type(screen, "ceNature", nature);
            Type(screen, "ceStype", "小学");
            Type(screen, "deBindSdate", "2026-09-01");
        }

        /// <summary>
        /// Clicks New first, so each call enters a separate student instead of overwriting the one
        /// on the form; grade, class and birthday are fixed.
        /// </summary>
        private static void EnterStudent(CtrlBase screen, string no, string name, string gender)
        {
            Click(screen, "btnNew");
            Type(screen, "txtStudentNo", no);
            Type(screen, "txtStudentName", name);
            Type(screen, "cboGender", gender);
            Type(screen, "txtGrade", "三年级");
            Type(screen, "txtClass", "二班");
            Type(screen, "dateBirthday", "2017-05-01");
        }

        /// <summary>
        /// Sets the end date six months ahead, the value the reopen check expects. The price is
        /// typed as given, and an empty one triggers the price check. Every quantity is set to 2.
        /// </summary>
        private static void EnterAid(CtrlBase screen, string price)
        {
            Get<DateEdit>(screen, "dateEnd").DateTime = DateTime.Today.AddMonths(6);
            Type(screen, "txtPrice", price);
            foreach (string quantity in new[] { "txtQuantity1", "txtQuantity2", "txtQuantity3", "txtQuantity4", "txtQuantity5", "txtQuantity6" })
                Type(screen, quantity, "2");
        }

        /// <summary>
        /// Enters a census with month 9, inside the allowed range; the tests then override single
        /// fields to reach each check.
        /// </summary>
        private static void EnterCensus(CtrlBase screen, string name, string students)
        {
            Type(screen, "txtCensusSchoolName", name);
            Type(screen, "txtStudentCount", students);
            Type(screen, "textEdit8", "45");
            Type(screen, "txtCanteenArea", "120.5");
            Type(screen, "textEdit13", "2026");
            Type(screen, "txtSurveyMonth", "9");
        }

        /// <summary>
        /// Reads table 1420 with the filter 1=0 to get its columns and no rows. It adds one student
        /// of unit 00101 and saves directly without a screen, requiring the result to start with 1|
        /// like the successful screen saves.
        /// </summary>
        private static void AddStudent(string no, string name, string birthday)
        {
            DataTable student = SysClass.GetMasterIndexBy("1420", "1=0");
            Add(student, "Se01", no, "Se02", "00101", "Se03", "三年级", "Se04", "二班", "Se05", no, "Se06", name, "Se07", "男", "Se08", birthday, "Se09", "汉族");
            Assert.StartsWith("1|", SysClass.SaveSysTable("1420", student));
        }

        /// <summary>
        /// Builds a single left click at the origin for the given row handle, which the row-click
        /// handlers receive as their event arguments.
        /// </summary>
        private static void RowClick(CtrlBase screen, string handler, int row)
        {
            Invoke(screen, handler, null, new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), row));
        }

        private static void RowCellClick(CtrlBase screen, int row)
        {
            // The cell-click arguments carry a row but no column, so the handler has to work from
            // the row alone.
            Invoke(screen, "gridView_RowCellClick", null, new RowCellClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), row, null));
        }

        /// <summary>
        /// Looks the handler up by name among non-public instance methods only. A wrong name leaves
        /// GetMethod null, and the call throws a NullReferenceException.
        /// </summary>
        private static void Invoke(object screen, string handler, params object[] args)
        {
            screen.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, args);
            // DoEvents processes the window messages the handler queued, so grid and editor
            // updates are in place before the assertions.
            Application.DoEvents();
        }
    }
}
