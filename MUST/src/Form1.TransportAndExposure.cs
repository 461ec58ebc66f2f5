/*
 * Checks edits to the transport and exposure input grids and copies accepted numbers into
 * MUSTProfile. It also redraws the Region 1 source chart from the time-dependent source grid. Each
 * grid handler reads one fixed column and parses it with double.TryParse. A rejected value gets a
 * message box, and for most grids a replacement value is written into the cell before the handler
 * returns. Row index i of each grid is used as the index into the matching MUSTProfile array, so
 * grid rows and array slots must be in the same order. The chart handler shares the time, data and
 * Series_History fields with create_chart_together.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using MUST.Properties;
using System.DirectoryServices.ActiveDirectory;

namespace MUST
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds chart_sourcefunction from scratch after a source cell is checked: one step-line
        /// series per contaminant row. Values that parse and are not negative are also stored in
        /// MUSTProfile.concentrationA1[i][j] along the way.
        /// </summary>
        private void dataGridView_timedependent_source1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // With no source rows there is nothing to plot, and the existing series are left as
            // they are.
            if (dataGridView_timedependent_source1.RowCount != 0)
            {
                // All series are removed first, so the chart only ever shows the series rebuilt by
                // this pass.
                chart_sourcefunction.Series.Clear();

                // The loop count comes from the contaminant grid, but the same index i reads rows
                // of the source grid, so both grids need at least as many rows as there are
                // contaminants.
                for (int i = 0; i < dataGridView_Input_COCs.RowCount; i++)
                {
                    // Every slot is set to -1 for each row so slots this row does not fill read as
                    // unset. The loop assumes time and data hold at least 200 entries.
                    for (int k = 0; k < 200; k++)
                    {
                        time[k] = -1;
                        data[k] = -1;
                    }
                    // Reads cells 1 through ColumnCount-2, skipping column 0 and the last column.
                    // With five columns, j runs 0 to 2 and reads cells 1 to 3 into data[0..2].
                    for (int j = 0; j < dataGridView_timedependent_source1.ColumnCount - 2; j++)
                    {
                        // Convert.ToString turns a null cell into an empty string, so both null
                        // and blank cells are skipped. Their slots stay -1 in both arrays.
                        if (Convert.ToString(dataGridView_timedependent_source1.Rows[i].Cells[j + 1].Value) != "")
                        {
                            string strTemp = dataGridView_timedependent_source1.Rows[i].Cells[j + 1].Value.ToString();
                            double doubleTemp = 0;
                            if (double.TryParse(strTemp, out doubleTemp))
                            {
                                // On a negative value, the cell and data[j] are set to 1 and the
                                // method returns. Series were already cleared, so the chart is
                                // left holding only the rows handled before this one.
                                if (doubleTemp < 0)
                                {
                                    MessageBox.Show("invalid input. The Region 1 source concentration connot be negative.");
                                    dataGridView_timedependent_source1.Rows[i].Cells[j + 1].Value = 1.0;

                                    data[j] = 1;
                                    return;
                                }
                                // Only values that pass both the numeric and the sign check reach
                                // the profile. Rejected cells leave the previous stored value in
                                // place.
                                this.MUSTProfile.concentrationA1[i][j] = doubleTemp;
                                data[j] = doubleTemp;

                            }
                            else
                            {
                                MessageBox.Show("invalid input. The Region 1 source concentration should be numeric.");
                                dataGridView_timedependent_source1.Rows[i].Cells[j + 1].Value = 1.0;
                                return;
                            }
                            // The x value of a point is its column offset j, so a filled cell in
                            // the third value column plots at time 2.
                            time[j] = j;
                        }
                    }


                    if (dataGridView_Input_COCs.Rows[i].Cells[0].Value != null)
                    {
                        // A series is built only for a row with a contaminant name, which is also
                        // used as the series name. Rows without a name add no series.
                        Series_History[i] = new Series((dataGridView_Input_COCs.Rows[i].Cells[0].Value).ToString(), 1);
                        // Only rows 0 to 4 get an explicit colour. Any later row's series keeps
                        // whatever colour the chart assigns.
                        if (i == 0)
                        {
                            Series_History[i].Color = System.Drawing.Color.FromArgb(255, 0, 0); //red
                        }
                        else if (i == 1)
                        {
                            Series_History[i].Color = System.Drawing.Color.FromArgb(255, 255, 0);  //yellow
                        }
                        else if (i == 2)
                        {
                            Series_History[i].Color = System.Drawing.Color.FromArgb(0, 255, 127);  //spring green
                        }
                        else if (i == 3)
                        {
                            Series_History[i].Color = System.Drawing.Color.FromArgb(218, 112, 214);  //Orchid (blossom)
                        }
                        else if (i == 4)
                        {
                            Series_History[i].Color = System.Drawing.Color.FromArgb(0, 0, 225);  //blue
                        }
                        // The arrays are passed as they stand after this row, including the -1
                        // entries for unfilled slots.
                        create_chart_together(chart_sourcefunction, data, time, "constant", Series_History[i]);
                        // The chart type is set after create_chart_together has been called with
                        // the series.
                        Series_History[i].ChartType = SeriesChartType.StepLine;
                    }
                    {
                        // This block has no condition, so titles are cleared for every contaminant
                        // row, named or not.
                        chart_sourcefunction.Titles.Clear();
                    }

                }

                // Grid styling is reapplied after every rebuild. It covers the primary and
                // secondary axes of the first chart area.
                chart_sourcefunction.ChartAreas[0].AxisX.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisY.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisX2.MajorGrid.LineWidth = 1;
                chart_sourcefunction.ChartAreas[0].AxisY2.MajorGrid.LineWidth = 1;

                // Grid lines use the system control colour on all four axes.
                chart_sourcefunction.ChartAreas[0].AxisX.MajorGrid.LineColor = System.Drawing.SystemColors.Control;
                chart_sourcefunction.ChartAreas[0].AxisY.MajorGrid.LineColor = System.Drawing.SystemColors.Control;
                chart_sourcefunction.ChartAreas[0].AxisX2.MajorGrid.LineColor = System.Drawing.SystemColors.Control;
                chart_sourcefunction.ChartAreas[0].AxisY2.MajorGrid.LineColor = System.Drawing.SystemColors.Control;
            }
        }

        private void bt_Input_Transport_velocity_Click(object sender, EventArgs e)
        {
        }

        private void panel_Input_Transport_velocityBtpart_MouseEnter(object sender, EventArgs e)
        {
            // Passes the velocity field to the 1D interaction area's arrow. The help picture on
            // the left is also switched to the velocity image.
            interaction_Area_1D.Arrow(velocity);
            pictureBox_input_left_info.Image = Resources.velocity;
        }

        private void panel_Input_Transport_DispersionBtpart_MouseEnter(object sender, EventArgs e)
        {
            pictureBox_input_left_info.Image = Resources.Dispersion;
        }

        private void panel_Input_Transport_DecayBtpart_MouseEnter(object sender, EventArgs e)
        {
            pictureBox_input_left_info.Image = Resources.Decay;
        }

        private void panel_Input_Transport_RetardationBtpart_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only row 0, column 1 is read. The handler does nothing until the source concentration
        /// and source decay grids both have rows.
        /// </summary>
        private void dataGridView_Input_Velocity_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView_Input_SourceConcentration.RowCount != 0 &&
                dataGridView_Input_SourceDecay.RowCount != 0 &&
                dataGridView_Input_Velocity.Rows[0].Cells[1].Value != null)
            {
                string strTemp = dataGridView_Input_Velocity.Rows[0].Cells[1].Value.ToString();
                double doubleTemp = 0;
                if (double.TryParse(strTemp, out doubleTemp))
                {
                    // Zero is rejected as well as negative values, unlike the decay, yield,
                    // retardation and exposure grids, which accept zero.
                    if (doubleTemp <= 0)
                    {
                        MessageBox.Show("invalid input. Velocity connot smaller than 0.");
                        // Writing the replacement raises CellValueChanged again, so the new string
                        // goes through this same check.
                        dataGridView_Input_Velocity.Rows[0].Cells[1].Value = "10.0";
                        return;
                    }

                    // The profile and the arrow are updated together, only when the value passes.
                    // A rejected entry leaves both unchanged.
                    this.MUSTProfile.velocity = doubleTemp;
                    this.interaction_Area_1D.Arrow(doubleTemp);
                }
                else
                {
                    MessageBox.Show("invalid input. Velocity Should be numeric.");
                    dataGridView_Input_Velocity.Rows[0].Cells[1].Value = "10.0";
                    return;
                }
            }
        }

        private void bt_Input_Transport_Dispersion_Click(object sender, EventArgs e)
        {
        }


        private void dataGridView_Input_Dispersion_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row 0's column 1 must be non-empty before any row is checked. Each row is then gated
            // on and parsed from column 1.
            if (dataGridView_Input_Dispersion.RowCount != 0 && Convert.ToString(dataGridView_Input_Dispersion.Rows[0].Cells[1].Value) != "")
            {
                // Rows are checked in order, and the first bad row ends the pass. Rows before it
                // have already been stored; rows after it are not stored on this pass.
                for (int i = 0; i < dataGridView_Input_Dispersion.RowCount; i++)
                {
                    // A cell holding an empty string is not null, so it reaches TryParse, fails,
                    // and gets the "numeric" message and the reset.
                    if (dataGridView_Input_Dispersion.Rows[i].Cells[1].Value != null)
                    {
                        string strTemp = dataGridView_Input_Dispersion.Rows[i].Cells[1].Value.ToString();
                        double doubleTemp = 0;
                        if (double.TryParse(strTemp, out doubleTemp))
                        {
                            // Both zero and negative dispersion are refused. For example, "0" is
                            // rejected here, while "0" is stored as a valid decay rate.
                            if (doubleTemp <= 0)
                            {
                                MessageBox.Show("invalid input. Dispersion connot smaller than 0.");
                                // Setting the cell raises CellValueChanged again, and the whole
                                // grid is re-checked with the replacement in place.
                                dataGridView_Input_Dispersion.Rows[i].Cells[1].Value = 10.0;
                                return;
                            }
                            // Dispersion is stored per grid row, so MUSTProfile.Dispersion needs a
                            // slot for every row.
                            this.MUSTProfile.Dispersion[i] = doubleTemp;

                        }
                        else
                        {
                            MessageBox.Show("invalid input. Dispersion should be numeric.");
                            dataGridView_Input_Dispersion.Rows[i].Cells[1].Value = 10.0;
                            return;
                        }
                    }
                }
            }

        }



        private void radioButton_Input_Transportphase_1_CheckedChanged(object sender, EventArgs e)
        {
            // Checking this button sets Decayoccur to 1. Any other state sets it to 3, so the
            // profile always holds one of these two values after the event.
            if (radioButton_Input_Transportphase_1.Checked)
            {
                this.MUSTProfile.Decayoccur = 1;
            }
            else
            {
                this.MUSTProfile.Decayoccur = 3;
            }

        }

        private void bt_Input_Transport_DecayRate_Click(object sender, EventArgs e)
        {
        }

        private void dataGridView_Input_TransportDecayrate_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The decay rate is read from column 2, not column 1. The handler starts only when row
            // 0 of that column is non-empty.
            if (dataGridView_Input_TransportDecayrate.RowCount != 0 && Convert.ToString(dataGridView_Input_TransportDecayrate.Rows[0].Cells[2].Value) != "")
            {
                for (int i = 0; i < dataGridView_Input_TransportDecayrate.RowCount; i++)
                {
                    if (dataGridView_Input_TransportDecayrate.Rows[i].Cells[2].Value != null)
                    {
                        string strTemp = Convert.ToString(dataGridView_Input_TransportDecayrate.Rows[i].Cells[2].Value);
                        double doubleTemp = 0;
                        if (double.TryParse(strTemp, out doubleTemp))
                        {
                            // Zero passes here; only values below zero are refused.
                            if (doubleTemp < 0)
                            {
                                MessageBox.Show("invalid input. Transport Decay rate connot be negative.");
                                // The replacement re-raises CellValueChanged, and the grid is
                                // checked again from row 0.
                                dataGridView_Input_TransportDecayrate.Rows[i].Cells[2].Value = 2.0;
                                return;
                            }
                            // Each row's rate goes to decayrate at the same index. Rows that fail
                            // keep their earlier stored value.
                            this.MUSTProfile.decayrate[i] = doubleTemp;

                        }
                        else
                        {
                            MessageBox.Show("invalid input. Transport Decay rate should be numeric.");
                            dataGridView_Input_TransportDecayrate.Rows[i].Cells[2].Value = 2.0;
                            return;
                        }
                    }
                }
            }
        }

        private void bt_Input_Transport_yieldcoefficient_Click(object sender, EventArgs e)
        {
        }
        

        private void dataGridView_Input_yieldcoeficient_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Follows the decay-rate pattern on column 2, but the accepted values go to
            // yieldcofficient.
            if (dataGridView_Input_yieldcoeficient.RowCount != 0 && Convert.ToString(dataGridView_Input_yieldcoeficient.Rows[0].Cells[2].Value) != "")
            {
                for (int i = 0; i < dataGridView_Input_yieldcoeficient.RowCount; i++)
                {
                    if (dataGridView_Input_yieldcoeficient.Rows[i].Cells[2].Value != null)
                    {
                        string strTemp = Convert.ToString(dataGridView_Input_yieldcoeficient.Rows[i].Cells[2].Value);
                        double doubleTemp = 0;
                        if (double.TryParse(strTemp, out doubleTemp))
                        {
                            if (doubleTemp < 0)
                            {
                                MessageBox.Show("invalid input. Yield coeficient connot be negative.");
                                dataGridView_Input_yieldcoeficient.Rows[i].Cells[2].Value = 0.79;
                                return;
                            }
                            // Zero is accepted. The first negative or non-numeric row stops the
                            // loop, so rows after it keep their old stored values.
                            this.MUSTProfile.yieldcofficient[i] = doubleTemp;

                        }
                        else
                        {
                            MessageBox.Show("invalid input. Yield coeficient should be numeric.");
                            dataGridView_Input_yieldcoeficient.Rows[i].Cells[2].Value = 0.79;
                            return;
                        }
                    }
                }
            }
        }

        private void bt_Input_Transport_Retardation_Click(object sender, EventArgs e)
        {
        }

        private void dataGridView_Input_Retardation_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView_Input_Retardation.RowCount != 0 && Convert.ToString(dataGridView_Input_Retardation.Rows[0].Cells[2].Value) != "")
            {
                for (int i = 0; i < dataGridView_Input_Retardation.RowCount; i++)
                {
                    // This grid tests with Convert.ToString instead of a null check, so blank
                    // cells are skipped instead of being reported as non-numeric.
                    if (Convert.ToString(dataGridView_Input_Retardation.Rows[i].Cells[2].Value) != "")
                    {
                        string strTemp = Convert.ToString(dataGridView_Input_Retardation.Rows[i].Cells[2].Value);
                        double doubleTemp = 0;
                        if (double.TryParse(strTemp, out doubleTemp))
                        {
                            if (doubleTemp < 0)
                            {
                                MessageBox.Show("invalid input. Retardation connot be negative.");
                                dataGridView_Input_Retardation.Rows[i].Cells[2].Value = 2.0;
                                return;
                            }
                            // Zero is accepted and stored. The first negative value stops the loop
                            // after resetting its cell.
                            this.MUSTProfile.Retardation[i] = doubleTemp;

                        }
                        else
                        {
                            MessageBox.Show("invalid input. Retardation should be numeric.");
                            dataGridView_Input_Retardation.Rows[i].Cells[2].Value = 2.0;
                            return;
                        }
                    }
                }
            }
        }

        private void bt_Input_Exposure_exposureParameter_Click(object sender, EventArgs e)
        {
        }

        private void dataGridView_Input_Exposure_exposureParameter_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Column 1 holds the exposure values. Nothing happens until row 0 of that column has
            // text.
            if (dataGridView_Input_Exposure_exposureParameter.RowCount != 0 && Convert.ToString(dataGridView_Input_Exposure_exposureParameter.Rows[0].Cells[1].Value) != "")
            {
                for (int i = 0; i < dataGridView_Input_Exposure_exposureParameter.RowCount; i++)
                {
                    if (dataGridView_Input_Exposure_exposureParameter.Rows[i].Cells[1].Value != null)
                    {
                        string strTemp = dataGridView_Input_Exposure_exposureParameter.Rows[i].Cells[1].Value.ToString();
                        double doubleTemp = 0;
                        if (double.TryParse(strTemp, out doubleTemp))
                        {
                            // Unlike the other grids, a rejected exposure value only shows a
                            // message. The cell keeps the bad text, and the stored value is left
                            // as it was.
                            if (doubleTemp < 0)
                            {
                                MessageBox.Show("invalid input. Exposure Parameter connot be negative.");
                                return;
                            }
                            this.MUSTProfile.Exposure[i] = doubleTemp;
                        }
                        else
                        {
                            MessageBox.Show("invalid input. Exposure Parameter should be numeric.");
                            return;
                        }
                    }
                }
            }
        }

        private void bt_Input_Exposure_Toxicological_Click(object sender, EventArgs e)
        {
        }

        private void bt_Input_Exposure_SlpoeFactor_Click(object sender, EventArgs e)
        {
        }

        private void dataGridView_Input_Exposure_SlopeFactor_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // The slope factor comes from column 2 and is checked row by row. The first bad row
            // stops the pass.
            if (dataGridView_Input_Exposure_SlopeFactor.RowCount != 0 && Convert.ToString(dataGridView_Input_Exposure_SlopeFactor.Rows[0].Cells[2].Value) != "")
            {
                for (int i = 0; i < dataGridView_Input_Exposure_SlopeFactor.RowCount; i++)
                {
                    if (dataGridView_Input_Exposure_SlopeFactor.Rows[i].Cells[2].Value != null)
                    {
                        string strTemp = dataGridView_Input_Exposure_SlopeFactor.Rows[i].Cells[2].Value.ToString();
                        double doubleTemp = 0;
                        if (double.TryParse(strTemp, out doubleTemp))
                        {
                            if (doubleTemp < 0)
                            {
                                MessageBox.Show("invalid input. Slope Factor connot be negative.");
                                // The replacement re-raises CellValueChanged, so every row is
                                // validated again.
                                dataGridView_Input_Exposure_SlopeFactor.Rows[i].Cells[2].Value = 0.0021;
                                return;
                            }
                            // Stored per row in SlopeFactor, with zero allowed.
                            this.MUSTProfile.SlopeFactor[i] = doubleTemp;
                        }
                        else
                        {
                            MessageBox.Show("invalid input. Slope Factor should be numeric.");
                            dataGridView_Input_Exposure_SlopeFactor.Rows[i].Cells[2].Value = 0.0021;
                            return;
                        }
                    }
                }
            }
        }

        private void bt_Input_Exposure_ReferenceDose_Click(object sender, EventArgs e)
        {
        }

        private void dataGridView_Input_Exposure_ReferenceDose_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Same column-2 pattern as the slope factor, but values go into referencedose.
            if (dataGridView_Input_Exposure_ReferenceDose.RowCount != 0 && Convert.ToString(dataGridView_Input_Exposure_ReferenceDose.Rows[0].Cells[2].Value) != "")
            {
                for (int i = 0; i < dataGridView_Input_Exposure_ReferenceDose.RowCount; i++)
                {
                    if (dataGridView_Input_Exposure_ReferenceDose.Rows[i].Cells[2].Value != null)
                    {
                        string strTemp = dataGridView_Input_Exposure_ReferenceDose.Rows[i].Cells[2].Value.ToString();
                        double doubleTemp = 0;
                        if (double.TryParse(strTemp, out doubleTemp))
                        {
                            if (doubleTemp < 0)
                            {
                                MessageBox.Show("invalid input. Reference Dose connot be negative.");
                                // Setting the cell re-raises CellValueChanged, and the replacement
                                // is parsed and stored on that pass.
                                dataGridView_Input_Exposure_ReferenceDose.Rows[i].Cells[2].Value = 0.003;
                                return;
                            }
                            // Each accepted dose is written at its row index. Rows after a
                            // rejected one are not updated on this pass.
                            this.MUSTProfile.referencedose[i] = doubleTemp;
                        }
                        else
                        {
                            MessageBox.Show("invalid input. Reference Dose should be numeric.");
                            dataGridView_Input_Exposure_ReferenceDose.Rows[i].Cells[2].Value = 0.003;
                            return;
                        }
                    }
                }
            }
        }
    }
}
