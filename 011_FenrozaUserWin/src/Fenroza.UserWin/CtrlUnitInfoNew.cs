/*
 * Extends the unit-info editor with an area dropdown and a tree popup for picking an
 * administrative region. On load, category dictionary rows are bound to the area combo, and
 * political dictionary rows fill a tree that is nested by POLITICAL_CODE and UPPER_CODE.
 * Double-clicking a node composes a region name from the node and up to two ancestors, and shows
 * it in the popup editor. The same double-click writes the node's code into the hidden
 * POLITICAL_CODE combo.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Fenroza.Common;
using Fenroza.Core.Win;
using Fenroza.Resource;
using Fenroza.User;

namespace Fenroza.UserWin
{
    public partial class CtrlUnitInfoNew : CtrlUnitInfo
    {

        public CtrlUnitInfoNew()
        {
            InitializeComponent();
        }

        public CtrlUnitInfoNew(string upperCode)
        {
            InitializeComponent();
            // This compares against the inherited _upperCode before overwriting it, and hides the
            // New button when they differ.
            if (upperCode != _upperCode)
            {
                barButtonItemNew.Visibility = BarItemVisibility.Never;
            }
            _upperCode = upperCode;
        }

        #region Private Methods

        private void CtrlUnitInfoNew_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dtDict = CommonHelper.GetCategoryDict(string.Empty);
                FormHelper.BindCommonCategory(cboAREA, dtDict, "00441");

                DataTable dtPolitical = UserHelper.GetPoliticalDict(string.Empty);
                treeListPolitical.DataSource = dtPolitical;
            }
            catch (Exception ex)
            {
                MessageHelper.Show(ex.Message);
            }
        }

        private void treeListPolitical_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (treeListPolitical.FocusedNode != null)
            {
                // Ancestor names are prepended, but a name equal to 县 or 市辖区, or one containing
                // 自治区直辖, is left out.
                string strPolName = treeListPolitical.FocusedNode.GetValue("POLITICAL_NAME").ToString().Trim();

                if (treeListPolitical.FocusedNode.ParentNode != null)
                {
                    string strParentPolName = treeListPolitical.FocusedNode.ParentNode.GetValue("POLITICAL_NAME").ToString().Trim(); ;
                    if (strParentPolName != "县" && strParentPolName != "市辖区" && !strParentPolName.Contains("自治区直辖"))
                    {
                        strPolName = treeListPolitical.FocusedNode.ParentNode.GetValue("POLITICAL_NAME").ToString().Trim() + strPolName;
                    }

                    // The grandparent is checked even when the parent was left out. For example,
                    // Z省 → 市辖区 → X区 yields "Z省X区".
                    if (treeListPolitical.FocusedNode.ParentNode.ParentNode != null)
                    {
                        string strParentParentPolName = treeListPolitical.FocusedNode.ParentNode.ParentNode.GetValue("POLITICAL_NAME").ToString().Trim(); ;
                        if (strParentParentPolName != "县" && strParentParentPolName != "市辖区" && !strParentParentPolName.Contains("自治区直辖"))
                        {
                            strPolName = treeListPolitical.FocusedNode.ParentNode.ParentNode.GetValue("POLITICAL_NAME").ToString().Trim() + strPolName;
                        }
                    }

                }
                popupContainerEditPolitical.Text = strPolName;
                // The display text and the code go to separate editors, so the base form's code
                // editor receives the code, not the composed name.
                cboPOLITICAL_CODE.Text = treeListPolitical.FocusedNode.GetValue("POLITICAL_CODE").ToString().Trim();
                popupContainerEditPolitical.ClosePopup();
            }

        }

        #endregion

    }
}
