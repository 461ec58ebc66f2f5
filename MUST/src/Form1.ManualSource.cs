/*
 * Keeps the hand-entered, time-dependent source concentrations of five regions in step with the
 * model and the chart. Each region grid has its own CellValueChanged handler. The handler reads
 * every COC row, checks each cell as a non-negative number, writes accepted values into the
 * matching MUSTProfile concentration array and redraws every row as a step-line series on
 * chart_sourcefunction. All five handlers share the time and data buffers, Series_History and the
 * chart, so the grid edited last decides what the chart shows. Five button handlers choose which
 * region's data panel is visible and reapply one fixed z-order to the ten panels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.DirectoryServices;
using System.Windows.Forms.DataVisualization.Charting;
using Kitware.VTK;
using Microsoft.Win32;
using System.Text.Json;

namespace MUST
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Rebuilds the whole Region 1 picture on any cell edit, not just the edited cell. It walks
        /// every COC row, parses that row's cells into data (value) and time (column offset),
        /// stores each value in MUSTProfile.concentrationA1 and draws one series per named COC.
        /// Editing one cell therefore redraws the curves of all COCs.
        /// </summary>
        private void dataGridView_timedependent_source1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // An empty grid is skipped entirely. Without this check the chart would be cleared
            // with nothing to redraw.
            if (dataGridView_timedependent_source1.RowCount != 0)
            {
                // Series are removed up front because every row's series is created again below.
                // This keeps one series per COC instead of adding copies on each edit.
                chart_sourcefunction.Series.Clear();

                // The row count comes from the COC grid, but the same index is used on the Region
                // 1 grid and on Series_History. Both must therefore hold at least as many rows or
                // entries as the COC grid has rows.
                for (int numrow = 0; numrow < dataGridView_Input_COCs.RowCount; numrow++)
                {
                    // The first 200 slots of time and data are set to -1 to mark them unused, so
                    // both arrays must hold at least 200 entries. This reset runs once per COC row,
                    // so a slot left blank in one row does not keep the value of an earlier row.
                    for (int k = 0; k < 200; k++)
                    {
                        time[k] = -1;
                        data[k] = -1;
                    }
                    // Column 0 and the last column are never read. With 12 columns, for example, i
                    // runs from 0 to 9 and reads cells 1 to 10. Value slot i always matches cell i
                    // + 1.
                    for (int i = 0; i < dataGridView_timedependent_source1.ColumnCount - 2; i++)
                    {
                        // Convert.ToString turns a null cell Value into an empty string, so null
                        // and blank cells both skip this block. Their time and data slots stay at
                        // -1, and their MUSTProfile entry keeps whatever it held before.
                        if (Convert.ToString(dataGridView_timedependent_source1.Rows[numrow].Cells[i + 1].Value) != "")
                        {

                            string str = dataGridView_timedependent_source1.Rows[numrow].Cells[i + 1].Value.ToString();
                            double result;
                            // TryParse follows the current culture's number format. A double
                            // written into the cell by the reset below turns into text and parses
                            // back, so the nested run accepts it.
                            if (Double.TryParse(str, out result))
                            {
                                if (result < 0)
                                {
                                    MessageBox.Show("invalid input. The Region 1 source concentration connot be negative.");
                                    // The reset is written to the cell that failed. Setting a
                                    // cell Value raises CellValueChanged again, so this handler
                                    // runs once more with the new value before the outer call
                                    // returns.
                                    dataGridView_timedependent_source1.Rows[numrow].Cells[i + 1].Value = 1.0;
                                    data[i] = 1;
                                    return;
                                }
                                // Only values that pass both checks reach the profile. If a later
                                // cell in the same row fails, cells already stored earlier in that
                                // row remain stored.
                                MUSTProfile.concentrationA1[numrow][i] = result;
                                data[i] = result;
                            }
                            else
                            {
                                // Text that does not parse is handled like a negative value: the
                                // cell is reset to 1.0 and the method returns early. The data
                                // slot is left as it was.
                                MessageBox.Show("invalid input. The Region 1 source concentration should be numeric.");
                                dataGridView_timedependent_source1.Rows[numrow].Cells[i + 1].Value = 1.0;
                                return;
                            }
                            // The x value is the column offset and not a parsed time. For example,
                            // a value in cell 3 gives i = 2, so it is plotted at time 2.
                            time[i] = i;
                        }
                    }

                    // A row with no COC name still has its values parsed and stored in the
                    // profile, but it gets no series and so does not appear on the chart.
                    if (dataGridView_Input_COCs.Rows[numrow].Cells[0].Value != null)
                    {
                        // The series is named after the COC and is built with one Y value per
                        // point. The previous series object in this slot is replaced.
                        Series_History[numrow] = new Series(dataGridView_Input_COCs.Rows[numrow].Cells[0].Value.ToString(), 1);

                        // Colours are fixed by row position for the first five rows. Rows from
                        // index 5 on get no colour here.
                        if (numrow == 0)
                        {
                            Series_History[numrow].Color = Color.FromArgb(255, 0, 0);
                        }
                        else if (numrow == 1)
                        {
                            Series_History[numrow].Color = Color.FromArgb(255, 255, 0);
                        }
                        else if (numrow == 2)
                        {
                            Series_History[numrow].Color = Color.FromArgb(0, 255, 127);
                        }
                        else if (numrow == 3)
                        {
                            Series_History[numrow].Color = Color.FromArgb(218, 112, 214);
                        }
                        else if (numrow == 4)
                        {
                            Series_History[numrow].Color = Color.FromArgb(0, 0, 225);
                        }
                        // The shared data and time buffers are passed in their state for this row
                        // only. The next pass of the outer loop resets and refills them, so the
                        // reset, fill, call order inside one pass must be kept.
                        create_chart_together(chart_sourcefunction, data, time, "constant", Series_History[numrow]);

                        // Set after create_chart_together, so step line is the type the series
                        // ends with. Each value is held flat until the next time index.
                        Series_History[numrow].ChartType = SeriesChartType.StepLine;
                    }

                    // Runs once per COC row. Clearing again after the first pass has no further
                    // effect.
                    chart_sourcefunction.Titles.Clear();
                }

                // Grid styling is applied only once the loop finishes without an early return.
                // After a rejected value, it is the nested run caused by the cell reset that
                // reaches these lines.
                chart_sourcefunction.ChartAreas[0].AxisX.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisY.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisX2.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisY2.MajorGrid.LineWidth = 1;
                // Giving the major grid the system control colour keeps the lines faint against
                // the chart background.
                chart_sourcefunction.ChartAreas[0].AxisX.MajorGrid.LineColor = SystemColors.Control;
                chart_sourcefunction.ChartAreas[0].AxisY.MajorGrid.LineColor = SystemColors.Control;
                chart_sourcefunction.ChartAreas[0].AxisX2.MajorGrid.LineColor = SystemColors.Control;
                chart_sourcefunction.ChartAreas[0].AxisY2.MajorGrid.LineColor = SystemColors.Control;

            }

        }

        /// <summary>
        /// Shows the COC 1 data panel and hides the other four. Exactly one of the five data panels
        /// is visible after each of these button handlers.
        /// </summary>
        private void bt_Input_Source_manually_btC1_Click(object sender, EventArgs e)
        {
            panel_Input_Source_manually_DbC1.Visible = true;
            panel_Input_Source_manually_DbC2.Visible = false;
            panel_Input_Source_manually_DbC3.Visible = false;
            panel_Input_Source_manually_DbC4.Visible = false;
            panel_Input_Source_manually_DbC5.Visible = false;

            // Each SendToBack puts its panel behind every sibling, so the last call ends up at the
            // very back. After this sequence the front-to-back order is DbC5, btC5, DbC4, btC4 and
            // so on down to DbC1, with btC1 behind them all.
            panel_Input_Source_manually_DbC5.SendToBack();
            panel_Input_Source_manually_btC5.SendToBack();
            panel_Input_Source_manually_DbC4.SendToBack();
            panel_Input_Source_manually_btC4.SendToBack();
            panel_Input_Source_manually_DbC3.SendToBack();
            panel_Input_Source_manually_btC3.SendToBack();
            panel_Input_Source_manually_DbC2.SendToBack();
            panel_Input_Source_manually_btC2.SendToBack();
            panel_Input_Source_manually_DbC1.SendToBack();
            panel_Input_Source_manually_btC1.SendToBack();
        }

        /// <summary>
        /// Same as the COC 1 button, but only DbC2 stays visible.
        /// </summary>
        private void bt_Input_Source_manually_btC2_Click(object sender, EventArgs e)
        {
            panel_Input_Source_manually_DbC1.Visible = false;
            panel_Input_Source_manually_DbC2.Visible = true;
            panel_Input_Source_manually_DbC3.Visible = false;
            panel_Input_Source_manually_DbC4.Visible = false;
            panel_Input_Source_manually_DbC5.Visible = false;

            // The z-order sequence is the same in all five button handlers. Which button was
            // clicked changes visibility only, never the layering.
            panel_Input_Source_manually_DbC5.SendToBack();
            panel_Input_Source_manually_btC5.SendToBack();
            panel_Input_Source_manually_DbC4.SendToBack();
            panel_Input_Source_manually_btC4.SendToBack();
            panel_Input_Source_manually_DbC3.SendToBack();
            panel_Input_Source_manually_btC3.SendToBack();
            panel_Input_Source_manually_DbC2.SendToBack();
            panel_Input_Source_manually_btC2.SendToBack();
            panel_Input_Source_manually_DbC1.SendToBack();
            panel_Input_Source_manually_btC1.SendToBack();
        }

        /// <summary>
        /// Same pattern, with DbC3 as the only visible data panel.
        /// </summary>
        private void bt_Input_Source_manually_btC3_Click(object sender, EventArgs e)
        {
            panel_Input_Source_manually_DbC1.Visible = false;
            panel_Input_Source_manually_DbC2.Visible = false;
            panel_Input_Source_manually_DbC3.Visible = true;
            panel_Input_Source_manually_DbC4.Visible = false;
            panel_Input_Source_manually_DbC5.Visible = false;

            panel_Input_Source_manually_DbC5.SendToBack();
            panel_Input_Source_manually_btC5.SendToBack();
            panel_Input_Source_manually_DbC4.SendToBack();
            panel_Input_Source_manually_btC4.SendToBack();
            panel_Input_Source_manually_DbC3.SendToBack();
            panel_Input_Source_manually_btC3.SendToBack();
            panel_Input_Source_manually_DbC2.SendToBack();
            panel_Input_Source_manually_btC2.SendToBack();
            panel_Input_Source_manually_DbC1.SendToBack();
            panel_Input_Source_manually_btC1.SendToBack();
        }

        /// <summary>
        /// Same pattern, with DbC4 as the only visible data panel.
        /// </summary>
        private void bt_Input_Source_manually_btC4_Click(object sender, EventArgs e)
        {
            panel_Input_Source_manually_DbC1.Visible = false;
            panel_Input_Source_manually_DbC2.Visible = false;
            panel_Input_Source_manually_DbC3.Visible = false;
            panel_Input_Source_manually_DbC4.Visible = true;
            panel_Input_Source_manually_DbC5.Visible = false;

            panel_Input_Source_manually_DbC5.SendToBack();
            panel_Input_Source_manually_btC5.SendToBack();
            panel_Input_Source_manually_DbC4.SendToBack();
            panel_Input_Source_manually_btC4.SendToBack();
            panel_Input_Source_manually_DbC3.SendToBack();
            panel_Input_Source_manually_btC3.SendToBack();
            panel_Input_Source_manually_DbC2.SendToBack();
            panel_Input_Source_manually_btC2.SendToBack();
            panel_Input_Source_manually_DbC1.SendToBack();
            panel_Input_Source_manually_btC1.SendToBack();
        }

        /// <summary>
        /// Same pattern, with DbC5 as the only visible data panel.
        /// </summary>
        private void bt_Input_Source_manually_btC5_Click(object sender, EventArgs e)
        {
            panel_Input_Source_manually_DbC1.Visible = false;
            panel_Input_Source_manually_DbC2.Visible = false;
            panel_Input_Source_manually_DbC3.Visible = false;
            panel_Input_Source_manually_DbC4.Visible = false;
            panel_Input_Source_manually_DbC5.Visible = true;

            // Reapplies the same fixed layering as the other four buttons, with btC1 at the back.
            panel_Input_Source_manually_DbC5.SendToBack();
            panel_Input_Source_manually_btC5.SendToBack();
            panel_Input_Source_manually_DbC4.SendToBack();
            panel_Input_Source_manually_btC4.SendToBack();
            panel_Input_Source_manually_DbC3.SendToBack();
            panel_Input_Source_manually_btC3.SendToBack();
            panel_Input_Source_manually_DbC2.SendToBack();
            panel_Input_Source_manually_btC2.SendToBack();
            panel_Input_Source_manually_DbC1.SendToBack();
            panel_Input_Source_manually_btC1.SendToBack();
        }

        /// <summary>
        /// Region 2 version of the Region 1 handler. It reads dataGridView_timedependent_source2
        /// and writes into MUSTProfile.concentrationA2. It clears and redraws the same chart, so
        /// after this edit the chart shows Region 2 values only.
        /// </summary>
        private void dataGridView_timedependent_source2_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView_timedependent_source2.RowCount != 0)
            {
                chart_sourcefunction.Series.Clear();

                // The Region 2 grid must have at least as many rows as the COC grid, since both
                // are indexed by numrow.
                for (int numrow = 0; numrow < dataGridView_Input_COCs.RowCount; numrow++)
                {
                    // Clears the first 200 shared buffer slots before each row. Otherwise a Region
                    // 1 value or a value from an earlier row would stay in a slot this row leaves
                    // blank.
                    for (int k = 0; k < 200; k++)
                    {
                        time[k] = -1;
                        data[k] = -1;
                    }
                    for (int i = 0; i < dataGridView_timedependent_source2.ColumnCount - 2; i++)
                    {
                        // A null or empty cell is skipped. Its slot stays at -1 and
                        // concentrationA2 keeps its previous value.
                        if (Convert.ToString(dataGridView_timedependent_source2.Rows[numrow].Cells[i + 1].Value) != "")
                        {
                            string str = dataGridView_timedependent_source2.Rows[numrow].Cells[i + 1].Value.ToString();
                            double result;
                            if (Double.TryParse(str, out result))
                            {
                                if (result < 0)
                                {
                                    MessageBox.Show("invalid input. The Region 2 source concentration connot be negative.");
                                    // Writing 1.0 into the bad cell raises this handler again for
                                    // Region 2. The whole grid is then reprocessed with the
                                    // replacement value before this call returns.
                                    dataGridView_timedependent_source2.Rows[numrow].Cells[i + 1].Value = 1.0;
                                    data[i] = 1;
                                    return;
                                }
                                // Accepted values go to the Region 2 profile array at [COC
                                // row][column offset]. Cell 1 of the third COC row, for example,
                                // lands at [2][0].
                                MUSTProfile.concentrationA2[numrow][i] = result;
                                data[i] = result;
                            }
                            else
                            {
                                // A non-numeric entry is reset to 1.0 like a negative one and ends
                                // this call. Rows after this one are not processed in this pass.
                                MessageBox.Show("invalid input. The Region 2 source concentration should be numeric.");
                                dataGridView_timedependent_source2.Rows[numrow].Cells[i + 1].Value = 1.0;
                                return;
                            }
                            time[i] = i;
                        }
                    }

                    // Unnamed COC rows are stored but not charted.
                    if (dataGridView_Input_COCs.Rows[numrow].Cells[0].Value != null)
                    {
                        // The Series_History slots are reused by all five regions. This overwrites
                        // whatever series another region placed at this index.
                        Series_History[numrow] = new Series(dataGridView_Input_COCs.Rows[numrow].Cells[0].Value.ToString(), 1);

                        if (numrow == 0)
                        {
                            Series_History[numrow].Color = Color.FromArgb(255, 0, 0);
                        }
                        else if (numrow == 1)
                        {
                            Series_History[numrow].Color = Color.FromArgb(255, 255, 0);
                        }
                        else if (numrow == 2)
                        {
                            Series_History[numrow].Color = Color.FromArgb(0, 255, 127);
                        }
                        else if (numrow == 3)
                        {
                            Series_History[numrow].Color = Color.FromArgb(218, 112, 214);
                        }
                        else if (numrow == 4)
                        {
                            Series_History[numrow].Color = Color.FromArgb(0, 0, 225);
                        }
                        // The buffers passed here hold only this row's Region 2 values. Blank
                        // columns still carry -1.
                        create_chart_together(chart_sourcefunction, data, time, "constant", Series_History[numrow]);

                        // The step-line type is set last, after the chart helper has run.
                        Series_History[numrow].ChartType = SeriesChartType.StepLine;
                    }

                    chart_sourcefunction.Titles.Clear();
                }

                // Reached only when no Region 2 cell was rejected in this call.
                chart_sourcefunction.ChartAreas[0].AxisX.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisY.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisX2.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisY2.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisX.MajorGrid.LineColor = SystemColors.Control;
                chart_sourcefunction.ChartAreas[0].AxisY.MajorGrid.LineColor = SystemColors.Control;
                chart_sourcefunction.ChartAreas[0].AxisX2.MajorGrid.LineColor = SystemColors.Control;
                chart_sourcefunction.ChartAreas[0].AxisY2.MajorGrid.LineColor = SystemColors.Control;
            }

        }

        /// <summary>
        /// Region 3 version: reads dataGridView_timedependent_source3, writes
        /// MUSTProfile.concentrationA3 and redraws the shared chart.
        /// </summary>
        private void dataGridView_timedependent_source3_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView_timedependent_source3.RowCount != 0)
            {
                chart_sourcefunction.Series.Clear();

                for (int numrow = 0; numrow < dataGridView_Input_COCs.RowCount; numrow++)
                {
                    // The shared buffers are reset per row, as in the other region handlers. At
                    // least 200 entries are required.
                    for (int k = 0; k < 200; k++)
                    {
                        time[k] = -1;
                        data[k] = -1;
                    }
                    for (int i = 0; i < dataGridView_timedependent_source3.ColumnCount - 2; i++)
                    {
                        // A blank cell in Region 3 keeps its earlier concentrationA3 value and is
                        // not plotted.
                        if (Convert.ToString(dataGridView_timedependent_source3.Rows[numrow].Cells[i + 1].Value) != "")
                        {
                            string str = dataGridView_timedependent_source3.Rows[numrow].Cells[i + 1].Value.ToString();
                            double result;
                            if (Double.TryParse(str, out result))
                            {
                                if (result < 0)
                                {
                                    MessageBox.Show("invalid input. The Region 3 source concentration connot be negative.");
                                    // The cell reset raises this handler again, so Region 3 is
                                    // fully reparsed with 1.0 in place of the negative value.
                                    dataGridView_timedependent_source3.Rows[numrow].Cells[i + 1].Value = 1.0;
                                    data[i] = 1;
                                    return;
                                }
                                // Values land in the Region 3 array. A value is stored only after
                                // it parsed and was not negative.
                                MUSTProfile.concentrationA3[numrow][i] = result;
                                data[i] = result;
                            }
                            else
                            {
                                MessageBox.Show("invalid input. The Region 3 source concentration should be numeric.");
                                // The early return also skips the grid styling below. The nested
                                // run applies it instead.
                                dataGridView_timedependent_source3.Rows[numrow].Cells[i + 1].Value = 1.0;
                                return;
                            }
                            time[i] = i;
                        }
                    }

                    if (dataGridView_Input_COCs.Rows[numrow].Cells[0].Value != null)
                    {
                        // The series is named from column 0 of the COC grid. The name is the same
                        // whichever region is drawn.
                        Series_History[numrow] = new Series(dataGridView_Input_COCs.Rows[numrow].Cells[0].Value.ToString(), 1);

                        if (numrow == 0)
                        {
                            Series_History[numrow].Color = Color.FromArgb(255, 0, 0);
                        }
                        else if (numrow == 1)
                        {
                            Series_History[numrow].Color = Color.FromArgb(255, 255, 0);
                        }
                        else if (numrow == 2)
                        {
                            Series_History[numrow].Color = Color.FromArgb(0, 255, 127);
                        }
                        else if (numrow == 3)
                        {
                            Series_History[numrow].Color = Color.FromArgb(218, 112, 214);
                        }
                        else if (numrow == 4)
                        {
                            Series_History[numrow].Color = Color.FromArgb(0, 0, 225);
                        }
                        // The helper receives the shared buffers as filled for this row and
                        // region.
                        create_chart_together(chart_sourcefunction, data, time, "constant", Series_History[numrow]);

                        // Each concentration is held flat until the next column's value.
                        Series_History[numrow].ChartType = SeriesChartType.StepLine;
                    }

                    chart_sourcefunction.Titles.Clear();
                }

                // Chart styling is shared by every region handler and is applied once per
                // successful redraw.
                chart_sourcefunction.ChartAreas[0].AxisX.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisY.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisX2.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisY2.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisX.MajorGrid.LineColor = SystemColors.Control;
                chart_sourcefunction.ChartAreas[0].AxisY.MajorGrid.LineColor = SystemColors.Control;
                chart_sourcefunction.ChartAreas[0].AxisX2.MajorGrid.LineColor = SystemColors.Control;
                chart_sourcefunction.ChartAreas[0].AxisY2.MajorGrid.LineColor = SystemColors.Control;
            }

        }

        /// <summary>
        /// Region 4 version: reads dataGridView_timedependent_source4, writes
        /// MUSTProfile.concentrationA4 and redraws the shared chart.
        /// </summary>
        private void dataGridView_timedependent_source4_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView_timedependent_source4.RowCount != 0)
            {
                chart_sourcefunction.Series.Clear();

                for (int numrow = 0; numrow < dataGridView_Input_COCs.RowCount; numrow++)
                {
                    for (int k = 0; k < 200; k++)
                    {
                        time[k] = -1;
                        data[k] = -1;
                    }
                    for (int i = 0; i < dataGridView_timedependent_source4.ColumnCount - 2; i++)
                    {
                        // A null or blank Region 4 cell leaves its time and data slot at -1 and
                        // its profile entry unchanged.
                        if (Convert.ToString(dataGridView_timedependent_source4.Rows[numrow].Cells[i + 1].Value) != "")
                        {
                            string str = dataGridView_timedependent_source4.Rows[numrow].Cells[i + 1].Value.ToString();
                            double result;
                            if (Double.TryParse(str, out result))
                            {
                                if (result < 0)
                                {
                                    MessageBox.Show("invalid input. The Region 4 source concentration connot be negative.");
                                    // Replacing the bad value raises this handler again, so Region
                                    // 4 is redrawn with 1.0 before this call returns.
                                    dataGridView_timedependent_source4.Rows[numrow].Cells[i + 1].Value = 1.0;
                                    data[i] = 1;
                                    return;
                                }
                                // The column offset i is the second index. With ColumnCount 12,
                                // the indices used are 0 to 9.
                                MUSTProfile.concentrationA4[numrow][i] = result;
                                data[i] = result;
                            }
                            else
                            {
                                MessageBox.Show("invalid input. The Region 4 source concentration should be numeric.");
                                // Processing stops at the first non-numeric Region 4 cell. Values
                                // already stored stay in concentrationA4.
                                dataGridView_timedependent_source4.Rows[numrow].Cells[i + 1].Value = 1.0;
                                return;
                            }
                            time[i] = i;
                        }
                    }

                    if (dataGridView_Input_COCs.Rows[numrow].Cells[0].Value != null)
                    {
                        // Creating the series here replaces the slot's previous series object,
                        // whichever region drew it.
                        Series_History[numrow] = new Series(dataGridView_Input_COCs.Rows[numrow].Cells[0].Value.ToString(), 1);

                        if (numrow == 0)
                        {
                            Series_History[numrow].Color = Color.FromArgb(255, 0, 0);
                        }
                        else if (numrow == 1)
                        {
                            Series_History[numrow].Color = Color.FromArgb(255, 255, 0);
                        }
                        else if (numrow == 2)
                        {
                            Series_History[numrow].Color = Color.FromArgb(0, 255, 127);
                        }
                        else if (numrow == 3)
                        {
                            Series_History[numrow].Color = Color.FromArgb(218, 112, 214);
                        }
                        else if (numrow == 4)
                        {
                            Series_History[numrow].Color = Color.FromArgb(0, 0, 225);
                        }
                        // The shared buffers hold only this row's Region 4 values when the helper
                        // is called.
                        create_chart_together(chart_sourcefunction, data, time, "constant", Series_History[numrow]);

                        Series_History[numrow].ChartType = SeriesChartType.StepLine;
                    }

                    chart_sourcefunction.Titles.Clear();
                }

                // Reached only when every Region 4 cell in this pass was accepted.
                chart_sourcefunction.ChartAreas[0].AxisX.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisY.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisX2.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisY2.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisX.MajorGrid.LineColor = SystemColors.Control;
                chart_sourcefunction.ChartAreas[0].AxisY.MajorGrid.LineColor = SystemColors.Control;
                chart_sourcefunction.ChartAreas[0].AxisX2.MajorGrid.LineColor = SystemColors.Control;
                chart_sourcefunction.ChartAreas[0].AxisY2.MajorGrid.LineColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Region 5 version: reads dataGridView_timedependent_source5, writes
        /// MUSTProfile.concentrationA5 and redraws the shared chart.
        /// </summary>
        private void dataGridView_timedependent_source5_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView_timedependent_source5.RowCount != 0)
            {
                chart_sourcefunction.Series.Clear();

                // The Region 5 grid must have at least as many rows as the COC grid.
                for (int numrow = 0; numrow < dataGridView_Input_COCs.RowCount; numrow++)
                {
                    for (int k = 0; k < 200; k++)
                    {
                        time[k] = -1;
                        data[k] = -1;
                    }
                    for (int i = 0; i < dataGridView_timedependent_source5.ColumnCount - 2; i++)
                    {
                        // A blank Region 5 cell keeps its previous concentrationA5 value and is
                        // left off the plot as -1.
                        if (Convert.ToString(dataGridView_timedependent_source5.Rows[numrow].Cells[i + 1].Value) != "")
                        {
                            string str = dataGridView_timedependent_source5.Rows[numrow].Cells[i + 1].Value.ToString();
                            double result;
                            if (Double.TryParse(str, out result))
                            {
                                if (result < 0)
                                {
                                    MessageBox.Show("invalid input. The Region 5 source concentration connot be negative.");
                                    // The reset write raises this handler again, so Region 5 is
                                    // reparsed and redrawn with the replacement value.
                                    dataGridView_timedependent_source5.Rows[numrow].Cells[i + 1].Value = 1.0;
                                    data[i] = 1;
                                    return;
                                }
                                // Accepted Region 5 values are stored at [COC row][column offset].
                                MUSTProfile.concentrationA5[numrow][i] = result;
                                data[i] = result;
                            }
                            else
                            {
                                MessageBox.Show("invalid input. The Region 5 source concentration should be numeric.");
                                // A non-numeric entry ends this call early. Rows below it are
                                // handled in the nested run raised by the reset.
                                dataGridView_timedependent_source5.Rows[numrow].Cells[i + 1].Value = 1.0;
                                return;
                            }
                            time[i] = i;
                        }
                    }

                    if (dataGridView_Input_COCs.Rows[numrow].Cells[0].Value != null)
                    {
                        // The series for this COC replaces the previous object in its slot.
                        Series_History[numrow] = new Series(dataGridView_Input_COCs.Rows[numrow].Cells[0].Value.ToString(), 1);

                        if (numrow == 0)
                        {
                            Series_History[numrow].Color = Color.FromArgb(255, 0, 0);
                        }
                        else if (numrow == 1)
                        {
                            Series_History[numrow].Color = Color.FromArgb(255, 255, 0);
                        }
                        else if (numrow == 2)
                        {
                            Series_History[numrow].Color = Color.FromArgb(0, 255, 127);
                        }
                        else if (numrow == 3)
                        {
                            Series_History[numrow].Color = Color.FromArgb(218, 112, 214);
                        }
                        else if (numrow == 4)
                        {
                            Series_History[numrow].Color = Color.FromArgb(0, 0, 225);
                        }
                        // The shared buffers are handed over after this row's Region 5 values were
                        // filled in.
                        create_chart_together(chart_sourcefunction, data, time, "constant", Series_History[numrow]);

                        Series_History[numrow].ChartType = SeriesChartType.StepLine;
                    }

                    chart_sourcefunction.Titles.Clear();
                }

                // Styling runs only after all COC rows of Region 5 were processed without a
                // rejected cell.
                chart_sourcefunction.ChartAreas[0].AxisX.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisY.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisX2.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisY2.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisX.MajorGrid.LineColor = SystemColors.Control;
                chart_sourcefunction.ChartAreas[0].AxisY.MajorGrid.LineColor = SystemColors.Control;
                chart_sourcefunction.ChartAreas[0].AxisX2.MajorGrid.LineColor = SystemColors.Control;
                chart_sourcefunction.ChartAreas[0].AxisY2.MajorGrid.LineColor = SystemColors.Control;
            }
        }

    }
}
