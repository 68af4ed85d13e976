/*
 * Backs a user control that records and lists aid applications tied to a teacher number, with an
 * edit panel on the left and a date-filtered grid on the right. The public state field gates
 * saving: it is 100 after startup or Add, takes the row's State value when a grid row is clicked,
 * and btnSave_Click only calls SaveAid when it is -1, 2, 5, 8 or 100. The hidden lblId carries the
 * record id between actions: a grid click fills it, Add clears it, and the first save of a cleared
 * form fills it with a new unique id. Reads and writes go through CommunityHelperXGF with
 * condition text built from StringTable entries, and every save ends by rerunning the query so the
 * grid reflects it.
 */
using System;
using System.Data;

using Fenroza.Core.Win;

namespace Fenroza.Community.Win
{
    public partial class StudentSchool : CtrlBase
    {
        public string sysId;
        /// <summary>
        /// Gate for saving, checked in btnSave_Click. 100 marks a new entry and is set by
        /// FormDefValue and btnAdd_Click; other values come from the State column of the clicked
        /// grid row.
        /// </summary>
        public int state;

        public StudentSchool()
        {
            // Must run first, since FormDefValue writes to editors that InitializeComponent
            // creates.
            InitializeComponent();
            FormDefValue();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void FormDefValue()
        {
            // Both DateTime and Text are set to today for the apply date and the two query dates.
            // dateEnd gets no default here and keeps the null EditValue the designer gives it.
            dateApply.DateTime = System.DateTime.Now.Date;
            dateQueryStart.DateTime = System.DateTime.Now.Date;
            dateQueryEnd.DateTime = System.DateTime.Now.Date;
            dateApply.Text = System.DateTime.Now.ToShortDateString();
            dateQueryStart.Text = System.DateTime.Now.ToShortDateString();
            dateQueryEnd.Text = System.DateTime.Now.ToShortDateString();
            // Teacher name and number default to the logged-in user's unit. btnAdd_Click repeats
            // these three assignments, so a change here should be mirrored there.
            txtTeacherName.Text = GlobalHelper.UserUnitName;
            txtTeacherNo.Text = GlobalHelper.UserUnitCode;
            state = 100;
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object o, EventArgs w)
        {
            try
            {
                // ValidateInput returns true when a check fails, so the negation lets the save go
                // ahead only when every field passed.
                if(!ValidateInput())
                {
                    // Saving is allowed only for a new entry (100) or for a loaded record whose
                    // state is -1, 2, 5 or 8. SaveAid repeats the same four-value test on the
                    // stored state, and 100 is not part of that test.
                    if (state == -1 || state == 2 || state == 5 || state == 8 || state == 100)
                    {
                        string id = string.Empty;

                        // An empty lblId means the form holds a new entry, so a fresh id is made
                        // and written back to lblId. A second click on Save then reuses that id
                        // instead of making another.
                        if (string.IsNullOrEmpty(lblId.Text))
                        {
                            id = FormHelper.GetSystemUniqueId();
                            lblId.Text = id;
                        }
                        else
                        {
                            id = lblId.Text;
                        }
                        SaveAid(id);

                        // Reruns the query with the current query dates so the grid can show the
                        // saved row. This goes through ValidateQuery just as a button click would.
                        btnQuery_Click(o, w);
                    }
                    else
                    {
                        MessageHelper.Show(StringTable.Get(94928));
                    }
                }
            }
            catch(Exception ex)
            {
                // Exceptions from SaveAid end here as a message box, including DateTime.Parse
                // failing on the date texts.
                MessageHelper.Show(ex.Message);
            }
        }
        /// <summary>
        /// 扶困
        /// </summary>
        /// <param name="Id"></param>
        private void SaveAid(string Id)
        {
            // OK on the confirmation marks the row as submitted (0) and Cancel marks it as a draft
            // (-1). Cancel does not abort the save; the row is still written.
            int applyState;
            if (MessageHelper.Show(StringTable.Get(94950), StringTable.Get(94970), System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
            {
                applyState = 0;//申请
            }
            else
            {
                applyState = -1;//暂存
            }
            // The dates are parsed from the editors' display text, which the designer formats as
            // yyyy/MM/dd. Text that DateTime.Parse cannot read throws out to btnSave_Click.
            DateTime sdate = DateTime.Parse(dateApply.Text);
            DateTime edate = DateTime.Parse(dateEnd.Text);
            // Only the first row of the logged-in user's info table is read, for the user id and
            // name written into the new row.
            DataTable user = GlobalHelper.UserInfo;
            string UserID = user.Rows[0][StringTable.Get(94982)].ToString();
            string UserName = user.Rows[0][StringTable.Get(95004)].ToString();
            // Looks up existing rows for this teacher number and end date. Single quotes in the
            // number are doubled before it is placed into the condition text.
            DataTable dt = CommunityHelperXGF.GetStudentsCq(StringTable.Get(95022) + txtTeacherNo.Text.Trim().Replace("'", "''") + StringTable.Get(95050) + edate + StringTable.Get(95078));
            if(dt.Rows.Count>0)
            {
                // This local state is a string read from the first matching row. It is separate
                // from the state field that btnSave_Click checks.
                string state = dt.Rows[0][StringTable.Get(95086)].ToString();
                int savedState = Convert.ToInt32(state);
                // When a row already exists, a new row is added only if the stored state is -1, 2,
                // 5 or 8. Any other state shows a message and returns before the closing message
                // at the end of the method.
                if (savedState == -1 || savedState == 2 ||
                    savedState == 5 || savedState == 8)
                {
                    // A new row is built on the fetched table and passed to UpdateStudentsCq. The
                    // no-match branch below writes the same editor values but uses SaveStudentsCq.
                    DataTable aids = CommunityHelperXGF.GetStudentsCq(StringTable.Get(95106));
                    //打开数据填充视图，增加一条空行
                    if (aids != null)
                    {
                        DataRow dr = aids.NewRow();
                        dr[StringTable.Get(95116)] = Id;
                        dr[StringTable.Get(95132)] = txtTeacherNo.Text.Trim();
                        dr[StringTable.Get(95154)] = txtTeacherName.Text.Trim();
                        dr[StringTable.Get(95176)] = UserName;
                        dr[StringTable.Get(95196)] = UserID;
                        dr[StringTable.Get(95216)] = sdate;
                        dr[StringTable.Get(95228)] = System.DateTime.Now;
                        dr[StringTable.Get(95250)] = System.DateTime.Now;
                        dr[StringTable.Get(95272)] = edate;
                        // Price and quantities are stored as trimmed text. The KeyPress filters
                        // and a MaxLength of 4 limit what can be typed into them.
                        dr[StringTable.Get(95284)] = txtPrice.Text.Trim();
                        dr[StringTable.Get(95294)] = txtQuantity1.Text.Trim();
                        dr[StringTable.Get(95304)] = txtQuantity2.Text.Trim();
                        dr[StringTable.Get(95314)] = txtQuantity3.Text.Trim();
                        dr[StringTable.Get(95324)] = txtQuantity4.Text.Trim();
                        dr[StringTable.Get(95342)] = txtQuantity5.Text.Trim();
                        dr[StringTable.Get(95360)] = txtQuantity6.Text.Trim();
                        dr[StringTable.Get(95374)] = txtRemark.Text.Trim();
                        dr[StringTable.Get(95382)] = applyState;       //状态  0申请中  -1暂存
                        aids.Rows.Add(dr);
                    }
                    CommunityHelperXGF.UpdateStudentsCq(aids);
                }
                else
                {
                    MessageHelper.Show(StringTable.Get(95402));
                    return;
                }
            }
            else
            {
                // No row matches this teacher number and end date, so the new row goes through
                // SaveStudentsCq instead.
                DataTable aids = CommunityHelperXGF.GetStudentsCq(StringTable.Get(95424));
                //打开数据填充视图，增加一条空行
                if (aids != null)
                {
                    DataRow dr = aids.NewRow();
                    dr[StringTable.Get(95434)] = Id;
                    dr[StringTable.Get(95450)] = txtTeacherNo.Text.Trim();
                    dr[StringTable.Get(95472)] = txtTeacherName.Text.Trim();
                    dr[StringTable.Get(95494)] = UserName;
                    dr[StringTable.Get(95514)] = UserID;
                    dr[StringTable.Get(95534)] = sdate;
                    dr[StringTable.Get(95546)] = System.DateTime.Now;
                    dr[StringTable.Get(95568)] = System.DateTime.Now;
                    dr[StringTable.Get(95590)] = edate;
                    dr[StringTable.Get(95602)] = txtPrice.Text.Trim();
                    dr[StringTable.Get(95612)] = txtQuantity1.Text.Trim();
                    dr[StringTable.Get(95622)] = txtQuantity2.Text.Trim();
                    dr[StringTable.Get(95632)] = txtQuantity3.Text.Trim();
                    dr[StringTable.Get(95642)] = txtQuantity4.Text.Trim();
                    dr[StringTable.Get(95660)] = txtQuantity5.Text.Trim();
                    dr[StringTable.Get(95678)] = txtQuantity6.Text.Trim();
                    dr[StringTable.Get(95692)] = txtRemark.Text.Trim();
                    dr[StringTable.Get(95700)] = applyState;       //状态  0申请中  -1暂存
                    aids.Rows.Add(dr);
                } 
                CommunityHelperXGF.SaveStudentsCq(aids);
            }
            // Reached after either write; the refusal path above returns before it.
            MessageHelper.Show(StringTable.Get(95720));
          }
        /// <summary>
        /// 验证
        /// </summary>
        /// <returns></returns>
        private bool ValidateInput()
        {
            // Returns true when a check fails. Checks run in a fixed order and stop at the first
            // failure, which shows its message and moves focus to that editor.
            bool invalid = false;
            try
            {
                // Both dates are formatted with a pattern from the string table and compared with
                // a string from the table to decide whether the date counts as missing.
                string sta = this.dateApply.DateTime.Date.ToString(StringTable.Get(95734));
                string stb = this.dateEnd.DateTime.Date.ToString(StringTable.Get(95758));
                if (string.IsNullOrEmpty(this.txtTeacherName.Text.Trim()))
                {
                    MessageHelper.Show(StringTable.Get(95782));
                    this.txtTeacherName.Focus();
                    invalid = true;
                }
                else if (string.IsNullOrEmpty(this.txtTeacherNo.Text.Trim()))
                {
                    MessageHelper.Show(StringTable.Get(95798));
                    this.txtTeacherNo.Focus();
                    invalid = true;
                }
                else if (sta == StringTable.Get(95818))
                {
                    MessageHelper.Show(StringTable.Get(95842));
                    this.dateApply.Focus();
                    invalid = true;
                }
                else if (stb == StringTable.Get(95862))
                {
                    MessageHelper.Show(StringTable.Get(95886));
                    this.dateEnd.Focus();
                    invalid = true;
                }
                else if (string.IsNullOrEmpty(this.txtPrice.Text.Trim()))
                {
                    // The price and the six quantities are only checked for being blank after
                    // trimming. Their content is limited earlier by the KeyPress handlers.
                    MessageHelper.Show(StringTable.Get(95906));
                    this.txtPrice.Focus();
                    invalid = true;
                }
                else if (string.IsNullOrEmpty(this.txtQuantity1.Text.Trim()))
                {
                    MessageHelper.Show(StringTable.Get(95930));
                    this.txtQuantity1.Focus();
                    invalid = true;
                }
                else if (string.IsNullOrEmpty(this.txtQuantity2.Text.Trim()))
                {
                    MessageHelper.Show(StringTable.Get(95954));
                    this.txtQuantity2.Focus();
                    invalid = true;
                }
                else if (string.IsNullOrEmpty(this.txtQuantity3.Text.Trim()))
                {
                    MessageHelper.Show(StringTable.Get(95976));
                    this.txtQuantity3.Focus();
                    invalid = true;
                }
                else if (string.IsNullOrEmpty(this.txtQuantity4.Text.Trim()))
                {
                    MessageHelper.Show(StringTable.Get(95998));
                    this.txtQuantity4.Focus();
                    invalid = true;
                }
                else if (string.IsNullOrEmpty(this.txtQuantity5.Text.Trim()))
                {
                    MessageHelper.Show(StringTable.Get(96028));
                    this.txtQuantity5.Focus();
                    invalid = true;
                }
                else if (string.IsNullOrEmpty(this.txtQuantity6.Text.Trim()))
                {
                    MessageHelper.Show(StringTable.Get(96058));
                    this.txtQuantity6.Focus();
                    invalid = true;
                }
                return invalid;
            }
            catch(Exception ex)
            {
                // If anything in the checks throws, the message is shown and the value invalid
                // held at that moment is returned.
                MessageHelper.Show(ex.Message);
            }
            return invalid;
        }
        /// <summary>
        /// 查询
        /// </summary>
        private void btnQuery_Click(object o, EventArgs w)
        {
            // The grid is rebound only when both query dates pass ValidateQuery.
            if(!ValidateQuery())
            {
                BindGrid();
            }  
        }
        /// <summary>
        /// 绑定表格
        /// </summary>
        private void BindGrid()
        {
            try
            {
                string sdate = this.dateQueryStart.DateTime.Date.ToString(StringTable.Get(96084));
                // One day is added to the end date, so the upper bound sits at the start of the
                // following day and the whole chosen end day can fall inside the range. Picking
                // the same start and end day still gives a one-day window.
                string edate = this.dateQueryEnd.DateTime.Date.AddDays(1.0).ToString(StringTable.Get(96108));
                DataTable da = CommunityHelperXGF.GetStudentsCq(StringTable.Get(96132) + sdate + StringTable.Get(96152) + edate + StringTable.Get(96180));
                // An empty result clears the grid by setting DataSource to null rather than
                // binding an empty table.
                if (da.Rows.Count> 0)
                {
                    gridControl.DataSource = da;
                }
                else
                {
                    gridControl.DataSource = null;
                }
            }
            catch(Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        private bool ValidateQuery()
        {
            // Same pattern as ValidateInput, applied to the two query dates. True means a date was
            // judged missing; its message is shown and focus moves to that editor.
            bool invalid = false;
            try
            {
                string sta = this.dateQueryStart.DateTime.Date.ToString(StringTable.Get(96188));
                string stb = this.dateQueryEnd.DateTime.Date.ToString(StringTable.Get(96212));
                if (sta == StringTable.Get(96236))
                {
                    MessageHelper.Show(StringTable.Get(96260));
                    this.dateQueryStart.Focus();
                    invalid = true;
                }
                else if (stb == StringTable.Get(96280))
                {
                    MessageHelper.Show(StringTable.Get(96304));
                    this.dateQueryEnd.Focus();
                    invalid = true;
                }
                return invalid;
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
            return invalid;
        }
        /// <summary>
        /// 表格切换
        /// </summary>
        private void gridView_RowCellClick(object o, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs w)
        {
            try
            {
                // Negative row handles do not refer to data rows, so clicks on them are ignored.
                if (w.RowHandle > -1)
                {
                    // The text of the hidden sysId column goes into lblId, so the next save reuses
                    // this record's id instead of making a new one.
                    string id = lblId.Text = gridView.GetRowCellDisplayText(w.RowHandle, colSysId).Trim();
                    string state = gridView.GetRowCellDisplayText(w.RowHandle, colState).Trim();
                    // The row's State text sets the field that btnSave_Click checks. Empty or
                    // non-numeric text makes Convert.ToInt32 throw, and the catch below reports
                    // it.
                    this.state = Convert.ToInt32(state);
                    // Reloads the record by id, with single quotes doubled, and fills the editors
                    // from the first returned row. The editors are left unchanged when no row
                    // comes back.
                    DataTable dt = CommunityHelperXGF.GetStudentsCq(StringTable.Get(96324) + id.Replace("'", "''") + StringTable.Get(96346));
                    if(dt.Rows.Count>0)
                    {
                        // Each date is read as text, converted with Convert.ToDateTime, then
                        // formatted again with a pattern from the string table before it goes into
                        // the editor.
                        this.dateEnd.Text = Convert.ToDateTime(dt.Rows[0][StringTable.Get(96354)].ToString()).ToString(StringTable.Get(96366));
                    this.dateApply.Text = Convert.ToDateTime(dt.Rows[0][StringTable.Get(96390)].ToString()).ToString(StringTable.Get(96402));
                    this.txtTeacherName.Text = dt.Rows[0][StringTable.Get(96426)].ToString();
                    this.txtTeacherNo.Text = dt.Rows[0][StringTable.Get(96448)].ToString();
                    this.txtPrice.Text = dt.Rows[0][StringTable.Get(96470)].ToString();
                    this.txtQuantity1.Text = dt.Rows[0][StringTable.Get(96480)].ToString();
                    this.txtQuantity2.Text = dt.Rows[0][StringTable.Get(96490)].ToString();
                    this.txtQuantity3.Text = dt.Rows[0][StringTable.Get(96500)].ToString();
                    this.txtQuantity4.Text = dt.Rows[0][StringTable.Get(96510)].ToString();
                    this.txtQuantity5.Text = dt.Rows[0][StringTable.Get(96528)].ToString();
                    this.txtQuantity6.Text = dt.Rows[0][StringTable.Get(96546)].ToString();
                    this.txtRemark.Text = dt.Rows[0][StringTable.Get(96560)].ToString();
                }
                }
            }
            catch(Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }
        /// <summary>
        /// 添加
        /// </summary>
        private void btnAdd_Click(object o, EventArgs w)
        {
            // Clears the edit fields and lblId so the next save makes a new id. The apply and end
            // dates are left as they were.
            txtTeacherName.Text = string.Empty;
            txtTeacherNo.Text = string.Empty;
            txtPrice.Text = string.Empty;
            txtQuantity1.Text = string.Empty;
            txtQuantity2.Text = string.Empty;
            txtQuantity3.Text = string.Empty;
            txtQuantity4.Text = string.Empty;
            txtQuantity5.Text = string.Empty;
            txtQuantity6.Text = string.Empty;
            txtRemark.Text = string.Empty;
            lblId.Text = string.Empty;

            // Refills the teacher fields with the unit defaults and resets state to 100 so the
            // gate in btnSave_Click accepts the new entry.
            txtTeacherName.Text = GlobalHelper.UserUnitName;
            txtTeacherNo.Text = GlobalHelper.UserUnitCode;
            state = 100;
        }
        private void txtTeacherNo_KeyPress(object o, System.Windows.Forms.KeyPressEventArgs w)
        {
            // Keeps a key only if it appears in an allowed set from the string table or is
            // backspace (8). Setting Handled drops any other key before it reaches the editor.
            string d = StringTable.Get(96568);
            if (d.IndexOf(w.KeyChar) < 0 && w.KeyChar != 8)
            {
                w.Handled = true;
            }
        }
        private void txtQuantity1_KeyPress(object o, System.Windows.Forms.KeyPressEventArgs w)
        {
            // Same filter as txtTeacherNo_KeyPress, with its own allowed set. The other quantity
            // handlers follow the same shape.
            string d = StringTable.Get(96592);
            if (d.IndexOf(w.KeyChar) < 0 && w.KeyChar != 8)
            {
                w.Handled = true;
            }
        }
        private void txtQuantity2_KeyPress(object o, System.Windows.Forms.KeyPressEventArgs w)
        {
            string d = StringTable.Get(96616);
            if (d.IndexOf(w.KeyChar) < 0 && w.KeyChar != 8)
            {
                w.Handled = true;
            }
        }
        private void txtQuantity3_KeyPress(object o, System.Windows.Forms.KeyPressEventArgs w)
        {
            string d = StringTable.Get(96640);
            if (d.IndexOf(w.KeyChar) < 0 && w.KeyChar != 8)
            {
                w.Handled = true;
            }
        }
        private void txtQuantity4_KeyPress(object o, System.Windows.Forms.KeyPressEventArgs w)
        {
            string d = StringTable.Get(96664);
            if (d.IndexOf(w.KeyChar) < 0 && w.KeyChar != 8)
            {
                w.Handled = true;
            }
        }
        private void txtQuantity5_KeyPress(object o, System.Windows.Forms.KeyPressEventArgs w)
        {
            string d = StringTable.Get(96688);
            if (d.IndexOf(w.KeyChar) < 0 && w.KeyChar != 8)
            {
                w.Handled = true;
            }
        }
        private void txtQuantity6_KeyPress(object o, System.Windows.Forms.KeyPressEventArgs w)
        {
            string d = StringTable.Get(96712);
            if (d.IndexOf(w.KeyChar) < 0 && w.KeyChar != 8)
            {
                w.Handled = true;
            }
        }
        private void txtPrice_KeyPress(object o, System.Windows.Forms.KeyPressEventArgs w)
        {
            // Price uses the same filter with its own allowed set from the string table. Together
            // with MaxLength 4, this limits the text that reaches SaveAid.
            string d = StringTable.Get(96736);
            if (d.IndexOf(w.KeyChar) < 0 && w.KeyChar != 8)
            {
                w.Handled = true;
            }
        }
        private void StudentSchool_Load(object o, EventArgs w)
        {
            this.IsEnterForNext = true;
        }
}
}
