/*
 * Keyboard handlers for the survey's input boxes. The KeyPress handlers check each typed character
 * against a decoded list of allowed characters and limit how long a field can get. The student
 * number's KeyDown looks up the student and fills the other boxes from the first row it finds.
 * Every check exempts character code 8 (backspace), so deleting is never blocked.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Fenroza.Core.Win;
namespace Fenroza.Community.Win
{
    public partial class CtrlStudentsSurvey : CtrlBase
    {
        #region

        /// <summary>
        /// Keeps the box to one character: once it holds text, every key except backspace is
        /// swallowed.
        /// </summary>
        private void SingleCharInput_KeyPress(object o, KeyPressEventArgs w)
        {
            TextEdit x = o as TextEdit;
            if ((x.Text).Length > 0 && (w.KeyChar) != 8)
            {
                w.Handled = true;
            }
            string y = NimiDataEncrypter.Instance.Decode("aBZmVZUp");
            // The key sequence is sent for an allowed key or backspace even when the length check
            // above already set Handled.
            if (y.IndexOf(w.KeyChar) < 0 && (w.KeyChar) != 8)
            {
                w.Handled = true;
            }
            else
            {
                SendKeys.Send(NimiDataEncrypter.Instance.Decode("WWgmBvZp"));
            }
        }

        private void CheckedSingleCharInput_KeyPress(object o, KeyPressEventArgs w)
        {
            TextEdit x = o as TextEdit;

            string y = NimiDataEncrypter.Instance.Decode("WWhZAKz4");

            if (y.IndexOf(w.KeyChar) < 0 && (w.KeyChar) != 8)
            {
                w.Handled = true;
            }

            // The key sequence is sent whenever the box was empty or backspace was pressed, even
            // if the list check above rejected the character.
            if ((x.Text).Length > 0 && (w.KeyChar) != 8)
            {
                w.Handled = true;
            }
            else
            {
                SendKeys.Send(NimiDataEncrypter.Instance.Decode("WWiqntUp"));
            }
        }

        /// <summary>
        /// Only filters characters; it sets no length limit and sends no keys.
        /// </summary>
        private void AllowedCharInput_KeyPress(object o, KeyPressEventArgs w)
        {
            TextEdit x = o as TextEdit;
            string y = NimiDataEncrypter.Instance.Decode("aBZmVHRW");
            if (y.IndexOf(w.KeyChar) < 0 && (w.KeyChar) != 8)
            {
                w.Handled = true;
            }
        }

        private void StudentNo_KeyDown(object o, KeyEventArgs w)
        {
            string studentNo = txtStudentNo.Text.Trim().ToString();
            // Runs on every key down; single quotes are doubled before the number is placed
            // between the two decoded query parts.
            DataTable student = CommunityHelper.GetStudentsInfo(NimiDataEncrypter.Instance.Decode("vDKmsJRKj62iBQpp") + studentNo.Replace("'", "''") + NimiDataEncrypter.Instance.Decode("npA=woPSpoliDAaJ"));
            if (student.Rows.Count > 0)
            {
                txtStudentName.Text = student.Rows[0][NimiDataEncrypter.Instance.Decode("EZDR=jIH")].ToString();
                txtSex.Text = student.Rows[0][NimiDataEncrypter.Instance.Decode("DoIdnipaHZplKC2F")].ToString();
                txtNation.Text = student.Rows[0][NimiDataEncrypter.Instance.Decode("O4cKOJqjHZAsJK3i")].ToString();
                // Grade, class and birth fields are filled only when this column is non-empty;
                // otherwise focus stays on the student number.
                if (student.Rows[0][NimiDataEncrypter.Instance.Decode("HkAc=wwKYOPj4i3z")].ToString() != "")
                {
                    txtGrade.Text = student.Rows[0][NimiDataEncrypter.Instance.Decode("EbYGMjoHdLLNIloA")].ToString();
                    txtClass.Text = student.Rows[0][NimiDataEncrypter.Instance.Decode("YakZMKaZqDBbrMwp")].ToString();
                    // DateTime.Parse throws on text that is not a date; a stored 2010-03-07 would
                    // give 2010, 3 and 7.
                    txtBirthYear.Text = DateTime.Parse(student.Rows[0][NimiDataEncrypter.Instance.Decode("mnH0DIPV")].ToString()).Year.ToString();
                    txtBirthMonth.Text = DateTime.Parse(student.Rows[0][NimiDataEncrypter.Instance.Decode("EGtZ7=Qf")].ToString()).Month.ToString();
                    txtBirthDay.Text = DateTime.Parse(student.Rows[0][NimiDataEncrypter.Instance.Decode("7OOjacP6")].ToString()).Day.ToString();
                    txtSnack.Focus();
                }
            }
        }

        private void BirthYear_KeyPress(object o, KeyPressEventArgs w)
        {
            TextEdit x = o as TextEdit;
            string y = NimiDataEncrypter.Instance.Decode("aBZmVH9j");

            if (y.IndexOf(w.KeyChar) < 0 && (w.KeyChar) != 8)
            {
                w.Handled = true;
            }

            // With "201" typed, the fourth character is still accepted; after "2010", only
            // backspace gets through.
            if ((x.Text).Length > 3 && (w.KeyChar) != 8)
            {
                w.Handled = true;
            }
        }


        private void BirthMonth_KeyPress(object o, KeyPressEventArgs w)
        {
            TextEdit x = o as TextEdit;
            string y = NimiDataEncrypter.Instance.Decode("aBZmVH8j");
            if (y.IndexOf(w.KeyChar) < 0 && (w.KeyChar) != 8)
            {
                w.Handled = true;
            }
            // Caps the month at two characters: "1", then "12", then only backspace.
            if ((x.Text).Length > 1 && (w.KeyChar) != 8)
            {
                w.Handled = true;
            }
        }

        /// <summary>
        /// Uses the same filter, the same decoded list and the same two-character cap as
        /// BirthMonth_KeyPress.
        /// </summary>
        private void BirthDay_KeyPress(object o, KeyPressEventArgs w)
        {
            TextEdit x = o as TextEdit;
            string y = NimiDataEncrypter.Instance.Decode("aBZmVH8j");
            if (y.IndexOf(w.KeyChar) < 0 && (w.KeyChar) != 8)
            {
                w.Handled = true;
            }
            if ((x.Text).Length > 1 && (w.KeyChar) != 8)
            {
                w.Handled = true;
            }
        }
        private void Input_Enter(object o, EventArgs w)
        {
        }
        #endregion

    }
}
