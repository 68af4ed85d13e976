/*
 * Declares the fields behind a DevExpress WinForms user control that derives from CtrlBase,
 * together with its Dispose override. The fields hold group and panel containers, two main grids,
 * several date editors, a spin editor, a text box and many buttons. The second main grid uses an
 * advanced banded view with six bands. Two popup container edits work with popup container
 * controls, and a separate small grid sits alongside them. Three public fields let other code
 * share a DataTable, a string and an integer with the control.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fenroza.Core.Win;
using System.ComponentModel;
using System.Data;

namespace Fenroza.Community.Win
{
	public partial class XtraUserControl2 : CtrlBase
	{
		/// <summary>
		/// Container for components that need disposal. It starts as null, so Dispose skips it when
		/// nothing was ever created in it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraEditors.GroupControl groupControl1;

		private DevExpress.XtraGrid.GridControl gridControl1;

		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

		private DevExpress.XtraGrid.Columns.GridColumn colAREA;

		private DevExpress.XtraEditors.GroupControl GroupControl3;

		private DevExpress.XtraEditors.DateEdit dtEnd;

		private DevExpress.XtraEditors.LabelControl LabelControl1;

		private DevExpress.XtraEditors.LabelControl lablename;

		private DevExpress.XtraEditors.DateEdit dtStrat;

		private DevExpress.XtraEditors.PanelControl PanelControl11;

		private DevExpress.XtraGrid.Columns.GridColumn colID;

		private DevExpress.XtraEditors.SimpleButton btnSearch;

		private DevExpress.XtraGrid.Columns.GridColumn colDEPT;

		private DevExpress.XtraEditors.SimpleButton simpleButton2;

		private DevExpress.XtraEditors.SimpleButton simpleButton1;

		private DevExpress.XtraGrid.GridControl gridControl2;

		/// <summary>
		/// Typed as AdvBandedGridView instead of GridView, so its columns are BandedGridColumn
		/// instances and the GridBand fields below hold the bands.
		/// </summary>
		private AdvBandedGridView gridView2;

		private BandedGridColumn colDRUGSTORE_NAME;

		private BandedGridColumn colADDR;

		private BandedGridColumn colTEL;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditDatetime;

		private BandedGridColumn colAREAID;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;

		private BandedGridColumn colSIGNUP_TIME;

		private BandedGridColumn colOTH_REMARK;

		private BandedGridColumn colEVALUATION_JLTS_REMARK;

		private BandedGridColumn colEVALUATION_JLZZ_REMARK;

		private BandedGridColumn colEVALUATION_JLFW_REMARK;

		private BandedGridColumn colEVALUATION_JLJGCF_REMARK;

		private GridBand gridBand1;

		private GridBand gridBand2;

		private GridBand gridBand3;

		private GridBand gridBand4;

		private GridBand gridBand5;

		private GridBand gridBand6;

		private PanelControl PanelControl2;

		private SimpleButton SimpleButton3;

		private SimpleButton SimpleButton4;

		private DateEdit dateEdit1;

		private DateEdit dateEdit2;

		private LabelControl LabelControl2;

		private SimpleButton SimpleButton5;

		private SimpleButton SimpleButton6;

		private LabelControl LabelControl6;

		private DateEdit DT_END;

		private LabelControl LabelControl7;

		private PopupContainerEdit selectArea;

		private PopupContainerControl popupContainerControl1;

		private LabelControl LabelControl3;

		private DateEdit dateEnd;

		private LabelControl LabelControl4;

		private LabelControl LabelControl5;

		private DateEdit dateBegin;

		private DateEdit dateEdit3;

		private SimpleButton SimpleButton7;

		private SimpleButton SimpleButton8;

		private TextEdit TXT_NAME;

		private SimpleButton simpleButton3;

		private PopupContainerControl popupContainerControl2;

		private PopupContainerEdit selectDept;

		/// <summary>
		/// A separate grid with its own GridView3 and two plain columns, apart from both main
		/// grids.
		/// </summary>
		private GridControl selectControl;

		private GridView GridView3;

		private GridColumn gridColumn1;

		private GridColumn colNAME;

		private SimpleButton selectOk;

		private SpinEdit spinEdit1;

		private SimpleButton butClear;

		private LabelControl LabelControl8;

		/// <summary>
		/// These public fields are uninitialized, so dtTemp and sysId stay null and state stays 0
		/// until other code assigns them.
		/// </summary>
		public DataTable dtTemp;

		public string sysId;

		public int state;

		/// <summary>
		/// Releases the container only on an explicit dispose (disposing is true), not from a
		/// finalizer. The base call comes last so the control's own resources are released before
		/// CtrlBase cleans up.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
