/*
 * A WinForms user control for maintaining roles (groups) and the privileges each one holds. The
 * left tree lists the groups. Focusing a group copies its GROUP_CODE into txtGROUP_CODE, reloads
 * the detail fields and rebuilds the privilege tree, whose check marks come from that group's
 * existing privilege rows. Save takes the detail fields plus every checked privilege node and
 * writes them through UserHelper.SaveGroupAndPri. txtGROUP_CODE is the shared state that ties
 * these steps together: BindPriList, GetGroupVsPri, CheckLogic, ShowObj, Save and Delete all read
 * it, so it must be set before any of them run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using Fenroza.User;
using Fenroza.Core.Win;

namespace Fenroza.UserWin
{
    public partial class CtrlGroupVsPrivilege : Fenroza.Core.Win.CtrlBase
    {
        public CtrlGroupVsPrivilege ()
        {
            InitializeComponent();
        }

        private void CtrlGroupVsPrivilege_Load ( object sender, EventArgs e )
        {
            try
            {
                // Groups are bound before privileges; the privilege check marks use whatever group
                // code is in the text box at this moment.
                this.BindList();
                this.BindPriList();
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        public void BindList()
        {
            treeList.Nodes.Clear();

            DataTable prvs = UserHelper.GetGroupInfo(string.Empty);

            for (int i = 0; i < prvs.Rows.Count; i++)
            {
                DataRow row = prvs.Rows[i];
                string code = row["GROUP_CODE"].ToString().Trim();
                string name = row["GROUP_NAME"].ToString().Trim();

                // Node values follow the designer's column order: GROUP_CODE first (a column not
                // made visible), then GROUP_NAME. A null parent makes every group a root node.
                this.treeList.AppendNode(new object[] { row["GROUP_CODE"], row["GROUP_NAME"] }, null);
            }

            treeList.ExpandAll();
        }

        public void BindPriList()
        {
            treeListPrivilege.Nodes.Clear();

            DataTable pri = UserHelper.GetPrivilege(string.Empty);
            // The check marks depend on this code, so callers must set txtGROUP_CODE before
            // rebuilding, as treeList_FocusedNodeChanged does.
            string groupCode = txtGROUP_CODE.Text.Trim();
            DataTable groupVsPri= UserHelper.GetGroupVsPrivilege(string.Empty, groupCode);

            // The recursion starts from the privileges whose UPPER_CODE is "0", which become the
            // root nodes.
            this.BindPriChild(null, pri, "0", groupVsPri);

            treeListPrivilege.ExpandAll();
        }


        /// <summary>
        /// Builds the privilege tree depth-first. It takes the rows whose UPPER_CODE equals
        /// upperCode, ordered by SERIAL_INDEX, and appends each one under node. A row is checked
        /// when groupVsPri holds a row with the same PRIVILEGE_CODE, and its own code then becomes
        /// the parent code for the next level. For example, rows A (upper "0") and B (upper A) give
        /// A at the root with B beneath it.
        /// </summary>
        public void BindPriChild(TreeListNode node, DataTable prvs, string upperCode, DataTable groupVsPri)
        {
            DataRow[] rows = prvs.Select("UPPER_CODE='" + upperCode + "'", "SERIAL_INDEX");

            foreach (DataRow row in rows)
            {
                string code = (string)row["PRIVILEGE_CODE"].ToString().Trim();
                string name = row["PRIVILEGE_NAME"].ToString().Trim();

                // The third argument stores the privilege code as the node's Tag;
                // GetGroupVsPriChild reads it back when saving.
                TreeListNode tn=this.treeListPrivilege.AppendNode(new object[] { row["PRIVILEGE_NAME"] }, node, code);
                DataRow[] rowsChecked = groupVsPri.Select("PRIVILEGE_CODE='" + code + "'");
                if (rowsChecked.Length > 0)
                {
                    tn.CheckState = CheckState.Checked;
                }
                else
                {
                    tn.CheckState = CheckState.Unchecked;
                }
                this.BindPriChild(tn, prvs, code,groupVsPri);
            }
        }

        public void Clear()
        {
            FormHelper.Clear(this.groupControlDetail, true);
        }

        public void Add()
        {
            try
            {
                this.AppendNode(this.treeList, null, string.Empty);
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }

        }

        /// <summary>
        /// Persists a new group at once, using the code from GetMaxGroupCode and a default name.
        /// The node is added to the tree only when FormHelper.ShowResult reports success, so the
        /// tree never shows an unsaved group.
        /// </summary>
        public void AppendNode(TreeList tree, TreeListNode parentNode, string UPPER_CODE)
        {
            DataTable dt = UserHelper.GetSchema("GROUP_INFO");
            DataRow row = dt.NewRow();
            row["GROUP_CODE"] = UserHelper.GetMaxGroupCode();
            row["GROUP_NAME"] = "新建角色";
            dt.Rows.Add(row);
            string result = UserHelper.SaveGroupInfo(dt);
            if (FormHelper.ShowResult(result, false))
            {
                tree.AppendNode(new object[] { row["GROUP_CODE"], row["GROUP_NAME"] }, parentNode);
            }
        }

        public void Save()
        {
            // Validation runs before the transaction starts, so a rejected save never opens one.
            if (!this.CheckLogic())
            {
                return;
            }

            // Paired with EndTransation below. The catch block swallows exceptions so that
            // EndTransation is still reached after a failure.
            base.StartTransation();

            try
            {
                DataTable dt = UserHelper.GetSchema("GROUP_INFO");
                // The detail text edits carry GROUP_INFO column names in their Tag properties.
                dt = FormHelper.GetObj(this.groupControlDetail, dt, true);

                DataTable dtChecked = this.GetGroupVsPri();
                string result = UserHelper.SaveGroupAndPri(dt, dtChecked);

                if (FormHelper.ShowResult(result))
                {
                    // On success, the matching group node is renamed in place, keeping the tree in
                    // step without reloading it.
                    TreeListNode tn = FormHelper.GetNodeByKeyValue(this.treeList.Nodes, "GROUP_CODE", dt.Rows[0]["GROUP_CODE"]);
                    if (tn != null)
                    {
                        tn.SetValue("GROUP_NAME", dt.Rows[0]["GROUP_NAME"]);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }

            base.EndTransation();
        }

        public void Delete()
        {
            // Same start/end pairing as Save. The group to delete is taken from the detail fields,
            // not from the focused node.
            base.StartTransation();

            try
            {
                DataTable dt = UserHelper.GetSchema("GROUP_INFO");
                dt = FormHelper.GetObj(this.groupControlDetail, dt, true);
                string result = UserHelper.DeleteGroupInfo(dt);
                if (FormHelper.ShowResult(result))
                {
                    TreeListNode tn = FormHelper.GetNodeByKeyValue(this.treeList.Nodes, "GROUP_CODE", dt.Rows[0]["GROUP_CODE"]);
                    // Focus is moved to another node before the deleted node is removed from the
                    // tree.
                    FormHelper.SetNextFouceNode(this.treeList, tn);
                    this.treeList.Nodes.Remove(tn);
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }

            base.EndTransation();
        }

        /// <summary>
        /// Checks the code first, then the name. It shows a message, focuses the first empty field
        /// and returns false at the first failure.
        /// </summary>
        public bool CheckLogic()
        {
            if (this.txtGROUP_CODE.Text.Trim() == string.Empty)
            {
                MessageHelper.Show("不能为空！");
                this.txtGROUP_CODE.Focus();
                return false;
            }

            if (this.txtGROUP_NAME.Text.Trim() == string.Empty)
            {
                MessageHelper.Show("组名称不能为空！");
                this.txtGROUP_NAME.Focus();
                return false;
            }
            return true;
        }

        public void ShowObj()
        {
            try
            {
                DataTable dt = new DataTable();
                // Reloads the stored record for the code that was just set; the fields are left
                // unchanged when no row comes back.
                dt = UserHelper.GetGroupInfo(txtGROUP_CODE.Text.Trim());
                if (dt.Rows.Count > 0)
                {
                    FormHelper.ShowObj(this.groupControlDetail, dt, true);
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// Collects one GROUP_CODE/PRIVILEGE_CODE row for every checked node at any depth, all
        /// stamped with the current group code.
        /// </summary>
        public DataTable GetGroupVsPri()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("PRIVILEGE_CODE", typeof(string)));
            dt.Columns.Add(new DataColumn("GROUP_CODE", typeof(string)));
            string groupCode=this.txtGROUP_CODE.Text.Trim();
            GetGroupVsPriChild(dt, this.treeListPrivilege.Nodes, groupCode);
            return dt;
        }

        public DataTable GetGroupVsPriChild(DataTable dt, TreeListNodes nodes, string groupCode)
        {
            DataRow rowChecked;
            foreach (TreeListNode node in nodes)
            {
                // Each checked node adds its own row. The recursion descends into unchecked nodes
                // as well, so a checked child under an unchecked parent is still saved.
                if (node.Checked)
                {
                    rowChecked = dt.NewRow();
                    rowChecked["GROUP_CODE"] = groupCode;
                    rowChecked["PRIVILEGE_CODE"] = ((object)node.Tag).ToString().Trim();
                    dt.Rows.Add(rowChecked);
                }
                dt = this.GetGroupVsPriChild(dt, node.Nodes, groupCode);
            }
            return dt;
        }

        private void barButtonItemNew_ItemClick ( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            this.Add();
        }

        private void barButtonItemDelete_ItemClick ( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            // Deletion needs a focused group and a Yes answer to the confirmation.
            if (this.treeList.FocusedNode != null)
            {
                if (MessageHelper.Show("您确定要执行删除操作吗？", "删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Delete();
                }
            }
            else
            {
                MessageHelper.Show("没有选中要删除的项！");
            }
        }

        private void barButtonItemRefresh_ItemClick ( object sender, DevExpress.XtraBars.ItemClickEventArgs e )
        {
            try
            {
                this.BindList();
                this.BindPriList();
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        private void btnSave_Click ( object sender, EventArgs e )
        {
            this.Save();
        }

        private void treeList_FocusedNodeChanged ( object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e )
        {
            if (e.Node != null)
            {
                // The code is set first because ShowObj and BindPriList both read txtGROUP_CODE.
                this.txtGROUP_CODE.Text = e.Node.GetValue("GROUP_CODE").ToString();
                ShowObj();
                this.BindPriList();
            }
        }

        /// <summary>
        /// A click on the node text toggles the node here; a click on the check box leaves the
        /// toggling to the tree itself. In both cases, the node's resulting state is then pushed to
        /// all of its descendants.
        /// </summary>
        private void treeListPrivilege_MouseClick ( object sender, MouseEventArgs e )
        {
            TreeListHitInfo hitInfo = this.treeListPrivilege.CalcHitInfo(e.Location);
            if (hitInfo.Node != null && (hitInfo.HitInfoType == HitInfoType.Cell || hitInfo.HitInfoType == HitInfoType.NodeCheckBox))
            {
                if (hitInfo.HitInfoType == HitInfoType.Cell)
                    hitInfo.Node.Checked = !hitInfo.Node.Checked;
                FormHelper.CheckTreeListNodes(hitInfo.Node.Nodes, hitInfo.Node.Checked);
            }
        }

    }
}
