/*
 * Fills an XtraReport from DataTables it holds. It sets header labels and the export file name,
 * copies matching dtElement rows into xtbFoodResult by name, writes dtTypeDetail into xTable1, and
 * writes dtFoodAlysis into xTable2 and the two-series xrChart. It then builds a numbered note from
 * xtbFoodResult thresholds and fills the protein and energy tables and charts from dtProtein and
 * dtEnergy. Source rows are changed in place, rounded or given suffixes, before their text is
 * copied into cells. The nutrient region must run before the note logic, which reads back the
 * column 4 texts that region writes.
 */
using System;
using System.Data;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;
using Fenroza.Core.Win;
using Fenroza.Common;

namespace Fenroza.Community.Win
{
    public partial class XtraDietaryNutrition : DevExpress.XtraReports.UI.XtraReport
    {
         /// <summary>
         /// NoInlining tells the JIT to keep ThisLoad as its own call frame instead of folding it
         /// into callers. ThisLoad does all the filling in one pass, in the order of its regions,
         /// and it writes into the same DataRow objects the tables hold, so a second call starts
         /// from the already modified rows.
         /// </summary>
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ThisLoad()
        {
            // The date label keeps its designer text unless date was set, so a null date leaves it
            // as it is.
            if (date != null)
                xrlDateTime.Text = date;
            // Both the unit label and the file name are read from GlobalHelper.UserUnitName, so
            // the two match.
            xrlUnitName.Text = GlobalHelper.UserUnitName;
            // The default export name is the unit name, a retROang string, today's date from
            // ToShortDateString in the current culture, and another retROang string. The date part
            // therefore follows the machine's regional format.
            ExportOptions.PrintPreview.DefaultFileName = GlobalHelper.UserUnitName + retROang(101459733) + DateTime.Now.ToShortDateString() + retROang(101459640);

            #region 膳食营养素摄入
            // The scan runs over every report row j, row 0 included, and over every dtElement row
            // i. A report row with no matching element keeps its designer text. If several
            // dtElement rows share a name, each match overwrites the cells, so the last one in
            // table order wins.
            for (int j = 0; j < xtbFoodResult.Rows.Count; j++)
            {
                for (int i = 0; i < dtElement.Rows.Count; i++)
                {
                    // The name is read from column 0 of report row j. It does not depend on i, so
                    // every dtElement row is compared with the same text.
                    string nuName = xtbFoodResult.Rows[j].Cells[0].Text.ToString();
                    // The match is exact string equality with the name column's text: no trimming
                    // and no case folding.
                    if (dtElement.Rows[i][retROang(101459680)].ToString() == nuName)
                    {
                        // The suffix is added only when the guard column's text lacks the retROang
                        // guard string. The guard column, the target column and the source column
                        // are each named by separate retROang calls.
                        if (dtElement.Rows[i][retROang(101459708)].ToString().IndexOf(retROang(101459718)) < 0)
                            dtElement.Rows[i][retROang(101459724)] = dtElement.Rows[i][retROang(101459734)].ToString() + retROang(101459744);

                        // float.Parse throws FormatException on text that is not numeric in the
                        // current culture, and this step has no sentinel check, so every matched
                        // row needs a parsable value here. Math.Round to one decimal uses banker's
                        // rounding on the widened value, for example 7.26 becomes "7.3".
                        dtElement.Rows[i][retROang(101459752)] = Math.Round(float.Parse(dtElement.Rows[i][retROang(101459762)].ToString()), 1).ToString();

                        // This is the same conditional-suffix pattern, applied to a second pair of
                        // columns.
                        if (dtElement.Rows[i][retROang(101459772)].ToString().IndexOf(retROang(101459782)) < 0)
                            dtElement.Rows[i][retROang(101459788)] = dtElement.Rows[i][retROang(101459798)].ToString() + retROang(101459808);

                        // A third conditional suffix. It runs before the cells are copied, so the
                        // cells show the suffixed text.
                        if (dtElement.Rows[i][retROang(101459816)].ToString().IndexOf(retROang(101459834)) < 0)
                            dtElement.Rows[i][retROang(101459840)] = dtElement.Rows[i][retROang(101459858)].ToString() + retROang(101459876);

                        // The cells are filled from the rewritten dtElement row, in the order 2,
                        // 3, 1, 4, 5. Cell 4 filled here is the value the note logic later parses
                        // against 90, 80 and 60.
                        xtbFoodResult.Rows[j].Cells[2].Text = dtElement.Rows[i][retROang(101459884)].ToString();
                        xtbFoodResult.Rows[j].Cells[3].Text = dtElement.Rows[i][retROang(101459894)].ToString();
                        xtbFoodResult.Rows[j].Cells[1].Text = dtElement.Rows[i][retROang(101459904)].ToString();
                        xtbFoodResult.Rows[j].Cells[4].Text = dtElement.Rows[i][retROang(101459916)].ToString();
                        xtbFoodResult.Rows[j].Cells[5].Text = dtElement.Rows[i][retROang(101459934)].ToString();
                    }
                }
            }
            #endregion
            #region 三餐比
            // A null or empty dtTypeDetail leaves xTable1 as designed.
            if (dtTypeDetail != null && dtTypeDetail.Rows.Count > 0)
            {
                // Data row i goes to table row i + 1, because table row 0 is never written here.
                for (int i = 0; i < dtTypeDetail.Rows.Count; i++)
                {
                    //如果行数不够,增加新行
                    if (xTable1.Rows.Count == i + 1)
                    {
                        // When the table has exactly i + 1 rows, Rows[i + 1] does not exist yet,
                        // so a row is appended first. For example, a table of 3 rows at i = 2
                        // grows before Rows[3] is written.
                        FormHelper.AppendXRTableRow(xTable1);
                    }

                    // A value equal to the retROang(40869) string skips rounding and suffixing, so
                    // float.Parse is only reached for other values.
                    if (dtTypeDetail.Rows[i][retROang(101459944)].ToString() != retROang(40869))
                    {
                        // The rounded number is assigned directly to the DataRow, which converts
                        // it to the column's type. Its later ToString gives, for example, 33.3 for
                        // 33.333.
                        dtTypeDetail.Rows[i][retROang(101459954)] = Math.Round(float.Parse(dtTypeDetail.Rows[i][retROang(101459964)].ToString()), 1);
                        // The text is trimmed before the guard search. The suffix is appended only
                        // if the guard string is absent.
                        if (dtTypeDetail.Rows[i][retROang(101459974)].ToString().Trim().IndexOf(retROang(101459984)) < 0)
                            dtTypeDetail.Rows[i][retROang(101459990)] = dtTypeDetail.Rows[i][retROang(101460000)].ToString() + retROang(101460010);
                    }
                    // Only two columns reach the table: the first goes to cell 0 and the second to
                    // cell 1.
                    xTable1.Rows[i + 1].Cells[0].Text = dtTypeDetail.Rows[i][retROang(101460018)].ToString();
                    xTable1.Rows[i + 1].Cells[1].Text = dtTypeDetail.Rows[i][retROang(101460050)].ToString();
                }
            }
            #endregion
            #region 三餐分配
            //清空数据点
            xrChart.Series[0].Points.Clear();
            // Both chart series are emptied before the loop, so repeated ThisLoad calls do not
            // stack points.
            xrChart.Series[1].Points.Clear();
            // Each dtFoodAlysis row becomes one xTable2 row and one point in each of the two chart
            // series. The evaluation note block below is also inside this loop.
            for (int i = 0; i < dtFoodAlysis.Rows.Count; i++)
            {
                ////如果行数不够,增加新行
                if (xTable2.Rows.Count == i + 1)
                {
                    // This uses the same grow-on-demand rule as xTable1, keeping Rows[i + 1]
                    // writable for every data row.
                    FormHelper.AppendXRTableRow(xTable2);
                }

                // Three independent column checks follow. Each skips its suffix when the field
                // equals the retROang(40869) string, and otherwise appends a suffix only if the
                // trimmed text lacks its guard string.
                if (dtFoodAlysis.Rows[i][retROang(101460060)].ToString() != retROang(40869))
                {

                    if (dtFoodAlysis.Rows[i][retROang(101460096)].ToString().Trim().IndexOf(retROang(101460132)) < 0)
                        dtFoodAlysis.Rows[i][retROang(101460138)] = dtFoodAlysis.Rows[i][retROang(101460174)].ToString() + retROang(101460210);
                }

                // This is the second guarded suffix. It is independent of the first, so either one
                // can apply without the other.
                if (dtFoodAlysis.Rows[i][retROang(101460218)].ToString() != retROang(40869))
                {
                    if (dtFoodAlysis.Rows[i][retROang(101460254)].ToString().Trim().IndexOf(retROang(101460286)) < 0)
                        dtFoodAlysis.Rows[i][retROang(101460292)] = dtFoodAlysis.Rows[i][retROang(101460324)].ToString() + retROang(101460356);
                }

                // The third guarded suffix finishes the rewriting before the six cells are copied
                // below.
                if (dtFoodAlysis.Rows[i][retROang(101460364)].ToString() != retROang(40869))
                {
                    if (dtFoodAlysis.Rows[i][retROang(101460400)].ToString().Trim().IndexOf(retROang(101460436)) < 0)
                        dtFoodAlysis.Rows[i][retROang(101460442)] = dtFoodAlysis.Rows[i][retROang(101460472)].ToString() + retROang(101460502);
                }
                // Six columns of row i fill cells 0 to 5 of table row i + 1, after the suffix
                // rewriting above.
                xTable2.Rows[i + 1].Cells[0].Text = dtFoodAlysis.Rows[i][retROang(101460510)].ToString();
                xTable2.Rows[i + 1].Cells[1].Text = dtFoodAlysis.Rows[i][retROang(101460542)].ToString();
                xTable2.Rows[i + 1].Cells[2].Text = dtFoodAlysis.Rows[i][retROang(101460578)].ToString();
                xTable2.Rows[i + 1].Cells[3].Text = dtFoodAlysis.Rows[i][retROang(101460610)].ToString();
                xTable2.Rows[i + 1].Cells[4].Text = dtFoodAlysis.Rows[i][retROang(101460640)].ToString();
                xTable2.Rows[i + 1].Cells[5].Text = dtFoodAlysis.Rows[i][retROang(101460670)].ToString();
                //填充图形
                xrChart.Series[0].Points.Add(new SeriesPoint(dtFoodAlysis.Rows[i][retROang(101460700)], new object[] { dtFoodAlysis.Rows[i][retROang(101460732)] }));
                // The second series gets one point per row, built the same way from another pair
                // of columns.
                xrChart.Series[1].Points.Add(new SeriesPoint(dtFoodAlysis.Rows[i][retROang(101460768)], new object[] { dtFoodAlysis.Rows[i][retROang(101460800)] }));

                //临时记录评语
                string sNote = string.Empty;
                //评语数字序号
                int iNote = 0;

                // The note reads cell 4 of report rows 1 to 11, so xtbFoodResult must have at
                // least 12 rows. Rows whose cell equals the retROang(40869) string add nothing and
                // use up no number. None of these reads depend on i, so every loop pass rebuilds
                // the same note. If dtFoodAlysis has no rows, xrlNote is never set.
                if (xtbFoodResult.Rows[1].Cells[4].Text.ToString() != retROang(40869))
                {
                    // Row 1 has three bands: below 90, above 110, and 90 to 110 inclusive. Each
                    // band writes its own label into cell 5 and adds a numbered entry. The two
                    // outer bands also add a second text.
                    if (float.Parse(xtbFoodResult.Rows[1].Cells[4].Text.ToString()) < 90)
                    {
                        xtbFoodResult.Rows[1].Cells[5].Text = retROang(101460832);
                        iNote++;
                        // Each entry is the retROang(157694) string, then the running number, then
                        // the row's text. If row 1 is sentinel and row 2 is evaluated, row 2's
                        // entry is number 1.
                        sNote += retROang(157694) + iNote.ToString() + retROang(101460846);
                        sNote += retROang(101460868);
                    }

                    else if (float.Parse(xtbFoodResult.Rows[1].Cells[4].Text.ToString()) > 110)
                    {
                        xtbFoodResult.Rows[1].Cells[5].Text = retROang(101460914);
                        iNote++;
                        sNote += retROang(157694) + iNote.ToString() + retROang(101460928);
                        sNote += retROang(101460950);
                    }
                    else
                    {
                        xtbFoodResult.Rows[1].Cells[5].Text = retROang(101461002);
                        iNote++;
                        sNote += retROang(157694) + iNote.ToString() + retROang(101461016);
                    }
                }

                // This check trims the cell before comparing with the sentinel, while row 1's
                // check does not.
                if (xtbFoodResult.Rows[2].Cells[4].Text.Trim().ToString() != retROang(40869))
                {
                    // Values below 90 split at 80. Below 80 and 80 to below 90 use different
                    // labels, then both add the same extra text. For example, 85 takes the second
                    // label.
                    if (float.Parse(xtbFoodResult.Rows[2].Cells[4].Text.ToString()) < 90)
                    {
                        iNote++;

                        if (float.Parse(xtbFoodResult.Rows[2].Cells[4].Text.ToString()) < 80)
                        {
                            xtbFoodResult.Rows[2].Cells[5].Text = retROang(101461048);
                            sNote += retROang(157694) + iNote.ToString() + retROang(101461062);
                        }
                        else
                        {
                            xtbFoodResult.Rows[2].Cells[5].Text = retROang(101461090);
                            sNote += retROang(157694) + iNote.ToString() + retROang(101461104);
                        }
                        sNote += retROang(101461132);
                    }
                    else
                    {
                        // Values of 90 or more get a single label and an entry with no extra text.
                        iNote++;
                        xtbFoodResult.Rows[2].Cells[5].Text = retROang(101461176);
                        sNote += retROang(157694) + iNote.ToString() + retROang(101461190);
                    }
                }
                // Row 3 has one threshold at 80. Below 80 adds a label, an entry and extra text.
                // 80 or more adds a label and an entry only.
                if (xtbFoodResult.Rows[3].Cells[4].Text.ToString() != retROang(40869))
                {
                    if (float.Parse(xtbFoodResult.Rows[3].Cells[4].Text.ToString()) < 80)
                    {
                        iNote++;
                        xtbFoodResult.Rows[3].Cells[5].Text = retROang(101461222);
                        sNote += retROang(157694) + iNote.ToString() + retROang(101461236);
                        sNote += retROang(101461266);
                    }
                    else
                    {
                        iNote++;
                        xtbFoodResult.Rows[3].Cells[5].Text = retROang(101461336);
                        sNote += retROang(157694) + iNote.ToString() + retROang(101461350);
                    }
                }

                // Row 4 uses the same 90/80 banding as row 2, each with its own strings.
                if (xtbFoodResult.Rows[4].Cells[4].Text.ToString() != retROang(40869))
                {
                    if (float.Parse(xtbFoodResult.Rows[4].Cells[4].Text.ToString()) < 90)
                    {
                        iNote++;
                        if (float.Parse(xtbFoodResult.Rows[4].Cells[4].Text.ToString()) < 80)
                        {
                            xtbFoodResult.Rows[4].Cells[5].Text = retROang(101461384);
                            sNote += retROang(157694) + iNote.ToString() + retROang(101461398);
                        }
                        else
                        {
                            xtbFoodResult.Rows[4].Cells[5].Text = retROang(101461426);
                            sNote += retROang(157694) + iNote.ToString() + retROang(101461440);
                        }
                        sNote += retROang(101461466);
                    }
                    else
                    {
                        iNote++;
                        xtbFoodResult.Rows[4].Cells[5].Text = retROang(101461526);
                        sNote += retROang(157694) + iNote.ToString() + retROang(101461540);
                    }
                }

                // Row 5 is a single 60 cutoff: below 60 adds the extra text, 60 or more does not.
                if (xtbFoodResult.Rows[5].Cells[4].Text.ToString() != retROang(40869))
                {
                    if (float.Parse(xtbFoodResult.Rows[5].Cells[4].Text.ToString()) < 60)
                    {
                        iNote++;
                        xtbFoodResult.Rows[5].Cells[5].Text = retROang(101461578);
                        sNote += retROang(157694) + iNote.ToString() + retROang(101461592);
                        sNote += retROang(101461618);
                    }
                    else
                    {
                        iNote++;
                        xtbFoodResult.Rows[5].Cells[5].Text = retROang(101461680);
                        sNote += retROang(157694) + iNote.ToString() + retROang(101461694);
                    }
                }

                // Row 6 repeats the 90/80 banding. Any value below 90 adds the extra text from
                // retROang(101461826).
                if (xtbFoodResult.Rows[6].Cells[4].Text.ToString() != retROang(40869))
                {
                    if (float.Parse(xtbFoodResult.Rows[6].Cells[4].Text.ToString()) < 90)
                    {
                        iNote++;
                        if (float.Parse(xtbFoodResult.Rows[6].Cells[4].Text.ToString()) < 80)
                        {
                            xtbFoodResult.Rows[6].Cells[5].Text = retROang(101461730);
                            sNote += retROang(157694) + iNote.ToString() + retROang(101461744);
                        }
                        else
                        {
                            xtbFoodResult.Rows[6].Cells[5].Text = retROang(101461776);
                            sNote += retROang(157694) + iNote.ToString() + retROang(101461790);
                        }
                        sNote += retROang(101461826);
                    }
                    else
                    {
                        iNote++;
                        xtbFoodResult.Rows[6].Cells[5].Text = retROang(101461920);
                        sNote += retROang(157694) + iNote.ToString() + retROang(101461934);
                    }
                }

                // Row 7 uses the 60 cutoff.
                if (xtbFoodResult.Rows[7].Cells[4].Text.ToString() != retROang(40869))
                {
                    if (float.Parse(xtbFoodResult.Rows[7].Cells[4].Text.ToString()) < 60)
                    {
                        iNote++;
                        xtbFoodResult.Rows[7].Cells[5].Text = retROang(101461972);
                        sNote += retROang(157694) + iNote.ToString() + retROang(101461986);
                        sNote += retROang(101462012);
                    }
                    else
                    {
                        iNote++;
                        xtbFoodResult.Rows[7].Cells[5].Text = retROang(101462082);
                        sNote += retROang(157694) + iNote.ToString() + retROang(101462096);
                    }
                }
                // Row 8 uses 90/80 banding. For example, 79.9 takes the below-80 label and then
                // the shared extra text.
                if (xtbFoodResult.Rows[8].Cells[4].Text.ToString() != retROang(40869))
                {
                    if (float.Parse(xtbFoodResult.Rows[8].Cells[4].Text.ToString()) < 90)
                    {
                        iNote++;
                        if (float.Parse(xtbFoodResult.Rows[8].Cells[4].Text.ToString()) < 80)
                        {
                            xtbFoodResult.Rows[8].Cells[5].Text = retROang(101462148);
                            sNote += retROang(157694) + iNote.ToString() + retROang(101462162);
                        }
                        else
                        {
                            xtbFoodResult.Rows[8].Cells[5].Text = retROang(101462182);
                            sNote += retROang(157694) + iNote.ToString() + retROang(101462196);
                        }
                        sNote += retROang(101462234);
                    }
                    else
                    {
                        iNote++;
                        xtbFoodResult.Rows[8].Cells[5].Text = retROang(101462510);
                        sNote += retROang(157694) + iNote.ToString() + retROang(101462524);
                    }
                }

                // Row 9 uses the 60 cutoff.
                if (xtbFoodResult.Rows[9].Cells[4].Text.ToString() != retROang(40869))
                {
                    if (float.Parse(xtbFoodResult.Rows[9].Cells[4].Text.ToString()) < 60)
                    {
                        iNote++;
                        xtbFoodResult.Rows[9].Cells[5].Text = retROang(101462560);
                        sNote += retROang(157694) + iNote.ToString() + retROang(101462574);
                        sNote += retROang(101462594);
                    }
                    else
                    {
                        iNote++;
                        xtbFoodResult.Rows[9].Cells[5].Text = retROang(101462660);
                        sNote += retROang(157694) + iNote.ToString() + retROang(101462674);
                    }
                }
                // Row 10 uses the 60 cutoff.
                if (xtbFoodResult.Rows[10].Cells[4].Text.ToString() != retROang(40869))
                {
                    if (float.Parse(xtbFoodResult.Rows[10].Cells[4].Text.ToString()) < 60)
                    {
                        iNote++;
                        xtbFoodResult.Rows[10].Cells[5].Text = retROang(101462692);
                        sNote += retROang(157694) + iNote.ToString() + retROang(101462706);
                        sNote += retROang(101462732);
                    }
                    else
                    {
                        iNote++;
                        xtbFoodResult.Rows[10].Cells[5].Text = retROang(101462808);
                        sNote += retROang(157694) + iNote.ToString() + retROang(101462822);
                    }
                }
                // Row 11 trims before the sentinel comparison, like row 2, then applies the 60
                // cutoff.
                if (xtbFoodResult.Rows[11].Cells[4].Text.Trim().ToString() != retROang(40869))
                {
                    if (float.Parse(xtbFoodResult.Rows[11].Cells[4].Text.ToString()) < 60)
                    {
                        iNote++;
                        xtbFoodResult.Rows[11].Cells[5].Text = retROang(101462856);
                        sNote += retROang(157694) + iNote.ToString() + retROang(101462870);
                        sNote += retROang(101462898);
                    }
                    else
                    {
                        iNote++;
                        xtbFoodResult.Rows[11].Cells[5].Text = retROang(101462982);
                        sNote += retROang(157694) + iNote.ToString() + retROang(101462996);
                    }
                }
                // A fallback text is used only when no row added an entry, for example when every
                // cell 4 equals the sentinel.
                if (sNote.Trim() == string.Empty)
                    sNote = retROang(101463022);
                // This first assignment is replaced a few lines later, so the label ends up with
                // the full text built below.
                xrlNote.Text = sNote;
                // Ten fixed retROang strings follow the numbered entries or the fallback, and the
                // combined text is set on xrlNote.
                sNote += retROang(101463048);
                sNote += retROang(101463068);
                sNote += retROang(101463124);
                sNote += retROang(101463158);
                sNote += retROang(101463284);
                sNote += retROang(101463386);
                sNote += retROang(101463414);
                sNote += retROang(101463526);
                sNote += retROang(101463604);
                sNote += retROang(101463696);
                xrlNote.Text = sNote;
            }

            #endregion
            #region 蛋白质
            // The protein table and chart change only when dtProtein has rows. A null or empty
            // table leaves the designer content.
            if (dtProtein != null && dtProtein.Rows.Count > 0)
            {
                //重新绘图
                xrChartRatio.Series[0].Points.Clear();
                // Each row is checked against two different type values in turn. A row matching
                // neither is ignored. If several rows match the second value, each adds three more
                // points.
                foreach (DataRow row in dtProtein.Rows)
                {
                    // The first matching row type fills column 1 of xTableRatio and adds no chart
                    // points.
                    if (row[retROang(101463874)].ToString() == retROang(101463894))
                    {
                        // Each of the three fields gets its suffix only when it is not the
                        // sentinel and lacks the guard string.
                        if (row[retROang(101463904)].ToString().Trim() != retROang(40869) && row[retROang(101463920)].ToString().IndexOf(retROang(101463936)) < 0)
                        {
                            row[retROang(101463942)] = row[retROang(101463958)].ToString() + retROang(101463974);
                        }
                        if (row[retROang(101463982)].ToString().Trim() != retROang(40869) && row[retROang(101464000)].ToString().IndexOf(retROang(101464018)) < 0)
                        {
                            row[retROang(101464024)] = row[retROang(101464042)].ToString() + retROang(101464060);
                        }
                        if (row[retROang(101464068)].ToString().Trim() != retROang(40869) && row[retROang(101464084)].ToString().IndexOf(retROang(101464100)) < 0)
                        {
                            row[retROang(101464106)] = row[retROang(101464122)].ToString() + retROang(101464138);
                        }

                        // Each table value is parsed and rounded to one decimal, so these three
                        // fields must be numeric in the current culture, or float.Parse throws.
                        xTableRatio.Rows[1].Cells[1].Text = Math.Round(float.Parse(row[retROang(101464146)].ToString()), 1).ToString();
                        xTableRatio.Rows[2].Cells[1].Text = Math.Round(float.Parse(row[retROang(101464162)].ToString()), 1).ToString();
                        xTableRatio.Rows[3].Cells[1].Text = Math.Round(float.Parse(row[retROang(101464180)].ToString()), 1).ToString();
                    }
                    // The second row type fills column 2 and also feeds the pie-style series, with
                    // one point per field.
                    if (row[retROang(101464196)].ToString() == retROang(101464216))
                    {
                        if (row[retROang(101464224)].ToString().Trim() != retROang(40869) && row[retROang(101464240)].ToString().IndexOf(retROang(101464256)) < 0)
                        {
                            row[retROang(101464262)] = row[retROang(101464278)].ToString() + retROang(101464294);
                        }
                        if (row[retROang(101464302)].ToString().Trim() != retROang(40869) && row[retROang(101464320)].ToString().IndexOf(retROang(101464338)) < 0)
                        {
                            row[retROang(101464344)] = row[retROang(101464362)].ToString() + retROang(101464380);
                        }
                        if (row[retROang(101464388)].ToString().Trim() != retROang(40869) && row[retROang(101464404)].ToString().IndexOf(retROang(101464420)) < 0)
                        {
                            row[retROang(101464426)] = row[retROang(101464442)].ToString() + retROang(101464458);
                        }

                        // This is the same parse-and-round step into column 2, rows 1 to 3.
                        xTableRatio.Rows[1].Cells[2].Text = Math.Round(float.Parse(row[retROang(101464466)].ToString()), 1).ToString();
                        xTableRatio.Rows[2].Cells[2].Text = Math.Round(float.Parse(row[retROang(101464482)].ToString()), 1).ToString();
                        xTableRatio.Rows[3].Cells[2].Text = Math.Round(float.Parse(row[retROang(101464500)].ToString()), 1).ToString();

                        // Each point gets a fixed retROang argument and the field's text as its
                        // value. The values are passed as strings, not numbers.
                        xrChartRatio.Series[0].Points.Add(new SeriesPoint(retROang(101464516), new object[] { row[retROang(101464522)].ToString() }));
                        xrChartRatio.Series[0].Points.Add(new SeriesPoint(retROang(101464540), new object[] { row[retROang(101464548)].ToString() }));
                        xrChartRatio.Series[0].Points.Add(new SeriesPoint(retROang(101464570), new object[] { row[retROang(101464578)].ToString() }));
                    }
                }
            }
            #endregion
            #region 能量

            // The energy block mirrors the protein block, with xTableEnergy and xrChartEnergy in
            // place of xTableRatio and xrChartRatio.
            if (dtEnergy != null && dtEnergy.Rows.Count > 0)
            {
                //重新绘图
                xrChartEnergy.Series[0].Points.Clear();
                // Row matching and point adding work as in the protein loop: two type values, and
                // three points per row of the second type.
                foreach (DataRow row in dtEnergy.Rows)
                {
                    if (row[retROang(101464594)].ToString() == retROang(101464616))
                    {
                        // This applies the same sentinel and guard rule before any text reaches a
                        // cell.
                        if (row[retROang(101464624)].ToString().Trim() != retROang(40869) && row[retROang(101464642)].ToString().IndexOf(retROang(101464660)) < 0)
                        {
                            row[retROang(101464666)] = row[retROang(101464684)].ToString() + retROang(101464702);
                        }
                        if (row[retROang(101464710)].ToString().Trim() != retROang(40869) && row[retROang(101464726)].ToString().IndexOf(retROang(101464744)) < 0)
                        {
                            row[retROang(101464750)] = row[retROang(101464768)].ToString() + retROang(101464786);
                        }
                        if (row[retROang(101464794)].ToString().Trim() != retROang(40869) && row[retROang(101464812)].ToString().IndexOf(retROang(101464830)) < 0)
                        {
                            row[retROang(101464836)] = row[retROang(101464854)].ToString() + retROang(101464872);
                        }

                        // Unlike the protein block, these values are copied as text without
                        // parsing or rounding, so non-numeric fields cannot throw here.
                        xTableEnergy.Rows[1].Cells[1].Text = row[retROang(101464888)].ToString();
                        xTableEnergy.Rows[2].Cells[1].Text = row[retROang(101464900)].ToString();
                        xTableEnergy.Rows[3].Cells[1].Text = row[retROang(101464918)].ToString();
                    }
                    // The second energy row type fills column 2 and supplies the chart values.
                    if (row[retROang(101464932)].ToString() == retROang(101464954))
                    {
                        if (row[retROang(101464962)].ToString().Trim() != retROang(40869) && row[retROang(101464980)].ToString().IndexOf(retROang(101464998)) < 0)
                        {
                            row[retROang(101465004)] = row[retROang(101465022)].ToString() + retROang(101465040);
                        }
                        if (row[retROang(101465048)].ToString().Trim() != retROang(40869) && row[retROang(101465064)].ToString().IndexOf(retROang(101465082)) < 0)
                        {
                            row[retROang(101465088)] = row[retROang(101465106)].ToString() + retROang(101465124);
                        }
                        if (row[retROang(101465132)].ToString().Trim() != retROang(40869) && row[retROang(101465150)].ToString().IndexOf(retROang(101465168)) < 0)
                        {
                            row[retROang(101465174)] = row[retROang(101465192)].ToString() + retROang(101465210);
                        }

                        // Column 2 values are copied as raw text, without rounding.
                        xTableEnergy.Rows[1].Cells[2].Text = row[retROang(101465228)].ToString();
                        xTableEnergy.Rows[2].Cells[2].Text = row[retROang(101465248)].ToString();
                        xTableEnergy.Rows[3].Cells[2].Text = row[retROang(101465266)].ToString();

                        // Three points per matching row, each pairing a fixed retROang argument
                        // with the field's text.
                        xrChartEnergy.Series[0].Points.Add(new SeriesPoint(retROang(101465282), new object[] { row[retROang(101465288)].ToString() }));
                        xrChartEnergy.Series[0].Points.Add(new SeriesPoint(retROang(101465306), new object[] { row[retROang(101465314)].ToString() }));
                        xrChartEnergy.Series[0].Points.Add(new SeriesPoint(retROang(101465334), new object[] { row[retROang(101465342)].ToString() }));
                    }
                }
            }
            #endregion
        }  
    }
}
