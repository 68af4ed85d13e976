/*
 * Exercises the user-management screens, each opened by its privilege code, by typing into and
 * clicking their named controls. After each step it checks both the stored rows, through
 * UserHelper and CommonHelper, and what the grid or tree now shows. It covers users with roles,
 * the own-profile screen, role grants, privilege and unit trees with reordering, the unit detail
 * that also writes Config.xml, the category dictionary, backup, and FormHelper's tag-driven
 * mapping and result parsing. ClickTree feeds mouse presses to a tree's inner TreeView so its own
 * click handling runs.
 */
using System.Data;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Fenroza.Common;
using Fenroza.Core.Win;
using Fenroza.Data;
using Fenroza.User;
using Xunit;

namespace Fenroza.Tests
{
    public class UserWinTests : ScreenTest
    {
        [Fact]
        public void Users_AddWithRolesEditDelete()
        {
            // Role 02 is added first so the role combo lists it; ticking every item then links the
            // new user to each listed role, and the check below expects two links.
            UserHelper.SaveGroupInfo(Row("GROUP_INFO", "GROUP_CODE", "02", "GROUP_NAME", "医生"));
            CtrlBase screen = Open<CtrlBase>("00101");
            Click(screen, "btnNew");
            Type(screen, "txtUSER_NO", "1001");
            Type(screen, "txtUSER_NAME", "zhang");
            Type(screen, "txtREAL_NAME", "张三");
            Type(screen, "txtPASSWORD", "secret");
            Type(screen, "txtPASSWORD2", "secret");
            Type(screen, "cboSEX", "男");
            foreach (CheckedListBoxItem role in Get<CheckedComboBoxEdit>(screen, "chkcboGroup").Properties.Items)
                role.CheckState = System.Windows.Forms.CheckState.Checked;
            Click(screen, "btnSave");

            DataTable info;
            // The login check takes the MD5 of the password, so the saved USER_PWD must be stored
            // as that hash; a result of the form "1|text" means success.
            Assert.Equal("1|登录成功！", UserHelper.GetLoginInfo("zhang", FormHelper.GetMD5Encode("secret"), out info));
            Assert.Equal(FormHelper.GetMD5Encode("secret"), info.Rows[0]["USER_PWD"]);
            Assert.Equal(2, UserHelper.GetGroupVsUser("1001", "").Rows.Count);
            GridView grid = Get<GridView>(screen, "gridViewUserList");
            Assert.Equal(1, grid.RowCount);

            // A second save of the same user updates its row instead of adding one, so the grid
            // still holds a single row.
            Type(screen, "txtREAL_NAME", "张三丰");
            Click(screen, "btnSave");
            Assert.Equal("张三丰", UserHelper.GetUserInfo("1001").Rows[0]["REAL_NAME"]);
            Assert.Equal(1, grid.RowCount);

            // Delete first asks for confirmation; the expected message list and the empty grid
            // show the delete went ahead after that question.
            Click(screen, "btnDelete");
            Assert.Equal(0, UserHelper.GetUserInfo(string.Empty).Rows.Count);
            Assert.Equal(0, grid.RowCount);
            Assert.Equal(new[] { "保存成功！", "保存成功！", "您确定要执行删除操作吗？", "删除成功！" }, Messages);
        }

        [Fact]
        public void OwnProfile_SavedWithPasswordKept()
        {
            // 00102 opens on the logged-in admin's own record.
            CtrlBase screen = Open<CtrlBase>("00102");
            Assert.Equal("admin", Get<TextEdit>(screen, "txtUSER_NAME").Text);
            Type(screen, "txtREAL_NAME", "管理员");
            Click(screen, "btnSave");
            DataRow admin = UserHelper.GetUserByName("admin").Rows[0];
            Assert.Equal("管理员", admin["REAL_NAME"]);
            // The profile screen leaves the password as the MD5 of "admin", and the department
            // name must survive the save.
            Assert.Equal(FormHelper.GetMD5Encode("admin"), admin["USER_PWD"]);
            Assert.Equal("营养科", admin["DEPT_NAME"]);
        }

