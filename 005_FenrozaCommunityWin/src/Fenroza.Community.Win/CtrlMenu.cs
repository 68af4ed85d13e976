/*
 * A WinForms user control for building a menu as a list of foods with weights in grams, editing
 * its name and two categories, and saving, listing, checking or deleting menus through
 * CommunityHelper. The left food list is filtered from the search box, and foods move into the
 * detail grid, which is bound to a DataTable that Save writes back. The right grid is filtered by
 * the tagged query controls. Picking a row there loads that menu into the editor. strMode and
 * strCurrentMenuCode are the state shared between handlers: they decide whether Save inserts a new
 * menu row or updates the one last selected or saved.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

//Design
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;

//Fenroza
using Fenroza.Core.Win;
using Fenroza.Core;
//Using

namespace Fenroza.Community.Win
{
    public partial class CtrlMenu : CtrlBase
    {
        #region 自定义变量

        /// <summary>
        /// Editing mode, either ConstHelper.ORDER_NEW or ConstHelper.MENU_UPDATE; Save chooses
        /// between insert and update on it, and IsMenuExist skips the current menu only in update
        /// mode.
        /// </summary>
        private string strMode = "";
        /// <summary>
        /// Code of the menu being edited; set on row click and after a successful save, and read by
        /// Save only when strMode is MENU_UPDATE.
        /// </summary>
        private string strCurrentMenuCode = "";

        #endregion

        #region 构造

        public CtrlMenu()
        {
            InitializeComponent();
        }

        #endregion

        #region 方法

        public override void ShowRefresh()
        {
            // Re-runs the Load handler after the base refresh, so categories, food list, detail
            // grid and menu list are rebuilt and the editor drops back to new-menu mode.
            base.ShowRefresh();
            CtrlMenu_Load(this, new EventArgs());
        }

        #endregion

        #region 函数

        //拼音码
        public static string GetSpellCode(string CnStr)
        {
            string Tmp = "";

            // Characters from 33 to 126 (printable ASCII other than space) are copied unchanged,
            // so "A1" stays "A1"; every other character, space included, is replaced by whatever
            // GetSC returns for it.
            foreach (char var in CnStr)
            {
                if (var >= 33 && var <= 126)
                {
                    Tmp = Tmp + var.ToString();
                }
                else
                {
                    Tmp = Tmp + GetSC(var.ToString());
                }
            }

            return Tmp;
        }

        //单个汉字的拼音码
        private static string GetSC(string CnChar)
        {
            byte[] arrCN = new byte[2];
            // Encodes the single character with the system default code page; a result shorter
            // than two bytes, as for a one-byte character, returns at once.
            arrCN = Encoding.Default.GetBytes(CnChar);
            if (arrCN.Length < 2) return "";
            // Joins the two bytes high byte first into one integer, e.g. bytes 200 and 10 give
            // 200*256+10 = 51210, which the ladder below then compares in ascending order.
            int area = arrCN[0] * 256 + arrCN[1];
            if (area < 45217) return "";
            else if (area < 45253) return "";
            else if (area < 45761) return "";
            else if (area < 46318) return "";
            else if (area < 46826) return "";
            else if (area < 47010) return "";
            else if (area < 47297) return "";
            else if (area < 47614) return "";
            else if (area < 48119) return "";
            else if (area < 49062) return "";
            else if (area < 49324) return "";
            else if (area < 49896) return "";
            else if (area < 50371) return "";
            else if (area < 50614) return "";
            else if (area < 50622) return "";
            else if (area < 50906) return "";
            else if (area < 51387) return "";
            else if (area < 51446) return "";
            else if (area < 52218) return "";
            else if (area < 52698) return "";
            else if (area < 52980) return "";
            else if (area < 53689) return "";
            else if (area < 54481) return "";
            else if (area < 55290) return "";
            else return "";
        }

        #endregion

        #region 事件

        private void CtrlMenu_Load(object sender, EventArgs e)
        {
            try
            {
                // Fills the edit and query combos with the same category codes. If the table comes
                // back empty, Items[0] throws, the catch shows the message, and the rest of
                // loading is skipped.
                DataTable dt = CommunityHelper.GetCategory(ConstHelper.FOOD_CLASSIFY2);
                cboMenuCategory2.Properties.Items.Clear();
                cboQueryCategory2.Properties.Items.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    cboMenuCategory2.Properties.Items.Add(dt.Rows[i][ConstHelper.FOOD_CODE].ToString());
                    cboQueryCategory2.Properties.Items.Add(dt.Rows[i][ConstHelper.FOOD_CODE].ToString());
                }
                cboMenuCategory2.Text = cboMenuCategory2.Properties.Items[0].ToString();
                cboQueryCategory2.Text = cboQueryCategory2.Properties.Items[0].ToString();
                // ConstHelper.ALL is appended last and selected, so both combos start on the
                // no-filter choice; Save and Query treat that text as "no category".
                cboMenuCategory2.Properties.Items.Add(ConstHelper.ALL);
                cboQueryCategory2.Properties.Items.Add(ConstHelper.ALL);
                cboMenuCategory2.Text = ConstHelper.ALL;
                cboQueryCategory2.Text = ConstHelper.ALL;

                dt = CommunityHelper.GetCategory(ConstHelper.FOOD_CLASSIFY1);
                cboMenuCategory1.Properties.Items.Clear();
                cboQueryCategory1.Properties.Items.Clear();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    cboMenuCategory1.Properties.Items.Add(dt.Rows[i][ConstHelper.FOOD_CODE].ToString());
                    cboQueryCategory1.Properties.Items.Add(dt.Rows[i][ConstHelper.FOOD_CODE].ToString());
                }
                cboMenuCategory1.Text = cboMenuCategory1.Properties.Items[0].ToString();
                cboQueryCategory1.Text = cboQueryCategory1.Properties.Items[0].ToString();
                cboMenuCategory1.Properties.Items.Add(ConstHelper.ALL);
                cboMenuCategory1.Text = ConstHelper.ALL;
                cboQueryCategory1.Properties.Items.Add(ConstHelper.ALL);
                cboQueryCategory1.Text = ConstHelper.ALL;

                // A user tied to an area has both area combos preset to it, which also narrows the
                // first query below.
                if (GlobalHelper.UserUnitArea.Trim() != "")
                {
                    cboMenuCategory1.Text = GlobalHelper.UserUnitArea;
                    cboQueryCategory1.Text = GlobalHelper.UserUnitArea;
                }

                DataTable dtfood = CommunityHelper.GetLoadFood();
                lstFood.DataSource = dtfood;
                lstFood.DisplayMember = ConstHelper.FOOD_NAME;
                lstFood.ValueMember = ConstHelper.FOOD_CODE;

                // Load always starts in new-menu mode with an empty detail grid, then runs the
                // menu query so the right grid is filled.
                strMode = ConstHelper.ORDER_NEW;

                BindMenuDetail(ConstHelper.CODE_LIKE);
                btnQuery_Click(null, null);

                // Tag holds a stage marker for the control: FOOD after load, FOODDATA after the
                // food list changes, FOODDETAIL after a save or a menu is loaded.
                Tag = ConstHelper.FOOD;
            }
            catch (Exception exp)
            {
                MessageHelper.Show(exp.Message);
            }
        }

        //食物查询
        private void BindFoodList(string strKey)
        {
            // The caller passes a filter fragment, and ORDER_COUNTRYCODE is appended to it before
            // the lookup. The list shows food names and keeps food codes as values, which
            // btnAddFood_Click reads through SelectedValue.
            DataTable dt = CommunityHelper.GetFoodIdName(strKey + ConstHelper.ORDER_COUNTRYCODE);

            lstFood.DataSource = dt;
            lstFood.DisplayMember = ConstHelper.FOOD_NAME;
            lstFood.ValueMember = ConstHelper.FOOD_CODE;
        }

        //食谱列表
        private void BindMenuDetail(string strKey)
        {
            // Rebinds the detail grid to a fresh table. Load, Clear and row-click-with-no-row pass
            // CODE_LIKE to reset the grid to the shape that Add and Save expect.
            DataTable dt = CommunityHelper.GetMenuDetail(strKey);
            gridMenuFood.DataSource = dt;
        }

        private void txtFoodSearch_EditValueChanged(object o, EventArgs e)
        {
            try
            {
                // A blank search box leaves the food list as it is. Otherwise the escaped term is
                // placed twice, once into the keyword match and once into the pinyin match.
                if (txtFoodSearch.Text.Trim().ToString() != "")
                {
                    string strSql = ConstHelper.ORDER_KEYWORD + EscapeSql(txtFoodSearch.Text.Trim().ToString()) + ConstHelper.ORDER_ORDERDESC_OR + EscapeSql(txtFoodSearch.Text.Trim().ToString()) + ConstHelper.ORDER_ORDERDESC_PY;
                    BindFoodList(strSql);
                }
            }
            catch (Exception exp)
            {
                MessageHelper.Show(exp.Message);
            }
        }

        private void txtFoodSearch_KeyUp(object o, KeyEventArgs e)
        {
            // The Down arrow moves focus from the search box into the list, so a food can be
            // picked and added with Enter without using the mouse.
            if (e.KeyCode == Keys.Down)
            {
                lstFood.Focus();
            }
        }

        //添加
        private void btnAddFood_Click(object o, EventArgs e)
        {
            try
            {
                // Nothing is added when no list item is selected. The lookup fetches the food's
                // weight hint; if the code is not found, Rows[0] throws and the catch reports it.
                if (lstFood.SelectedIndex >= 0)
                {
                    string FoodCode = lstFood.SelectedValue.ToString();
                    DataTable dt = CommunityHelper.GetFoodIdName(ConstHelper.ORDER_TABLENDAS_ID + EscapeSql(FoodCode) + ConstHelper.ORDER_ID_AND);
                    string FoodName = lstFood.Text.ToString();
                    string WeightHint = dt.Rows[0][ConstHelper.FOOD_WEIGHTHINT].ToString();
                    // The detail grid's table is edited in place. If the grid is not bound to a
                    // DataTable, data is null and the catch shows the resulting exception.
                    DataTable data = gridMenuFood.DataSource as DataTable;

                    //判断是否已添加
                    if (data.Rows.Count > 0)
                    {
                        // Duplicates are detected by food code only; a food already in the menu
                        // shows EDIT_REPEAT and nothing is added.
                        for (int i = 0; i < data.Rows.Count; i++)
                        {
                            if (data.Rows[i][ConstHelper.FOOD_CODE].ToString() == FoodCode)
                            {
                                MessageHelper.Show(ConstHelper.EDIT_REPEAT);
                                return;
                            }
                        }
                    }

                    DataRow row = data.NewRow();
                    row[ConstHelper.FOOD_CODE] = FoodCode;
                    row[ConstHelper.FOOD_NAME] = FoodName;
                    row[ConstHelper.FOOD_WEIGHTHINT] = WeightHint;

                    data.Rows.Add(row);

                    gridMenuFood.DataSource = data;

                    gridMenuFood.Focus();

                    //选中最后一行
                    gridViewMenuFood.FocusedColumn = colFoodWeight;
                    // Focuses the weight cell of the new last row so the user can type the grams
                    // at once. Enter in that editor then returns focus to the search box.
                    gridViewMenuFood.FocusedRowHandle = gridViewMenuFood.RowCount - 1;

                    Tag = ConstHelper.FOODDATA;
                }
            }
            catch (Exception exp)
            {
                MessageHelper.Show(exp.Message);
            }
        }

        //保存
        private void btnSave_Click(object o, EventArgs e)
        {
            DataTable dtFood = null;
            try
            {
                // The name is required and the detail grid must hold at least one food. Each
                // failure shows its own tip and returns before anything is written.
                if (txtMenuName.Text.Trim().ToString() == "")
                {
                    MessageHelper.Show(ConstHelper.TIP_MENUNAME);
                    return;
                }

                dtFood = gridMenuFood.DataSource as DataTable;
                if (dtFood == null || dtFood.Rows.Count < 1)
                {
                    MessageHelper.Show(ConstHelper.TIP_FOODLOAD);
                    return;
                }

                //重复性判断
                string strMenuCode = "";
                // In update mode the current code is passed, so IsMenuExist ignores the menu being
                // edited. A new menu is checked against all menus with the same name and
                // categories.
                if (strMode == ConstHelper.MENU_UPDATE) strMenuCode = strCurrentMenuCode;
                if (IsMenuExist(strMenuCode))
                {
                    MessageHelper.Show(ConstHelper.TIP_EXIST);
                    return;
                }

                DataTable dtMenu = new DataTable();
                DataRow menu = null;
                if (strMode == ConstHelper.ORDER_NEW)
                {
                    dtMenu = CommunityHelper.GetMenu(ConstHelper.MENU_NOTHING);
                    menu = dtMenu.NewRow();

                    DataTable dtMenuId = CommunityHelper.GetMenuId();
                    if (dtMenuId.Rows.Count > 0)
                    {
                        // Next code is the latest code's five characters from index 7 plus one,
                        // padded to five digits after the prefix and current year. E.g. "00042"
                        // gives 43 and then "00043". A shorter or non-numeric code throws and is
                        // reported by the catch.
                        int intNtId = Int32.Parse(dtMenuId.Rows[0][ConstHelper.MENU_CODE].ToString().Substring(7, 5)) + 1;
                        menu[ConstHelper.MENU_CODE] = ConstHelper.ORDER_USER_CODE + DateTime.Now.Year.ToString() + AddZero(5, intNtId);
                    }
                    else
                    {
                        // With no existing menu the numbering starts at 00001 for the current
                        // year.
                        menu[ConstHelper.MENU_CODE] = ConstHelper.ORDER_USER_CODE + DateTime.Now.Year.ToString() + "00001";
                    }
                    menu[ConstHelper.MENU_SURVEYDATE] = DateTime.Now.ToString();
                    // Only new menus get the user's unit; btnDelete_Click refuses menus whose unit
                    // field is blank.
                    menu[ConstHelper.MENU_SYSUNIT] = GlobalHelper.UserUnitCode;
                }
                else if (strMode == ConstHelper.MENU_UPDATE)
                {
                    // Update mode reloads the stored row and edits it in place. If no row matches,
                    // Rows[0] throws and the save stops in the catch.
                    dtMenu = CommunityHelper.GetMenu(ConstHelper.COMMON_1_EQUAL + EscapeSql(strCurrentMenuCode) + ConstHelper.ORDER_ID_AND);
                    menu = dtMenu.Rows[0];
                }

                menu[ConstHelper.MENU_UPDATEDATE] = DateTime.Now.ToString();
                // The pinyin box goes into MENU_NAME and the visible name into MENU_SUMMARY,
                // matching the Tags that row click uses to fill these boxes back.
                menu[ConstHelper.MENU_NAME] = txtMenuSpell.Text.Trim().ToString();
                menu[ConstHelper.MENU_SUMMARY] = txtMenuName.Text.Trim().ToString();

                DataTable dtTemp = new DataTable();

                // A category other than ALL is turned into its stored code through a lookup. An
                // unknown text shows its tip and aborts; ALL leaves the category column untouched.
                if (cboMenuCategory1.Text.Trim().ToString() != ConstHelper.ALL)
                {
                    dtTemp = CommunityHelper.GetCategory(ConstHelper.FOOD_CLASSIFY1 + EscapeSql(cboMenuCategory1.Text.Trim().ToString()) + ConstHelper.FOOD_CODE);
                    if (dtTemp.Rows.Count < 1)
                    {
                        MessageHelper.Show(ConstHelper.TIP_CATEGORY1);
                        return;
                    }
                    menu[ConstHelper.MENU_CATEGORY1] = dtTemp.Rows[0][ConstHelper.FOOD_CODE1].ToString();
                }
                if (cboMenuCategory2.Text.Trim().ToString() != ConstHelper.ALL)
                {
                    dtTemp = CommunityHelper.GetCategory(ConstHelper.FOOD_CLASSIFY2 + EscapeSql(cboMenuCategory2.Text.Trim().ToString()) + ConstHelper.FOOD_CODE);
                    if (dtTemp.Rows.Count < 1)
                    {
                        MessageHelper.Show(ConstHelper.TIP_CATEGORY2);
                        return;
                    }
                    menu[ConstHelper.MENU_CATEGORY2] = dtTemp.Rows[0][ConstHelper.FOOD_CODE1].ToString();
                }

                // The raw combo texts, ALL included, are also stored as keywords. KEYWORD1 takes
                // category 2 and KEYWORD2 takes category 1, the same pairing as the combos' Tags.
                menu[ConstHelper.MENU_KEYWORD1] = cboMenuCategory2.Text.Trim().ToString();
                menu[ConstHelper.MENU_KEYWORD2] = cboMenuCategory1.Text.Trim().ToString();

                // Only a new row is added to the table; an updated row already belongs to dtMenu.
                if (strMode == ConstHelper.ORDER_NEW)
                {
                    dtMenu.Rows.Add(menu);
                }

                // Every detail row is stamped with the menu's code, and a blank weight is stored
                // as "0" before the tables go to SaveMenu.
                foreach (DataRow rowo in dtFood.Rows)
                {
                    rowo[ConstHelper.MENU_CODE] = menu[ConstHelper.MENU_CODE].ToString();
                    if (rowo[ConstHelper.FOOD_WEIGHT].ToString().Trim() == "") rowo[ConstHelper.FOOD_WEIGHT] = "0";
                }
                string strMsg = CommunityHelper.SaveMenu(dtMenu, dtFood);
                // A result starting with "1" counts as success. Switching to update mode with the
                // saved code makes a second Save update this menu instead of creating another.
                if (strMsg.Substring(0, 1) == "1")
                {
                    strMode = ConstHelper.MENU_UPDATE;
                    strCurrentMenuCode = menu[ConstHelper.MENU_CODE].ToString();
                    btnQuery_Click(null, null);
                    Tag = ConstHelper.FOODDETAIL;
                }
                FormHelper.ShowResult(strMsg, true);
            }
            catch (Exception exp)
            {
                MessageHelper.Show(exp.Message);
            }
        }

        private void btnQuery_Click(object o, System.EventArgs e)
        {
            try
            {
                string strSql = ConstHelper.MENU_ALL;
                // Only query controls with a Tag filter the list: the two category combos, each
                // adding a LIKE on its keyword column unless set to ALL.
                foreach (Control c in groupMenuQuery.Controls)
                {
                    if (c.Tag != null && c.Tag.ToString() != "" && c.Text.Trim().ToString() != ConstHelper.ALL)
                    {
                        strSql += ConstHelper.ORDER_AND + c.Tag.ToString() + ConstHelper.ORDER_LIKE_APOSTROPHE + EscapeSql(c.Text.Trim().ToString()) + ConstHelper.ORDER_APOSTROPHE;
                    }
                }

                // The pinyin box has no Tag and is added separately with a trailing percent, so it
                // matches codes that start with the typed text.
                if (txtMenuQuery.Text.Trim().ToString() != "")
                {
                    strSql += ConstHelper.ORDER_AND + ConstHelper.MENU_NAME + ConstHelper.ORDER_LIKE_APOSTROPHE + EscapeSql(txtMenuQuery.Text.Trim().ToString()) + ConstHelper.COMMON_PERCENT_APOSTROPHE;
                }

                strSql += ConstHelper.ORDER_ORDERDESC_SURVEYDATE;
                DataTable dt = CommunityHelper.GetMenu(strSql);

                gridMenu.DataSource = dt;
            }
            catch (Exception exp)
            {
                MessageHelper.Show(exp.Message);
            }
        }

        //绑定食谱与详情
        private void gridViewMenu_RowClick(object o, RowClickEventArgs e)
        {
            try
            {
                // A data row loads that menu into the editor. Otherwise the editor is reset to a
                // new menu with an empty detail grid, which is the case when btnDelete_Click calls
                // this with no row left.
                if (gridViewMenu.FocusedRowHandle >= 0)
                {
                    string strCode = gridViewMenu.GetFocusedDataRow()[ConstHelper.MENU_CODE].ToString();
                    DataTable dt = CommunityHelper.GetMenu(ConstHelper.COMMON_1_EQUAL + EscapeSql(strCode) + ConstHelper.ORDER_APOSTROPHE);
                    DataTable dtFood = CommunityHelper.GetMenuDetail(ConstHelper.ORDER_CODE_EQUAL + EscapeSql(strCode) + ConstHelper.ORDER_CODE_AND);
                    // Each tagged edit box is filled from the column its Tag names: the pinyin
                    // box, both category combos and the name box.
                    foreach (Control c in panelMenuInfo.Controls)
                    {
                        if (c.Tag != null && c.Tag.ToString() != "")
                        {
                            c.Text = dt.Rows[0][c.Tag.ToString()].ToString();
                        }
                    }

                    gridMenuFood.DataSource = dtFood;

                    // From here on Save updates this menu rather than inserting a new one.
                    strCurrentMenuCode = strCode;
                    strMode = ConstHelper.MENU_UPDATE;
                    Tag = ConstHelper.FOODDETAIL;
                }
                else
                {
                    txtMenuName.Text = "";
                    BindMenuDetail(ConstHelper.CODE_LIKE);
                    strMode = ConstHelper.ORDER_NEW;
                }
            }
            catch (Exception exp)
            {
                MessageHelper.Show(exp.Message);
            }
        }

        //删除
        private void btnDelete_Click(object o, System.EventArgs e)
        {
            try
            {
                // Only a selected menu row can be deleted; a menu with a blank unit field shows
                // TIP_DELETE and is kept.
                if (gridViewMenu.FocusedRowHandle >= 0)
                {
                    string strCode = gridViewMenu.GetFocusedDataRow()[ConstHelper.MENU_CODE].ToString();
                    DataTable dt = CommunityHelper.GetMenu(ConstHelper.COMMON_1_EQUAL + EscapeSql(strCode) + ConstHelper.ORDER_CODE_AND);
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0][ConstHelper.MENU_SYSUNIT].ToString().Trim() == "")
                        {
                            MessageHelper.Show(ConstHelper.TIP_DELETE);
                            return;
                        }
                        if (MessageHelper.Show(ConstHelper.TIP_DELETE_MENU, ConstHelper.TIP_MENU, System.Windows.Forms.MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // On success the list is re-queried and the row-click handler rebinds
                            // the editor to whatever row is now focused, or clears it.
                            string strMsg = CommunityHelper.DeleteMenu(strCode);
                            //刷新
                            if (strMsg.Substring(0, 1) == "1")
                            {
                                btnQuery_Click(null, null);
                                //重新绑定
                                gridViewMenu_RowClick(null, null);
                            }

                            FormHelper.ShowResult(strMsg);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageHelper.Show(exp.Message);
            }
        }

        private void lstFood_KeyUp(object o, KeyEventArgs e)
        {
            // Enter in the list adds the selected food, as a double click does.
            if (e.KeyCode == Keys.Return)
            {
                btnAddFood_Click(null, null);
            }
        }

        private void lstFood_DoubleClick(object o, System.EventArgs e)
        {
            btnAddFood_Click(null, null);
        }

        //定位
        private void gridMenuFood_EditorKeyUp(object o, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                // Enter in a detail-grid editor sends focus back to the search box with its text
                // selected, ready for the next food.
                txtFoodSearch.Focus();
                txtFoodSearch.SelectAll();
            }
        }

        //限制输入字符
        private void gridMenuFood_EditorKeyPress(object o, KeyPressEventArgs e)
        {
            // Only characters in ORDER_NUM_POINT and backspace (char 8) reach the weight editor;
            // every other key press is swallowed.
            string DefineKeyChars = ConstHelper.ORDER_NUM_POINT;
            if (DefineKeyChars.IndexOf(e.KeyChar.ToString()) < 0 && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        //定位
        private void gridMenuFood_EditorKeyDown(object o, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                txtFoodSearch.Focus();
                txtFoodSearch.SelectAll();
            }
        }

        //清空
        private void btnClear_Click(object o, System.EventArgs e)
        {
            // Resets to new-menu mode with an empty detail grid and blank name. The name box is
            // cleared before the focus call, and both categories go back to ALL.
            strMode = ConstHelper.ORDER_NEW;
            BindMenuDetail(ConstHelper.CODE_LIKE);
            txtMenuName.Text = "";
            txtMenuSpell.Text = "";
            txtMenuName.Focus();
            cboMenuCategory1.Text = ConstHelper.ALL;
            cboMenuCategory2.Text = ConstHelper.ALL;
        }

        //split
        private void panelMain_Resize(object o, System.EventArgs e)
        {
            // Keeps the left food-picking panel at half the main panel's width, e.g. 665 pixels
            // gives 332 by integer division. The detail grid fills the rest.
            panelFoodSelect.Width = panelMain.Width / 2;
        }

        private void txtMenuName_EditValueChanged(object o, System.EventArgs e)
        {
            try
            {
                //将输入的汉字转换为拼音码
                txtMenuSpell.Text = PinYinLib.PYClass.GetStringPY(txtMenuName.Text.Trim());
            }
            catch (Exception exp)
            {
                MessageHelper.Show(exp.Message);
            }
        }

        //移除食物
        private void btnRemoveFood_Click(object o, System.EventArgs e)
        {
            try
            {
                // Removes the focused detail row from the bound table; with no focused row nothing
                // changes.
                if (gridViewMenuFood.FocusedRowHandle >= 0)
                {
                    DataTable data = gridMenuFood.DataSource as DataTable;
                    data.Rows.Remove(gridViewMenuFood.GetFocusedDataRow());

                    Tag = ConstHelper.FOODDATA;
                }
            }
            catch (Exception exp)
            {
                MessageHelper.Show(exp.Message);
            }
        }

        /// <summary>
        /// Left-pads with zeros to the given length: AddZero(5, 43) gives "00043", while a number
        /// already that long or longer, e.g. 123456, is returned unchanged.
        /// </summary>
        public static string AddZero(int length, int num)
        {
            string result = num.ToString();
            int position = num.ToString().Length;
            if (position < length)
            {
                for (int i = 0; i < length - position; i++)
                {
                    result = "0" + result;
                }
            }
            return result;
        }

        #endregion

        #region 辅助

        //校验重复
        private bool IsMenuExist(string strMenuCode)
        {
            string strSql = "";
            // The current menu is excluded only when a code is given, i.e. in update mode.
            if (strMenuCode != "")
            {
                strSql += ConstHelper.ORDER_CODE_NOT_EQUAL + EscapeSql(strMenuCode) + ConstHelper.COMMON_APOSTROPHE;
            }
            strSql += ConstHelper.ORDER_CATEGORY1 + EscapeSql(cboMenuCategory1.Text.Trim().ToString()) + ConstHelper.ORDER_APOSTROPHE;
            strSql += ConstHelper.ORDER_CATEGORY2 + EscapeSql(cboMenuCategory2.Text.Trim().ToString()) + ConstHelper.ORDER_APOSTROPHE;
            // A menu counts as a duplicate when another row has the same name and the same
            // category texts; any match returns true.
            DataTable dt = CommunityHelper.GetMenu(ConstHelper.ORDER_NAME_EQUAL + EscapeSql(txtMenuName.Text.Trim().ToString()) + ConstHelper.ORDER_APOSTROPHE + strSql);
            if (dt.Rows.Count > 0) return true;
            else return false;
        }

        //SQL文本转义
        private static string EscapeSql(string value)
        {
            if (value == null) return value;
            // Doubles single quotes so a value stays inside its quoted SQL literal, e.g. O'Neil
            // becomes O''Neil; null is returned as is.
            return value.Replace("'", "''");
        }

        #endregion

        private void btnCheck_Click(object sender, EventArgs e)
        {
            try
            {
                string strSql = ConstHelper.ORDER_NORM;

                strSql = strSql + ConstHelper.ORDER_CATEGORY1 + EscapeSql(cboMenuCategory1.Text.Trim().ToString()) + ConstHelper.COMMON_APOSTROPHE;
                strSql = strSql + ConstHelper.ORDER_CATEGORY2 + EscapeSql(cboMenuCategory2.Text.Trim().ToString()) + ConstHelper.COMMON_APOSTROPHE;

                // Finds menus whose name starts with the typed name and that share both
                // categories, then lists each one's foods and weights in a single message.
                DataTable dt = CommunityHelper.GetMenu(ConstHelper.ORDER_NAME_LIKE + EscapeSql(txtMenuName.Text.Trim().ToString()) + ConstHelper.COMMON_PERCENT + strSql);

                if (dt.Rows.Count > 0)
                {
                    string strText = ConstHelper.TIP_MENU_SURVEYDATE;
                    foreach (DataRow row in dt.Rows)
                    {
                        DataTable de = CommunityHelper.GetMenuDetail(ConstHelper.ORDER_FOOD_EQUAL + EscapeSql(row[ConstHelper.MENU_CODE].ToString()) + ConstHelper.COMMON_CODE);
                        foreach (DataRow re in de.Rows)
                        {
                            strText += re[ConstHelper.FOOD_NAME].ToString() + ConstHelper.COMMON_48L + re[ConstHelper.FOOD_WEIGHT].ToString() + ConstHelper.COMMON_COMMA;
                        }
                    }
                    MessageHelper.Show(strText);
                }
                else
                {
                    MessageHelper.Show(ConstHelper.TIP_NULL_MENU);
                }
            }
            catch (Exception exp)
            {
                MessageHelper.Show(exp.Message);
            }
        }

    }
}
