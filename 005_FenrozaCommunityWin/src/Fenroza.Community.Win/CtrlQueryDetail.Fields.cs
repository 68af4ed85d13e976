/*
 * Declares the fields for the query control's widgets, grids and views, and releases them when the
 * control is disposed. A top panel holds the date mode, a start and end date, a type combo box, a
 * query-mode radio group and buttons for querying, exporting, printing, refreshing and closing.
 * Three grid controls and several plain and banded views show rows in detail, summary, list,
 * record, record-detail and total layouts. A popup panel holds the filter inputs. Three string
 * fields hold a condition, a group field and a title for code that reads them.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Fenroza.Common;
using Fenroza.Core.Win;
using TextBox = System.Windows.Forms.TextBox;

namespace Fenroza.Community.Win
{
    public partial class CtrlQueryDetail : CtrlBase
    {
        /// <summary>
        /// Container whose Dispose call frees any components added to it; Dispose below depends on
        /// it.
        /// </summary>
        private IContainer components;
        private PanelControl panelTop;
        private LabelControl lblDate;
        /// <summary>
        /// The date radio group and the two DateEdit fields after it work as a set: a mode choice
        /// plus the two ends of a date range.
        /// </summary>
        private RadioGroup rgDateType;
        private DateEdit dteStart;
        private DateEdit dteEnd;
        private LabelControl lblTo;
        private ComboBoxEdit cboType;
        private LabelControl lblType;
        private GridControl gcDetail;
        private GridView gvDetail;
        private GridColumn colDetail1;
        private GridColumn colDetail2;
        private GridColumn colDetail3;
        private GridColumn colDetail4;
        private GridColumn colDetail5;
        private GridColumn colDetail6;
        private GridColumn colDetail7;
        private GridColumn colDetail8;
        private GridColumn colDetail9;
        private GridColumn colDetail10;
        private SimpleButton btnQuery;
        private RadioGroup rgQueryMode;
        private GridColumn colDetail11;
        private GridColumn colDetail12;
        /// <summary>
        /// Advanced banded view for the summary layout, with nine banded columns arranged under the
        /// five GridBand fields gbSummary1 to gbSummary5.
        /// </summary>
        private AdvBandedGridView abgvSummary;
        private BandedGridColumn bcolSummary1;
        private BandedGridColumn bcolSummary2;
        private BandedGridColumn bcolSummary3;
        private BandedGridColumn bcolSummary4;
        private BandedGridColumn bcolSummary5;
        private BandedGridColumn bcolSummary6;
        private BandedGridColumn bcolSummary7;
        private BandedGridColumn bcolSummary8;
        private BandedGridColumn bcolSummary9;
        private GridControl gcSummary;
        private GridBand gbSummary1;
        private GridBand gbSummary2;
        private GridBand gbSummary3;
        private GridBand gbSummary4;
        private GridBand gbSummary5;
        private SimpleButton btnExport;
        private GridControl gcList;
        private GridView gvList;
        private GridColumn colList1;
        private GridColumn colList2;
        private GridColumn colList3;
        private GridColumn colList4;
        private GridColumn colList5;
        /// <summary>
        /// The popup editor opens pccFilter, whose group box holds the filter inputs. Each of the
        /// type and date filters has a CheckEdit next to it, and btnFilterOk is the button that
        /// confirms the filter.
        /// </summary>
        private PopupContainerEdit pceFilter;
        private PopupContainerControl pccFilter;
        private GroupControl grpFilter;
        private SimpleButton btnFilterOk;
        private LabelControl lblFilterType;
        private ComboBoxEdit cboFilterType;
        private CheckEdit chkFilterType;
        private RadioGroup rgFilterDate;
        private CheckEdit chkFilterDate;
        private DateEdit dteFilterStart;
        private LabelControl lblFilterTo;
        private DateEdit dteFilterEnd;
        private LabelControl lblFilterDate;
        private SimpleButton btnPrint;
        private GridColumn colList6;
        private SimpleButton btnRefresh;
        private GridControl gcRecord;
        private GridView gvRecord;
        private GridColumn colRecord1;
        private GridColumn colRecord2;
        private GridColumn colRecord3;
        private GridColumn colRecord4;
        private GridColumn colRecord5;
        /// <summary>
        /// Repository items are in-place cell editors that grid columns can share. This one and the
        /// other text, combo and popup items below only exist here; which columns use them is set
        /// where the columns are configured.
        /// </summary>
        private RepositoryItemTextEdit repTextEdit1;
        private GridColumn colRecord6;
        private GridColumn colRecord7;
        private RepositoryItemTextEdit repTextEdit2;
        private GridColumn colRecord8;
        private GridColumn colRecord9;
        private GridColumn colRecord10;
        private RepositoryItemTextEdit repTextEdit3;
        private RepositoryItemTextEdit repTextEdit4;
        private RepositoryItemComboBox repComboBox;
        private RepositoryItemPopupContainerEdit repPopupContainerEdit;
        private GridColumn colRecord11;
        private GridColumn colRecord12;
        /// <summary>
        /// Banded view for totals, with eleven banded columns under six bands (gbTotal1 to
        /// gbTotal6).
        /// </summary>
        private BandedGridView bgvTotal;
        private BandedGridColumn bcolTotal1;
        private BandedGridColumn bcolTotal2;
        private BandedGridColumn bcolTotal3;
        private BandedGridColumn bcolTotal4;
        private BandedGridColumn bcolTotal5;
        private BandedGridColumn bcolTotal6;
        private BandedGridColumn bcolTotal7;
        private BandedGridColumn bcolTotal8;
        private BandedGridColumn bcolTotal9;
        private SimpleButton btnClose;
        /// <summary>
        /// Plain grid view with twelve columns, named for the record-detail rows.
        /// </summary>
        private GridView gvRecordDetail;
        private GridColumn colRecordDetail1;
        private GridColumn colRecordDetail2;
        private GridColumn colRecordDetail3;
        private GridColumn colRecordDetail4;
        private GridColumn colRecordDetail5;
        private GridColumn colRecordDetail6;
        private GridColumn colRecordDetail7;
        private GridColumn colRecordDetail8;
        private GridColumn colRecordDetail9;
        private GridColumn colRecordDetail10;
        private GridColumn colRecordDetail11;
        private GridColumn colRecordDetail12;
        private GridBand gbTotal1;
        private GridBand gbTotal2;
        private GridBand gbTotal3;
        private GridBand gbTotal4;
        private GridBand gbTotal5;
        private GridBand gbTotal6;
        private BandedGridColumn bcolTotal10;
        private BandedGridColumn bcolTotal11;
        /// <summary>
        /// These three strings stay null until something assigns them, because C# gives unassigned
        /// fields no other value, so code that reads them before assignment gets null.
        /// </summary>
        private string _conditionText;
        private string _groupField;
        private string _titleText;

        #region Disposing

        /// <summary>
        ///   清理所有正在使用的资源。
        /// </summary>
        /// <param name = "disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are freed only when disposing is true (an explicit Dispose call),
            // not during finalization. The null check covers the case where the container was
            // never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both branches, so the base class always gets to release its own resources
            // after this class's container is handled.
            base.Dispose(disposing);
        }

        #endregion
    }
}
