/*
 * Drives the login form and the main window against a fresh database set up by the ScreenTest
 * base. It covers three things: a wrong password followed by the right one, the menu tree built
 * for the admin versus a user who holds one privilege through a role, and choosing an already open
 * screen a second time.
 */
using System.Windows.Forms;
using Fenroza.Core.Win;
using Fenroza.User;
using Fenroza.Win;
using Xunit;

namespace Fenroza.Tests
{
    public class StartTests : ScreenTest
    {
        [Fact]
        public void Login_RightPasswordAcceptedWrongRefused()
        {
            using (FrmLogin login = new FrmLogin())
            {
                login.Show();
                login.txtUserName.Text = "admin";
                login.txtPassword.Text = "wrong";
                login.btnLogin.PerformClick();
                Assert.Equal(new[] { "密码错误！" }, Messages);
                // A refused password must leave DialogResult at None, so the form stays open for
                // another try, and exactly one message is expected.
                Assert.Equal(DialogResult.None, login.DialogResult);

                login.txtPassword.Text = "admin";
                login.btnLogin.PerformClick();
                Assert.Equal(DialogResult.OK, login.DialogResult);
                // A successful admin login is expected to set the current user number to 0000.
                Assert.Equal("0000", GlobalHelper.UserNO);
            }
        }

        [Fact]
        public void Menu_AdminSeesAllOthersTheirGrants()
        {
            LogIn("admin");
            // The admin sees all ten entries under the first root of the menu.
            Assert.Equal(10, Main.treeMenu.Nodes[0].Nodes.Count);

            // Role 02 is granted privilege 00109 alone, and user 1001 is put in that role, so
            // zhang's menu shrinks to one root, the 数据字典 entry.
            UserHelper.SaveGroupAndPri(Row("GROUP_INFO", "GROUP_CODE", "02", "GROUP_NAME", "医生"),
                Row("GROUP_VS_PRIVILEGE", "GROUP_CODE", "02", "PRIVILEGE_CODE", "00109"));
            UserHelper.SaveUserInfoAndGroup(Row("USER_INFO", "USER_ID", "u1", "USER_NO", "1001", "USER_NAME", "zhang"),
                Row("GROUP_VS_USER", "USER_ID", "1001", "GROUP_CODE", "02"));
            LogIn("zhang");
            Assert.Single(Main.treeMenu.Nodes);
            Assert.Equal("数据字典", Main.treeMenu.Nodes[0].Text);
        }

        [Fact]
        public void Menu_ChoosingAnOpenScreenAgainSelectsItsTab()
        {
            CtrlBase first = Open<CtrlBase>("00109");
            Open<CtrlBase>("00101");
            // Reopening 00109 must hand back the same control with no message, leaving two tabs
            // with that one selected.
            Assert.Same(first, Open<CtrlBase>("00109"));
            Assert.Equal(new string[0], Messages);
            Assert.Equal(2, Main.tabScreens.TabCount);
            Assert.Equal("数据字典", Main.tabScreens.SelectedTab.Text);
        }
    }
}
