/*
 * Edits one school census record in a WinForms control. Loading fills the grid of saved records,
 * the default dates, the unit drop-down, and the province, area, unit and writer boxes from the
 * logged-in user's data. Saving builds a DataRow by reading typed values out of tagged TextEdit
 * boxes in six containers through GetRow, then hands the whole table to
 * CommunityHelper.SaveSchoolTable. The fields editMode, SchoolId and censusState carry state
 * between clicks: a successful save sets all three, btnNew resets them, and btnSave reads them to
 * choose between adding a row, updating a row or refusing. Several KeyPress handlers restrict what
 * can be typed into the boxes.
 */
#region
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Fenroza.Core.Win;
#endregion

namespace Fenroza.Community.Win
{
    public partial class CtrlSchoolInformation : CtrlBase
    {
        //构造函数。
        public CtrlSchoolInformation()
        {
            InitializeComponent();
        }

        #region 控件事件

        //从服务器上获取数据库中的数据
        private void CtrlSchoolInformation_Load(object sender, EventArgs e)
        {
            // All loading happens once here; btnNew is the only other path that calls
            // LoadUnitAndWriter again.
            LoadDefaultData();
        }

        //初始化数据，包括单位名称，日记时间等
        private void LoadDefaultData()
        {
            // Any exception in the steps below shows one message and skips every step after the
            // failing one, so a failed lookup can leave the date boxes or the unit and writer
            // boxes unfilled.
            try
            {
                BindGridView(SysClass.Trans("202502090"));
                txtFillDate.Text = DateTime.Now.ToString(SysClass.Trans("202502160"));
                base.IsEnterForNext = true;
                //地区子域选择
                DataTable dt = CommunityHelper.GetStateDict(SysClass.Trans("202502180"));
                // The drop-down is only cleared and refilled when the lookup returns rows; with
                // none it keeps its existing items and text.
                if (dt.Rows.Count > 0)
                {
                    cboUnit.Properties.Items.Clear();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        this.cboUnit.Properties.Items.Add(dt.Rows[i][SysClass.Trans("202502190")].ToString());
                    }
                    // The first item becomes the selection, so the box never starts empty after a
                    // non-empty lookup.
                    cboUnit.Text = cboUnit.Properties.Items[0].ToString();
                }
                //默认时间
                dateQueryStart.Text = System.DateTime.Parse(System.DateTime.Now.ToString(SysClass.Trans("202502195"))).AddMonths(-1).ToShortDateString();
                // The query range ends today. The start, set just before, is today minus one
                // month, and AddMonths clamps to the shorter month's last day, so on 31 March the
                // range starts on 28 or 29 February.
                dateQueryEnd.Text = System.DateTime.Today.ToString(SysClass.Trans("202502200"));

                // This runs last, so the province, area, writer and unit boxes are only filled
                // after the grid, the drop-down and the dates succeeded.
                LoadUnitAndWriter();
            }
            catch
            {
                MessageHelper.Show(SysClass.Trans("202502210"));
            }
        }

        //工作普查
        private void LoadUnitAndWriter()
        {
            // Reads the user's location id from the first row of the global user table; an empty
            // table throws here, and the exception reaches the caller's catch in LoadDefaultData
            // or btnNew.
            DataTable dtTable = GlobalHelper.UserInfo;
            String Locationid = dtTable.Rows[0][SysClass.Trans("302506080")].ToString();
            // Single quotes in the id are doubled before it is spliced into the query text. Every
            // value concatenated into a lookup in this control is escaped the same way.
            DataTable dtTableUnit = CommunityHelper.GetUnitInfo(SysClass.Trans("402506120") + Locationid.Replace("'", "''") + SysClass.Trans("502506150"));
            if (dtTableUnit.Rows.Count > 0)
            {
                String JGDM = dtTableUnit.Rows[0][SysClass.Trans("262509250")].ToString();
                // Only a six-character unit code is split; any other length leaves the province
                // and area boxes as they were. Example: code 123456 looks up the province by 12
                // and the area by the full 123456.
                if (JGDM.Length == 6)
                {
                    String org1 = JGDM.Substring(0, 2);
                    DataTable dtTabl = CommunityHelper.GetPoliticalDic(SysClass.Trans("262509270") + org1.Replace("'", "''") + SysClass.Trans("362509290"));
                    // Each lookup takes its first row without a count check, so a code with no
                    // dictionary entry throws out of this method.
                    provinceName = dtTabl.Rows[0][SysClass.Trans("362509310")].ToString();
                    dtTabl = CommunityHelper.GetPoliticalDic(SysClass.Trans("362509340") + JGDM.Replace("'", "''") + SysClass.Trans("502509380"));
                    areaName = dtTabl.Rows[0][SysClass.Trans("362509400")].ToString();
                    txtProvinceName.Text = provinceName;
                    txtAreaName.Text = areaName;
                }
            }
            // Writer and unit values always come from GlobalHelper, whether or not the unit code
            // was usable; btnSave later writes writerNo and writerName into the row.
            writerName = GlobalHelper.UserName;
            writerNo = GlobalHelper.UserNO;
            txtWriterName.Text = writerName;
            txtWriterNo.Text = writerNo;
            txtUnitCode.Text = GlobalHelper.UserUnitCode;
            txtUnitName.Text = GlobalHelper.UserUnitName;
        }

