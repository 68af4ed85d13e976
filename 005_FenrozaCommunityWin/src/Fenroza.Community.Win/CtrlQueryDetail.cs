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
            InitializeComponent();
            InitializeFamilies();
        }

        #region ShowRefresh
        /// <summary>
        /// 点击显示刷新(查它的父类CtrlBase)
        /// </summary>
        public override void ShowRefresh()
        {
            base.ShowRefresh();
            CtrlQueryDetailLoad(this, new EventArgs());
        }
        #endregion

        #region CtrlQueryDetailLoad(初始化起始时间和终止时间等)
        /// <summary>
        /// 加载控件后调用(起始时间和结束时间初始化,
        /// 指定查询条件(调查对象):微量营养素摄入量类和能量平衡情况类)
        /// </summary>
        private void CtrlQueryDetailLoad(object sender, EventArgs e)
        {
            XkEGuJO2B0.Text = DateTime.Now.ToString("yyyy-MM-dd");
            yKpG7K8uqk.Text = DateTime.Now.ToString("yyyy-MM-dd");
            BrCGdWel41.SelectedIndex = 0;
            aLMGNsaSvf.SelectedIndex = 0;
        } 
        #endregion

        #region OnConditionSelectionChange
        /// <summary>
        /// 指定查询条件(调查对象):微量营养素摄入量类和能量平衡情况类一次改变调用此方法
        /// </summary>
        private void OnConditionSelectionChange(object sender, EventArgs e)
        {
            if (BrCGdWel41.Text.ToString() == "微量营养素摄入量类")
            {
                aLMGNsaSvf.Enabled = true;
                hHhGbQsUyh.Enabled = true;
                yKpG7K8uqk.Enabled = true;
                XkEGuJO2B0.Enabled = true;
                hC6G0PuGpV.Dock = DockStyle.Fill;
                hC6G0PuGpV.Visible = true;
                na0VZiaHZ3.Visible = false;
                Es8V3X1osx.Visible = false;
                kh6Vdk6nES.Visible = false;
                Es8V3X1osx.Dock = DockStyle.None;
                na0VZiaHZ3.Dock = DockStyle.None;
                kh6Vdk6nES.Dock = DockStyle.None;
                hHhGbQsUyh.Properties.Items.Clear();
                hHhGbQsUyh.Properties.Items.Add("钙");
                hHhGbQsUyh.Properties.Items.Add("铁");
                UVsHR5Tt4f = "Target006,A22;Target007,A24";
                exvVLJrbcP.Visible = false;
                OnBtnQueryClick(null, null);
            }
            else if (BrCGdWel41.Text.ToString() == "膳食结构类")
            {
                aLMGNsaSvf.Enabled = true;
                hHhGbQsUyh.Enabled = true;
                yKpG7K8uqk.Enabled = true;
                XkEGuJO2B0.Enabled = true;
                na0VZiaHZ3.Dock = DockStyle.Fill;
                na0VZiaHZ3.Visible = true;
                hC6G0PuGpV.Visible = false;
                Es8V3X1osx.Visible = false;
                kh6Vdk6nES.Visible = false;
                Es8V3X1osx.Dock = DockStyle.None;
                hC6G0PuGpV.Dock = DockStyle.None;
                kh6Vdk6nES.Dock = DockStyle.None;
                hHhGbQsUyh.Properties.Items.Clear();
                hHhGbQsUyh.Properties.Items.Add("合理");
                hHhGbQsUyh.Properties.Items.Add("一般");
                UVsHR5Tt4f = "Target008,A25";
                exvVLJrbcP.Visible = false;
                OnBtnQueryClick(null, null);
            }
            else if (BrCGdWel41.Text.ToString() == "能量平衡情况类")
            {
                na0VZiaHZ3.Visible = false;
                hC6G0PuGpV.Visible = false;
                kh6Vdk6nES.Visible = false;
                hC6G0PuGpV.Dock = DockStyle.None;
                na0VZiaHZ3.Dock = DockStyle.None;
                kh6Vdk6nES.Dock = DockStyle.None;
                Es8V3X1osx.Visible = true;
                Es8V3X1osx.Dock = DockStyle.Fill;
                hHhGbQsUyh.Properties.Items.Clear();
                hHhGbQsUyh.Properties.Items.Add("能量摄入不足");
                UVsHR5Tt4f = "Target009,A25";
                exvVLJrbcP.Visible = true;
                aLMGNsaSvf.Enabled = false;
                hHhGbQsUyh.Enabled = false;
                XkEGuJO2B0.Enabled = false;
                yKpG7K8uqk.Enabled = false;
            }
            else if (BrCGdWel41.Text.ToString() == "调查人员类")
            {
                aLMGNsaSvf.Enabled = true;
                hHhGbQsUyh.Enabled = true;
                yKpG7K8uqk.Enabled = true;
                XkEGuJO2B0.Enabled = true;
                hC6G0PuGpV.Dock = DockStyle.None;
                hC6G0PuGpV.Visible = false;
                na0VZiaHZ3.Visible = false;
                Es8V3X1osx.Visible = false;
                kh6Vdk6nES.Visible = true;
                Es8V3X1osx.Dock = DockStyle.None;
                na0VZiaHZ3.Dock = DockStyle.None;
                kh6Vdk6nES.Dock = DockStyle.Fill;
                hHhGbQsUyh.Properties.Items.Clear();
                hHhGbQsUyh.Properties.Items.Add("社区人员统计");
                hHhGbQsUyh.Properties.Items.Add("数据录入员统计");
                hHhGbQsUyh.Text = hHhGbQsUyh.Properties.Items[0].ToString();
                UVsHR5Tt4f = "Target010,A25";
                exvVLJrbcP.Visible = false;
                OnBtnQueryClick(null, null);
            }
            hHhGbQsUyh.Text = hHhGbQsUyh.Properties.Items[0].ToString();
        } 
        #endregion
    }
}
