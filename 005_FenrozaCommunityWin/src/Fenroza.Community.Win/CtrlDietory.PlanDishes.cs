/*
 * Manages the dish grid of a diet-planning control, which is bound to a DataTable. Its handlers
 * add, replace, delete and sort dish rows, build grid display text from dictionary lookups, and
 * control how meal-name cells merge. Deleting, replacing, and pressing Enter in the demand column
 * rerun btn_recalMenu_Click and then btnCalculate_Click, in that order; inserting does not.
 * SumGradesByMeal weights the counts of each summary row with GetStandardGrade and sorts the
 * results into three totals through a slot map that is built on first use. Queries are assembled
 * by concatenation, with user values passed through EscapeSqlLiteral first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fenroza.Core.Win;

namespace Fenroza.Community.Win
{
	public partial class CtrlDietory : Fenroza.Core.Win.CtrlBase
	{
		/// <summary>
		/// Static and filled on the first call to SumGradesByMeal, so every instance shares one map
		/// from meal-time text to slots 0 through 8.
		/// </summary>
		private static Dictionary<string, int> mealTimeSlots;

		/// <summary>
		/// Doubles every single quote so the value fits inside a quoted SQL literal; for example
		/// O'Neil becomes O''Neil. A null value is returned as null.
		/// </summary>
		private static string EscapeSqlLiteral(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private List<string> GetMealNames()
		{
			List<string> list = new List<string>();
			list.Add(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(25420));
			list.Add(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(25436));
			list.Add(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(25452));
			list.Add(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(25468));
			list.Add(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(25484));
			list.Add(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(25500));
			return list;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string GetNameTag(string code, int kind)
		{
			// Kinds 0 and 1 run different dictionary queries with the escaped code embedded and
			// read one column of the first row. Any other kind returns fixed text. An empty result
			// makes Rows[0] throw.
			DataTable table;
			if (kind == 0)
			{
				table = CommunityHelper.GetMealTimeDict(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(25516) + EscapeSqlLiteral(code) + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(25554));
				return table.Rows[0][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(25560)].ToString();
			}
			else if (kind == 1)
			{
				table = CommunityHelper.GetMealTimeDict(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(25592) + EscapeSqlLiteral(code) + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(25630));
				return table.Rows[0][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(25636)].ToString();
			}
			else
			{
				return CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(25668);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void gvMenuFood_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// Only one named column is rewritten, using a kind-1 lookup on another cell of the
			// same row, so every time that cell is drawn a query runs.
			if (e.Column.Name == CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(25680))
			{
				DataRow row = gvMenuFood.GetDataRow(e.RowHandle);
				e.DisplayText = GetNameTag(row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(25708)].ToString(), 1);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnInsertFood_Click(object sender, EventArgs e)
		{
			try
			{
				// The first search tab must be active, a grid row focused and a food result
				// selected; otherwise nothing happens.
				if (xtcSearch.SelectedTabPageIndex == 0 && gvMenuFood.FocusedRowHandle >= 0)
				{
					if (lbFoodResult.SelectedIndex >= 0)
					{
						// The focused row handle is used directly as an index into the table.
						// InsertAt at that index pushes the focused row down, so the new dish
						// appears just above it.
						int rowHandle = gvMenuFood.FocusedRowHandle;
						DataTable table = gcMenuFood.DataSource as DataTable;
						string foodName = lbFoodResult.Text.Trim().ToString();
						DataRow newRow = table.NewRow();
						// When this value in the focused row is not blank, two of its values are
						// copied into the new row; otherwise those fields stay unset.
						if (table.Rows[rowHandle][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(25740)].ToString().Trim() != "")
						{
							newRow[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(25762)] = table.Rows[rowHandle][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(25784)].ToString();
							newRow[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(25806)] = table.Rows[rowHandle][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(25828)].ToString();
						}
						// The new row's meal field comes from a kind-0 lookup on the combo box
						// text, so an unknown meal name throws and is reported by the catch.
						newRow[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(25850)] = GetNameTag(cbPlanMeal.Text.ToString(), 0);
						newRow[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(25882)] = foodName;
						newRow[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(25904)] = lbFoodResult.SelectedValue.ToString();
						// A second query finds the food by its escaped name and takes one column
						// from the first match. With no match, Rows[0] throws before the row is
						// inserted, so the table stays unchanged.
						DataTable food = CommunityHelper.GetFoodIdName(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(25922) + EscapeSqlLiteral(foodName) + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(25958));
						newRow[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(25964)] = food.Rows[0][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(25986)].ToString();
						table.Rows.InsertAt(newRow, rowHandle);
						// The control's Tag records that the menu was edited; unlike delete and
						// replace, no recalculation follows here.
						this.Tag = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26008);
					}
				}
			}
			catch (Exception ex)
			{
				MessageHelper.Show(ex.Message);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnDeleteFood_Click(object sender, EventArgs e)
		{
			try
			{
				if (gvMenuFood.FocusedRowHandle >= 0)
				{
					DataTable table = gcMenuFood.DataSource as DataTable;
					// The DataRow is resolved through the view, not by table index, before
					// removal; afterwards the menu recalculation runs and then the overall
					// calculation.
					table.Rows.Remove(gvMenuFood.GetDataRow(gvMenuFood.FocusedRowHandle));
					this.Tag = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26018);
					btn_recalMenu_Click(null, null);
					btnCalculate_Click(null, null);
				}
			}
			catch (Exception ex)
			{
				MessageHelper.Show(ex.Message);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnReplaceFood_Click(object sender, EventArgs e)
		{
			try
			{
				if (xtcSearch.SelectedTabPageIndex == 0)
				{
					// Replacing edits the focused row in place: its name and id come from the
					// selected result, and a third field is looked up by name. A failed lookup
					// throws after the first two fields have already changed.
					if (lbFoodResult.SelectedIndex >= 0 && gvMenuFood.FocusedRowHandle >= 0)
					{
						int rowHandle = gvMenuFood.FocusedRowHandle;
						DataTable table = gcMenuFood.DataSource as DataTable;
						DataRow row = table.Rows[rowHandle];
						row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26028)] = lbFoodResult.Text.Trim().ToString();
						row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26050)] = lbFoodResult.SelectedValue.ToString();
						DataTable food = CommunityHelper.GetFoodIdName(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26068) + EscapeSqlLiteral(lbFoodResult.Text.Trim().ToString()) + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26104));
						row[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26110)] = food.Rows[0][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26132)].ToString();
						this.Tag = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26154);
						btn_recalMenu_Click(null, null);
						btnCalculate_Click(null, null);
					}
				}
				else
				{
					// On any tab other than the first, only a message is shown.
					MessageHelper.Show(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26164));
				}
			}
			catch (Exception ex)
			{
				MessageHelper.Show(ex.Message);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public double GetStandardGrade(int[] par, string mealCode)
		{
			// Returns 0 unless par has exactly three entries. A null mealCode counts all three
			// parts; otherwise a part counts only when mealCode contains its marker text. Each
			// counted part multiplies par[i] by a number read from the first row of its dictionary
			// query, and an empty result skips that part. Example: par {2, 1, 0}, stored numbers
			// 1.5 and 2.0, null mealCode gives 2×1.5 + 1×2.0 + 0 = 5.0.
			double grade = 0d;
			if (par.Length == 3)
			{
				DataTable table = new DataTable();
				if (mealCode == null || mealCode.IndexOf(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26188)) >= 0)
				{
					table = CommunityHelper.GetMealTimeDict(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26196));
					// float.Parse uses the current culture and throws on a blank or non-numeric
					// value.
					if (table.Rows.Count > 0) grade += par[0] * float.Parse(table.Rows[0][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26240)].ToString());
				}
				if (mealCode == null || mealCode.IndexOf(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26262)) >= 0)
				{
					table = CommunityHelper.GetMealTimeDict(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26270));
					if (table.Rows.Count > 0) grade += par[1] * float.Parse(table.Rows[0][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26314)].ToString());
				}
				if (mealCode == null || mealCode.IndexOf(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26336)) >= 0)
				{
					table = CommunityHelper.GetMealTimeDict(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26344));
					if (table.Rows.Count > 0) grade += par[2] * float.Parse(table.Rows[0][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26388)].ToString());
				}
			}
			else return 0d;
			return grade;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private double[] SumGradesByMeal(string condition, int factor, string mealCode)
		{
			// The caller's condition is placed between two fixed fragments, so it must already be
			// valid query text.
			DataTable detail = CommunityHelper.GetCollectDetailSum(string.Concat(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26410), condition, CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26472)));
			DataTable grades = new DataTable();
			// Both columns are string-typed, so each grade is stored as text and parsed back with
			// double.Parse further down.
			grades.Columns.Add(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26478), typeof(string));
			grades.Columns.Add(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26490), typeof(string));
			for (int i = 0; i < detail.Rows.Count; i++)
			{
				DataRow gradeRow = grades.NewRow();
				gradeRow[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26500)] = detail.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26512)].ToString();
				int[] counts = new int[3];
				// Each of the three counts must parse as an integer; a blank or decimal value
				// throws and ends the whole sum.
				counts[0] = int.Parse(detail.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26530)].ToString());
				counts[1] = int.Parse(detail.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26546)].ToString());
				counts[2] = int.Parse(detail.Rows[i][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26568)].ToString());
				// The grade for a row is the weighted count times factor; for example counts {1,
				// 2, 0} with weights 3 and 1.5 and factor 2 gives (3 + 3) × 2 = 12.
				gradeRow[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26592)] = GetStandardGrade(counts, mealCode) * factor;
				grades.Rows.Add(gradeRow);
			}
			double[] totals = new double[3];
			if (grades.Rows.Count > 0)
			{
				foreach (DataRow gradeRow in grades.Rows)
				{
					string mealTime = gradeRow[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26602)].ToString().Trim();
					// The map is created only when the first row is reached, so an empty summary
					// leaves it null.
					if (mealTimeSlots == null)
					{
						Dictionary<string, int> slots = new Dictionary<string, int>(9);
						slots.Add(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26614), 0);
						slots.Add(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26632), 1);
						slots.Add(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26650), 2);
						slots.Add(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26668), 3);
						slots.Add(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26686), 4);
						slots.Add(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26704), 5);
						slots.Add(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26722), 6);
						slots.Add(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26740), 7);
						slots.Add(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26758), 8);
						mealTimeSlots = slots;
					}
					int slot;
					// Keys not in the map are skipped. Slots 0–2 add to totals[0], slots 3–5 to
					// totals[1], and slots 6–8 to totals[2]. Example: grades 3.0 in slot 1 and 2.5
					// in slot 4 give {3.0, 2.5, 0}.
					if (mealTimeSlots.TryGetValue(mealTime, out slot))
					{
						switch (slot)
						{
							case 0:
							case 1:
							case 2:
								totals[0] += double.Parse(gradeRow[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26776)].ToString());
								break;
							case 3:
							case 4:
							case 5:
								totals[1] += double.Parse(gradeRow[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26786)].ToString());
								break;
							default:
								totals[2] += double.Parse(gradeRow[CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26796)].ToString());
								break;
						}
					}
				}
			}
			return totals;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void gvMenuFood_CellMerge(object sender, CellMergeEventArgs e)
		{
			try
			{
				// Only the meal-name column is affected. Setting Handled without setting Merge
				// keeps two cells apart, so they merge only when the meal codes are equal and the
				// names are not both blank.
				if (e.Column == colMealName)
				{
					if (gvMenuFood.GetRowCellValue(e.RowHandle1, colMealCode).ToString() != gvMenuFood.GetRowCellValue(e.RowHandle2, colMealCode).ToString())
					{
						e.Handled = true;
					}
					else if (gvMenuFood.GetRowCellValue(e.RowHandle2, colMealName).ToString() == "" && gvMenuFood.GetRowCellValue(e.RowHandle1, colMealName).ToString() == "")
					{
						e.Handled = true;
					}
				}
			}
			catch (Exception ex)
			{
				MessageHelper.Show(ex.Message);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void gvMenuFood_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter on the demand cell moves focus to the keyword box of the active tab and
			// selects its text, then reruns the menu recalculation and the calculation.
			if (gvMenuFood.FocusedColumn == colDemand)
			{
				if (e.KeyCode == Keys.Return)
				{
					if (xtcSearch.SelectedTabPageIndex == 0)
					{
						txtFoodKeyword.Focus();
						txtFoodKeyword.SelectAll();
					}
					else
					{
						txtMenuKeyword.Focus();
						txtMenuKeyword.SelectAll();
					}
					btn_recalMenu_Click(null, null);
					btnCalculate_Click(null, null);
				}
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void gcMenuFood_EditorKeyDown(object sender, KeyEventArgs e)
		{
			// Editor-level counterpart of the handler above: it moves focus the same way but does
			// not recalculate.
			if (gvMenuFood.FocusedColumn == colDemand)
			{
				if (e.KeyCode == Keys.Return)
				{
					if (xtcSearch.SelectedTabPageIndex == 0)
					{
						txtFoodKeyword.Focus();
						txtFoodKeyword.SelectAll();
					}
					else
					{
						txtMenuKeyword.Focus();
						txtMenuKeyword.SelectAll();
					}
				}
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnSearchSetMenu_Click(object sender, EventArgs e)
		{
			try
			{
				string keyword = txtMenuKeyword.Text.Trim().ToString();
				// A blank keyword does nothing; the escaped keyword is used twice in a single
				// search condition.
				if (keyword != "")
				{
					string escaped = EscapeSqlLiteral(keyword);
					SearchSetMenu(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26806) + escaped + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26848) + escaped + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26898));
				}
			}
			catch (Exception ex)
			{
				MessageHelper.Show(ex.Message);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void txtMenuKeyword_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// Down or Enter moves focus into the menu result list.
				if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
				{
					lbMenuResult.Focus();
				}
			}
			catch (Exception ex)
			{
				MessageHelper.Show(ex.Message);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void SearchCollectOnEnter(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
			{
				SearchCollect(null, null);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnPrintPlan_Click(object sender, EventArgs e)
		{
			try
			{
				// Without a canteen number, a message is shown before any wait dialog opens.
				if (canteenNo == "")
				{
					MessageHelper.Show(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26910));
					return;
				}
				base.CreateWaitDialog();
				DataTable plan = gcPlan.DataSource as DataTable;
				// The wait dialog is already open, so every exit path, the catch included, closes
				// it before showing a message or the modal report.
				if (plan.Rows.Count < 1)
				{
					base.CloseWaitDialog();
					MessageHelper.Show(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26932));
					return;
				}
				string date = dtpMenuEndDate.Text.Trim();
				RibbonFormReport form = new RibbonFormReport();
				XtraPlan report = new XtraPlan();
				// The report receives the end-date text and the plan table, and it is loaded
				// before it is assigned to the form.
				report.date = date;
				report.dtPlan = plan;
				form.ReportTitle = GlobalHelper.Get(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26948));
				report.ThisLoad();
				form.Text = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26962);
				form.Report = report;
				base.CloseWaitDialog();
				form.ShowDialog();
			}
			catch (Exception ex)
			{
				base.CloseWaitDialog();
				MessageHelper.Show(ex.Message);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void gvCollect_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			try
			{
				if (e.Column == colCollectDate)
				{
					DataTable table = gcCollect.DataSource as DataTable;
					// The row handle is used as the table index; the date is parsed and shown in
					// the current culture's short date format.
					e.DisplayText = DateTime.Parse(table.Rows[e.RowHandle][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(26990)].ToString()).ToShortDateString();
				}
			}
			catch (Exception ex)
			{
				MessageHelper.Show(ex.Message);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btnSortFood_Click(object sender, EventArgs e)
		{
			try
			{
				DataTable table = gcMenuFood.DataSource as DataTable;
				DataView view = table.DefaultView;
				// ToTable copies the sorted view into a new table and rebinds the grid to it, so
				// any reference to the previous data source no longer matches what the grid shows.
				view.Sort = CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(27016);
				table = view.ToTable();
				gcMenuFood.DataSource = table;
				gcMenuFood.RefreshDataSource();
			}
			catch (Exception ex)
			{
				MessageHelper.Show(ex.Message);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void gvCustomer_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			try
			{
				if (e.Column == colCustomerType)
				{
					DataTable table = gcCustomer.DataSource as DataTable;
					string objectCode = table.Rows[e.RowHandle][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(27068)].ToString();
					// Each time the cell is drawn, the master record is queried by the row's
					// escaped object code and the first row's column is shown; with no match,
					// Rows[0] throws and a message appears.
					DataTable master = CommunityHelper.GetCollectObjectMaster(CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(27116) + EscapeSqlLiteral(objectCode) + CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(27170));
					e.DisplayText = master.Rows[0][CLHZdtR5XkDjeT7sCp.vhGPZyj7EEQr6ZFSii.QJtMpTgAa2(27176)].ToString();
				}
			}
			catch (Exception ex)
			{
				MessageHelper.Show(ex.Message);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void RecalculatePlan(object sender, EventArgs e)
		{
			try
			{
				// Recalculation runs only when a canteen number is set, and always as menu
				// recalculation first, then calculation.
				if (canteenNo != "")
				{
					btn_recalMenu_Click(null, null);
					btnCalculate_Click(null, null);
				}
			}
			catch (Exception ex)
			{
				MessageHelper.Show(ex.Message);
			}
		}
	}
}
