/*
 * Checks the numbers typed into the plot-type grid and turns them into the shared plot settings on
 * MUSTProfile. The handler picks a branch from the dimension radio buttons and then from the combo
 * box index, sets MUSTProfile.plottype, and reads column 1 of the grid row by row as numbers whose
 * meaning depends on that branch. Coordinates are checked against the domain sizes l, w and h, and
 * the trailing rows are checked only for being negative. A rejected value shows a message box and
 * may put default values back into the cells. Accepted values fill MUSTProfile.plotarea as min/max
 * pairs per axis, and MUSTProfile.Simulationrange where those rows are present, before the same
 * coordinates go to interaction_Area_1D.
 */
using Kitware.VTK;
using System;
using System.Text.Json;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using CAMRDA_License;
using System.Collections.Concurrent;
using System.Text.Json.Serialization;

namespace MUST
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Neither sender nor e is read, so an edit in any cell re-reads the whole grid for the
        /// current dimension and plot type. Only column 1 of each row holds input. Row meaning
        /// shifts by branch: in 2D Line X, for example, rows 0 and 1 are the x endpoints, row 2 the
        /// fixed y and row 3 the optional time value. If no dimension radio button is checked, or
        /// the combo index has no branch below, the handler writes nothing.
        /// </summary>
        private void dataGridView_Input_PlotType_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            //plottype = global plot type (1 point, 2 Line x, 3 Line y, 4 Line z, 5 Xplane, 6 Yplane)
            //plotarea = ploting range parameter xmin,xmax,ymin,ymax,zmin,zmax
            //Simulationrange = Simulation range parameter

            if (radioButton_dimension_1D.Checked) //1D
            {
                // In 1D only two choices exist: index 0 is a single point and index 1 a line along
                // x. Any other index leaves every setting unchanged.
                if (comboBox_Input_PlotType.SelectedIndex == 1)
                {
                    // plottype is assigned before any grid value is checked. It therefore follows
                    // the combo box even when the coordinates below are then rejected or missing.
                    MUSTProfile.plottype = 2; //Line x

                    // Both endpoint rows must exist and hold a value. The RowCount test keeps
                    // Rows[1] from being indexed on a one-row grid. If either cell is empty, the
                    // handler ends with only plottype changed.
                    if (dataGridView_Input_PlotType.RowCount > 1 && dataGridView_Input_PlotType.Rows[0].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[1].Cells[1].Value != null)
                    {

                        // A cell may hold a string typed by the user or a number written back by
                        // one of the reset paths below, such as l. Both are turned into text with
                        // ToString and parsed with the current culture.
                        bool row1 = Double.TryParse(dataGridView_Input_PlotType.Rows[0].Cells[1].Value.ToString(), out double temp1);
                        bool row2 = Double.TryParse(dataGridView_Input_PlotType.Rows[1].Cells[1].Value.ToString(), out double temp2);

                        if (!row1 || !row2)
                        {
                            MessageBox.Show("invalid input. Plot Type Value should be numeric.");
                            // This resets to the full span 0 to l. There is no return, but
                            // everything after is in the else branch, so plotarea and
                            // Simulationrange keep their earlier values.
                            dataGridView_Input_PlotType.Rows[0].Cells[1].Value = "0.0";
                            dataGridView_Input_PlotType.Rows[1].Cells[1].Value = l;
                        }
                        else
                        {
                            // Each endpoint must lie in the closed range 0 to l, and equal
                            // endpoints are accepted. With l = 300, an input of 350 fails here,
                            // and the cells are reset to 0.0 and 300.
                            if (temp1 < 0 || temp2 < 0 || temp1 > l || temp2 > l)
                            {
                                MessageBox.Show("Plot Type Value is out of range");
                                dataGridView_Input_PlotType.Rows[0].Cells[1].Value = "0.0";
                                dataGridView_Input_PlotType.Rows[1].Cells[1].Value = l;
                                return;
                            }
                            else
                            {
                                // Row 2 is an optional time value. If the row is absent or empty,
                                // Simulationrange is left as it was, but plotarea and the drawing
                                // below are still updated.
                                if (dataGridView_Input_PlotType.RowCount > 2 && dataGridView_Input_PlotType.Rows[2].Cells[1].Value != null)
                                {
                                    if (Double.TryParse(dataGridView_Input_PlotType.Rows[2].Cells[1].Value.ToString(), out double plottypetime))
                                    {
                                        // Only negative values are refused, so 0 is accepted. The
                                        // early return also skips the plotarea update, so a bad
                                        // time value keeps the previous line.
                                        if (plottypetime < 0)
                                        {
                                            MessageBox.Show("invalid input. Plot Type Value connot be negative.");
                                            dataGridView_Input_PlotType.Rows[2].Cells[1].Value = "20.0";
                                            return;
                                        }
                                        else
                                        {
                                            if (dataGridView_Input_PlotType.RowCount > 2 && dataGridView_Input_PlotType.Rows[2].Cells[1].Value != null)
                                            {
                                                // Line and plane modes store the fixed pair 1.0 and
                                                // 0.0 ahead of the time value, while point modes
                                                // take all three entries from the grid. A time of 35
                                                // gives Simulationrange = {1.0, 0.0, 35.0}.
                                                MUSTProfile.Simulationrange[0] = 1.0;
                                                MUSTProfile.Simulationrange[1] = 0.0;
                                                MUSTProfile.Simulationrange[2] = Convert.ToDouble(dataGridView_Input_PlotType.Rows[2].Cells[1].Value);
                                            }
                                        }
                                        
                                    }
                                    else
                                    {
                                        // Unparsable text in the time row is replaced by 20.0 and
                                        // the handler stops, again before plotarea is written.
                                        MessageBox.Show("invalid input. Plot Type Value should be numeric.");
                                        dataGridView_Input_PlotType.Rows[2].Cells[1].Value = "20.0";
                                        return;
                                    }
                                }
                            }

                            

                            // As in the 2D and 3D line branches, the two endpoints are sorted. For
                            // example, 200 then 50 gives plotarea[0] = 50 and plotarea[1] = 200.
                            MUSTProfile.plotarea[0] = Math.Min(temp1, temp2); //inptstr.twopoint_X1
                            MUSTProfile.plotarea[1] = Math.Max(temp1, temp2); //inptstr.twopoint_X2

                            // The endpoints reach observationPlane in the order typed, not the
                            // sorted order kept in plotarea. The remaining arguments are 0, l / 15
                            // and 0, which fill the positions the 2D plane call uses for the y
                            // range and height. With l = 300 they are 0, 20 and 0.
                            interaction_Area_1D.observationPlane(temp1, temp2, 0, l / 15, 0);

                        }
                    }
                }
                else if (comboBox_Input_PlotType.SelectedIndex == 0)
                {
                    // Point mode stores one x coordinate from row 0. Rows 1 to 3 optionally feed
                    // Simulationrange.
                    MUSTProfile.plottype = 1; //point

                    // Unlike the other branches, this one has no RowCount test, so the grid needs
                    // at least one row when this branch runs.
                    if (dataGridView_Input_PlotType.Rows[0].Cells[1].Value != null)
                    {
                        bool row1 = Double.TryParse(dataGridView_Input_PlotType.Rows[0].Cells[1].Value.ToString(), out double temp);

                        if (!row1)
                        {
                            MessageBox.Show("Plot Type Value should be numeric.");
                            // The fallback is the middle of the domain, written back as a number
                            // rather than text. With l = 300 the cell becomes 150.
                            dataGridView_Input_PlotType.Rows[0].Cells[1].Value = l / 2; //input plotting point default is running range middle: med(x)
                        }
                        else
                        {

                            // An out-of-range point only shows a message and returns. The typed
                            // value stays in the cell, and neither Simulationrange nor plotarea is
                            // touched, even when rows 1 to 3 are valid.
                            if (temp < 0 || temp > l)
                            {
                                MessageBox.Show("out of range"); //input plotting point is out of range 
                                return;
                            }

                            // All three of rows 1 to 3 must exist and be filled before any of them
                            // is used. If one is missing, Simulationrange keeps its previous
                            // contents and the point is still stored below.
                            if (dataGridView_Input_PlotType.RowCount > 3 && dataGridView_Input_PlotType.Rows[1].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[2].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[3].Cells[1].Value != null)
                            {

                                bool row2 = Double.TryParse(dataGridView_Input_PlotType.Rows[1].Cells[1].Value.ToString(), out double temp1);
                                bool row3 = Double.TryParse(dataGridView_Input_PlotType.Rows[2].Cells[1].Value.ToString(), out double temp2);
                                bool row4 = Double.TryParse(dataGridView_Input_PlotType.Rows[3].Cells[1].Value.ToString(), out double temp3);
                                // Any one unparsable entry resets all three cells to 10.0, 1.0 and
                                // 0.0. It also returns before the point is stored.
                                if (!row2 || !row3 || !row4)
                                {
                                    MessageBox.Show("Plot Type Value should be numeric.");
                                    dataGridView_Input_PlotType.Rows[1].Cells[1].Value = "10.0";
                                    dataGridView_Input_PlotType.Rows[2].Cells[1].Value = "1.0";
                                    dataGridView_Input_PlotType.Rows[3].Cells[1].Value = "0.0";
                                    return;
                                }
                                else
                                {
                                    // Zero is allowed in every one of the three entries, and only
                                    // negatives are refused.
                                    if (temp1 < 0 || temp2 < 0 || temp3 < 0)
                                    {
                                        MessageBox.Show("Plot Type Value connot be negative.");
                                        dataGridView_Input_PlotType.Rows[1].Cells[1].Value = "10.0";
                                        dataGridView_Input_PlotType.Rows[2].Cells[1].Value = "1.0";
                                        dataGridView_Input_PlotType.Rows[3].Cells[1].Value = "0.0";
                                        return;
                                    }
                                    else
                                    {
                                        if (dataGridView_Input_PlotType.RowCount > 3 && dataGridView_Input_PlotType.Rows[1].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[2].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[3].Cells[1].Value != null)
                                        {
                                            // Rows 1, 2 and 3 map in order onto indices 0, 1 and
                                            // 2. Entries of 10, 1 and 0 give Simulationrange =
                                            // {10.0, 1.0, 0.0}.
                                            MUSTProfile.Simulationrange[0] = Convert.ToDouble(dataGridView_Input_PlotType.Rows[1].Cells[1].Value);
                                            MUSTProfile.Simulationrange[1] = Convert.ToDouble(dataGridView_Input_PlotType.Rows[2].Cells[1].Value);
                                            MUSTProfile.Simulationrange[2] = Convert.ToDouble(dataGridView_Input_PlotType.Rows[3].Cells[1].Value);
                                        }
                                    }   
                                }
                            }
                            
                            // A point is stored as a range whose minimum and maximum are equal, so
                            // the same min/max layout serves every plot type.
                            MUSTProfile.plotarea[0] = temp; //inptstr.X1
                            MUSTProfile.plotarea[1] = temp; //inptstr.X2

                            // The second argument is half the l / 15 value passed in the 1D line
                            // branch. With l = 300 the call receives temp, 10 and 0.
                            interaction_Area_1D.point(temp, l / 15 / 2, 0);

                        }
                    }
                }
            }
            else if (radioButton_dimension_2D.Checked) //2D
            {
                // In 2D the combo indices map as follows: 0 is a point, 1 a line along x, 2 a line
                // along y, and 3 and 4 the two plane types. Other indices write nothing.
                if (comboBox_Input_PlotType.SelectedIndex == 0)
                {
                    MUSTProfile.plottype = 1; //point

                    // Row 0 is the x coordinate and row 1 the y coordinate. Both must be present
                    // before anything is parsed.
                    if (dataGridView_Input_PlotType.RowCount > 1 && dataGridView_Input_PlotType.Rows[0].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[1].Cells[1].Value != null)
                    {
                        bool row1 = Double.TryParse(dataGridView_Input_PlotType.Rows[0].Cells[1].Value.ToString(), out double temp1);
                        bool row2 = Double.TryParse(dataGridView_Input_PlotType.Rows[1].Cells[1].Value.ToString(), out double temp2);

                        if (!row1 || !row2)
                        {
                            MessageBox.Show("Plot Type Value should be numeric.");
                            // The fallback is the centre of the domain. With l = 300 and w = 100
                            // the cells become 150 and 50.
                            dataGridView_Input_PlotType.Rows[0].Cells[1].Value = l / 2;
                            dataGridView_Input_PlotType.Rows[1].Cells[1].Value = w / 2;
                        }
                        else
                        {
                            // x is bounded by l and y by w, with both limits inclusive. As in 1D
                            // point mode, rejected values stay in the cells.
                            if (temp1 < 0 || temp1 > l || temp2 < 0 || temp2 > w)
                            {
                                MessageBox.Show("Plot Type Value is out of range.");
                                return;
                            }

                            // This is the same three-value block as rows 1 to 3 in 1D point mode,
                            // moved down one row to make room for the y coordinate. It needs
                            // RowCount > 4 so that Rows[4] exists.
                            if (dataGridView_Input_PlotType.RowCount > 4 && dataGridView_Input_PlotType.Rows[2].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[3].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[4].Cells[1].Value != null)
                            {
                                bool row3 = Double.TryParse(dataGridView_Input_PlotType.Rows[2].Cells[1].Value.ToString(), out double temp3);
                                bool row4 = Double.TryParse(dataGridView_Input_PlotType.Rows[3].Cells[1].Value.ToString(), out double temp4);
                                bool row5 = Double.TryParse(dataGridView_Input_PlotType.Rows[4].Cells[1].Value.ToString(), out double temp5);
                                if (!row3 || !row4 || !row5)
                                {
                                    MessageBox.Show("Plot Type Value should be numeric.");
                                    dataGridView_Input_PlotType.Rows[2].Cells[1].Value = "10.0";
                                    dataGridView_Input_PlotType.Rows[3].Cells[1].Value = "1.0";
                                    dataGridView_Input_PlotType.Rows[4].Cells[1].Value = "0.0";
                                    return;
                                }
                                else
                                {
                                    if (temp3 < 0 || temp4 < 0 || temp5 < 0)
                                    {
                                        MessageBox.Show("Plot Type Value connot be negative.");
                                        dataGridView_Input_PlotType.Rows[2].Cells[1].Value = "10.0";
                                        dataGridView_Input_PlotType.Rows[3].Cells[1].Value = "1.0";
                                        dataGridView_Input_PlotType.Rows[4].Cells[1].Value = "0.0";
                                        return;
                                    }
                                    else
                                    {
                                        if (dataGridView_Input_PlotType.RowCount > 4 && dataGridView_Input_PlotType.Rows[2].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[3].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[4].Cells[1].Value != null)
                                        {
                                            MUSTProfile.Simulationrange[0] = Convert.ToDouble(dataGridView_Input_PlotType.Rows[2].Cells[1].Value);
                                            MUSTProfile.Simulationrange[1] = Convert.ToDouble(dataGridView_Input_PlotType.Rows[3].Cells[1].Value);
                                            MUSTProfile.Simulationrange[2] = Convert.ToDouble(dataGridView_Input_PlotType.Rows[4].Cells[1].Value);
                                        }
                                    }
                                }
                            }
                            
                            // Each axis collapses to a single value. plotarea[4] and plotarea[5]
                            // are never written in any 2D branch, so they keep whatever an earlier
                            // 3D selection left there.
                            MUSTProfile.plotarea[0] = temp1; //inptstr.X1
                            MUSTProfile.plotarea[1] = temp1; //inptstr.X2
                            MUSTProfile.plotarea[2] = temp2; //inptstr.Y1
                            MUSTProfile.plotarea[3] = temp2; //inptstr.Y2

                            // The third argument is 0 because 2D has no height coordinate.
                            interaction_Area_1D.point(temp1, temp2, 0);

                        }
                    }
                }
                else if (comboBox_Input_PlotType.SelectedIndex == 1)
                {
                    // Rows 0 and 1 are the x endpoints, row 2 the fixed y, and row 3 the optional
                    // time value.
                    MUSTProfile.plottype = 2; //Line X

                    if (dataGridView_Input_PlotType.RowCount > 2 && dataGridView_Input_PlotType.Rows[0].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[1].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[2].Cells[1].Value != null)
                    {
                        bool row1 = Double.TryParse(dataGridView_Input_PlotType.Rows[0].Cells[1].Value.ToString(), out double temp1);
                        bool row2 = Double.TryParse(dataGridView_Input_PlotType.Rows[1].Cells[1].Value.ToString(), out double temp2);
                        bool row3 = Double.TryParse(dataGridView_Input_PlotType.Rows[2].Cells[1].Value.ToString(), out double temp3);
                        if (!row1 || !row2 || !row3)
                        {
                            MessageBox.Show("Plot Type Value should be numeric.");
                            dataGridView_Input_PlotType.Rows[0].Cells[1].Value = "0.0";
                            dataGridView_Input_PlotType.Rows[1].Cells[1].Value = l;
                            // This restores a line across the full length at half the width. With
                            // l = 300 and w = 100 the cells become 0.0, 300 and 50.
                            dataGridView_Input_PlotType.Rows[2].Cells[1].Value = w / 2;
                        }
                        else
                        {
                            // One failing bound resets all three cells to the full-length
                            // defaults, whichever cell was at fault.
                            if (temp1 < 0 || temp2 < 0 || temp1 > l || temp2 > l || temp3 < 0 || temp3 > w)
                            {
                                MessageBox.Show("Plot Type Value is out of range.");
                                dataGridView_Input_PlotType.Rows[0].Cells[1].Value = "0.0";
                                dataGridView_Input_PlotType.Rows[1].Cells[1].Value = l;
                                dataGridView_Input_PlotType.Rows[2].Cells[1].Value = w / 2;
                                return;
                            }

                            // Row 3 holds the time value here, because the fixed y takes row 2.
                            if (dataGridView_Input_PlotType.RowCount > 3 && dataGridView_Input_PlotType.Rows[3].Cells[1].Value != null)
                            {

                                if (Double.TryParse(dataGridView_Input_PlotType.Rows[3].Cells[1].Value.ToString(), out double plottypetime))
                                {
                                    if (plottypetime < 0)
                                    {
                                        MessageBox.Show("Plot Type Value connot be negative.");
                                        dataGridView_Input_PlotType.Rows[3].Cells[1].Value = "20.0";
                                        return;
                                    }
                                    else
                                    {
                                        if (dataGridView_Input_PlotType.RowCount > 3 && dataGridView_Input_PlotType.Rows[3].Cells[1].Value != null)
                                        {
                                            MUSTProfile.Simulationrange[0] = 1.0;
                                            MUSTProfile.Simulationrange[1] = 0.0;
                                            MUSTProfile.Simulationrange[2] = Convert.ToDouble(dataGridView_Input_PlotType.Rows[3].Cells[1].Value);
                                        }
                                    }
                                    
                                }
                                else
                                {
                                    MessageBox.Show("Plot Type Value should be numeric.");
                                    dataGridView_Input_PlotType.Rows[3].Cells[1].Value = "20.0";
                                    return;
                                }
                            }
                            

                            if (temp1 > temp2)
                            {
                                MUSTProfile.plotarea[0] = temp2; //inptstr.twopoint_X1
                                MUSTProfile.plotarea[1] = temp1; //inptstr.twopoint_X2
                            }
                            else
                            {
                                MUSTProfile.plotarea[0] = temp1; //inptstr.twopoint_X1
                                MUSTProfile.plotarea[1] = temp2; //inptstr.twopoint_X2
                            }
                            // y is fixed along the line, so both ends of its range are the single
                            // row 2 value.
                            MUSTProfile.plotarea[2] = temp3; //inptstr.Y1
                            MUSTProfile.plotarea[3] = temp3; //inptstr.Y2

                            // The x endpoints are passed as typed and y is passed twice. The last
                            // two arguments are 0.
                            interaction_Area_1D.Line(temp1, temp2, temp3, temp3, 0, 0);
                        }
                    }
                }
                else if (comboBox_Input_PlotType.SelectedIndex == 2)
                {
                    // In this branch the local names follow the axis, not the row. temp3 and temp4
                    // hold the y endpoints from rows 0 and 1, and temp1 holds the fixed x from row
                    // 2.
                    MUSTProfile.plottype = 3; //Line Y

                    if (dataGridView_Input_PlotType.RowCount > 2 && dataGridView_Input_PlotType.Rows[0].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[1].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[2].Cells[1].Value != null)
                    {
                        bool row1 = Double.TryParse(dataGridView_Input_PlotType.Rows[0].Cells[1].Value.ToString(), out double temp3);
                        bool row2 = Double.TryParse(dataGridView_Input_PlotType.Rows[1].Cells[1].Value.ToString(), out double temp4);
                        bool row3 = Double.TryParse(dataGridView_Input_PlotType.Rows[2].Cells[1].Value.ToString(), out double temp1);
                        if (!row1 || !row2 || !row3)
                        {
                            MessageBox.Show("Plot Type Value should be numeric.");
                            dataGridView_Input_PlotType.Rows[0].Cells[1].Value = "0.0";
                            dataGridView_Input_PlotType.Rows[1].Cells[1].Value = w;
                            // This restores a line across the full width at half the length. With
                            // w = 100 and l = 300 the cells become 0.0, 100 and 150.
                            dataGridView_Input_PlotType.Rows[2].Cells[1].Value = l / 2;
                        }
                        else
                        {

                            // The y endpoints are bounded by w and the fixed x by l, which is the
                            // reverse of the Line X branch.
                            if (temp3 < 0 || temp4 < 0 || temp3 > w || temp4 > w || temp1 < 0 || temp1 > l)
                            {
                                MessageBox.Show("Plot Type Value is out of range.");
                                dataGridView_Input_PlotType.Rows[0].Cells[1].Value = "0.0";
                                dataGridView_Input_PlotType.Rows[1].Cells[1].Value = w;
                                dataGridView_Input_PlotType.Rows[2].Cells[1].Value = l / 2;
                                return;
                            }

                            if (dataGridView_Input_PlotType.RowCount > 3 && dataGridView_Input_PlotType.Rows[3].Cells[1].Value != null)
                            {
                                if (Double.TryParse(dataGridView_Input_PlotType.Rows[3].Cells[1].Value.ToString(), out double plottypetime))
                                {
                                    if (plottypetime < 0)
                                    {
                                        MessageBox.Show("Plot Type Value connot be negative.");
                                        dataGridView_Input_PlotType.Rows[3].Cells[1].Value = "20.0";
                                        return;
                                    }
                                    else
                                    {
                                        if (dataGridView_Input_PlotType.RowCount > 3 && dataGridView_Input_PlotType.Rows[3].Cells[1].Value != null)
                                        {
                                            MUSTProfile.Simulationrange[0] = 1.0;
                                            MUSTProfile.Simulationrange[1] = 0.0;
                                            MUSTProfile.Simulationrange[2] = Convert.ToDouble(dataGridView_Input_PlotType.Rows[3].Cells[1].Value);
                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Plot Type Value should be numeric.");
                                    dataGridView_Input_PlotType.Rows[3].Cells[1].Value = "20.0";
                                    return;
                                }
                            }
                            
                            

                            // x is fixed, so it fills both plotarea[0] and plotarea[1]. The sorted
                            // y range goes into indices 2 and 3.
                            MUSTProfile.plotarea[0] = temp1; //inptstr.twopoint_X1
                            MUSTProfile.plotarea[1] = temp1; //inptstr.twopoint_X2
                            if (temp3 > temp4)
                            {
                                MUSTProfile.plotarea[2] = temp4; //inptstr.Y1
                                MUSTProfile.plotarea[3] = temp3; //inptstr.Y2
                            }
                            else
                            {
                                MUSTProfile.plotarea[2] = temp3; //inptstr.Y1
                                MUSTProfile.plotarea[3] = temp4; //inptstr.Y2
                            }

                            // The fixed x is passed twice, then the y endpoints in typed order,
                            // with 0 for the last two arguments.
                            interaction_Area_1D.Line(temp1, temp1, temp3, temp4, 0, 0);

                        }
                    }
                }
                else if (comboBox_Input_PlotType.SelectedIndex == 3 || comboBox_Input_PlotType.SelectedIndex == 4)
                {
                    // Indices 3 and 4 share all the input handling below, and only the stored
                    // plottype differs between them.
                    if (comboBox_Input_PlotType.SelectedIndex == 3)
                    {
                        MUSTProfile.plottype = 5; //Xplane
                    }
                    else if (comboBox_Input_PlotType.SelectedIndex == 4)
                    {
                        MUSTProfile.plottype = 6; //Yplane
                    }

                    // Rows 0 and 1 are the x range, rows 2 and 3 the y range, and row 4 the
                    // optional time value. All four range rows must be filled.
                    if (dataGridView_Input_PlotType.RowCount > 3 && dataGridView_Input_PlotType.Rows[0].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[1].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[2].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[3].Cells[1].Value != null)
                    {
                        bool row1 = Double.TryParse(dataGridView_Input_PlotType.Rows[0].Cells[1].Value.ToString(), out double temp1);
                        bool row2 = Double.TryParse(dataGridView_Input_PlotType.Rows[1].Cells[1].Value.ToString(), out double temp2);
                        bool row3 = Double.TryParse(dataGridView_Input_PlotType.Rows[2].Cells[1].Value.ToString(), out double temp3);
                        bool row4 = Double.TryParse(dataGridView_Input_PlotType.Rows[3].Cells[1].Value.ToString(), out double temp4);
                        if (!row1 || !row2 || !row3 || !row4)
                        {
                            MessageBox.Show("Plot Type Value should be numeric.");
                            // The fallback covers the whole domain, 0 to l by 0 to w.
                            dataGridView_Input_PlotType.Rows[0].Cells[1].Value = "0.0";
                            dataGridView_Input_PlotType.Rows[1].Cells[1].Value = l;
                            dataGridView_Input_PlotType.Rows[2].Cells[1].Value = "0.0";
                            dataGridView_Input_PlotType.Rows[3].Cells[1].Value = w;
                        }
                        else
                        {
                            // All four edges are bounded inclusively, x by l and y by w. One
                            // failure resets every range cell to the whole domain.
                            if (temp1 < 0 || temp2 < 0 || temp1 > l || temp2 > l || temp3 < 0 || temp3 > w || temp4 < 0 || temp4 > w)
                            {
                                MessageBox.Show("Plot Type Value is out of range.");
                                dataGridView_Input_PlotType.Rows[0].Cells[1].Value = "0.0";
                                dataGridView_Input_PlotType.Rows[1].Cells[1].Value = l;
                                dataGridView_Input_PlotType.Rows[2].Cells[1].Value = "0.0";
                                dataGridView_Input_PlotType.Rows[3].Cells[1].Value = w;
                                return;
                            }


                            // Row 4 holds the time value, after the four range rows.
                            if (dataGridView_Input_PlotType.RowCount > 4 && dataGridView_Input_PlotType.Rows[4].Cells[1].Value != null)
                            {
                                if (Double.TryParse(dataGridView_Input_PlotType.Rows[4].Cells[1].Value.ToString(), out double plottypetime))
                                {
                                    if (plottypetime < 0)
                                    {
                                        MessageBox.Show("Plot Type Value connot be negative..");
                                        dataGridView_Input_PlotType.Rows[4].Cells[1].Value = "20.0";
                                        return;
                                    }
                                    else
                                    {
                                        if (dataGridView_Input_PlotType.RowCount > 3 && dataGridView_Input_PlotType.Rows[4].Cells[1].Value != null)
                                        {
                                            MUSTProfile.Simulationrange[0] = 1.0;
                                            MUSTProfile.Simulationrange[1] = 0.0;
                                            MUSTProfile.Simulationrange[2] = Convert.ToDouble(dataGridView_Input_PlotType.Rows[4].Cells[1].Value);
                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Plot Type Value should be numeric.");
                                    dataGridView_Input_PlotType.Rows[4].Cells[1].Value = "20.0";
                                    return;
                                }
                            }
                            
                            // Each axis is ordered on its own. x entries of 250 and 40 with y
                            // entries of 0 and 80 give plotarea = {40, 250, 0, 80}.
                            if (temp1 > temp2)
                            {
                                MUSTProfile.plotarea[0] = temp2; //inptstr.X1
                                MUSTProfile.plotarea[1] = temp1; //inptstr.X2
                            }
                            else
                            {
                                MUSTProfile.plotarea[0] = temp1; //inptstr.twopoint_X1
                                MUSTProfile.plotarea[1] = temp2; //inptstr.twopoint_X2
                            }
                            if (temp3 > temp4)
                            {
                                MUSTProfile.plotarea[2] = temp4; //inptstr.Y1
                                MUSTProfile.plotarea[3] = temp3; //inptstr.Y2
                            }
                            else
                            {
                                MUSTProfile.plotarea[2] = temp3; //inptstr.Y1
                                MUSTProfile.plotarea[3] = temp4; //inptstr.Y2
                            }
                            // The ranges are passed in typed order, with 0 as the last argument.
                            interaction_Area_1D.observationPlane(temp1, temp2, temp3, temp4, 0);
                        }
                    }
                }
            }
            else if(radioButton_dimension_3D.Checked)
            {
                // In 3D the combo indices map as follows: 0 is a point, 1 a line along x, 2 a line
                // along y, 3 a line along z (plottype 4), and 4 the plane with plottype 5. No
                // index here produces plottype 6.
                if (comboBox_Input_PlotType.SelectedIndex == 0)
                {
                    MUSTProfile.plottype = 1; //point

                    // Rows 0, 1 and 2 are the x, y and z coordinates.
                    if (dataGridView_Input_PlotType.RowCount > 2 && dataGridView_Input_PlotType.Rows[0].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[1].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[2].Cells[1].Value != null)
                    {
                        bool row1 = Double.TryParse(dataGridView_Input_PlotType.Rows[0].Cells[1].Value.ToString(), out double temp1);
                        bool row2 = Double.TryParse(dataGridView_Input_PlotType.Rows[1].Cells[1].Value.ToString(), out double temp2);
                        bool row3 = Double.TryParse(dataGridView_Input_PlotType.Rows[2].Cells[1].Value.ToString(), out double temp3);
                        if (!row1 || !row2 || !row3)
                        {
                            MessageBox.Show("Plot Type Value should be numeric.");
                            dataGridView_Input_PlotType.Rows[0].Cells[1].Value = l / 2;
                            dataGridView_Input_PlotType.Rows[1].Cells[1].Value = w / 2;
                            // The fallback is the centre of the box. With l = 300, w = 100 and h =
                            // 60 the cells become 150, 50 and 30.
                            dataGridView_Input_PlotType.Rows[2].Cells[1].Value = h / 2;
                        }
                        else
                        {
                            // The z coordinate is bounded by h, the third domain size that only 3D
                            // branches read.
                            if (temp1 < 0 || temp1 > l || temp2 < 0 || temp2 > w || temp3 < 0 || temp3 > h)
                            {
                                MessageBox.Show("Plot Type Value is out of range.");
                                return;
                            }

                            // This three-value block sits in rows 3 to 5, one row lower than in
                            // 2D, because of the z coordinate.
                            if (dataGridView_Input_PlotType.RowCount > 5 && dataGridView_Input_PlotType.Rows[3].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[4].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[5].Cells[1].Value != null)
                            {
                                bool row4 = Double.TryParse(dataGridView_Input_PlotType.Rows[3].Cells[1].Value.ToString(), out double temp4);
                                bool row5 = Double.TryParse(dataGridView_Input_PlotType.Rows[4].Cells[1].Value.ToString(), out double temp5);
                                bool row6 = Double.TryParse(dataGridView_Input_PlotType.Rows[5].Cells[1].Value.ToString(), out double temp6);
                                if (!row4 || !row5 || !row6)
                                {
                                    MessageBox.Show("Plot Type Value should be numeric.");
                                    dataGridView_Input_PlotType.Rows[3].Cells[1].Value = "10.0";
                                    dataGridView_Input_PlotType.Rows[4].Cells[1].Value = "1.0";
                                    dataGridView_Input_PlotType.Rows[5].Cells[1].Value = "0.0";
                                    return;
                                }
                                else
                                {
                                    if (temp4 < 0 || temp5 < 0 || temp6 < 0)
                                    {
                                        MessageBox.Show("Plot Type Value connot be negative.");
                                        dataGridView_Input_PlotType.Rows[3].Cells[1].Value = "10.0";
                                        dataGridView_Input_PlotType.Rows[4].Cells[1].Value = "1.0";
                                        dataGridView_Input_PlotType.Rows[5].Cells[1].Value = "0.0";
                                        return;
                                    }
                                    else
                                    {
                                        if (dataGridView_Input_PlotType.RowCount > 5 && dataGridView_Input_PlotType.Rows[3].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[4].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[5].Cells[1].Value != null)
                                        {
                                            MUSTProfile.Simulationrange[0] = Convert.ToDouble(dataGridView_Input_PlotType.Rows[3].Cells[1].Value);
                                            MUSTProfile.Simulationrange[1] = Convert.ToDouble(dataGridView_Input_PlotType.Rows[4].Cells[1].Value);
                                            MUSTProfile.Simulationrange[2] = Convert.ToDouble(dataGridView_Input_PlotType.Rows[5].Cells[1].Value);
                                        }
                                    }
                                }

                            }
                            
                            // All three axes collapse to single values. A point at 150, 50, 30
                            // gives plotarea = {150, 150, 50, 50, 30, 30}.
                            MUSTProfile.plotarea[0] = temp1; //inptstr.X1
                            MUSTProfile.plotarea[1] = temp1; //inptstr.X2
                            MUSTProfile.plotarea[2] = temp2; //inptstr.Y1
                            MUSTProfile.plotarea[3] = temp2; //inptstr.Y2
                            MUSTProfile.plotarea[4] = temp3; //inptstr.Z1
                            MUSTProfile.plotarea[5] = temp3; //inptstr.Z2

                            // This is the one point call that passes a height other than 0.
                            interaction_Area_1D.point(temp1, temp2, temp3);

                        }
                    }
                }
                else if (comboBox_Input_PlotType.SelectedIndex == 1)
                {
                    // Rows 0 and 1 are the x endpoints, row 2 the fixed y, row 3 the fixed z, and
                    // row 4 the optional time value.
                    MUSTProfile.plottype = 2; //Line x

                    if (dataGridView_Input_PlotType.RowCount > 3 && dataGridView_Input_PlotType.Rows[0].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[1].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[2].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[3].Cells[1].Value != null)
                    {
                        bool row1 = Double.TryParse(dataGridView_Input_PlotType.Rows[0].Cells[1].Value.ToString(), out double temp1);
                        bool row2 = Double.TryParse(dataGridView_Input_PlotType.Rows[1].Cells[1].Value.ToString(), out double temp2);
                        bool row3 = Double.TryParse(dataGridView_Input_PlotType.Rows[2].Cells[1].Value.ToString(), out double temp3);
                        bool row4 = Double.TryParse(dataGridView_Input_PlotType.Rows[3].Cells[1].Value.ToString(), out double temp4);
                        if (!row1 || !row2 || !row3 || !row4)
                        {
                            MessageBox.Show("Plot Type Value should be numeric.");
                            dataGridView_Input_PlotType.Rows[0].Cells[1].Value = "0.0";
                            dataGridView_Input_PlotType.Rows[1].Cells[1].Value = l;
                            dataGridView_Input_PlotType.Rows[2].Cells[1].Value = w / 2;
                            dataGridView_Input_PlotType.Rows[3].Cells[1].Value = h / 2;
                        }
                        else
                        {
                            // The x endpoints are bounded by l, y by w and z by h. One failure
                            // resets all four cells to a full-length line through the middle of
                            // the cross-section.
                            if (temp1 < 0 || temp2 < 0 || temp1 > l || temp2 > l || temp3 < 0 || temp3 > w || temp4 < 0 || temp4 > h)
                            {
                                MessageBox.Show("Plot Type Value is out of range.");
                                dataGridView_Input_PlotType.Rows[0].Cells[1].Value = "0.0";
                                dataGridView_Input_PlotType.Rows[1].Cells[1].Value = l;
                                dataGridView_Input_PlotType.Rows[2].Cells[1].Value = w / 2;
                                dataGridView_Input_PlotType.Rows[3].Cells[1].Value = h / 2;
                                return;
                            }


                            if (dataGridView_Input_PlotType.RowCount > 4 && dataGridView_Input_PlotType.Rows[4].Cells[1].Value != null)
                            {
                                if (Double.TryParse(dataGridView_Input_PlotType.Rows[4].Cells[1].Value.ToString(), out double plottypetime))
                                {
                                    if (plottypetime < 0)
                                    {
                                        MessageBox.Show("Plot Type Value connot be negative.");
                                        dataGridView_Input_PlotType.Rows[4].Cells[1].Value = "20.0";
                                        return;
                                    }
                                    else
                                    {
                                        if (dataGridView_Input_PlotType.RowCount > 4 && dataGridView_Input_PlotType.Rows[4].Cells[1].Value != null)
                                        {
                                            MUSTProfile.Simulationrange[0] = 1.0;
                                            MUSTProfile.Simulationrange[1] = 0.0;
                                            MUSTProfile.Simulationrange[2] = Convert.ToDouble(dataGridView_Input_PlotType.Rows[4].Cells[1].Value);
                                        }
                                    }

                                }
                                else
                                {
                                    MessageBox.Show("Plot Type Value should be numeric.");
                                    dataGridView_Input_PlotType.Rows[4].Cells[1].Value = "20.0";
                                    return;
                                }
                            }
                            

                            if (temp1 > temp2)
                            {
                                MUSTProfile.plotarea[0] = temp2; //inptstr.X1
                                MUSTProfile.plotarea[1] = temp1; //inptstr.X2
                            }
                            else
                            {
                                MUSTProfile.plotarea[0] = temp1; //inptstr.X1
                                MUSTProfile.plotarea[1] = temp2; //inptstr.X2
                            }
                            // y and z are both fixed along the line, so each fills its pair of
                            // plotarea slots with one value.
                            MUSTProfile.plotarea[2] = temp3; //inptstr.Y1
                            MUSTProfile.plotarea[3] = temp3; //inptstr.Y2
                            MUSTProfile.plotarea[4] = temp4; //inptstr.Z1
                            MUSTProfile.plotarea[5] = temp4; //inptstr.Z2

                            // The x endpoints are passed as typed, followed by y twice and z
                            // twice.
                            interaction_Area_1D.Line(temp1, temp2, temp3, temp3, temp4, temp4);
                        }
                    }
                }
                else if (comboBox_Input_PlotType.SelectedIndex == 2)
                {
                    // temp3 and temp4 take the y endpoints from rows 0 and 1, temp1 the fixed x
                    // from row 2, and temp2 the fixed z from row 3.
                    MUSTProfile.plottype = 3; //Line Y

                    if (dataGridView_Input_PlotType.RowCount > 3 && dataGridView_Input_PlotType.Rows[0].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[1].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[2].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[3].Cells[1].Value != null)
                    {
                        bool row1 = Double.TryParse(dataGridView_Input_PlotType.Rows[0].Cells[1].Value.ToString(), out double temp3);
                        bool row2 = Double.TryParse(dataGridView_Input_PlotType.Rows[1].Cells[1].Value.ToString(), out double temp4);
                        bool row3 = Double.TryParse(dataGridView_Input_PlotType.Rows[2].Cells[1].Value.ToString(), out double temp1);
                        bool row4 = Double.TryParse(dataGridView_Input_PlotType.Rows[3].Cells[1].Value.ToString(), out double temp2);
                        if (!row1 || !row2 || !row3 || !row4)
                        {
                            MessageBox.Show("Plot Type Value should be numeric.");
                            dataGridView_Input_PlotType.Rows[0].Cells[1].Value = "0.0";
                            dataGridView_Input_PlotType.Rows[1].Cells[1].Value = w;
                            dataGridView_Input_PlotType.Rows[2].Cells[1].Value = l / 2;
                            dataGridView_Input_PlotType.Rows[3].Cells[1].Value = h / 2;
                            return;
                        }
                        else
                        {
                            // The y endpoints are checked against w, x against l and z against h.
                            // Any failure restores a full-width line at half length and half
                            // height.
                            if (temp3 < 0 || temp4 < 0 || temp3 > w || temp4 > w || temp1 < 0 || temp1 > l || temp2 < 0 || temp2 > h)
                            {
                                MessageBox.Show("Plot Type Value is out of range.");
                                dataGridView_Input_PlotType.Rows[0].Cells[1].Value = "0.0";
                                dataGridView_Input_PlotType.Rows[1].Cells[1].Value = w;
                                dataGridView_Input_PlotType.Rows[2].Cells[1].Value = l / 2;
                                dataGridView_Input_PlotType.Rows[3].Cells[1].Value = h / 2;
                                return;
                            }


                            if (dataGridView_Input_PlotType.RowCount > 4 && dataGridView_Input_PlotType.Rows[4].Cells[1].Value != null)
                            {
                                if (Double.TryParse(dataGridView_Input_PlotType.Rows[4].Cells[1].Value.ToString(), out double plottypetime))
                                {
                                    if (plottypetime < 0)
                                    {
                                        MessageBox.Show("Plot Type Value connot be negative.");
                                        dataGridView_Input_PlotType.Rows[4].Cells[1].Value = "20.0";
                                        return;
                                    }
                                    else
                                    {
                                        if (dataGridView_Input_PlotType.RowCount > 4 && dataGridView_Input_PlotType.Rows[4].Cells[1].Value != null)
                                        {
                                            MUSTProfile.Simulationrange[0] = 1.0;
                                            MUSTProfile.Simulationrange[1] = 0.0;
                                            MUSTProfile.Simulationrange[2] = Convert.ToDouble(dataGridView_Input_PlotType.Rows[4].Cells[1].Value);
                                        }
                                    }
  
                                }
                                else
                                {
                                    MessageBox.Show("Plot Type Value should be numeric.");
                                    dataGridView_Input_PlotType.Rows[4].Cells[1].Value = "20.0";
                                    return;
                                }
                            }


                            MUSTProfile.plotarea[0] = temp1; //inptstr.X1
                            MUSTProfile.plotarea[1] = temp1; //inptstr.X2
                            if (temp3 > temp4)
                            {
                                MUSTProfile.plotarea[2] = temp4; //inptstr.Y1
                                MUSTProfile.plotarea[3] = temp3; //inptstr.Y2
                            }
                            else
                            {
                                MUSTProfile.plotarea[2] = temp3; //inptstr.Y1
                                MUSTProfile.plotarea[3] = temp4; //inptstr.Y2
                            }
                            MUSTProfile.plotarea[4] = temp2; //inptstr.Z1
                            MUSTProfile.plotarea[5] = temp2; //inptstr.Z2

                            // The fixed x and z values are each passed twice around the y
                            // endpoints, which keep their typed order.
                            interaction_Area_1D.Line(temp1, temp1, temp3, temp4, temp2, temp2);
                        }
                    }
                }
                else if (comboBox_Input_PlotType.SelectedIndex == 3)
                {
                    // Rows 0 and 1 are the z endpoints, held in temp4 and temp5 and bounded by h.
                    // Row 2 is the fixed x in temp3, and row 3 the fixed y in temp6.
                    MUSTProfile.plottype = 4; //Line Z

                    if (dataGridView_Input_PlotType.RowCount > 3 && dataGridView_Input_PlotType.Rows[0].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[1].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[2].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[3].Cells[1].Value != null)
                    {
                        bool row1 = Double.TryParse(dataGridView_Input_PlotType.Rows[0].Cells[1].Value.ToString(), out double temp4);
                        bool row2 = Double.TryParse(dataGridView_Input_PlotType.Rows[1].Cells[1].Value.ToString(), out double temp5);
                        bool row3 = Double.TryParse(dataGridView_Input_PlotType.Rows[2].Cells[1].Value.ToString(), out double temp3);
                        bool row4 = Double.TryParse(dataGridView_Input_PlotType.Rows[3].Cells[1].Value.ToString(), out double temp6);
                        if (!row1 || !row2 || !row3 || !row4)
                        {
                            MessageBox.Show("Plot Type Value should be numeric.");
                            dataGridView_Input_PlotType.Rows[0].Cells[1].Value = "0.0";
                            dataGridView_Input_PlotType.Rows[1].Cells[1].Value = h;
                            dataGridView_Input_PlotType.Rows[2].Cells[1].Value = l / 2;
                            dataGridView_Input_PlotType.Rows[3].Cells[1].Value = w / 2;
                            return;
                        }
                        else
                        {
                            // Any failure restores a line over the full height through the middle
                            // of the floor plan, which is 0 to h at l / 2 and w / 2.
                            if (temp4 < 0 || temp5 < 0 || temp4 > h || temp5 > h || temp3 < 0 || temp3 > l || temp6 < 0 || temp6 > w)
                            {
                                MessageBox.Show("Plot Type Value is out of range.");
                                dataGridView_Input_PlotType.Rows[0].Cells[1].Value = "0.0";
                                dataGridView_Input_PlotType.Rows[1].Cells[1].Value = h;
                                dataGridView_Input_PlotType.Rows[2].Cells[1].Value = l / 2;
                                dataGridView_Input_PlotType.Rows[3].Cells[1].Value = w / 2;
                                return;
                            }

                            if (dataGridView_Input_PlotType.RowCount > 4 && dataGridView_Input_PlotType.Rows[4].Cells[1].Value != null)
                            {
                                if (Double.TryParse(dataGridView_Input_PlotType.Rows[4].Cells[1].Value.ToString(), out double plottypetime))
                                {
                                    if (plottypetime < 0)
                                    {
                                        MessageBox.Show("Plot Type Value connot be negative.");
                                        dataGridView_Input_PlotType.Rows[4].Cells[1].Value = "20.0";
                                        return;
                                    }
                                    else
                                    {
                                        if (dataGridView_Input_PlotType.RowCount > 4 && dataGridView_Input_PlotType.Rows[4].Cells[1].Value != null)
                                        {
                                            MUSTProfile.Simulationrange[0] = 1.0;
                                            MUSTProfile.Simulationrange[1] = 0.0;
                                            MUSTProfile.Simulationrange[2] = Convert.ToDouble(dataGridView_Input_PlotType.Rows[4].Cells[1].Value);
                                        }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Plot Type Value should be numeric.");
                                    dataGridView_Input_PlotType.Rows[4].Cells[1].Value = "20.0";
                                    return;
                                }
                            }


                            // Only the z range is sorted, into plotarea[4] and plotarea[5]. Rows
                            // of 30, 5, 150 and 50 give plotarea = {150, 150, 50, 50, 5, 30}.
                            MUSTProfile.plotarea[0] = temp3; //inptstr.X1
                            MUSTProfile.plotarea[1] = temp3; //inptstr.X2
                            if (temp4 > temp5)
                            {
                                MUSTProfile.plotarea[4] = temp5; //inptstr.Z1
                                MUSTProfile.plotarea[5] = temp4; //inptstr.Z2
                            }
                            else
                            {
                                MUSTProfile.plotarea[4] = temp4; //inptstr.Z1
                                MUSTProfile.plotarea[5] = temp5; //inptstr.Z2
                            }
                            MUSTProfile.plotarea[2] = temp6; //inptstr.Y1
                            MUSTProfile.plotarea[3] = temp6; //inptstr.Y2

                            // The fixed x and y values are each passed twice, then the z endpoints
                            // in typed order.
                            interaction_Area_1D.Line(temp3, temp3, temp6, temp6, temp4, temp5);
                        }
                    }
                }
                else if (comboBox_Input_PlotType.SelectedIndex == 4)
                {
                    // This is the same plottype 5 as 2D index 3, but it adds a height in row 4,
                    // bounded by h. Row 5 then holds the optional time value.
                    MUSTProfile.plottype = 5; //Xplane

                    if (dataGridView_Input_PlotType.RowCount > 4 && dataGridView_Input_PlotType.Rows[0].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[1].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[2].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[3].Cells[1].Value != null && dataGridView_Input_PlotType.Rows[4].Cells[1].Value != null)
                    {
                        bool row1 = Double.TryParse(dataGridView_Input_PlotType.Rows[0].Cells[1].Value.ToString(), out double temp1);
                        bool row2 = Double.TryParse(dataGridView_Input_PlotType.Rows[1].Cells[1].Value.ToString(), out double temp2);
                        bool row3 = Double.TryParse(dataGridView_Input_PlotType.Rows[2].Cells[1].Value.ToString(), out double temp3);
                        bool row4 = Double.TryParse(dataGridView_Input_PlotType.Rows[3].Cells[1].Value.ToString(), out double temp4);
                        bool row5 = Double.TryParse(dataGridView_Input_PlotType.Rows[4].Cells[1].Value.ToString(), out double temp5);
                        if (!row1 || !row2 || !row3 || !row4 || !row5)
                        {
                            MessageBox.Show("Plot Type Value should be numeric.");
                            dataGridView_Input_PlotType.Rows[0].Cells[1].Value = "0.0";
                            dataGridView_Input_PlotType.Rows[1].Cells[1].Value = l;
                            dataGridView_Input_PlotType.Rows[2].Cells[1].Value = "0.0";
                            dataGridView_Input_PlotType.Rows[3].Cells[1].Value = w;
                            // The fallback spans the whole floor plan at half height. With h = 60
                            // the height cell becomes 30.
                            dataGridView_Input_PlotType.Rows[4].Cells[1].Value = h / 2;
                            return;
                        }
                        else
                        {
                            // The x range is bounded by l, the y range by w and the height by h.
                            // One failure resets all five cells.
                            if (temp1 < 0 || temp2 < 0 || temp1 > l || temp2 > l || temp3 < 0 || temp3 > w || temp4 < 0 || temp4 > w || temp5 < 0 || temp5 > h)
                            {
                                MessageBox.Show("Plot Type Value is out of range.");
                                dataGridView_Input_PlotType.Rows[0].Cells[1].Value = "0.0";
                                dataGridView_Input_PlotType.Rows[1].Cells[1].Value = l;
                                dataGridView_Input_PlotType.Rows[2].Cells[1].Value = "0.0";
                                dataGridView_Input_PlotType.Rows[3].Cells[1].Value = w;
                                dataGridView_Input_PlotType.Rows[4].Cells[1].Value = h / 2;
                                return;
                            }


                            // RowCount > 5 makes sure Rows[5] exists before the time value is
                            // read.
                            if (dataGridView_Input_PlotType.RowCount > 5 && dataGridView_Input_PlotType.Rows[5].Cells[1].Value != null)
                            {
                                if (Double.TryParse(dataGridView_Input_PlotType.Rows[5].Cells[1].Value.ToString(), out double plottypetime))
                                {
                                    if (plottypetime < 0)
                                    {
                                        MessageBox.Show("Plot Type Value connot be negative..");
                                        dataGridView_Input_PlotType.Rows[5].Cells[1].Value = "20.0";
                                        return;
                                    }
                                    else
                                    {
                                        if (dataGridView_Input_PlotType.RowCount > 5 && dataGridView_Input_PlotType.Rows[5].Cells[1].Value != null)
                                        {
                                            MUSTProfile.Simulationrange[0] = 1.0;
                                            MUSTProfile.Simulationrange[1] = 0.0;
                                            MUSTProfile.Simulationrange[2] = Convert.ToDouble(dataGridView_Input_PlotType.Rows[5].Cells[1].Value);
                                        }
                                    } 
                                }
                                else
                                {
                                    MessageBox.Show("Plot Type Value should be numeric.");
                                    dataGridView_Input_PlotType.Rows[5].Cells[1].Value = "20.0";
                                    return;
                                }
                            }
                            
                            // The x and y ranges are stored ascending, and the height in
                            // plotarea[4] and plotarea[5].
                            MUSTProfile.plotarea[4] = temp5; //inptstr.Z1
                            MUSTProfile.plotarea[5] = temp5; //inptstr.Z2
                            if (temp1 > temp2)
                            {
                                MUSTProfile.plotarea[0] = temp2; //inptstr.X1
                                MUSTProfile.plotarea[1] = temp1; //inptstr.X2
                            }
                            else
                            {
                                MUSTProfile.plotarea[0] = temp1; //inptstr.twopoint_X1
                                MUSTProfile.plotarea[1] = temp2; //inptstr.twopoint_X2
                            }
                            if (temp3 > temp4)
                            {
                                MUSTProfile.plotarea[2] = temp4; //inptstr.Y1
                                MUSTProfile.plotarea[3] = temp3; //inptstr.Y2
                            }
                            else
                            {
                                MUSTProfile.plotarea[2] = temp3; //inptstr.Y1
                                MUSTProfile.plotarea[3] = temp4; //inptstr.Y2
                            }
                            // The fifth argument is the height from row 4, where the 2D plane
                            // branch passes 0.
                            interaction_Area_1D.observationPlane(temp1, temp2, temp3, temp4, temp5);

                        }
                    }
                }
            }

        }

    }

}
