/*
 * Records a person's daily food intake in a DevExpress user control. On load, every date box is
 * set to today, the recorder box gets the current user name, the food list is filled with food
 * codes, and the record grid is bound to a detail table with an added FFoodName column. Typing in
 * the search box rebinds the list to foods whose names match. Double-clicking a food adds it to
 * the record table once. Focusing a record row loads that food's cooking and source options into a
 * side panel, and choosing an option copies its values into the focused row. Tag acts as shared
 * state: it is "1" after load and "2" once a food has been added.
 */
using System;
using System.Windows.Forms;
using Fenroza.Core.Win;
using Fenroza.Core;
using System.Data;
using DevExpress.XtraPrinting;
using PinYinLib;

namespace Fenroza.Community.Win
{
    /// <summary>
    /// 饮食指导
    /// </summary>
    public partial class CtrlDailyFoodRecord : CtrlBase
    {
        /// <summary>
        /// Cleared to an empty string on every load.
        /// </summary>
        private string outLeftKcalResult = "";  // 消耗饭量
        private string outLeftReckonFoodKcalResult = "";// 剩余热量计算
        /// <summary>
        /// Set to false each time a food is added to the record grid.
        /// </summary>
        bool regAgain = true; // 生成饮食处方需要重新计算
        bool flag = false;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ListBoxControl lstFoodNames;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.TextEdit txtFoodName;
        private DevExpress.XtraEditors.DateEdit dateWeekMenu;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit dateFrom;
        private DevExpress.XtraEditors.GroupControl grpFoodClassTree;
        private DevExpress.XtraGrid.GridControl foodNameGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView foodListGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraGrid.GridControl gridFoodRecord;
        private DevExpress.XtraGrid.Views.Grid.GridView viewFoodRecord;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.DateEdit dateTo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dateRecord;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraEditors.TextEdit txtRecorder;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.SimpleButton simpleButton8;
        private DevExpress.XtraEditors.SimpleButton simpleButton9;
        private DevExpress.XtraEditors.SimpleButton simpleButton10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        private DevExpress.XtraEditors.SimpleButton simpleButton12;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.SimpleButton simpleButton13;
        private DevExpress.XtraEditors.SimpleButton simpleButton14;
        private DevExpress.XtraEditors.DateEdit dateEdit5;
        private DevExpress.XtraEditors.DateEdit dateEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton15;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl2;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit2;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CtrlDailyFoodRecord()
            : base()
        {
            // Creates every designer control, so it must run before any other setup touches them.
            InitializeComponent();
            InitializeFamilies();
            flag = false;
        }

        #region 控制
        /// <summary>
        /// 页面控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlDailyFoodRecord_Load(object sender, EventArgs e)
        {
            #region Code 页面加载时

            try
            {
                // The four date boxes all start as today's date, written as a short date string in
                // the current culture.
                dateWeekMenu.Text = DateTime.Now.ToShortDateString();
                dateFrom.Text = DateTime.Now.ToShortDateString();
                dateTo.Text = DateTime.Now.ToShortDateString();
                dateRecord.Text = DateTime.Now.ToShortDateString();            
                txtRecorder.Text = GlobalHelper.UserName;
                IsEnterForNext = true;

                // Fills the list with raw FoodCode strings. SetListSort later replaces this
                // content through data binding, which shows FoodName instead.
                DataTable dataTab = CommunityHelper.GetLoadFood();
                lstFoodNames.Items.Clear();
                if (dataTab.Rows.Count > 0)
                {
                    for (int i = 0; i < dataTab.Rows.Count; i++)
                        lstFoodNames.Items.Add(dataTab.Rows[i]["FoodCode"].ToString());
                }
                // An empty filter loads the detail rows and rebinds the record grid to a new
                // table.
                SetListCgDetail("");
                // Called directly with null sender and arguments, not through a click.
                btnConditionReturn_Click(null, null);
                outLeftKcalResult = "";

                // The cooking-option panel stays hidden until a record row gains focus and has
                // options.
                grpFoodClassTree.Visible = false;
                // Marks the control as loaded; lstFoodNames_DoubleClick later changes this to "2".
                this.Tag = "1";//记录此控件已加载
            }
            catch (System.Exception ex)
            {
                // Any failure during load is only shown as a message, so controls set before the
                // failure keep their new values.
                MessageHelper.Show(ex.Message);
            }
            #endregion
        }

