/*
 * Validates every input grid of the model form, writes the solver's plain-text input files, runs
 * an external solver executable and then switches the form to its results view. Each input section
 * is checked in turn. On the first blank value a message is shown and the handler returns before
 * any file is touched; values that pass are normalised in place by appending ".0" to whole
 * numbers. Only after all checks are old .txt inputs and the output folder cleared, type.txt and
 * the main data file written and closed, and the solver started and waited for. The result
 * comboboxes are then filled from the same grids the files were written from.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Windows.Forms.DataVisualization.Charting;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Numerics;
using System.Linq;
using Kitware.VTK;

namespace MUST
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs synchronously on the UI thread from start to finish. Each failure path resets the
        /// cursor, shows a message, invokes the click handlers of the section holding the bad value
        /// and returns, so no file is deleted or written unless every check passes. Sections are
        /// checked in this order: plot-type edit state, compounds, domain, source region, boundary
        /// type, source concentration or time-dependent tables, source decay, transport values,
        /// exposure values, then plot type and its grid.
        /// </summary>
        private void runToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The AppStarting cursor stays up through validation, file writing and the wait for
            // the solver; every return path below sets it back to Default, including the normal
            // end of the method.
            this.Cursor = System.Windows.Forms.Cursors.AppStarting;
            //project Input value check
            if (dataGridView_Input_PlotType.CurrentCell != null && dataGridView_Input_PlotType.CurrentCell.IsInEditMode && !dataGridView_Input_PlotType.EndEdit())
            {
                string caption = "Invalid input";
                MessageBox.Show("Please check input of Model Configuration.\n The PlotType is empty.", caption);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                bt_OutputMethod_Click(sender, e);
                return;
            }
            // Every compound row must have a name in column 0. Convert.ToString turns a null cell
            // into an empty string, so both null and blank names fail. These names are later
            // written to type.txt and listed in the result selector.
            for(int i = 0; i< dataGridView_Input_COCs.RowCount;i++)
            {
                if (Convert.ToString(dataGridView_Input_COCs.Rows[i].Cells[0].Value) == "")
                {
                    string caption = "Please check your input in Constituents of concern.";
                    MessageBox.Show("You have some invalid input in Constituents of concern. \n The Constituents of concern's of Names are invaild.", caption);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    bt_COCs_Click(sender, e);
                    return;
                }
            }
            //Domain
            bool MUST_Domain = true;
            // Row 0 of the domain grid, the length, is required in every dimension; 2D also needs
            // row 1 and 3D rows 1 and 2. The test is only for blank text, not for whether the text
            // parses as a number.
            if (Convert.ToString(dataGridView_Input_Domain.Rows[0].Cells[1].Value) == "")
            {
                MUST_Domain = false;
            }
            if (this.radioButton_dimension_2D.Checked == true)
            {
                if (Convert.ToString(dataGridView_Input_Domain.Rows[0].Cells[1].Value) == "" ||
                    Convert.ToString(dataGridView_Input_Domain.Rows[1].Cells[1].Value) == "")
                { MUST_Domain = false; }
            }
            if (this.radioButton_dimension_3D.Checked == true)
            {
                if (Convert.ToString(dataGridView_Input_Domain.Rows[0].Cells[1].Value) == "" ||
                        Convert.ToString(dataGridView_Input_Domain.Rows[1].Cells[1].Value) == "" ||
                        Convert.ToString(dataGridView_Input_Domain.Rows[2].Cells[1].Value) == "")
                { MUST_Domain = false; }
            }
            if (MUST_Domain == false)
            {
                string caption = "Please check input of Model Configuration";
                MessageBox.Show("Please check input of Model Configuration. \n Domain value is invaild. ", caption);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                bt_Geometry_Click(sender, e);
                return;
            }
            // Each domain value without a decimal point gets ".0" appended, so "100" becomes
            // "100.0" while "12.5" is left alone. Cell Value is an object, so += concatenates a
            // string and leaves a string in the cell. Every grid below repeats this normalisation
            // on the cells it checks, so whole numbers reach the data file in real notation.
            for (int i = 0; i < dataGridView_Input_Domain.RowCount; i++)
            {
                if (Convert.ToString(dataGridView_Input_Domain.Rows[i].Cells[1].Value).Contains('.') == false)
                {
                    dataGridView_Input_Domain.Rows[i].Cells[1].Value += ".0";
                }
            }
            //source region
            for (int i = 1; i < dataGridView_Input_SourceRegion.ColumnCount - 1; i++)//column
            {
                // Source-region columns run from 1 to ColumnCount - 2, which skips the first
                // column and the last one. Each of these columns is one region. With ColumnCount 5
                // that is columns 1 to 3, three regions, and every row of each must be filled.
                for (int j = 0; j < dataGridView_Input_SourceRegion.RowCount; j++)//row
                {
                    if (Convert.ToString(dataGridView_Input_SourceRegion.Rows[j].Cells[i].Value) == "")
                    {
                        string caption = "Invalid input";
                        MessageBox.Show("Please check your input in Source Region. The Source Region should input number value.", caption);
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        bt_Source_Click(sender, e);
                        bt_Input_SourceRegion_Click(sender, e);
                        return;
                    }
                    // Value cannot be null at this point: Convert.ToString of null gives "", and
                    // that case has already returned above.
                    if (dataGridView_Input_SourceRegion.Rows[j].Cells[i].Value.ToString().Contains('.') == false)
                    {
                        dataGridView_Input_SourceRegion.Rows[j].Cells[i].Value += ".0";
                    }
                }
            }
            //source boundary
            bool MUST_Source_Boundary = false;
            // Only the first-type and third-type boundary options are accepted. The same two radio
            // buttons later choose the "1" or "3" line in type.txt and the 1BC or 3BC executable.
            if (this.radioButton_boundary_firsttype.Checked == true || this.radioButton_boundary_thirdtype.Checked == true)
            {
                MUST_Source_Boundary = true;
            }
            if(MUST_Source_Boundary == false)
            {
                string caption = "Invalid input";
                MessageBox.Show("Please choose boundary conditions (1BC or 3BC).", caption);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                bt_Source_Click(sender, e);
                bt_Input_SourceBoundary_Click(sender, e);
                return;
            }
            //source concentration
            if (radioBotton_boundary_timedependent.Checked == false)
            {
                // Constant source concentrations are checked only when the time-dependent option
                // is off, over the same region columns as the source-region grid. A null cell
                // stops the run.
                for (int i = 1; i < dataGridView_Input_SourceConcentration.ColumnCount - 1; i++)//column
                {
                    for (int j = 0; j < dataGridView_Input_SourceConcentration.RowCount; j++)//row
                    {
                        if (dataGridView_Input_SourceConcentration.Rows[j].Cells[i].Value == null)
                        {
                            string caption = "Invalid input";
                            MessageBox.Show("Please check your input in Source Concentration. \n The Source Concentration should input number value.", caption);
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                            bt_Source_Click(sender, e);
                            bt_Input_SourceHistory_Click(sender, e);
                            return;
                        }
                        if (dataGridView_Input_SourceConcentration.Rows[j].Cells[i].Value.ToString().Contains('.') == false)
                        {
                            dataGridView_Input_SourceConcentration.Rows[j].Cells[i].Value += ".0";
                        }
                    }
                }
            }
            // Source decay rates in column 2 are required only with the exponential source option.
            // That is also the only option under which they are written to the data file;
            // otherwise five 0.0 lines are written.
            if (radioButton_boundary_Exponential.Checked == true)
            {
                for (int i = 0; i < dataGridView_Input_SourceDecay.RowCount; i++)
                {
                    if (Convert.ToString(dataGridView_Input_SourceDecay.Rows[i].Cells[2].Value) == "")
                    {
                        string caption = "Invalid input";
                        MessageBox.Show("Please check your input in Source Decay Rate. \n The Source Decay Rate should input number value.", caption);
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        bt_Source_Click(sender, e);
                        bt_Input_SourceHistory_Click(sender, e);
                        return;
                    }
                    if (dataGridView_Input_SourceDecay.Rows[i].Cells[2].Value.ToString().Contains('.') == false)
                    {
                        dataGridView_Input_SourceDecay.Rows[i].Cells[2].Value += ".0";
                    }
                }
            }
            // In time-dependent mode the constant-concentration grid is skipped and the per-region
            // concentration tables are checked instead, one table for each source region.
            if (radioBotton_boundary_timedependent.Checked == true)
            {
                // The time-dependent tables are checked from column 1, after the compound-name
                // column, and their last column is skipped the same way as in the other grids.
                for (int i = 1; i < dataGridView_timedependent_source1.ColumnCount - 1; i++)
                {
                    // Table 1 is always checked in this mode. A blank cell stops the run, and a
                    // filled whole number gets ".0" as in the other grids.
                    for (int j = 0; j < dataGridView_timedependent_source1.RowCount; j++)
                    {
                        if (Convert.ToString(dataGridView_timedependent_source1.Rows[j].Cells[i].Value) == "")
                        {
                            string caption = "Invalid input";
                            MessageBox.Show("Please check your input in Concentration. \n The Region 1 Concentration should input number value.", caption);
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                            bt_Source_Click(sender, e);
                            bt_Input_SourceHistory_Click(sender, e);
                            // The last handler call names the table that failed: btC1 for table 1,
                            // through btC5 for table 5 in the nested checks below.
                            bt_Input_Source_manually_btC1_Click(sender,e);
                            return;
                        }
                        if (dataGridView_timedependent_source1.Rows[j].Cells[i].Value.ToString().Contains('.') == false)
                        {
                            dataGridView_timedependent_source1.Rows[j].Cells[i].Value += ".0";
                        }
                    }
                }
                // Tables 2 to 5 are checked only when the source-region grid has enough region
                // columns. ColumnCount greater than 3 means at least two regions, greater than 4
                // three, and so on. With ColumnCount 5, tables 1, 2 and 3 are checked and tables 4
                // and 5 are not.
                if (dataGridView_Input_SourceRegion.ColumnCount > 3)
                {
                    for (int i = 1; i < dataGridView_timedependent_source2.ColumnCount - 1; i++)
                    {
                        for (int j = 0; j < dataGridView_timedependent_source2.RowCount; j++)
                        {
                            if (Convert.ToString(dataGridView_timedependent_source2.Rows[j].Cells[i].Value) == "")
                            {
                                string caption = "Invalid input";
                                MessageBox.Show("Please check your input in Concentration. \n The Region 2 Concentration should input number value.", caption);
                                this.Cursor = System.Windows.Forms.Cursors.Default;
                                bt_Source_Click(sender, e);
                                bt_Input_SourceHistory_Click(sender, e);
                                bt_Input_Source_manually_btC2_Click(sender, e);
                                return;
                            }
                            if (dataGridView_timedependent_source2.Rows[j].Cells[i].Value.ToString().Contains('.') == false)
                            {
                                dataGridView_timedependent_source2.Rows[j].Cells[i].Value += ".0";
                            }
                        }
                    }
                    if (dataGridView_Input_SourceRegion.ColumnCount > 4)
                    {
                        for (int i = 1; i < dataGridView_timedependent_source3.ColumnCount - 1; i++)
                        {
                            for (int j = 0; j < dataGridView_timedependent_source3.RowCount; j++)
                            {
                                if (Convert.ToString(dataGridView_timedependent_source3.Rows[j].Cells[i].Value) == "")
                                {
                                    string caption = "Invalid input";
                                    MessageBox.Show("Please check your input in Concentration. \n The Region 3 Concentration should input number value.", caption);
                                    this.Cursor = System.Windows.Forms.Cursors.Default;
                                    bt_Source_Click(sender, e);
                                    bt_Input_SourceHistory_Click(sender, e);
                                    bt_Input_Source_manually_btC3_Click(sender, e);
                                    return;
                                }
                                if (dataGridView_timedependent_source3.Rows[j].Cells[i].Value.ToString().Contains('.') == false)
                                {
                                    dataGridView_timedependent_source3.Rows[j].Cells[i].Value += ".0";
                                }
                            }
                        }
                        if (dataGridView_Input_SourceRegion.ColumnCount > 5)
                        {
                            for (int i = 1; i < dataGridView_timedependent_source4.ColumnCount - 1; i++)
                            {
                                for (int j = 0; j < dataGridView_timedependent_source4.RowCount; j++)
                                {
                                    if (Convert.ToString(dataGridView_timedependent_source4.Rows[j].Cells[i].Value) == "")
                                    {
                                        string caption = "Invalid input";
                                        MessageBox.Show("Please check your input in Concentration. \n The Region 4 Concentration should input number value.", caption);
                                        this.Cursor = System.Windows.Forms.Cursors.Default;
                                        bt_Source_Click(sender, e);
                                        bt_Input_SourceHistory_Click(sender, e);
                                        bt_Input_Source_manually_btC4_Click(sender, e);
                                        return;
                                    }
                                    if (dataGridView_timedependent_source4.Rows[j].Cells[i].Value.ToString().Contains('.') == false)
                                    {
                                        dataGridView_timedependent_source4.Rows[j].Cells[i].Value += ".0";
                                    }
                                }
                            }
                            if (dataGridView_Input_SourceRegion.ColumnCount > 6)
                            {
                                for (int i = 1; i < dataGridView_timedependent_source5.ColumnCount - 1; i++)
                                {
                                    for (int j = 0; j < dataGridView_timedependent_source5.RowCount; j++)
                                    {
                                        if (Convert.ToString(dataGridView_timedependent_source5.Rows[j].Cells[i].Value) == "")
                                        {
                                            string caption = "Invalid input";
                                            MessageBox.Show("Please check your input in Concentration. \n The Region 5 Concentration should input number value.", caption);
                                            this.Cursor = System.Windows.Forms.Cursors.Default;
                                            bt_Source_Click(sender, e);
                                            bt_Input_SourceHistory_Click(sender, e);
                                            bt_Input_Source_manually_btC5_Click(sender, e);
                                            return;
                                        }
                                        if (dataGridView_timedependent_source5.Rows[j].Cells[i].Value.ToString().Contains('.') == false)
                                        {
                                            dataGridView_timedependent_source5.Rows[j].Cells[i].Value += ".0";
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            //ground water velocity
            for (int i = 0; i < dataGridView_Input_Velocity.RowCount; i++)
            {
                // Every velocity row must be filled, but only row 0 is written to the data file as
                // the groundwater velocity.
                if (Convert.ToString(dataGridView_Input_Velocity.Rows[i].Cells[1].Value) == "")
                {
                    string caption = "Invalid input";
                    MessageBox.Show("Please check your input in Velocity \n Velocity should input number value.", caption);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    bt_Transport_Click(sender, e);
                    bt_Input_Transport_velocity_Click(sender, e);
                    return;
                }
                if (dataGridView_Input_Velocity.Rows[i].Cells[1].Value.ToString().Contains('.') == false)
                {
                    dataGridView_Input_Velocity.Rows[i].Cells[1].Value += ".0";
                }
            }
            //dispersion
            for (int i = 0; i < dataGridView_Input_Dispersion.RowCount; i++)
            {
                // Every dispersion row is checked. When writing, rows 0, 1 and 2 become the
                // longitudinal, transverse and vertical values according to the dimension, and 1.0
                // fills the axes the dimension leaves out.
                if (Convert.ToString(dataGridView_Input_Dispersion.Rows[i].Cells[1].Value) == "")
                {
                    string caption = "Invalid input";
                    MessageBox.Show("Please check your input in Dispersion.\n Dispersion should input number value.", caption);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    bt_Transport_Click(sender, e);
                    bt_Input_Transport_Dispersion_Click(sender, e);
                    return;
                }
                if (dataGridView_Input_Dispersion.Rows[i].Cells[1].Value.ToString().Contains('.') == false)
                {
                    dataGridView_Input_Dispersion.Rows[i].Cells[1].Value += ".0";
                }
            }
            //transport Decay rate
            for (int i = 0; i < dataGridView_Input_TransportDecayrate.RowCount; i++)
            {
                // The decay, yield, retardation, slope-factor and reference-dose grids keep their
                // value in column 2 rather than column 1. The writer reads the same column.
                if (Convert.ToString(dataGridView_Input_TransportDecayrate.Rows[i].Cells[2].Value) == "")
                {
                    string caption = "Invalid input";
                    MessageBox.Show("Please check your input in Decay rate.\n Decay rate should input number value.", caption);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    bt_Transport_Click(sender, e);
                    bt_Input_Transport_DecayRate_Click(sender, e);
                    return;
                }
                if (dataGridView_Input_TransportDecayrate.Rows[i].Cells[2].Value.ToString().Contains('.') == false)
                {
                    dataGridView_Input_TransportDecayrate.Rows[i].Cells[2].Value += ".0";
                }
            }
            //yield coefficient
            for (int i = 0; i < dataGridView_Input_yieldcoeficient.RowCount; i++)
            {
                // Yield coefficients are checked on every row, but at most four are written, one
                // for each consecutive pair of compounds.
                if (Convert.ToString(dataGridView_Input_yieldcoeficient.Rows[i].Cells[2].Value) == "")
                {
                    string caption = "Invalid input";
                    MessageBox.Show("Please check your input in Yield coefficient. \n Yield coefficient should input number value.", caption);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    bt_Transport_Click(sender, e);
                    bt_Input_Transport_yieldcoefficient_Click(sender, e);
                    return;
                }
                if (dataGridView_Input_yieldcoeficient.Rows[i].Cells[2].Value.ToString().Contains('.') == false)
                {
                    dataGridView_Input_yieldcoeficient.Rows[i].Cells[2].Value += ".0";
                }
            }
            //Retardation Factor
            for (int i = 0; i < dataGridView_Input_Retardation.RowCount; i++)
            {
                // One retardation factor per compound row is required; up to five are written,
                // padded with 0.0.
                if (Convert.ToString(dataGridView_Input_Retardation.Rows[i].Cells[2].Value) == "")
                {
                    string caption = "Invalid input";
                    MessageBox.Show("Please check your input in Retardation Factor. \n Retardation Factor should input number value.", caption);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    bt_Transport_Click(sender, e);
                    bt_Input_Transport_Retardation_Click(sender, e);
                    return;
                }
                if (dataGridView_Input_Retardation.Rows[i].Cells[2].Value.ToString().Contains('.') == false)
                {
                    dataGridView_Input_Retardation.Rows[i].Cells[2].Value += ".0";
                }
            }
            //Risk Exposure Parameter
            if (checkBox_Input_Risk_assessment.Checked == true)
            {
                // With risk assessment on, the exposure grid must have at least one row and every
                // value in its column 1 must be filled. With risk assessment off, none of the
                // exposure, slope-factor or reference-dose grids is checked, though their contents
                // are still written to the data file.
                if (dataGridView_Input_Exposure_exposureParameter.RowCount == 0)
                {
                    MessageBox.Show("Please check your input in Exposure Parameter.");
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    bt_ExposureCalculation_Click(sender, e);
                    bt_Input_Exposure_exposureParameter_Click(sender, e);
                    return;
                }
                for (int i = 0; i < dataGridView_Input_Exposure_exposureParameter.RowCount; i++)
                {
                    if (Convert.ToString(dataGridView_Input_Exposure_exposureParameter.Rows[i].Cells[1].Value) == "")
                    {
                        string caption = "Invalid input";
                        MessageBox.Show("Please check your input in Exposure Parameter.\n Exposure Parameter should input number value.", caption);
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        bt_ExposureCalculation_Click(sender, e);
                        bt_Input_Exposure_exposureParameter_Click(sender, e);
                        return;
                    }
                    if (dataGridView_Input_Exposure_exposureParameter.Rows[i].Cells[1].Value.ToString().Contains('.') == false)
                    {
                        dataGridView_Input_Exposure_exposureParameter.Rows[i].Cells[1].Value += ".0";
                    }
                }
                // Slope factors are checked in column 2, one per compound row.
                for (int i = 0; i < dataGridView_Input_Exposure_SlopeFactor.RowCount; i++)
                {
                    if (Convert.ToString(dataGridView_Input_Exposure_SlopeFactor.Rows[i].Cells[2].Value) == "")
                    {
                        string caption = "Invalid input";
                        MessageBox.Show("Please check your input in Slope Factor. \n Slope Factor should input number value.", caption);
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        bt_ExposureCalculation_Click(sender, e);
                        bt_Input_Exposure_Toxicological_Click(sender, e);
                        return;
                    }
                    if (dataGridView_Input_Exposure_SlopeFactor.Rows[i].Cells[2].Value.ToString().Contains('.') == false)
                    {
                        dataGridView_Input_Exposure_SlopeFactor.Rows[i].Cells[2].Value += ".0";
                    }
                }
                // A blank reference dose invokes the reference-dose handler after the
                // toxicological one, one level further than the slope-factor check.
                for (int i = 0; i < dataGridView_Input_Exposure_ReferenceDose.RowCount; i++)
                {
                    if (Convert.ToString(dataGridView_Input_Exposure_ReferenceDose.Rows[i].Cells[2].Value) == "")
                    {
                        string caption = "Invalid input";
                        MessageBox.Show("Please check your input in Reference Dose. \n Reference Dose should input number value.", caption);
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        bt_ExposureCalculation_Click(sender, e);
                        bt_Input_Exposure_Toxicological_Click(sender, e);
                        bt_Input_Exposure_ReferenceDose_Click(sender, e);
                        return;
                    }
                    if (dataGridView_Input_Exposure_ReferenceDose.Rows[i].Cells[2].Value.ToString().Contains('.') == false)
                    {
                        dataGridView_Input_Exposure_ReferenceDose.Rows[i].Cells[2].Value += ".0";
                    }
                }
            }
            bool MUST_outputmethod = true;
            // SelectedIndex -1 means nothing is chosen in the plot-type combobox. Its text is used
            // later for the output code, for choosing coordinate rows and for the result options,
            // so a choice is required before any of those reads.
            if (comboBox_Input_PlotType.SelectedIndex == -1)
            {
                MUST_outputmethod = false;
            }
            if (MUST_outputmethod == false)
            {
                string caption = "Invalid input";
                MessageBox.Show("Please choose observation dimension (point, line or plane).", caption);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                bt_OutputMethod_Click(sender, e);
                return;
            }
            for (int i = 0; i < dataGridView_Input_PlotType.RowCount; i++)
            {
                // Every row of the plot-type grid must be filled. Which rows are coordinates and
                // which are time settings depends on the chosen plot type and is decided when the
                // simulation range is written.
                if (Convert.ToString(dataGridView_Input_PlotType.Rows[i].Cells[1].Value) == "")
                {
                    string caption = "Invalid input";
                    MessageBox.Show("Please check input of Model Configuration. \n Plot Type Input Value should input number value.", caption);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    bt_OutputMethod_Click(sender, e);
                    return;
                }
                if (dataGridView_Input_PlotType.Rows[i].Cells[1].Value.ToString().Contains('.') == false)
                {
                    dataGridView_Input_PlotType.Rows[i].Cells[1].Value += ".0";
                }
            }

            //print Fortran txt

            //delete information
            string[] deleteTxt = Directory.GetFiles(fortranPath, "*.txt");
            // Old inputs are removed before anything is written: every .txt directly in
            // fortranPath is deleted. When outputPath exists, all of its files and subfolders are
            // deleted while the folder itself is kept, so no file from an earlier run remains
            // there.
            foreach (string delete in deleteTxt)
            {
                File.Delete(delete);
            }
            if (Directory.Exists(outputPath))
            {
                // 用指定的路徑建立DirectoryInfo對象
                DirectoryInfo path = new DirectoryInfo(outputPath);

                // 刪除path下的所有文件和文件夾
                foreach (FileInfo fileInfo in path.EnumerateFiles())
                {
                    fileInfo.Delete();
                }
                foreach (DirectoryInfo subdirectory in path.EnumerateDirectories())
                {
                    // Delete(true) removes each subfolder together with its contents; without true
                    // a non-empty folder would throw IOException.
                    subdirectory.Delete(true);
                }
            }
            Console.WriteLine("資料刪除");
            // type.txt holds the dimension code, the boundary type, then "n" with the compound
            // count, the plot-type text and one compound name per line. Each line is written only
            // when its condition holds. With zero compound rows or more than five, none of the
            // count marker, plot type or names is written.
            string file1 = appPath + "Fortran\\type.txt";
            StreamWriter OurStream1 = new StreamWriter(file1);
            // The dimension is written as 1.0, 2.0 or 3.0 for whichever radio button is checked;
            // the same code opens the data file below.
            if (this.radioButton_dimension_1D.Checked == true)
            {
                OurStream1.WriteLine("1.0          #dimensions");
            }
            if (this.radioButton_dimension_2D.Checked == true)
            {
                OurStream1.WriteLine("2.0          #dimensions");
            }
            if (this.radioButton_dimension_3D.Checked == true)
            {
                OurStream1.WriteLine("3.0          #dimensions");
            }
            if (this.radioButton_boundary_firsttype.Checked == true)
            {
                OurStream1.WriteLine("1");
            }
            if (this.radioButton_boundary_thirdtype.Checked == true)
            {
                OurStream1.WriteLine("3");
            }
            // The marker is "n" plus the row count. For example, three compounds give "n3",
            // followed by the plot-type text and the three names in grid order.
            if (dataGridView_Input_COCs.RowCount == 1)
            {
                OurStream1.WriteLine("n1");
                // SelectedItem is non-null here because SelectedIndex -1 was refused above.
                OurStream1.WriteLine(comboBox_Input_PlotType.SelectedItem.ToString());
                OurStream1.WriteLine(dataGridView_Input_COCs.Rows[0].Cells[0].Value);
            }
            if (dataGridView_Input_COCs.RowCount == 2)
            {
                OurStream1.WriteLine("n2");
                OurStream1.WriteLine(comboBox_Input_PlotType.SelectedItem.ToString());
                OurStream1.WriteLine(dataGridView_Input_COCs.Rows[0].Cells[0].Value);
                OurStream1.WriteLine(dataGridView_Input_COCs.Rows[1].Cells[0].Value);

            }
            if (dataGridView_Input_COCs.RowCount == 3)
            {
                OurStream1.WriteLine("n3");
                OurStream1.WriteLine(comboBox_Input_PlotType.SelectedItem.ToString());
                OurStream1.WriteLine(dataGridView_Input_COCs.Rows[0].Cells[0].Value);
                OurStream1.WriteLine(dataGridView_Input_COCs.Rows[1].Cells[0].Value);
                OurStream1.WriteLine(dataGridView_Input_COCs.Rows[2].Cells[0].Value);
            }
            if (dataGridView_Input_COCs.RowCount == 4)
            {
                OurStream1.WriteLine("n4");
                OurStream1.WriteLine(comboBox_Input_PlotType.SelectedItem.ToString());
                OurStream1.WriteLine(dataGridView_Input_COCs.Rows[0].Cells[0].Value);
                OurStream1.WriteLine(dataGridView_Input_COCs.Rows[1].Cells[0].Value);
                OurStream1.WriteLine(dataGridView_Input_COCs.Rows[2].Cells[0].Value);
                OurStream1.WriteLine(dataGridView_Input_COCs.Rows[3].Cells[0].Value);
            }
            if (dataGridView_Input_COCs.RowCount == 5)
            {
                OurStream1.WriteLine("n5");
                OurStream1.WriteLine(comboBox_Input_PlotType.SelectedItem.ToString());
                OurStream1.WriteLine(dataGridView_Input_COCs.Rows[0].Cells[0].Value);
                OurStream1.WriteLine(dataGridView_Input_COCs.Rows[1].Cells[0].Value);
                OurStream1.WriteLine(dataGridView_Input_COCs.Rows[2].Cells[0].Value);
                OurStream1.WriteLine(dataGridView_Input_COCs.Rows[3].Cells[0].Value);
                OurStream1.WriteLine(dataGridView_Input_COCs.Rows[4].Cells[0].Value);
            }
            // Closing flushes type.txt before the data file is opened.
            OurStream1.Close();

            string file;
            // The time-dependent option writes newdataforT.txt instead of newdata.txt. Both share
            // the same leading sections. Only the time-dependent file gets the TFINAL section and
            // the concentration tables at its end, and only newdata.txt gets the constant
            // concentration block.
            if (radioBotton_boundary_timedependent.Checked == true)
            {
                file = appPath + "Fortran\\newdataforT.txt";
            }
            else
            {
                file = appPath + "Fortran\\newdata.txt";
            }
            // Values go into this file in a fixed order and count, mostly as a value followed by a
            // "#" label. Zeros pad any section whose grid has fewer entries than the slots
            // written, so a given set of options always produces the same line layout.
            StreamWriter OurStream = new StreamWriter(file);
            
            if (this.radioButton_dimension_1D.Checked == true)
            {
                OurStream.WriteLine("1.0          #dimensions");
            }
            if (this.radioButton_dimension_2D.Checked == true)
            {
                OurStream.WriteLine("2.0          #dimensions");
            }
            if (this.radioButton_dimension_3D.Checked == true)
            {
                OurStream.WriteLine("3.0          #dimensions");
            }
            // Risk flag: 1.0 without risk assessment, 2.0 with it.
            if (checkBox_Input_Risk_assessment.Checked == false)
            {
                OurStream.WriteLine("1.0          #Risk caculation or not");
            }
            if (checkBox_Input_Risk_assessment.Checked == true)
            {
                OurStream.WriteLine("2.0          #Risk caculation or not");
            }

            // Row count plus ".0": four compounds give "4.0          #Number of compounds".
            OurStream.WriteLine(dataGridView_Input_COCs.RowCount + ".0          #Number of compounds");
            // Domain extents the dimension does not cover are written as 50.0. 1D reads only the
            // length from row 0, 2D reads length and width, and 3D reads all three rows.
            if (this.radioButton_dimension_1D.Checked == true)
            {
                OurStream.WriteLine(dataGridView_Input_Domain.Rows[0].Cells[1].Value + "           #Domain length [m]");
                OurStream.WriteLine("50.0           #Domain width  [m]");
                OurStream.WriteLine("50.0           #Domain height [m]");
            }
            if (this.radioButton_dimension_2D.Checked == true)
            {
                OurStream.WriteLine(dataGridView_Input_Domain.Rows[0].Cells[1].Value + "           #Domain length [m]");
                OurStream.WriteLine(dataGridView_Input_Domain.Rows[1].Cells[1].Value + "           #Domain width  [m]");
                OurStream.WriteLine("50.0           #Domain height [m]");
            }
            if (this.radioButton_dimension_3D.Checked == true)
            {
                OurStream.WriteLine(dataGridView_Input_Domain.Rows[0].Cells[1].Value + "           #Domain length [m]");
                OurStream.WriteLine(dataGridView_Input_Domain.Rows[1].Cells[1].Value + "           #Domain width  [m]");
                OurStream.WriteLine(dataGridView_Input_Domain.Rows[2].Cells[1].Value + "           #Domain height [m]");
            }
            // The number of sources is the source-region column count minus its first and last
            // columns, so ColumnCount 4 gives "2.0".
            OurStream.WriteLine((dataGridView_Input_SourceRegion.ColumnCount - 2) + ".0          #Number of the sources");
            OurStream.WriteLine("                 #Contaminant source parameters");
            // Five source blocks are always written, each with Y1, Y2, Z1 and Z2 extents. In 2D
            // and 3D, block i comes from column i of the source-region grid while i is below
            // ColumnCount - 1. Later blocks get Y 0.00 to 0.00 and Z 0.00 to 50.00. With
            // ColumnCount 4, blocks 1 and 2 are read and blocks 3 to 5 padded.
            for (int i = 1; i < 6; i++)//column
            {
                OurStream.WriteLine("                 #" + i + "SOURCE");
                if (this.radioButton_dimension_1D.Checked == true)
                {
                    // In 1D the grid is not read. Source 1 spans 0 to 50 in both Y and Z, and
                    // sources 2 to 5 get a Y span of 0 to 0.
                    if (i == 1)
                    {
                        OurStream.WriteLine("0.00               #Y" + i + "1");
                        OurStream.WriteLine("50.00               #Y" + i + "2");
                        OurStream.WriteLine("0.00               #Z" + i + "1");
                        OurStream.WriteLine("50.00               #Z" + i + "2");
                    }
                    else
                    {
                        OurStream.WriteLine("0.00               #Y" + i + "1");
                        OurStream.WriteLine("0.00               #Y" + i + "2");
                        OurStream.WriteLine("0.00               #Z" + i + "1");
                        OurStream.WriteLine("50.00               #Z" + i + "2");
                    }
                }
                else if (this.radioButton_dimension_2D.Checked == true)
                {
                    // 2D reads only rows 0 and 1 of the column as the Y extents; the Z span is
                    // fixed at 0 to 50.
                    if (i < (dataGridView_Input_SourceRegion.ColumnCount - 1))
                    {
                        OurStream.WriteLine(dataGridView_Input_SourceRegion.Rows[0].Cells[i].Value + "               #Y" + i + "1");
                        OurStream.WriteLine(dataGridView_Input_SourceRegion.Rows[1].Cells[i].Value + "               #Y" + i + "2");
                        OurStream.WriteLine("0.00               #Z" + i + "1");
                        OurStream.WriteLine("50.00               #Z" + i + "2");
                    }
                    else
                    {
                        OurStream.WriteLine("0.00               #Y" + i + "1");
                        OurStream.WriteLine("0.00               #Y" + i + "2");
                        OurStream.WriteLine("0.00               #Z" + i + "1");
                        OurStream.WriteLine("50.00               #Z" + i + "2");
                    }

                }
                else if (this.radioButton_dimension_3D.Checked == true)
                {
                    // 3D reads rows 0 and 1 as the Y extents and rows 2 and 3 as the Z extents.
                    if (i < (dataGridView_Input_SourceRegion.ColumnCount - 1))
                    {
                        OurStream.WriteLine(dataGridView_Input_SourceRegion.Rows[0].Cells[i].Value + "               #Y" + i + "1");
                        OurStream.WriteLine(dataGridView_Input_SourceRegion.Rows[1].Cells[i].Value + "               #Y" + i + "2");
                        OurStream.WriteLine(dataGridView_Input_SourceRegion.Rows[2].Cells[i].Value + "               #Z" + i + "1");
                        OurStream.WriteLine(dataGridView_Input_SourceRegion.Rows[3].Cells[i].Value + "               #Z" + i + "2");
                    }
                    else
                    {
                        OurStream.WriteLine("0.00               #Y" + i + "1");
                        OurStream.WriteLine("0.00               #Y" + i + "2");
                        OurStream.WriteLine("0.00               #Z" + i + "1");
                        OurStream.WriteLine("50.00               #Z" + i + "2");
                    }
                }
            }
            if (radioBotton_boundary_timedependent.Checked == false)
            {
                // Constant concentrations form a 5 by 5 block: for each of five sources i, five
                // compound lines j labelled C(j+1)0. A cell is read only if row j exists and
                // column i is a region column; otherwise, or for a null cell, 0.0 is written. With
                // two compounds and three regions, sources 1 to 3 get two read values and three
                // zeros each, and sources 4 and 5 get five zeros.
                for (int i = 1; i < 6; i++)//column
                {
                    OurStream.WriteLine("                 #Source region " + i + " concentration [mg/L]");
                        for (int j = 0; j < 5; j++)//row
                        {
                        if (j < dataGridView_Input_SourceConcentration.RowCount && i < dataGridView_Input_SourceConcentration.ColumnCount - 1)
                        {
                            if (dataGridView_Input_SourceConcentration.Rows[j].Cells[i].Value == null)
                            {
                                OurStream.WriteLine("0.0               #C" + (j + 1) + "0");
                            }
                            else
                            {
                                OurStream.WriteLine(dataGridView_Input_SourceConcentration.Rows[j].Cells[i].Value + "               #C" + (j + 1) + "0");
                            }
                        }
                        else
                        {
                            OurStream.WriteLine("0.0               #C" + (j + 1) + "0");
                        }
                    }
                }
            }
            OurStream.WriteLine("                 #Source decay rate constant");
            // Five source decay lines, labelled lada 1 to 5, one per compound row. Values come
            // from column 2 only with the exponential option; every line past the grid, and every
            // line under other options, is 0.0.
            for (int i = 0; i < 5; i++)
            {
                if (i < dataGridView_Input_SourceDecay.RowCount && radioButton_boundary_Exponential.Checked == true)
                {
                    if (dataGridView_Input_SourceDecay.Rows[i].Cells[2].Value == null)
                    {
                        OurStream.WriteLine("0.0               #lada " + (i + 1));
                    }
                    else
                    {
                        OurStream.WriteLine(dataGridView_Input_SourceDecay.Rows[i].Cells[2].Value + "               #lada " + (i + 1));
                    }
                }
                else
                {
                    OurStream.WriteLine("0.0               #lada " + (i + 1));
                }
            }
            OurStream.WriteLine("                 #Transport properties");
            // Only the first velocity row is written.
            OurStream.WriteLine(dataGridView_Input_Velocity.Rows[0].Cells[1].Value + "                 #Groundwater velocity [m/yr]");
            OurStream.WriteLine("                  #Dispersion ");
            if (this.radioButton_dimension_1D.Checked == true)
            {
                OurStream.WriteLine(dataGridView_Input_Dispersion.Rows[0].Cells[1].Value + "             #longitudinal Dispersion [m^2/yr]");
                OurStream.WriteLine("1.0             #transverse Dispersion [m^2/yr]");
                OurStream.WriteLine("1.0             #vertical Dispersion [m^2/yr]");
            }
            if (this.radioButton_dimension_2D.Checked == true)
            {
                OurStream.WriteLine(dataGridView_Input_Dispersion.Rows[0].Cells[1].Value + "             #longitudinal Dispersion [m^2/yr]");
                OurStream.WriteLine(dataGridView_Input_Dispersion.Rows[1].Cells[1].Value + "             #transverse Dispersion [m^2/yr]");
                OurStream.WriteLine("1.0             #vertical Dispersion [m^2/yr]");
            }
            if (this.radioButton_dimension_3D.Checked == true)
            {
                OurStream.WriteLine(dataGridView_Input_Dispersion.Rows[0].Cells[1].Value + "             #longitudinal Dispersion [m^2/yr]");
                OurStream.WriteLine(dataGridView_Input_Dispersion.Rows[1].Cells[1].Value + "             #transverse Dispersion [m^2/yr]");
                OurStream.WriteLine(dataGridView_Input_Dispersion.Rows[2].Cells[1].Value + "             #vertical Dispersion [m^2/yr]");
            }
            OurStream.WriteLine("                  #Decay rate [1/yr]");
            // Transport decay rates: five lines, read from column 2 for existing compound rows and
            // 0.0 beyond them. Retardation, slope factor and reference dose below follow the same
            // pad-to-five pattern.
            for (int i = 0; i < 5; i++)
            {
                if(i< dataGridView_Input_TransportDecayrate.RowCount)
                {
                    OurStream.WriteLine(dataGridView_Input_TransportDecayrate.Rows[i].Cells[2].Value + "               #decay" + (i + 1));
                }
                else
                {
                    OurStream.WriteLine("0.0               #decay" + (i + 1));
                }
            }
            OurStream.WriteLine("                  #yield cofficient [-]");
            // Four yield lines, one for each consecutive compound pair. The label concatenates
            // left to right as strings, so for i = 0, "#g" + 1 + 2 gives "#g12", not "#g3". The
            // labels run g12, g23, g34, g45.
            for (int i = 0; i < 4; i++)
            {
                if (i < dataGridView_Input_yieldcoeficient.RowCount)
                {
                    OurStream.WriteLine(dataGridView_Input_yieldcoeficient.Rows[i].Cells[2].Value + "               #g" + (i + 1) + (i + 2));
                }
                else
                {
                    OurStream.WriteLine("0.0               #g" + (i + 1) + (i + 2));
                }
            }
            // Decay phase code: 1.0 or 2.0 according to the transport-phase radio button that is
            // checked.
            if (this.radioButton_Input_Transportphase_1.Checked == true)
            {
                OurStream.WriteLine("1.0           #Decay occur in aqueous or sorbed phase");
            }
            if (this.radioButton_Input_Transportphase_2.Checked == true)
            {
                OurStream.WriteLine("2.0           #Decay occur in aqueous or sorbed phase");
            }
            OurStream.WriteLine("                  #Retardation factor [-]");
            // Retardation factors R1 to R5, padded the same way as the decay rates.
            for (int i = 0; i < 5; i++)
            {
                if (i < dataGridView_Input_Retardation.RowCount)
                {
                    OurStream.WriteLine(dataGridView_Input_Retardation.Rows[i].Cells[2].Value + "               #R" + (i + 1));
                }
                else
                {
                    OurStream.WriteLine("0.0               #R" + (i + 1));
                }
            }
            OurStream.WriteLine("                 #Exposure parameter");
            // Exposure values are written whether or not risk assessment is on. A grid with any
            // row is read at rows 0 to 4 in the order ingestion rate, EF, ED, BW, AT, and an empty
            // grid gives five 0.0 lines.
            if (dataGridView_Input_Exposure_exposureParameter.RowCount > 0)
            {
                OurStream.WriteLine(dataGridView_Input_Exposure_exposureParameter.Rows[0].Cells[1].Value + "           #Ingestion rate");
                OurStream.WriteLine(dataGridView_Input_Exposure_exposureParameter.Rows[1].Cells[1].Value + "           #EF");
                OurStream.WriteLine(dataGridView_Input_Exposure_exposureParameter.Rows[2].Cells[1].Value + "           #ED");
                OurStream.WriteLine(dataGridView_Input_Exposure_exposureParameter.Rows[3].Cells[1].Value + "           #BW");
                OurStream.WriteLine(dataGridView_Input_Exposure_exposureParameter.Rows[4].Cells[1].Value + "          #AT");
            }
            else
            {
                OurStream.WriteLine("0.0           #Ingestion rate");
                OurStream.WriteLine("0.0           #EF");
                OurStream.WriteLine("0.0           #ED");
                OurStream.WriteLine("0.0           #BW");
                OurStream.WriteLine("0.0          #AT");
            }
            OurStream.WriteLine("                 #污染物毒性參數");
            OurStream.WriteLine("                #Slope Factor");
            // Slope factors come from column 2 of their grid, one per compound row, padded with
            // 0.0 to five lines.
            for (int i = 0; i < 5; i++)
            {
                if (i < dataGridView_Input_Exposure_SlopeFactor.RowCount)
                {
                    OurStream.WriteLine(dataGridView_Input_Exposure_SlopeFactor.Rows[i].Cells[2].Value + "               #CSF SP" + (i + 1));
                }
                else
                {
                    OurStream.WriteLine("0.0               #CSF SP" + (i + 1));
                }
            }
            OurStream.WriteLine("                #reference dose");
            // Reference doses come from column 2 and are padded to five lines in total, like the
            // slope factors.
            for (int i = 0; i < 5; i++)
            {
                if (i < (dataGridView_Input_Exposure_ReferenceDose.RowCount))
                {
                    OurStream.WriteLine(dataGridView_Input_Exposure_ReferenceDose.Rows[i].Cells[2].Value + "               #CSF SP" + (i + 1));
                }
                else
                {
                    OurStream.WriteLine("0.0               #RfD SP" + (i + 1));
                }
            }
            // The plot-type text selects the output code 1.0 to 6.0 by exact string comparison, so
            // the combobox item text must match these literals. The same literals choose the
            // coordinate rows below and the result-graph options at the end of the method.
            if (comboBox_Input_PlotType.SelectedItem.ToString() == "Breakthrough Curve at Observation Point")
            {
                OurStream.WriteLine("1.0          #POINT(1), along x(2), y(3), z(4) directions, PLANE (5), ANIMATION (6)");
            }
            if (comboBox_Input_PlotType.SelectedItem.ToString() == "Concentration Profile along X-direction")
            {
                OurStream.WriteLine("2.0          #POINT(1), along x(2), y(3), z(4) directions, PLANE (5), ANIMATION (6)");
            }
            if (comboBox_Input_PlotType.SelectedItem.ToString() == "Concentration Profile along Y-direction")
            {
                OurStream.WriteLine("3.0          #POINT(1), along x(2), y(3), z(4) directions, PLANE (5), ANIMATION (6)");
            }
            if (comboBox_Input_PlotType.SelectedItem.ToString() == "Concentration Profile along Z-direction")
            {
                OurStream.WriteLine("4.0          #POINT(1), along x(2), y(3), z(4) directions, PLANE (5), ANIMATION (6)");
            }
            if (comboBox_Input_PlotType.SelectedItem.ToString() == "Concentration Contour")
            {
                OurStream.WriteLine("5.0          #POINT(1), along x(2), y(3), z(4) directions, PLANE (5), ANIMATION (6)");
            }
            if (comboBox_Input_PlotType.SelectedItem.ToString() == "Concentration Contour Animation")
            {
                OurStream.WriteLine("6.0          #POINT(1), along x(2), y(3), z(4) directions, PLANE (5), ANIMATION (6)");
            }
            OurStream.WriteLine("                #Simulation range");
            // Only the breakthrough curve reads its time settings from the grid. With temp the
            // last row index, rows temp - 2, temp - 1 and temp give number of times, time
            // increment and initial time. For a six-row grid, rows 3, 4 and 5 are used.
            if (comboBox_Input_PlotType.SelectedItem.ToString() == "Breakthrough Curve at Observation Point")
            {
                int temp = dataGridView_Input_PlotType.RowCount - 1;
                OurStream.WriteLine(dataGridView_Input_PlotType.Rows[temp - 2].Cells[1].Value + "           #number of times");
                OurStream.WriteLine(dataGridView_Input_PlotType.Rows[temp - 1].Cells[1].Value + "           #time increment");
                OurStream.WriteLine(dataGridView_Input_PlotType.Rows[temp].Cells[1].Value + "           #initial value of the Simulation time [yr]");
            }
            else
            {
                // Every other plot type runs at a single time: 1.0 times, 0.0 increment, and the
                // last grid row as that time.
                int temp = dataGridView_Input_PlotType.RowCount - 1;
                OurStream.WriteLine("1.0           #number of times");
                OurStream.WriteLine("0.0           #time increment");
                OurStream.WriteLine(dataGridView_Input_PlotType.Rows[temp].Cells[1].Value + "           #initial value of the Simulation time [yr]");
            }
            // Each axis is written as a start and end pair (X0/XL, Y0/YL, Z0/ZL), each as a label
            // line followed by a bare value line. For the breakthrough curve, start and end are
            // equal, which gives a single point: row 0 for X, row 1 for Y in 2D or 3D, row 2 for Z
            // in 3D, and 0.0 for axes the dimension lacks.
            if (comboBox_Input_PlotType.SelectedItem.ToString() == "Breakthrough Curve at Observation Point")
            {
                        OurStream.WriteLine("                 #X0 [m]");
                        OurStream.WriteLine(dataGridView_Input_PlotType.Rows[0].Cells[1].Value);
                        OurStream.WriteLine("                 #XL [m]");
                        OurStream.WriteLine(dataGridView_Input_PlotType.Rows[0].Cells[1].Value);
                        if (this.radioButton_dimension_2D.Checked == true || this.radioButton_dimension_3D.Checked == true)
                        {
                            OurStream.WriteLine("                 #Y0 [m]");
                            OurStream.WriteLine(dataGridView_Input_PlotType.Rows[1].Cells[1].Value);
                            OurStream.WriteLine("                 #YL [m]");
                            OurStream.WriteLine(dataGridView_Input_PlotType.Rows[1].Cells[1].Value);
                        }
                        else
                        {
                            OurStream.WriteLine("                 #Y0 [m]");
                            OurStream.WriteLine("0.0");
                            OurStream.WriteLine("                 #YL [m]");
                            OurStream.WriteLine("0.0");
                        }
                        if (this.radioButton_dimension_3D.Checked == true)
                        {
                            OurStream.WriteLine("                 #Z0 [m]");
                            OurStream.WriteLine(dataGridView_Input_PlotType.Rows[2].Cells[1].Value);
                            OurStream.WriteLine("                 #ZL [m]");
                            OurStream.WriteLine(dataGridView_Input_PlotType.Rows[2].Cells[1].Value);
                        }
                        else
                        {
                            OurStream.WriteLine("                 #Z0 [m]");
                            OurStream.WriteLine("0.0");
                            OurStream.WriteLine("                 #ZL [m]");
                            OurStream.WriteLine("0.0");
                        }
            }
                
                else if (comboBox_Input_PlotType.SelectedItem.ToString() == "Concentration Profile along X-direction")
                    {
                    // The X range comes from rows 0 and 1, ordered so X0 is the smaller. Values
                    // 100.0 and 20.0 give X0 20.0 and XL 100.0. Y is fixed at row 2 in 2D or 3D,
                    // and Z at row 3 in 3D.
                    if (Convert.ToDouble(dataGridView_Input_PlotType.Rows[0].Cells[1].Value) > Convert.ToDouble(dataGridView_Input_PlotType.Rows[1].Cells[1].Value))
                    {
                        OurStream.WriteLine("                 #X0 [m]");
                        OurStream.WriteLine(dataGridView_Input_PlotType.Rows[1].Cells[1].Value);
                        OurStream.WriteLine("                 #XL [m]");
                        OurStream.WriteLine(dataGridView_Input_PlotType.Rows[0].Cells[1].Value);
                    }
                    else
                    {
                        OurStream.WriteLine("                 #X0 [m]");
                        OurStream.WriteLine(dataGridView_Input_PlotType.Rows[0].Cells[1].Value);
                        OurStream.WriteLine("                 #XL [m]");
                        OurStream.WriteLine(dataGridView_Input_PlotType.Rows[1].Cells[1].Value);
                    }
                    if (this.radioButton_dimension_2D.Checked == true || this.radioButton_dimension_3D.Checked == true)
                    {
                        OurStream.WriteLine("                 #Y0 [m]");
                        OurStream.WriteLine(dataGridView_Input_PlotType.Rows[2].Cells[1].Value);
                        OurStream.WriteLine("                 #YL [m]");
                        OurStream.WriteLine(dataGridView_Input_PlotType.Rows[2].Cells[1].Value);
                    }
                    else
                    {
                        OurStream.WriteLine("                 #Y0 [m]");
                        OurStream.WriteLine("0.0");
                        OurStream.WriteLine("                 #YL [m]");
                        OurStream.WriteLine("0.0");
                    }
                    if (this.radioButton_dimension_3D.Checked == true)
                    {
                        OurStream.WriteLine("                 #Z0 [m]");
                        OurStream.WriteLine(dataGridView_Input_PlotType.Rows[3].Cells[1].Value);
                        OurStream.WriteLine("                 #ZL [m]");
                        OurStream.WriteLine(dataGridView_Input_PlotType.Rows[3].Cells[1].Value);
                    }
                    else
                    {
                        OurStream.WriteLine("                 #Z0 [m]");
                        OurStream.WriteLine("0.0");
                        OurStream.WriteLine("                 #ZL [m]");
                        OurStream.WriteLine("0.0");
                    }
                    }
                    else if (comboBox_Input_PlotType.SelectedItem.ToString() == "Concentration Profile along Y-direction")
                    {
                        // Along Y, X is fixed at row 2, Y spans rows 0 to 1 in the order entered,
                        // and Z is fixed at row 3 in 3D or 0.0 otherwise.
                        OurStream.WriteLine("                 #X0 [m]");
                        OurStream.WriteLine(dataGridView_Input_PlotType.Rows[2].Cells[1].Value);
                        OurStream.WriteLine("                 #XL [m]");
                        OurStream.WriteLine(dataGridView_Input_PlotType.Rows[2].Cells[1].Value);
                        OurStream.WriteLine("                 #Y0 [m]");
                        OurStream.WriteLine(dataGridView_Input_PlotType.Rows[0].Cells[1].Value);
                        OurStream.WriteLine("                 #YL [m]");
                        OurStream.WriteLine(dataGridView_Input_PlotType.Rows[1].Cells[1].Value);
                    
                    if (this.radioButton_dimension_3D.Checked == true)
                    {
                        OurStream.WriteLine("                 #Z0 [m]");
                        OurStream.WriteLine(dataGridView_Input_PlotType.Rows[3].Cells[1].Value);
                        OurStream.WriteLine("                 #ZL [m]");
                        OurStream.WriteLine(dataGridView_Input_PlotType.Rows[3].Cells[1].Value);
                    }
                    else
                    {
                        OurStream.WriteLine("                 #Z0 [m]");
                        OurStream.WriteLine("0.0");
                        OurStream.WriteLine("                 #ZL [m]");
                        OurStream.WriteLine("0.0");
                    }
                }
                else if (comboBox_Input_PlotType.SelectedItem.ToString() == "Concentration Profile along Z-direction")
                {
                        // Along Z, X is fixed at row 2, Y at row 3, and Z spans rows 0 to 1 in the
                        // order entered. No dimension test is made in this branch, so all four
                        // rows are read.
                        OurStream.WriteLine("                 #X0 [m]");
                        OurStream.WriteLine(dataGridView_Input_PlotType.Rows[2].Cells[1].Value);
                        OurStream.WriteLine("                 #XL [m]");
                        OurStream.WriteLine(dataGridView_Input_PlotType.Rows[2].Cells[1].Value);
                        OurStream.WriteLine("                 #Y0 [m]");
                        OurStream.WriteLine(dataGridView_Input_PlotType.Rows[3].Cells[1].Value);
                        OurStream.WriteLine("                 #YL [m]");
                        OurStream.WriteLine(dataGridView_Input_PlotType.Rows[3].Cells[1].Value);
                        OurStream.WriteLine("                 #Z0 [m]");
                        OurStream.WriteLine(dataGridView_Input_PlotType.Rows[0].Cells[1].Value);
                        OurStream.WriteLine("                 #ZL [m]");
                        OurStream.WriteLine(dataGridView_Input_PlotType.Rows[1].Cells[1].Value);
                }
                else
                {
                    // Contour and contour animation: X spans rows 0 to 1 and Y spans rows 2 to 3,
                    // with Z fixed at row 4 in 3D and 0.0 otherwise.
                    OurStream.WriteLine("                 #X0 [m]");
                    OurStream.WriteLine(dataGridView_Input_PlotType.Rows[0].Cells[1].Value);
                    OurStream.WriteLine("                 #XL [m]");
                    OurStream.WriteLine(dataGridView_Input_PlotType.Rows[1].Cells[1].Value);
                    OurStream.WriteLine("                 #Y0 [m]");
                    OurStream.WriteLine(dataGridView_Input_PlotType.Rows[2].Cells[1].Value);
                    OurStream.WriteLine("                 #YL [m]");
                    OurStream.WriteLine(dataGridView_Input_PlotType.Rows[3].Cells[1].Value);
                    if (this.radioButton_dimension_3D.Checked == true)
                    {
                        OurStream.WriteLine("                 #Z0 [m]");
                        OurStream.WriteLine(dataGridView_Input_PlotType.Rows[4].Cells[1].Value);
                        OurStream.WriteLine("                 #ZL [m]");
                        OurStream.WriteLine(dataGridView_Input_PlotType.Rows[4].Cells[1].Value);
                    }
                    else
                    {
                        OurStream.WriteLine("                 #Z0 [m]");
                        OurStream.WriteLine("0.0");
                        OurStream.WriteLine("                 #ZL [m]");
                        OurStream.WriteLine("0.0");
                    }
                }
            
            // TFINAL is the column count of table 1 minus its first and last columns, so
            // ColumnCount 7 gives "5.0". The time step is always written as 1.0.
            if (radioBotton_boundary_timedependent.Checked == true)
            {
                OurStream.WriteLine("                 #TFINAL");
                OurStream.WriteLine((dataGridView_timedependent_source1.ColumnCount - 2) + ".0");
                OurStream.WriteLine("                 #DETA T");
                OurStream.WriteLine("1.0");

                // Ten time columns are written for each of five source tables, each holding five
                // compound values, which makes 250 values. Unlike the constant block, each entry
                // is a label line followed by a bare value line. Column i is read only when i is
                // below ColumnCount - 1 and row j exists; any other slot, or a null cell, becomes
                // 0.0.
                for (int i = 1; i < 11; i++)//column
                {
                    OurStream.WriteLine("                 #Source 1 concentration [mg/L] T" + i);
                    for (int j = 0; j < 5; j++)//row
                    {
                        if (j < dataGridView_timedependent_source1.RowCount && i < dataGridView_timedependent_source1.ColumnCount - 1)
                        {
                            if (dataGridView_timedependent_source1.Rows[j].Cells[i].Value == null)
                            {
                                OurStream.WriteLine("                  #C" + (j + 1) + "0");
                                OurStream.WriteLine("0.0");
                            }
                            else
                            {
                                OurStream.WriteLine("                  #C" + (j + 1) + "0");
                                OurStream.WriteLine(dataGridView_timedependent_source1.Rows[j].Cells[i].Value);
                            }
                        }
                        else
                        {
                            OurStream.WriteLine("                  #C" + (j + 1) + "0");
                            OurStream.WriteLine("0.0");
                        }
                    }
                }
                // Tables 2 to 5 are written whatever the number of regions; each is read up to its
                // own row and column counts and padded with 0.0 beyond them.
                for (int i = 1; i < 11; i++)//column
                {
                    OurStream.WriteLine("                 #Source 2 concentration [mg/L] T" + i);
                    for (int j = 0; j < 5; j++)//row
                    {
                        if (j < dataGridView_timedependent_source2.RowCount && i < dataGridView_timedependent_source2.ColumnCount - 1)
                        {
                            if (dataGridView_timedependent_source2.Rows[j].Cells[i].Value == null)
                            {
                                OurStream.WriteLine("                  #C" + (j + 1) + "0");
                                OurStream.WriteLine("0.0");
                            }
                            else
                            {
                                OurStream.WriteLine("                  #C" + (j + 1) + "0");
                                OurStream.WriteLine(dataGridView_timedependent_source2.Rows[j].Cells[i].Value);
                            }
                        }
                        else
                        {
                            OurStream.WriteLine("                  #C" + (j + 1) + "0");
                            OurStream.WriteLine("0.0");
                        }
                    }
                }
                for (int i = 1; i < 11; i++)//column
                {
                    OurStream.WriteLine("                 #Source 3 concentration [mg/L] T" + i);
                    for (int j = 0; j < 5; j++)//row
                    {
                        if (j < dataGridView_timedependent_source3.RowCount && i < dataGridView_timedependent_source3.ColumnCount - 1)
                        {
                            if (dataGridView_timedependent_source3.Rows[j].Cells[i].Value == null)
                            {
                                OurStream.WriteLine("                  #C" + (j + 1) + "0");
                                OurStream.WriteLine("0.0");
                            }
                            else
                            {
                                OurStream.WriteLine("                  #C" + (j + 1) + "0");
                                OurStream.WriteLine(dataGridView_timedependent_source3.Rows[j].Cells[i].Value);
                            }
                        }
                        else
                        {
                            OurStream.WriteLine("                  #C" + (j + 1) + "0");
                            OurStream.WriteLine("0.0");
                        }
                    }
                }
                for (int i = 1; i < 11; i++)//column
                {
                    OurStream.WriteLine("                 #Source 4 concentration [mg/L] T" + i);
                    for (int j = 0; j < 5; j++)//row
                    {
                        if (j < dataGridView_timedependent_source4.RowCount && i < dataGridView_timedependent_source4.ColumnCount - 1)
                        {
                            if (dataGridView_timedependent_source4.Rows[j].Cells[i].Value == null)
                            {
                                OurStream.WriteLine("                  #C" + (j + 1) + "0");
                                OurStream.WriteLine("0.0");
                            }
                            else
                            {
                                OurStream.WriteLine("                  #C" + (j + 1) + "0");
                                OurStream.WriteLine(dataGridView_timedependent_source4.Rows[j].Cells[i].Value);
                            }
                        }
                        else
                        {
                            OurStream.WriteLine("                  #C" + (j + 1) + "0");
                            OurStream.WriteLine("0.0");
                        }
                    }
                }
                for (int i = 1; i < 11; i++)//column
                {
                    OurStream.WriteLine("                 #Source 5 concentration [mg/L] T" + i);
                    for (int j = 0; j < 5; j++)//row
                    {
                        if (j < dataGridView_timedependent_source5.RowCount && i < dataGridView_timedependent_source5.ColumnCount - 1)
                        {
                            if (dataGridView_timedependent_source5.Rows[j].Cells[i].Value == null)
                            {

                                OurStream.WriteLine("                  #C" + (j + 1) + "0");
                                OurStream.WriteLine("0.0");
                            }
                            else
                            {
                                OurStream.WriteLine("                  #C" + (j + 1) + "0");
                                OurStream.WriteLine(dataGridView_timedependent_source5.Rows[j].Cells[i].Value);
                            }
                        }
                        else
                        {
                            OurStream.WriteLine("                  #C" + (j + 1) + "0");
                            OurStream.WriteLine("0.0");
                        }
                    }
                }
            }

            // Closing flushes the data file before the solver is launched below.
            OurStream.Close();

            Console.WriteLine("Input data write over. Calling Fortran");

            // These timing notices depend on MUSTProfile.plottype, which this method reads but
            // does not set: 3D with value 5, or 2D with value 6.
            if ((radioButton_dimension_3D.Checked == true && MUSTProfile.plottype == 5))
            {
                MessageBox.Show("It will take 3-5 minutes to calculate. Please wait for a moment.");
            }
            if ((radioButton_dimension_2D.Checked == true && MUSTProfile.plottype == 6))
            {
                MessageBox.Show("It will take 3 minutes to calculate. Please wait for a moment.");
            }
            //start fortran
            ProcessStartInfo fortran = new ProcessStartInfo();
            // With UseShellExecute true, WorkingDirectory is where the executable is looked up, so
            // FileName holds only the bare executable name.
            fortran.UseShellExecute = true;
            fortran.CreateNoWindow = true;
            // Four executables cover the two boundary types, each with and without time-dependent
            // sources. The boundary check above has already returned unless one of the two
            // boundary buttons is checked.
            if (radioBotton_boundary_timedependent.Checked == true)
            {
                if (radioButton_boundary_firsttype.Checked == true)
                {
                    fortran.FileName = "1BC TS line plane Animation.exe";
                }
                else if (radioButton_boundary_thirdtype.Checked == true)
                {
                    fortran.FileName = "3BC TS line plane Animation.exe";
                }
            }
            else
            {
                if (radioButton_boundary_firsttype.Checked == true)
                {
                    fortran.FileName = "1BC line plane Animation.exe";
                }
                else if (radioButton_boundary_thirdtype.Checked == true)
                {
                    fortran.FileName = "3BC line plane Animation.exe";
                }
            }
            fortran.WorkingDirectory = fortranPath;
            Console.WriteLine(fortran.WorkingDirectory);
            //檢查外部程式是否存在
            string[] fortran_bc1 = { fortran.WorkingDirectory, "1BC TS line plane Animation.exe" };
            // Full paths are built by joining the working directory and each executable name with
            // a backslash, for example fortranPath followed by "\1BC line plane Animation.exe".
            // Only the path matching the chosen FileName is tested. If it does not exist the run
            // stops with the input files already written.
            string fortran_bc1s = string.Join("\\", fortran_bc1);
            string[] fortran_bc3 = { fortran.WorkingDirectory, "3BC TS line plane Animation.exe" };
            string fortran_bc3s = string.Join("\\", fortran_bc3);
            string[] fortran_bc1_ = { fortran.WorkingDirectory, "1BC line plane Animation.exe" };
            string fortran_bc1_s = string.Join("\\", fortran_bc1_);
            string[] fortran_bc3_ = { fortran.WorkingDirectory, "3BC line plane Animation.exe" };
            string fortran_bc3_s = string.Join("\\", fortran_bc3_);
            if (fortran.FileName == "1BC TS line plane Animation.exe" && File.Exists(fortran_bc1s))
            {
                Console.WriteLine("1BC TS POINT LINE.exe exist");
            }
            else if (fortran.FileName == "3BC TS line plane Animation.exe" && File.Exists(fortran_bc3s))
            {
                Console.WriteLine("3BC TS POINT LINE.exe exist");
            }
            else if (fortran.FileName == "1BC line plane Animation.exe" && File.Exists(fortran_bc1_s))
            {
                Console.WriteLine("1BC POINT LINE.exe exist");
            }
            else if (fortran.FileName == "3BC line plane Animation.exe" && File.Exists(fortran_bc3_s))
            {
                Console.WriteLine("3BC POINT LINE.exe exist");
            }
            else
            {
                MessageBox.Show("The exe isn't find. Please check your software is completely.");
                this.Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }
            // A hidden window style keeps the solver's window out of view when it is started
            // through the shell.
            fortran.WindowStyle = ProcessWindowStyle.Hidden;
            Process p;
            try
            {
                // If the solver cannot be started, the reason is shown, the method returns and the
                // form stays on the input view.
                p = Process.Start(fortran);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Cursor = System.Windows.Forms.Cursors.Default;
                return;
            }

            // StartTime is logged, and if the process has already ended by the next check a note
            // is logged as well.
            Console.WriteLine("外部程序的開始執行時間：{0}", p.StartTime);
            if (p.HasExited)
                Console.WriteLine("由外部程序正常退出！");
            // The empty loop polls HasExited until the solver ends, so this handler does not
            // continue until then. ExitTime and ExitCode below can only be read once the process
            // has exited.
            while (!p.HasExited)
                ;
            Console.WriteLine("外部程序的结束運行时间：{0}", p.ExitTime);
            Console.WriteLine("外部程序在结束運行时的返回值：{0}", p.ExitCode);
            // Only after the solver exits does the form switch from input to results. The input
            // section buttons are hidden, the concentration and back buttons shown, the risk
            // result button shown only with risk assessment, and the input split container hidden.
            MessageBox.Show("Program execution is complete. Enter to the results area.");
            this.Cursor = System.Windows.Forms.Cursors.Default;
            bt_COCs.Visible = false;
            bt_Geometry.Visible = false;
            bt_Source.Visible = false;
            bt_Transport.Visible = false;
            bt_ExposureCalculation.Visible = false;
            bt_OutputMethod.Visible = false;
            bt_concentration.Visible = true;
            bt_concentration.SendToBack();
            if (checkBox_Input_Risk_assessment.Checked == true)
            {
                bt_Result_risk.Visible = true;
            }
            bt_back.Visible = true;
            splitContainer1.Visible = false;
            //Result display
            if (dataGridView_Input_COCs.RowCount > 0)
            {
                // The compound selector is rebuilt on each run: "All Constituents of concern",
                // then each compound name in grid order up to five, then "Compare All
                // Concentration". Index 0 selects the first entry. Value.ToString() relies on the
                // names checked at the start of the method.
                comboBox_result_SelectCOCs.Items.Clear();
                comboBox_result_SelectCOCs.Items.Add("All Constituents of concern");
                comboBox_result_SelectCOCs.Items.Add(dataGridView_Input_COCs.Rows[0].Cells[0].Value.ToString());
                if (dataGridView_Input_COCs.RowCount > 1)
                {
                    comboBox_result_SelectCOCs.Items.Add(dataGridView_Input_COCs.Rows[1].Cells[0].Value.ToString());
                }
                if (dataGridView_Input_COCs.RowCount > 2)
                {
                    comboBox_result_SelectCOCs.Items.Add(dataGridView_Input_COCs.Rows[2].Cells[0].Value.ToString());
                }
                if (dataGridView_Input_COCs.RowCount > 3)
                {
                    comboBox_result_SelectCOCs.Items.Add(dataGridView_Input_COCs.Rows[3].Cells[0].Value.ToString());
                }
                if (dataGridView_Input_COCs.RowCount > 4)
                {
                    comboBox_result_SelectCOCs.Items.Add(dataGridView_Input_COCs.Rows[4].Cells[0].Value.ToString());
                }
                comboBox_result_SelectCOCs.Items.Add("Compare All Concentration");
                comboBox_result_SelectCOCs.SelectedIndex = 0;
            }
            if (checkBox_Input_Risk_assessment.Checked == true)
            {
                // The risk selector is filled, and set to cancer risk, only when risk assessment
                // is on.
                comboBox_result_SelectRisk.Items.Clear();
                comboBox_result_SelectRisk.Items.Add("Target Cancer Risk");
                comboBox_result_SelectRisk.Items.Add("Target Hazard");
                comboBox_result_SelectRisk.SelectedItem = "Target Cancer Risk";
            }
            // Graph and Output Data options are offered only for the point and profile plot types;
            // for the two contour types the graph combobox is left as it was.
            if (comboBox_Input_PlotType.SelectedItem.ToString()!= "Concentration Contour" && comboBox_Input_PlotType.SelectedItem.ToString() != "Concentration Contour Animation")
            {
                comboBox_result_graph.Items.Clear();
                comboBox_result_graph.Items.Add("Graph");
                comboBox_result_graph.Items.Add("Output Data");
                comboBox_result_graph.SelectedItem = "Graph";
            }
            // The results panel fills the form, then the concentration button's click handler is
            // invoked directly, the same call a click on that button would make.
            panel_Result.Visible = true;
            panel_Result.Dock = DockStyle.Fill;
            bt_concentration_Click(sender, e);
        }
    }
}