        [Fact]
        public void Roles_GrantAndWithdrawPrivileges()
        {
            CtrlBase screen = Open<CtrlBase>("00103");
            Click(screen, "barButtonItemNew");
            TreeList roles = Get<TreeList>(screen, "treeList");
            // The new role is appended as the last node; focusing it loads its fields, and it is
            // expected to have taken code 02.
            roles.FocusedNode = roles.Nodes.LastNode;
            Assert.Equal("02", Get<TextEdit>(screen, "txtGROUP_CODE").Text);

            TreeList privileges = Get<TreeList>(screen, "treeListPrivilege");
            TreeListNode system = privileges.Nodes[0];
            // The ninth child of the first privilege root is the one with code 00109, as the grant
            // check below confirms.
            system.Nodes[8].Checked = true;
            Type(screen, "txtGROUP_NAME", "营养师");
            Click(screen, "btnSave");
            DataTable granted = UserHelper.GetGroupVsPrivilege(string.Empty, "02");
            Assert.Equal("00109", Assert.Single(granted.Select())["PRIVILEGE_CODE"]);
            Assert.Equal("营养师", roles.Nodes.LastNode.GetValue("GROUP_NAME"));

            // Unticking and saving again leaves no grant rows, so a save replaces the role's
            // grants rather than adding to them.
            system.Nodes[8].Checked = false;
            Click(screen, "btnSave");
            Assert.Equal(0, UserHelper.GetGroupVsPrivilege(string.Empty, "02").Rows.Count);
        }

        [Fact]
        public void Roles_PrivilegeTickedWithItsBranchByAClickOnItsBoxOrItsText()
        {
            CtrlBase screen = Open<CtrlBase>("00103");
            Click(screen, "barButtonItemNew");
            TreeList roles = Get<TreeList>(screen, "treeList");
            roles.FocusedNode = roles.Nodes.LastNode;
            TreeList privileges = Get<TreeList>(screen, "treeListPrivilege");
            TreeListNode system = privileges.Nodes[0];
            // A click on the root's box ticks its whole branch, child 00109 included; a click on
            // its text then unticks the root and every child.
            ClickTree(privileges, system, System.Windows.Forms.TreeViewHitTestLocations.StateImage);
            Assert.True(system.Nodes[8].Checked);
            ClickTree(privileges, system, System.Windows.Forms.TreeViewHitTestLocations.Label);
            Assert.False(system.Checked);
            Assert.False(system.Nodes[8].Checked);
            // After a +/- click, a text click ticks the branch again, so the save stores the root
            // plus each child: 1 + the child count.
            ClickTree(privileges, system, System.Windows.Forms.TreeViewHitTestLocations.PlusMinus);
            ClickTree(privileges, system, System.Windows.Forms.TreeViewHitTestLocations.Label);
            Click(screen, "btnSave");
            Assert.Equal(1 + system.Nodes.Count, UserHelper.GetGroupVsPrivilege(string.Empty, "02").Rows.Count);
        }

        /// <summary>Presses and releases the mouse on a part (box, +/-, text) of a node's line, as a user's click does.</summary>
        private static void ClickTree(TreeList tree, TreeListNode node, System.Windows.Forms.TreeViewHitTestLocations part)
        {
            // The tree's first inner control is a TreeView whose top-level nodes carry their
            // TreeListNode in Tag; the matching line is found by that Tag.
            System.Windows.Forms.TreeView view = (System.Windows.Forms.TreeView)tree.Controls[0];
            System.Windows.Forms.TreeNode line = null;
            foreach (System.Windows.Forms.TreeNode n in view.Nodes) if (n.Tag == node) line = n;
            // y is the vertical middle of the line, e.g. Top 40 and Height 18 give y = 49.
            int y = line.Bounds.Top + line.Bounds.Height / 2;
            int x = 0;
            while (view.HitTest(x, y).Location != part) x++;
            System.Windows.Forms.MouseEventArgs e = new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, x, y, 0);
            System.Reflection.BindingFlags f = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            // OnMouseDown and OnMouseUp are protected on Control, so they are reached through
            // reflection on that base type; the view then handles the press and release as it
            // would a real click.
            typeof(System.Windows.Forms.Control).GetMethod("OnMouseDown", f).Invoke(view, new object[] { e });
            typeof(System.Windows.Forms.Control).GetMethod("OnMouseUp", f).Invoke(view, new object[] { e });
            // Letting queued messages run ensures the tree's reaction is complete before the
            // caller asserts.
            System.Windows.Forms.Application.DoEvents();
        }