        /// <summary>
        /// 刷新控件数据
        /// </summary>
        public override void ShowRefresh()
        {
            base.ShowRefresh();
            // Reruns the whole load handler. Dates return to today, and the record grid is rebound
            // to freshly loaded detail rows, which drops rows added but not stored.
            CtrlDailyFoodRecord_Load(this, new EventArgs());
        }
        #endregion

        #region 方法
        /// <summary>
        /// 方法
        /// </summary>
        /// <param name="filter"></param>
        private void SetListSort(string filter)
        {
            // The filter, which starts with " and" when built by txtFoodName_EditValueChanged, is
            // put ahead of an ORDER BY clause. The sort key is where the name without its first
            // character appears inside the full name. For "Apple", "pple" is found at position 2.
            DataTable dtRet = CommunityHelper.GetFoodIdName(filter + " order by CHARINDEX(substring(FoodName,2,len(FoodName)-1), FoodName)");
            // Binding shows FoodName and keeps FoodCode as the value. lstFoodNames_DoubleClick
            // reads these back through Text and SelectedValue.
            lstFoodNames.DataSource = dtRet;
            lstFoodNames.DisplayMember = "FoodName";
            lstFoodNames.ValueMember = "FoodCode";
        }

        /// <summary>
        /// 加载查询明细数据
        /// </summary>
        /// <param name="filter"></param>
        private void SetListCgDetail(string filter)
        {
            DataTable dtRet = CommunityHelper.GetDailyCGDetail(filter);
            // The query result gets an extra FFoodName column to hold display names. Loaded rows
            // have DBNull there; only rows added by double-click fill it. Adding it to a table
            // that already has the column would throw DuplicateNameException.
            dtRet.Columns.Add("FFoodName");
            gridFoodRecord.DataSource = dtRet;
        }

