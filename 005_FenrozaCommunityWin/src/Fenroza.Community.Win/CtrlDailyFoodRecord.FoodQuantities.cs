/*
 * Handles the food-quantity part of the daily food record screen: importing food rows from an
 * Excel sheet, exporting the food grid to Excel, and pulling a week-menu entry from a popup list
 * into the grid. Both import paths merge into the DataTable bound to gcFood, adding to the row
 * whose Food code matches or appending a new row whose name is looked up in Comm_PreFood. The
 * week-menu path scales each detail quantity by the meal's diner count before merging and can also
 * accumulate real quantities. GetScore and GetStandardGrade turn per-meal nutrient sums into
 * weighted scores grouped into three buckets.
 */
namespace Fenroza.Community.Win
{
	using System;
	using System.Data;
	using System.Data.OleDb;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Base;
	using DevExpress.XtraGrid.Views.Grid;
	using Fenroza.Core.Win;
	public partial class CtrlDailyFoodRecord : CtrlBase
	{
		#region //事件
		#region private void gvFood_KeyDown(object sender, KeyEventArgs e)
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void gvFood_KeyDown(object sender, KeyEventArgs e)
		{
			// Only the food column reacts; Enter there toggles _BlnNextRow, so the first Enter
			// just arms the flag and the second moves focus to the quantity box and resets it, and
			// so on alternately.
			if (this.gvFood.FocusedColumn == this.colFood)
			{
				if(e.KeyCode == Keys.Return)
				{
					if (_BlnNextRow)
					{
						// SelectAll lets the typed quantity replace the old text instead of being
						// appended to it.
						this.txtFoodQuantity.Focus();
						this.txtFoodQuantity.SelectAll();
						_BlnNextRow = false;
					}
					else
					{
						_BlnNextRow = true;
					}
				}
			}
		}
		#endregion
		#region private void btnImportExcel_Click(object sender, EventArgs e)
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnImportExcel_Click(object sender, EventArgs e)
		{
			try
			{
				//设置文本文件类型的过滤器   
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.Filter = "Excel 文件|*.xls";
				//设置默认文件类型显示顺序   
				openFileDialog.FilterIndex = 1;
				openFileDialog.Title = "食物初始化";
				//保存对话框是否记忆上次打开的目录   
				openFileDialog.RestoreDirectory = true;
				//设置多选
				openFileDialog.Multiselect = false;
				openFileDialog.CheckPathExists = true;
				openFileDialog.CheckFileExists = true;
				openFileDialog.AddExtension = true;
				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					string strFile = openFileDialog.FileName;
					// The sheet must carry columns EDB001 to EDB010; EDB001 is the food code,
					// EDB003 and EDB004 the planned and real quantities, and EDB005 to EDB010 the
					// meal and meal percentages.
					DataTable dtRES = this.GetExcelTable(strFile);
					if (dtRES.Rows.Count > 0)
					{

						DataTable dtFood = this.gcFood.DataSource as DataTable;
						//解析导入的表格
						for (int i = 0; i < dtRES.Rows.Count; i++)
						{
							//供应种类标识
							string Food = dtRES.Rows[i]["EDB001"].ToString();

							// Codes not found in Comm_PreFood under FoodKindCode 12 are skipped
							// silently, so only known foods enter the grid.
							DataTable dtName=CommunityHelper.GetFoodIdName("SELECT * FROM Comm_PreFood WHERE FoodKindCode='12' and FoodCode='"+Food.Replace("'", "''")+"'");
							if (dtName.Rows.Count == 0)
							{
								continue;
							}
							string FoodName = dtName.Rows[0]["FoodName"].ToString();
							bool blnExists = false;
							DataRow drNew;
							// The loop does not stop at the first match, so every grid row with
							// this food code receives the imported amounts.
							foreach (DataRow dr in dtFood.Rows)
							{
								if (dr["Food"].ToString() == Food)
								{
									// An empty quantity takes the sheet value as is; otherwise
									// both are parsed as float and added, e.g. "2.5" already in
									// the grid plus "1.5" from the sheet gives "4".
									if (dr["FoodQuantity"].ToString().Trim() == "")
									{
										dr["FoodQuantity"] = dtRES.Rows[i]["EDB003"].ToString();
									}
									else
									{
										dr["FoodQuantity"] = (float.Parse(dtRES.Rows[i]["EDB003"].ToString()) + float.Parse(dr["FoodQuantity"].ToString())).ToString();
									}
									if (dr["FoodRealQuantity"].ToString().Trim() == "")
									{
										dr["FoodRealQuantity"] = dtRES.Rows[i]["EDB004"].ToString();
									}
									else
									{
										dr["FoodRealQuantity"] = (float.Parse(dtRES.Rows[i]["EDB004"].ToString()) + float.Parse(dr["FoodRealQuantity"].ToString())).ToString();
									}
									blnExists = true;
								}
							}
							// Only a newly added row gets the meal and percentage columns; a
							// matched row keeps its own.
							if (!blnExists)
							{
								drNew = dtFood.NewRow();
								drNew["Food"] = Food;
								drNew["Foodname"] = FoodName;
								drNew["FoodQuantity"] = dtRES.Rows[i]["EDB003"].ToString();
								drNew["FoodRealQuantity"] = dtRES.Rows[i]["EDB004"].ToString();
								drNew["Meal"] = dtRES.Rows[i]["EDB005"].ToString();
								drNew["BreakfastPerCent"] = dtRES.Rows[i]["EDB006"].ToString();
								drNew["LunchPerCent"] = dtRES.Rows[i]["EDB007"].ToString();
								drNew["DinnerPerCent"] = dtRES.Rows[i]["EDB008"].ToString();
								drNew["Dinner2PerCent"] = dtRES.Rows[i]["EDB009"].ToString();
								drNew["InOtherPerCent"] = dtRES.Rows[i]["EDB010"].ToString();
								dtFood.Rows.Add(drNew);
							}
						}
                        // The success message appears even when every sheet row was skipped for an
                        // unknown code.
                        MessageHelper.Show("食物初始化成功！");
					}
				}
			}
			catch (Exception ex)
			{
                MessageHelper.Show(ex.Message);
			}
		}
		#endregion
		#region private void btnExport_Click(object sender, EventArgs e)
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnExport_Click(object sender, EventArgs e)
		{
			try
			{
				//设置文本文件类型的过滤器   
				SaveFileDialog saveFileDialog = new SaveFileDialog();
				saveFileDialog.Filter = "Excel 文件|*.xls";
				saveFileDialog.Title = "保存到";
				//设置默认文件类型显示顺序   
				saveFileDialog.FilterIndex = 1;
				saveFileDialog.CreatePrompt = false;
				//保存对话框是否记忆上次打开的目录   
				saveFileDialog.RestoreDirectory = true;

				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
                     this.CreateWaitDialog();
					string fileName = saveFileDialog.FileName.ToString();//获得文件路径     
                     this.CloseWaitDialog();
					// ExportToXls writes the grid content to the chosen path, and OpenExcel then
					// offers to open it.
					this.gcFood.ExportToXls(fileName);//调用设定好的数据显示控件（如datagridview）
					this.OpenExcel(fileName);
				}
			}
			catch (Exception ex)
			{
                MessageHelper.Show(ex.Message);
			}
		}
		#endregion
		#region private void OpenExcel(string fileName)
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OpenExcel(string fileName)
		{
			// Nothing is started unless the user answers Yes.
			if (XtraMessageBox.Show("文件已经成功导出到Excel表中，是否现在打开？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				try
				{
					Process process = new Process();
					// The document path itself is the file to start with the Open verb, so the
					// program associated with .xls opens it.
					process.StartInfo.FileName = fileName;
					process.StartInfo.Verb = "Open";
					process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
					process.Start();
				}
				catch
				{
					// Any failure to start the file lands here and shows the same message about
					// Excel not being installed.
					XtraMessageBox.Show(this, "无法启动Excel应用程序，\n" + "可能您的计算机尚未安装Excel。", this.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				}
			}
		}
		#endregion

		#region 从Excel 文件读出数据到 DataTable
		/// <summary>
		/// 从Excel 文件读出数据到 DataTable
		/// </summary>
		/// <param name="filepath">Excel 文件路径</param>
		/// <returns>Excel数据的DataTable</returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private DataTable GetExcelTable(string filepath)
		{
			//HDR=Yes, 说明excel第一行是字段名
			string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + filepath + ";Extended Properties=Excel 8.0;";
			//数据源
			using (OleDbConnection conn = new OleDbConnection(strConn))
			{
			// The Jet 4.0 provider with Excel 8.0 properties reads .xls workbooks, each sheet
			// appearing as a table.
			conn.Open();
			string strExcel = "";
			OleDbDataAdapter myCommand = null;
			DataTable dtExcelTable = new DataTable();
			// The schema query lists the workbook's tables; only the first name in that list is
			// read.
			DataTable dtTablesList = conn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
			string[] strTableNames = new string[dtTablesList.Rows.Count];
			for (int i = 0; i < dtTablesList.Rows.Count; i++)
			{
				strTableNames[i] = dtTablesList.Rows[i]["TABLE_NAME"].ToString();
			}
			// Rows whose EDB001 is empty are dropped in the query, so blank lines at the foot of
			// the sheet never reach the import loop.
			strExcel = "select * from [" + strTableNames[0] + "] WHERE EDB001<>''";
			using (myCommand = new OleDbDataAdapter(strExcel, strConn))
			{
				myCommand.Fill(dtExcelTable);
			}
			return dtExcelTable;
			}
		}
		#endregion



		#region private void btnBrowseWeekMenu_Click(object sender, EventArgs e)
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnBrowseWeekMenu_Click(object sender, EventArgs e)
		{
			this.popupEditAddableFood.ShowPopup();
			// Start and end both take the week-menu date, so the first query lists entries for
			// that single day.
			this.dateAddableStart.Text = this.dateWeekMenu.Text.Trim().ToString();
            this.dateAddableEnd.Text = this.dateWeekMenu.Text.Trim().ToString();
			// Runs the query straight away so the popup opens already filled.
			btnAddableQuery_Click(null, null);
		}
		#endregion

		private void btnAddableClose_Click(object sender, EventArgs e)
		{
			this.popupEditAddableFood.ClosePopup();
		}
		#region private void BrwStudentPeroid_BeforeShowEvent(object sender, EventArgs e)
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnAddableQuery_Click(object sender, EventArgs e)
		{
			try
            {
                // The unit code filter is always applied; a null unit code becomes an empty string
                // and single quotes are doubled before being placed in the SQL text.
                string strFilter =" where uintcode='"+(GlobalHelper.UserUnitCode ?? "").Replace("'", "''")+"'"; ;
				string strDateStart = this.dateAddableStart.Text.Trim().ToString();
				string strDateEnd = this.dateAddableEnd.Text.Trim().ToString();
				// The date range is added only when both ends are filled; with one missing, every
				// date for the unit is listed.
				if ((strDateStart != "") && (strDateEnd != ""))
				{
                    strFilter += " and dbo.Comm_WeekMenuMaster.Date between '" + strDateStart.Replace("'", "''") + "' and '" + strDateEnd.Replace("'", "''") + "' ";
				}
				// Newest OccurTimes come first, then date ascending, then meal descending.
				DataTable dt = CommunityHelper.GetWeekMenuMaster(strFilter + " ORDER BY OccurTimes DESC,Date,Meal DESC");
				this.gridAddableFood.DataSource = dt;
			}
			catch (Exception ex)
			{
                MessageHelper.Show(ex.Message);
			}
		}
		#endregion

		#region private void BrwStudentPeroid_DoubleClickEvent(object sender, EventArgs e)
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btnViewDetails_Click(object sender, EventArgs e)
		{
			try
			{

				// Without a focused row in the popup grid nothing happens and the popup stays
				// open.
				if (this.viewAddableFood.FocusedRowHandle >= 0)
				{
					// When the food grid already holds rows the user is asked first, and
					// AppendData("DailyFoodRecord") runs only on OK before the merge continues.
					if (this.gvFood.RowCount > 0)
					{
						if (MessageHelper.Show("是否追加当前食物记录？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
						{
							this.AppendData("DailyFoodRecord");
						}
					}
					string strDetailNo =this.viewAddableFood.GetFocusedDataRow()["DetailNo"].ToString();
                    string strMDetailNo = this.viewAddableFood.GetFocusedDataRow()["MDetailNo"].ToString();
					//获取周菜谱明细
					DataTable dtDetail = CommunityHelper.GetWeekMunuDetail(" WHERE DetailNo='" + strDetailNo.Replace("'", "''") + "'");
					//获取各餐次就餐人数
					DataTable dtMealSum = CommunityHelper.GetMealSumFromCollect(strMDetailNo);
					//按就餐人数折算食物用量
					foreach (DataRow drDetail in dtDetail.Rows)
					{
						// Empty and "0" quantities are left unscaled.
						if (drDetail["Quantity"].ToString().Trim() != "" && drDetail["Quantity"].ToString().Trim() != "0")
						{
							string strMealCode = drDetail["MealCode"].ToString();
							if (strMealCode == "B")
							{
								// The menu quantity is scaled by the breakfast diner count over
								// 500, e.g. 100 with 250 diners gives 100 * 250 / 500 = 50; codes
								// other than B, L and D keep their quantity.
								drDetail["Quantity"] = float.Parse(drDetail["Quantity"].ToString()) * float.Parse(dtMealSum.Rows[0]["BreakfastQuantity"].ToString()) / 500f;
							}
							else if (strMealCode == "L")
							{
								drDetail["Quantity"] = float.Parse(drDetail["Quantity"].ToString()) * float.Parse(dtMealSum.Rows[0]["LunchQuantity"].ToString()) / 500f;
							}
							else if (strMealCode == "D")
							{
								drDetail["Quantity"] = float.Parse(drDetail["Quantity"].ToString()) * float.Parse(dtMealSum.Rows[0]["DinnerQuantity"].ToString()) / 500f;
							}
						}
					}
					//合并到食物记录
					DataTable dtFood = this.gcFood.DataSource as DataTable;
					// The detail rows now hold scaled quantities, and each is merged into the
					// first grid row with the same food code, rounded to one decimal.
					foreach (DataRow drDetail in dtDetail.Rows)
					{
						bool blnExists = false;
						string Food = drDetail["Food"].ToString();
						foreach (DataRow dr in dtFood.Rows)
						{
							if (dr["Food"].ToString() == Food)
							{
								if (dr["FoodQuantity"].ToString().Trim() == "")
								{
									dr["FoodQuantity"] = Math.Round(float.Parse(drDetail["Quantity"].ToString()), 1);
								}
								else
								{
									dr["FoodQuantity"] = Math.Round(float.Parse(dr["FoodQuantity"].ToString()) + float.Parse(drDetail["Quantity"].ToString()), 1);
								}
								blnExists = true;
								break;
							}
						}
						if (!blnExists)
						{
							DataRow drNew = dtFood.NewRow();
							// A food missing from the grid takes its name from Comm_PreFood; the
							// first result row is read directly.
							DataTable dtName = CommunityHelper.GetFoodIdName("SELECT * FROM Comm_PreFood WHERE FoodKindCode='12' and FoodCode='" + Food.Replace("'", "''") + "'");
							drNew["Food"] = Food;
							drNew["Foodname"] = dtName.Rows[0]["FoodName"].ToString();
							drNew["FoodQuantity"] = Math.Round(float.Parse(drDetail["Quantity"].ToString()), 1);
							dtFood.Rows.Add(drNew);
						}
					}
					//园内就餐时累计实际用量
					if (this.ceInGarden.Checked)
					{
						foreach (DataRow dr in dtFood.Rows)
						{
							// An empty real quantity copies the planned quantity, which already
							// includes the merged amount, so that amount is not added twice.
							if (dr["FoodRealQuantity"].ToString().Trim() == "")
							{
								dr["FoodRealQuantity"] = dr["FoodQuantity"].ToString();
							}
							else if (dr["FoodQuantity"].ToString().Trim() != "")
							{
								// Otherwise the real quantity grows by this food's summed detail
								// quantity; rows with an empty planned quantity keep their real
								// quantity.
								dr["FoodRealQuantity"] = float.Parse(dr["FoodRealQuantity"].ToString()) + SumDetailQuantity(dtDetail, dr["Food"].ToString());
							}
						}
					}
					// The same table is assigned back and the popup is closed once the merge
					// finishes.
					this.gcFood.DataSource = dtFood;
					this.popupEditAddableFood.ClosePopup();
				}
			}
			catch (Exception ex)
			{
                MessageHelper.Show(ex.Message);
			}
		}
		#endregion
		/// <summary>
		/// Sums the Quantity of every detail row with the given food code, reading the scaled
		/// values written earlier; a food with no detail rows gives 0.
		/// </summary>
		private static float SumDetailQuantity(DataTable dtDetail, string strFood)
		{
			float fltSum = 0f;
			foreach (DataRow drDetail in dtDetail.Rows)
			{
				if (drDetail["Food"].ToString() == strFood)
				{
					fltSum += float.Parse(drDetail["Quantity"].ToString());
				}
			}
			return fltSum;
		}
		#region double[] GetScore(string strMDetailNo)
		[MethodImpl(MethodImplOptions.NoInlining)]
		private double[] GetScore(string strMDetailNo)
		{
			// Each result row gives one meal's three summed pairs, carbohydrate with ash, water
			// with fat, and fibre with protein, which are parsed below as integers.
			DataTable dtFood = CommunityHelper.GetCollectDetailSum("SELECT Meal,CarbohydrateQ+AshQ CarbohydrateQ, WaterQ+FatQ WaterQ, DietaryFiberQ+ProteinQ DietaryFiberQ FROM Comm_DayMenuSum WHERE DetailNo IN ('"+strMDetailNo+"') ORDER BY Meal;");
			DataTable dtFoodStandard=new DataTable();
			dtFoodStandard.Columns.Add("Meal", typeof(string));
			dtFoodStandard.Columns.Add("score", typeof(string));
			for (int i = 0; i < dtFood.Rows.Count; i++)
			{
				DataRow dr = dtFoodStandard.NewRow();
				dr["Meal"] = dtFood.Rows[i]["Meal"].ToString();
				int[] arrIntScore=new int[]{int.Parse(dtFood.Rows[i]["CarbohydrateQ"].ToString()),
											int.Parse(dtFood.Rows[i]["WaterQ"].ToString()),
											int.Parse(dtFood.Rows[i]["DietaryFiberQ"].ToString())
				};

				// The grade is kept as a string in dtFoodStandard and parsed back to double when
				// summed.
				dr["score"] = this.GetStandardGrade(arrIntScore);
				dtFoodStandard.Rows.Add(dr);
			}

			// Index 0 sums meals G, X1 and D1, index 1 sums G0, X2 and D2, and index 2 sums W1, W2
			// and W3; other meal codes add nothing, so a bucket with no matching meal stays 0.
			double[] arrDblScore ={ 0, 0, 0};

			if (dtFoodStandard.Rows.Count > 0)
			{
                foreach (DataRow dr in dtFoodStandard.Rows)
                {
					switch (dr["Meal"].ToString().Trim())
					{
						case "G":
						case "X1":
						case "D1":
							arrDblScore[0] += double.Parse(dr["score"].ToString());
							break;
						case "G0":
						case "X2":
						case "D2":
							arrDblScore[1] += double.Parse(dr["score"].ToString());
							break;
						case "W1":
						case "W2":
						case "W3":
							arrDblScore[2] += double.Parse(dr["score"].ToString());
							break;
						default:
							break;
					}
                }
			}

			return arrDblScore;
		}
		#endregion
		#region public double GetStandardGrade(int[] par)
		/// <summary>
		/// 获取标准分
		/// </summary>
		/// <returns></returns>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public double GetStandardGrade(int[] par)
		{
			// The weights 0.25, 0.40 and 0.35 add up to 1, so the grade is a weighted average,
			// e.g. {80, 60, 100} gives 20 + 24 + 35 = 79.
			double dblRes = 0;
			if (par.Length == 3)
			{
				dblRes = par[0] * 0.25f + par[1] * 0.40f + par[2] * 0.35f;
			}
			else
			{
				// Any array that does not have exactly three values scores 0.
				return 0.00;
			}
			return dblRes;
		}
		#endregion

		#endregion
	}
}
