using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Fenroza.Core.Win;
using Fenroza.User;
using Fenroza.Win;

namespace Fenroza.Tests
{
    /// <summary>
    /// Screens opened as the program opens them: logged in, from the main window's menu, with the
    /// message boxes they show answered and recorded.
    /// </summary>
    public abstract class ScreenTest : TestDatabase
    {
        protected readonly List<string> Messages = new List<string>();
        protected readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        /// <summary>The other windows the screens showed modally, closed once seen.</summary>
        protected readonly List<Form> Dialogs = new List<Form>();
        /// <summary>The file name given to the next file dialog.</summary>
        protected string FileToChoose;
        /// <summary>
        /// A Windows Forms timer ticks through the message loop, which a modal window's own loop
        /// also pumps. So every 20 ms it can answer boxes that would otherwise block the test.
        /// </summary>
        private readonly Timer _dialogs = new Timer { Interval = 20 };
        protected FrmMain Main;

        /// <summary>
        /// The base constructor has already built the database before the timer starts.
        /// </summary>
        protected ScreenTest()
        {
            // Mono's file dialogs open at the desktop folder, which a bare test machine may lack.
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            _dialogs.Tick += AnswerDialogs;
            _dialogs.Start();
        }

        protected void LogIn(string userName)
        {
            GlobalHelper.UserInfo = UserHelper.GetUserByName(userName);
            // The previous main window is disposed so that only one FrmMain is open at a time.
            if (Main != null) Main.Dispose();
            Main = new FrmMain();
            Main.Show();
            Application.DoEvents();
        }

        /// <summary>Chooses the menu item of the privilege, as a click on the menu does.</summary>
        protected T Open<T>(string privilegeCode) where T : CtrlBase
        {
            // A test that opens a screen without logging in gets the admin user, who sees every
            // menu item.
            if (Main == null) LogIn("admin");
            DataRow privilege = UserHelper.GetPrivilege(privilegeCode).Rows[0];
            T screen = (T)Main.OpenScreen(privilege);
            Application.DoEvents();
            return screen;
        }

        protected static T Get<T>(object screen, string field)
        {
            // GetField with NonPublic does not return private fields declared in base classes, so
            // each base type is searched in turn.
            for (Type type = screen.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (info != null) return (T)info.GetValue(screen);
            }
            throw new MissingFieldException(screen.GetType().Name, field);
        }

        protected static void Click(object screen, string button)
        {
            object item = Get<object>(screen, button);
            if (item is DevExpress.XtraBars.BarItem) ((DevExpress.XtraBars.BarItem)item).PerformClick();
            else ((Button)item).PerformClick();
            // DoEvents lets the click's posted work and the timer's answers run before the test
            // checks anything.
            Application.DoEvents();
        }

        /// <summary>Calls a handler of the screen, as its control or an event would.</summary>
        protected static void Call(object screen, string handler)
        {
            MethodInfo method = screen.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            // Every parameter is passed as null, e.g. (null, null) for a (sender, e) handler, so
            // the handler must not use them.
            method.Invoke(screen, new object[method.GetParameters().Length]);
            Application.DoEvents();
        }

        protected static void Type(object screen, string edit, string text)
        {
            Get<Control>(screen, edit).Text = text;
        }

        /// <summary>The values of a grid's column, as text, row by row.</summary>
        protected static string[] Column(DevExpress.XtraGrid.Views.Grid.GridView view, string field)
        {
            string[] values = new string[view.RowCount];
            for (int i = 0; i < values.Length; i++)
                values[i] = view.GetDataRow(i)[field].ToString();
            return values;
        }

        /// <summary>A report printed as text, as its window shows it.</summary>
        protected static string Print(DevExpress.XtraReports.UI.XtraReport report)
        {
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                report.ExportToText(stream);
                return System.Text.Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        private void AnswerDialogs(object sender, EventArgs e)
        {
            // The list is copied first because closing a form changes Application.OpenForms during
            // the loop.
            foreach (Form form in new List<Form>(EnumerateForms()))
            {
                // Only modal windows that are showing are handled; the main window and its screens
                // are left alone.
                if (!form.Modal || !form.Visible) continue;
                Control[] message = form.Controls.Find("Message", false);
                if (message.Length > 0)
                {
                    Messages.Add(message[0].Text);
                    // Queued answers are used in order; when none are left, every box is answered
                    // Yes.
                    form.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.Yes;
                }
                else if (FileToChoose != null)
                {
                    ChooseFile(form, FileToChoose);
                }
                else if (!Dialogs.Contains(form))
                {
                    Dialogs.Add(form);
                    form.Close();
                }
            }
        }

        private static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form form in Application.OpenForms) yield return form;
        }

        /// <summary>Types the file name into a file dialog (its editable box) and presses its Save/Open button.</summary>
        private static void ChooseFile(Form dialog, string file)
        {
            foreach (Control control in dialog.Controls)
                if (control is ComboBox && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDown) control.Text = file;
            if (dialog.AcceptButton != null) dialog.AcceptButton.PerformClick();
        }

        public override void Dispose()
        {
            // The timer is stopped first so that no tick looks at forms while they are being
            // disposed.
            _dialogs.Stop();
            if (Main != null) Main.Dispose();
            // Cleared so that the next test starts with no user logged in.
            GlobalHelper.UserInfo = null;
            base.Dispose();
        }
    }
}
