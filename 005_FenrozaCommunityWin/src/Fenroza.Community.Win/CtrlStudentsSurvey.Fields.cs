/*
 * Declares the fields of the `CtrlStudentsSurvey` user control, which derives from `CtrlBase`, and
 * overrides its `Dispose` method. The fields are DevExpress controls: panels, group boxes, a
 * scrollable container, many text editors and labels, date editors, a combo box, buttons, and a
 * popup editor holding a grid with its views and columns. There are also seven private string
 * fields and one public string field. No declaration here creates an object, so each
 * reference-typed field is null until it is assigned. `Dispose(true)` releases the components
 * container first and then always hands off to the base class.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Fenroza.Common;
using Fenroza.Core.Win;
using PinYinLib;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Fenroza.Community.Win
{
	public partial class CtrlStudentsSurvey : CtrlBase
	{
		/// <summary>
		/// Container for components registered with it. `Dispose` releases everything it holds in
		/// one call. It can stay null, which is why `Dispose` checks it before use.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// First of the `PanelControl` containers, which are DevExpress panels that host other
		/// controls. Like every field here, it only holds a reference and is null until assigned.
		/// </summary>
		private PanelControl panelControl1;

		/// <summary>
		/// First of the numbered `TextEdit` single-line editors, which run from `textEdit1` to
		/// `textEdit59`. The numbers follow declaration order and say nothing about on-screen
		/// order.
		/// </summary>
		private TextEdit textEdit1;

		/// <summary>
		/// First of the `LabelControl` fields. Labels show text and take no input, so they are the
		/// bulk of the declarations but carry no data of their own.
		/// </summary>
		private LabelControl labelControl1;

		private TextEdit textEdit2;

		private TextEdit textEdit3;

		private LabelControl labelControl2;

		/// <summary>
		/// `DateEdit` is a DevExpress editor whose value is a date chosen from a dropdown calendar,
		/// unlike the plain `TextEdit` fields around it.
		/// </summary>
		private DateEdit dateFill;

		private LabelControl labelControl3;

		private LabelControl labelControl4;

		private TextEdit textEdit4;

		private LabelControl labelControl5;

		private TextEdit textEdit5;

		private LabelControl labelControl6;

		private TextEdit textEdit6;

		private LabelControl labelControl7;

		private LabelControl labelControl8;

		/// <summary>
		/// `GroupControl` is a DevExpress container with a caption bar. `groupControl1`,
		/// `groupControl2` and `groupControl3` are the only three declared.
		/// </summary>
		private GroupControl groupControl1;

		private LabelControl labelControl9;

		private LabelControl labelControl10;

		private LabelControl labelControl11;

		private TextEdit textEdit7;

		private LabelControl labelControl12;

		private LabelControl labelControl13;

		private LabelControl labelControl14;

		private TextEdit textEdit8;

		private LabelControl labelControl15;

		private TextEdit textEdit9;

		private LabelControl labelControl16;

		private TextEdit textEdit10;

		private LabelControl labelControl17;

		private LabelControl labelControl18;

		private TextEdit textEdit11;

		private LabelControl labelControl19;

		private TextEdit textEdit12;

		private GroupControl groupControl2;

		private TextEdit textEdit13;

		private LabelControl labelControl20;

		private TextEdit textEdit14;

		private LabelControl labelControl21;

		private LabelControl labelControl22;

		private LabelControl labelControl23;

		private LabelControl labelControl24;

		private LabelControl labelControl25;

		private LabelControl labelControl26;

		private LabelControl labelControl27;

		private LabelControl labelControl28;

		private LabelControl labelControl29;

		private LabelControl labelControl30;

		private LabelControl labelControl31;

		private LabelControl labelControl32;

		private LabelControl labelControl33;

		private LabelControl labelControl34;

		private LabelControl labelControl35;

		private LabelControl labelControl36;

		private LabelControl labelControl37;

		private LabelControl labelControl38;

		private GroupControl groupControl3;

		private LabelControl labelControl39;

		private LabelControl labelControl40;

		private LabelControl labelControl41;

		private LabelControl labelControl42;

		private LabelControl labelControl43;

		private LabelControl labelControl44;

		private LabelControl labelControl45;

		private LabelControl labelControl46;

		private LabelControl labelControl47;

		private LabelControl labelControl48;

		private LabelControl labelControl49;

		private LabelControl labelControl50;

		private LabelControl labelControl51;

		private TextEdit textEdit15;

		private LabelControl labelControl52;

		private LabelControl labelControl53;

		private LabelControl labelControl54;

		private LabelControl labelControl55;

		private LabelControl labelControl56;

		private LabelControl labelControl57;

		private LabelControl labelControl58;

		private LabelControl labelControl59;

		private LabelControl labelControl60;

		private LabelControl labelControl61;

		private LabelControl labelControl62;

		private LabelControl labelControl63;

		private LabelControl labelControl64;

		private LabelControl labelControl65;

		private TextEdit textEdit16;

		private LabelControl labelControl66;

		private TextEdit textEdit17;

		private LabelControl labelControl67;

		private LabelControl labelControl68;

		private LabelControl labelControl69;

		private LabelControl labelControl70;

		private LabelControl labelControl71;

		private TextEdit textEdit18;

		private LabelControl labelControl72;

		private LabelControl labelControl73;

		private TextEdit textEdit19;

		private LabelControl labelControl74;

		private LabelControl labelControl75;

		private LabelControl labelControl76;

		private TextEdit textEdit20;

		private LabelControl labelControl77;

		private LabelControl labelControl78;

		private LabelControl labelControl79;

		private LabelControl labelControl80;

		private TextEdit textEdit21;

		private LabelControl labelControl81;

		private LabelControl labelControl82;

		private LabelControl labelControl83;

		private LabelControl labelControl84;

		private LabelControl labelControl85;

		private TextEdit textEdit22;

		private LabelControl labelControl86;

		private LabelControl labelControl87;

		private LabelControl labelControl88;

		private LabelControl labelControl89;

		private LabelControl labelControl90;

		private TextEdit textEdit23;

		private LabelControl labelControl91;

		private LabelControl labelControl92;

		private LabelControl labelControl93;

		private LabelControl labelControl94;

		private TextEdit textEdit24;

		private LabelControl labelControl95;

		private LabelControl labelControl96;

		private LabelControl labelControl97;

		private LabelControl labelControl98;

		private LabelControl labelControl99;

		private TextEdit textEdit25;

		private LabelControl labelControl100;

		private LabelControl labelControl101;

		private LabelControl labelControl102;

		private LabelControl labelControl103;

		private TextEdit textEdit26;

		private LabelControl labelControl104;

		private LabelControl labelControl105;

		private LabelControl labelControl106;

		private LabelControl labelControl107;

		private LabelControl labelControl108;

		private LabelControl labelControl109;

		private LabelControl labelControl110;

		private TextEdit textEdit27;

		private LabelControl labelControl111;

		private LabelControl labelControl112;

		private LabelControl labelControl113;

		private LabelControl labelControl114;

		private LabelControl labelControl115;

		private TextEdit textEdit28;

		private LabelControl labelControl116;

		private LabelControl labelControl117;

		private LabelControl labelControl118;

		private LabelControl labelControl119;

		private LabelControl labelControl120;

		private LabelControl labelControl121;

		private LabelControl labelControl122;

		private LabelControl labelControl123;

		private LabelControl labelControl124;

		private LabelControl labelControl125;

		private LabelControl labelControl126;

		private LabelControl labelControl127;

		private LabelControl labelControl128;

		private TextEdit textEdit29;

		private LabelControl labelControl129;

		private LabelControl labelControl130;

		private LabelControl labelControl131;

		private LabelControl labelControl132;

		private LabelControl labelControl133;

		private TextEdit textEdit30;

		private LabelControl labelControl134;

		private LabelControl labelControl135;

		private LabelControl labelControl136;

		private LabelControl labelControl137;

		private TextEdit textEdit31;

		private LabelControl labelControl138;

		private LabelControl labelControl139;

		private LabelControl labelControl140;

		private LabelControl labelControl141;

		private LabelControl labelControl142;

		private TextEdit textEdit32;

		private LabelControl labelControl143;

		private LabelControl labelControl144;

		private LabelControl labelControl145;

		private LabelControl labelControl146;

		private TextEdit textEdit33;

		private LabelControl labelControl147;

		private TextEdit textEdit34;

		private LabelControl labelControl148;

		private LabelControl labelControl149;

		private LabelControl labelControl150;

		private LabelControl labelControl151;

		private LabelControl labelControl152;

		private LabelControl labelControl153;

		private LabelControl labelControl154;

		private TextEdit textEdit35;

		private LabelControl labelControl155;

		private LabelControl labelControl156;

		private LabelControl labelControl157;

		private LabelControl labelControl158;

		private TextEdit textEdit36;

		private LabelControl labelControl159;

		private LabelControl labelControl160;

		private LabelControl labelControl161;

		private TextEdit textEdit37;

		private LabelControl labelControl162;

		private LabelControl labelControl163;

		private LabelControl labelControl164;

		private LabelControl labelControl165;

		private LabelControl labelControl166;

		private LabelControl labelControl167;

		private TextEdit textEdit38;

		private LabelControl labelControl168;

		private LabelControl labelControl169;

		private LabelControl labelControl170;

		private LabelControl labelControl171;

		private LabelControl labelControl172;

		private LabelControl labelControl173;

		private LabelControl labelControl174;

		private LabelControl labelControl175;

		private TextEdit textEdit39;

		private TextEdit textEdit40;

		private LabelControl labelControl176;

		private LabelControl labelControl177;

		private LabelControl labelControl178;

		private LabelControl labelControl179;

		private LabelControl labelControl180;

		private LabelControl labelControl181;

		private LabelControl labelControl182;

		private TextEdit textEdit41;

		private LabelControl labelControl183;

		private LabelControl labelControl184;

		private LabelControl labelControl185;

		private LabelControl labelControl186;

		private LabelControl labelControl187;

		private TextEdit textEdit42;

		private LabelControl labelControl188;

		private TextEdit textEdit43;

		private LabelControl labelControl189;

		private LabelControl labelControl190;

		private LabelControl labelControl191;

		private LabelControl labelControl192;

		private TextEdit textEdit44;

		private LabelControl labelControl193;

		private LabelControl labelControl194;

		private LabelControl labelControl195;

		private LabelControl labelControl196;

		private LabelControl labelControl197;

		private LabelControl labelControl198;

		private LabelControl labelControl199;

		private LabelControl labelControl200;

		private LabelControl labelControl201;

		private TextEdit textEdit45;

		private LabelControl labelControl202;

		private LabelControl labelControl203;

		private LabelControl labelControl204;

		private LabelControl labelControl205;

		private LabelControl labelControl206;

		private TextEdit textEdit46;

		private LabelControl labelControl207;

		private LabelControl labelControl208;

		private LabelControl labelControl209;

		private LabelControl labelControl210;

		private TextEdit textEdit47;

		private LabelControl labelControl211;

		private LabelControl labelControl212;

		private LabelControl labelControl213;

		private LabelControl labelControl214;

		private LabelControl labelControl215;

		private TextEdit textEdit48;

		private LabelControl labelControl216;

		private LabelControl labelControl217;

		private LabelControl labelControl218;

		private LabelControl labelControl219;

		private TextEdit textEdit49;

		private LabelControl labelControl220;

		private LabelControl labelControl221;

		private LabelControl labelControl222;

		private LabelControl labelControl223;

		private LabelControl labelControl224;

		private TextEdit textEdit50;

		private LabelControl labelControl225;

		private LabelControl labelControl226;

		private LabelControl labelControl227;

		private LabelControl labelControl228;

		private TextEdit textEdit51;

		private LabelControl labelControl229;

		private LabelControl labelControl230;

		private LabelControl labelControl231;

		private LabelControl labelControl232;

		private LabelControl labelControl233;

		private TextEdit textEdit52;

		private LabelControl labelControl234;

		private LabelControl labelControl235;

		private LabelControl labelControl236;

		private LabelControl labelControl237;

		private LabelControl labelControl238;

		private LabelControl labelControl239;

		private LabelControl labelControl240;

		private LabelControl labelControl241;

		private LabelControl labelControl242;

		private LabelControl labelControl243;

		private TextEdit textEdit53;

		private LabelControl labelControl244;

		private LabelControl labelControl245;

		private LabelControl labelControl246;

		private LabelControl labelControl247;

		private LabelControl labelControl248;

		private LabelControl labelControl249;

		private LabelControl labelControl250;

		private LabelControl labelControl251;

		private TextEdit textEdit54;

		/// <summary>
		/// `XtraScrollableControl` is a DevExpress container that adds scroll bars when its content
		/// is larger than its visible area.
		/// </summary>
		private XtraScrollableControl xtraScrollableControl1;

		private LabelControl labelControl252;

		private TextEdit textEdit55;

		/// <summary>
		/// `SimpleButton` is the DevExpress push button. Four are declared here: `simpleButton1` to
		/// `simpleButton3`, plus `simpleButton4` further down.
		/// </summary>
		private SimpleButton simpleButton1;

		private SimpleButton simpleButton2;

		private SimpleButton simpleButton3;

		private PanelControl panelControl2;

		private LabelControl labelControl253;

		private LabelControl labelControl254;

		private LabelControl labelControl255;

		private LabelControl labelControl256;

		/// <summary>
		/// `PopupContainerEdit` is a DevExpress editor whose dropdown shows the contents of a
		/// `PopupContainerControl`, such as the one declared next.
		/// </summary>
		private PopupContainerEdit popupSurveys;

		private PopupContainerControl popupContainerControl1;

		/// <summary>
		/// `GridControl` displays data through the views attached to it. Two `GridView` fields are
		/// declared, `gridViewSurveys` and `gridView2`.
		/// </summary>
		private GridControl gridSurveys;

		private GridView gridViewSurveys;

		/// <summary>
		/// The type is fully qualified because no using directive imports
		/// `DevExpress.XtraGrid.Columns`. Without the prefix these four column declarations would
		/// not compile.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

		private GridView gridView2;

		private PanelControl panelControl3;

		private LabelControl labelControl257;

		private LabelControl labelControl258;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;

		/// <summary>
		/// One of two `DateEdit` fields, the other being `dateQueryEnd`. Nothing in these
		/// declarations makes one come before the other; any such rule has to be enforced where
		/// their values are read.
		/// </summary>
		private DateEdit dateQueryStart;

		private LabelControl labelControl259;

		private DateEdit dateQueryEnd;

		/// <summary>
		/// `ComboBoxEdit` is a DevExpress dropdown editor that lets the user pick from a list of
		/// items.
		/// </summary>
		private ComboBoxEdit cboDistrict;

		private SimpleButton simpleButton4;

		private LabelControl labelControl260;

		private LabelControl labelControl261;

		private LabelControl labelControl262;

		private LabelControl labelControl263;

		private LabelControl labelControl264;

		private LabelControl labelControl265;

		private LabelControl labelControl266;

		private LabelControl labelControl267;

		private LabelControl labelControl268;

		private LabelControl labelControl269;

		private LabelControl labelControl270;

		private LabelControl labelControl271;

		private TextEdit textEdit56;

		private LabelControl labelControl272;

		private LabelControl labelControl273;

		private TextEdit textEdit57;

		private LabelControl labelControl274;

		private TextEdit textEdit58;

		private LabelControl labelControl275;

		private TextEdit textEdit59;

		/// <summary>
		/// `textValue1` is the first of seven private string fields, `textValue1` to `textValue7`.
		/// Each is null until assigned, so any code that reads one must handle null.
		/// </summary>
		private string textValue1;

		private string textValue2;

		private string textValue3;

		private string textValue4;

		/// <summary>
		/// `TBRCode` is a public field, not a property. Any code with a reference to the control
		/// can read or overwrite it directly, and it raises no change notification. It starts as
		/// null.
		/// </summary>
		public string TBRCode;

		private string textValue5;

		private string textValue6;

		private string textValue7;

		/// <summary>
		/// `NoInlining` tells the JIT never to inline this method, so it always runs as its own
		/// stack frame.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			// Both tests are needed. `disposing` is false when the call comes from a finalizer,
			// and at that point other managed objects may already be finalized, so they must not
			// be touched. The null check avoids a `NullReferenceException` when the container was
			// never created.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			// This runs on every path, including the finalizer path and the case where
			// `components` is null. That way `CtrlBase` and the Windows Forms control chain below
			// it always release their own resources, such as the window handle, after this class's
			// container.
			base.Dispose(disposing);
		}
	}
}
