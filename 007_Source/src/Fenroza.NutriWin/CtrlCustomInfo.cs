/*
 * Builds an input form at run time from a custom-info template: each visible subject row becomes a
 * label, an editor and an optional unit label, laid out two per line. Set CustomType, and any
 * spacing properties, before calling BindCustomGridEmpty, which creates the controls and keeps the
 * template in _dataSource. BindCustomGrid and ClearCustomGrid then fill or empty those editors.
 * GetCustomInfo turns the entered values into CUSTOM_INFO rows. All three find editors by the
 * subject id stored in each editor's Tag, so they only act on controls created by
 * BindCustomGridEmpty.
 */
using Fenroza.Common;
using Fenroza.Core.Win;
using Fenroza.Patient;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Fenroza.NutriWin
{
    public partial class CtrlCustomInfo : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Layout sizes in pixels, read only while BindCustomGridEmpty places controls, so changing
        /// them afterwards does not move existing controls. One column slot spans label + gap +
        /// textbox + gap + unit + gap, which is 75+6+125+6+75+6 = 293 with these defaults.
        /// </summary>
        private int _leftMargin = 10;
        private int _topMargin = 15;
        private int _perTopMargin = 27;
        private int _perLeftMargin = 6;
        private int _textboxWidth = 125;
        private int _lableWidth = 75;
        /// <summary>
        /// The unit label width has no public property, so it keeps this value.
        /// </summary>
        private int _lableUnitWidth = 75;

        /// <summary>
        /// Selects which template PatientHelper returns in BindCustomGridEmpty and which saved
        /// values BindCustomGrid loads.
        /// </summary>
        private string _customType = string.Empty;
        private string _objectId = string.Empty;

        /// <summary>
        /// Template table from the last BindCustomGridEmpty call; GetCustomInfo copies it and needs
        /// it set first.
        /// </summary>
        private DataTable _dataSource;

        public CtrlCustomInfo()
        {
            InitializeComponent();
        }

        #region Attribute
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public int LeftMargin
        {
            set
            {
                _leftMargin = value;
            }
            get
            {
                return _leftMargin;
            }
        }

        public int TopMargin
        {
            set
            {
                _topMargin = value;
            }
            get
            {
                return _topMargin;
            }
        }

        public int PerTopMargin
        {
            set
            {
                _perTopMargin = value;
            }
            get
            {
                return _perTopMargin;
            }
        }

        public int PerLeftMargin
        {
            set
            {
                _perLeftMargin = value;
            }
            get
            {
                return _perLeftMargin;
            }
        }

        /// <summary>
        /// Despite the name, sets the editor width (_textboxWidth), not a margin.
        /// </summary>
        public int TextboxMargin
        {
            set
            {
                _textboxWidth = value;
            }
            get
            {
                return _textboxWidth;
            }
        }

        /// <summary>
        /// Despite the name, sets the width of each subject label (_lableWidth).
        /// </summary>
        public int LableMargin
        {
            set
            {
                _lableWidth = value;
            }
            get
            {
                return _lableWidth;
            }
        }

        public string CustomType
        {
            set
            {
                _customType = value;
            }
            get
            {
                return _customType;
            }
        }

        /// <summary>
        /// Record whose values BindCustomGrid loads; GetCustomInfo also writes it into each row's
        /// OBJECT_ID.
        /// </summary>
        public string ObjectId
        {
            set
            {
                _objectId = value;
            }
            get
            {
                return _objectId;
            }
        }

        #endregion

        #region Events
        private void CtrlCustomInfo_Load(object sender, EventArgs e)
        {            
        }
        
        #endregion

        #region Method
        /// <summary>
        /// Creates one label/editor pair per visible template row, ordered by SERIAL_INDEX then
        /// SUBJECT_ID. The slot counter _row gives line _row/2 and column _row%2. Hidden rows are
        /// skipped before the counter advances, so they take no slot. Controls are added to the
        /// existing Controls collection. Any exception is shown in a message box and not rethrown.
        /// </summary>
        public void BindCustomGridEmpty()
        {
            try
            {
                // Category dictionary for filling dropdown editors, loaded once for all rows.
                DataTable _categoryDict = CommonHelper.GetCategoryDict(string.Empty);
                DataTable _customData = PatientHelper.GetCustomInfoModule(_customType,string.Empty);
                _dataSource = _customData;
                DataRow[] _infoRows = _customData.Select(string.Empty, "SERIAL_INDEX,SUBJECT_ID");
                int _row = 0;
                foreach (DataRow _infoRow in _infoRows)
                {
                    string _isHide = _infoRow["IS_HIDE"].ToString().Trim();
                    string _strSubjectId = _infoRow["SUBJECT_ID"].ToString().Trim();
                    string _subjectName = _infoRow["SUBJECT_NAME"].ToString().Trim();
                    string _subjectUnit = _infoRow["SUBJECT_UNIT"].ToString().Trim();
                    string _subjectType = _infoRow["SUBJECT_TYPE"].ToString().Trim();
                    string _subjectDict = _infoRow["SUBJECT_DICT"].ToString().Trim();
                    string _isDisable = _infoRow["IS_DISABLE"].ToString().Trim();
                    string _description = _infoRow["DESCRIPTION"].ToString().Trim();
                    string _standard = _infoRow["SUBJECT_STANDARD"].ToString().Trim();
                    if (_isHide == "1") continue;
                    int _rowNum = _row / 2;
                    int _numRow = _row % 2;
                    TextEdit _txtControl;
                    // Type "1" and the matching text value both produce a dropdown bound to the
                    // dictionary category named in SUBJECT_DICT.
                    if (_subjectType == "1" || _subjectType=="下拉框")
                    {
                        _txtControl = new ComboBoxEdit();
                        FormHelper.BindCommonCategory((ComboBoxEdit)_txtControl, _categoryDict, _subjectDict);
                    }
                    else if (_subjectType == "长文本框")
                    {
                        _txtControl = new TextEdit();
                        if (_numRow > 0)
                        {
                            _row++;
                            _rowNum = _row / 2;
                            _numRow = _row % 2;
                        }
                        _row++;
                    }
                    else
                    {
                        _txtControl=new TextEdit();
                    }
                    LabelControl _label = new LabelControl();

                    _label.Location = new Point(_leftMargin + (_lableWidth + _perLeftMargin + _textboxWidth + _perLeftMargin + _lableUnitWidth + _perLeftMargin) * _numRow, _topMargin + _perTopMargin * _rowNum);
                    _label.AutoSizeMode = LabelAutoSizeMode.None;
                    _label.Width = _lableWidth;
                    _label.Visible = true;
                    _label.Text = _subjectName;
                    this.Controls.Add(_label);

                    // The editor sits right of its label: x = 10+75+6 + 293*column = 91 or 384.
                    // Its y is moved up by half the height difference so it is centred on the
                    // label's line.
                    Point _txtPoint = new Point(_leftMargin + _lableWidth + _perLeftMargin + (_textboxWidth + _perLeftMargin + _lableUnitWidth + _perLeftMargin + _lableWidth + _perLeftMargin) * _numRow,
                                                 _topMargin - ((_txtControl.Height - _label.Height) / 2) + _perTopMargin * _rowNum);
                    
                    if (_subjectType == "长文本框")
                    {
                        // 125+6+75+6+75+6+125 = 418 pixels, reaching from the left editor's start
                        // to the right editor's end.
                        _txtControl.Width = (_textboxWidth + _perLeftMargin + _lableUnitWidth + _perLeftMargin + _lableWidth + _perLeftMargin + _textboxWidth);
                    }
                    else
                    {
                        _txtControl.Width = _textboxWidth;
                    }
                    _txtControl.Location = _txtPoint;
                    _txtControl.Visible = true;
                    _txtControl.Properties.MaxLength = 120;
                    // The subject id in Tag lets the other methods tell editors from labels, which
                    // get no Tag, and match them to data rows.
                    _txtControl.Tag = _strSubjectId;
                    _txtControl.ToolTip = _description;
                    this.Controls.Add(_txtControl);

                    // The unit label goes right of the editor, at x = 91+125+6 = 222 plus 293 per
                    // column, and only if the subject has a unit.
                    if (_subjectUnit!=string.Empty) 
                    {
                        LabelControl _unitLabel = new LabelControl();
                        Point _unitPoint = new Point(_leftMargin + _lableWidth + _perLeftMargin + _textboxWidth + _perLeftMargin + (_lableUnitWidth + _perLeftMargin + _lableWidth + _perLeftMargin + _textboxWidth + _perLeftMargin) * _numRow, _topMargin + _perTopMargin * _rowNum);
                        _unitLabel.Location = _unitPoint;
                        _unitLabel.AutoSizeMode = LabelAutoSizeMode.None;
                        _unitLabel.Width = _lableWidth;
                        _unitLabel.Visible = true;
                        _unitLabel.Text = _subjectUnit;
                        this.Controls.Add(_unitLabel);
                    }

                    _row = _row + 1;
                }
                this.Refresh();
            }
            catch (Exception _e)
            {
                MessageHelper.Show(_e.Message);
            }
        }

        /// <summary>
        /// Loads saved values for ObjectId into the generated editors. It does nothing when
        /// ObjectId is empty, and editors with no saved row keep their current text. When several
        /// rows match a subject, the first one is used.
        /// </summary>
        public void BindCustomGrid()
        {
            try
            {
                if (_objectId != string.Empty)
                {
                    DataTable _data = PatientHelper.GetCustomInfo(_customType, string.Empty, _objectId);
                    foreach (Control _control in this.Controls)
                    {
                        if (_control.Tag != null)
                        {
                            // An exact type test is used because ComboBoxEdit derives from
                            // TextEdit, so dropdowns need their own branch.
                            if (_control.GetType() == typeof(TextEdit))
                            {
                                DataRow[] _rows = _data.Select("SUBJECT_ID='" + _control.Tag.ToString().Trim() + "'");
                                if (_rows.Length > 0)
                                {
                                    _control.Text = _rows[0]["SUBJECT_VALUE"].ToString();
                                }
                            }
                            else if (_control.GetType() == typeof(ComboBoxEdit))
                            {
                                DataRow[] _rows = _data.Select("SUBJECT_ID='" + _control.Tag.ToString().Trim() + "'");
                                if (_rows.Length > 0)
                                {
                                    _control.Text = _rows[0]["SUBJECT_VALUE"].ToString();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception _e)
            {
                MessageHelper.Show(_e.Message);
            }
        }

        /// <summary>
        /// Empties every tagged editor; labels are left unchanged.
        /// </summary>
        public void ClearCustomGrid()
        {
            try
            {
                foreach (Control _control in this.Controls)
                {
                    if (_control.Tag != null)
                    {
                        if (_control.GetType() == typeof(TextEdit))
                        {
                            _control.Text = string.Empty;
                        }
                        else if (_control.GetType() == typeof(ComboBoxEdit))
                        {
                            _control.Text = string.Empty;
                        }
                    }
                }
            }
            catch (Exception _e)
            {
                MessageHelper.Show(_e.Message);
            }
        }

        /// <summary>
        /// Returns a CUSTOM_INFO table with one row per subject whose trimmed editor text is
        /// non-empty. Each row gets the template's columns, the value and ObjectId, copied by
        /// matching column name. It has no try/catch, so errors reach the caller.
        /// </summary>
        public DataTable GetCustomInfo()
        {
            DataTable _dtSubject = _dataSource;
            // Works on a copy so the extra columns do not change _dataSource for later calls.
            DataTable _data = _dtSubject.Copy();
            _data.Columns.Add("SUBJECT_VALUE", typeof(string));
            _data.Columns.Add("OBJECT_ID", typeof(string));

            foreach (Control _control in this.Controls)
            {
                if (_control.Tag != null)
                {
                    if (_control.GetType() == typeof(TextEdit))
                    {
                        DataRow[] _rows = _data.Select("SUBJECT_ID='" + _control.Tag.ToString().Trim() + "'");
                        if (_rows.Length > 0)
                        {
                            _rows[0]["SUBJECT_VALUE"] = _control.Text.Trim();
                        }
                    }
                    else if (_control.GetType() == typeof(ComboBoxEdit))
                    {
                        DataRow[] _rows = _data.Select("SUBJECT_ID='" + _control.Tag.ToString().Trim() + "'");
                        if (_rows.Length > 0)
                        {
                            _rows[0]["SUBJECT_VALUE"] = _control.Text.Trim();
                        }
                    }
                }
            }

            DataTable _customInfo = PatientHelper.GetSchema("CUSTOM_INFO");
            foreach (DataRow _dr in _data.Rows)
            {
                // Subjects left blank produce no row.
                if (_dr["SUBJECT_VALUE"].ToString() == string.Empty) continue;
                _dr["OBJECT_ID"] = _objectId;
                DataRow _newInfoRow = _customInfo.NewRow();
                // Only columns that also exist in the CUSTOM_INFO schema are copied; other
                // template columns are dropped.
                foreach (DataColumn _column in _data.Columns)
                {
                    if (_customInfo.Columns.Contains(_column.ColumnName))
                    {
                        _newInfoRow[_column.ColumnName] = _dr[_column];
                    }
                }

                _customInfo.Rows.Add(_newInfoRow);
            }

            return _customInfo;
        }

        #endregion
    }
}
