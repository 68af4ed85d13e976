/*
 * Edits a tree of privilege records. A TreeList lists the privileges nested by UPPER_CODE, and a
 * detail panel shows the fields of the focused one. On load the image pickers and the type combo
 * are filled and the whole tree is built from UserHelper.GetPrivilege. Focusing or clicking a node
 * copies its code into txtPRIVILEGE_CODE, and ShowObj reloads the panel from that code. Save and
 * Delete read the panel back through FormHelper.GetObj, call UserHelper, and on success patch the
 * matching node; Add and Up/Down likewise update the tree only after storage accepts the change.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Fenroza.Core.Win;
using Fenroza.User;
using Fenroza.Common;
using Fenroza.Resource;

namespace Fenroza.UserWin
{
    /// <summary>
    /// The only record state kept outside the controls' own values is the focused privilege's code
    /// in txtPRIVILEGE_CODE, which ShowObj, Save, Delete and the delete handler all read.
    /// </summary>
    public class CtrlPrivilege : CtrlBase
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControlTree;
        private DevExpress.XtraEditors.GroupControl groupControlDetail;
        private DevExpress.XtraTreeList.TreeList treeListPrivilege;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControlPriList;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupPriList;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNew;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDelete;
        private DevExpress.XtraEditors.TextEdit txtPRIVILEGE_NAME;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtPRIVILEGE_VALUE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Read-only key box whose Tag is PRIVILEGE_CODE; the focus and click handlers write it, so
        /// it always names the record the panel was last loaded for.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPRIVILEGE_CODE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtGROUP_NO;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtARG4;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtARG2;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtARG1;
        private DevExpress.XtraEditors.TextEdit txtARG3;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtARG0;
        private DevExpress.XtraEditors.TextEdit txtDESCRIPTION;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgLarge;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgSmall;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.ComboBoxEdit cboTYPE_NAME;
        /// <summary>
        /// Disabled, capped at 999 and shown with three digits, so 7 displays as 007; only Up and
        /// Down write into it from code.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinSERIAL_INDEX;
        /// <summary>
        /// Despite its prefix this is a hidden LabelControl; its Tag is UPPER_CODE, so the parent
        /// code is carried through the panel along with the visible fields.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl txtUPPER_CODE;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPRIVILEGE_NAME;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNewRoot;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRefresh;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPRIVILEGE_CODE;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnSERIAL_INDEX;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUp;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDown;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.ImageComboBoxEdit imgNav;

        #region Function
        public CtrlPrivilege()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 载入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtrlPrivilege_Load(object sender, System.EventArgs e)
        {
            try
            {
                // imgSmall and imgLarge each get images from two resource types and imgNav from
                // one; imgSmall is filled with the true flag, and imgLarge and imgNav with false.
                InitImageCommonBoxEdit();
                // Any exception in one step is shown as a message and the steps after it in this
                // block are skipped.
                this.BindList();
                //绑定权限类型,Begin
                DataTable cata = CommonHelper.GetCategoryDict(string.Empty);
                // The whole category dictionary, fetched with an empty filter, is handed to
                // FormHelper together with a fixed category key to fill the type combo.
                FormHelper.BindCommonCategory(cboTYPE_NAME, cata, "00304");
                //绑定权限类型,End
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 初始化图像下拉框
        /// </summary>
        private void InitImageCommonBoxEdit()
        {
            //使用打印预览菜单里的图片
            FormHelper.InitImageCommonBoxEdit(imgSmall,
                typeof(Fenroza.Resource.VSBitmapCommondsResource), true);

            //使用报表设计菜单里的图片
            FormHelper.InitImageCommonBoxEdit(imgSmall,
                typeof(Fenroza.Resource.NormalIcoResource), true);



            //使用打印预览菜单里的图片
            FormHelper.InitImageCommonBoxEdit(imgLarge,
                typeof(Fenroza.Resource.VSBitmapCommondsResource), false);

            //使用报表设计菜单里的图片
            FormHelper.InitImageCommonBoxEdit(imgLarge,
                typeof(Fenroza.Resource.NormalIcoResource), false);

            //使用系统图片
            FormHelper.InitImageCommonBoxEdit(imgNav,
                typeof(Fenroza.Resource.NormalIcoResource), false);
        }

        /// <summary>
        /// 清空
        /// </summary>
        public void Clear()
        {
            // Resets only the editors inside the detail panel; the tree is not touched.
            FormHelper.Clear(this.groupControlDetail, true);
        }

        /// <summary>
        /// 新增子项目
        /// </summary>
        public void Add()
        {
            try
            {
                // Without a focused node this does nothing; the ribbon handler shows the message
                // for that case before calling Add.
                if (this.treeListPrivilege.FocusedNode != null)
                {
                    // The focused node's code becomes the new child's UPPER_CODE; this is a direct
                    // cast, so a non-string value throws and the catch below reports it.
                    string upperCode = (string)this.treeListPrivilege.FocusedNode
                        .GetValue("PRIVILEGE_CODE");
                    this.AppendNode(this.treeListPrivilege,
                        this.treeListPrivilege.FocusedNode, upperCode);
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 新增根项目
        /// </summary>
        public void AddRoot()
        {
            try
            {
                // "0" is the same UPPER_CODE that BindList starts from, so the new row is treated
                // as top level after a reload too.
                string upperCode = "0";
                this.AppendNode(this.treeListPrivilege, null, upperCode);
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 添加节点
        /// </summary>
        /// <param name="tree"></param>
        /// <param name="parentNode"></param>
        /// <param name="UPPER_CODE"></param>
        public void AppendNode(TreeList tree, TreeListNode parentNode,string UPPER_CODE)
        {
            // Builds a one-row table from the PRIVILEGE schema and saves it at once, so a new item
            // exists in storage under the placeholder name before the user edits anything.
            DataTable dt = UserHelper.GetSchema("PRIVILEGE");

            DataRow dr = dt.NewRow();
            // The new code is asked of UserHelper for the given parent code rather than typed by
            // the user.
            dr["PRIVILEGE_CODE"] = UserHelper.GetMaxPriChildNo(UPPER_CODE);
            dr["PRIVILEGE_NAME"] = "新建项目";
            dr["UPPER_CODE"] = UPPER_CODE;
            if (parentNode != null)
            {
                // The order number follows on from the parent's last child; when the parent has no
                // children yet, LastNode is null and that null is passed on as is.
                dr["SERIAL_INDEX"] = FormHelper.GetNextSerialIndex(parentNode.Nodes.LastNode, "SERIAL_INDEX");
            }
            else
            {
                // A root item continues from the last top-level node instead.
                dr["SERIAL_INDEX"] = FormHelper.GetNextSerialIndex(tree.Nodes.LastNode, "SERIAL_INDEX");
            }

            dt.Rows.Add(dr);
            string res = UserHelper.SavePrivilege(dt);
            // The node is appended only when ShowResult accepts the save result. Its values must
            // follow the tree's column order: code, name, serial index.
            if (FormHelper.ShowResult(res, false))
            {
                //添加到节点中
                this.treeListPrivilege.AppendNode(new object[] {
                    dr["PRIVILEGE_CODE"],
                    dr["PRIVILEGE_NAME"],
                    dr["SERIAL_INDEX"]
                }, parentNode);
            }
        }
        
        /// <summary>
        /// 保存
        /// </summary>
        public void Save()
        {
            // Validation runs before StartTransation, so a failed check returns without starting
            // one.
            if (!CheckLogic()) return;
            this.StartTransation();
            try
            {
                DataTable dt = UserHelper.GetSchema("PRIVILEGE");
                // The panel's editors are read back into the schema table; the key comes from the
                // read-only code box, so the row saved is the one last loaded.
                dt = FormHelper.GetObj(this.groupControlDetail, dt,true);
                
                string res = UserHelper.SavePrivilege(dt);
                if (FormHelper.ShowResult(res))
                {
                    //更新Node信息
                    TreeListNode currentNode = FormHelper.GetNodeByKeyValue(this.treeListPrivilege.Nodes,
                        "PRIVILEGE_CODE", dt.Rows[0]["PRIVILEGE_CODE"]);
                    // The node is null when the tree no longer holds that code, for example after
                    // a refresh; the save still stands, and only the tree update is skipped.
                    if (currentNode != null)
                    {
                        // Only name and serial index are copied back, since these are the fields
                        // the tree rows carry besides the unchanged code.
                        currentNode.SetValue("PRIVILEGE_NAME", dt.Rows[0]["PRIVILEGE_NAME"]);
                        currentNode.SetValue("SERIAL_INDEX", dt.Rows[0]["SERIAL_INDEX"]);
                    }   
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
            // Placed after the catch, so it runs both after success and after an exception that
            // was caught and shown.
            this.EndTransation();
        }

        /// <summary>
        /// 删除
        /// </summary>
        public void Delete()
        {
            // No child check or confirmation happens here; the delete button handler does both
            // before calling this.
            this.StartTransation();
            try
            {
                //基础信息
                DataTable baseInfo = UserHelper.GetSchema("PRIVILEGE");
                // The key for deletion is whatever code the panel holds, which the focus and click
                // handlers keep equal to the focused node's code.
                baseInfo = FormHelper.GetObj(this.groupControlDetail, baseInfo, true);

                //删除权限信息
                string res = UserHelper.DeletePrivilege(baseInfo);

                if (FormHelper.ShowResult(res))
                {
                    //删除Node
                    TreeListNode currentNode = FormHelper.GetNodeByKeyValue(
                        this.treeListPrivilege.Nodes, "PRIVILEGE_CODE",
                        baseInfo.Rows[0]["PRIVILEGE_CODE"]);
                    // The helper is called while currentNode is still in the tree, before
                    // DeleteNode removes it.
                    FormHelper.SetNextFouceNode(this.treeListPrivilege, currentNode);
                    this.treeListPrivilege.DeleteNode(currentNode);
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
            this.EndTransation();
        }

        /// <summary>
        /// 检查数据有效性
        /// </summary>
        /// <returns></returns>
        public bool CheckLogic()
        {
            // Trim makes whitespace-only input count as empty. The code is checked first, so when
            // both fields are empty only the code error is shown.
            if (this.txtPRIVILEGE_CODE.Text.Trim() == string.Empty)
            {
                MessageHelper.Show("编号不能为空！");
                this.txtPRIVILEGE_CODE.Focus();
                return false;
            }

            if (this.txtPRIVILEGE_NAME.Text.Trim() == string.Empty)
            {
                MessageHelper.Show("权限名称不能为空！");
                this.txtPRIVILEGE_NAME.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        public void ShowObj()
        {
            try
            {
                DataTable dt = new DataTable();
                // Queries by the trimmed code in the key box; when no row comes back the panel
                // keeps its previous values instead of being cleared.
                dt = UserHelper.GetPrivilege(this.txtPRIVILEGE_CODE.Text.Trim());
                if (dt.Rows.Count > 0)
                    FormHelper.ShowObj(this.groupControlDetail, dt, true);
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 绑定权限列表
        /// </summary>
        public void BindList()
        {
            // Clearing first also removes the empty placeholder nodes added in
            // InitializeComponent. The whole table is then loaded once, and the recursion below
            // filters it in memory.
            this.treeListPrivilege.Nodes.Clear();
            DataTable dt = UserHelper.GetPrivilege(string.Empty);
            this.BindPriChild(null, dt, "0");
        }

        /// <summary>
        /// 绑定子权限
        /// </summary>
        /// <param name="node"></param>
        /// <param name="prvs"></param>
        /// <param name="upperCode"></param>
        public void BindPriChild(TreeListNode node, DataTable prvs,string upperCode)
        {
            //绑定子项
            DataRow[] drs = prvs.Select("UPPER_CODE='" + upperCode + "'", "SERIAL_INDEX");
            // drs holds the rows whose UPPER_CODE equals upperCode, sorted by SERIAL_INDEX, so
            // siblings are appended in stored order.
            foreach (DataRow dr in drs)
            {
                string priCode = dr["PRIVILEGE_CODE"].ToString().Trim();
                string priName = dr["PRIVILEGE_NAME"].ToString().Trim();

                TreeListNode childNode = this.treeListPrivilege.AppendNode(new object[] {
					dr["PRIVILEGE_CODE"],
					dr["PRIVILEGE_NAME"],
                    dr["SERIAL_INDEX"]
                }, node);

                // Depth-first: each child's whole subtree is added before its next sibling. For
                // example, rows A (parent 0), B (parent A) and C (parent 0) give A, then B under
                // A, then C.
                this.BindPriChild(childNode, prvs, priCode);
            }
        }

        /// <summary>
        /// 改变位置
        /// </summary>
        /// <param name="node1"></param>
        /// <param name="node2"></param>
        public void ChangeNodeLocation(TreeListNode node1, TreeListNode node2)
        {
            try
            {
                // A missing neighbour leaves everything unchanged, as when Up is used on a first
                // sibling whose PrevNode is null.
                if (node1 != null && node2 != null)
                {
                    string priCode1 = node1.GetValue("PRIVILEGE_CODE").ToString();
                    string serialIndex1 = node1.GetValue("SERIAL_INDEX").ToString();
                    string priCode2 = node2.GetValue("PRIVILEGE_CODE").ToString();
                    string serialIndex2 = node2.GetValue("SERIAL_INDEX").ToString();

                    // Swaps the two serial indexes in storage. For example, node1 at 2 and node2
                    // at 3 end with node1 at 3 and node2 at 2.
                    string res = UserHelper.ChangeSerialIndex(priCode1, serialIndex1,
                        priCode2, serialIndex2);
                    if (FormHelper.ShowResult(res, false))
                    {
                        // The tree values are swapped only after storage reports success; the
                        // SERIAL_INDEX column is set to sort ascending, and these are the values
                        // it sorts on.
                        node1.SetValue("SERIAL_INDEX", serialIndex2);
                        node2.SetValue("SERIAL_INDEX", serialIndex1);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        /// <summary>
        /// 上移
        /// </summary>
        public void Up()
        {
            TreeListNode currentNode = this.treeListPrivilege.FocusedNode;
            if (currentNode != null)
            {
                this.ChangeNodeLocation(currentNode, currentNode.PrevNode);
                // After the swap the spin editor shows the focused node's new index; with no
                // neighbour it just rewrites the unchanged value.
                this.spinSERIAL_INDEX.Text = currentNode.GetValue("SERIAL_INDEX").ToString();
            }
        }

        /// <summary>
        /// 下移
        /// </summary>
        public void Down()
        {
            TreeListNode currentNode = this.treeListPrivilege.FocusedNode;
            if (currentNode != null)
            {
                this.ChangeNodeLocation(currentNode, currentNode.NextNode);
                this.spinSERIAL_INDEX.Text = currentNode.GetValue("SERIAL_INDEX").ToString();
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlPrivilege));
            this.groupControlTree = new DevExpress.XtraEditors.GroupControl();
            this.ribbonControlPriList = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItemNew = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNewRoot = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDown = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupPriList = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.treeListPrivilege = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnPRIVILEGE_CODE = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnPRIVILEGE_NAME = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnSERIAL_INDEX = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.groupControlDetail = new DevExpress.XtraEditors.GroupControl();
            this.spinSERIAL_INDEX = new DevExpress.XtraEditors.SpinEdit();
            this.cboTYPE_NAME = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.imgNav = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgLarge = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.imgSmall = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtPRIVILEGE_NAME = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtARG4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtARG2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtARG1 = new DevExpress.XtraEditors.TextEdit();
            this.txtARG3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtARG0 = new DevExpress.XtraEditors.TextEdit();
            this.txtDESCRIPTION = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtGROUP_NO = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtPRIVILEGE_VALUE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtPRIVILEGE_CODE = new DevExpress.XtraEditors.TextEdit();
            this.txtUPPER_CODE = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTree)).BeginInit();
            this.groupControlTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlPriList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPrivilege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDetail)).BeginInit();
            this.groupControlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinSERIAL_INDEX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTYPE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgNav.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLarge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSmall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPRIVILEGE_NAME.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtARG4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtARG2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtARG1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtARG3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtARG0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDESCRIPTION.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGROUP_NO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPRIVILEGE_VALUE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPRIVILEGE_CODE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlTree
            // 
            this.groupControlTree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left));
            this.groupControlTree.Controls.Add(this.ribbonControlPriList);
            this.groupControlTree.Controls.Add(this.treeListPrivilege);
            this.groupControlTree.Location = new System.Drawing.Point(3, 5);
            this.groupControlTree.Name = "groupControlTree";
            this.groupControlTree.Size = new System.Drawing.Size(313, 494);
            this.groupControlTree.TabIndex = 0;
            this.groupControlTree.Text = "权限列表";
            // 
            // ribbonControlPriList
            // 
            this.ribbonControlPriList.ApplicationButtonText = null;
            // 
            // 
            // 
            this.ribbonControlPriList.ExpandCollapseItem.Id = 0;
            this.ribbonControlPriList.ExpandCollapseItem.Name = "";
            this.ribbonControlPriList.ExpandCollapseItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.ribbonControlPriList.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControlPriList.ExpandCollapseItem,
            this.barButtonItemNew,
            this.barButtonItemDelete,
            this.barButtonItemNewRoot,
            this.barButtonItemRefresh,
            this.barButtonItemUp,
            this.barButtonItemDown});
            this.ribbonControlPriList.Location = new System.Drawing.Point(2, 23);
            this.ribbonControlPriList.MaxItemId = 13;
            this.ribbonControlPriList.Name = "ribbonControlPriList";
            this.ribbonControlPriList.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControlPriList.SelectedPage = this.ribbonPage1;
            this.ribbonControlPriList.ShowCategoryInCaption = false;
            this.ribbonControlPriList.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControlPriList.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControlPriList.ShowToolbarCustomizeItem = false;
            this.ribbonControlPriList.Size = new System.Drawing.Size(309, 99);
            this.ribbonControlPriList.Toolbar.ShowCustomizeItem = false;
            this.ribbonControlPriList.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barButtonItemNew
            // 
            this.barButtonItemNew.Caption = "新增子项";
            this.barButtonItemNew.Id = 1;
            this.barButtonItemNew.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemNew.LargeGlyph")));
            this.barButtonItemNew.Name = "barButtonItemNew";
            this.barButtonItemNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNew_ItemClick);
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.Caption = "删除该项";
            this.barButtonItemDelete.Id = 2;
            this.barButtonItemDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemDelete.LargeGlyph")));
            this.barButtonItemDelete.Name = "barButtonItemDelete";
            this.barButtonItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDelete_ItemClick);
            // 
            // barButtonItemNewRoot
            // 
            this.barButtonItemNewRoot.Caption = "新建根项";
            this.barButtonItemNewRoot.Id = 8;
            this.barButtonItemNewRoot.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemNewRoot.LargeGlyph")));
            this.barButtonItemNewRoot.Name = "barButtonItemNewRoot";
            this.barButtonItemNewRoot.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNewRoot_ItemClick);
            // 
            // barButtonItemRefresh
            // 
            this.barButtonItemRefresh.Caption = "刷新列表";
            this.barButtonItemRefresh.Id = 10;
            this.barButtonItemRefresh.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemRefresh.LargeGlyph")));
            this.barButtonItemRefresh.Name = "barButtonItemRefresh";
            this.barButtonItemRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRefresh_ItemClick);
            // 
            // barButtonItemUp
            // 
            this.barButtonItemUp.Caption = "上移一项";
            this.barButtonItemUp.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemUp.Glyph")));
            this.barButtonItemUp.Id = 11;
            this.barButtonItemUp.Name = "barButtonItemUp";
            this.barButtonItemUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUp_ItemClick);
            // 
            // barButtonItemDown
            // 
            this.barButtonItemDown.Caption = "下移一项";
            this.barButtonItemDown.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItemDown.Glyph")));
            this.barButtonItemDown.Id = 12;
            this.barButtonItemDown.Name = "barButtonItemDown";
            this.barButtonItemDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDown_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupPriList});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroupPriList
            // 
            this.ribbonPageGroupPriList.ItemLinks.Add(this.barButtonItemNewRoot);
            this.ribbonPageGroupPriList.ItemLinks.Add(this.barButtonItemNew);
            this.ribbonPageGroupPriList.ItemLinks.Add(this.barButtonItemDelete);
            this.ribbonPageGroupPriList.ItemLinks.Add(this.barButtonItemRefresh);
            this.ribbonPageGroupPriList.ItemLinks.Add(this.barButtonItemUp);
            this.ribbonPageGroupPriList.ItemLinks.Add(this.barButtonItemDown);
            this.ribbonPageGroupPriList.Name = "ribbonPageGroupPriList";
            // 
            // treeListPrivilege
            // 
            this.treeListPrivilege.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListPrivilege.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Red;
            this.treeListPrivilege.Appearance.FocusedCell.Options.UseForeColor = true;
            this.treeListPrivilege.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnPRIVILEGE_CODE,
            this.treeListColumnPRIVILEGE_NAME,
            this.treeListColumnSERIAL_INDEX});
            this.treeListPrivilege.Location = new System.Drawing.Point(5, 128);
            this.treeListPrivilege.Name = "treeListPrivilege";
            this.treeListPrivilege.BeginUnboundLoad();
            this.treeListPrivilege.AppendNode(new object[] {
            null,
            null,
            null}, -1);
            this.treeListPrivilege.AppendNode(new object[] {
            null,
            null,
            null}, 0);
            this.treeListPrivilege.AppendNode(new object[] {
            null,
            null,
            null}, 0);
            this.treeListPrivilege.EndUnboundLoad();
            this.treeListPrivilege.OptionsBehavior.Editable = false;
            this.treeListPrivilege.Size = new System.Drawing.Size(303, 361);
            this.treeListPrivilege.TabIndex = 0;
            this.treeListPrivilege.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListPrivilege_FocusedNodeChanged);
            this.treeListPrivilege.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeListPrivilege_MouseClick);
            // 
            // treeListColumnPRIVILEGE_CODE
            // 
            this.treeListColumnPRIVILEGE_CODE.Caption = "编号";
            this.treeListColumnPRIVILEGE_CODE.FieldName = "PRIVILEGE_CODE";
            this.treeListColumnPRIVILEGE_CODE.Name = "treeListColumnPRIVILEGE_CODE";
            // 
            // treeListColumnPRIVILEGE_NAME
            // 
            this.treeListColumnPRIVILEGE_NAME.Caption = "权限名称";
            this.treeListColumnPRIVILEGE_NAME.FieldName = "PRIVILEGE_NAME";
            this.treeListColumnPRIVILEGE_NAME.MinWidth = 38;
            this.treeListColumnPRIVILEGE_NAME.Name = "treeListColumnPRIVILEGE_NAME";
            this.treeListColumnPRIVILEGE_NAME.OptionsColumn.AllowSort = false;
            this.treeListColumnPRIVILEGE_NAME.Visible = true;
            this.treeListColumnPRIVILEGE_NAME.VisibleIndex = 0;
            this.treeListColumnPRIVILEGE_NAME.Width = 213;
            // 
            // treeListColumnSERIAL_INDEX
            // 
            this.treeListColumnSERIAL_INDEX.Caption = "序号";
            this.treeListColumnSERIAL_INDEX.FieldName = "SERIAL_INDEX";
            this.treeListColumnSERIAL_INDEX.Name = "treeListColumnSERIAL_INDEX";
            this.treeListColumnSERIAL_INDEX.SortOrder = System.Windows.Forms.SortOrder.Ascending;
            this.treeListColumnSERIAL_INDEX.Width = 82;
            // 
            // groupControlDetail
            // 
            this.groupControlDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlDetail.Controls.Add(this.spinSERIAL_INDEX);
            this.groupControlDetail.Controls.Add(this.cboTYPE_NAME);
            this.groupControlDetail.Controls.Add(this.btnSave);
            this.groupControlDetail.Controls.Add(this.imgNav);
            this.groupControlDetail.Controls.Add(this.imgLarge);
            this.groupControlDetail.Controls.Add(this.imgSmall);
            this.groupControlDetail.Controls.Add(this.txtPRIVILEGE_NAME);
            this.groupControlDetail.Controls.Add(this.labelControl8);
            this.groupControlDetail.Controls.Add(this.labelControl4);
            this.groupControlDetail.Controls.Add(this.labelControl2);
            this.groupControlDetail.Controls.Add(this.txtARG4);
            this.groupControlDetail.Controls.Add(this.labelControl14);
            this.groupControlDetail.Controls.Add(this.txtARG2);
            this.groupControlDetail.Controls.Add(this.labelControl12);
            this.groupControlDetail.Controls.Add(this.txtARG1);
            this.groupControlDetail.Controls.Add(this.txtARG3);
            this.groupControlDetail.Controls.Add(this.labelControl10);
            this.groupControlDetail.Controls.Add(this.txtARG0);
            this.groupControlDetail.Controls.Add(this.txtDESCRIPTION);
            this.groupControlDetail.Controls.Add(this.labelControl13);
            this.groupControlDetail.Controls.Add(this.labelControl7);
            this.groupControlDetail.Controls.Add(this.labelControl11);
            this.groupControlDetail.Controls.Add(this.labelControl15);
            this.groupControlDetail.Controls.Add(this.labelControl9);
            this.groupControlDetail.Controls.Add(this.txtGROUP_NO);
            this.groupControlDetail.Controls.Add(this.labelControl5);
            this.groupControlDetail.Controls.Add(this.labelControl6);
            this.groupControlDetail.Controls.Add(this.txtPRIVILEGE_VALUE);
            this.groupControlDetail.Controls.Add(this.labelControl3);
            this.groupControlDetail.Controls.Add(this.txtPRIVILEGE_CODE);
            this.groupControlDetail.Controls.Add(this.txtUPPER_CODE);
            this.groupControlDetail.Controls.Add(this.labelControl1);
            this.groupControlDetail.Location = new System.Drawing.Point(320, 5);
            this.groupControlDetail.Name = "groupControlDetail";
            this.groupControlDetail.Size = new System.Drawing.Size(577, 494);
            this.groupControlDetail.TabIndex = 0;
            this.groupControlDetail.Text = "详细信息";
            // 
            // spinSERIAL_INDEX
            // 
            this.spinSERIAL_INDEX.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinSERIAL_INDEX.Enabled = false;
            this.spinSERIAL_INDEX.Location = new System.Drawing.Point(363, 134);
            this.spinSERIAL_INDEX.MenuManager = this.ribbonControlPriList;
            this.spinSERIAL_INDEX.Name = "spinSERIAL_INDEX";
            this.spinSERIAL_INDEX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinSERIAL_INDEX.Properties.DisplayFormat.FormatString = "000";
            this.spinSERIAL_INDEX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spinSERIAL_INDEX.Properties.EditFormat.FormatString = "000";
            this.spinSERIAL_INDEX.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.spinSERIAL_INDEX.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spinSERIAL_INDEX.Size = new System.Drawing.Size(146, 21);
            this.spinSERIAL_INDEX.TabIndex = 6;
            this.spinSERIAL_INDEX.Tag = "SERIAL_INDEX|001";
            // 
            // cboTYPE_NAME
            // 
            this.cboTYPE_NAME.Location = new System.Drawing.Point(363, 53);
            this.cboTYPE_NAME.MenuManager = this.ribbonControlPriList;
            this.cboTYPE_NAME.Name = "cboTYPE_NAME";
            this.cboTYPE_NAME.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTYPE_NAME.Size = new System.Drawing.Size(146, 21);
            this.cboTYPE_NAME.TabIndex = 2;
            this.cboTYPE_NAME.Tag = "TYPE_NAME";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(19, 448);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 15;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // imgNav
            // 
            this.imgNav.Location = new System.Drawing.Point(95, 224);
            this.imgNav.Name = "imgNav";
            this.imgNav.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgNav.Size = new System.Drawing.Size(414, 21);
            this.imgNav.TabIndex = 8;
            this.imgNav.Tag = "CS_NAVIGATION_GLYPH";
            // 
            // imgLarge
            // 
            this.imgLarge.Location = new System.Drawing.Point(95, 188);
            this.imgLarge.Name = "imgLarge";
            this.imgLarge.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgLarge.Size = new System.Drawing.Size(414, 21);
            this.imgLarge.TabIndex = 8;
            this.imgLarge.Tag = "CS_LARGE_GLYPH";
            // 
            // imgSmall
            // 
            this.imgSmall.Location = new System.Drawing.Point(95, 161);
            this.imgSmall.MenuManager = this.ribbonControlPriList;
            this.imgSmall.Name = "imgSmall";
            this.imgSmall.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imgSmall.Size = new System.Drawing.Size(414, 21);
            this.imgSmall.TabIndex = 7;
            this.imgSmall.Tag = "CS_GLYPH";
            // 
            // txtPRIVILEGE_NAME
            // 
            this.txtPRIVILEGE_NAME.Location = new System.Drawing.Point(95, 80);
            this.txtPRIVILEGE_NAME.Name = "txtPRIVILEGE_NAME";
            this.txtPRIVILEGE_NAME.Size = new System.Drawing.Size(414, 21);
            this.txtPRIVILEGE_NAME.TabIndex = 3;
            this.txtPRIVILEGE_NAME.Tag = "PRIVILEGE_NAME";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(287, 137);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 14);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "序号";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(287, 56);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "权限类型";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(19, 83);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "权限名称";
            // 
            // txtARG4
            // 
            this.txtARG4.Location = new System.Drawing.Point(95, 401);
            this.txtARG4.Name = "txtARG4";
            this.txtARG4.Size = new System.Drawing.Size(414, 21);
            this.txtARG4.TabIndex = 14;
            this.txtARG4.Tag = "ARG4";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(19, 404);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(31, 14);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "参数4";
            // 
            // txtARG2
            // 
            this.txtARG2.Location = new System.Drawing.Point(95, 349);
            this.txtARG2.Name = "txtARG2";
            this.txtARG2.Size = new System.Drawing.Size(414, 21);
            this.txtARG2.TabIndex = 12;
            this.txtARG2.Tag = "ARG2";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(19, 352);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(31, 14);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "参数2";
            // 
            // txtARG1
            // 
            this.txtARG1.Location = new System.Drawing.Point(95, 322);
            this.txtARG1.Name = "txtARG1";
            this.txtARG1.Size = new System.Drawing.Size(414, 21);
            this.txtARG1.TabIndex = 11;
            this.txtARG1.Tag = "ARG1";
            // 
            // txtARG3
            // 
            this.txtARG3.Location = new System.Drawing.Point(95, 374);
            this.txtARG3.Name = "txtARG3";
            this.txtARG3.Size = new System.Drawing.Size(414, 21);
            this.txtARG3.TabIndex = 13;
            this.txtARG3.Tag = "ARG3";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(19, 325);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(31, 14);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "参数1";
            // 
            // txtARG0
            // 
            this.txtARG0.Location = new System.Drawing.Point(95, 292);
            this.txtARG0.Name = "txtARG0";
            this.txtARG0.Size = new System.Drawing.Size(414, 21);
            this.txtARG0.TabIndex = 10;
            this.txtARG0.Tag = "ARG0";
            // 
            // txtDESCRIPTION
            // 
            this.txtDESCRIPTION.Location = new System.Drawing.Point(95, 265);
            this.txtDESCRIPTION.Name = "txtDESCRIPTION";
            this.txtDESCRIPTION.Size = new System.Drawing.Size(414, 21);
            this.txtDESCRIPTION.TabIndex = 9;
            this.txtDESCRIPTION.Tag = "DESCRIPTION";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(19, 377);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(31, 14);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "参数3";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(19, 191);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "大图标";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(19, 295);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(31, 14);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "参数0";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(19, 227);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(48, 14);
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Text = "导航图标";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(19, 268);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(24, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "描述";
            // 
            // txtGROUP_NO
            // 
            this.txtGROUP_NO.Location = new System.Drawing.Point(95, 134);
            this.txtGROUP_NO.Name = "txtGROUP_NO";
            this.txtGROUP_NO.Size = new System.Drawing.Size(146, 21);
            this.txtGROUP_NO.TabIndex = 5;
            this.txtGROUP_NO.Tag = "GROUP_NO";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(19, 164);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "小图标";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(19, 137);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "分组";
            // 
            // txtPRIVILEGE_VALUE
            // 
            this.txtPRIVILEGE_VALUE.Location = new System.Drawing.Point(95, 107);
            this.txtPRIVILEGE_VALUE.Name = "txtPRIVILEGE_VALUE";
            this.txtPRIVILEGE_VALUE.Size = new System.Drawing.Size(414, 21);
            this.txtPRIVILEGE_VALUE.TabIndex = 4;
            this.txtPRIVILEGE_VALUE.Tag = "PRIVILEGE_VALUE";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(19, 110);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "权限值";
            // 
            // txtPRIVILEGE_CODE
            // 
            this.txtPRIVILEGE_CODE.EditValue = "";
            this.txtPRIVILEGE_CODE.Location = new System.Drawing.Point(95, 53);
            this.txtPRIVILEGE_CODE.MenuManager = this.ribbonControlPriList;
            this.txtPRIVILEGE_CODE.Name = "txtPRIVILEGE_CODE";
            this.txtPRIVILEGE_CODE.Properties.ReadOnly = true;
            this.txtPRIVILEGE_CODE.Size = new System.Drawing.Size(146, 21);
            this.txtPRIVILEGE_CODE.TabIndex = 1;
            this.txtPRIVILEGE_CODE.Tag = "PRIVILEGE_CODE";
            // 
            // txtUPPER_CODE
            // 
            this.txtUPPER_CODE.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.txtUPPER_CODE.Location = new System.Drawing.Point(19, 36);
            this.txtUPPER_CODE.Name = "txtUPPER_CODE";
            this.txtUPPER_CODE.Size = new System.Drawing.Size(48, 14);
            this.txtUPPER_CODE.TabIndex = 0;
            this.txtUPPER_CODE.Tag = "UPPER_CODE";
            this.txtUPPER_CODE.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(19, 56);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "权限编号";
            // 
            // CtrlPrivilege
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControlDetail);
            this.Controls.Add(this.groupControlTree);
            this.Name = "CtrlPrivilege";
            this.Load += new System.EventHandler(this.CtrlPrivilege_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTree)).EndInit();
            this.groupControlTree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlPriList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPrivilege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDetail)).EndInit();
            this.groupControlDetail.ResumeLayout(false);
            this.groupControlDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinSERIAL_INDEX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTYPE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgNav.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLarge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSmall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPRIVILEGE_NAME.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtARG4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtARG2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtARG1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtARG3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtARG0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDESCRIPTION.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGROUP_NO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPRIVILEGE_VALUE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPRIVILEGE_CODE.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region TextChanged

        private void treeListPrivilege_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (e.Node != null)
            {
                // The code box is written before ShowObj because ShowObj looks the record up by
                // that box's text.
                this.txtPRIVILEGE_CODE.Text = e.Node.GetValue("PRIVILEGE_CODE").ToString();
                this.ShowObj();
            }
        }

        private void barButtonItemNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.treeListPrivilege.FocusedNode != null)
                this.Add();
            else
                MessageHelper.Show("没有选中项目！");
        }

        private void barButtonItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.treeListPrivilege.FocusedNode != null)
            {
                // The focused privilege's own code is used as the parent code when searching for
                // children.
                string upperCode = this.txtPRIVILEGE_CODE.Text.Trim();
                DataTable dt = UserHelper.GetPrivilege(string.Empty);
                DataRow[] drs = dt.Select("UPPER_CODE='" + upperCode + "'");
                // Any row naming this item as its parent blocks deletion, so only leaf items can
                // be removed from here.
                if (drs.Length > 0)
                {
                    MessageHelper.Show("该项还有子项不能删除，确实要删除请先删除该项所有子项！");
                    return;
                }
                // The delete runs only when the user answers Yes in the confirmation box.
                if (MessageHelper.Show("您确定要执行删除操作吗？", "删除提示",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //执行删除
                    this.Delete();
                }
            }
            else
                MessageHelper.Show("没有选中要删除的项！");
        }

        private void barButtonItemNewRoot_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.AddRoot();
        }

        private void treeListPrivilege_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.treeListPrivilege.FocusedNode != null)
            {
                // Also handles clicks on the already focused node, reloading the panel from
                // storage and replacing any unsaved edits in it.
                this.txtPRIVILEGE_CODE.Text = this.treeListPrivilege.FocusedNode.GetValue("PRIVILEGE_CODE").ToString();
                this.ShowObj();
            }
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            this.Save();
        }

        private void barButtonItemRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Rebuilds the tree from storage; the detail panel is left as it was.
                this.BindList();
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        private void barButtonItemUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Up();
        }

        private void barButtonItemDown_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Down();
        }

        #endregion
    }
}
