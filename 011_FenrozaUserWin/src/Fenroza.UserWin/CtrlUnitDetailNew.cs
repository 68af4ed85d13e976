/*
 * A unit-detail editor built on CtrlUnitDetail that adds an area combo and an
 * administrative-division picker. The picker is a tree hosted in a popup. InitControl binds the
 * grade and category lists, fills the unit code and format from global settings, then calls
 * ShowObj. The Load handler binds the area list and the division tree. Save validates, copies the
 * detail panel into a UNIT_INFO table, stores it, and refreshes the cached unit name and user
 * info.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Fenroza.Core.Win;
namespace Fenroza.UserWin
{
    public class CtrlUnitDetailNew : CtrlUnitDetail
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        public CtrlUnitDetailNew()
        {
            InitializeComponent();
        }

        public override bool CheckLogic()
        {
            // Text is trimmed, so whitespace-only input counts as blank. The ID is checked before
            // the name, so when both are empty only the ID message shows and the ID box gets
            // focus.
            if (txtUNIT_ID.Text.Trim() == string.Empty)
            {
                MessageHelper.Show("单位编码不能为空！");
                txtUNIT_ID.Focus();
                return false;
            }

            if (txtUNIT_NAME.Text.Trim() == string.Empty)
            {
                MessageHelper.Show("单位名称不能为空！");
                txtUNIT_NAME.Focus();
                return false;
            }            

            return true;
        }

        public override void Save()
        {
            if (!CheckLogic())
            {
                return;
            }
            // Validation failure returns before StartTransation, so nothing needs ending. The
            // catch below only shows the message, so EndTransation is still reached after a failed
            // save.
            StartTransation();

            try
            {
                DataTable dt = User.UserHelper.GetSchema("UNIT_INFO");
                // The popup editor and area combo are added to groupControlDetail in
                // InitializeComponent, so they sit among the controls read here; their Tags are
                // POLITICAL_NAME and AREA.
                dt = FormHelper.GetObj(this.groupControlDetail, dt,true);
                string msg = User.UserHelper.SaveUnitInfoNew(dt);
                if (FormHelper.ShowResult(msg))
                {
                    // Runs only when ShowResult reports success, and it reads row 0 of the table
                    // returned by GetObj.
                    GlobalHelper.Set("unitName", dt.Rows[0]["UNIT_NAME"].ToString().Trim());
                }

                //获取用户信息
                GlobalHelper.UserInfo = User.UserHelper.GetUserByName(GlobalHelper.UserName);
                // User info is reloaded whether or not the save succeeded. If ParentForm is null,
                // the exception lands in the catch.
                this.ParentForm.Refresh();
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }

            EndTransation();
        }

        public override void InitControl()
        {
            try
            {
                // The dictionary is fetched once with an empty filter and shared by both bindings,
                // each picking its own category code.
                DataTable dict_data = Common.CommonHelper.GetCategoryDict(string.Empty);
                FormHelper.BindCommonCategory(cboUNIT_GRADE, dict_data, "00305");
                FormHelper.BindCommonCategory(cboUNIT_CATE, dict_data, "00306");

                this.txtUNIT_CODE.Text = GlobalHelper.UserUnitCode;
                txtFormat.Text = GlobalHelper.Get("format");
                ShowObj();
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        private void CtrlUnitDetailNew_Load(object sender, EventArgs e)
        {
            try
            {
                //地区
                DataTable dicts = Common.CommonHelper.GetCategoryDict(string.Empty);
                FormHelper.BindCommonCategory(cboAREA, dicts, "00441");

                //政区表
                DataTable dt = User.UserHelper.GetPoliticalDict(string.Empty);
                // The flat table becomes a tree through KeyFieldName POLITICAL_CODE and
                // ParentFieldName UPPER_CODE, both set in InitializeComponent.
                treeListPolitical.DataSource = dt;

            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds the display name from the node plus at most two ancestors, each prefixed unless
        /// it is "县", "市辖区" or contains "自治区直辖". With grandparent A, parent B and node C, the
        /// result is B+C and then A+BC, giving "ABC". If B is "市辖区", the result is "AC". With no
        /// focused node nothing happens and the popup stays open.
        /// </summary>
        private void treeListPolitical_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (treeListPolitical.FocusedNode != null)
            {
                //行政名称
                string politicallName = treeListPolitical.FocusedNode.GetValue("POLITICAL_NAME").ToString().Trim();

                //---------------保持省市地区父级省、市名称显示完整---------------------//
                if (treeListPolitical.FocusedNode.ParentNode != null) //如果有父节点：记录该父节点的政治名称（区、县、市等）
                {
                    //记录父节点的政治名称（省、 市、县等）
                    string parenttreeNodeName = treeListPolitical.FocusedNode.ParentNode.GetValue("POLITICAL_NAME").ToString().Trim();

                    //由于直辖市、省直辖县、自治区均不显示，所以在以下几种情况下将父节点的政治名称添加显示如政治名称“区（县、市、直辖、自治）；
                    if (parenttreeNodeName != "县" && parenttreeNodeName != "市辖区" && !parenttreeNodeName.Contains("自治区直辖"))
                    {
                        politicallName = treeListPolitical.FocusedNode.ParentNode.GetValue("POLITICAL_NAME").ToString().Trim() + politicallName;
                    }

                    //如果爷节点不为空，进一步判断并添加显示
                    if (treeListPolitical.FocusedNode.ParentNode.ParentNode != null)
                    {
                        parenttreeNodeName = treeListPolitical.FocusedNode.ParentNode.ParentNode.GetValue("POLITICAL_NAME").ToString().Trim();

                        //由于直辖市、省直辖县、自治区均不显示，所以在以下几种情况下将父节点的政治名称添加显示如政治名称“区（县、市、直辖、自治）；
                        if (parenttreeNodeName != "县" && parenttreeNodeName != "市辖区" && !parenttreeNodeName.Contains("自治区直辖"))
                        {
                            politicallName = treeListPolitical.FocusedNode.ParentNode.ParentNode.GetValue("POLITICAL_NAME").ToString().Trim() + politicallName;
                        }
                    }
                }

                this.popupContainerEditPolitical.Text = politicallName;
                //字典政治编码
                cboPOLITICAL_CODE.Text = treeListPolitical.FocusedNode.GetValue("POLITICAL_CODE").ToString().Trim();

                // The popup is closed only after both the shown name and the hidden code combo are
                // set.
                this.popupContainerEditPolitical.ClosePopup();
            }
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 组件设计器生成的代码
        /// </summary>
        private void InitializeComponent()
        {
            this.popupContainerEditPolitical = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControlPolitical = new DevExpress.XtraEditors.PopupContainerControl();
            this.treeListPolitical = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnPOLITICAL_NAME = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnPOLITICAL_CODE = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnUPPER_CODE = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cboAREA = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.lblComment = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDetail)).BeginInit();
            this.groupControlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPOLITICAL_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUNIT_CATE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUNIT_GRADE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSERIAL_INDEX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHOME_PAGE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtADDRESS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtE_MAIL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUNIT_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTEL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUNIT_CODE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUNIT_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditPolitical.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlPolitical)).BeginInit();
            this.popupContainerControlPolitical.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPolitical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAREA.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlDetail
            // 
            this.groupControlDetail.Controls.Add(this.labelControl19);
            this.groupControlDetail.Controls.Add(this.lblComment);
            this.groupControlDetail.Controls.Add(this.cboAREA);
            this.groupControlDetail.Controls.Add(this.labelControl18);
            this.groupControlDetail.Controls.Add(this.popupContainerEditPolitical);
            this.groupControlDetail.Controls.Add(this.popupContainerControlPolitical);
            this.groupControlDetail.Controls.SetChildIndex(this.btnSave, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.txtFormat, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.txtCMD_FIELD4, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.txtCMD_FIELD3, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl16, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl7, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.txtCMD_FIELD2, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl6, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl5, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl4, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.txtUNIT_ID, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl17, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl15, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.cboPOLITICAL_CODE, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.txtCMD_FIELD1, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.popupContainerControlPolitical, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.popupContainerEditPolitical, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl1, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.txtUPPER_CODE, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl9, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.txtUNIT_CODE, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl11, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl10, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl12, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.txtTEL, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl2, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl8, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl3, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.txtUNIT_NAME, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl13, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl14, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.txtE_MAIL, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.txtADDRESS, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.txtHOME_PAGE, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.spinSERIAL_INDEX, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.cboUNIT_GRADE, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.cboUNIT_CATE, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl18, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.cboAREA, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.lblComment, 0);
            this.groupControlDetail.Controls.SetChildIndex(this.labelControl19, 0);
            // 
            // cboPOLITICAL_CODE
            // 
            this.cboPOLITICAL_CODE.Location = new System.Drawing.Point(349, 435);
            this.cboPOLITICAL_CODE.Visible = false;
            // 
            // spinSERIAL_INDEX
            // 
            this.spinSERIAL_INDEX.Location = new System.Drawing.Point(565, 141);
            this.spinSERIAL_INDEX.Properties.DisplayFormat.FormatString = "000";
            this.spinSERIAL_INDEX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spinSERIAL_INDEX.Properties.EditFormat.FormatString = "000";
            this.spinSERIAL_INDEX.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(92, 433);
            // 
            // txtCMD_FIELD4
            // 
            this.txtCMD_FIELD4.Location = new System.Drawing.Point(92, 355);
            // 
            // txtCMD_FIELD3
            // 
            this.txtCMD_FIELD3.Location = new System.Drawing.Point(92, 328);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(16, 358);
            // 
            // txtCMD_FIELD2
            // 
            this.txtCMD_FIELD2.Location = new System.Drawing.Point(92, 301);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(16, 331);
            // 
            // txtCMD_FIELD1
            // 
            this.txtCMD_FIELD1.Location = new System.Drawing.Point(92, 274);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(16, 304);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(16, 277);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(522, 138);
            // 
            // txtUNIT_CODE
            // 
            this.txtUNIT_CODE.Location = new System.Drawing.Point(197, 435);
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Location = new System.Drawing.Point(16, 410);
            this.labelControl15.Visible = false;
            // 
            // txtUNIT_ID
            // 
            this.txtUNIT_ID.Properties.MaxLength = 10;
            // 
            // txtFormat
            // 
            this.txtFormat.Location = new System.Drawing.Point(92, 382);
            this.txtFormat.Visible = false;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(16, 385);
            this.labelControl16.Visible = false;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl17.Appearance.Options.UseForeColor = true;
            this.labelControl17.Location = new System.Drawing.Point(198, 385);
            this.labelControl17.Visible = false;
            // 
            // popupContainerEditPolitical
            // 
            this.popupContainerEditPolitical.Location = new System.Drawing.Point(92, 139);
            this.popupContainerEditPolitical.Name = "popupContainerEditPolitical";
            this.popupContainerEditPolitical.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEditPolitical.Properties.PopupControl = this.popupContainerControlPolitical;
            this.popupContainerEditPolitical.Size = new System.Drawing.Size(146, 21);
            this.popupContainerEditPolitical.TabIndex = 26;
            this.popupContainerEditPolitical.Tag = "POLITICAL_NAME";
            // 
            // popupContainerControlPolitical
            // 
            this.popupContainerControlPolitical.Controls.Add(this.treeListPolitical);
            this.popupContainerControlPolitical.Location = new System.Drawing.Point(565, 168);
            this.popupContainerControlPolitical.Name = "popupContainerControlPolitical";
            this.popupContainerControlPolitical.Size = new System.Drawing.Size(260, 303);
            this.popupContainerControlPolitical.TabIndex = 27;
            // 
            // treeListPolitical
            // 
            this.treeListPolitical.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnPOLITICAL_NAME,
            this.treeListColumnPOLITICAL_CODE,
            this.treeListColumnUPPER_CODE});
            this.treeListPolitical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListPolitical.KeyFieldName = "POLITICAL_CODE";
            this.treeListPolitical.Location = new System.Drawing.Point(0, 0);
            this.treeListPolitical.Name = "treeListPolitical";
            this.treeListPolitical.OptionsBehavior.Editable = false;
            this.treeListPolitical.ParentFieldName = "UPPER_CODE";
            this.treeListPolitical.Size = new System.Drawing.Size(260, 303);
            this.treeListPolitical.TabIndex = 0;
            this.treeListPolitical.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeListPolitical_MouseDoubleClick);
            // 
            // treeListColumnPOLITICAL_NAME
            // 
            this.treeListColumnPOLITICAL_NAME.Caption = "行政名称";
            this.treeListColumnPOLITICAL_NAME.FieldName = "POLITICAL_NAME";
            this.treeListColumnPOLITICAL_NAME.Name = "treeListColumnPOLITICAL_NAME";
            this.treeListColumnPOLITICAL_NAME.Visible = true;
            this.treeListColumnPOLITICAL_NAME.VisibleIndex = 0;
            // 
            // treeListColumnPOLITICAL_CODE
            // 
            this.treeListColumnPOLITICAL_CODE.Caption = "行政编码";
            this.treeListColumnPOLITICAL_CODE.FieldName = "POLITICAL_CODE";
            this.treeListColumnPOLITICAL_CODE.Name = "treeListColumnPOLITICAL_CODE";
            // 
            // treeListColumnUPPER_CODE
            // 
            this.treeListColumnUPPER_CODE.Caption = "上级代码";
            this.treeListColumnUPPER_CODE.FieldName = "UPPER_CODE";
            this.treeListColumnUPPER_CODE.Name = "treeListColumnUPPER_CODE";
            // 
            // cboAREA
            // 
            this.cboAREA.Location = new System.Drawing.Point(92, 247);
            this.cboAREA.Name = "cboAREA";
            this.cboAREA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAREA.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboAREA.Size = new System.Drawing.Size(146, 21);
            this.cboAREA.TabIndex = 33;
            this.cboAREA.Tag = "AREA";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(16, 250);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(24, 14);
            this.labelControl18.TabIndex = 32;
            this.labelControl18.Text = "地区";
            // 
            // lblComment
            // 
            this.lblComment.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblComment.Appearance.Options.UseForeColor = true;
            this.lblComment.Location = new System.Drawing.Point(257, 51);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(336, 28);
            this.lblComment.TabIndex = 34;
            this.lblComment.Text = "学校：编号与农村学生营养改善计划中所填报的学校编码要一致\r\n疾控：编号使用农村学生营养改善计划直报系统中的编码";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl19.Appearance.Options.UseForeColor = true;
            this.labelControl19.Location = new System.Drawing.Point(244, 61);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(7, 14);
            this.labelControl19.TabIndex = 34;
            this.labelControl19.Text = "*";
            // 
            // CtrlUnitDetailNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CtrlUnitDetailNew";
            this.Load += new System.EventHandler(this.CtrlUnitDetailNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDetail)).EndInit();
            this.groupControlDetail.ResumeLayout(false);
            this.groupControlDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPOLITICAL_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUNIT_CATE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUNIT_GRADE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSERIAL_INDEX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCMD_FIELD1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHOME_PAGE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtADDRESS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtE_MAIL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUNIT_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTEL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUNIT_CODE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUNIT_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditPolitical.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControlPolitical)).EndInit();
            this.popupContainerControlPolitical.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListPolitical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAREA.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Its PopupControl is popupContainerControlPolitical, which the docked tree fills
        /// completely.
        /// </summary>
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEditPolitical;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControlPolitical;
        private DevExpress.XtraTreeList.TreeList treeListPolitical;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPOLITICAL_NAME;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnUPPER_CODE;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPOLITICAL_CODE;
        private DevExpress.XtraEditors.ComboBoxEdit cboAREA;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl lblComment;
    }
}