        #region 数字控制
        //只能输入数字键和退格键
        private void NumberTextBox(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Backspace (char 8) always passes untouched.
                if (e.KeyChar != 8)//8是退格键
                {
                    TextEdit txtinput = sender as TextEdit;
                    // Any other key is suppressed when the box already holds text, and any key
                    // outside the ten digits is suppressed too. A digit key also queues a
                    // Backspace keystroke through SendKeys. If sender is not a TextEdit, the null
                    // access throws, the empty catch swallows it, and the key passes unfiltered.
                    if (txtinput.Text.Length > 0) { e.Handled = true; }
                    string strKeyWords = "1234567890";
                    if (strKeyWords.IndexOf(e.KeyChar) < 0) { e.Handled = true; }
                    else
                    {
                        SendKeys.Send("{BACKSPACE}");
                    }
                }
            }
            catch
            { }
        }
        #endregion

        //保存普查表的按钮
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A non-empty censusState holds the state read from the last saved row. A value of
                // zero or more blocks any further save of this record until btnNew clears it. A
                // non-numeric value makes int.Parse throw into the catch below.
                if (censusState != "")
                {
                    int id = int.Parse(censusState);
                    if (id > -1)
                    {
                        MessageHelper.Show(SysClass.Trans("662514230"));
                        return;
                    }
                }
                // Once SchoolId is set, the edit-mode key is forced, so the next save updates that
                // record instead of adding a new one.
                if (SchoolId != "")
                    editMode = SysClass.Trans("762514280");

                DataRow dr = null;
                DataTable dtTable = new DataTable();
                // Any editMode other than the two accepted keys stops here with the same message
                // as the census-state check.
                if (editMode != SysClass.Trans("762514280") && editMode != SysClass.Trans("862514320"))
                {
                    MessageHelper.Show(SysClass.Trans("662514230"));
                    return;
                }

                if (editMode == SysClass.Trans("962514370"))//新增
                {
                    // New record: a table is fetched so the new row carries the server's columns,
                    // and the key column gets a fresh system id.
                    dtTable = CommunityHelper.GetSchoolTable(SysClass.Trans("1062514410"));
                    dr = dtTable.NewRow();
                    dr[SysClass.Trans("1162514430")] = FormHelper.GetSystemUniqueId();
                }
                else if (editMode == SysClass.Trans("1262514480"))//修改
                {
                    // Existing record: the row is fetched by the escaped id and edited in place.
                    // It already belongs to dtTable, so it is not added again before saving.
                    dtTable = CommunityHelper.GetSchoolTable(SysClass.Trans("1362514510") + SchoolId.Replace("'", "''") + SysClass.Trans("1462514550"));
                    if (dtTable.Rows.Count == 0)
                    {
                        MessageHelper.Show(SysClass.Trans("1562514580"));
                        return;
                    }
                    dr = dtTable.Rows[0];
                }

                //判断校验信息是否填写
                foreach (Control c in panelCheck.Controls)
                {
                    // Every TextEdit directly inside panelCheck is required. The first blank one
                    // (whitespace counts as blank) gets focus, and the save stops before GetRow
                    // writes any value.
                    if (c is TextEdit)
                    {
                        if (c.Text.Trim().ToString() == "")
                        {
                            MessageHelper.Show(SysClass.Trans("1662514590"));
                            c.Focus();
                            return;
                        }
                    }
                }

                // The survey month is checked before the row is filled: 13 shows a message and
                // refocuses the box, 12 passes, and text that is not an integer throws into the
                // outer catch, which shows the exception message.
                if (txtSurveyMonth.Text.ToString() != "")
                {
                    int num = int.Parse(txtSurveyMonth.Text.Trim().ToString());
                    if (num > 12)
                    {
                        MessageHelper.Show(SysClass.Trans("1762514650"));
                        txtSurveyMonth.Focus();
                        return;
                    }
                }

                //赋值每个表中的包含的项目。
                dr = GetRow(dr, null, panelCheck);
                // Containers are read in a fixed order, so if two boxes carry the same column tag,
                // the later container's value wins. A parse failure in any container aborts the
                // save with the row partly filled and never sent.
                dr = GetRow(dr, groupStudents, null);
                dr = GetRow(dr, groupStaff, null);
                dr = GetRow(dr, groupCanteen, null);
                dr = GetRow(dr, null, panelSchool);
                dr = GetRow(dr, groupSurvey, null);

                //赋工作人员信息
                dr["OfficeAssetsOut"] = writerNo;
                // OfficeAssetsOut receives the writer number, beside the translated columns for
                // the writer name and the province text.
                dr[SysClass.Trans("1862514520")] = writerName;
                dr[SysClass.Trans("1962514730")] = txtProvinceName.Text.Trim().ToString();


                if (txtFillDate.Text.ToString() != "") dr[SysClass.Trans("2062514870")] = System.DateTime.Parse(txtFillDate.Text.ToString());
                // The confirmation only chooses the status value: Cancel stores one translated
                // value and OK the other. Both paths continue to the save, so Cancel does not
                // abort it.
                if (MessageHelper.Show(SysClass.Trans("2162514900"), SysClass.Trans("2262514950"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    dr[SysClass.Trans("2362514970")] = SysClass.Trans("2462515000");
                }
                else
                {
                    dr[SysClass.Trans("2362514970")] = SysClass.Trans("2562515040");
                }
                // The current time is rendered with one format and parsed back with another, so
                // the stored time keeps only the precision those formats carry.
                dr[SysClass.Trans("2662515060")] = System.DateTime.ParseExact(System.DateTime.Now.ToString(SysClass.Trans("2762515120")), SysClass.Trans("2862515160"), null);
                // Only in the new-record branch is a second time stamped and the row added, since
                // an edited row is already in the table.
                if (editMode == SysClass.Trans("2962515220"))
                {
                    dr[SysClass.Trans("3062515230")] = System.DateTime.ParseExact(System.DateTime.Now.ToString(SysClass.Trans("3162515290")), SysClass.Trans("2862515160"), null);
                    dtTable.Rows.Add(dr);
                }
                String strSave = CommunityHelper.SaveSchoolTable(dtTable);
                // Success is judged by the first character of the returned string alone; an empty
                // return makes Substring throw into the catch.
                if (strSave.Substring(0, 1) == SysClass.Trans("3262515330"))
                {
                    MessageHelper.Show(SysClass.Trans("3362515340"));
                    // After success the control switches to edit state. SchoolId takes the saved
                    // key and censusState the saved state, so the next click goes through the
                    // checks at the top of this method.
                    editMode = SysClass.Trans("3462515360");
                    SchoolId = dr[SysClass.Trans("3562515380")].ToString();
                    BindGridView(SysClass.Trans("3662515400"));
                    txtStudentCount.Focus();
                    censusState = dr[SysClass.Trans("3762515410")].ToString();
                    txtCensusSchoolName.Focus();
                }
                else
                {
                    MessageHelper.Show(SysClass.Trans("3862515440"));
                }
            }
            catch (System.Exception err)
            {
                MessageHelper.Show(SysClass.Trans("3962515450") + err.Message);
            }
        }

        //赋值每个表的行函数
        private static System.Data.DataRow GetRow(System.Data.DataRow dr, GroupControl qk, PanelControl jb)
        {
            // Copies each tagged, non-blank TextEdit of one container into dr. The Tag's first
            // character picks the type (16-bit integer, string, decimal, float or date), and the
            // rest names the column. For example, the integer prefix followed by Boys writes
            // Int16.Parse of the box text into column Boys.
            if (qk != null)
            {
                foreach (Control c in qk.Controls)
                {
                    if (c is TextEdit)
                    {
                        TextEdit txt = c as TextEdit;
                        if (txt.Tag != null && txt.Tag.ToString() != "")
                        {
                            // A blank box leaves its column as it was, which in edit mode keeps
                            // the stored value. A tag whose first character matches no branch is
                            // ignored.
                            if (txt.Text.Trim().ToString() != "")
                            {
                                string str = txt.Tag.ToString();
                                if (str.Substring(0, 1) == SysClass.Trans("3962515700") || str.Substring(0, 1) == SysClass.Trans("4062515710"))
                                {
                                    // Int16 holds at most 32767, so 40000 throws
                                    // OverflowException, which btnSave's catch reports.
                                    dr[str.Substring(1, str.Length - 1)] = System.Int16.Parse(txt.Text.Trim().ToString());
                                }
                                else if (str.Substring(0, 1) == SysClass.Trans("4162515740") || str.Substring(0, 1) == SysClass.Trans("4262515760"))
                                {
                                    dr[str.Substring(1, str.Length - 1)] = txt.Text.Trim().ToString();
                                }
                                else if (str.Substring(0, 1) == SysClass.Trans("4362515780"))
                                {
                                    dr[str.Substring(1, str.Length - 1)] = decimal.Parse(txt.Text.Trim().ToString());
                                }
                                else if (str.Substring(0, 1) == SysClass.Trans("4462515800"))
                                {
                                    dr[str.Substring(1, str.Length - 1)] = float.Parse(txt.Text.Trim().ToString());
                                }
                                else if (str.Substring(0, 1) == SysClass.Trans("4562515820"))
                                {
                                    // Dates are parsed freely, re-rendered with one format and
                                    // parsed exactly with another, so the stored value has only
                                    // the precision those formats keep.
                                    dr[str.Substring(1, str.Length - 1)] = DateTime.ParseExact(DateTime.Parse(txt.Text.Trim().ToString()).ToString(SysClass.Trans("4662515860")), SysClass.Trans("2862515160"), null);
                                }
                            }
                        }
                    }
                }
            }

            // Same mapping for a PanelControl, except that the Tag here only has to be non-null;
            // the group branch also requires it to be non-empty.
            if (jb != null)
            {
                foreach (Control c in jb.Controls)
                {
                    if (c is TextEdit)
                    {
                        TextEdit txt = c as TextEdit;
                        if (txt.Tag != null)
                        {
                            if (txt.Text.Trim().ToString() != "")
                            {
                                string str = txt.Tag.ToString();
                                if (str.Substring(0, 1) == SysClass.Trans("4762515900") || str.Substring(0, 1) == SysClass.Trans("4862515940"))
                                {
                                    dr[str.Substring(1, str.Length - 1)] = System.Int16.Parse(txt.Text.Trim().ToString());
                                }
                                else if (str.Substring(0, 1) == SysClass.Trans("4962515960") || str.Substring(0, 1) == SysClass.Trans("5062515990"))
                                {
                                    dr[str.Substring(1, str.Length - 1)] = txt.Text.Trim().ToString();
                                }
                                else if (str.Substring(0, 1) == SysClass.Trans("5162516010"))
                                {
                                    dr[str.Substring(1, str.Length - 1)] = decimal.Parse(txt.Text.Trim().ToString());
                                }
                                else if (str.Substring(0, 1) == SysClass.Trans("5262516030"))
                                {
                                    dr[str.Substring(1, str.Length - 1)] = float.Parse(txt.Text.Trim().ToString());
                                }
                                else if (str.Substring(0, 1) == SysClass.Trans("5362516050"))
                                {
                                    dr[str.Substring(1, str.Length - 1)] = DateTime.ParseExact(DateTime.Parse(txt.Text.Trim().ToString()).ToString(SysClass.Trans("5462516090")), SysClass.Trans("2862515160"), null);
                                }
                            }
                        }
                    }
                }
            }
            // The same row instance passed in is returned, so btnSave's reassignments keep
            // pointing at one row.
            return dr;
        }

        //新增普查表
        private void btnClear_Click(object sender, EventArgs e)
        {
            //清空施控件中的信息
            foreach (Control c in groupSurvey.Controls)
            {
                // Resets every TextEdit of the five containers and the memo to translated texts
                // but keeps editMode, SchoolId and censusState. A later save therefore still
                // targets the record last saved; btnNew is what starts a new record.
                if (c is TextEdit)
                {
                    c.Text = SysClass.Trans("5562516120");
                }
            }
            foreach (Control c in panelSchool.Controls)
            {
                if (c is TextEdit)
                {
                    c.Text = SysClass.Trans("5662516140");
                }
            }
            foreach (Control c in groupStaff.Controls)
            {
                if (c is TextEdit)
                {
                    c.Text = SysClass.Trans("5762516160");
                }
            }
            foreach (Control c in groupStudents.Controls)
            {
                if (c is TextEdit)
                {
                    c.Text = SysClass.Trans("5862516190");
                }
            }
            foreach (Control c in groupCanteen.Controls)
            {
                if (c is TextEdit)
                {
                    c.Text = SysClass.Trans("5962516210");
                }
            }
            memoNote.Text = SysClass.Trans("6062516220");
        }

        //字母和数字输入控制
        private void NumberAndEnTextBox1(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only characters in the translated set, plus backspace, are let through.
                string strKeyWords = SysClass.Trans("6162516280");
                if (strKeyWords.IndexOf(e.KeyChar) < 0 && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        //字母,汉字,数字，空格输入控制
        private void CustomerTextBox(object sender, KeyPressEventArgs e)
        {
            try
            {
                TextEdit txtinput = sender as TextEdit;
                // Like NumberTextBox but with a translated character set. An allowed key goes in
                // only while the box is empty and then queues a Backspace through SendKeys; with
                // text present, every key but backspace is suppressed.
                string strKeyWords = SysClass.Trans("6262516310");
                if (strKeyWords.IndexOf(e.KeyChar) < 0 && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
                if (txtinput.Text.Length > 0 && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
                else
                {
                    if (e.KeyChar != 8 && strKeyWords.IndexOf(e.KeyChar) >= 0)
                    {
                        SendKeys.Send("{BACKSPACE}");
                    }
                }
            }
            catch
            {
            }
        }

        //输入字符控制
        private void NumberAndEnTextBox2(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Same filter as NumberAndEnTextBox1, with its own translated set.
                string strKeyWords = SysClass.Trans("6262516320");
                if (strKeyWords.IndexOf(e.KeyChar) < 0 && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        //输入字符控制，最多四位
        private void LengthLimitTextBox(object sender, KeyPressEventArgs e)
        {
            try
            {
                TextEdit txtinput = sender as TextEdit;
                string strKeyWords = SysClass.Trans("6262516330");
                if (strKeyWords.IndexOf(e.KeyChar) < 0 && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
                // A length above 3 rejects the key: with four characters a fifth is refused, with
                // three a fourth still goes in, and backspace always passes.
                if (txtinput.Text.Length > 3 && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            catch
            {
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                //设置每个控件中信息为空
                editMode = SysClass.Trans("6462516350");
                // editMode is switched to the new-record key first; then FormHelper.Clear empties
                // the five containers before the fixed unit, writer and date boxes are filled
                // again.
                FormHelper.Clear(groupSurvey, true);
                FormHelper.Clear(panelSchool, true);
                FormHelper.Clear(groupStaff, true);
                FormHelper.Clear(groupStudents, true);
                FormHelper.Clear(groupCanteen, true);
                txtUnitName.Text = GlobalHelper.UserUnitName;
                txtWriterName.Text = writerName;
                txtWriterNo.Text = writerNo;
                txtUnitCode.Text = GlobalHelper.UserUnitCode;
                txtFillDate.Text = System.DateTime.Now.ToString(SysClass.Trans("6562516360"));
                memoNote.Text = "";
                // Clearing SchoolId and censusState is what lets btnSave add a row instead of
                // updating or refusing.
                SchoolId = "";
                censusState = "";
                writerName = GlobalHelper.UserName;
                writerNo = GlobalHelper.UserNO;
                // LoadUnitAndWriter re-reads province, area, writer and unit from the user data,
                // overwriting the values set just above.
                LoadUnitAndWriter();
                txtCensusSchoolName.Focus();
            }
            catch (System.Exception)
            {
                MessageHelper.Show(SysClass.Trans("6762516450"));
            }
        }
        #endregion

        /// <summary>
        /// Loads the school table for the given key, adds a string column, and fills it in each row
        /// by passing another column's code to SysClass.GetTransCode. Any failure is swallowed,
        /// leaving the grid on its previous data source.
        /// </summary>
        private void BindGridView(string disCode)
        {
            try
            {
                DataTable dtTable = CommunityHelper.GetSchoolTable(disCode);
                dtTable.Columns.Add(SysClass.Trans("6862516460"), typeof(string));
                if (dtTable.Rows.Count > 0)
                {
                    for (int i = 0; i < dtTable.Rows.Count; i++)
                    {
                        String per = dtTable.Rows[i][SysClass.Trans("6962516480")].ToString();
                        dtTable.Rows[i][SysClass.Trans("7062516500")] = SysClass.GetTransCode(per, SysClass.Trans("7162516520"));
                    }
                }
                gridCensus.DataSource = dtTable;
            }
            catch
            { }
        }
    }
}
