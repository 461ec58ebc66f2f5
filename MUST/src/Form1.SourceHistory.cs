/*
 * Manages the source history part of the input form. It picks among constant, exponential decay
 * and time-dependent source modes, records the choice in MUSTProfile.SourceHistory, switches the
 * input panels, and redraws chart_sourcefunction with one series per row of the contaminant grid.
 * The concentration and decay grids' change handlers read the entered values again, copy
 * concentrations and decay rates into MUSTProfile, and replot. The two time-point buttons add or
 * remove one column in all five time-dependent grids together and keep
 * MUSTProfile.Manually_timepoints_number equal to the number of time columns. Every redraw refills
 * the form's shared time and data buffers per species, and an invalid entry resets its cell and
 * stops the redraw, in most cases after a message.
 */
using System;
using Kitware.VTK;
using System.Drawing;
using System.IO;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;


namespace MUST
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Rebuilds the source view for whichever of the three source radio buttons is checked. The
        /// branches are tested in the order exponential, time-dependent, constant, and each one
        /// sets its own SourceHistory code (1, 2 or 0), panel visibility, chart height, picture and
        /// plot. If none of the three is checked, nothing changes.
        /// </summary>
        private void radioButton_boundary_Exponential_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_boundary_Exponential.Checked)
            {
                // The contour animation plot type is offered only when 2D is selected, and only in
                // the constant and exponential modes. The Contains check stops repeated switching
                // from adding the entry twice.
                if (radioButton_dimension_2D.Checked && (!comboBox_Input_PlotType.Items.Contains("Concentration Contour Animation")))
                {
                    comboBox_Input_PlotType.Items.Add("Concentration Contour Animation");
                }

                MUSTProfile.SourceHistory = 1;

                // Exponential mode shows both the constant and decay panels, because its curve
                // needs both a starting concentration and a decay rate.
                panel_Input_Source_ConstantDBpart.Visible = true;
                panel_Input_Source_DecayDBpart.Visible = true;
                panel_Input_Source_manuallyDBpart.Visible = false;

                // The chart keeps its width and is made 85 pixels shorter than the left panel. For
                // example, a 485 pixel panel gives a 400 pixel chart.
                chart_sourcefunction.Size = new Size(chart_sourcefunction.Width, splitContainer_Input_left.Panel1.Height - 85);
                // The path is built from the current working directory, not the executable's
                // folder. Image.FromFile throws if the picture is missing, and that happens before
                // any part of the chart is redrawn.
                pictureBox_InterArea_Information.Image = Image.FromFile(Path.Combine(Directory.GetCurrentDirectory(), "Image", "Exponetial.png"));

            
                // The exponential plot reads one row from each of the concentration and decay
                // grids per species, so both grids must have rows. If either is empty, the panels
                // and picture still switch but the old chart stays.
                if (dataGridView_Input_SourceConcentration.RowCount != 0 && dataGridView_Input_SourceDecay.RowCount != 0)
                {
                    // Removing the old series first keeps curves from the previous mode off the
                    // chart.
                    chart_sourcefunction.Series.Clear();
                
                    // Rows are matched by index. Row species of the contaminant grid is read
                    // against the same row of the concentration and decay grids, so those grids
                    // need at least as many rows as the contaminant grid.
                    for (int species = 0; species < dataGridView_Input_COCs.RowCount; species++)
                    {
                        // Every slot of the shared time and data buffers is reset to -1 before
                        // each species is plotted, so any slot that is not refilled stays at -1.
                        for (int a = 0; a < 200; a++)
                        {
                            time[a] = -1; data[a] = -1;
                        }
                        // input the concentrations of source boundary.
                        for (int number_concentration = 0; number_concentration < 21; number_concentration++)
                        {
                            // An empty concentration cell is skipped, which leaves that species'
                            // 21 points at -1.
                            if (Convert.ToString(dataGridView_Input_SourceConcentration.Rows[species].Cells[1].Value) != "")
                            {
                                // Each of the 21 passes reads the same column 1 cell, so every
                                // point starts from one concentration and only the decay term
                                // changes with the step.
                                string concentration = Convert.ToString(dataGridView_Input_SourceConcentration.Rows[species].Cells[1].Value);
                                double sourceconcentration = 0;
                                if (double.TryParse(concentration, out sourceconcentration))
                                {
                                    // A negative concentration is replaced by 1.0 and the method
                                    // returns at once. The chart then holds only the series added
                                    // for earlier species.
                                    if (sourceconcentration < 0)
                                    {
                                        MessageBox.Show("invalid input, the value cannot smaller than 0");
                                        dataGridView_Input_SourceConcentration.Rows[species].Cells[1].Value = 1.0; return;
                                    }

                                    // the concentration value
                                    time[number_concentration] = number_concentration;

                                    // plot
                                    if (dataGridView_Input_SourceDecay.Rows[species].Cells[2].Value == null)
                                    {
                                        // A null decay cell means no decay, so all 21 points equal
                                        // the entered concentration.
                                        data[number_concentration] = sourceconcentration;
                                    }
                                    else
                                    {
                                        string decayrate = dataGridView_Input_SourceDecay.Rows[species].Cells[2].Value.ToString();
                                        double concentrationdecayrate = 0;
                                        // Decay text that does not parse goes to the else branch
                                        // below. There the cell is reset to 0 and the redraw
                                        // stops.
                                        if (double.TryParse(decayrate, out concentrationdecayrate))
                                        {
                                            if (concentrationdecayrate < 0)
                                            {
                                                MessageBox.Show("invalid input. The Source Decay connot be negative.");
                                                // A negative decay rate is replaced by 0, which is a
                                                // valid value, and the redraw stops. The next redraw
                                                // plots a flat line for this species.
                                                dataGridView_Input_SourceDecay.Rows[species].Cells[2].Value = 0; return;
                                            }

                                            // data
                                            // The decay curve is c = c0 * exp(-k * t), with t
                                            // running from 0 to 20 in whole steps. For example, c0
                                            // = 10 and k = 0.1 give about 3.68 at t = 10 and about
                                            // 1.35 at t = 20.
                                            data[number_concentration] = sourceconcentration * Math.Exp(-concentrationdecayrate * number_concentration);
                                        }
                                        else
                                        {
                                            MessageBox.Show("invalid input.The Source Decay Should be numeric.");
                                            dataGridView_Input_SourceDecay.Rows[species].Cells[2].Value = 0;
                                            return;
                                        }
                                    }
                                }
                                else
                                {
                                    // A non-numeric concentration is replaced by 1.0 and the
                                    // method returns before later species are drawn.
                                    MessageBox.Show("invalid input. The Source Concentration Should be numeric.");
                                    dataGridView_Input_SourceConcentration.Rows[species].Cells[1].Value = 1.0;
                                    return;
                                }
                            }
                        }
                        // A contaminant row with no name gets no series, even though its values
                        // were computed. The next species resets the buffers and overwrites them.
                        if (dataGridView_Input_COCs.Rows[species].Cells[0].Value != null)
                        {
                            // The series is named after the contaminant, and the second argument
                            // gives one Y value per point.
                            Series_History[species] = new Series(dataGridView_Input_COCs.Rows[species].Cells[0].Value.ToString(), 1);
                            // Only the first five rows get a fixed colour: red, yellow, green,
                            // violet and blue in that order. Any later row keeps whatever colour
                            // the series otherwise receives.
                            if (species == 0)
                            {
                                Series_History[species].Color = Color.FromArgb(255, 0, 0);
                            }
                            else if (species == 1)
                            {
                                Series_History[species].Color = Color.FromArgb(255, 255, 0);
                            }
                            else if (species == 2)
                            {
                                Series_History[species].Color = Color.FromArgb(0, 255, 127);
                            }
                            else if (species == 3)
                            {
                                Series_History[species].Color = Color.FromArgb(218, 112, 214);
                            }
                            else if (species == 4)
                            {
                                Series_History[species].Color = Color.FromArgb(0, 0, 225);
                            }
                            // The buffers are passed with slots 21 to 199 still at -1. Only the
                            // first 21 slots hold curve points.
                            create_chart_together(chart_sourcefunction, data, time, "constant", Series_History[species]);
                        }
                        // Clearing titles after each species leaves the chart with no title,
                        // whatever the plotting call added.
                        chart_sourcefunction.Titles.Clear();
                    }

                    // Major grid lines on all four axes are set one pixel wide and given the
                    // system control colour, which is the usual form background colour.
                    chart_sourcefunction.ChartAreas[0].AxisX.MajorGrid.LineWidth = 1;
                    chart_sourcefunction.ChartAreas[0].AxisY.MajorGrid.LineWidth = 1;
                    chart_sourcefunction.ChartAreas[0].AxisX2.MajorGrid.LineWidth = 1;
                    chart_sourcefunction.ChartAreas[0].AxisY2.MajorGrid.LineWidth = 1;
                    chart_sourcefunction.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.SystemColors.Control;
                    chart_sourcefunction.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.SystemColors.Control;
                    chart_sourcefunction.ChartAreas[0].AxisX2.MajorGrid.LineColor = System.Drawing.SystemColors.Control;
                    chart_sourcefunction.ChartAreas[0].AxisY2.MajorGrid.LineColor = System.Drawing.SystemColors.Control;
                }
            }
            else if (radioBotton_boundary_timedependent.Checked)
            {
                // Time-dependent mode removes the contour animation option whenever 2D is selected
                // and the option is present.
                if (radioButton_dimension_2D.Checked && (comboBox_Input_PlotType.Items.Contains("Concentration Contour Animation")))
                {
                    comboBox_Input_PlotType.Items.Remove("Concentration Contour Animation");
                }

                MUSTProfile.SourceHistory = 2;

                // Only the manual time-point panel is shown, because this mode takes its values
                // from the time-dependent grid and not from the constant or decay grids.
                panel_Input_Source_ConstantDBpart.Visible = false;
                panel_Input_Source_DecayDBpart.Visible = false;
                panel_Input_Source_manuallyDBpart.Visible = true;

                chart_sourcefunction.Size = new Size(chart_sourcefunction.Width, splitContainer_Input_left.Panel1.Height - 85);
                pictureBox_InterArea_Information.Image = Image.FromFile(Path.Combine(Directory.GetCurrentDirectory(), "Image", "Timedependent.png"));

                // Unlike the exponential branch, this one replots without checking row counts. The
                // time-dependent grid must therefore already have a row for each contaminant.
                chart_sourcefunction.Series.Clear();

                for (int species = 0; species < dataGridView_Input_COCs.RowCount; species++)
                {
                    // The -1 reset matters more here. The number of time columns can change, and a
                    // point not filled below must not keep a value from an earlier species.
                    for (int a = 0; a < 200; a++)
                    {
                        time[a] = -1; data[a] = -1;
                    }
                    // input the concentrations of source boundary.
                    for (int number_concentration = 0; number_concentration < dataGridView_timedependent_source1.ColumnCount - 2; number_concentration++)
                    {
                        // Time columns run from index 1 to ColumnCount - 2, so the first and last
                        // columns are never read. For example, 5 columns give points 0, 1 and 2
                        // from cells 1, 2 and 3. Only the region 1 grid is plotted.
                        if (Convert.ToString(dataGridView_timedependent_source1.Rows[species].Cells[number_concentration + 1].Value) != "")
                        {

                            string concentration = dataGridView_timedependent_source1.Rows[species].Cells[number_concentration + 1].Value.ToString();
                            double sourceconcentration = 0;
                            // Each cell is checked on its own. The first bad cell stops the loop,
                            // so later cells in the row are not checked until the next redraw.
                            if (double.TryParse(concentration, out sourceconcentration))
                            {
                                if (sourceconcentration < 0)
                                {
                                    MessageBox.Show("invalid input. The Region 1 source concentration connot be negative.");
                                    dataGridView_timedependent_source1.Rows[species].Cells[number_concentration + 1].Value = 1.0;
                                    // After a negative entry, the cell that failed is reset to
                                    // 1.0. The method returns before the chart is rebuilt.
                                    data[number_concentration] = 1; return;
                                }
                                data[number_concentration] = sourceconcentration;
                            }
                            else
                            {
                                MessageBox.Show("invalid input. The Region 1 source concentration Should be numeric.");
                                dataGridView_timedependent_source1.Rows[species].Cells[number_concentration + 1].Value = 1.0;
                                // A non-numeric time point is reset to 1.0, and the series for
                                // this species is never created.
                                return;
                            }
                            // the concentration value
                            time[number_concentration] = number_concentration;

                        }
                    }
                    // Naming, colouring and plotting follow the same steps as the exponential
                    // branch, so the same contaminant keeps the same colour in every mode.
                    if (dataGridView_Input_COCs.Rows[species].Cells[0].Value != null)
                    {
                        Series_History[species] = new Series(dataGridView_Input_COCs.Rows[species].Cells[0].Value.ToString(), 1);
                        
                        if (species == 0)
                        {
                            Series_History[species].Color = Color.FromArgb(255, 0, 0);
                        }
                        else if (species == 1)
                        {
                            Series_History[species].Color = Color.FromArgb(255, 255, 0);
                        }
                        else if (species == 2)
                        {
                            Series_History[species].Color = Color.FromArgb(0, 255, 127);
                        }
                        else if (species == 3)
                        {
                            Series_History[species].Color = Color.FromArgb(218, 112, 214);
                        }
                        else if (species == 4)
                        {
                            Series_History[species].Color = Color.FromArgb(0, 0, 225);
                        }
                        create_chart_together(chart_sourcefunction, data, time, "constant", Series_History[species]);
                        // The step line type is set after the plotting call, so the series ends
                        // with that type. Each entered value is drawn as a level held until the
                        // next time point, not as a slope between points.
                        Series_History[species].ChartType = SeriesChartType.StepLine;
                    }
                    chart_sourcefunction.Titles.Clear();
                }
                chart_sourcefunction.ChartAreas[0].AxisX.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisY.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisX2.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisY2.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.SystemColors.Control;
                chart_sourcefunction.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.SystemColors.Control;
                chart_sourcefunction.ChartAreas[0].AxisX2.MajorGrid.LineColor = System.Drawing.SystemColors.Control;
                chart_sourcefunction.ChartAreas[0].AxisY2.MajorGrid.LineColor = System.Drawing.SystemColors.Control;
               

            }
            else if (radioButton_boundary_constant.Checked)
            {
                // Constant mode puts the contour animation option back for 2D, using the same
                // duplicate check as exponential mode.
                if (radioButton_dimension_2D.Checked && (!comboBox_Input_PlotType.Items.Contains("Concentration Contour Animation")))
                {
                    comboBox_Input_PlotType.Items.Add("Concentration Contour Animation");
                }
                // The code 0 marks a constant source. The decay and manual panels are hidden
                // because neither applies.
                MUSTProfile.SourceHistory = 0;
                panel_Input_Source_ConstantDBpart.Visible = true;
                panel_Input_Source_DecayDBpart.Visible = false;
                panel_Input_Source_manuallyDBpart.Visible = false;

                chart_sourcefunction.Size = new Size(chart_sourcefunction.Width, splitContainer_Input_left.Panel1.Height - 85);
                // Like the other branches, this throws before the chart is touched if the picture
                // is missing.
                pictureBox_InterArea_Information.Image = Image.FromFile(Path.Combine(Directory.GetCurrentDirectory(), "Image", "Constant.png"));
                // set the plot view
                chart_sourcefunction.Series.Clear();
                // Create the graph for the concentration evolution.
                for (int species = 0; species < dataGridView_Input_COCs.RowCount; species++)
                {
                    for (int a = 0; a < 200; a++)
                    {
                        time[a] = -1; data[a] = -1;
                    }
                    // input the concentrations of source boundary.
                    for (int number_concentration = 0; number_concentration < 21; number_concentration++)
                    {
                        // Column 1 is read on all 21 passes, so each species plots as a flat line
                        // from step 0 to 20.
                        if (Convert.ToString(dataGridView_Input_SourceConcentration.Rows[species].Cells[1].Value) != "")
                        {
                            string concentration = dataGridView_Input_SourceConcentration.Rows[species].Cells[1].Value.ToString();
                            double sourceconcentration = 0;
                            if (double.TryParse(concentration, out sourceconcentration))
                            {
                                if (sourceconcentration < 0)
                                {
                                    MessageBox.Show("invalid input, Source Concentration cannot smaller than 0");
                                    dataGridView_Input_SourceConcentration.Rows[species].Cells[1].Value = 1.0; return;
                                }
                                else if (sourceconcentration == 0)
                                {
                                    dataGridView_Input_SourceConcentration.Rows[species].Cells[1].Value = 1.0; return;
                                }
                                // the concentration value
                                time[number_concentration] = number_concentration;
                                // plot
                                data[number_concentration] = sourceconcentration;
                            }
                            else
                            {
                                MessageBox.Show("The source concentration Should be number.");
                                // A non-numeric entry is reset to 1.0 and the method returns.
                                // Series already added stay on the chart.
                                dataGridView_Input_SourceConcentration.Rows[species].Cells[1].Value = 1.0; return;
                            }
                        }
                    }
                    if (dataGridView_Input_COCs.Rows[species].Cells[0].Value != null)
                    {
                        Series_History[species] = new Series(dataGridView_Input_COCs.Rows[species].Cells[0].Value.ToString(), 1);

                        if (species == 0)
                        {
                            Series_History[species].Color = Color.FromArgb(255, 0, 0);
                        }
                        else if (species == 1)
                        {
                            Series_History[species].Color = Color.FromArgb(255, 255, 0);
                        }
                        else if (species == 2)
                        {
                            Series_History[species].Color = Color.FromArgb(0, 255, 127);
                        }
                        else if (species == 3)
                        {
                            Series_History[species].Color = Color.FromArgb(218, 112, 214);
                        }
                        else if (species == 4)
                        {
                            Series_History[species].Color = Color.FromArgb(0, 0, 225);
                        }
                        // The same "constant" argument is passed in all three modes. Only the
                        // time-dependent branch changes the series type afterward.
                        create_chart_together(chart_sourcefunction, data, time, "constant", Series_History[species]);
                    }
                    chart_sourcefunction.Titles.Clear();
                }
                chart_sourcefunction.ChartAreas[0].AxisX.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisY.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisX2.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisY2.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.SystemColors.Control;
                chart_sourcefunction.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.SystemColors.Control;
                chart_sourcefunction.ChartAreas[0].AxisX2.MajorGrid.LineColor = System.Drawing.SystemColors.Control;
                chart_sourcefunction.ChartAreas[0].AxisY2.MajorGrid.LineColor = System.Drawing.SystemColors.Control;
            }
        }

        /// <summary>
        /// Reads the concentration grid again after a cell changes. For each column up to the
        /// current cell's column it reads every contaminant's value, copies it into MUSTProfile,
        /// and rebuilds the series. Because the series are cleared at the start of each column
        /// pass, the chart ends up showing only the last column read.
        /// </summary>
        private void dataGridView_Input_SourceConcentration_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // With no rows there is nothing to read, and the chart is left as it was.
            if (dataGridView_Input_SourceConcentration.RowCount != 0)
            {
                chart_sourcefunction.Series.Clear();

                // set the plot view
                int column;

                // With no current cell, the column limit is ColumnCount - 2. For example, 7
                // columns give a limit of 5, so cells 1 through 5 are read.
                if (dataGridView_Input_SourceConcentration.CurrentCell == null)
                {
                    column = dataGridView_Input_SourceConcentration.ColumnCount - 2;
                }
                else
                {
                    // For example, a current cell at column 3 gives passes j = 0, 1 and 2. These
                    // read cells 1, 2 and 3, fill concentration1 through concentration3, and leave
                    // the chart showing the cell 3 values.
                    column = dataGridView_Input_SourceConcentration.CurrentCell.ColumnIndex;
                }

                // When the current cell is in column 0, the loop makes no passes. The chart stays
                // empty after the clear above.
                if (column != -1)
                {
                    for (int j = 0; j < column; j++)
                    {
                        // Clearing on every pass means only the final column's series survive the
                        // loop.
                        chart_sourcefunction.Series.Clear();
                        for (int i = 0; i < dataGridView_Input_COCs.RowCount; i++)
                        {
                            for (int a = 0; a < 200; a++)
                            {
                                time[a] = -1; data[a] = -1;
                            }
                            // input the concentrations of source boundary.
                            for (int number_concentration = 0; number_concentration < 21; number_concentration++)
                            {
                                // An empty cell is skipped. Both the plotted point and the stored
                                // MUSTProfile value keep their earlier contents.
                                if (Convert.ToString(dataGridView_Input_SourceConcentration.Rows[i].Cells[j + 1].Value) != "")
                                {
                                    string concentration = dataGridView_Input_SourceConcentration.Rows[i].Cells[j + 1].Value.ToString();
                                    double sourceconcentration = 0;
                                    if (double.TryParse(concentration, out sourceconcentration))
                                    {
                                        if (sourceconcentration < 0)
                                        {
                                            MessageBox.Show("invalid input, Source Concentration cannot smaller than 0");
                                            dataGridView_Input_SourceConcentration.Rows[i].Cells[j + 1].Value = 1.0; return;
                                        }
                                        // the concentration value
                                        time[number_concentration] = number_concentration;
                                        // Only columns 1 to 5 (j from 0 to 4) are copied into
                                        // concentration1 through concentration5. A later column is
                                        // plotted but not stored. The same value is stored again
                                        // on each of the 21 passes.
                                        if (j == 0)
                                        {
                                            MUSTProfile.concentration1[i] = sourceconcentration;
                                        }
                                        else if (j == 1)
                                        {
                                            MUSTProfile.concentration2[i] = sourceconcentration;
                                        }
                                        else if (j == 2)
                                        {
                                            MUSTProfile.concentration3[i] = sourceconcentration;
                                        }
                                        else if (j == 3)
                                        {
                                            MUSTProfile.concentration4[i] = sourceconcentration;
                                        }
                                        else if (j == 4)
                                        {
                                            MUSTProfile.concentration5[i] = sourceconcentration;
                                        }

                                        // plot
                                        if (radioButton_boundary_constant.Checked)
                                        {
                                            data[number_concentration] = sourceconcentration;
                                        }
                                        else
                                        {
                                            // A null decay value plots the source concentration as
                                            // a flat line.
                                            if (dataGridView_Input_SourceDecay.Rows[i].Cells[2].Value == null)
                                            {
                                                data[number_concentration] = sourceconcentration;
                                            }
                                            else
                                            {
                                                // A decay cell that holds an empty string is not
                                                // null, so it reaches TryParse. It fails there and
                                                // is reset to 0 with a message.
                                                string decayrate = dataGridView_Input_SourceDecay.Rows[i].Cells[2].Value.ToString();
                                                double concentrationdecayrate = 0;
                                                if (double.TryParse(decayrate, out concentrationdecayrate))
                                                {
                                                    if (concentrationdecayrate < 0)
                                                    {
                                                        MessageBox.Show("invalid input. Source Decay cannot smaller than 0.");
                                                        // The decay cell is reset to 0 and the handler
                                                        // returns. Concentrations already stored for this
                                                        // pass stay in MUSTProfile.
                                                        dataGridView_Input_SourceDecay.Rows[i].Cells[2].Value = 0; return;
                                                    }
                                                    // data
                                                    data[number_concentration] = sourceconcentration * Math.Exp(-concentrationdecayrate * number_concentration);
                                                }
                                                else
                                                {
                                                    MessageBox.Show("The Source Decay Should be number.");
                                                    dataGridView_Input_SourceDecay.Rows[i].Cells[2].Value = 0; return;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("The source concentration Should be number.");
                                        // A non-numeric concentration is replaced by 1.0 before
                                        // returning, so a valid number is in the cell when the
                                        // grid is read next time.
                                        dataGridView_Input_SourceConcentration.Rows[i].Cells[j + 1].Value = 1.0; return;
                                    }

                                }
                            }
                            // Series creation and colours follow the same index rules as the radio
                            // button handler: fixed colours only for the first five rows.
                            if (dataGridView_Input_COCs.Rows[i].Cells[0].Value != null)
                            {
                                Series_History[i] = new Series(dataGridView_Input_COCs.Rows[i].Cells[0].Value.ToString(), 1);

                                if (i == 0)
                                {
                                    Series_History[i].Color = Color.FromArgb(255, 0, 0);
                                }
                                else if (i == 1)
                                {
                                    Series_History[i].Color = Color.FromArgb(255, 255, 0);
                                }
                                else if (i == 2)
                                {
                                    Series_History[i].Color = Color.FromArgb(0, 255, 127);
                                }
                                else if (i == 3)
                                {
                                    Series_History[i].Color = Color.FromArgb(218, 112, 214);
                                }
                                else if (i == 4)
                                {
                                    Series_History[i].Color = Color.FromArgb(0, 0, 225);
                                }
                                create_chart_together(chart_sourcefunction, data, time, "constant", Series_History[i]);
                            }
                            // Unlike the other redraws, this handler does not set the grid-line
                            // style.
                            chart_sourcefunction.Titles.Clear();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Replots after a decay cell changes. It uses the same column loop as the concentration
        /// handler and stores the concentrations and the decay rates in MUSTProfile. The column
        /// limit comes from the concentration grid's current cell, not from the decay grid.
        /// </summary>
        private void dataGridView_Input_SourceDecay_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Both grids are indexed by the same row, so the handler does nothing unless each has
            // rows.
            if (dataGridView_Input_SourceConcentration.RowCount != 0 && dataGridView_Input_SourceDecay.RowCount != 0)
            {
                chart_sourcefunction.Series.Clear();

                int column;
                // A current cell in column 0 also falls back to ColumnCount - 2. Editing while the
                // first column is current still replots every concentration column, unlike in the
                // concentration handler.
                if (dataGridView_Input_SourceConcentration.CurrentCell == null || dataGridView_Input_SourceConcentration.CurrentCell.ColumnIndex == 0)
                {
                    column = dataGridView_Input_SourceConcentration.ColumnCount - 2;
                }
                else
                {
                    column = dataGridView_Input_SourceConcentration.CurrentCell.ColumnIndex;
                }
                if (column != -1)
                {
                    for (int j = 0; j < column; j++)
                    {
                        // As in the concentration handler, the chart keeps only the series from
                        // the last column pass.
                        chart_sourcefunction.Series.Clear();
                        for (int i = 0; i < dataGridView_Input_COCs.RowCount; i++)
                        {
                            for (int a = 0; a < 200; a++)
                            {
                                time[a] = -1; data[a] = -1;
                            }
                            // input the concentrations of source boundary.
                            for (int number_concentration = 0; number_concentration < 21; number_concentration++)
                            {
                                if (Convert.ToString(dataGridView_Input_SourceConcentration.Rows[i].Cells[j + 1].Value) != "")
                                {
                                    string concentration = (dataGridView_Input_SourceConcentration.Rows[i].Cells[j + 1].Value).ToString();
                                    double sourceconcentration = 0;
                                    if (double.TryParse(concentration, out sourceconcentration))
                                    {

                                        if (sourceconcentration < 0)
                                        {
                                            MessageBox.Show("invalid input, Source Concentration cannot smaller than 0");
                                            dataGridView_Input_SourceConcentration.Rows[i].Cells[j + 1].Value = 1.0; return;
                                        }
                                        // the concentration value
                                        time[number_concentration] = number_concentration;
                                        // Column index j + 1 maps to concentration slot j + 1, and
                                        // only the first five columns are stored.
                                        if (j == 0)
                                        {
                                            MUSTProfile.concentration1[i] = sourceconcentration;
                                        }
                                        else if (j == 1)
                                        {
                                            MUSTProfile.concentration2[i] = sourceconcentration;
                                        }
                                        else if (j == 2)
                                        {
                                            MUSTProfile.concentration3[i] = sourceconcentration;
                                        }
                                        else if (j == 3)
                                        {
                                            MUSTProfile.concentration4[i] = sourceconcentration;
                                        }
                                        else if (j == 4)
                                        {
                                            MUSTProfile.concentration5[i] = sourceconcentration;
                                        }
                                        // A null decay cell plots a flat line.
                                        if (dataGridView_Input_SourceDecay.Rows[i].Cells[2].Value == null)
                                        {
                                            data[number_concentration] = sourceconcentration;
                                        }
                                        else if (dataGridView_Input_SourceDecay.RowCount != 0 && Convert.ToString(dataGridView_Input_SourceDecay.Rows[i].Cells[2].Value) != "")
                                        {
                                            string decayrate = dataGridView_Input_SourceDecay.Rows[i].Cells[2].Value.ToString();
                                            double concentrationdecayrate = 0;
                                            if (double.TryParse(decayrate, out concentrationdecayrate))
                                            {
                                                if (concentrationdecayrate < 0)
                                                {
                                                    MessageBox.Show("invalid input. Source Decay cannot smaller than 0.");
                                                    dataGridView_Input_SourceDecay.Rows[i].Cells[2].Value = 0; return;
                                                }
                                                // data
                                                MUSTProfile.Sourcedecayrate[i] = concentrationdecayrate;
                                                data[number_concentration] = sourceconcentration * Math.Exp(-concentrationdecayrate * number_concentration);
                                            }
                                            else
                                            {
                                                MessageBox.Show("invalid input. Source Decay Should be numeric.");
                                                // A non-numeric decay rate is reset to 0. The rate
                                                // stored earlier in Sourcedecayrate for this row is
                                                // left as it was.
                                                dataGridView_Input_SourceDecay.Rows[i].Cells[2].Value = 0; return;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        MessageBox.Show("invalid input. Source Concentration Should be numeric.");
                                        // A non-numeric concentration is reset to 1.0 and the
                                        // replot stops, leaving only the series built so far.
                                        dataGridView_Input_SourceConcentration.Rows[i].Cells[j + 1].Value = 1.0; return;
                                    }
                                }
                            }
                            if (dataGridView_Input_COCs.Rows[i].Cells[0].Value != null)
                            {
                                Series_History[i] = new Series(dataGridView_Input_COCs.Rows[i].Cells[0].Value.ToString(), 1);
                                if (i == 0)
                                {
                                    Series_History[i].Color = Color.FromArgb(255, 0, 0);
                                }
                                else if (i == 1)
                                {
                                    Series_History[i].Color = Color.FromArgb(255, 255, 0);
                                }
                                else if (i == 2)
                                {
                                    Series_History[i].Color = Color.FromArgb(0, 255, 127);
                                }
                                else if (i == 3)
                                {
                                    Series_History[i].Color = Color.FromArgb(218, 112, 214);
                                }
                                else if (i == 4)
                                {
                                    Series_History[i].Color = Color.FromArgb(0, 0, 225);
                                }
                                // The series is built from this species' buffers before the next
                                // species resets them to -1.
                                create_chart_together(chart_sourcefunction, data, time, "constant", Series_History[i]);
                            }
                            chart_sourcefunction.Titles.Clear();
                        }
                    }
                }
                // After the loop, the grid lines get the same one-pixel, control-coloured style as
                // in the radio button handler.
                chart_sourcefunction.ChartAreas[0].AxisX.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisY.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisX2.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisY2.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.SystemColors.Control;
                chart_sourcefunction.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.SystemColors.Control;
                chart_sourcefunction.ChartAreas[0].AxisX2.MajorGrid.LineColor = System.Drawing.SystemColors.Control;
                chart_sourcefunction.ChartAreas[0].AxisY2.MajorGrid.LineColor = System.Drawing.SystemColors.Control;
            }
        }
        /// <summary>
        /// Adds one time point to all five time-dependent grids at once. The new column goes just
        /// before the last column, and its cells are set to zero. The column count is read from the
        /// region 1 grid only, so the five grids must have equal column counts. At most 12 columns
        /// are allowed: ten time columns plus the first and last columns.
        /// </summary>
        private void bt_SourceHistory_addTime_Click(object sender, EventArgs e)
        {
            if (dataGridView_timedependent_source1.ColumnCount < 12)
            {
                // For example, 4 columns give a timenumber of 4, a header of "2 year", an insert
                // at index 3, and a time-point count of 3. The grids then have 5 columns.
                int timenumber = dataGridView_timedependent_source1.ColumnCount;
                // Each grid gets its own column object, because a WinForms DataGridViewColumn can
                // belong to only one grid at a time.
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
                DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
                column.HeaderText = (timenumber - 2).ToString() + " year";
                column1.HeaderText = (timenumber - 2).ToString() + " year";
                column2.HeaderText = (timenumber - 2).ToString() + " year";
                column3.HeaderText = (timenumber - 2).ToString() + " year";
                column4.HeaderText = (timenumber - 2).ToString() + " year";

                // The count is set before the insert and equals the number of time columns after
                // it, which is the new column count minus 2.
                MUSTProfile.Manually_timepoints_number = timenumber - 1;

                // Inserting at timenumber - 1 places the new column before the last column, so the
                // last column keeps its place.
                dataGridView_timedependent_source1.Columns.Insert(timenumber - 1, column);
                dataGridView_timedependent_source2.Columns.Insert(timenumber - 1, column1);
                dataGridView_timedependent_source3.Columns.Insert(timenumber - 1, column2);
                dataGridView_timedependent_source4.Columns.Insert(timenumber - 1, column3);
                dataGridView_timedependent_source5.Columns.Insert(timenumber - 1, column4);

                // Each contaminant row gets "0.0" in the new column of every region grid. The
                // grids need at least as many rows as the contaminant grid.
                for (int i = 0; i < dataGridView_Input_COCs.RowCount; i++)
                {
                    dataGridView_timedependent_source1.Rows[i].Cells[timenumber - 1].Value = "0.0";
                    dataGridView_timedependent_source2.Rows[i].Cells[timenumber - 1].Value = "0.0";
                    dataGridView_timedependent_source3.Rows[i].Cells[timenumber - 1].Value = "0.0";
                    dataGridView_timedependent_source4.Rows[i].Cells[timenumber - 1].Value = "0.0";
                    dataGridView_timedependent_source5.Rows[i].Cells[timenumber - 1].Value = "0.0";
                }
            }
            else if (dataGridView_timedependent_source1.ColumnCount == 12)
            {
                // At exactly 12 columns a message is shown. Above 12, the click does nothing.
                MessageBox.Show("The maximum number of Time is Ten.");
            }
        }

        /// <summary>
        /// Removes the last time column, the one before the final column, from all five grids. It
        /// also zeroes the matching entries in MUSTProfile. At least one time column is always
        /// kept.
        /// </summary>
        private void bt_SourceHistory_deleteTime_Click(object sender, EventArgs e)
        {
            if (dataGridView_timedependent_source1.ColumnCount > 3)
            {
                // For example, 5 columns give a timenumber of 5. Column 3 is removed from each
                // grid, 4 columns remain, the count becomes 2, and entry 3 of each concentrationA
                // array is set to 0.
                int timenumber = dataGridView_timedependent_source1.ColumnCount;
                dataGridView_timedependent_source1.Columns.RemoveAt(timenumber - 2);
                dataGridView_timedependent_source2.Columns.RemoveAt(timenumber - 2);
                dataGridView_timedependent_source3.Columns.RemoveAt(timenumber - 2);
                dataGridView_timedependent_source4.Columns.RemoveAt(timenumber - 2);
                dataGridView_timedependent_source5.Columns.RemoveAt(timenumber - 2);

                // The new count is the remaining column count minus 2, the number of time columns
                // left.
                MUSTProfile.Manually_timepoints_number = timenumber - 3;
                // Zeroing runs for every contaminant row, so each concentrationA array row must
                // have an entry at index timenumber - 2.
                for (int i = 0; i < dataGridView_Input_COCs.RowCount; i++)
                {
                    MUSTProfile.concentrationA1[i][timenumber - 2] = 0;
                    MUSTProfile.concentrationA2[i][timenumber - 2] = 0;
                    MUSTProfile.concentrationA3[i][timenumber - 2] = 0;
                    MUSTProfile.concentrationA4[i][timenumber - 2] = 0;
                    MUSTProfile.concentrationA5[i][timenumber - 2] = 0;
                }
            }
            else if (dataGridView_timedependent_source1.ColumnCount == 3)
            {
                // At exactly 3 columns a message is shown. With fewer, the click does nothing.
                MessageBox.Show("The minimum number of Time is One.");
            }
        }
    }

}
