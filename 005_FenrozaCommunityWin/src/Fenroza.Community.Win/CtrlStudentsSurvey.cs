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
        void Cler_Event(object sender, EventArgs e) {
            DataLoad();
        }

        private void DataLoad()
        {
            IsEnterForNext = true;
            DataTable dt123 = CommunityHelper.GetStateDict(Constant.DAOHANG);
            if (dt123.Rows.Count > 0)
            {
                this.ioLiiNvLAV.Properties.Items.Clear();
                for (int i = 0; i < dt123.Rows.Count; i++)
                {
                    this.ioLiiNvLAV.Properties.Items.Add(dt123.Rows[i]["导航名称"].ToString());
                }
                this.ioLiiNvLAV.Text = this.ioLiiNvLAV.Properties.Items[0].ToString();
            }
            //初始化
            this.XkhiOqywk5.Text = DateTime.Parse(DateTime.Now.ToString("yyyy年3月1日")).AddMonths(-1).ToShortDateString();
            this.N4hiDbS0rD.Text = DateTime.Today.ToString("yyyy年7月1日");
            this.npZ68Y6TCq.Text = DateTime.Today.ToString("yyyy年7月1日");

            Select_Search(Constant.SEARCH_SQL);

            //初始化相关信息
            DataTable dt = GlobalHelper.UserInfo;

            string unitcode = dt.Rows[0]["cUnitno"].ToString();
            DataTable temp = CommunityHelper.GetUnitInfo("select * from pub_unitinfo where CUnitNo= '" + EscapeSql(unitcode) + "'");
            if (temp.Rows.Count > 0)
            {
                string writeUNITName = temp.Rows[0]["CUnitname"].ToString();
                if (writeUNITName.Length == 6)
                {
                    string provinceCode = writeUNITName.Substring(0, 2);
                    DataTable newdt2 = CommunityHelper.GetPoliticalDic("select * from idicetandtb where cTypeCode = '6' and cCode = '" + EscapeSql(provinceCode) + "'");
                    if (newdt2.Rows.Count > 0) atHGFeJg4o = newdt2.Rows[0]["cName"].ToString();
                    newdt2 = CommunityHelper.GetPoliticalDic("select * from idicetandtb where cTypeCode = '2' and cCode = '" + EscapeSql(writeUNITName) + "'");
                    if (newdt2.Rows.Count > 0) FSQGv81Pc8 = newdt2.Rows[0]["cName"].ToString();

                }
            }


            CphG1PpDn0 = GlobalHelper.UserName;                                   //填报人姓名
            TBRCode = GlobalHelper.UserNO;                                   //填报人
            this.oRs6U498ks.Text = GlobalHelper.UserUnitName;     //获取单位信息
        }

        ///<summary>
        /// 重新保存数据
        /// <summary>
        private void SaveDt_Click(object sender, EventArgs e)
        {
            try
            {
                if (HGuGZiha0i != "") 
                {
                    int i = int.Parse(HGuGZiha0i);
                    if (i > -1) 
                    {
                        MessageHelper.Show("此学生已经录入过请勿重复录入");
                        return;
                    }
                }


                if (Y9fGYHa5IM != "") dnYGqPFof2 = "update";

                DataRow dr = null;

                DataTable dt = new DataTable();
                if (dnYGqPFof2 != "update" && dnYGqPFof2 != "add")
                {
                    MessageHelper.Show("状态不明，请确认！");
                    return;
                }
                //获取表
                if (dnYGqPFof2 == "add")
                {
                    dt = CommunityHelper.GetStudentsTable("select top 0 * from  BUS_XSKJSJSYQK");
                    dr = dt.NewRow();
                    dr["Cphysurveyid"] = FormHelper.GetSystemUniqueId();
                }
                else if (dnYGqPFof2 == "update")
                {
                    dt = CommunityHelper.GetStudentsTable("select * from  BUS_XSKJSJSYQK where Cphysurveyid = '" + EscapeSql(Y9fGYHa5IM) + "'");
                    if (dt.Rows.Count == 0)
                    {
                        MessageHelper.Show("不存在主键对应的数据");
                        return;
                    }
                    dr = dt.Rows[0];
                }



                foreach (Control ctr in this.lX06XghTPv.Controls)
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

                if (this.X7qGIiHy81.Text != "")
                {
                    int td = int.Parse(this.X7qGIiHy81.Text.Trim().ToString());
                    if (td > 12)
                    {
                        MessageHelper.Show("请输入一个12之内的月份（ex：10）");
                        this.X7qGIiHy81.Focus();
                        return;
                    }
                }


                if (this.NuKGyUtoO6.Text != "")
                {
                    int td = int.Parse(this.NuKGyUtoO6.Text.Trim().ToString());
                    if (td > 31)
                    {
                        MessageHelper.Show("请输入一个31之内的日期（ex：1）");
                        this.NuKGyUtoO6.Focus();
                        return;
                    }
                }
                dr = Get_ControlValue(dr, Viv6cKP70Q, null);
                dr = Get_ControlValue(dr, EKt6PMmaTA, null);
                dr = Get_ControlValue(dr, qsfbCivKy8, null);
                dr = Get_ControlValue(dr, null, lX06XghTPv); 
                dr["UnitName"] = this.oRs6U498ks.Text;

                dr["cCompID"] = GlobalHelper.UserUnitCode;
                dr["cInput"] = TBRCode;
                dr["cInputName"] = CphG1PpDn0;
                dr["cOrgCode"] = atHGFeJg4o;
                dr["cOrgAreaCode"] = FSQGv81Pc8;



                dr["Checkdate"] = DateTime.Parse(this.znCGQFaaOe.Text.ToString() + "年" + this.X7qGIiHy81.Text.ToString() + "月" + this.NuKGyUtoO6.Text.ToString());
                dr["UpdateDate"] = DateTime.ParseExact(DateTime.Parse(this.npZ68Y6TCq.Text.ToString()).ToString("yyyy-MM-dd"), "yyyy-MM-dd", null);
                //确认
                if (MessageHelper.Show("确认保存？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    dr["cstauts"] = "M0"; //M0,暂存
                }
                else
                {
                    dr["cstauts"] = ""; //未填报
                }


                if (dnYGqPFof2 == "add")
                {
                    dt.Rows.Add(dr);
                }

                string status = CommunityHelper.SaveStudentsTable(dt);
                if (status.Substring(0, 1) == "1")
                {
                    MessageHelper.Show("保存成功");
                    dnYGqPFof2 = "update";
                    Y9fGYHa5IM = dr["Cphysurveyid"].ToString();

                    Select_Search(Constant.SEARCH_SQL);

                    this.Hdy6uykjnj.Focus();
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
            FormHelper.Clear(lX06XghTPv, true);
            FormHelper.Clear(EKt6PMmaTA, true);
            FormHelper.Clear(qsfbCivKy8, true);
            FormHelper.Clear(Viv6cKP70Q, true);

            dnYGqPFof2 = "add";
            Y9fGYHa5IM = "";
            HGuGZiha0i = "";


            this.LQPi49189F.Text = "";
            this.znCGQFaaOe.Text = "";
            this.X7qGIiHy81.Text = "";
            this.NuKGyUtoO6.Text = "";
            this.npZ68Y6TCq.Text = DateTime.Today.ToString("yyyy-MM-dd");


            CphG1PpDn0 = GlobalHelper.UserName;                                   //填报人姓名
            TBRCode = GlobalHelper.UserNO;                                   //填报人
            this.oRs6U498ks.Text = GlobalHelper.UserUnitName;     //获取单位信息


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
                    if (newdt2.Rows.Count > 0) atHGFeJg4o = newdt2.Rows[0]["cName"].ToString();
                    newdt2 = CommunityHelper.GetPoliticalDic("select * from idicetandtb where cTypeCode = '2' and cCode = '" + EscapeSql(writeUNITName) + "'");
                    if (newdt2.Rows.Count > 0) FSQGv81Pc8 = newdt2.Rows[0]["cName"].ToString();

                }
            }

            this.LQPi49189F.Focus();

        }

        /// <summary>
        /// 表格行点击事件
        /// </summary>
        private void gridView3_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                string piaochuzhuangtai = this.EQQilej11x.GetFocusedDataRow()["Cphysurveyid"].ToString();
                string piaochu = this.EQQilej11x.GetFocusedDataRow()["cstauts"].ToString();


                DataTable dt33 = CommunityHelper.GetStateDict("select * from sysidt where CIDENTCODE = '" + EscapeSql(piaochu) + "'");

                if (dt33.Rows.Count > 0)
                {
                    HGuGZiha0i = dt33.Rows[0]["CINAME"].ToString();
                }
                else
                {
                    HGuGZiha0i = "";
                }

                DataTable dt = CommunityHelper.GetStudentsTable("select * from  BUS_XSKJSJSYQK where Cphysurveyid = '" + EscapeSql(piaochuzhuangtai) + "'");
                if (dt.Rows.Count > 0)
                {
                    Set_ControlValue(dt.Rows[0], lX06XghTPv, EKt6PMmaTA);
                    Set_ControlValue(dt.Rows[0], null, qsfbCivKy8);
                    Set_ControlValue(dt.Rows[0], null, Viv6cKP70Q);

                    if (dt.Rows[0]["UpdateDate"].ToString() != "") this.npZ68Y6TCq.Text = DateTime.Parse(dt.Rows[0]["UpdateDate"].ToString()).ToString("yyyy-MM-dd");
                    TBRCode = dt.Rows[0]["cInput"].ToString();
                    atHGFeJg4o = dt.Rows[0]["cOrgCode"].ToString();
                    FSQGv81Pc8 = dt.Rows[0]["cOrgAreaCode"].ToString();
                    CphG1PpDn0 = dt.Rows[0]["cInputName"].ToString();


                }
                Y9fGYHa5IM = piaochuzhuangtai;
                dnYGqPFof2 = "update";
                this.m3Yi5u5ICl.ClosePopup();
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
            PfBi2KpHKp.DataSource = dt;
        }







        /// 与具体控件绑定数据获取（记得确认主健、类型）
        /// <summary>
        /// 获取控件值(暂时支持TextBox控件)
        /// control:panel 控件
        /// <summary>
        private static DataRow Get_ControlValue(DataRow dr, GroupControl _GroupControl, PanelControl _PanelControl)
        {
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




        private void EnterForNext(object sender, EventArgs e)
        {
            foreach (Control con in this.lX06XghTPv.Controls)
            {
                if (con is TextEdit)
                {
                    con.Text = "";
                }
            }
            foreach (Control con in this.EKt6PMmaTA.Controls)
            {
                if (con is TextEdit)
                {
                    con.Text = "";
                }
            }
            foreach (Control con in this.qsfbCivKy8.Controls)
            {
                if (con is TextEdit)
                {
                    con.Text = "";
                }
            }
            foreach (Control con in this.Viv6cKP70Q.Controls)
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
            if (this.XkhiOqywk5.Text.Trim().ToString() != "" && this.N4hiDbS0rD.Text.Trim().ToString() != "")
            {
                SQLSTR = SQLSTR + "  and CINPUTTIME >= '" + DateTime.Parse(this.XkhiOqywk5.Text.ToString()) + "' and CINPUTTIME <= '" + DateTime.Parse(this.N4hiDbS0rD.Text.ToString()) + "' ";

            }
            if (this.ioLiiNvLAV.Text != "")
            {
                DataTable newdt = CommunityHelper.GetStateDict("select * from idicetandtb where CNAME = '" + EscapeSql(this.ioLiiNvLAV.Text.Trim().ToString()) + "' ");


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
            string IDcard = "0123456789x";
            if (IDcard.IndexOf(e.KeyChar) < 0 && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        #endregion

        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }


    }
}
