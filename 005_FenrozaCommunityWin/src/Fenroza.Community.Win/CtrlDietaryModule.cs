/*
 * Lets the user build, edit, delete and print templates made of food rows grouped by meal time,
 * using DevExpress grids and combo boxes. Load fills the header combo boxes and the matching
 * filter combo boxes in the popup from category tables, binds a detail table to gridControlB, and
 * fills the food list, menu list and meal-time combo. The add and remove buttons change that bound
 * DataTable in place. Save checks it, builds or re-reads a header row and sends both tables to
 * CommunityHelper.SaveModule. The strModuleCode and gridEditCode fields carry insert or edit state
 * between row clicks in the popup list, New, Save and Delete.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Fenroza.Core.Win;

namespace Fenroza.Community.Win
{
    /// <summary>
    /// User control hosted by CtrlBase. Its Tag is set to ACTION_LOAD, ACTION_SAVE or ACTION_DELETE
    /// after the matching action succeeds.
    /// </summary>
    public class CtrlDietaryModule : CtrlBase
    {
        /// <summary>
        /// Mode flag holding "INSERT" or "EDIT". Load and New set it to INSERT. A row click in the
        /// popup list, or a successful save, sets it to EDIT. Save and Delete branch on it.
        /// </summary>
        private string strModuleCode;

        /// <summary>
        /// ModuleCode of the template shown in the editor. Row click and a successful save set it,
        /// and New clears it. Save's EDIT branch re-reads the header row by this code.
        /// </summary>
        private string gridEditCode;

        /// <summary>
        /// Disposed in Dispose only when not null. InitializeComponent as shown does not assign it,
        /// so the constructor's null stays.
        /// </summary>
        private IContainer components;
        private GroupControl groupControl1;
        private ComboBoxEdit cbbScene;
        private LabelControl lblName;
        private LabelControl lblScene;
        private TextEdit txtName;
        private ComboBoxEdit cbbM;
        private ComboBoxEdit cbbCanteen;
        private LabelControl lblMealType;
        private LabelControl lblCanteen;
        private ComboBoxEdit cbbD;
        private LabelControl lblUnitArea;
        private GridControl gridControlB;
        private GridView gvB;
        private RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private GridColumn colFoodName;
        private GridColumn colMealTime;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridControl gridControlA;
        private GridView gvA;
        private GridColumn colModuleName;
        private GridColumn colMealTypeDesc;
        private GridColumn colCanteenDesc;
        private GridColumn colDeployDesc;
        private SimpleButton btnSaveModule;
        private SimpleButton btnQueryModule;
        private ComboBoxEdit cbbSceneQuery;
        private LabelControl lblSceneQuery;
        private ComboBoxEdit cbbMeal;
        private LabelControl lblMealQuery;
        private ComboBoxEdit cbbKDeploy;
        private LabelControl lblCanteenQuery;
        private ComboBoxEdit cbbDeploy;
        private LabelControl lblUnitAreaQuery;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private GridColumn colFoodLoadRate;
        private SimpleButton btnDeleteModule;
        private GridColumn colUnitAreaDesc;
        private SimpleButton btnFilter;
        private PopupContainerControl groupControlTable;
        private PopupContainerEdit popupModule;
        private PanelControl panelControl1;
        private GridColumn colMenuCode;
        private PanelControl panelButtons;
        private ComboBoxEdit cbbTime;
        private LabelControl lblTime;
        private SimpleButton btnDelete;
        private SimpleButton btnAdd;
        private XtraTabControl tabControl1;
        private XtraTabPage tabFood;
        private ListBoxControl lbxGoods;
        private PanelControl panelFood;
        private TextEdit txtFoodQuery;
        private LabelControl lblFoodQuery;
        private XtraTabPage tabMenu;
        private ListBoxControl briefList;
        private PanelControl panelMenu;
        private TextEdit txtMenu;
        private LabelControl lblMenu;
        private GridView gridView1;
        private SimpleButton btnDeleteG;
        private SimpleButton btnDown;
        private SimpleButton btnInsert;
        private PanelControl panelHeader;
        private LabelControl lblModule;
        private SimpleButton btnSort;
        private SimpleButton btnMenuDIY;
        private SimpleButton btnPrint;

        public CtrlDietaryModule()
        {
            components = null;
            InitializeComponent();
        }

        /// <summary>
        /// Fills every combo box and list from the data layer. It then resets the editor to an
        /// empty insert. Any exception, including an empty category table (Items[0] fails), is
        /// shown in a message box, and the rest of the load is skipped.
        /// </summary>
        private void CtrlDietaryModule_Load(object sender, EventArgs e)
        {
            try
            {
                // The CANTEEN categories feed both the header combo (cbbCanteen) and the popup
                // filter combo (cbbKDeploy), so the two lists match.
                DataTable dt = CommunityHelper.GetCategory("CANTEEN");
                cbbCanteen.Properties.Items.Clear();
                cbbKDeploy.Properties.Items.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    cbbCanteen.Properties.Items.Add(dt.Rows[i]["CategoryCode"].ToString());
                    cbbKDeploy.Properties.Items.Add(dt.Rows[i]["CategoryCode"].ToString());
                }
                // The default is picked before "合计" is appended, so the total entry is never the
                // initial choice. Items[0] throws if the category table has no rows.
                cbbCanteen.Text = cbbCanteen.Properties.Items[0].ToString();
                cbbKDeploy.Text = cbbKDeploy.Properties.Items[0].ToString();

                // "合计" is a pseudo-entry. FilterModules drops a filter whose combo shows it, and
                // Save skips the description lookup for it.
                cbbCanteen.Properties.Items.Add("合计");
                cbbKDeploy.Properties.Items.Add("合计");

                dt = CommunityHelper.GetCategory("UNITAREA");
                cbbD.Properties.Items.Clear();
                cbbDeploy.Properties.Items.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    cbbD.Properties.Items.Add(dt.Rows[i]["CategoryCode"].ToString());
                    cbbDeploy.Properties.Items.Add(dt.Rows[i]["CategoryCode"].ToString());
                }
                // A user with a unit area gets it preselected in both area combos. Otherwise the
                // first category is used.
                if (GlobalHelper.UserUnitArea.Trim() != "")
                {
                    cbbD.Text = GlobalHelper.UserUnitArea;
                    cbbDeploy.Text = GlobalHelper.UserUnitArea;
                }
                else
                {
                    cbbD.Text = cbbD.Properties.Items[0].ToString();
                    cbbDeploy.Text = cbbDeploy.Properties.Items[0].ToString();
                }
                cbbD.Properties.Items.Add("合计");
                cbbDeploy.Properties.Items.Add("合计");

                dt = CommunityHelper.GetCategory("MEALTYPE");
                cbbM.Properties.Items.Clear();
                cbbMeal.Properties.Items.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    cbbM.Properties.Items.Add(dt.Rows[i]["CategoryCode"].ToString());
                    cbbMeal.Properties.Items.Add(dt.Rows[i]["CategoryCode"].ToString());
                }
                // cbbM takes its default only after "合计" is appended. Items[0] is still the first
                // category, because the append goes to the end.
                cbbMeal.Text = cbbMeal.Properties.Items[0].ToString();
                cbbM.Properties.Items.Add("合计");
                cbbMeal.Properties.Items.Add("合计");
                cbbM.Text = cbbM.Properties.Items[0].ToString();

                dt = CommunityHelper.GetCategory("DEPLOY");
                cbbScene.Properties.Items.Clear();
                cbbSceneQuery.Properties.Items.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    cbbScene.Properties.Items.Add(dt.Rows[i]["CategoryCode"].ToString());
                    cbbSceneQuery.Properties.Items.Add(dt.Rows[i]["CategoryCode"].ToString());
                }
                cbbScene.Text = cbbScene.Properties.Items[0].ToString();
                cbbSceneQuery.Text = cbbSceneQuery.Properties.Items[0].ToString();
                cbbScene.Properties.Items.Add("合计");
                cbbSceneQuery.Properties.Items.Add("合计");

                // The table bound here gives the detail grid its column set. btnAdd, btnDown and
                // Save later call NewRow on it and write columns such as MealTime, SortNOS,
                // FoodCode, MenuCode and FoodLoadRate.
                DataTable dtModule = CommunityHelper.GetModuleDetail("");
                this.gridControlB.DataSource = dtModule;
                this.strModuleCode = "INSERT";
                // This must run after the popup filter combos are filled, because FilterModules
                // reads their current text to build the list query.
                this.FilterModules();

                DataTable dtGoodsModule = CommunityHelper.GetLoadFood();
                this.lbxGoods.DataSource = dtGoodsModule;
                this.lbxGoods.DisplayMember = "FoodName";
                this.lbxGoods.ValueMember = "FoodCode";

                DataTable dtMenuModule = CommunityHelper.GetMenuName();
                this.briefList.DataSource = dtMenuModule;
                this.briefList.DisplayMember = "MenuName";
                this.briefList.ValueMember = "MenuCode";

                this.cbbTime.Properties.Items.Clear();

                // cbbTime shows the DictDesc texts. GetModuleTime later maps the chosen text back
                // to its DictCode for SortNOS.
                DataTable dtClasses = CommunityHelper.GetMealTimeDict("A");
                foreach (DataRow dr in dtClasses.Rows)
                {
                    this.cbbTime.Properties.Items.Add(dr["DictDesc"].ToString());
                }
                this.cbbTime.Text = this.cbbTime.Properties.Items[0].ToString();
                Tag = ActionTypeString.ACTION_LOAD;
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reruns the full load. All combos are cleared and refilled, so earlier selections go back
        /// to their defaults, and the detail grid is replaced with a new table in INSERT mode.
        /// </summary>
        public override void ShowRefresh()
        {
            base.ShowRefresh();
            CtrlDietaryModule_Load(this, new EventArgs());
        }

        /// <summary>
        /// The where text is passed through with an ORDER BY appended, so callers must escape any
        /// values they embed in it.
        /// </summary>
        private void lbxLoad_Refresh(string where)
        {
            DataTable dtLoad = CommunityHelper.GetFoodIdName(where + " ORDER BY  FoodCode ");
            this.lbxGoods.DataSource = dtLoad;
            this.lbxGoods.DisplayMember = "FoodName";
            this.lbxGoods.ValueMember = "FoodCode";
        }

        /// <summary>
        /// The where text goes to GetMenu unchanged, so callers must escape quotes in it first.
        /// </summary>
        private void briefList_Refresh(string where)
        {
            DataTable dtBrief = CommunityHelper.GetMenu(where);
            this.briefList.DataSource = dtBrief;
            this.briefList.DisplayMember = "MenuName";
            this.briefList.ValueMember = "MenuCode";
        }

        /// <summary>
        /// Bound to the "新建" button, and also called after a delete or a click on a negative row
        /// handle. It resets the mode and rebinds a fresh detail table. The user's unit area is
        /// restored if there is one. The other header combos keep their current values.
        /// </summary>
        private void btnQueryModule_Click(object sender, EventArgs e)
        {
            try
            {
                this.strModuleCode = "INSERT";
                this.gridEditCode = "";

                DataTable dtModule = CommunityHelper.GetModuleDetail("");
                this.gridControlB.DataSource = dtModule;

                if (GlobalHelper.UserUnitArea.Trim() != "")
                    this.cbbD.Text = GlobalHelper.UserUnitArea;
                this.txtName.Text = "";
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// Checks the name, then checks each detail rate. It builds or reuses a header row, fills
        /// the descriptions and audit fields, and stamps the details with the module code and a
        /// sort position. Both tables go to SaveModule in one call.
        /// </summary>
        private void btnSaveModule_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.txtName.Text.Trim().ToString() == "")
                {
                    MessageHelper.Show("请先输入模板名称!");
                    return;
                }
                // The cast gives null if the grid was never bound to a DataTable, and the check
                // below treats that the same as having no rows.
                DataTable dtMealTimeTable = this.gridControlB.DataSource as DataTable;

                if (dtMealTimeTable == null || dtMealTimeTable.Rows.Count < 1)
                {
                    MessageHelper.Show("请先设置必要料！");
                    return;
                }

                // Stops at the first row with a blank rate or a rate equal to the exact text "0".
                // It focuses that rate cell so the user can fix it. The comparison is on text, so
                // "0.0" is not caught here.
                int i = 0;
                while (i < dtMealTimeTable.Rows.Count)
                {
                    DataRow dr = dtMealTimeTable.Rows[i];
                    if (dr["FoodLoadRate"].ToString() == "")
                    {
                        this.gridControlB.Focus();
                        this.gvB.FocusedColumn = colFoodLoadRate;
                        this.gvB.FocusedRowHandle = i;
                        MessageHelper.Show("请输入 \"" + dr["FoodName"].ToString() + "\" 的食材利用比率!");
                        return;
                    }
                    if (dr["FoodLoadRate"].ToString() == "0")
                    {
                        this.gridControlB.Focus();
                        this.gvB.FocusedColumn = colFoodLoadRate;
                        this.gvB.FocusedRowHandle = i;
                        MessageHelper.Show("\"" + dr["FoodName"].ToString() + "\" 的食材利用比率不能为0%!");
                        return;
                    }
                    i++;
                }

                // This unfiltered read supplies a table with the header schema. An INSERT adds its
                // new row to this table.
                DataTable dtModule = CommunityHelper.GetModule("");
                DataRow drModule = null;

                if (this.strModuleCode == "EDIT")
                {
                    // Re-reads the header of the loaded template. Rows[0] throws if the template
                    // no longer exists, and the outer catch shows that error.
                    dtModule = CommunityHelper.GetModule("and ModuleCode='" + EscapeSqlLiteral(this.gridEditCode) + "'");
                    drModule = dtModule.Rows[0];
                    // An empty ORGCODE marks a built-in template, which Delete also refuses.
                    // Saving one switches to INSERT, so a new copy is made and the built-in row is
                    // left unchanged. The copy's name gets "模板" appended unless it already
                    // contains it, for example "A" becomes "A模板".
                    if (drModule["ORGCODE"].ToString().Trim() == "")
                    {
                        this.strModuleCode = "INSERT";

                        dtModule = CommunityHelper.GetModule("");

                        if (this.txtName.Text.IndexOf("模板") < 0)
                        {
                            this.txtName.Text = this.txtName.Text + "模板";
                        }
                    }
                }

                if (this.strModuleCode == "INSERT")
                {
                    drModule = dtModule.NewRow();
                    // The first row of this descending read gives the highest existing ModuleCode.
                    // Its last three characters are parsed as a number and incremented, then
                    // padded to three digits by AddZero. For example, a code ending "017" gives a
                    // suffix "018". Int16.Parse throws if those three characters are not digits.
                    DataTable dtModuleNO = CommunityHelper.GetModule(" Order by ModuleCode DESC ");
                    if (dtModuleNO.Rows.Count > 0)
                    {
                        string strTemp = dtModuleNO.Rows[0]["ModuleCode"].ToString();
                        drModule["MODULECODE"] = GlobalHelper.UserUnitCode + DateTime.Now.Year.ToString() + AddZero(3, Int16.Parse(strTemp.Substring(strTemp.Length - 3, 3)) + 1);
                    }
                    else
                        drModule["MODULECODE"] = GlobalHelper.UserUnitCode + DateTime.Now.Year.ToString() + "0001";
                }

                // Header fields take the combo codes as they are, "合计" included. The *DESC columns
                // below are filled only for real categories.
                drModule["MODULENAME"] = this.txtName.Text.Trim().ToString();
                drModule["CANTEEN"] = this.cbbCanteen.Text.Trim().ToString();
                drModule["DEPLOY"] = this.cbbScene.Text.Trim().ToString();
                drModule["UNITAREA"] = this.cbbD.Text.Trim().ToString();
                drModule["MEALTYPE"] = this.cbbM.Text.Trim().ToString();

                DataTable dtDict = new DataTable();

                // For a real category, the CategoryAlias becomes the description column. An
                // unknown code aborts the save with a prompt to choose that field. For "合计", the
                // description column is not written, so an EDIT keeps its old value.
                if (this.cbbD.Text.Trim().ToString() != "合计")
                {
                    dtDict = CommunityHelper.GetCategory("and CategoryCode='" + EscapeSqlLiteral(this.cbbD.Text.Trim().ToString()) + "' ");
                    if (dtDict.Rows.Count < 1)
                    {
                        MessageHelper.Show("请选择就餐区域！");
                        return;
                    }
                    drModule["UNITAREADESC"] = dtDict.Rows[0]["CategoryAlias"].ToString();
                }

                if (this.cbbM.Text.Trim().ToString() != "合计")
                {
                    dtDict = CommunityHelper.GetCategory("and CategoryCode='" + EscapeSqlLiteral(this.cbbM.Text.Trim().ToString()) + "' ");
                    if (dtDict.Rows.Count < 1)
                    {
                        MessageHelper.Show("请选择餐别类型！");
                        return;
                    }
                    drModule["MEALTYPEDESC"] = dtDict.Rows[0]["CategoryAlias"].ToString();
                }

                if (this.cbbCanteen.Text.Trim().ToString() != "合计")
                {
                    dtDict = CommunityHelper.GetCategory("and CategoryCode='" + EscapeSqlLiteral(this.cbbCanteen.Text.Trim().ToString()) + "' ");
                    if (dtDict.Rows.Count < 1)
                    {
                        MessageHelper.Show("请选择就餐单位！");
                        return;
                    }
                    drModule["CANTEENDESC"] = dtDict.Rows[0]["CategoryAlias"].ToString();
                }

                if (this.cbbScene.Text.Trim().ToString() != "合计")
                {
                    dtDict = CommunityHelper.GetCategory("and CategoryCode='" + EscapeSqlLiteral(this.cbbScene.Text.Trim().ToString()) + "' ");
                    if (dtDict.Rows.Count < 1)
                    {
                        MessageHelper.Show("请选择部署场景！");
                        return;
                    }
                    drModule["DEPLOYDESC"] = dtDict.Rows[0]["CategoryAlias"].ToString();
                }

                // Creator fields are set only on insert, so an edit keeps the original creator and
                // creation date. ToShortDateString gives a text date in the current culture's
                // format.
                if (this.strModuleCode == "INSERT")
                {
                    drModule["CREATEUSER"] = GlobalHelper.UserNO;
                    drModule["CREATEORGCODE"] = GlobalHelper.UserUnitCode;
                    drModule["CREATETIME"] = DateTime.Now.ToShortDateString();
                }

                drModule["MODIFYUSER"] = GlobalHelper.UserNO;
                drModule["MODIFYORGCODE"] = GlobalHelper.UserUnitCode;
                drModule["MODIFYTIME"] = DateTime.Now.ToShortDateString();

                // In EDIT mode drModule is already a row of dtModule and is changed in place. Only
                // a new row has to be added.
                if (this.strModuleCode == "INSERT") dtModule.Rows.Add(drModule);

                // Every detail row gets the header's code. SORTNOS is overwritten with the row's
                // position (0, 1, 2…), replacing the meal-time code that btnAdd stored. A rate of
                // only spaces passes the earlier blank check and is set to 100 here.
                i = 0;
                while (i < dtMealTimeTable.Rows.Count)
                {
                    dtMealTimeTable.Rows[i]["MODULECODE"] = drModule["MODULECODE"].ToString();
                    dtMealTimeTable.Rows[i]["SORTNOS"] = i.ToString();
                    if (dtMealTimeTable.Rows[i]["FOODLOADRATE"].ToString().Trim() == "")
                    {
                        dtMealTimeTable.Rows[i]["FOODLOADRATE"] = "100";
                    }
                    i++;
                }


                string result;
                int intFlag = 0;
                // SaveModule receives 1 for an update and 0 for an insert.
                if (this.strModuleCode == "EDIT") intFlag = 1;

                result = CommunityHelper.SaveModule(dtModule, dtMealTimeTable, GlobalHelper.UserUnitCode, intFlag);

                // Success is judged by the result's first character alone. An empty result string
                // makes Substring throw, and the catch reports it.
                if (result.Substring(0, 1) == FormResult.SUCCESS)
                {
                    FormHelper.ShowResult(result);
                    FilterModules();

                    // After a successful insert, the editor switches to EDIT on the new code, so
                    // the next save updates the same template instead of making another one.
                    this.gridEditCode = drModule["MODULECODE"].ToString();
                    this.strModuleCode = "EDIT";

                    Tag = ActionTypeString.ACTION_SAVE;
                }
                else
                {
                    FormHelper.ShowResult(result);
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds a where fragment from every control in the popup that has a non-empty Tag and
        /// whose text is not "合计". Only the four filter combos have Tags (CANTEEN, UNITAREA,
        /// MEALTYPE, DEPLOY). For example, canteen "X" with the rest on "合计" gives " and
        /// CANTEEN='X'". The result is bound to the template list grid.
        /// </summary>
        private void FilterModules()
        {
            try
            {
                string strSql = "";
                foreach (Control ctrl in this.groupControlTable.Controls)
                {

                    if (ctrl.Tag != null && ctrl.Tag.ToString() != "" && ctrl.Text.Trim().ToString() != "合计")
                    {
                        strSql = strSql + " and " + ctrl.Tag.ToString() + "='" + EscapeSqlLiteral(ctrl.Text.Trim().ToString()) + "'";
                    }

                }
                DataTable dt = CommunityHelper.GetModule(strSql);
                this.gridControlA.DataSource = dt;
            }
            catch (Exception e)
            {
                MessageHelper.Show(e.Message);
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal: "a'b" becomes
        /// "a''b". Null becomes an empty string.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Left-pads the decimal text of num with zeros up to length characters, and leaves longer
        /// text as it is. For example, (3, 18) gives "018" and (3, 1000) gives "1000". A minus sign
        /// counts toward the length, so (3, -5) gives "0-5".
        /// </summary>
        public static string AddZero(int length, int num)
        {
            string strOutPut = num.ToString();

            int len = num.ToString().Length;

            if (len < length)
            {
                for (int i = 0; i < length - len; i++)
                {
                    strOutPut = "0" + strOutPut;
                }
            }

            return strOutPut;
        }

        /// <summary>
        /// Loads the clicked template into the editor. A negative focused handle, such as a click
        /// outside the data rows, acts like New. If the header or the details are missing, only a
        /// message is shown and the editor keeps its current content.
        /// </summary>
        private void gvA_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                if (this.gvA.FocusedRowHandle < 0)
                {
                    this.btnQueryModule_Click(null, null);
                    return;
                }

                string gridCode = this.gvA.GetFocusedDataRow()["MODULECODE"].ToString();

                DataTable dtModule = CommunityHelper.GetModule(" and ModuleCode='" + EscapeSqlLiteral(gridCode) + "' order by MODIFYTIME desc");
                // Details come back ordered by SORTNOS, the positions Save wrote, so rows reappear
                // in the order they were saved.
                DataTable dtMealTime = CommunityHelper.GetModuleDetail(" and ModuleCode='" + EscapeSqlLiteral(gridCode) + "' order by SORTNOS ");

                if (dtModule.Rows.Count < 1 || dtMealTime.Rows.Count < 1)
                {
                    MessageHelper.Show("无必要料模块信息");
                    return;
                }

                this.txtName.Text = dtModule.Rows[0]["MODULENAME"].ToString();
                this.cbbD.Text = dtModule.Rows[0]["UNITAREA"].ToString();
                this.cbbScene.Text = dtModule.Rows[0]["DEPLOY"].ToString();
                this.cbbCanteen.Text = dtModule.Rows[0]["CANTEEN"].ToString();
                this.cbbM.Text = dtModule.Rows[0]["MEALTYPE"].ToString();
                this.gridControlB.DataSource = dtMealTime;
                // EDIT mode and gridEditCode must be set together, because Save re-reads the
                // header by that code.
                this.strModuleCode = "EDIT";

                this.gridEditCode = gridCode;
                Tag = ActionTypeString.ACTION_LOAD;
                this.popupModule.ClosePopup();
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// Handler for the in-grid delete button editor. It uses the grid row handle as the
        /// DataTable row index, which matches while gvB shows rows in table order; sorting,
        /// grouping and filtering are turned off on gvB. Handles out of range are ignored.
        /// </summary>
        private void btnDeleteB_Click(object sender, EventArgs e)
        {
            try
            {
                int intRow = this.gvB.FocusedRowHandle;
                DataTable dt = this.gridControlB.DataSource as DataTable;
                if (intRow < dt.Rows.Count && intRow >= 0)
                {
                    dt.Rows.RemoveAt(intRow);
                }

                this.gridControlB.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes the template focused in the popup list, not necessarily the one held in
        /// gridEditCode. This works only in EDIT mode and only when a list row is selected.
        /// Built-in templates (empty ORGCODE) are refused, and the user must confirm. On success
        /// the list is refreshed and the editor is reset as if New were pressed.
        /// </summary>
        private void btnDeleteModule_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.strModuleCode == "EDIT")
                {
                    if (this.gvA.SelectedRowsCount > 0)
                    {
                        string moduleCode = this.gvA.GetFocusedDataRow()["MODULECODE"].ToString();

                        DataTable dt = CommunityHelper.GetModule("and ModuleCode='" + EscapeSqlLiteral(moduleCode) + "'");

                        if (dt.Rows.Count > 0)
                        {
                            if (dt.Rows[0]["ORGCODE"].ToString().Trim() == "")
                            {
                                MessageHelper.Show("内置必要料模板不允许删除!");
                            }
                            else if (MessageHelper.Show("请确认是否要删除？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                            {
                                string result = CommunityHelper.DeleteModule(moduleCode);

                                if (result.Substring(0, 1) == FormResult.SUCCESS)
                                {
                                    MessageHelper.Show("删除成功！");
                                    FilterModules();
                                    btnQueryModule_Click(null, null);
                                    Tag = ActionTypeString.ACTION_DELETE;
                                }
                                else
                                {
                                    MessageHelper.Show("删除失败！");
                                }
                            }
                        }
                    }
                }
                else
                {
                    MessageHelper.Show("请先选择要删除的模板！");
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// Key filter for all editors in the detail grid. In practice this means the rate column,
        /// because the other columns have editing turned off. Digits and '.' get through, and so
        /// does backspace (char 8). Every other key is marked handled and dropped. Nothing limits
        /// the number of dots, so "1.2.3" can be typed.
        /// </summary>
        private void gridControlB_EditorKeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Regex.IsMatch(e.KeyChar.ToString(), @"^[\d\.]+$"))//不是数字跳出条件
            {
                if (e.KeyChar != Convert.ToChar(8) && e.KeyChar != '.') e.Handled = true;
            }
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            this.FilterModules();
        }

        /// <summary>
        /// Filters the food list on every edit, matching either name or code with LIKE. Quotes are
        /// doubled first. Empty text gives the pattern '%%'.
        /// </summary>
        private void txtFoodQuery_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                string strSql = this.txtFoodQuery.Text.Trim().ToString().Replace("'", "''");

                this.lbxLoad_Refresh(" where FoodName like '%" + strSql + "%' OR FoodCode like '%" + strSql + "%'");
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// Menu search matches name or description. Empty text skips the refresh, so the list keeps
        /// its last results rather than going back to all menus.
        /// </summary>
        private void txtMenu_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                string strSql = this.txtMenu.Text.Trim().ToString().Replace("'", "''");
                if (strSql != "")
                    this.briefList_Refresh(" where MenuName like '%" + strSql + "%' OR MenuDesc like '%" + strSql + "%'");
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// On the food tab, adds the selected food as one row under the current meal time and
        /// focuses its rate cell for typing. On the menu tab, copies every food of the selected
        /// menu, with that menu's rates, tagged with the menu code and name and the current meal
        /// time. No selection means no change.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (tabControl1.SelectedTabPageIndex == 0)
                {
                    if (lbxGoods.SelectedIndex < 0)
                    {
                        return;
                    }

                    string foodCode = this.lbxGoods.SelectedValue.ToString();
                    // The name is re-read by code. Rows[0] throws if the food is gone, and the
                    // catch shows the error.
                    DataTable dtFood = CommunityHelper.GetFoodIdName(" WHERE FoodCode='" + EscapeSqlLiteral(foodCode) + "'");
                    DataTable dt = this.gridControlB.DataSource as DataTable;
                    DataRow ndr = dt.NewRow();
                    ndr["MealTime"] = this.cbbTime.Text.Trim().ToString();
                    ndr["SortNOS"] = this.GetModuleTime(this.cbbTime.Text.ToString(), 0);
                    ndr["FoodCode"] = foodCode;
                    ndr["FoodName"] = dtFood.Rows[0]["FoodName"].ToString();
                    dt.Rows.Add(ndr);
                    this.gvB.FocusedRowHandle = dt.Rows.Count - 1;
                    this.gvB.FocusedColumn = colFoodLoadRate;
                    this.gridControlB.Focus();
                }
                else
                {
                    if (briefList.SelectedIndex < 0)
                    {
                        return;
                    }

                    string strbriefCode = briefList.SelectedValue.ToString();
                    string strbriefName = briefList.Text.ToString();
                    DataTable dt = this.gridControlB.DataSource as DataTable;

                    DataTable dtbrief;
                    dtbrief = CommunityHelper.GetMenuDetail("And MenuCode='" + EscapeSqlLiteral(strbriefCode) + "' Order by MealTime,FoodCode ");
                    foreach (DataRow drFoodC in dtbrief.Rows)
                    {
                        DataRow dr = dt.NewRow();
                        dr["MenuCode"] = strbriefCode;
                        dr["MenuName"] = strbriefName;
                        dr["FoodCode"] = drFoodC["FoodCode"].ToString();
                        dr["FoodName"] = drFoodC["FoodName"].ToString();
                        dr["FoodLoadRate"] = drFoodC["FoodLoadRate"].ToString();
                        dr["MealTime"] = this.cbbTime.Text.ToString();
                        dr["SortNOS"] = this.GetModuleTime(this.cbbTime.Text.ToString(), 0);
                        dt.Rows.Add(dr);

                    }

                }
                Tag = ActionTypeString.ACTION_SAVE;
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// Converts between the meal-time dictionary's text and its code. Flag 0 maps DictDesc to
        /// DictCode, flag 1 maps DictCode to DictDesc, and any other flag returns an empty string.
        /// An unknown value makes Rows[0] throw.
        /// </summary>
        private string GetModuleTime(string strOUT, int intFlag)
        {
            DataTable dtClasses;

            if (intFlag == 0)
            {
                dtClasses = CommunityHelper.GetMealTimeDict("AND DictDesc='" + EscapeSqlLiteral(strOUT) + "'");
                return dtClasses.Rows[0]["DictCode"].ToString();

            }
            if (intFlag == 1)
            {
                dtClasses = CommunityHelper.GetMealTimeDict("AND DictCode='" + EscapeSqlLiteral(strOUT) + "'");
                return dtClasses.Rows[0]["DictDesc"].ToString();

            }
            return "";
        }

        /// <summary>
        /// A row that belongs to a menu is removed together with every row sharing its meal time
        /// and menu code. For example, a menu added under two meal times loses only the group under
        /// the focused row's meal time. The loop runs backwards so RemoveAt does not shift rows
        /// still to be checked. A row without a menu is removed alone.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.gvB.SelectedRowsCount > 0)
                {
                    int intRow = this.gvB.FocusedRowHandle;
                    DataTable dt = this.gridControlB.DataSource as DataTable;
                    string mealTime = dt.Rows[intRow]["MealTime"].ToString();
                    string menuCode = dt.Rows[intRow]["MenuCode"].ToString();

                    if (dt.Rows[intRow]["MenuCode"].ToString().Trim() != "")
                    {
                        for (int i = dt.Rows.Count - 1; i >= 0; i--)
                        {
                            if (dt.Rows[i]["MealTime"].ToString() == mealTime && dt.Rows[i]["MenuCode"].ToString() == menuCode)
                            {
                                dt.Rows.RemoveAt(i);
                            }
                        }
                    }
                    else
                    {
                        dt.Rows.RemoveAt(intRow);
                    }
                    Tag = ActionTypeString.ACTION_SAVE;
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// Inserts the selected food above the focused detail row, at the same table index. It only
        /// works on the food tab with a focused row. If that row belongs to a menu, the new row
        /// takes the same menu code and name, so it joins that merged group.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            try
            {
                if (tabControl1.SelectedTabPageIndex == 0 && this.gvB.FocusedRowHandle >= 0)
                {
                    if (!(lbxGoods.SelectedIndex < 0))
                    {
                        int intRow = this.gvB.FocusedRowHandle;
                        DataTable dt = this.gridControlB.DataSource as DataTable;
                        string foodName = this.lbxGoods.Text.Trim().ToString();
                        DataRow ndr = dt.NewRow();

                        if (dt.Rows[intRow]["MenuCode"].ToString().Trim() != "")
                        {
                            ndr["MenuCode"] = dt.Rows[intRow]["MenuCode"].ToString();
                            ndr["MenuName"] = dt.Rows[intRow]["MenuName"].ToString();
                        }
                        ndr["MealTime"] = this.cbbTime.Text.Trim().ToString();
                        ndr["SortNOS"] = this.GetModuleTime(this.cbbTime.Text.ToString(), 0);
                        ndr["FoodName"] = foodName;
                        ndr["FoodCode"] = this.lbxGoods.SelectedValue.ToString();
                        dt.Rows.InsertAt(ndr, intRow);
                    }

                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// Removes the focused detail row by using its handle as a table index. No confirmation is
        /// asked.
        /// </summary>
        private void btnDeleteG_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.gvB.FocusedRowHandle < 0)
                {
                    return;
                }

                int intRow = this.gvB.FocusedRowHandle;
                DataTable dt = this.gridControlB.DataSource as DataTable;
                dt.Rows.RemoveAt(intRow);
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// Overwrites the focused row's food and meal time with the current selections. This
        /// happens only when the row belongs to a menu, and the menu code and name are kept. Rows
        /// without a menu are left as they are.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            try
            {
                if (tabControl1.SelectedTabPageIndex == 0 && this.gvB.FocusedRowHandle >= 0)
                {
                    if (!(lbxGoods.SelectedIndex < 0))
                    {
                        int intRow = this.gvB.FocusedRowHandle;
                        DataTable dt = this.gridControlB.DataSource as DataTable;

                        if (dt.Rows[intRow]["MenuCode"].ToString().Trim() != "")
                        {
                            DataRow ndr = dt.Rows[intRow];
                            ndr["MealTime"] = this.cbbTime.Text.Trim().ToString();
                            ndr["SortNOS"] = this.GetModuleTime(this.cbbTime.Text.ToString(), 0);
                            ndr["FoodName"] = this.lbxGoods.Text.Trim().ToString();
                            ndr["FoodCode"] = this.lbxGoods.SelectedValue.ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }

        }

        /// <summary>
        /// Down or Return moves focus into the food list, so the arrow keys can pick from the
        /// filtered results.
        /// </summary>
        private void txtFoodQuery_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
                {
                    this.lbxGoods.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        private void txtMenu_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
                {
                    this.briefList.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// A double-click adds the item the same way as the add button.
        /// </summary>
        private void lbxGoods_DoubleClick(object sender, EventArgs e)
        {
            this.btnAdd_Click(null, null);
        }

        private void briefList_DoubleClick(object sender, EventArgs e)
        {
            this.btnAdd_Click(null, null);
        }

        /// <summary>
        /// Also wired to the menu list's KeyUp, so Return adds from whichever tab is active.
        /// </summary>
        private void lbxGoods_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                this.btnAdd_Click(null, null);
            }

        }

        /// <summary>
        /// Wired to the grid's EditorKeyUp. Return in the rate cell sends focus back to the active
        /// tab's search box with its text selected, ready for the next entry.
        /// </summary>
        private void gvB_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.gvB.FocusedColumn == colFoodLoadRate)
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (this.tabControl1.SelectedTabPageIndex == 0)
                    {
                        this.txtFoodQuery.Focus();
                        this.txtFoodQuery.SelectAll();
                    }
                    else
                    {
                        this.txtMenu.Focus();
                        this.txtMenu.SelectAll();
                    }
                }
            }
        }

        /// <summary>
        /// Same as the KeyUp handler but wired to EditorKeyDown, so the focus moves as soon as
        /// Return goes down.
        /// </summary>
        private void gvB_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.gvB.FocusedColumn == colFoodLoadRate)
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (this.tabControl1.SelectedTabPageIndex == 0)
                    {
                        this.txtFoodQuery.Focus();
                        this.txtFoodQuery.SelectAll();
                    }
                    else
                    {
                        this.txtMenu.Focus();
                        this.txtMenu.SelectAll();
                    }
                }
            }

        }

        /// <summary>
        /// Keeps the pick-list tab at one fifth of the group's width. For example, 1011 pixels
        /// gives 202.
        /// </summary>
        private void groupControl1_Resize(object sender, EventArgs e)
        {
            this.tabControl1.Width = this.groupControl1.Width / 5;
        }

        /// <summary>
        /// Custom merge rule for the menu column. Cells never merge across different meal times,
        /// and two rows without a menu never merge. Other pairs fall back to the grid's default
        /// merge on equal values. So one menu added under one meal time shows as a single merged
        /// cell.
        /// </summary>
        private void gvB_CellMerge(object sender, CellMergeEventArgs e)
        {
            try
            {
                if (e.Column == colMenuCode)
                {

                    int i = e.RowHandle1;
                    int j = e.RowHandle2;

                    if (this.gvB.GetRowCellValue(i, colMealTime).ToString() != this.gvB.GetRowCellValue(j, colMealTime).ToString())
                    {
                        e.Handled = true;
                    }
                    else if (this.gvB.GetRowCellValue(j, colMenuCode).ToString() == "" && this.gvB.GetRowCellValue(i, colMenuCode).ToString() == "")
                    {
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// ToTable makes a new table sorted by MealTime text, and that copy is rebound. Later adds
        /// and removes change the copy. The sort is on the description strings, not on the
        /// dictionary codes.
        /// </summary>
        private void btnSort_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = this.gridControlB.DataSource as DataTable;
                DataView myDataView = dt.DefaultView;


                myDataView.Sort = "MealTime";
                dt = myDataView.ToTable();
                this.gridControlB.DataSource = dt;
                this.gridControlB.RefreshDataSource();
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens menu maintenance modally, with a CtrlMenu filling an FrmMenuDIY owned by this
        /// control's form.
        /// </summary>
        private void btnMenuDIY_Click(object sender, EventArgs e)
        {
            try
            {
                CtrlMenu ctrlMenu = new CtrlMenu();
                ctrlMenu.Dock = DockStyle.Fill;
                FrmMenuDIY frmMenu = new FrmMenuDIY();
                frmMenu.Controls.Add(ctrlMenu);
                frmMenu.ShowDialog(this.ParentForm);

            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// Prints the detail rows in a report. The name text is used as the report's date fields,
        /// and the four header combo texts are joined with '-' into its mx field. Every path that
        /// shows a message or the report first closes the wait dialog.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.gvB.RowCount > 0)
                {
                    this.CreateWaitDialog();
                    string date = this.txtName.Text.Trim();
                    string dateForExport = date;

                    if (date == "")
                    {
                        this.CloseWaitDialog();
                        MessageHelper.Show("请选择时间！");
                        this.txtName.Focus();
                    }
                    else
                    {
                        DataTable dtModuleDetail = this.gridControlB.DataSource as DataTable;
                        string mx = this.cbbCanteen.Text + "-" + this.cbbD.Text + "-" + this.cbbM.Text + "-" + this.cbbScene.Text;

                        XtraDetailReport rpt = new XtraDetailReport();
                        rpt.date = "时间：" + date;
                        rpt.dateForExport = dateForExport;
                        rpt.ExportOptions.PrintPreview.DefaultExportFormat = DevExpress.XtraPrinting.PrintingSystemCommand.ExportXls;
                        rpt.CgOrJc = "配餐";
                        rpt.dt = dtModuleDetail;
                        rpt.Landscape = false;
                        rpt.mx = mx;
                        RibbonFormReport frmReport = new RibbonFormReport();

                        frmReport.Text = "必要料模块报表打印";
                        rpt.thisLoad();

                        frmReport.Report = rpt;
                        frmReport.ReportTitle = GlobalHelper.Get("unitName");
                        this.CloseWaitDialog();
                        frmReport.ShowDialog();
                    }
                }
                else
                {
                    this.CloseWaitDialog();
                    MessageHelper.Show("请先查询再打印");
                }
            }
            catch (Exception ex)
            {
                this.CloseWaitDialog();
                MessageHelper.Show(ex.Message);
            }

        }

        /// <summary>
        /// Standard dispose. It releases the components container when there is one, then defers to
        /// the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The event wiring here matters to the code above. The popup filter
        /// combos have Tags naming the columns FilterModules queries. popupModule hosts
        /// groupControlTable. The detail grid's editor key events go to the rate handlers. The
        /// grid's button editor Click goes to btnDeleteB_Click. The insert, replace and
        /// group-delete buttons start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CtrlDietaryModule));
            this.groupControl1 = new GroupControl();
            this.groupControlTable = new PopupContainerControl();
            this.btnFilter = new SimpleButton();
            this.gridControlA = new GridControl();
            this.gvA = new GridView();
            this.colModuleName = new GridColumn();
            this.colMealTypeDesc = new GridColumn();
            this.colCanteenDesc = new GridColumn();
            this.colDeployDesc = new GridColumn();
            this.colUnitAreaDesc = new GridColumn();
            this.cbbSceneQuery = new ComboBoxEdit();
            this.lblUnitAreaQuery = new LabelControl();
            this.lblSceneQuery = new LabelControl();
            this.cbbDeploy = new ComboBoxEdit();
            this.cbbMeal = new ComboBoxEdit();
            this.lblCanteenQuery = new LabelControl();
            this.lblMealQuery = new LabelControl();
            this.cbbKDeploy = new ComboBoxEdit();
            this.gridControlB = new GridControl();
            this.gvB = new GridView();
            this.colFoodName = new GridColumn();
            this.colFoodLoadRate = new GridColumn();
            this.colMealTime = new GridColumn();
            this.colMenuCode = new GridColumn();
            this.repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            this.repositoryItemComboBox1 = new RepositoryItemComboBox();
            this.repositoryItemPopupContainerEdit1 = new RepositoryItemPopupContainerEdit();
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new RepositoryItemTextEdit();
            this.panelButtons = new PanelControl();
            this.btnMenuDIY = new SimpleButton();
            this.btnSort = new SimpleButton();
            this.btnInsert = new SimpleButton();
            this.btnDeleteG = new SimpleButton();
            this.btnDown = new SimpleButton();
            this.cbbTime = new ComboBoxEdit();
            this.lblTime = new LabelControl();
            this.btnDelete = new SimpleButton();
            this.btnAdd = new SimpleButton();
            this.tabControl1 = new XtraTabControl();
            this.tabFood = new XtraTabPage();
            this.lbxGoods = new ListBoxControl();
            this.panelFood = new PanelControl();
            this.txtFoodQuery = new TextEdit();
            this.lblFoodQuery = new LabelControl();
            this.tabMenu = new XtraTabPage();
            this.briefList = new ListBoxControl();
            this.panelMenu = new PanelControl();
            this.txtMenu = new TextEdit();
            this.lblMenu = new LabelControl();
            this.panelHeader = new PanelControl();
            this.lblModule = new LabelControl();
            this.popupModule = new PopupContainerEdit();
            this.txtName = new TextEdit();
            this.lblUnitArea = new LabelControl();
            this.cbbD = new ComboBoxEdit();
            this.lblCanteen = new LabelControl();
            this.lblMealType = new LabelControl();
            this.cbbCanteen = new ComboBoxEdit();
            this.cbbM = new ComboBoxEdit();
            this.cbbScene = new ComboBoxEdit();
            this.lblScene = new LabelControl();
            this.lblName = new LabelControl();
            this.btnDeleteModule = new SimpleButton();
            this.btnSaveModule = new SimpleButton();
            this.btnQueryModule = new SimpleButton();
            this.panelControl1 = new PanelControl();
            this.btnPrint = new SimpleButton();
            this.gridView1 = new GridView();
            ((ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)this.groupControlTable).BeginInit();
            this.groupControlTable.SuspendLayout();
            ((ISupportInitialize)this.gridControlA).BeginInit();
            ((ISupportInitialize)this.gvA).BeginInit();
            ((ISupportInitialize)this.cbbSceneQuery.Properties).BeginInit();
            ((ISupportInitialize)this.cbbDeploy.Properties).BeginInit();
            ((ISupportInitialize)this.cbbMeal.Properties).BeginInit();
            ((ISupportInitialize)this.cbbKDeploy.Properties).BeginInit();
            ((ISupportInitialize)this.gridControlB).BeginInit();
            ((ISupportInitialize)this.gvB).BeginInit();
            ((ISupportInitialize)this.repositoryItemButtonEdit1).BeginInit();
            ((ISupportInitialize)this.repositoryItemComboBox1).BeginInit();
            ((ISupportInitialize)this.repositoryItemPopupContainerEdit1).BeginInit();
            ((ISupportInitialize)this.repositoryItemCheckEdit1).BeginInit();
            ((ISupportInitialize)this.repositoryItemTextEdit1).BeginInit();
            ((ISupportInitialize)this.repositoryItemTextEdit2).BeginInit();
            ((ISupportInitialize)this.panelButtons).BeginInit();
            this.panelButtons.SuspendLayout();
            ((ISupportInitialize)this.cbbTime.Properties).BeginInit();
            ((ISupportInitialize)this.tabControl1).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabFood.SuspendLayout();
            ((ISupportInitialize)this.lbxGoods).BeginInit();
            ((ISupportInitialize)this.panelFood).BeginInit();
            this.panelFood.SuspendLayout();
            ((ISupportInitialize)this.txtFoodQuery.Properties).BeginInit();
            this.tabMenu.SuspendLayout();
            ((ISupportInitialize)this.briefList).BeginInit();
            ((ISupportInitialize)this.panelMenu).BeginInit();
            this.panelMenu.SuspendLayout();
            ((ISupportInitialize)this.txtMenu.Properties).BeginInit();
            ((ISupportInitialize)this.panelHeader).BeginInit();
            this.panelHeader.SuspendLayout();
            ((ISupportInitialize)this.popupModule.Properties).BeginInit();
            ((ISupportInitialize)this.txtName.Properties).BeginInit();
            ((ISupportInitialize)this.cbbD.Properties).BeginInit();
            ((ISupportInitialize)this.cbbCanteen.Properties).BeginInit();
            ((ISupportInitialize)this.cbbM.Properties).BeginInit();
            ((ISupportInitialize)this.cbbScene.Properties).BeginInit();
            ((ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)this.gridView1).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupControl1.BorderStyle = BorderStyles.NoBorder;
            this.groupControl1.Controls.Add(this.groupControlTable);
            this.groupControl1.Controls.Add(this.gridControlB);
            this.groupControl1.Controls.Add(this.panelButtons);
            this.groupControl1.Controls.Add(this.tabControl1);
            this.groupControl1.Controls.Add(this.panelHeader);
            this.groupControl1.Location = new Point(3, 33);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(1011, 468);
            this.groupControl1.TabIndex = 13;
            this.groupControl1.Text = "模板明细";
            this.groupControl1.Resize += new EventHandler(this.groupControl1_Resize);
            // 
            // groupControlTable
            // 
            this.groupControlTable.Controls.Add(this.btnFilter);
            this.groupControlTable.Controls.Add(this.gridControlA);
            this.groupControlTable.Controls.Add(this.cbbSceneQuery);
            this.groupControlTable.Controls.Add(this.lblUnitAreaQuery);
            this.groupControlTable.Controls.Add(this.lblSceneQuery);
            this.groupControlTable.Controls.Add(this.cbbDeploy);
            this.groupControlTable.Controls.Add(this.cbbMeal);
            this.groupControlTable.Controls.Add(this.lblCanteenQuery);
            this.groupControlTable.Controls.Add(this.lblMealQuery);
            this.groupControlTable.Controls.Add(this.cbbKDeploy);
            this.groupControlTable.Location = new Point(452, 33);
            this.groupControlTable.Name = "groupControlTable";
            this.groupControlTable.Size = new Size(502, 454);
            this.groupControlTable.TabIndex = 20;
            // 
            // btnFilter
            // 
            this.btnFilter.Image = (Image)resources.GetObject("btnFilter.Image");
            this.btnFilter.Location = new Point(351, 33);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new Size(65, 23);
            this.btnFilter.TabIndex = 84;
            this.btnFilter.Text = "查询";
            this.btnFilter.Click += new EventHandler(this.btnFilter_Click);
            // 
            // gridControlA
            // 
            this.gridControlA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.gridControlA.Location = new Point(0, 62);
            this.gridControlA.MainView = this.gvA;
            this.gridControlA.Name = "gridControlA";
            this.gridControlA.Size = new Size(502, 389);
            this.gridControlA.TabIndex = 0;
            this.gridControlA.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvA});
            // 
            // gvA
            // 
            this.gvA.Columns.AddRange(new GridColumn[] {
            this.colModuleName,
            this.colMealTypeDesc,
            this.colCanteenDesc,
            this.colDeployDesc,
            this.colUnitAreaDesc});
            this.gvA.GridControl = this.gridControlA;
            this.gvA.Name = "gvA";
            this.gvA.OptionsBehavior.Editable = false;
            this.gvA.OptionsCustomization.AllowFilter = false;
            this.gvA.OptionsCustomization.AllowSort = false;
            this.gvA.OptionsView.ShowGroupPanel = false;
            this.gvA.RowClick += new RowClickEventHandler(this.gvA_RowClick);
            // 
            // colModuleName
            // 
            this.colModuleName.Caption = "模板名称";
            this.colModuleName.FieldName = "MODULENAME";
            this.colModuleName.Name = "colModuleName";
            this.colModuleName.Visible = true;
            this.colModuleName.VisibleIndex = 0;
            // 
            // colMealTypeDesc
            // 
            this.colMealTypeDesc.Caption = "餐别类型";
            this.colMealTypeDesc.FieldName = "MEALTYPEDESC";
            this.colMealTypeDesc.Name = "colMealTypeDesc";
            this.colMealTypeDesc.Visible = true;
            this.colMealTypeDesc.VisibleIndex = 1;
            // 
            // colCanteenDesc
            // 
            this.colCanteenDesc.Caption = "就餐单位";
            this.colCanteenDesc.FieldName = "CANTEENDESC";
            this.colCanteenDesc.Name = "colCanteenDesc";
            this.colCanteenDesc.Visible = true;
            this.colCanteenDesc.VisibleIndex = 2;
            // 
            // colDeployDesc
            // 
            this.colDeployDesc.Caption = "部署场景";
            this.colDeployDesc.FieldName = "DEPLOYDESC";
            this.colDeployDesc.Name = "colDeployDesc";
            this.colDeployDesc.Visible = true;
            this.colDeployDesc.VisibleIndex = 3;
            // 
            // colUnitAreaDesc
            // 
            this.colUnitAreaDesc.Caption = "就餐区域";
            this.colUnitAreaDesc.FieldName = "UNITAREADESC";
            this.colUnitAreaDesc.Name = "colUnitAreaDesc";
            this.colUnitAreaDesc.Visible = true;
            this.colUnitAreaDesc.VisibleIndex = 4;
            // 
            // cbbSceneQuery
            // 
            this.cbbSceneQuery.Location = new Point(260, 34);
            this.cbbSceneQuery.Name = "cbbSceneQuery";
            this.cbbSceneQuery.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbbSceneQuery.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbbSceneQuery.Size = new Size(85, 21);
            this.cbbSceneQuery.TabIndex = 37;
            this.cbbSceneQuery.Tag = "DEPLOY";
            // 
            // lblUnitAreaQuery
            // 
            this.lblUnitAreaQuery.Location = new Point(206, 8);
            this.lblUnitAreaQuery.Name = "lblUnitAreaQuery";
            this.lblUnitAreaQuery.Size = new Size(48, 14);
            this.lblUnitAreaQuery.TabIndex = 32;
            this.lblUnitAreaQuery.Text = "就餐区域";
            // 
            // lblSceneQuery
            // 
            this.lblSceneQuery.Location = new Point(206, 37);
            this.lblSceneQuery.Name = "lblSceneQuery";
            this.lblSceneQuery.Size = new Size(48, 14);
            this.lblSceneQuery.TabIndex = 36;
            this.lblSceneQuery.Text = "部署场景";
            // 
            // cbbDeploy
            // 
            this.cbbDeploy.Location = new Point(260, 5);
            this.cbbDeploy.Name = "cbbDeploy";
            this.cbbDeploy.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbbDeploy.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbbDeploy.Size = new Size(85, 21);
            this.cbbDeploy.TabIndex = 33;
            this.cbbDeploy.Tag = "UNITAREA";
            // 
            // cbbMeal
            // 
            this.cbbMeal.Location = new Point(121, 34);
            this.cbbMeal.Name = "cbbMeal";
            this.cbbMeal.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbbMeal.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbbMeal.Size = new Size(79, 21);
            this.cbbMeal.TabIndex = 35;
            this.cbbMeal.Tag = "MEALTYPE";
            // 
            // lblCanteenQuery
            // 
            this.lblCanteenQuery.Location = new Point(67, 8);
            this.lblCanteenQuery.Name = "lblCanteenQuery";
            this.lblCanteenQuery.Size = new Size(48, 14);
            this.lblCanteenQuery.TabIndex = 31;
            this.lblCanteenQuery.Text = "就餐单位";
            // 
            // lblMealQuery
            // 
            this.lblMealQuery.Location = new Point(67, 37);
            this.lblMealQuery.Name = "lblMealQuery";
            this.lblMealQuery.Size = new Size(48, 14);
            this.lblMealQuery.TabIndex = 34;
            this.lblMealQuery.Text = "餐别类型";
            // 
            // cbbKDeploy
            // 
            this.cbbKDeploy.Location = new Point(121, 5);
            this.cbbKDeploy.Name = "cbbKDeploy";
            this.cbbKDeploy.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbbKDeploy.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbbKDeploy.Size = new Size(79, 21);
            this.cbbKDeploy.TabIndex = 30;
            this.cbbKDeploy.Tag = "CANTEEN";
            // 
            // gridControlB
            // 
            this.gridControlB.Dock = DockStyle.Fill;
            this.gridControlB.Location = new Point(348, 27);
            this.gridControlB.MainView = this.gvB;
            this.gridControlB.Name = "gridControlB";
            this.gridControlB.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemPopupContainerEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
            this.gridControlB.Size = new Size(663, 441);
            this.gridControlB.TabIndex = 34;
            this.gridControlB.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvB});
            this.gridControlB.EditorKeyUp += new KeyEventHandler(this.gvB_KeyUp);
            this.gridControlB.EditorKeyDown += new KeyEventHandler(this.gvB_KeyDown);
            this.gridControlB.EditorKeyPress += new KeyPressEventHandler(this.gridControlB_EditorKeyPress);
            // 
            // gvB
            // 
            this.gvB.Appearance.FocusedCell.BackColor = Color.White;
            this.gvB.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvB.Appearance.FocusedRow.BackColor = Color.FromArgb(49, 106, 197);
            this.gvB.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvB.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gvB.Appearance.FocusedRow.Options.UseFont = true;
            this.gvB.Appearance.FocusedRow.Options.UseImage = true;
            this.gvB.Appearance.SelectedRow.BackColor = Color.FromArgb(0, 64, 64);
            this.gvB.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvB.Columns.AddRange(new GridColumn[] {
            this.colFoodName,
            this.colFoodLoadRate,
            this.colMealTime,
            this.colMenuCode});
            this.gvB.GridControl = this.gridControlB;
            this.gvB.GroupFormat = "";
            this.gvB.Name = "gvB";
            this.gvB.NewItemRowText = "添加新行";
            this.gvB.OptionsCustomization.AllowFilter = false;
            this.gvB.OptionsCustomization.AllowGroup = false;
            this.gvB.OptionsCustomization.AllowSort = false;
            this.gvB.OptionsSelection.InvertSelection = true;
            this.gvB.OptionsView.AllowCellMerge = true;
            this.gvB.OptionsView.EnableAppearanceEvenRow = true;
            this.gvB.OptionsView.EnableAppearanceOddRow = true;
            this.gvB.OptionsView.ShowGroupPanel = false;
            this.gvB.CellMerge += new CellMergeEventHandler(this.gvB_CellMerge);
            // 
            // colFoodName
            // 
            this.colFoodName.Caption = "食材名称";
            this.colFoodName.FieldName = "FoodName";
            this.colFoodName.Name = "colFoodName";
            this.colFoodName.OptionsColumn.AllowEdit = false;
            this.colFoodName.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colFoodName.Visible = true;
            this.colFoodName.VisibleIndex = 2;
            this.colFoodName.Width = 161;
            // 
            // colFoodLoadRate
            // 
            this.colFoodLoadRate.Caption = "利用比率";
            this.colFoodLoadRate.FieldName = "FoodLoadRate";
            this.colFoodLoadRate.Name = "colFoodLoadRate";
            this.colFoodLoadRate.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colFoodLoadRate.Visible = true;
            this.colFoodLoadRate.VisibleIndex = 3;
            this.colFoodLoadRate.Width = 84;
            // 
            // colMealTime
            // 
            this.colMealTime.Caption = "餐次";
            this.colMealTime.FieldName = "MealTime";
            this.colMealTime.Name = "colMealTime";
            this.colMealTime.OptionsColumn.AllowEdit = false;
            this.colMealTime.Visible = true;
            this.colMealTime.VisibleIndex = 0;
            this.colMealTime.Width = 70;
            // 
            // colMenuCode
            // 
            this.colMenuCode.Caption = "菜谱";
            this.colMenuCode.FieldName = "MenuCode";
            this.colMenuCode.Name = "colMenuCode";
            this.colMenuCode.OptionsColumn.AllowEdit = false;
            this.colMenuCode.Visible = true;
            this.colMenuCode.VisibleIndex = 1;
            this.colMenuCode.Width = 84;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Delete)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.Click += new EventHandler(this.btnDeleteB_Click);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            "早餐",
            "中餐",
            "晚餐"});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.DisplayValueChecked = "是";
            this.repositoryItemCheckEdit1.DisplayValueUnchecked = "否";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueGrayed = "";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.DisplayFormat.FormatType = FormatType.Numeric;
            this.repositoryItemTextEdit1.EditFormat.FormatType = FormatType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // panelButtons
            // 
            this.panelButtons.BorderStyle = BorderStyles.NoBorder;
            this.panelButtons.Controls.Add(this.btnMenuDIY);
            this.panelButtons.Controls.Add(this.btnSort);
            this.panelButtons.Controls.Add(this.btnInsert);
            this.panelButtons.Controls.Add(this.btnDeleteG);
            this.panelButtons.Controls.Add(this.btnDown);
            this.panelButtons.Controls.Add(this.cbbTime);
            this.panelButtons.Controls.Add(this.lblTime);
            this.panelButtons.Controls.Add(this.btnDelete);
            this.panelButtons.Controls.Add(this.btnAdd);
            this.panelButtons.Cursor = Cursors.Default;
            this.panelButtons.Dock = DockStyle.Left;
            this.panelButtons.Location = new Point(236, 27);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new Size(112, 441);
            this.panelButtons.TabIndex = 40;
            // 
            // btnMenuDIY
            // 
            this.btnMenuDIY.Image = Properties.Resources.dvd;
            this.btnMenuDIY.Location = new Point(15, 226);
            this.btnMenuDIY.Name = "btnMenuDIY";
            this.btnMenuDIY.Size = new Size(80, 23);
            this.btnMenuDIY.TabIndex = 143;
            this.btnMenuDIY.Text = "菜谱维护";
            this.btnMenuDIY.Click += new EventHandler(this.btnMenuDIY_Click);
            // 
            // btnSort
            // 
            this.btnSort.Image = Properties.Resources.dvd;
            this.btnSort.Location = new Point(15, 188);
            this.btnSort.Name = "btnSort";
            this.btnSort.Size = new Size(80, 23);
            this.btnSort.TabIndex = 142;
            this.btnSort.Text = "餐次排序";
            this.btnSort.Click += new EventHandler(this.btnSort_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.Image = (Image)resources.GetObject("btnInsert.Image");
            this.btnInsert.Location = new Point(15, 395);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new Size(80, 23);
            this.btnInsert.TabIndex = 105;
            this.btnInsert.Text = "替换";
            this.btnInsert.Visible = false;
            this.btnInsert.Click += new EventHandler(this.btnInsert_Click);
            // 
            // btnDeleteG
            // 
            this.btnDeleteG.Image = (Image)resources.GetObject("btnDeleteG.Image");
            this.btnDeleteG.Location = new Point(15, 366);
            this.btnDeleteG.Name = "btnDeleteG";
            this.btnDeleteG.Size = new Size(80, 23);
            this.btnDeleteG.TabIndex = 104;
            this.btnDeleteG.Text = "删除";
            this.btnDeleteG.Visible = false;
            this.btnDeleteG.Click += new EventHandler(this.btnDeleteG_Click);
            // 
            // btnDown
            // 
            this.btnDown.Image = (Image)resources.GetObject("btnDown.Image");
            this.btnDown.Location = new Point(15, 337);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new Size(80, 23);
            this.btnDown.TabIndex = 103;
            this.btnDown.Text = "插入";
            this.btnDown.Visible = false;
            this.btnDown.Click += new EventHandler(this.btnDown_Click);
            // 
            // cbbTime
            // 
            this.cbbTime.EditValue = "";
            this.cbbTime.Location = new Point(42, 53);
            this.cbbTime.Name = "cbbTime";
            this.cbbTime.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbbTime.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbbTime.Size = new Size(52, 21);
            this.cbbTime.TabIndex = 101;
            this.cbbTime.Tag = "MEALTIME";
            // 
            // lblTime
            // 
            this.lblTime.Location = new Point(12, 56);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new Size(24, 14);
            this.lblTime.TabIndex = 102;
            this.lblTime.Text = "餐次";
            // 
            // btnDelete
            // 
            this.btnDelete.Image = (Image)resources.GetObject("btnDelete.Image");
            this.btnDelete.Location = new Point(15, 150);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(80, 23);
            this.btnDelete.TabIndex = 96;
            this.btnDelete.Text = "移除";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = (Image)resources.GetObject("btnAdd.Image");
            this.btnAdd.Location = new Point(15, 113);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(80, 23);
            this.btnAdd.TabIndex = 95;
            this.btnAdd.Text = "添加";
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = DockStyle.Left;
            this.tabControl1.Location = new Point(0, 27);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabPage = this.tabFood;
            this.tabControl1.Size = new Size(236, 441);
            this.tabControl1.TabIndex = 41;
            this.tabControl1.TabPages.AddRange(new XtraTabPage[] {
            this.tabFood,
            this.tabMenu});
            // 
            // tabFood
            // 
            this.tabFood.Controls.Add(this.lbxGoods);
            this.tabFood.Controls.Add(this.panelFood);
            this.tabFood.Name = "tabFood";
            this.tabFood.Size = new Size(229, 411);
            this.tabFood.Text = "食材";
            // 
            // lbxGoods
            // 
            this.lbxGoods.BorderStyle = BorderStyles.NoBorder;
            this.lbxGoods.Dock = DockStyle.Fill;
            this.lbxGoods.Location = new Point(0, 31);
            this.lbxGoods.Name = "lbxGoods";
            this.lbxGoods.Size = new Size(229, 380);
            this.lbxGoods.TabIndex = 14;
            this.lbxGoods.DoubleClick += new EventHandler(this.lbxGoods_DoubleClick);
            this.lbxGoods.KeyUp += new KeyEventHandler(this.lbxGoods_KeyUp);
            // 
            // panelFood
            // 
            this.panelFood.BorderStyle = BorderStyles.NoBorder;
            this.panelFood.Controls.Add(this.txtFoodQuery);
            this.panelFood.Controls.Add(this.lblFoodQuery);
            this.panelFood.Dock = DockStyle.Top;
            this.panelFood.Location = new Point(0, 0);
            this.panelFood.Name = "panelFood";
            this.panelFood.Size = new Size(229, 31);
            this.panelFood.TabIndex = 0;
            // 
            // txtFoodQuery
            // 
            this.txtFoodQuery.Location = new Point(86, 6);
            this.txtFoodQuery.Name = "txtFoodQuery";
            this.txtFoodQuery.Size = new Size(124, 21);
            this.txtFoodQuery.TabIndex = 2;
            this.txtFoodQuery.EditValueChanged += new EventHandler(this.txtFoodQuery_EditValueChanged);
            this.txtFoodQuery.KeyUp += new KeyEventHandler(this.txtFoodQuery_KeyUp);
            // 
            // lblFoodQuery
            // 
            this.lblFoodQuery.Location = new Point(6, 9);
            this.lblFoodQuery.Name = "lblFoodQuery";
            this.lblFoodQuery.Size = new Size(72, 14);
            this.lblFoodQuery.TabIndex = 2;
            this.lblFoodQuery.Text = "食材名称/编码";
            // 
            // tabMenu
            // 
            this.tabMenu.Controls.Add(this.briefList);
            this.tabMenu.Controls.Add(this.panelMenu);
            this.tabMenu.Name = "tabMenu";
            this.tabMenu.Size = new Size(229, 411);
            this.tabMenu.Text = "菜谱";
            // 
            // briefList
            // 
            this.briefList.Dock = DockStyle.Fill;
            this.briefList.Location = new Point(0, 31);
            this.briefList.Name = "briefList";
            this.briefList.Size = new Size(229, 380);
            this.briefList.TabIndex = 15;
            this.briefList.DoubleClick += new EventHandler(this.briefList_DoubleClick);
            this.briefList.KeyUp += new KeyEventHandler(this.lbxGoods_KeyUp);
            // 
            // panelMenu
            // 
            this.panelMenu.BorderStyle = BorderStyles.NoBorder;
            this.panelMenu.Controls.Add(this.txtMenu);
            this.panelMenu.Controls.Add(this.lblMenu);
            this.panelMenu.Dock = DockStyle.Top;
            this.panelMenu.Location = new Point(0, 0);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new Size(229, 31);
            this.panelMenu.TabIndex = 1;
            // 
            // txtMenu
            // 
            this.txtMenu.Location = new Point(86, 6);
            this.txtMenu.Name = "txtMenu";
            this.txtMenu.Size = new Size(131, 21);
            this.txtMenu.TabIndex = 2;
            this.txtMenu.EditValueChanged += new EventHandler(this.txtMenu_EditValueChanged);
            this.txtMenu.KeyUp += new KeyEventHandler(this.txtMenu_KeyUp);
            // 
            // lblMenu
            // 
            this.lblMenu.Location = new Point(6, 9);
            this.lblMenu.Name = "lblMenu";
            this.lblMenu.Size = new Size(72, 14);
            this.lblMenu.TabIndex = 2;
            this.lblMenu.Text = "菜谱名称/描述";
            // 
            // panelHeader
            // 
            this.panelHeader.BorderStyle = BorderStyles.NoBorder;
            this.panelHeader.Controls.Add(this.lblModule);
            this.panelHeader.Controls.Add(this.popupModule);
            this.panelHeader.Controls.Add(this.txtName);
            this.panelHeader.Controls.Add(this.lblUnitArea);
            this.panelHeader.Controls.Add(this.cbbD);
            this.panelHeader.Controls.Add(this.lblCanteen);
            this.panelHeader.Controls.Add(this.lblMealType);
            this.panelHeader.Controls.Add(this.cbbCanteen);
            this.panelHeader.Controls.Add(this.cbbM);
            this.panelHeader.Controls.Add(this.cbbScene);
            this.panelHeader.Controls.Add(this.lblScene);
            this.panelHeader.Controls.Add(this.lblName);
            this.panelHeader.Dock = DockStyle.Top;
            this.panelHeader.Location = new Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new Size(1011, 27);
            this.panelHeader.TabIndex = 42;
            // 
            // lblModule
            // 
            this.lblModule.Location = new Point(648, 7);
            this.lblModule.Name = "lblModule";
            this.lblModule.Size = new Size(48, 14);
            this.lblModule.TabIndex = 41;
            this.lblModule.Text = "模板列表";
            // 
            // popupModule
            // 
            this.popupModule.EditValue = "选择模板";
            this.popupModule.Location = new Point(702, 4);
            this.popupModule.Name = "popupModule";
            this.popupModule.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.popupModule.Properties.PopupControl = this.groupControlTable;
            this.popupModule.Size = new Size(100, 21);
            this.popupModule.TabIndex = 40;
            // 
            // txtName
            // 
            this.txtName.Location = new Point(37, 4);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(86, 21);
            this.txtName.TabIndex = 24;
            this.txtName.Tag = "MODULENAME";
            // 
            // lblUnitArea
            // 
            this.lblUnitArea.Location = new Point(266, 7);
            this.lblUnitArea.Name = "lblUnitArea";
            this.lblUnitArea.Size = new Size(48, 14);
            this.lblUnitArea.TabIndex = 28;
            this.lblUnitArea.Text = "就餐区域";
            // 
            // cbbD
            // 
            this.cbbD.Location = new Point(322, 4);
            this.cbbD.Name = "cbbD";
            this.cbbD.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbbD.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbbD.Size = new Size(79, 21);
            this.cbbD.TabIndex = 29;
            // 
            // lblCanteen
            // 
            this.lblCanteen.Location = new Point(127, 7);
            this.lblCanteen.Name = "lblCanteen";
            this.lblCanteen.Size = new Size(48, 14);
            this.lblCanteen.TabIndex = 27;
            this.lblCanteen.Text = "就餐单位";
            // 
            // lblMealType
            // 
            this.lblMealType.Location = new Point(407, 7);
            this.lblMealType.Name = "lblMealType";
            this.lblMealType.Size = new Size(48, 14);
            this.lblMealType.TabIndex = 30;
            this.lblMealType.Text = "餐别类型";
            // 
            // cbbCanteen
            // 
            this.cbbCanteen.Location = new Point(183, 4);
            this.cbbCanteen.Name = "cbbCanteen";
            this.cbbCanteen.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbbCanteen.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbbCanteen.Size = new Size(79, 21);
            this.cbbCanteen.TabIndex = 26;
            // 
            // cbbM
            // 
            this.cbbM.Location = new Point(463, 4);
            this.cbbM.Name = "cbbM";
            this.cbbM.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbbM.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbbM.Size = new Size(60, 21);
            this.cbbM.TabIndex = 31;
            // 
            // cbbScene
            // 
            this.cbbScene.Location = new Point(582, 4);
            this.cbbScene.Name = "cbbScene";
            this.cbbScene.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbbScene.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbbScene.Size = new Size(60, 21);
            this.cbbScene.TabIndex = 33;
            // 
            // lblScene
            // 
            this.lblScene.Location = new Point(529, 7);
            this.lblScene.Name = "lblScene";
            this.lblScene.Size = new Size(48, 14);
            this.lblScene.TabIndex = 32;
            this.lblScene.Text = "部署场景";
            // 
            // lblName
            // 
            this.lblName.Location = new Point(5, 7);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(24, 14);
            this.lblName.TabIndex = 18;
            this.lblName.Text = "名称";
            // 
            // btnDeleteModule
            // 
            this.btnDeleteModule.Image = (Image)resources.GetObject("btnDeleteModule.Image");
            this.btnDeleteModule.Location = new Point(172, 4);
            this.btnDeleteModule.Name = "btnDeleteModule";
            this.btnDeleteModule.Size = new Size(75, 23);
            this.btnDeleteModule.TabIndex = 39;
            this.btnDeleteModule.Text = "删除";
            this.btnDeleteModule.Click += new EventHandler(this.btnDeleteModule_Click);
            // 
            // btnSaveModule
            // 
            this.btnSaveModule.Image = (Image)resources.GetObject("btnSaveModule.Image");
            this.btnSaveModule.Location = new Point(91, 4);
            this.btnSaveModule.Name = "btnSaveModule";
            this.btnSaveModule.Size = new Size(75, 23);
            this.btnSaveModule.TabIndex = 37;
            this.btnSaveModule.Text = "保存";
            this.btnSaveModule.Click += new EventHandler(this.btnSaveModule_Click);
            // 
            // btnQueryModule
            // 
            this.btnQueryModule.Image = (Image)resources.GetObject("btnQueryModule.Image");
            this.btnQueryModule.Location = new Point(10, 4);
            this.btnQueryModule.Name = "btnQueryModule";
            this.btnQueryModule.Size = new Size(75, 23);
            this.btnQueryModule.TabIndex = 36;
            this.btnQueryModule.Text = "新建";
            this.btnQueryModule.Click += new EventHandler(this.btnQueryModule_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panelControl1.Controls.Add(this.btnPrint);
            this.panelControl1.Controls.Add(this.btnDeleteModule);
            this.panelControl1.Controls.Add(this.btnQueryModule);
            this.panelControl1.Controls.Add(this.btnSaveModule);
            this.panelControl1.Location = new Point(3, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(1006, 34);
            this.panelControl1.TabIndex = 41;
            // 
            // btnPrint
            // 
            this.btnPrint.Image = (Image)resources.GetObject("btnPrint.Image");
            this.btnPrint.Location = new Point(253, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(109, 23);
            this.btnPrint.TabIndex = 145;
            this.btnPrint.Text = "打印报表";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // CtrlDietaryModule
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.groupControl1);
            this.Name = "CtrlDietaryModule";
            this.Size = new Size(1014, 501);
            this.Load += new EventHandler(this.CtrlDietaryModule_Load);
            ((ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((ISupportInitialize)this.groupControlTable).EndInit();
            this.groupControlTable.ResumeLayout(false);
            this.groupControlTable.PerformLayout();
            ((ISupportInitialize)this.gridControlA).EndInit();
            ((ISupportInitialize)this.gvA).EndInit();
            ((ISupportInitialize)this.cbbSceneQuery.Properties).EndInit();
            ((ISupportInitialize)this.cbbDeploy.Properties).EndInit();
            ((ISupportInitialize)this.cbbMeal.Properties).EndInit();
            ((ISupportInitialize)this.cbbKDeploy.Properties).EndInit();
            ((ISupportInitialize)this.gridControlB).EndInit();
            ((ISupportInitialize)this.gvB).EndInit();
            ((ISupportInitialize)this.repositoryItemButtonEdit1).EndInit();
            ((ISupportInitialize)this.repositoryItemComboBox1).EndInit();
            ((ISupportInitialize)this.repositoryItemPopupContainerEdit1).EndInit();
            ((ISupportInitialize)this.repositoryItemCheckEdit1).EndInit();
            ((ISupportInitialize)this.repositoryItemTextEdit1).EndInit();
            ((ISupportInitialize)this.repositoryItemTextEdit2).EndInit();
            ((ISupportInitialize)this.panelButtons).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.panelButtons.PerformLayout();
            ((ISupportInitialize)this.cbbTime.Properties).EndInit();
            ((ISupportInitialize)this.tabControl1).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabFood.ResumeLayout(false);
            ((ISupportInitialize)this.lbxGoods).EndInit();
            ((ISupportInitialize)this.panelFood).EndInit();
            this.panelFood.ResumeLayout(false);
            this.panelFood.PerformLayout();
            ((ISupportInitialize)this.txtFoodQuery.Properties).EndInit();
            this.tabMenu.ResumeLayout(false);
            ((ISupportInitialize)this.briefList).EndInit();
            ((ISupportInitialize)this.panelMenu).EndInit();
            this.panelMenu.ResumeLayout(false);
            this.panelMenu.PerformLayout();
            ((ISupportInitialize)this.txtMenu.Properties).EndInit();
            ((ISupportInitialize)this.panelHeader).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((ISupportInitialize)this.popupModule.Properties).EndInit();
            ((ISupportInitialize)this.txtName.Properties).EndInit();
            ((ISupportInitialize)this.cbbD.Properties).EndInit();
            ((ISupportInitialize)this.cbbCanteen.Properties).EndInit();
            ((ISupportInitialize)this.cbbM.Properties).EndInit();
            ((ISupportInitialize)this.cbbScene.Properties).EndInit();
            ((ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)this.gridView1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
