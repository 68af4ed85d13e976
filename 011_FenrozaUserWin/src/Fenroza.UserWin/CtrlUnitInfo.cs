/*
 * Shows unit records as a tree and edits one unit at a time in the detail group. BindList builds
 * the tree from UserHelper.GetUnitInfo, linking each row to its parent through UPPER_CODE and
 * starting from _upperCode. Focusing or clicking a node copies its UNIT_CODE into txtUNIT_CODE,
 * and ShowObj then loads that unit into the detail controls. Save, Delete and the delete button's
 * child check all read the key from those controls rather than from the tree. New rows are saved
 * to the store at once and only then appended as nodes, and Up/Down swap SERIAL_INDEX values
 * between neighbouring siblings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Fenroza.Core.Win;
using System.Data;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using Fenroza.Common;
using Fenroza.User;

namespace Fenroza.UserWin
{
    public partial class CtrlUnitInfo : CtrlBase
    {
        #region 公共属性

        /// <summary>
        /// Parent code that top-level rows carry: BindList starts the tree from it and AddRoot
        /// gives it to new root rows.
        /// </summary>
        protected string _upperCode = "0";
        
        #endregion

        #region 构造函数

        public CtrlUnitInfo()
        {
            InitializeComponent();
        }

        public CtrlUnitInfo(string upperCode)
        {
            InitializeComponent();
            // The comparison runs before the assignment, so it is against the default "0": passing
            // "0" keeps the add-child button, while any other code such as "01" hides it.
            if (upperCode != _upperCode)
            {
                barButtonItemNew.Visibility = BarItemVisibility.Never;
            }
            _upperCode = upperCode;
        }

        #endregion

        private void CtrlUnitInfo_Load(object sender, EventArgs e)
        {
            try
            {

                // One category table, fetched with an empty filter, feeds both combos; the two
                // codes choose which of its entries each combo gets.
                DataTable categoryDict = CommonHelper.GetCategoryDict(string.Empty);
                FormHelper.BindCommonCategory(cboUNIT_GRADE, categoryDict, "00305");
                FormHelper.BindCommonCategory(cboUNIT_CATE, categoryDict, "00306");

                BindList();
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 绑定列表
        /// </summary>
        public void BindList()
        {
            // Clearing first keeps a refresh from duplicating nodes, and also drops the three
            // empty nodes the designer appends.
            treeList.Nodes.Clear();
            // Fetched once with an empty key; BindCateChild filters this same table in memory at
            // every level instead of querying per node.
            DataTable units = UserHelper.GetUnitInfo(string.Empty);
            BindCateChild(null, units, _upperCode);
            treeList.ExpandAll();
        }

        /// <summary>
        /// 绑定节点
        /// </summary>
        /// <param name="node">父节点</param>
        /// <param name="units">单位数据</param>
        /// <param name="upperCode">上级编号</param>
        public void BindCateChild(TreeListNode node, DataTable units, string upperCode)
        {
            //返回每父节点下的子节点
            DataRow[] rows = units.Select("UPPER_CODE='" + upperCode + "'", "SERIAL_INDEX");
            // Depth-first: each row's code becomes the upper code for the next call, so only rows
            // reachable from the starting code appear. The UPPER_CODE data must have no cycles, as
            // there is no depth limit.
            string UNIT_CODE;
            TreeListNode node1;
            foreach (DataRow row in rows)
            {
                UNIT_CODE = row["UNIT_CODE"].ToString().Trim();
                // Values follow the column order UNIT_CODE, UNIT_NAME, SERIAL_INDEX; a null node
                // adds a root. Rows come sorted by SERIAL_INDEX from the Select above.
                node1 = treeList.AppendNode(new object[] { row["UNIT_CODE"], row["UNIT_NAME"], row["SERIAL_INDEX"] }, node);
                BindCateChild(node1, units, UNIT_CODE);
            }
        }

        /// <summary>
        /// 清空控件
        /// </summary>
        public void Clear()
        {
            FormHelper.Clear(groupControlDetail, true);
        }


        /// <summary>
        /// 新增子节点
        /// </summary>
        public void Add()
        {
            try
            {
                if (treeList.FocusedNode != null)
                {
                    // The cell is cast straight to string, so a non-string value throws here and
                    // is reported by the catch.
                    string UNIT_CODE = (string)treeList.FocusedNode.GetValue("UNIT_CODE");
                    AppendNode(this.treeList, treeList.FocusedNode,  UNIT_CODE);
                }
            }
            catch (Exception ex)
            {

                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 新增根节点
        /// </summary>
        public void AddRoot()
        {
            try
            {
                string UPPER_CODE = _upperCode;
                AppendNode(this.treeList, null, UPPER_CODE);
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 创建新节点
        /// </summary>
        /// <param name="tree">树控件</param>
        /// <param name="parentNode">父节点</param>
        /// <param name="UPPER_CODE">父栏目编号</param>
        public void AppendNode(TreeList tree, TreeListNode parentNode,string UPPER_CODE)
        {
                // The new row starts from the UNIT_INFO schema, and its code comes from
                // GetMaxUnitChildNo for the given parent code.
                DataTable units = UserHelper.GetSchema("UNIT_INFO");
                DataRow unit = units.NewRow();
                unit["UNIT_CODE"] = UserHelper.GetMaxUnitChildNo(UPPER_CODE);
                unit["UNIT_NAME"] = "新建项目";
                unit["UPPER_CODE"] = UPPER_CODE;
            
                // The index is worked out by FormHelper from the parent's last child; with no
                // parent, the tree's last root node is used instead.
                if (parentNode != null)
                {
                    unit["SERIAL_INDEX"] = FormHelper.GetNextSerialIndex(parentNode.Nodes.LastNode, "SERIAL_INDEX");
                }
                else
                {
                    unit["SERIAL_INDEX"] = FormHelper.GetNextSerialIndex(tree.Nodes.LastNode, "SERIAL_INDEX");
                }
                units.Rows.Add(unit);
                string result = UserHelper.SaveUnitInfo(units);
                // The node is added only when ShowResult accepts the save result, so the tree
                // never shows a unit the store rejected. The new node is not focused, so the
                // detail panel keeps the previous unit.
                if (FormHelper.ShowResult(result, false))
                {
                    tree.AppendNode(new object[] { unit["UNIT_CODE"], unit["UNIT_NAME"], unit["SERIAL_INDEX"] }, parentNode);
                }
          
            }
        

        /// <summary>
        /// 保存
        /// </summary>
        public void Save()
        {
            // Validation runs before the transaction starts, so the early return never leaves one
            // open.
            if (!CheckLogic())
            {
                return;
            }
            StartTransation();
            
            try
            {
                DataTable units = UserHelper.GetSchema("UNIT_INFO");
                // The detail controls are read into one row of the schema table; everything after
                // this treats Rows[0] as the unit being saved.
                units = FormHelper.GetObj(groupControlDetail, units, true);
                string result = UserHelper.SaveUnitInfoNew(units);
                if (FormHelper.ShowResult(result))
                {
                    // The tree has no binding to the table, so the matching node is found by code
                    // and only its name and index are refreshed; other edited fields are not shown
                    // in the tree.
                    TreeListNode node = FormHelper.GetNodeByKeyValue(this.treeList.Nodes, "UNIT_CODE", units.Rows[0]["UNIT_CODE"]);
                    if (node != null)
                    {
                        node.SetValue("UNIT_NAME", units.Rows[0]["UNIT_NAME"]);
                        node.SetValue("SERIAL_INDEX", units.Rows[0]["SERIAL_INDEX"]);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
            // Placed after the catch, so it runs whether the save succeeded or threw.
            EndTransation();
        }

        /// <summary>
        /// 删除
        /// </summary>
        public void Delete()
        {
            // This method does no child check of its own; barButtonItemDelete_ItemClick does that
            // before calling it. The key comes from the detail controls, not from the focused
            // node.
            StartTransation();
            try
            {
                DataTable cate = UserHelper.GetSchema("UNIT_INFO");
                cate = FormHelper.GetObj(this.groupControlDetail, cate, true);
                string result =UserHelper.DeleteUnitInfo(cate);
                if (FormHelper.ShowResult(result))
                {
                    TreeListNode node = FormHelper.GetNodeByKeyValue(this.treeList.Nodes, "UNIT_CODE", cate.Rows[0]["UNIT_CODE"]);
                    // Called while the node is still in the tree, before DeleteNode removes it.
                    FormHelper.SetNextFouceNode(this.treeList, node);
                    treeList.DeleteNode(node);
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
            EndTransation();
        }

        /// <summary>
        /// 判断逻辑
        /// </summary>
        /// <returns></returns>
        public bool CheckLogic()
        {
            // Both fields are trimmed, so whitespace alone counts as empty. The code is checked
            // first, and focus moves to the failing box.
            if (this.txtUNIT_CODE.Text.Trim() == string.Empty)
            {
                MessageHelper.Show("单位编码不能为空！");
                this.txtUNIT_CODE.Focus();
                return false;
            }
            if (txtUNIT_NAME.Text.Trim() == string.Empty)
            {
                MessageHelper.Show("单位名称不能为空！");
                this.txtUNIT_NAME.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 显示对象属性
        /// </summary>
        public void ShowObj()
        {
            try
            {
                DataTable units = new DataTable();
                // Reloads the unit from the store by the code in txtUNIT_CODE. If no row matches,
                // the detail controls keep whatever they showed before.
                units = UserHelper.GetUnitInfo(txtUNIT_CODE.Text.Trim());
                if (units.Rows.Count > 0)
                {
                    FormHelper.ShowObj(this.groupControlDetail, units, true);
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 改变节点位置
        /// </summary>
        /// <param name="node1">当前节点</param>
        /// <param name="node2">交换位置的节点</param>
        public void ChangeNodeLocation(TreeListNode node1, TreeListNode node2)
        {
            try
            {
                // At the first or last sibling of a level the neighbour is null, and nothing
                // happens.
                if (node1 != null && node2 != null)
                {
                    string UNIT_CODE1 = node1.GetValue("UNIT_CODE").ToString();
                    string SERIAL_INDEX1 = node1.GetValue("SERIAL_INDEX").ToString();
                    string UNIT_CODE2 = node2.GetValue("UNIT_CODE").ToString();
                    string SERIAL_INDEX2 = node2.GetValue("SERIAL_INDEX").ToString();
                    // Both indexes are swapped in the store in one call. For example, node1 at 2
                    // and node2 at 3 become 3 and 2.
                    string result = UserHelper.ChangeUnitSerialIndex(UNIT_CODE1, SERIAL_INDEX1, UNIT_CODE2, SERIAL_INDEX2);
                    if (FormHelper.ShowResult(result, false))
                    {
                        // Nodes are updated only after the store accepts the swap. The column's
                        // ascending sort on SERIAL_INDEX then shows them in their new order.
                        node1.SetValue("SERIAL_INDEX", SERIAL_INDEX2);
                        node2.SetValue("SERIAL_INDEX", SERIAL_INDEX1);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 上移一项
        /// </summary>
        public void Up()
        {
            TreeListNode node1 = this.treeList.FocusedNode;
            if (node1 != null)
            {
                ChangeNodeLocation(node1, node1.PrevNode);
                // Shows the node's current index. If there was no neighbour or the swap failed,
                // this is the unchanged value.
                this.spinSERIAL_INDEX.Text = node1.GetValue("SERIAL_INDEX").ToString();
            }
        }

        /// <summary>
        /// 下移一项
        /// </summary>
        public void Down()
        {
            TreeListNode node1 = this.treeList.FocusedNode;
            if (node1 != null)
            {
                ChangeNodeLocation(node1, node1.NextNode);
                this.spinSERIAL_INDEX.Text = node1.GetValue("SERIAL_INDEX").ToString();
            }
        }

        private void barButtonItemNewRoot_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddRoot();
        }

        private void barButtonItemNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (treeList.FocusedNode != null)
            {
                Add();
            }
            else
            {
                MessageHelper.Show("没有选中项目！");
            }
        }

        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (treeList.FocusedNode != null)
            {

                // The check uses the code in the detail panel and a fresh fetch, so it also sees
                // children saved after the tree was built.
                string UNIT_CODE = this.txtUNIT_CODE.Text.Trim();
                DataTable units = UserHelper.GetUnitInfo(string.Empty);
                DataRow[] sybRows = units.Select("UPPER_CODE='" + UNIT_CODE + "'");
                if (sybRows.Length > 0)
                {
                    MessageHelper.Show("该项还有子项不能删除，确实要删除请先删除该项所有子项！");
                    return;
                }
                    // Deletion needs both no children and a Yes answer.
                    if (MessageHelper.Show("您确定要执行删除操作吗？", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Delete();
                    }
            }
            else
            {
                MessageHelper.Show("没有选中要删除的项！");
            }
        }

        private void barButtonItemRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                BindList();
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void treeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Any change of focused node, including one set from code, refreshes the detail panel.
            if (e.Node != null)
            {
                this.txtUNIT_CODE.Text = e.Node.GetValue("UNIT_CODE").ToString();
                ShowObj();
            }
        }

        private void barButtonItemUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            Up();
        }

        private void barButtonItemDown_ItemClick(object sender, ItemClickEventArgs e)
        {
            Down();
        }

        private void treeList_MouseClick(object sender, MouseEventArgs e)
        {
            // Covers clicking the node that already has focus, which raises no FocusedNodeChanged.
            if (this.treeList.FocusedNode != null)
            {
                this.txtUNIT_CODE.Text = this.treeList.FocusedNode.GetValue("UNIT_CODE").ToString();
                this.ShowObj();
            }

        }

        private void labelControl5_Click(object sender, EventArgs e)
        {
        }

    }
}
