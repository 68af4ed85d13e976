/*
 * Builds a query page that lets the user pick a survey category, a period, a sub-item and a date
 * range. It sets the date boxes and combo boxes to their starting values when it loads or is
 * refreshed. Changing the category swaps which of four result grids fills the page and refills the
 * sub-item list. It also stores the category's target codes in statisticTargets and, for three of
 * the categories, reruns the query at once.
 */
using System;
using System.Windows.Forms;
using Fenroza.Core.Win;

namespace Fenroza.Community.Win
{
    /// <summary> 
    /// 查询明细页控件
    /// </summary>
    public partial class CtrlQueryDetail : CtrlBase
    {
        public CtrlQueryDetail()
        {
            // Designer controls are created first, so InitializeFamilies runs only once they
            // exist.
            InitializeComponent();
            InitializeFamilies();
        }

        #region ShowRefresh
        /// <summary>
        /// 点击显示刷新(查它的父类CtrlBase)
        /// </summary>
        public override void ShowRefresh()
        {
            // After the base refresh, reuses the load handler so every refresh resets the dates
            // and combo boxes as on first load.
            base.ShowRefresh();
            CtrlQueryDetail_Load(this, new EventArgs());
        }
        #endregion

        #region CtrlQueryDetail_Load(初始化起始时间和终止时间等)
        /// <summary>
        /// 加载控件后调用(起始时间和结束时间初始化,
        /// 指定查询条件(调查对象):微量营养素摄入量类和能量平衡情况类)
        /// </summary>
        private void CtrlQueryDetail_Load(object sender, EventArgs e)
        {
            // Both date boxes get today's date in the same format, for example 2024-03-05, so the
            // default range covers one day.
            dteStatisticFrom.Text = DateTime.Now.ToString("yyyy-MM-dd");
            dteStatisticTo.Text = DateTime.Now.ToString("yyyy-MM-dd");
            cboCategory.SelectedIndex = 0;
            cboPeriod.SelectedIndex = 0;
        } 
        #endregion

        #region OnConditionSelectionChange
        /// <summary>
        /// 指定查询条件(调查对象):微量营养素摄入量类和能量平衡情况类一次改变调用此方法
        /// </summary>
        private void OnConditionSelectionChange(object sender, EventArgs e)
        {
            // Branches on the displayed category text, so an entry that matches none of the four
            // labels leaves the grids, sub-items and targets unchanged.
            if (cboCategory.Text.ToString() == "微量营养素摄入量类")
            {
                cboPeriod.Enabled = true;
                cboSubItem.Enabled = true;
                dteStatisticTo.Enabled = true;
                dteStatisticFrom.Enabled = true;
                // Only the grid for the chosen category is docked to Fill and visible; the other
                // three are set to DockStyle.None and hidden so they do not share the space.
                gridMicronutrient.Dock = DockStyle.Fill;
                gridMicronutrient.Visible = true;
                gridDietStructure.Visible = false;
                gridWeekMenu.Visible = false;
                gridSurveyor.Visible = false;
                gridWeekMenu.Dock = DockStyle.None;
                gridDietStructure.Dock = DockStyle.None;
                gridSurveyor.Dock = DockStyle.None;
                cboSubItem.Properties.Items.Clear();
                cboSubItem.Properties.Items.Add("钙");
                cboSubItem.Properties.Items.Add("铁");
                // Semicolon-separated code pairs, one pair per sub-item: Target006,A22 and
                // Target007,A24 line up with the two entries just added.
                statisticTargets = "Target006,A22;Target007,A24";
                pnlWeekMenu.Visible = false;
                // The query runs before the last line of this method selects the first sub-item,
                // so it sees whatever sub-item text the box holds at that moment.
                OnBtnQueryClick(null, null);
            }
            else if (cboCategory.Text.ToString() == "膳食结构类")
            {
                cboPeriod.Enabled = true;
                cboSubItem.Enabled = true;
                dteStatisticTo.Enabled = true;
                dteStatisticFrom.Enabled = true;
                gridDietStructure.Dock = DockStyle.Fill;
                gridDietStructure.Visible = true;
                gridMicronutrient.Visible = false;
                gridWeekMenu.Visible = false;
                gridSurveyor.Visible = false;
                gridWeekMenu.Dock = DockStyle.None;
                gridMicronutrient.Dock = DockStyle.None;
                gridSurveyor.Dock = DockStyle.None;
                cboSubItem.Properties.Items.Clear();
                cboSubItem.Properties.Items.Add("合理");
                cboSubItem.Properties.Items.Add("一般");
                statisticTargets = "Target008,A25";
                pnlWeekMenu.Visible = false;
                OnBtnQueryClick(null, null);
            }
            else if (cboCategory.Text.ToString() == "能量平衡情况类")
            {
                gridDietStructure.Visible = false;
                gridMicronutrient.Visible = false;
                gridSurveyor.Visible = false;
                gridMicronutrient.Dock = DockStyle.None;
                gridDietStructure.Dock = DockStyle.None;
                gridSurveyor.Dock = DockStyle.None;
                // This category shows the week-menu panel and disables period, sub-item and both
                // dates. It sets no query call, so results are not refreshed here.
                gridWeekMenu.Visible = true;
                gridWeekMenu.Dock = DockStyle.Fill;
                cboSubItem.Properties.Items.Clear();
                cboSubItem.Properties.Items.Add("能量摄入不足");
                statisticTargets = "Target009,A25";
                pnlWeekMenu.Visible = true;
                cboPeriod.Enabled = false;
                cboSubItem.Enabled = false;
                dteStatisticFrom.Enabled = false;
                dteStatisticTo.Enabled = false;
            }
            else if (cboCategory.Text.ToString() == "调查人员类")
            {
                cboPeriod.Enabled = true;
                cboSubItem.Enabled = true;
                dteStatisticTo.Enabled = true;
                dteStatisticFrom.Enabled = true;
                gridMicronutrient.Dock = DockStyle.None;
                gridMicronutrient.Visible = false;
                gridDietStructure.Visible = false;
                gridWeekMenu.Visible = false;
                gridSurveyor.Visible = true;
                gridWeekMenu.Dock = DockStyle.None;
                gridDietStructure.Dock = DockStyle.None;
                gridSurveyor.Dock = DockStyle.Fill;
                cboSubItem.Properties.Items.Clear();
                cboSubItem.Properties.Items.Add("社区人员统计");
                cboSubItem.Properties.Items.Add("数据录入员统计");
                // Sets the default sub-item before the query below runs, unlike the other
                // branches.
                cboSubItem.Text = cboSubItem.Properties.Items[0].ToString();
                statisticTargets = "Target010,A25";
                pnlWeekMenu.Visible = false;
                OnBtnQueryClick(null, null);
            }
            // Selects the first sub-item after any branch; this needs the list to hold at least
            // one entry.
            cboSubItem.Text = cboSubItem.Properties.Items[0].ToString();
        } 
        #endregion
    }
}
