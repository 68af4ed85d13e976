/*
 * A student editing panel: a searchable grid on the left and a detail form on the right for adding
 * or changing one student record. Clicking a grid row loads that row into the form. Save validates
 * the form, writes one row through SysClass, and then the list is reloaded. Two fields carry the
 * edit state between these handlers: txtStudentNo.Tag holds the stored record id (empty means a
 * new record), and originalStudentNo holds the student number as it was loaded. Both must be set
 * together for the update path and its duplicate check to behave.
 */
namespace Fenroza.Community.Win {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Windows.Forms;
  using Fenroza.Core.Win;
  using Fenroza.Common;
  using Fenroza.Community;
  using DevExpress.XtraGrid.Views.Grid;


  public class CtrlStudents: CtrlBase {
    /// <summary>
    /// Edit state: 0 after construction, 1 after New is pressed, 2 after a row is loaded or a save
    /// succeeds. Save only reads it to decide whether the prepared row must be added to its table
    /// (value 1).
    /// </summary>
    private int editMode;
    /// <summary>
    /// Student number as loaded from the grid or last saved. It is empty for a new record, which
    /// switches off the duplicate check on the update path.
    /// </summary>
    private string originalStudentNo;
    private System.ComponentModel.IContainer components;
    private DevExpress.XtraEditors.GroupControl grpStudentInfo;
    private DevExpress.XtraEditors.SimpleButton btnOpenFile;
    private DevExpress.XtraEditors.SimpleButton btnSave;
    private DevExpress.XtraEditors.SimpleButton btnNew;
    private DevExpress.XtraEditors.LabelControl lblBirthday;
    private DevExpress.XtraEditors.TextEdit txtStudentName;
    private DevExpress.XtraEditors.LabelControl lblRemark;
    private DevExpress.XtraEditors.LabelControl lblWeight;
    private DevExpress.XtraEditors.LabelControl lblGender;
    private DevExpress.XtraEditors.LabelControl lblClass;
    private DevExpress.XtraEditors.LabelControl lblGrade;
    private DevExpress.XtraEditors.LabelControl lblStudentName;
    private DevExpress.XtraEditors.TextEdit txtStudentNo;
    private DevExpress.XtraEditors.LabelControl lblStudentNo;
    private DevExpress.XtraEditors.GroupControl grpStudentList;
    private DevExpress.XtraEditors.PanelControl pnlGrid;
    private DevExpress.XtraGrid.GridControl gridStudents;
    private DevExpress.XtraGrid.Views.Grid.GridView viewStudents;
    private DevExpress.XtraGrid.Columns.GridColumn colStudentNo;
    private DevExpress.XtraGrid.Columns.GridColumn colStudentName;
    private DevExpress.XtraGrid.Columns.GridColumn colGrade;
    private DevExpress.XtraGrid.Columns.GridColumn colClass;
    private DevExpress.XtraGrid.Columns.GridColumn colId;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit;
    private DevExpress.XtraEditors.PanelControl pnlSearch;
    private DevExpress.XtraEditors.TextEdit txtSearchName;
    private DevExpress.XtraEditors.SimpleButton btnSearch;
    private DevExpress.XtraEditors.LabelControl lblSearchName;
    private DevExpress.XtraEditors.TextEdit txtSearchNo;
    private DevExpress.XtraEditors.LabelControl lblSearchNo;
    private DevExpress.XtraEditors.CheckEdit chkSearchThirdFlag;
    private DevExpress.XtraEditors.CheckEdit chkSearchSecondFlag;
    private DevExpress.XtraEditors.CheckEdit chkSearchFirstFlag;
    private DevExpress.XtraEditors.LabelControl lblNation;
    private DevExpress.XtraEditors.ComboBoxEdit cboNation;
    private DevExpress.XtraEditors.DateEdit dateBirthday;
    private DevExpress.XtraEditors.TextEdit txtWeight;
    private DevExpress.XtraEditors.TextEdit txtClass;
    private DevExpress.XtraEditors.TextEdit txtGrade;
    private DevExpress.XtraEditors.CheckEdit chkThirdFlag;
    private DevExpress.XtraEditors.CheckEdit chkSecondFlag;
    private DevExpress.XtraEditors.CheckEdit chkFirstFlag;
    private DevExpress.XtraEditors.TextEdit txtHeight;
    private DevExpress.XtraEditors.LabelControl lblHeight;
    private DevExpress.XtraEditors.TextEdit txtUnitName;
    private DevExpress.XtraEditors.LabelControl lblUnitName;
    private DevExpress.XtraEditors.TextEdit txtUnitCode;
    private DevExpress.XtraEditors.LabelControl lblUnitCode;
    private DevExpress.XtraEditors.ComboBoxEdit cboGender;
    private DevExpress.XtraEditors.ComboBoxEdit cboRemark;
    [System.Runtime.CompilerServices.MethodImplAttribute(System
      .Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public CtrlStudents() {
      z6VdHobtJFAukBB229.Gwtgs6Kc6wwEhFnNWl.Ys1671FzSy9of();
      this.editMode = 0;
      this.originalStudentNo = string.Empty;
      this.components = null;
      this.InitializeComponent();
    }
    /// <summary>
    /// Doubles each single quote so the text can sit inside a quoted SQL literal, for example
    /// O'Neil becomes O''Neil. Null becomes an empty string, so callers never concatenate null.
    /// </summary>
    private static string EscapeSql(string value) {
      return value == null ? string.Empty : value.Replace("'", "''");
    }
    [System.Runtime.CompilerServices.MethodImplAttribute(System
      .Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void btnNew_Click(System.Object sender, System.EventArgs e) {
      // Resets the form first, so nothing from a previously loaded student is carried into the new
      // record.
      this.Clear();
      this.editMode = 1;
      // An empty Tag sends the next Save down the insert branch instead of the update branch.
      this.txtStudentNo.Tag = "";
      this.txtStudentNo.Focus();
    }
    [System.Runtime.CompilerServices.MethodImplAttribute(System
      .Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void CtrlStudents_Load(System.Object sender, System.EventArgs e) {
      {
        // Sets the base-class option named IsEnterForNext on this panel.
        base.IsEnterForNext = true;
        // The unit fields start with the signed-in user's unit. Clear restores them the same way.
        this.txtUnitCode.Text = Fenroza.Core.Win.GlobalHelper.UserUnitCode;
        this.txtUnitName.Text = Fenroza.Core.Win.GlobalHelper.UserUnitName;
        // The category dictionary is fetched once with an empty key. Both combos are then bound
        // from this one table, each with its own category key.
        System.Data.DataTable categories = Fenroza.Common.CommonHelper.GetCategoryDict(string.Empty);
        Fenroza.Core.Win.FormHelper.BindCommonCategory(this.cboNation, categories, CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii
          .QJtMpTgAa2(12040));
        Fenroza.Core.Win.FormHelper.BindCommonCategory(this.cboGender, categories, CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii
          .QJtMpTgAa2(12054));
      }
    }
    [System.Runtime.CompilerServices.MethodImplAttribute(System
      .Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Clear() {
      {
        // The unit fields are inside grpStudentInfo, so they are filled again straight after the
        // group clear. This keeps them showing the user's unit whatever the group clear does to
        // them.
        Fenroza.Core.Win.FormHelper.Clear(this.grpStudentInfo, true);
        this.txtUnitCode.Text = Fenroza.Core.Win.GlobalHelper.UserUnitCode;
        this.txtUnitName.Text = Fenroza.Core.Win.GlobalHelper.UserUnitName;
        // Forgetting the original number here stops a later save from running a duplicate check
        // against a student that is no longer loaded.
        this.originalStudentNo = string.Empty;
        this.chkFirstFlag.Checked = false;
        this.chkSecondFlag.Checked = false;
        this.chkThirdFlag.Checked = false;
      }
    }
    [System.Runtime.CompilerServices.MethodImplAttribute(System
      .Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public bool CheckLogic() {
      // Trim makes a number that is only spaces count as missing. Only the number and name are
      // required. Checks stop at the first failure, which gets the message and the focus.
      if (this.txtStudentNo.Text.Trim() == string.Empty) {
        Fenroza.Core.Win.MessageHelper.Show(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12068));
        this.txtStudentNo.Focus();
        return false;
      }
      else if (this.txtStudentName.Text.Trim() == string.Empty) {
        Fenroza.Core.Win.MessageHelper.Show(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12086));
        this.txtStudentName.Focus();
        return false;
      }
      return true;
    }
    [System.Runtime.CompilerServices.MethodImplAttribute(System
      .Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Save() {
      {
        // Returning here, before the transaction starts, means no EndTransation call is owed on
        // this path.
        if (!this.CheckLogic()) {
          return;
        }
        base.StartTransation();
        System.Data.DataTable table = new System.Data.DataTable();
        System.Data.DataRow row = null;
        try {
          // A non-empty Tag means an existing record: its row is read back by id and edited in
          // place.
          if (this.txtStudentNo.Tag.ToString() != "") {
            table = SysClass.GetMasterIndexBy(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12104), CLHZdtR5XkDjeT7sCp
              .vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12134) + EscapeSql(this.txtStudentNo.Tag.ToString()) + CLHZdtR5XkDjeT7sCp
              .vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12164));
            // A student number already in use in the same unit is checked for only when the number
            // was changed from the loaded one. For example, loaded 1001 and saved as 1001 skips
            // the query, while 1001 changed to 1002 runs it.
            if (this.originalStudentNo != "" && this.txtStudentNo.Text != this.originalStudentNo) {
              System.Data.DataTable duplicates = SysClass.GetMasterIndexBy(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(
                12170), CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12200) + EscapeSql(this.txtUnitCode.Text.Trim()) +
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12240) + EscapeSql(this.txtStudentNo.Text.Trim()) +
                CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12276));
              if (duplicates != null && duplicates.Rows.Count > 0) {
                // The thrown message goes to the catch below, which shows it. No row is written.
                throw new System.Exception(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12282));
              }
            }
            // Assumes the id lookup returned at least one row. If it did not, the resulting
            // exception is caught and shown like any other error.
            row = table.Rows[0];
            row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12312)] = this.txtStudentNo.Tag;
          }
          else {
            // On insert, the same query works as both the duplicate check and the source of the
            // table. When no match exists, its empty result still supplies the columns that NewRow
            // needs.
            table = SysClass.GetMasterIndexBy(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12328),
              CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12358) + EscapeSql(this.txtUnitCode.Text.Trim()) +
              CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12398) + EscapeSql(this.txtStudentNo.Text.Trim()) +
              CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12434));
            if (table != null && table.Rows.Count > 0) {
              throw new System.Exception(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12440));
            }
            // A new row is detached until it is added below in edit mode 1. The id comes from the
            // form helper, not from the database.
            row = table.NewRow();
            row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12470)] = Fenroza.Core.Win.FormHelper.GetSystemUniqueId();
          }
          // Every editable field is copied into the row on both paths. The flags are stored as
          // booleans, and the birthday is stored as the editor's display text.
          row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12486)] = this.txtUnitCode.Text;
          row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12512)] = this.txtGrade.Text;
          row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12526)] = this.txtClass.Text;
          row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12540)] = this.txtStudentNo.Text;
          row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12560)] = this.txtStudentName.Text;
          row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12580)] = this.cboGender.Text;
          row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12598)] = this.dateBirthday.Text;
          row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12618)] = this.cboNation.Text;
          row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12634)] = this.cboRemark.Text;
          row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12654)] = this.txtHeight.Text;
          row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12678)] = this.txtWeight.Text;
          row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12702)] = this.chkFirstFlag.Checked;
          row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12720)] = this.chkSecondFlag.Checked;
          row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12742)] = this.chkThirdFlag.Checked;
          if (this.editMode == 1) {
            table.Rows.Add(row);
          }
          // The save result is always shown to the user. Only a reply starting with "1|" is
          // treated as success.
          string result = SysClass.SaveSysTable(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12760), table);
          Fenroza.Core.Win.MessageHelper.Show(result);
          if (result.StartsWith("1|")) {
            // After success, the id column written at the update step is read back into Tag and
            // the number becomes the new baseline. Further saves of this form then take the update
            // path.
            this.txtStudentNo.Tag = row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12312)].ToString();
            this.originalStudentNo = this.txtStudentNo.Text;
            this.editMode = 2;
          }
        }
        catch (System.Exception ex) {
          // Validation, lookup and save failures all end here, so EndTransation below is always
          // reached once StartTransation has run.
          Fenroza.Core.Win.MessageHelper.Show(ex.Message);
        }
      }
      base.EndTransation();
    }
    [System.Runtime.CompilerServices.MethodImplAttribute(System
      .Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void btnSave_Click(System.Object sender, System.EventArgs e) {
      {
        this.Save();
        // The list is reloaded even when Save failed or stopped at validation.
        this.LoadStudents();
      }
    }
    [System.Runtime.CompilerServices.MethodImplAttribute(System
      .Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void LoadStudents() {
      // Each non-empty search box and each ticked flag appends its own fragment to one filter
      // string. With nothing filled in, the filter stays empty. Search text is escaped but not
      // trimmed, unlike the values used in Save.
      string filter = string.Empty;
      if (this.txtSearchNo.Text != "") {
        filter = filter + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12790) + EscapeSql(this.txtSearchNo.Text) +
          CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12824);
      }
      if (this.txtSearchName.Text != "") {
        filter = filter + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12830) + EscapeSql(this.txtSearchName.Text) +
          CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12864);
      }
      if (this.chkSearchFirstFlag.Checked) {
        filter += CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12870);
      }
      if (this.chkSearchSecondFlag.Checked) {
        filter += CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12902);
      }
      if (this.chkSearchThirdFlag.Checked) {
        filter += CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12938);
      }
      System.Data.DataTable students = SysClass.GetHistoryInfos(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(12970), filter);
      // A null result leaves the grid showing its previous data rather than clearing it.
      if (students != null) {
        this.gridStudents.DataSource = students;
      }
    }
    [System.Runtime.CompilerServices.MethodImplAttribute(System
      .Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void btnSearch_Click(System.Object sender, System.EventArgs e) {
      this.LoadStudents();
    }
    [System.Runtime.CompilerServices.MethodImplAttribute(System
      .Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void viewStudents_RowClick(System.Object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e) {
      {
        try {
          // Clearing first resets every field, including the flags, before the clicked row's
          // values are copied in.
          this.Clear();
          System.Data.DataRow row = this.viewStudents.GetDataRow(e.RowHandle);
          string id = this.viewStudents.GetDataRow(e.RowHandle)[
            CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13000)].ToString();
          // Storing the row's id in Tag puts the next Save on the update path for this record.
          this.txtStudentNo.Tag = id;
          if (row != null) {
            this.txtStudentNo.Text = row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13016)].ToString();
            // Kept apart from the text box so Save can tell whether the user changed the number
            // after loading.
            this.originalStudentNo = row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13036)].ToString();
            this.txtStudentName.Text = row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13056)].ToString();
            this.txtGrade.Text = row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13076)].ToString();
            this.txtClass.Text = row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13090)].ToString();
            this.txtStudentNo.Text = row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13104)].ToString();
            this.txtStudentName.Text = row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13124)].ToString();
            this.cboGender.Text = row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13144)].ToString();
            this.dateBirthday.Text = row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13162)].ToString();
            this.cboNation.Text = row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13182)].ToString();
            this.cboRemark.Text = row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13198)].ToString();
            this.txtHeight.Text = row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13218)].ToString();
            this.txtWeight.Text = row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13242)].ToString();
            // Each flag is ticked only when the column's text equals a fixed string. Any other
            // value, including an empty one, leaves it unticked.
            this.chkFirstFlag.Checked = row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13266)].ToString() == CLHZdtR5XkDjeT7sCp
              .vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13284);
            this.chkSecondFlag.Checked = row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13296)].ToString() == CLHZdtR5XkDjeT7sCp
              .vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13318);
            this.chkThirdFlag.Checked = row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13330)].ToString() == CLHZdtR5XkDjeT7sCp
              .vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13348);
            // Set only once a data row was found. A click that yields no row leaves the earlier
            // edit state in place.
            this.editMode = 2;
          }
        }
        catch (System.Exception ex) {
          Fenroza.Core.Win.MessageHelper.Show(ex.Message);
        }
      }
    }
    [System.Runtime.CompilerServices.MethodImplAttribute(System
      .Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void btnOpenFile_Click(System.Object sender, System.EventArgs e) {
      {
        string path = string.Empty;
        // The chosen path is only displayed. It is not stored or used by the form.
        path = PublicHelper.SetOpenFilePath();
        System.Windows.Forms.MessageBox.Show(path);
      }
    }
    [System.Runtime.CompilerServices.MethodImplAttribute(System
      .Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing) {
      // The components container stays null unless designer components were added to it, so it is
      // disposed only when present.
      if (disposing && (this.components != null)) {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }
    [System.Runtime.CompilerServices.MethodImplAttribute(System
      .Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(
        CtrlStudents));
      this.grpStudentInfo = new DevExpress.XtraEditors.GroupControl();
      this.cboRemark = new DevExpress.XtraEditors.ComboBoxEdit();
      this.cboGender = new DevExpress.XtraEditors.ComboBoxEdit();
      this.txtUnitName = new DevExpress.XtraEditors.TextEdit();
      this.lblUnitName = new DevExpress.XtraEditors.LabelControl();
      this.txtUnitCode = new DevExpress.XtraEditors.TextEdit();
      this.lblUnitCode = new DevExpress.XtraEditors.LabelControl();
      this.chkThirdFlag = new DevExpress.XtraEditors.CheckEdit();
      this.chkSecondFlag = new DevExpress.XtraEditors.CheckEdit();
      this.chkFirstFlag = new DevExpress.XtraEditors.CheckEdit();
      this.txtHeight = new DevExpress.XtraEditors.TextEdit();
      this.lblHeight = new DevExpress.XtraEditors.LabelControl();
      this.lblNation = new DevExpress.XtraEditors.LabelControl();
      this.cboNation = new DevExpress.XtraEditors.ComboBoxEdit();
      this.dateBirthday = new DevExpress.XtraEditors.DateEdit();
      this.txtWeight = new DevExpress.XtraEditors.TextEdit();
      this.txtClass = new DevExpress.XtraEditors.TextEdit();
      this.txtGrade = new DevExpress.XtraEditors.TextEdit();
      this.btnOpenFile = new DevExpress.XtraEditors.SimpleButton();
      this.btnSave = new DevExpress.XtraEditors.SimpleButton();
      this.btnNew = new DevExpress.XtraEditors.SimpleButton();
      this.lblBirthday = new DevExpress.XtraEditors.LabelControl();
      this.txtStudentName = new DevExpress.XtraEditors.TextEdit();
      this.lblRemark = new DevExpress.XtraEditors.LabelControl();
      this.lblWeight = new DevExpress.XtraEditors.LabelControl();
      this.lblGender = new DevExpress.XtraEditors.LabelControl();
      this.lblClass = new DevExpress.XtraEditors.LabelControl();
      this.lblGrade = new DevExpress.XtraEditors.LabelControl();
      this.lblStudentName = new DevExpress.XtraEditors.LabelControl();
      this.txtStudentNo = new DevExpress.XtraEditors.TextEdit();
      this.lblStudentNo = new DevExpress.XtraEditors.LabelControl();
      this.grpStudentList = new DevExpress.XtraEditors.GroupControl();
      this.pnlGrid = new DevExpress.XtraEditors.PanelControl();
      this.gridStudents = new DevExpress.XtraGrid.GridControl();
      this.viewStudents = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colStudentNo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colStudentName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colGrade = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colClass = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.pnlSearch = new DevExpress.XtraEditors.PanelControl();
      this.chkSearchThirdFlag = new DevExpress.XtraEditors.CheckEdit();
      this.chkSearchSecondFlag = new DevExpress.XtraEditors.CheckEdit();
      this.chkSearchFirstFlag = new DevExpress.XtraEditors.CheckEdit();
      this.txtSearchName = new DevExpress.XtraEditors.TextEdit();
      this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
      this.lblSearchName = new DevExpress.XtraEditors.LabelControl();
      this.txtSearchNo = new DevExpress.XtraEditors.TextEdit();
      this.lblSearchNo = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.grpStudentInfo)).BeginInit();
      this.grpStudentInfo.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cboRemark.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboGender.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtUnitName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtUnitCode.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkThirdFlag.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkSecondFlag.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkFirstFlag.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboNation.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtClass.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGrade.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStudentName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStudentNo.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpStudentList)).BeginInit();
      this.grpStudentList.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
      this.pnlGrid.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridStudents)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewStudents)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).BeginInit();
      this.pnlSearch.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkSearchThirdFlag.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkSearchSecondFlag.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkSearchFirstFlag.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSearchName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSearchNo.Properties)).BeginInit();
      this.SuspendLayout();
      this.grpStudentInfo.Controls.Add(this.cboRemark);
      this.grpStudentInfo.Controls.Add(this.cboGender);
      this.grpStudentInfo.Controls.Add(this.txtUnitName);
      this.grpStudentInfo.Controls.Add(this.lblUnitName);
      this.grpStudentInfo.Controls.Add(this.txtUnitCode);
      this.grpStudentInfo.Controls.Add(this.lblUnitCode);
      this.grpStudentInfo.Controls.Add(this.chkThirdFlag);
      this.grpStudentInfo.Controls.Add(this.chkSecondFlag);
      this.grpStudentInfo.Controls.Add(this.chkFirstFlag);
      this.grpStudentInfo.Controls.Add(this.txtHeight);
      this.grpStudentInfo.Controls.Add(this.lblHeight);
      this.grpStudentInfo.Controls.Add(this.lblNation);
      this.grpStudentInfo.Controls.Add(this.cboNation);
      this.grpStudentInfo.Controls.Add(this.dateBirthday);
      this.grpStudentInfo.Controls.Add(this.txtWeight);
      this.grpStudentInfo.Controls.Add(this.txtClass);
      this.grpStudentInfo.Controls.Add(this.txtGrade);
      this.grpStudentInfo.Controls.Add(this.btnOpenFile);
      this.grpStudentInfo.Controls.Add(this.btnSave);
      this.grpStudentInfo.Controls.Add(this.btnNew);
      this.grpStudentInfo.Controls.Add(this.lblBirthday);
      this.grpStudentInfo.Controls.Add(this.txtStudentName);
      this.grpStudentInfo.Controls.Add(this.lblRemark);
      this.grpStudentInfo.Controls.Add(this.lblWeight);
      this.grpStudentInfo.Controls.Add(this.lblGender);
      this.grpStudentInfo.Controls.Add(this.lblClass);
      this.grpStudentInfo.Controls.Add(this.lblGrade);
      this.grpStudentInfo.Controls.Add(this.lblStudentName);
      this.grpStudentInfo.Controls.Add(this.txtStudentNo);
      this.grpStudentInfo.Controls.Add(this.lblStudentNo);
      this.grpStudentInfo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.grpStudentInfo.Location = new System.Drawing.Point(304, 0);
      this.grpStudentInfo.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13360);
      this.grpStudentInfo.Size = new System.Drawing.Size(541, 548);
      this.grpStudentInfo.TabIndex = 1;
      this.grpStudentInfo.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13390);
      this.cboRemark.Location = new System.Drawing.Point(88, 240);
      this.cboRemark.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13406);
      this.cboRemark.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress
        .XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.cboRemark.Size = new System.Drawing.Size(418, 21);
      this.cboRemark.TabIndex = 53;
      this.cboRemark.Tag = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13424);
      this.cboGender.Location = new System.Drawing.Point(88, 140);
      this.cboGender.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13444);
      this.cboGender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress
        .XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.cboGender.Size = new System.Drawing.Size(149, 21);
      this.cboGender.TabIndex = 7;
      this.cboGender.Tag = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13460);
      this.txtUnitName.Location = new System.Drawing.Point(347, 37);
      this.txtUnitName.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13478);
      this.txtUnitName.Size = new System.Drawing.Size(157, 21);
      this.txtUnitName.TabIndex = 2;
      this.txtUnitName.Tag = "";
      this.lblUnitName.Location = new System.Drawing.Point(270, 40);
      this.lblUnitName.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13500);
      this.lblUnitName.Size = new System.Drawing.Size(48, 14);
      this.lblUnitName.TabIndex = 52;
      this.lblUnitName.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13532);
      this.txtUnitCode.Location = new System.Drawing.Point(88, 37);
      this.txtUnitCode.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13544);
      this.txtUnitCode.Size = new System.Drawing.Size(149, 21);
      this.txtUnitCode.TabIndex = 1;
      this.txtUnitCode.Tag = "";
      this.lblUnitCode.Location = new System.Drawing.Point(20, 40);
      this.lblUnitCode.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13566);
      this.lblUnitCode.Size = new System.Drawing.Size(48, 14);
      this.lblUnitCode.TabIndex = 49;
      this.lblUnitCode.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13598);
      this.chkThirdFlag.Location = new System.Drawing.Point(345, 276);
      this.chkThirdFlag.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13610);
      this.chkThirdFlag.Properties.Caption = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13624);
      this.chkThirdFlag.Size = new System.Drawing.Size(75, 19);
      this.chkThirdFlag.TabIndex = 15;
      this.chkSecondFlag.Location = new System.Drawing.Point(197, 276);
      this.chkSecondFlag.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13636);
      this.chkSecondFlag.Properties.Caption = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13650);
      this.chkSecondFlag.Size = new System.Drawing.Size(107, 19);
      this.chkSecondFlag.TabIndex = 14;
      this.chkFirstFlag.Location = new System.Drawing.Point(86, 276);
      this.chkFirstFlag.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13666);
      this.chkFirstFlag.Properties.Caption = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13680);
      this.chkFirstFlag.Size = new System.Drawing.Size(75, 19);
      this.chkFirstFlag.TabIndex = 13;
      this.txtHeight.Location = new System.Drawing.Point(347, 173);
      this.txtHeight.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13692);
      this.txtHeight.Properties.Mask.EditMask = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13706);
      this.txtHeight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.txtHeight.Properties.MaxLength = 6;
      this.txtHeight.Size = new System.Drawing.Size(159, 21);
      this.txtHeight.TabIndex = 10;
      this.txtHeight.Tag = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13712);
      this.lblHeight.Location = new System.Drawing.Point(270, 178);
      this.lblHeight.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13736);
      this.lblHeight.Size = new System.Drawing.Size(50, 14);
      this.lblHeight.TabIndex = 44;
      this.lblHeight.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13766);
      this.lblNation.Location = new System.Drawing.Point(20, 176);
      this.lblNation.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13782);
      this.lblNation.Size = new System.Drawing.Size(48, 14);
      this.lblNation.TabIndex = 43;
      this.lblNation.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13812);
      this.cboNation.Location = new System.Drawing.Point(88, 173);
      this.cboNation.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13832);
      this.cboNation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress
        .XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.cboNation.Size = new System.Drawing.Size(149, 21);
      this.cboNation.TabIndex = 9;
      this.cboNation.Tag = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13846);
      this.dateBirthday.EditValue = null;
      this.dateBirthday.Location = new System.Drawing.Point(347, 140);
      this.dateBirthday.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13862);
      this.dateBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress
        .XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.dateBirthday.Properties.DisplayFormat.FormatString = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13880);
      this.dateBirthday.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.dateBirthday.Properties.EditFormat.FormatString = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13904);
      this.dateBirthday.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
      this.dateBirthday.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton
        [] { new DevExpress.XtraEditors.Controls.EditorButton() });
      this.dateBirthday.Size = new System.Drawing.Size(157, 21);
      this.dateBirthday.TabIndex = 8;
      this.dateBirthday.Tag = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13928);
      this.txtWeight.Location = new System.Drawing.Point(88, 208);
      this.txtWeight.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13948);
      this.txtWeight.Properties.Mask.EditMask = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13962);
      this.txtWeight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.txtWeight.Properties.MaxLength = 5;
      this.txtWeight.Size = new System.Drawing.Size(149, 21);
      this.txtWeight.TabIndex = 11;
      this.txtWeight.Tag = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13968);
      this.txtClass.Location = new System.Drawing.Point(347, 105);
      this.txtClass.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(13992);
      this.txtClass.Size = new System.Drawing.Size(157, 21);
      this.txtClass.TabIndex = 6;
      this.txtClass.Tag = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14012);
      this.txtGrade.Location = new System.Drawing.Point(88, 105);
      this.txtGrade.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14026);
      this.txtGrade.Size = new System.Drawing.Size(149, 21);
      this.txtGrade.TabIndex = 5;
      this.txtGrade.Tag = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14046);
      this.btnOpenFile.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System
        .Windows.Forms.AnchorStyles.Left);
      this.btnOpenFile.Image = ((System.Drawing.Image)(resources.GetObject(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(
        14060))));
      this.btnOpenFile.Location = new System.Drawing.Point(251, 389);
      this.btnOpenFile.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14086);
      this.btnOpenFile.Size = new System.Drawing.Size(90, 23);
      this.btnOpenFile.TabIndex = 35;
      this.btnOpenFile.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14100);
      this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
      this.btnSave.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System
        .Windows.Forms.AnchorStyles.Left);
      this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(
        14112))));
      this.btnSave.Location = new System.Drawing.Point(143, 389);
      this.btnSave.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14142);
      this.btnSave.Size = new System.Drawing.Size(90, 23);
      this.btnSave.TabIndex = 16;
      this.btnSave.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14160);
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      this.btnNew.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System
        .Windows.Forms.AnchorStyles.Left);
      this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(
        14168))));
      this.btnNew.Location = new System.Drawing.Point(33, 389);
      this.btnNew.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14196);
      this.btnNew.Size = new System.Drawing.Size(92, 23);
      this.btnNew.TabIndex = 34;
      this.btnNew.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14212);
      this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
      this.lblBirthday.Location = new System.Drawing.Point(269, 143);
      this.lblBirthday.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14220);
      this.lblBirthday.Size = new System.Drawing.Size(48, 14);
      this.lblBirthday.TabIndex = 11;
      this.lblBirthday.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14252);
      this.txtStudentName.Location = new System.Drawing.Point(347, 71);
      this.txtStudentName.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14264);
      this.txtStudentName.Size = new System.Drawing.Size(157, 21);
      this.txtStudentName.TabIndex = 4;
      this.txtStudentName.Tag = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14282);
      this.lblRemark.Location = new System.Drawing.Point(20, 243);
      this.lblRemark.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14302);
      this.lblRemark.Size = new System.Drawing.Size(48, 14);
      this.lblRemark.TabIndex = 8;
      this.lblRemark.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14332);
      this.lblWeight.Location = new System.Drawing.Point(20, 208);
      this.lblWeight.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14344);
      this.lblWeight.Size = new System.Drawing.Size(51, 14);
      this.lblWeight.TabIndex = 7;
      this.lblWeight.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14374);
      this.lblGender.Location = new System.Drawing.Point(20, 143);
      this.lblGender.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14392);
      this.lblGender.Size = new System.Drawing.Size(48, 14);
      this.lblGender.TabIndex = 5;
      this.lblGender.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14422);
      this.lblClass.Location = new System.Drawing.Point(270, 108);
      this.lblClass.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14442);
      this.lblClass.Size = new System.Drawing.Size(48, 14);
      this.lblClass.TabIndex = 4;
      this.lblClass.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14472);
      this.lblGrade.Location = new System.Drawing.Point(20, 108);
      this.lblGrade.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14492);
      this.lblGrade.Size = new System.Drawing.Size(48, 14);
      this.lblGrade.TabIndex = 3;
      this.lblGrade.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14522);
      this.lblStudentName.Location = new System.Drawing.Point(270, 74);
      this.lblStudentName.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14542);
      this.lblStudentName.Size = new System.Drawing.Size(48, 14);
      this.lblStudentName.TabIndex = 2;
      this.lblStudentName.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14572);
      this.txtStudentNo.Location = new System.Drawing.Point(88, 71);
      this.txtStudentNo.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14584);
      this.txtStudentNo.Size = new System.Drawing.Size(149, 21);
      this.txtStudentNo.TabIndex = 3;
      this.txtStudentNo.Tag = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14602);
      this.lblStudentNo.Location = new System.Drawing.Point(20, 74);
      this.lblStudentNo.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14622);
      this.lblStudentNo.Size = new System.Drawing.Size(48, 14);
      this.lblStudentNo.TabIndex = 0;
      this.lblStudentNo.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14652);
      this.grpStudentList.Controls.Add(this.pnlGrid);
      this.grpStudentList.Controls.Add(this.pnlSearch);
      this.grpStudentList.Dock = System.Windows.Forms.DockStyle.Left;
      this.grpStudentList.Location = new System.Drawing.Point(0, 0);
      this.grpStudentList.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14664);
      this.grpStudentList.Size = new System.Drawing.Size(304, 548);
      this.grpStudentList.TabIndex = 4;
      this.grpStudentList.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14694);
      this.pnlGrid.Controls.Add(this.gridStudents);
      this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlGrid.Location = new System.Drawing.Point(2, 148);
      this.pnlGrid.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14710);
      this.pnlGrid.Size = new System.Drawing.Size(300, 398);
      this.pnlGrid.TabIndex = 7;
      this.gridStudents.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridStudents.Location = new System.Drawing.Point(2, 2);
      this.gridStudents.MainView = this.viewStudents;
      this.gridStudents.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14740);
      this.gridStudents.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.
        repositoryItemCheckEdit });
      this.gridStudents.Size = new System.Drawing.Size(296, 394);
      this.gridStudents.TabIndex = 5;
      this.gridStudents.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.viewStudents });
      this.viewStudents.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colStudentNo, this.
        colStudentName, this.colGrade, this.colClass, this.colId });
      this.viewStudents.GridControl = this.gridStudents;
      this.viewStudents.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14766);
      this.viewStudents.OptionsBehavior.Editable = false;
      this.viewStudents.OptionsFilter.AllowFilterEditor = false;
      this.viewStudents.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.viewStudents.OptionsView.ShowGroupPanel = false;
      this.viewStudents.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewStudents_RowClick);
      this.colStudentNo.Caption = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14800);
      this.colStudentNo.FieldName = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14812);
      this.colStudentNo.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14832);
      this.colStudentNo.OptionsColumn.AllowEdit = false;
      this.colStudentNo.OptionsColumn.AllowSize = false;
      this.colStudentNo.Visible = true;
      this.colStudentNo.VisibleIndex = 0;
      this.colStudentNo.Width = 73;
      this.colStudentName.Caption = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14850);
      this.colStudentName.FieldName = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14862);
      this.colStudentName.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14882);
      this.colStudentName.OptionsColumn.AllowEdit = false;
      this.colStudentName.OptionsColumn.AllowSize = false;
      this.colStudentName.Visible = true;
      this.colStudentName.VisibleIndex = 1;
      this.colStudentName.Width = 73;
      this.colGrade.Caption = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14906);
      this.colGrade.FieldName = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14914);
      this.colGrade.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14932);
      this.colGrade.OptionsColumn.AllowEdit = false;
      this.colGrade.OptionsColumn.AllowSize = false;
      this.colGrade.Visible = true;
      this.colGrade.VisibleIndex = 2;
      this.colGrade.Width = 97;
      this.colClass.Caption = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14948);
      this.colClass.FieldName = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14960);
      this.colClass.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14980);
      this.colClass.OptionsColumn.AllowEdit = false;
      this.colClass.Visible = true;
      this.colClass.VisibleIndex = 3;
      this.colClass.Width = 80;
      this.colId.Caption = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(14998);
      this.colId.FieldName = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(15012);
      this.colId.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(15028);
      this.repositoryItemCheckEdit.AutoHeight = false;
      this.repositoryItemCheckEdit.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(15042);
      this.pnlSearch.Controls.Add(this.chkSearchThirdFlag);
      this.pnlSearch.Controls.Add(this.chkSearchSecondFlag);
      this.pnlSearch.Controls.Add(this.chkSearchFirstFlag);
      this.pnlSearch.Controls.Add(this.txtSearchName);
      this.pnlSearch.Controls.Add(this.btnSearch);
      this.pnlSearch.Controls.Add(this.lblSearchName);
      this.pnlSearch.Controls.Add(this.txtSearchNo);
      this.pnlSearch.Controls.Add(this.lblSearchNo);
      this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Top;
      this.pnlSearch.Location = new System.Drawing.Point(2, 23);
      this.pnlSearch.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(15094);
      this.pnlSearch.Size = new System.Drawing.Size(300, 125);
      this.pnlSearch.TabIndex = 6;
      this.chkSearchThirdFlag.Location = new System.Drawing.Point(199, 67);
      this.chkSearchThirdFlag.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(15124);
      this.chkSearchThirdFlag.Properties.Caption = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(15144);
      this.chkSearchThirdFlag.Size = new System.Drawing.Size(75, 19);
      this.chkSearchThirdFlag.TabIndex = 42;
      this.chkSearchSecondFlag.Location = new System.Drawing.Point(92, 67);
      this.chkSearchSecondFlag.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(15156);
      this.chkSearchSecondFlag.Properties.Caption = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(15180);
      this.chkSearchSecondFlag.Size = new System.Drawing.Size(107, 19);
      this.chkSearchSecondFlag.TabIndex = 41;
      this.chkSearchFirstFlag.Location = new System.Drawing.Point(11, 67);
      this.chkSearchFirstFlag.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(15196);
      this.chkSearchFirstFlag.Properties.Caption = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(15220);
      this.chkSearchFirstFlag.Size = new System.Drawing.Size(75, 19);
      this.chkSearchFirstFlag.TabIndex = 40;
      this.txtSearchName.Location = new System.Drawing.Point(74, 40);
      this.txtSearchName.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(15232);
      this.txtSearchName.Size = new System.Drawing.Size(185, 21);
      this.txtSearchName.TabIndex = 37;
      this.txtSearchName.Tag = "";
      this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.None;
      this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(
        15256))));
      this.btnSearch.Location = new System.Drawing.Point(198, 96);
      this.btnSearch.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(15298);
      this.btnSearch.Size = new System.Drawing.Size(75, 23);
      this.btnSearch.TabIndex = 36;
      this.btnSearch.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(15328);
      this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
      this.lblSearchName.Location = new System.Drawing.Point(11, 43);
      this.lblSearchName.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(15336);
      this.lblSearchName.Size = new System.Drawing.Size(48, 14);
      this.lblSearchName.TabIndex = 32;
      this.lblSearchName.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(15368);
      this.txtSearchNo.Location = new System.Drawing.Point(74, 13);
      this.txtSearchNo.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(15380);
      this.txtSearchNo.Size = new System.Drawing.Size(185, 21);
      this.txtSearchNo.TabIndex = 31;
      this.txtSearchNo.Tag = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(15404);
      this.lblSearchNo.Location = new System.Drawing.Point(13, 16);
      this.lblSearchNo.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(15430);
      this.lblSearchNo.Size = new System.Drawing.Size(48, 14);
      this.lblSearchNo.TabIndex = 30;
      this.lblSearchNo.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(15462);
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.grpStudentInfo);
      this.Controls.Add(this.grpStudentList);
      this.Name = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(15474);
      this.Size = new System.Drawing.Size(845, 548);
      this.Load += new System.EventHandler(this.CtrlStudents_Load);
      ((System.ComponentModel.ISupportInitialize)(this.grpStudentInfo)).EndInit();
      this.grpStudentInfo.ResumeLayout(false);
      this.grpStudentInfo.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cboRemark.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboGender.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtUnitName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtUnitCode.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkThirdFlag.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkSecondFlag.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkFirstFlag.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cboNation.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties.VistaTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateBirthday.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtClass.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtGrade.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStudentName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtStudentNo.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpStudentList)).EndInit();
      this.grpStudentList.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
      this.pnlGrid.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridStudents)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewStudents)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlSearch)).EndInit();
      this.pnlSearch.ResumeLayout(false);
      this.pnlSearch.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkSearchThirdFlag.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkSearchSecondFlag.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkSearchFirstFlag.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSearchName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSearchNo.Properties)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