        [Fact]
        public void Privileges_AddChildRenameMoveDelete()
        {
            CtrlBase screen = Open<CtrlBase>("00104");
            TreeList tree = Get<TreeList>(screen, "treeListPrivilege");
            TreeListNode system = tree.Nodes[0];
            tree.FocusedNode = system;
            Click(screen, "barButtonItemNew");
            TreeListNode added = system.Nodes.LastNode;
            // The new child of the first root gets the next code, 00111, and the eleventh
            // position, stored as the three-digit SERIAL_INDEX 011.
            Assert.Equal("00111", added.GetValue("PRIVILEGE_CODE"));

            tree.FocusedNode = added;
            Type(screen, "txtPRIVILEGE_NAME", "营养评估");
            Type(screen, "txtPRIVILEGE_VALUE", "Fenroza.NutriWin.CtrlCustomInfo");
            Click(screen, "btnSave");
            DataRow saved = UserHelper.GetPrivilege("00111").Rows[0];
            Assert.Equal("营养评估", saved["PRIVILEGE_NAME"]);
            Assert.Equal("011", saved["SERIAL_INDEX"]);

            // Up swaps serial numbers with the previous sibling, 00111 going from 011 to 010 and
            // 00110 from 010 to 011; Down swaps them back.
            Click(screen, "barButtonItemUp");
            Assert.Equal("010", UserHelper.GetPrivilege("00111").Rows[0]["SERIAL_INDEX"]);
            Assert.Equal("011", UserHelper.GetPrivilege("00110").Rows[0]["SERIAL_INDEX"]);
            Click(screen, "barButtonItemDown");
            Assert.Equal("011", UserHelper.GetPrivilege("00111").Rows[0]["SERIAL_INDEX"]);

            Click(screen, "barButtonItemDelete");
            Assert.Equal(0, UserHelper.GetPrivilege("00111").Rows.Count);
            // Once the added node is deleted, the root is back to its ten children.
            Assert.Equal(10, system.Nodes.Count);
        }

        [Fact]
        public void Units_AddEditDeleteSubUnit()
        {
            CtrlBase screen = Open<CtrlBase>("00105");
            TreeList tree = Get<TreeList>(screen, "treeList");
            tree.FocusedNode = tree.Nodes[0];
            Click(screen, "barButtonItemNew");
            // The new unit is appended under the first root and is expected to take code 00102;
            // after the delete that root keeps its single other child.
            TreeListNode added = tree.Nodes[0].Nodes.LastNode;
            tree.FocusedNode = added;
            Type(screen, "txtUNIT_NAME", "内科");
            Click(screen, "btnSave");
            Assert.Equal("内科", UserHelper.GetUnitInfo("00102").Rows[0]["UNIT_NAME"]);
            Assert.Equal("内科", added.GetValue("UNIT_NAME"));

            Click(screen, "barButtonItemDelete");
            Assert.Equal(0, UserHelper.GetUnitInfo("00102").Rows.Count);
            Assert.Equal(1, tree.Nodes[0].Nodes.Count);
        }

        [Fact]
        public void UnitDetail_SavedToDatabaseAndConfig()
        {
            CtrlBase screen = Open<CtrlBase>("00107");
            Assert.Equal("本单位", Get<TextEdit>(screen, "txtUNIT_NAME").Text);
            Type(screen, "txtUNIT_NAME", "示范医院");
            Type(screen, "txtFormat", "00000");
            Click(screen, "btnSave");
            Assert.Equal("示范医院", UserHelper.GetUnitInfo("001").Rows[0]["UNIT_NAME"]);
            // Reloading the document first makes the checks read the unitName and format that the
            // save left in Config.xml.
            DatabaseHelper.LoadXMLDoc();
            Assert.Equal("示范医院", DatabaseHelper.Get("unitName"));
            Assert.Equal("00000", DatabaseHelper.Get("format"));
        }