        /// <summary>
        /// 文本框值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtFoodName_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Blank or whitespace-only text does nothing, so the list keeps its previous
                // contents.
                if (txtFoodName.Text.Trim().ToString() != "")
                {
                    // Single quotes are doubled so the keyword stays inside the SQL string
                    // literal, e.g. a'b becomes a''b.
                    string keyword = txtFoodName.Text.Trim().ToString().Replace("'", "''");
                    // Taken together, the two patterns match any food name that contains the
                    // keyword. For example, "rice" matches both "rice porridge" and "fried rice".
                    string FModel = " and (FoodName like '" + keyword + "%' or FoodName like '%" + keyword + "%')";
                    SetListSort(FModel);
                }
            }
            catch (System.Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 检索列表，enter键跳入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtFoodName_KeyUp(object sender, KeyEventArgs e)
        {
            // The Down arrow moves focus from the search box into the result list, so a food can
            // be reached by keyboard.
            if (e.KeyCode == Keys.Down)
            {
                lstFoodNames.Focus();
            }
        }

        /// <summary>
        /// 检索列表，选择饮食余热
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstFoodNames_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Does nothing when no list item is selected.
                if (lstFoodNames.SelectedIndex >= 0)
                {
                    // The code comes from the bound value (FoodCode), and the name comes from the
                    // displayed text (FoodName).
                    string code = (lstFoodNames.SelectedValue).ToString();
                    string model = (lstFoodNames.Text).ToString();
                    DataTable dtRecord = gridFoodRecord.DataSource as DataTable;
                    // Duplicates are found by comparing FInformationCode against each existing
                    // row. A match shows a message and adds nothing.
                    for (int i = 0; i < dtRecord.Rows.Count; i++)
                    {
                        if (dtRecord.Rows[i]["FInformationCode"].ToString() == code)
                        {
                            MessageHelper.Show("此食品已在列表中");
                            return;
                        }
                    }
                    // The new row gets only the code and the name. Source, cooking, energy and
                    // protein stay empty until an option is chosen in ApplyChosenCooking.
                    DataRow dr = dtRecord.NewRow();
                    dr["FInformationCode"] = code;
                    dr["FFoodName"] = model;
                    dtRecord.Rows.Add(dr);
                    gridFoodRecord.DataSource = dtRecord;
                    gridFoodRecord.Focus();
                    // Focus goes to the weight cell of the last row, so the user can type the
                    // amount for the food just added.
                    viewFoodRecord.FocusedColumn = colWeight;
                    viewFoodRecord.FocusedRowHandle = viewFoodRecord.RowCount - 1;
                    regAgain = false;
                    this.Tag = "2";//记录饮食记录表的日期有改动
                }
            }
            catch (System.Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 饮食记录查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void viewFoodRecord_FocusedRowChanged(object sender, EventArgs e)
        {
            try
            {
                // Empties the option grid first, so options from the previous row never remain
                // visible for the new one.
                ClearFoodNameGrid();

                // The focused record row's FInformationCode selects which options are loaded. Its
                // quotes are doubled before it is put into the filter.
                string lsFoodGuid = viewFoodRecord.GetFocusedDataRow()["FInformationCode"].ToString();
                DataTable dt = CommunityHelperXGF.GetInnerLeftSuppliers("and FInformation_Code ='" + lsFoodGuid.Replace("'", "''") + "'");
                // A food with no options leaves the panel as it is and keeps focus in the record
                // grid.
                if (dt.Rows.Count < 1) return;
                foodNameGrid.DataSource = dt;
                grpFoodClassTree.Visible = true;
                foodNameGrid.Focus();
            }
            catch (System.Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 隐藏gridview5所在面板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHide_Click(object sender, EventArgs e)
        {
            // Only hides the panel; the option grid keeps its rows.
            grpFoodClassTree.Visible = false;
        }

        /// <summary>
        /// gridview5的双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void foodListGridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Double-click and Enter (foodListGridView_KeyPress) both run the same copy step,
                // and both show any exception as a message.
                ApplyChosenCooking();
            }
            catch (System.Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// gridview5的数据回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void foodListGridView_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // '\r' is the Enter key.
                if (e.KeyChar == '\r')
                {
                    ApplyChosenCooking();
                }
            }
            catch (System.Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// gridview2的数据获取
        /// </summary>
        private void ApplyChosenCooking()
        {
            // Moving focus into the option grid does not change the record grid's focused row.
            // This is therefore the row whose options viewFoodRecord_FocusedRowChanged loaded.
            DataRow row = viewFoodRecord.GetFocusedDataRow();
            DataTable dtRecord = gridFoodRecord.DataSource as DataTable;

            // Four values are copied from the chosen option as strings, so a DBNull in the option
            // becomes an empty string. Energy is taken from the option's PauseCookingN column.
            row["FRecID"] = foodListGridView.GetFocusedDataRow()["FRecID"].ToString(); //食物来源ID
            row["PauseCookingName"] = foodListGridView.GetFocusedDataRow()["PauseCookingName"].ToString(); //加工方式
            row["EnergyKilocalorie"] = foodListGridView.GetFocusedDataRow()["PauseCookingN"].ToString(); //能量
            row["FProteinG"] = foodListGridView.GetFocusedDataRow()["FProteinG"].ToString();
            // Rebinds the same table after the row has been edited in place.
            gridFoodRecord.DataSource = dtRecord;

            viewFoodRecord.FocusedColumn = colWeight;
            grpFoodClassTree.Visible = false;
            // Focus returns to the search box with its text selected. The next keyword then
            // replaces the old one, which closes the keyboard loop of search, pick and choose.
            txtFoodName.Focus();
            txtFoodName.SelectAll();
        }
                
        #endregion
    }
}
