/*
 * Drives a WinForms survey-entry control: load fills the district list, the date boxes and the
 * survey grid, and works out the filler's province and area names from the user's unit. Rows
 * picked in the grid popup are copied into Tag-bound TextEdits across one panel and three groups.
 * Saving copies those TextEdits back into a BUS_XSKJSJSYQK row and writes it through
 * CommunityHelper. The fields editMode, surveyId, surveyState, TBRCode, writerName, provinceName
 * and areaName carry state between these handlers; New_Event sets "add", a grid click or a
 * successful save sets "update", and SaveDt_Click branches on them.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Fenroza.Core.Win;
using Fenroza.Community.BusinessLogic;


namespace Fenroza.Community.Win
{
    public partial class CtrlStudentsSurvey : Fenroza.Core.Win.CtrlBase
    {
        public CtrlStudentsSurvey()
        {
            InitializeComponent();
        }


        #region 初始化

        /// <summary>
        /// 初始化
        /// </summary>
        void CtrlStudentsSurvey_Load(object sender, EventArgs e) {
            // Load only delegates, so the same setup logic lives in DataLoad.
            DataLoad();
        }

        private void DataLoad()
        {
            IsEnterForNext = true;
            // Each row's 导航名称 becomes a combo item; when rows come back, the first one is
            // preselected, which lookingforStart_Click then uses as a district filter.
            DataTable districts = CommunityHelper.GetStateDict(Constant.DAOHANG);
            if (districts.Rows.Count > 0)
            {
                this.cboDistrict.Properties.Items.Clear();
                for (int i = 0; i < districts.Rows.Count; i++)
                {
                    this.cboDistrict.Properties.Items.Add(districts.Rows[i]["导航名称"].ToString());
                }
                this.cboDistrict.Text = this.cboDistrict.Properties.Items[0].ToString();
            }
            //初始化
            this.dateQueryStart.Text = DateTime.Parse(DateTime.Now.ToString("yyyy年3月1日")).AddMonths(-1).ToShortDateString();
            this.dateQueryEnd.Text = DateTime.Today.ToString("yyyy年7月1日");
            this.dateFill.Text = DateTime.Today.ToString("yyyy年7月1日");

            // Fills the grid with the unfiltered base query before any user filter is applied.
            Select_Search(Constant.SEARCH_SQL);

            //初始化相关信息
            DataTable dt = GlobalHelper.UserInfo;

            string unitcode = dt.Rows[0]["cUnitno"].ToString();
            DataTable temp = CommunityHelper.GetUnitInfo("select * from pub_unitinfo where CUnitNo= '" + EscapeSql(unitcode) + "'");
            if (temp.Rows.Count > 0)
            {
                string writeUNITName = temp.Rows[0]["CUnitname"].ToString();
                // Only a six-character unit name is read as a code: its first two characters are
                // looked up as type '6' for provinceName and the whole value as type '2' for
                // areaName; any other length leaves both fields untouched.
                if (writeUNITName.Length == 6)
                {
                    string provinceCode = writeUNITName.Substring(0, 2);
                    DataTable newdt2 = CommunityHelper.GetPoliticalDic("select * from idicetandtb where cTypeCode = '6' and cCode = '" + EscapeSql(provinceCode) + "'");
                    if (newdt2.Rows.Count > 0) provinceName = newdt2.Rows[0]["cName"].ToString();
                    newdt2 = CommunityHelper.GetPoliticalDic("select * from idicetandtb where cTypeCode = '2' and cCode = '" + EscapeSql(writeUNITName) + "'");
                    if (newdt2.Rows.Count > 0) areaName = newdt2.Rows[0]["cName"].ToString();

                }
            }


            // Filler identity comes from the logged-in user and is written into cInput and
            // cInputName on save.
            writerName = GlobalHelper.UserName;                                   //填报人姓名
            TBRCode = GlobalHelper.UserNO;                                   //填报人
            this.txtUnitName.Text = GlobalHelper.UserUnitName;     //获取单位信息
        }

        ///<summary>
        /// 重新保存数据
        /// <summary>
        private void SaveDt_Click(object sender, EventArgs e)
        {
            try
            {
                // surveyState holds the CINAME text found by gridViewSurveys_RowClick; a value
                // such as "0" blocks the save, "-1" lets it through, and non-numeric text makes
                // int.Parse throw into the outer catch.
                if (surveyState != "") 
                {
                    int i = int.Parse(surveyState);
                    if (i > -1) 
                    {
                        MessageHelper.Show("此学生已经录入过请勿重复录入");
                        return;
                    }
                }


                // A known surveyId forces update, so a record loaded from the grid is never
                // inserted a second time.
                if (surveyId != "") editMode = "update";

                DataRow dr = null;

                DataTable dt = new DataTable();
                if (editMode != "update" && editMode != "add")
                {
                    MessageHelper.Show("状态不明，请确认！");
                    return;
                }
                //获取表
                if (editMode == "add")
                {
                    // "top 0" returns the table's schema with no rows, giving a blank row whose
                    // key is set from a new system-wide unique id.
                    dt = CommunityHelper.GetStudentsTable("select top 0 * from  BUS_XSKJSJSYQK");
                    dr = dt.NewRow();
                    dr["Cphysurveyid"] = FormHelper.GetSystemUniqueId();
                }
                else if (editMode == "update")
                {
                    dt = CommunityHelper.GetStudentsTable("select * from  BUS_XSKJSJSYQK where Cphysurveyid = '" + EscapeSql(surveyId) + "'");
                    if (dt.Rows.Count == 0)
                    {
                        MessageHelper.Show("不存在主键对应的数据");
                        return;
                    }
                    dr = dt.Rows[0];
                }



                // Every TextEdit in the basic-info panel, including date editors, must be
                // non-blank; the first empty one gets focus and the save stops.
                foreach (Control ctr in this.panelBasicInfo.Controls)
                {
                    if (ctr is TextEdit)
                    {
                        if (ctr.Text.Trim().ToString() == "")
                        {
                            MessageHelper.Show("请完善红色坐标里的控件信息");
                            ctr.Focus();
                            return;
                        }
                    }

                }

                // Only the upper limit is checked here; non-numeric text throws from int.Parse and
                // is reported by the outer catch.
                if (this.txtBirthMonth.Text != "")
                {
                    int td = int.Parse(this.txtBirthMonth.Text.Trim().ToString());
                    if (td > 12)
                    {
                        MessageHelper.Show("请输入一个12之内的月份（ex：10）");
                        this.txtBirthMonth.Focus();
                        return;
                    }
                }


                if (this.txtBirthDay.Text != "")
                {
                    int td = int.Parse(this.txtBirthDay.Text.Trim().ToString());
                    if (td > 31)
                    {
                        MessageHelper.Show("请输入一个31之内的日期（ex：1）");
                        this.txtBirthDay.Focus();
                        return;
                    }
                }
                // Order matters when two containers bind the same column, because the later call
                // overwrites it. Blank boxes are skipped, so in update mode an emptied field keeps
                // its stored value.
                dr = Get_ControlValue(dr, groupEating, null);
                dr = Get_ControlValue(dr, groupStudent, null);
                dr = Get_ControlValue(dr, groupSnack, null);
                dr = Get_ControlValue(dr, null, panelBasicInfo); 
                dr["UnitName"] = this.txtUnitName.Text;

                dr["cCompID"] = GlobalHelper.UserUnitCode;
                dr["cInput"] = TBRCode;
                dr["cInputName"] = writerName;
                dr["cOrgCode"] = provinceName;
                dr["cOrgAreaCode"] = areaName;



                // Builds text such as "2010年5月3" from the three birth boxes; a combination
                // DateTime.Parse rejects, like month 2 with day 31, throws into the catch.
                dr["Checkdate"] = DateTime.Parse(this.txtBirthYear.Text.ToString() + "年" + this.txtBirthMonth.Text.ToString() + "月" + this.txtBirthDay.Text.ToString());
                // The format-and-ParseExact round trip drops the time part, leaving midnight of
                // the fill date.
                dr["UpdateDate"] = DateTime.ParseExact(DateTime.Parse(this.dateFill.Text.ToString()).ToString("yyyy-MM-dd"), "yyyy-MM-dd", null);
                //确认
                if (MessageHelper.Show("确认保存？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    dr["cstauts"] = "M0"; //M0,暂存
                }
                else
                {
                    dr["cstauts"] = ""; //未填报
                }


                // In update mode the row already belongs to dt, so only a new row needs adding.
                if (editMode == "add")
                {
                    dt.Rows.Add(dr);
                }

                string status = CommunityHelper.SaveStudentsTable(dt);
                // A result whose first character is "1" counts as success; anything else is shown
                // through FormHelper.ShowResult.
                if (status.Substring(0, 1) == "1")
                {
                    MessageHelper.Show("保存成功");
                    // Switching to update with the saved key makes a second click edit this record
                    // instead of inserting another.
                    editMode = "update";
                    surveyId = dr["Cphysurveyid"].ToString();

                    Select_Search(Constant.SEARCH_SQL);

                    this.txtSnack.Focus();
                    return;
                }
                else
                {
                    FormHelper.ShowResult(status);
                }


            }
            catch (Exception ex)
            {
                MessageHelper.Show("保存失败：" + ex.Message);
            }
        }

        /// <summary>
        /// 新增按钮单击事件
        /// </summary>
        private void New_Event(object sender, EventArgs e)
        {
            // Clearing all four containers and resetting the mode and key puts the control in a
            // state where the next save inserts a new row.
            FormHelper.Clear(panelBasicInfo, true);
            FormHelper.Clear(groupStudent, true);
            FormHelper.Clear(groupSnack, true);
            FormHelper.Clear(groupEating, true);

            editMode = "add";
            surveyId = "";
            surveyState = "";


            this.txtStudentNo.Text = "";
            this.txtBirthYear.Text = "";
            this.txtBirthMonth.Text = "";
            this.txtBirthDay.Text = "";
            // Unlike DataLoad, the fill date here is today's date in yyyy-MM-dd form.
            this.dateFill.Text = DateTime.Today.ToString("yyyy-MM-dd");


            writerName = GlobalHelper.UserName;                                   //填报人姓名
            TBRCode = GlobalHelper.UserNO;                                   //填报人
            this.txtUnitName.Text = GlobalHelper.UserUnitName;     //获取单位信息


            // Repeats DataLoad's unit lookup, because loading a grid row overwrites provinceName
            // and areaName with that record's stored values.
            DataTable dt = GlobalHelper.UserInfo;
            string usercode = dt.Rows[0]["cUnitno"].ToString();
            DataTable temp = CommunityHelper.GetUnitInfo("select * from pub_unitinfo where CUnitNo = '" + EscapeSql(usercode) + "'");
            if (temp.Rows.Count > 0)
            {
                string writeUNITName = temp.Rows[0]["CUnitname"].ToString();
                if (writeUNITName.Length == 6)
                {
                    string provinceCode = writeUNITName.Substring(0, 2);
                    DataTable newdt2 = CommunityHelper.GetPoliticalDic("select * from idicetandtb where cTypeCode  = '6' and cCode = '" + EscapeSql(provinceCode) + "'");
                    if (newdt2.Rows.Count > 0) provinceName = newdt2.Rows[0]["cName"].ToString();
                    newdt2 = CommunityHelper.GetPoliticalDic("select * from idicetandtb where cTypeCode = '2' and cCode = '" + EscapeSql(writeUNITName) + "'");
                    if (newdt2.Rows.Count > 0) areaName = newdt2.Rows[0]["cName"].ToString();

                }
            }

            this.txtStudentNo.Focus();

        }

        /// <summary>
        /// 表格行点击事件
        /// </summary>
        private void gridViewSurveys_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // A click with no focused row makes GetFocusedDataRow return null, and the
                // resulting exception is shown by the catch.
                string id = this.gridViewSurveys.GetFocusedDataRow()["Cphysurveyid"].ToString();
                string statusCode = this.gridViewSurveys.GetFocusedDataRow()["cstauts"].ToString();


                // The row's cstauts code is translated through sysidt into surveyState, which
                // SaveDt_Click uses to refuse re-entry.
                DataTable states = CommunityHelper.GetStateDict("select * from sysidt where CIDENTCODE = '" + EscapeSql(statusCode) + "'");

                if (states.Rows.Count > 0)
                {
                    surveyState = states.Rows[0]["CINAME"].ToString();
                }
                else
                {
                    surveyState = "";
                }

                DataTable dt = CommunityHelper.GetStudentsTable("select * from  BUS_XSKJSJSYQK where Cphysurveyid = '" + EscapeSql(id) + "'");
                if (dt.Rows.Count > 0)
                {
                    Set_ControlValue(dt.Rows[0], panelBasicInfo, groupStudent);
                    Set_ControlValue(dt.Rows[0], null, groupSnack);
                    Set_ControlValue(dt.Rows[0], null, groupEating);

                    // Stored values replace the current user's filler and organisation fields, so
                    // re-saving keeps the record's original filler.
                    if (dt.Rows[0]["UpdateDate"].ToString() != "") this.dateFill.Text = DateTime.Parse(dt.Rows[0]["UpdateDate"].ToString()).ToString("yyyy-MM-dd");
                    TBRCode = dt.Rows[0]["cInput"].ToString();
                    provinceName = dt.Rows[0]["cOrgCode"].ToString();
                    areaName = dt.Rows[0]["cOrgAreaCode"].ToString();
                    writerName = dt.Rows[0]["cInputName"].ToString();


                }
                // The key and mode are set even when the lookup found nothing; a later save then
                // reports that no data matches the key.
                surveyId = id;
                editMode = "update";
                this.popupSurveys.ClosePopup();
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.ToString());
            }
        }



        ///<summary>
        /// 按照检查日期查询
        /// <summary>
        private void Select_Search(string sqlWhere)
        {
            // sqlWhere is a complete query, not just a filter. Each row gets an extra
            // piaochuzhuangtai text column from SysClass.GetTransCode on its id before the table
            // is bound to the grid.
            DataTable dt = CommunityHelper.GetStudentsTable(sqlWhere);
            dt.Columns.Add("piaochuzhuangtai", typeof(string));

            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string aa = dt.Rows[i]["Cphysurveyid"].ToString();
                    dt.Rows[i]["piaochuzhuangtai"] = SysClass.GetTransCode(aa, Constant.XSKJSJSYQK_DICT);
                }
            }
            gridSurveys.DataSource = dt;
        }







        /// 与具体控件绑定数据获取（记得确认主健、类型）
        /// <summary>
        /// 获取控件值(暂时支持TextBox控件)
        /// control:panel 控件
        /// <summary>
        private static DataRow Get_ControlValue(DataRow dr, GroupControl _GroupControl, PanelControl _PanelControl)
        {
            // Only TextEdits with a non-empty Tag and non-blank trimmed text are written; the Tag
            // names the target column, so a Tag that is not a column makes the indexer throw.
            if (_GroupControl != null)
            {
                foreach (Control con in _GroupControl.Controls)
                {
                    if (con is TextEdit)
                    {
                        TextEdit tbox = con as TextEdit;
                        if (tbox.Tag != null && tbox.Tag.ToString() != "")
                        {
                            if (tbox.Text.Trim().ToString() != "")
                            {
                                string dt = tbox.Tag.ToString();
                                dr[dt] = tbox.Text.Trim().ToString();
                            }

                        }
                    }
                }

            }

            if (_PanelControl != null)
            {
                foreach (Control con in _PanelControl.Controls)
                {
                    // Panel date editors are skipped because SaveDt_Click writes Checkdate and
                    // UpdateDate itself from the birth boxes and dateFill.
                    if (con is TextEdit && !(con is DateEdit))
                    {
                        TextEdit tbox = con as TextEdit;
                        if (tbox.Tag != null && tbox.Tag.ToString() != "")
                        {
                            if (tbox.Text.Trim().ToString() != "")
                            {
                                string dt = tbox.Tag.ToString();
                                dr[dt] = tbox.Text.Trim().ToString();
                            }

                        }
                    }
                }

            }

            return dr;
        }




        /// <summary>
        /// Only box texts are blanked; editMode and surveyId stay, so saving after Clear still
        /// targets the loaded record.
        /// </summary>
        private void Clear_Click(object sender, EventArgs e)
        {
            foreach (Control con in this.panelBasicInfo.Controls)
            {
                if (con is TextEdit)
                {
                    con.Text = "";
                }
            }
            foreach (Control con in this.groupStudent.Controls)
            {
                if (con is TextEdit)
                {
                    con.Text = "";
                }
            }
            foreach (Control con in this.groupSnack.Controls)
            {
                if (con is TextEdit)
                {
                    con.Text = "";
                }
            }
            foreach (Control con in this.groupEating.Controls)
            {
                if (con is TextEdit)
                {
                    con.Text = "";
                }
            }
        }

        /// <summary>
        /// 与具体控件绑定数据显示(记得确认主健、类型)
        /// <summary>
        private void Set_ControlValue(DataRow dr, PanelControl panel1, GroupControl _GroupControl)
        {

            // Any TextEdit with a non-null Tag is filled, even one with an empty Tag, and a
            // missing column throws into the caller's catch.
            if (panel1 != null)
            {
                foreach (Control con in panel1.Controls)
                {
                    if (con.Tag != null)
                    {
                        if (con is TextEdit)
                        {
                            con.Text = dr[con.Tag.ToString()].ToString();

                        }
                    }

                }

            }
            if (_GroupControl != null)
            {
                foreach (Control con in _GroupControl.Controls)
                {

                    if (con.Tag != null)
                    {
                        if (con is TextEdit)
                        {
                            con.Text = dr[con.Tag.ToString()].ToString();

                        }
                    }

                }

            }


        }
        ///<summary>
        /// 按照检查日期查询
        /// <summary>
        private void lookingforStart_Click(object sender, EventArgs e)
        {
            string SQLSTR = Constant.SEARCH_SQL;
            if (this.dateQueryStart.Text.Trim().ToString() != "" && this.dateQueryEnd.Text.Trim().ToString() != "")
            {
                // Bounds use DateTime's default string form inside quotes and are appended with
                // "and", so the base query's own conditions stay in force.
                SQLSTR = SQLSTR + "  and CINPUTTIME >= '" + DateTime.Parse(this.dateQueryStart.Text.ToString()) + "' and CINPUTTIME <= '" + DateTime.Parse(this.dateQueryEnd.Text.ToString()) + "' ";

            }
            if (this.cboDistrict.Text != "")
            {
                // The chosen district name is mapped to its cCode; a name with no match adds no
                // district condition.
                DataTable newdt = CommunityHelper.GetStateDict("select * from idicetandtb where CNAME = '" + EscapeSql(this.cboDistrict.Text.Trim().ToString()) + "' ");


                if (newdt.Rows.Count > 0)
                {
                    string dt = newdt.Rows[0]["cCode"].ToString();
                    SQLSTR = SQLSTR + "   and ccode = '" + EscapeSql(dt) + "'  ";
                }
            }
            Select_Search(SQLSTR);
        }
        //身份证的值
        private void textEdit8_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, lowercase x and backspace (char 8) pass; anything else, uppercase X
            // included, is swallowed by setting Handled.
            string IDcard = "0123456789x";
            if (IDcard.IndexOf(e.KeyChar) < 0 && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so a value stays inside its quoted literal, e.g. a'b becomes
        /// a''b; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }


    }
}