        [Fact]
        public void CategoryDictionary_AddEditReorderDelete()
        {
            CtrlBase screen = Open<CtrlBase>("00109");
            TreeList tree = Get<TreeList>(screen, "treeList");
            // Node 00303 is found anywhere in the tree by its code; a child code extends its
            // parent's by two digits, so the third child is 0030303.
            TreeListNode sex = FormHelper.GetNodeByKeyValue(tree.Nodes, "CATEGORY_CODE", "00303");
            tree.FocusedNode = sex;
            Click(screen, "barButtonItemNew");
            tree.FocusedNode = sex.Nodes.LastNode;
            Type(screen, "txtCATEGORY_NAME", "未知");
            Click(screen, "btnSave");
            Assert.Equal("未知", CommonHelper.GetCategoryDict("0030303").Rows[0]["CATEGORY_NAME"]);

            Click(screen, "barButtonItemUp");
            // After Up, the new entry is expected second among the children of 00303.
            Assert.Equal("未知", CommonHelper.GetCategoryByUpperCode("00303").Rows[1]["CATEGORY_NAME"]);

            Click(screen, "barButtonItemDelete");
            Assert.Equal(0, CommonHelper.GetCategoryDict("0030303").Rows.Count);
            Assert.Equal(2, sex.Nodes.Count);
        }

        [Fact]
        public void Backup_CopiesTheDatabaseFile()
        {
            // FileToChoose is the path the screen receives as the chosen file; opening 00110
            // performs the backup at once, and the copy must match Fenroza.mdb byte for byte.
            FileToChoose = Path.Combine(Folder, "backup.bak");
            Open<CtrlBase>("00110");
            Assert.Contains("备份成功！", Messages);
            Assert.Equal(File.ReadAllBytes(Path.Combine(Folder, "Database", "Fenroza.mdb")), File.ReadAllBytes(FileToChoose));
        }

        [Fact]
        public void FormHelper_TagsDefaultsCodesAndResults()
        {
            GroupControl group = new GroupControl();
            // A Tag of the form "column|default" supplies a default; Clear with true puts "001"
            // into the serial box.
            SpinEdit serial = new SpinEdit { Tag = "SERIAL_INDEX|001" };
            serial.Properties.DisplayFormat.FormatString = "000";
            ComboBoxEdit unit = new ComboBoxEdit { Tag = "DEPT_CODE" };
            group.Controls.Add(serial);
            group.Controls.Add(unit);
            unit.Properties.Items.Add("001|本单位");

            FormHelper.Clear(group, true);
            Assert.Equal("001", serial.Text);
            // ShowObj selects the combo item whose code before "|" matches, so DEPT_CODE 001 shows
            // "001|本单位", while GetObj writes back only the code, "001".
            FormHelper.ShowObj(group, Row("USER_INFO", "DEPT_CODE", "001"), true);
            Assert.Equal("001|本单位", unit.Text);
            serial.Text = "12";
            DataRow row = FormHelper.GetObj(group, UserHelper.GetSchema("USER_INFO"), true).Rows[0];
            Assert.Equal("001", row["DEPT_CODE"]);
            DataRow privilege = FormHelper.GetObj(group, UserHelper.GetSchema("PRIVILEGE"), true).Rows[0];
            // The spin value 12, formatted with "000", is stored as "012" in the PRIVILEGE
            // schema's SERIAL_INDEX.
            Assert.Equal("012", privilege["SERIAL_INDEX"]);

            // The leading field decides the result, 1 true and 0 false, and the text after the
            // last "|" is the message. With false passed, the success text "更新成功！" is not shown,
            // yet the failure is, as the expected list shows.
            Assert.True(FormHelper.ShowResult("1|保存成功！"));
            Assert.True(FormHelper.ShowResult("1|2|更新成功！", false));
            Assert.False(FormHelper.ShowResult("0|0|保存失败：重复", false));
            Assert.False(FormHelper.ShowResult("0|连接失败"));
            Assert.Equal(new[] { "保存成功！", "保存失败：重复", "连接失败" }, Messages);
        }
    }
}
