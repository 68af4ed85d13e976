/*
 * Base user control for feature screens. It tracks a browse or processing state, with a wait
 * cursor that matches it. It owns at most one modeless wait window at a time. It can also make
 * Enter move focus to the next control. StartTransation and EndTransation are meant to bracket
 * long work, and CreateWaitDialog and CloseWaitDialog bracket the wait window in the same way.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Fenroza.Core.Win
{
    /// <summary>
    /// 界面状态：浏览，或正在处理（保存、删除等）
    /// </summary>
    public enum ControlState
    {
        Browse,
        Transation
    }

    /// <summary>
    /// 所有功能界面的基类
    /// </summary>
    public class CtrlBase : XtraUserControl
    {
        /// <summary>界面状态</summary>
        protected ControlState controlState = ControlState.Browse;

        /// <summary>
        /// The wait window currently shown, or null; CloseWaitDialog resets it to null, so a second
        /// close does nothing.
        /// </summary>
        private Form _waitDialog;

        /// <summary>模块编码</summary>
        public string ModuleCode { get; set; }

        /// <summary>回车键是否跳到下一个控件</summary>
        public bool IsEnterForNext { get; set; }

        /// <summary>
        /// 开始处理：进入处理状态
        /// </summary>
        public void StartTransation()
        {
            controlState = ControlState.Transation;
            Cursor = Cursors.WaitCursor;
        }

        /// <summary>
        /// 结束处理：回到浏览状态
        /// </summary>
        public void EndTransation()
        {
            controlState = ControlState.Browse;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// 刷新显示（再次打开已打开的界面时由主窗口调用）
        /// </summary>
        public virtual void ShowRefresh()
        {
        }

        /// <summary>
        /// 显示“请稍候”窗口
        /// </summary>
        public void CreateWaitDialog()
        {
            // Closing first keeps a single wait window per control; otherwise a repeated call
            // would lose the reference to the earlier window.
            CloseWaitDialog();
            _waitDialog = new Form
            {
                Text = "请稍候",
                FormBorderStyle = FormBorderStyle.FixedToolWindow,
                StartPosition = FormStartPosition.CenterScreen,
                ClientSize = new Size(240, 50),
                ShowInTaskbar = false,
                TopMost = true
            };
            _waitDialog.Controls.Add(new Label { Text = "正在处理，请稍候……", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            _waitDialog.Show();
            // Refresh paints the label at once, because a caller busy on the UI thread would
            // otherwise delay the paint message.
            _waitDialog.Refresh();
        }

        /// <summary>
        /// 关闭“请稍候”窗口（未打开时不做任何事）
        /// </summary>
        public void CloseWaitDialog()
        {
            if (_waitDialog != null)
            {
                _waitDialog.Close();
                _waitDialog = null;
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (IsEnterForNext && keyData == Keys.Enter)
            {
                // Moves forward through tab-stop controls, including nested ones, and wraps after
                // the last; returning true stops Enter from reaching any default button.
                SelectNextControl(ActiveControl, true, true, true, true);
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
