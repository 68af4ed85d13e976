/*
 * Sets up and runs the collect-and-intake part of the dietary control. Loading resets every date
 * editor to today and fills the food list, the collect-schedule list, an empty material grid and
 * the meal-time combo. Choosing a collect-schedule row then stores its id in masterId.
 * QueryCollectCalc later uses masterId to fetch user weights, turns recommended intakes into
 * per-weight counts and writes a Heat value into each food row of gcFoodList. ShowRefresh reruns
 * the whole load, which discards the current selection. Filter values are passed through
 * EscapeLiteral before being placed in SQL text.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Fenroza.Common;
using Fenroza.Community;
using Fenroza.Core.Win;
using System;
using System.Data;
using System.Windows.Forms;

namespace Fenroza.Community.Win
{
    public partial class CtrlDietory : CtrlBase
    {
        private string oldMasterId;
        /// <summary>
        /// Id of the chosen collect task: emptied by the load handler, set by
        /// lbCollectSchedule_Click, and passed to GetUserWeights in QueryCollectCalc.
        /// </summary>
        private string masterId;
        private string oldModuleCode;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtMenuName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PopupContainerEdit popContollecttask;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit tdtpGatherDate_Edit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraGrid.GridControl gcFoodList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFoodList;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraGrid.GridControl gcMaterialInput;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMaterialInput;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraCharts.ChartControl chartGatherRecipesHeat;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraEditors.DateEdit tdtpCollectDate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraGrid.GridControl gcCollectSchedule;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCollectSchedule;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit tdtpGatherDate_Condition;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.DateEdit tdtpGatherDate;
        private DevExpress.XtraEditors.ListBoxControl lbFood;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ListBoxControl lbCollectSchedule;
        private DevExpress.XtraEditors.ComboBoxEdit cbGatherTime;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private DevExpress.XtraEditors.DateEdit tdtpCollectDate_End;
        private DevExpress.XtraEditors.DateEdit tdtpCollectDate_Begin;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        private DevExpress.XtraEditors.SimpleButton simpleButton12;
        private DevExpress.XtraEditors.SimpleButton simpleButton13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SimpleButton simpleButton14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.Utils.DefaultToolTipController defaultToolTipController1;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.SimpleButton simpleButton15;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.SimpleButton simpleButton16;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit2;
        private DevExpress.XtraEditors.SimpleButton simpleButton17;
        private DevExpress.XtraEditors.SimpleButton simpleButton18;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraEditors.SimpleButton simpleButton19;
        private DevExpress.XtraEditors.SimpleButton simpleButton20;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl3;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit3;
        private DevExpress.XtraEditors.SimpleButton simpleButton21;
        private DevExpress.XtraEditors.SimpleButton simpleButton22;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.SimpleButton simpleButton23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraEditors.SimpleButton simpleButton24;
        private DevExpress.XtraEditors.SimpleButton simpleButton25;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit4;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl4;
        private DevExpress.XtraEditors.RadioGroup radioGroup2;
        private DevExpress.XtraEditors.DateEdit tedMenuIngredientCCtypeS;
        private DevExpress.XtraEditors.DateEdit tedMenuIngredientCCtypeE;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.DateEdit tedMenuIngredientCCtype;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.SimpleButton simpleButton26;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit5;

        public CtrlDietory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Refreshing reruns the load handler, which clears masterId and the menu name and resets
        /// all dates to today.
        /// </summary>
        public override void ShowRefresh()
        {
            base.ShowRefresh();
            CtrlDietory_Load(this, new EventArgs());
        }

        /// <summary>
        /// Order matters here: tdtpCollectDate_Begin and _End copy their text from editors set just
        /// above, so both start as today. The whole body is one try, so a failure skips every later
        /// step; for example, an empty meal-time dictionary makes Items[0] throw, and Tag and the
        /// three ingredient date editors are then never set.
        /// </summary>
        private void CtrlDietory_Load(object sender, EventArgs e)
        {
            try
            {
                #region

                this.tdtpGatherDate.Text = DateTime.Now.ToShortDateString();
                this.tdtpCollectDate.Text = DateTime.Now.ToShortDateString();
                this.tdtpCollectDate_Begin.Text = this.tdtpGatherDate.Text.ToString();
                this.tdtpCollectDate_End.Text = this.tdtpCollectDate.Text.ToString();
                this.tdtpGatherDate_Condition.Text = DateTime.Now.ToShortDateString();
                this.tdtpGatherDate_Edit.Text = DateTime.Now.ToShortDateString();
                // Loads gcFoodList with the menu detail keyed by ModuleCode.
                this.LoadFoodDetail(this.ModuleCode);

                // lbFood holds raw FCTRL_FOOD_ID strings rather than a binding, so it is cleared
                // before being refilled.
                DataTable dt = CommunityHelper.GetLoadFood();
                this.lbFood.Items.Clear();
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        this.lbFood.Items.Add(dt.Rows[i]["FCTRL_FOOD_ID"].ToString());
                    }
                }

                // The list shows FCHR_MENU_NAME while its value carries FCTRL_GATHER_ID.
                DataTable collectScheduleList = CommunityHelper.GetMenuName();
                this.lbCollectSchedule.DataSource = collectScheduleList;
                this.lbCollectSchedule.DisplayMember = "FCHR_MENU_NAME";
                this.lbCollectSchedule.ValueMember = "FCTRL_GATHER_ID";
                // The material grid starts as an empty table with four string columns.
                DataTable dtmaterial = new DataTable();
                dtmaterial.Columns.Add("recipes_id", typeof(string));
                dtmaterial.Columns.Add("ingredient_code", typeof(string));
                dtmaterial.Columns.Add("ingredient_name", typeof(string));
                dtmaterial.Columns.Add("dosage", typeof(string));
                this.gcMaterialInput.DataSource = dtmaterial;

                this.txtMenuName.Text = "";
                this.masterId = "";
                // Clears the first two chart series, so the chart must have at least two or this
                // throws.
                this.chartGatherRecipesHeat.Series[0].Points.Clear();
                this.chartGatherRecipesHeat.Series[1].Points.Clear();
                // The meal-time combo is refilled from the earlymeal dictionary and preset to its
                // first entry.
                DataTable gatherTimeType = CommunityHelper.GetMealTimeDict("earlymeal");
                this.cbGatherTime.Properties.Items.Clear();
                foreach (DataRow row in gatherTimeType.Rows)
                {
                    this.cbGatherTime.Properties.Items.Add(row["FCHR_DICTNAME"].ToString());
                }
                this.cbGatherTime.Text = this.cbGatherTime.Properties.Items[0].ToString();

                this.Tag = "CtrlTab^r^r^r^r^r^r^r^r^r^r^r^xmyy^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^xsb^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^r^a";
                this.tedMenuIngredientCCtypeS.Text = DateTime.Today.ToShortDateString();
                this.tedMenuIngredientCCtypeE.Text = DateTime.Today.ToShortDateString();
                this.tedMenuIngredientCCtype.Text = DateTime.Today.ToShortDateString();

                #endregion
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fetches the collect schedules again when the begin date changes. With both dates set,
        /// the filter keeps gather dates within the range, both ends included, limited to the
        /// user's unit and module 3, newest collect date first. The date text goes to to_date with
        /// the yyyy-mm-dd pattern, so it must be in that form. If either date is blank, an empty
        /// condition is passed.
        /// </summary>
        private void tdtpCollectDate_Begin_EditValueChanged(object sender, EventArgs e)
        {
            string conditionTimeBegin = "";
            string conditionTimeEnd = "";
            string conditionLbCollectSchedule = "";
            conditionTimeBegin = this.tdtpCollectDate_Begin.Text.Trim().ToString();
            conditionTimeEnd = this.tdtpCollectDate_End.Text.Trim().ToString();
            if (conditionTimeBegin != "" && conditionTimeEnd != "")
            {
                conditionLbCollectSchedule = conditionLbCollectSchedule + " and fd_gather_date>=to_date('" + EscapeLiteral(conditionTimeBegin) + "','yyyy-mm-dd') and fd_gather_date<=to_date('" + EscapeLiteral(conditionTimeEnd) + "','yyyy-mm-dd') and fs_unit='" + EscapeLiteral(GlobalHelper.UserUnitCode) + "' and ct.Fs_Module_Code=3 order by fd_collect_date desc";
            }
            DataTable collectScheduleList = CommunityHelper.GetCollectMasterIdDate(conditionLbCollectSchedule);
            this.gcCollectSchedule.DataSource = collectScheduleList;
        }

        /// <summary>
        /// Makes a value fit inside single quotes: null becomes empty and a'b becomes a''b.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Takes the focused collect-schedule row. The task must exist as a module 3 master;
        /// otherwise a message is shown and nothing changes. masterId is assigned before
        /// lbFood_EditValueChanged runs, so that call works with the new task, and the popup closes
        /// last. With no focused data row nothing happens.
        /// </summary>
        private void lbCollectSchedule_Click(object sender, RowClickEventArgs e)
        {
            try
            {
                if (this.gvCollectSchedule.FocusedRowHandle >= 0)
                {
                    string selectMasterId = this.gvCollectSchedule.GetFocusedDataRow()["FCTRL_GATHER_ID"].ToString();
                    string selectMenuName = this.gvCollectSchedule.GetFocusedDataRow()["FCHR_MENU_NAME"].ToString();
                    // fs_module_code is compared with the string '3' here, while the schedule
                    // filter compares it with the number 3.
                    DataTable collectCount = CommunityHelper.GetCollectObjectMaster(" where fs_module_code='3' and fctrl_gather_Id='" + EscapeLiteral(selectMasterId) + "' ");
                    if (collectCount.Rows.Count < 1)
                    {
                        MessageHelper.Show("未找到采集任务！");
                        return;
                    }
                    this.txtMenuName.Text = selectMenuName;
                    this.tdtpGatherDate_Condition.Text = DateTime.Now.ToShortDateString();
                    this.masterId = selectMasterId;
                    this.lbFood_EditValueChanged(null, null);
                    this.popContollecttask.ClosePopup();
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// p_FeatureCode is placed directly before the order by, so the caller passes a full where
        /// clause or an empty string. The food list is cleared even when nothing matches.
        /// </summary>
        private void loadFoodByfeature(string p_FeatureCode)
        {
            DataTable collectScheduleList = CommunityHelper.GetFoodIdName(p_FeatureCode + " order by FCTRL_FOOD_ID");
            this.lbFood.Items.Clear();
            if (collectScheduleList.Rows.Count > 0)
            {
                for (int i = 0; i < collectScheduleList.Rows.Count; i++)
                {
                    this.lbFood.Items.Add(collectScheduleList.Rows[i]["FCTRL_FOOD_ID"].ToString());
                }
            }
        }

        /// <summary>
        /// Rebinds the collect-schedule list with the same display and value columns as the load
        /// handler.
        /// </summary>
        private void loadcollectSchedule(string featureCode)
        {
            DataTable collectScheduleList = CommunityHelper.GetMenu(featureCode);
            this.lbCollectSchedule.DataSource = collectScheduleList;
            this.lbCollectSchedule.DisplayMember = "FCHR_MENU_NAME";
            this.lbCollectSchedule.ValueMember = "FCTRL_GATHER_ID";
        }

        /// <summary>
        /// A null result leaves the current grid source in place, while an empty table replaces it.
        /// </summary>
        private void LoadFoodDetail(string scheduleId)
        {
            DataTable collectDetailList = CommunityHelper.GetWeekMunuDetail(scheduleId);
            if (collectDetailList != null)
            {
                this.gcFoodList.DataSource = collectDetailList;
            }
        }

        /// <summary>
        /// Computes a Heat value for each menu food. The summed user weights give tizhong, and each
        /// recommended count is divided by it. Each food's energy over 100, optionally scaled by a
        /// conversion rate, is then combined with the recommendation row picked by the food's
        /// two-letter class. There is no try here, so parse errors reach the caller.
        /// </summary>
        private void QueryCollectCalc()
        {
            #region 推荐摄入量

            double[] user = this.GetUserWeights(this.masterId);
            float tizhong = 0.0f;
            float xishu = 1f;
            DateTime birthday = DateTime.Parse(this.tdtpGatherDate_Edit.Text.Trim().ToString());
            float weekxishu = xishu;
            // tizhong is the plain sum of all returned weights; 60 and 90 give 150.
            for (int i = 0; i < user.Length; i++)
            {
                tizhong = tizhong + float.Parse(user[i].ToString());
            }

            ZD.COM.NutriStar.NutriMonitor lc = new ZD.COM.NutriStar.NutriMonitor();
            //获取推荐摄入量
            DataTable dt = lc.GetRecommendCount(user);
            // Counts = RCCOUNTS / tizhong, so 300 over 150 gives 2. typeName is overwritten with
            // GetTypeName of the row's RCCODE.
            dt.Columns.Add("Counts", typeof(float));
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                dt.Rows[j]["Counts"] = (float.Parse(dt.Rows[j]["RCCOUNTS"].ToString()) / tizhong).ToString();
                dt.Rows[j]["typeName"] = this.GetTypeName(dt.Rows[j]["RCCODE"].ToString());
            }

            //遍历菜谱数据，计算摄入量
            DataTable eatFoods = this.gcFoodList.DataSource as DataTable;
            // A food whose Food_Id matches ECONVERSFOODCODE is looked up as its ECOMBINEDFOODCODE,
            // with NCONVERSRATE as a factor; only the first match counts.
            DataTable foodCode = GetSearDAt(false);
            for (int m = 0; m < eatFoods.Rows.Count; m++)
            {
                string eatFoodCode = eatFoods.Rows[m]["Food_Id"].ToString();
                DataRow[] rowXs = foodCode.Select("ECONVERSFOODCODE='" + EscapeLiteral(eatFoodCode) + "'");
                float xisu = 1f;
                bool hasXS = false;
                if (rowXs.Length > 0)
                {
                    eatFoodCode = rowXs[0]["ECOMBINEDFOODCODE"].ToString();
                    xisu = float.Parse(rowXs[0]["NCONVERSRATE"].ToString());
                    hasXS = true;
                }
                DataTable foodInfo = CommunityHelper.GetFoodJcTypeByCode(eatFoodCode);
                // Foods with no class record keep whatever Heat they already had.
                if (foodInfo.Rows.Count >= 1)
                {
                    #region 
                    //食物类型条件判断
                    string foodChildType = foodInfo.Rows[0]["CHILD_DICT_CODE"].ToString().Trim();
                    // A01105 is forced to class FGGM01, so it uses the FG recommendation row.
                    if (eatFoodCode == "A01105")
                    {
                        foodChildType = "FGGM01";
                    }

                    // SIENERGY / 100 rounded to one decimal, then multiplied by the factor: 346
                    // gives 3.5, and with factor 0.8 it gives 2.8.
                    float foodJcCount = float.Parse(Math.Round((float.Parse(foodInfo.Rows[0]["SIENERGY"].ToString()) / 100f), 1).ToString());
                    if (hasXS)
                    {
                        foodJcCount = foodJcCount * xisu;
                    }
                    if (foodChildType != "")
                    {
                        // Class codes shorter than two characters are skipped, leaving Heat
                        // unchanged.
                        if (foodChildType.Length >= 2)
                        {
                            string dictCode = foodChildType.Substring(0, 2);
                            //根据食物类型，获取摄入量
                            for (int n = 0; n < dt.Rows.Count; n++)
                            {
                                // The first matching row with non-zero Counts is used; a matching
                                // row with zero Counts is passed over and the search continues.
                                if (dt.Rows[n]["RCCODE"].ToString() == dictCode)
                                {
                                    if (float.Parse(dt.Rows[n]["Counts"].ToString()) != 0)
                                    {
                                        // Class BJ foods with no SFIELD entry use the extra 100 /
                                        // (8.1 × 4) scaling. Example: Counts 2, tizhong 150,
                                        // RCORFVALUE 10 and foodJcCount 3 give 2 × 100 × 150 / (10
                                        // × 8.1 × 4 × 3) ≈ 30.9.
                                        if (dictCode == "BJ" && foodCode.Select("SFIELD='" + EscapeLiteral(eatFoodCode) + "'").Length < 1)
                                        {
                                            eatFoods.Rows[m]["Heat"] = Math.Round(float.Parse(dt.Rows[n]["Counts"].ToString()) * 100f * tizhong * weekxishu / (float.Parse(dt.Rows[n]["RCORFVALUE"].ToString()) * 8.1f * 4f * foodJcCount), 1);
                                        }
                                        else
                                        {
                                            // Example with the same values: 2 × 150 / (10 × 3) =
                                            // 10.
                                            eatFoods.Rows[m]["Heat"] = Math.Round(float.Parse(dt.Rows[n]["Counts"].ToString()) * tizhong * weekxishu / (float.Parse(dt.Rows[n]["RCORFVALUE"].ToString()) * foodJcCount), 1);
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }
            }
            // Heat was written into the grid's own table, and that same table is assigned back to
            // the grid here.
            this.gcFoodList.DataSource = eatFoods;
            #endregion

        }
    }
}
