/*
 * Runs the paged input wizard of the main form and clears it back to a blank state. Each of the
 * six page handlers hides every input panel but its own and repaints the navigation buttons
 * through botton_color before lighting its own. The first time a page finds its grids empty, it
 * fills them with default rows. The previous and next buttons look for the visible panel and call
 * the page handler beside it. The reset handler empties the grids so those defaults are written
 * again, and the result handlers switch between chart and table views and show one chart or panel
 * per constituent row.
 */
using Kitware.VTK;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text.Json;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace MUST
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Copies a directory tree into target, creating the folders it needs and overwriting files
        /// that already exist there. Each level of recursion has its own try block. A failure
        /// inside a subfolder therefore ends only that subfolder and shows its own message box, and
        /// the caller goes on with the next sibling. Several failures can mean several message
        /// boxes.
        /// </summary>
        public void CopyFolder(DirectoryInfo source, DirectoryInfo target)
        {
            // Any exception ends the copy of this folder and is shown. Files and folders copied
            // before the failure stay in place.
            try
            {
                // CreateDirectory succeeds without error when the target already exists, so
                // copying into an existing folder merges into it.
                Directory.CreateDirectory(target.FullName);
                // Copy each file into the new directory.
                foreach (FileInfo fi in source.GetFiles())
                {
                    // The copy keeps the source file name and is placed directly under the target
                    // folder.
                    string destFile = Path.Combine(target.FullName, fi.Name);
                    // The true argument allows an existing file of the same name in the target to
                    // be replaced instead of throwing.
                    fi.CopyTo(destFile, true);
                    // A fresh FileInfo for the copy is needed because fi still describes the
                    // source file. The three times are set after the copy so the new file carries
                    // the source's creation, write and access times rather than those of the copy
                    // operation.
                    FileInfo fileInfo = new FileInfo(destFile);
                    fileInfo.CreationTime = fi.CreationTime;
                    fileInfo.LastWriteTime = fi.LastWriteTime;
                    fileInfo.LastAccessTime = fi.LastAccessTime;
                }
                // Copy each subdirectory using recursion.
                foreach (DirectoryInfo diSourceSubDir in source.GetDirectories())
                {
                    // CreateSubdirectory returns the DirectoryInfo that the recursive call uses as
                    // its target, so the tree is rebuilt one level at a time.
                    DirectoryInfo nextTargetSubDir = target.CreateSubdirectory(diSourceSubDir.Name);
                    CopyFolder(diSourceSubDir, nextTargetSubDir);
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is shown. The method returns normally, so callers
                // cannot tell from the return that anything failed.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Clears every input grid and extra column so the page handlers treat the wizard as
        /// unfilled and write their default rows again. The order matters: source-region columns
        /// and time-dependent columns are trimmed before their rows are cleared. The dimension
        /// handler runs after all grids are empty.
        /// </summary>
        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //反初始化
            dataGridView_Input_COCs.Rows.Clear();

            // Clearing the domain grid, like the others, leaves it for the dimension handler at
            // the end to refill.
            dataGridView_Input_Domain.Rows.Clear();
            // The column count is read once before the loop, so the delete handler is called
            // exactly ColumnCount − 3 times whatever each call does to the grid. For example, six
            // columns lead to three calls, and three or fewer lead to none.
            int i = dataGridView_Input_SourceRegion.ColumnCount;
            for (; i > 3; i--)
            {
                bt_Source_DeleteRegion_Click(sender, e);
            }
            dataGridView_Input_SourceRegion.Rows.Clear();
            dataGridView_Input_SourceConcentration.Rows.Clear();
            dataGridView_Input_SourceDecay.Rows.Clear();
            radioButton_boundary_constant.Checked = true;
            // Each of these loops removes the column at index count − 2, the one just before the
            // last, until three columns remain. The first two and the last column survive. For
            // example, with columns 0 to 5 it removes index 4, then 3, then 2, leaving the
            // original columns 0, 1 and 5. Removal shifts the last column left, which is why j − 2
            // always points at the one before it.
            int j = dataGridView_timedependent_source1.ColumnCount;
            for (; j > 3; j--)
            {
                dataGridView_timedependent_source1.Columns.RemoveAt(j - 2);
            }
            int k = dataGridView_timedependent_source2.ColumnCount;
            for (; k > 3; k--)
            {
                dataGridView_timedependent_source2.Columns.RemoveAt(k - 2);
            }
            int l = dataGridView_timedependent_source3.ColumnCount;
            for (; l > 3; l--)
            {
                dataGridView_timedependent_source3.Columns.RemoveAt(l - 2);
            }
            int m = dataGridView_timedependent_source4.ColumnCount;
            for (; m > 3; m--)
            {
                dataGridView_timedependent_source4.Columns.RemoveAt(m - 2);
            }
            int n = dataGridView_timedependent_source5.ColumnCount;
            for (; n > 3; n--)
            {
                dataGridView_timedependent_source5.Columns.RemoveAt(n - 2);
            }
            // Rows are cleared only after the extra columns are gone, leaving each time-dependent
            // grid with its three base columns and no rows. The constituents page adds one row
            // back on its next visit.
            dataGridView_timedependent_source1.Rows.Clear();
            dataGridView_timedependent_source2.Rows.Clear();
            dataGridView_timedependent_source3.Rows.Clear();
            dataGridView_timedependent_source4.Rows.Clear();
            dataGridView_timedependent_source5.Rows.Clear();
            dataGridView_Input_Velocity.Rows.Clear();
            dataGridView_Input_Dispersion.Rows.Clear();
            dataGridView_Input_TransportDecayrate.Rows.Clear();
            dataGridView_Input_Retardation.Rows.Clear();
            dataGridView_Input_yieldcoeficient.Rows.Clear();
            dataGridView_Input_Exposure_exposureParameter.Rows.Clear();
            dataGridView_Input_Exposure_ReferenceDose.Rows.Clear();
            dataGridView_Input_Exposure_SlopeFactor.Rows.Clear();
            // Clearing the plot-type rows together with its selection makes the plot page rebuild
            // them from the current domain size and dimension count.
            dataGridView_Input_PlotType.Rows.Clear();
            // With no plot type selected, the output page reseeds its grid on the next visit.
            comboBox_Input_PlotType.SelectedIndex = -1;
            // The dimension and boundary radios are set back to their defaults last. In 1D no
            // CheckedChanged fires, so the handler is called directly to refill the cleared grids,
            // as Form1_Load does.
            radioButton_dimension_1D.Checked = true;
            radioButton_dimension_1D_CheckedChanged(sender, e);
            radioButton_boundary_constant.Checked = true;
        }
        /// <summary>
        /// Moves one page back by testing the panels from first to last and calling the handler of
        /// the page before the first visible one. When the constituents page is shown, it reports
        /// that there is no earlier page. If none of the six panels is visible, nothing happens.
        /// </summary>
        private void bt_prepage_Click(object sender, EventArgs e)
        {
            if (panel_Input_Coc.Visible == true)
            {
                MessageBox.Show("This is the first page. Please Input the parameter.");
            }
            else
            {
                if (panel_Input_Geometry.Visible == true)
                {
                    bt_COCs_Click(sender, e);
                }
                else
                {
                    if (panel_Input_Source.Visible == true)
                    {
                        bt_Geometry_Click(sender, e);
                    }
                    else
                    {
                        if (panel_Input_Transport.Visible == true)
                        {
                            bt_Source_Click(sender, e);
                        }
                        else
                        {
                            if (panel_Input_Exposure.Visible == true)
                            {
                                bt_Transport_Click(sender, e);
                            }
                            else
                            {
                                if (panel_Input_OutputMethod.Visible == true)
                                {
                                    bt_ExposureCalculation_Click(sender, e);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves one page forward by the same top-down search over the panels, calling the handler
        /// of the following page. On the plot type page it tells the user to run instead, and with
        /// no visible panel it does nothing.
        /// </summary>
        private void bt_nextpage_Click(object sender, EventArgs e)
        {
            if (panel_Input_Coc.Visible == true)
            {
                bt_Geometry_Click(sender, e);
            }
            else
            {
                if (panel_Input_Geometry.Visible == true)
                {
                    bt_Source_Click(sender, e);
                }
                else
                {
                    if (panel_Input_Source.Visible == true)
                    {
                        bt_Transport_Click(sender, e);
                    }
                    else
                    {
                        if (panel_Input_Transport.Visible == true)
                        {
                            bt_ExposureCalculation_Click(sender, e);
                        }
                        else
                        {
                            if (panel_Input_Exposure.Visible == true)
                            {
                                bt_OutputMethod_Click(sender, e);
                            }
                            else
                            {
                                if (panel_Input_OutputMethod.Visible == true)
                                {
                                    MessageBox.Show("This is the last page. Please click RUN.");
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the constituents page, enables the Source button, collapses the lower left area
        /// and hides the source-region view if it has been hosted. The whole seeding block runs
        /// only when the constituents grid has no rows, which means on the first visit or after a
        /// reset.
        /// </summary>
        private void bt_COCs_Click(object sender, EventArgs e)
        {
            label_Title_input.Text = "Consitituents of Concern";
            bt_Source.Enabled = true;
            panel_Input_Coc.Visible = true;
            panel_Input_Coc.Dock = DockStyle.Fill;
            panel_Input_Geometry.Visible = false;
            panel_Input_Source.Visible = false;
            panel_Input_Transport.Visible = false;
            panel_Input_Exposure.Visible = false;
            panel_Input_OutputMethod.Visible = false;
            botton_color();
            bt_COCs.BackColor = System.Drawing.SystemColors.ButtonHighlight;

            tableLayoutPanel_InterArea_COCs.Visible = true;
            tableLayoutPanel_InterArea_COCs.Dock = DockStyle.Fill;
            pictureBox_InterArea_Information.Visible = false;
            panel_interationarea_resetchart.Visible = false;
            chart_sourcefunction.Visible = false;
            interaction_Area_1D.Visible = false;
            splitContainer_Input_left.Panel2Collapsed = true;
            // The source-region view is hidden only when it is already a child of the left panel,
            // so this works before that view has ever been hosted.
            if (splitContainer_Input_left.Panel1.Controls.Contains(Interaction_Area_SourceRegion))
            {
                Interaction_Area_SourceRegion.Hide();
            }

            // Seeding with one constituent named C1 also adds one matching row to every
            // per-constituent grid. These are source concentration, source decay, the five
            // time-dependent sources, retardation and transport decay rate, and they keep one row
            // per constituent from the start.
            if (dataGridView_Input_COCs.RowCount < 1)
            {
                dataGridView_Input_COCs.Rows.Add();
                dataGridView_Input_COCs.Rows[0].HeaderCell.Value = "C1";
                // The grid is sized to exactly one row: the template row height plus the header
                // height plus 2 pixels. For example, a 22-pixel row and a 23-pixel header give a
                // height of 47.
                int height = dataGridView_Input_COCs.RowTemplate.Height + dataGridView_Input_COCs.ColumnHeadersHeight + 2;
                dataGridView_Input_COCs.Size = new System.Drawing.Size(dataGridView_Input_COCs.Size.Width, height);
                // Only the first of the five constituent pictures and labels is shown, matching
                // the single seeded row.
                pictureBox_InterArea_COCs_C1.Visible = true;
                pictureBox_InterArea_COCs_C2.Visible = false;
                pictureBox_InterArea_COCs_C3.Visible = false;
                pictureBox_InterArea_COCs_C4.Visible = false;
                pictureBox_InterArea_COCs_C5.Visible = false;
                label_InterArea_COCs_C1.Visible = true;
                label_InterArea_COCs_C2.Visible = false;
                label_InterArea_COCs_C3.Visible = false;
                label_InterArea_COCs_C4.Visible = false;
                label_InterArea_COCs_C5.Visible = false;
                dataGridView_Input_SourceConcentration.Rows.Add(); dataGridView_Input_SourceDecay.Rows.Add();
                dataGridView_timedependent_source1.Rows.Add(); dataGridView_timedependent_source2.Rows.Add();
                dataGridView_timedependent_source3.Rows.Add(); dataGridView_timedependent_source4.Rows.Add();
                dataGridView_timedependent_source5.Rows.Add();
                // Yield coefficient panels stay hidden with one constituent. The transport page
                // shows them only when there are at least two constituent rows.
                panel_Input_Transport_yieldcoefficientBtpart.Visible = false;
                panel_Input_Transport_yieldcofficientDBpart.Visible = false;
                dataGridView_Input_Retardation.Rows.Add(); dataGridView_Input_TransportDecayrate.Rows.Add();
                dataGridView_Input_COCs.Rows[0].Cells[0].Value = "C1";
            }


        }
        /// <summary>
        /// Shows the domain page, opens the lower left area, enables the Transport and Plot Type
        /// buttons and hosts the one-dimensional interaction view inside the left panel.
        /// </summary>
        private void bt_Geometry_Click(object sender, EventArgs e)
        {
            splitContainer_Input_left.Panel2Collapsed = false;
            label_Title_input.Text = "Domain";
            bt_Transport.Enabled = true;
            bt_OutputMethod.Enabled = true;
            panel_Input_Coc.Visible = false;
            panel_Input_Geometry.Visible = true;
            panel_Input_Geometry.Dock = DockStyle.Fill;
            panel_Input_Source.Visible = false;
            panel_Input_Transport.Visible = false;
            panel_Input_Exposure.Visible = false;
            panel_Input_OutputMethod.Visible = false;
            botton_color();
            bt_Geometry.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            //interationarea

            tableLayoutPanel_InterArea_COCs.Visible = false;
            // The interaction view is a Form. Windows Forms refuses to add a top-level form to
            // another control's collection, so TopLevel is cleared before the Add on the next
            // line.
            interaction_Area_1D.TopLevel = false;
            splitContainer_Input_left.Panel1.Controls.Add(interaction_Area_1D);
            // Without a border and docked to fill, the embedded form looks like part of the left
            // panel rather than a separate window.
            interaction_Area_1D.FormBorderStyle = FormBorderStyle.None;
            interaction_Area_1D.Dock = DockStyle.Fill;

            // The dimension handler is called directly so the domain grid and interaction view
            // match the dimension selected right now, whichever radio is checked.
            radioButton_dimension_1D_CheckedChanged(sender, e);
            if (splitContainer_Input_left.Panel1.Controls.Contains(Interaction_Area_SourceRegion))
            {
                Interaction_Area_SourceRegion.Hide();
            }
            // The embedded view is shown only after the source-region view has been hidden, so
            // just one of the two occupies the left panel.
            interaction_Area_1D.Show();
            pictureBox_InterArea_Information.Visible = false;
            panel_interationarea_resetchart.Visible = false;
            chart_sourcefunction.Visible = false;
        }

        /// <summary>
        /// Shows the source page and routes to one of two source layouts based on the dimension
        /// radio. The rest of the page's setup belongs to the handler it calls.
        /// </summary>
        private void bt_Source_Click(object sender, EventArgs e)
        {
            splitContainer_Input_left.Panel2Collapsed = false;
            label_Title_input.Text = "Source";
            panel_Input_Coc.Visible = false;
            panel_Input_Geometry.Visible = false;
            panel_Input_Source.Visible = true;
            panel_Input_Source.Dock = DockStyle.Fill;
            panel_Input_Transport.Visible = false;
            panel_Input_Exposure.Visible = false;
            panel_Input_OutputMethod.Visible = false;
            botton_color();
            bt_Source.BackColor = System.Drawing.SystemColors.ButtonHighlight;

            tableLayoutPanel_InterArea_COCs.Visible = false;
            pictureBox_InterArea_Information.Visible = false;
            panel_interationarea_resetchart.Visible = false;
            chart_sourcefunction.Visible = false;
            if (splitContainer_Input_left.Panel1.Controls.Contains(Interaction_Area_SourceRegion))
            {
                Interaction_Area_SourceRegion.Hide();
            }
            // In one dimension the source is treated as a boundary, so the region panels are
            // hidden before the boundary handler runs. In two or three dimensions the region
            // handler runs instead.
            if (radioButton_dimension_1D.Checked == true)
            {
                panel_Input_Source_RegionBTpart.Visible = false;
                panel_Input_Source_RegionDBpart.Visible = false;
                bt_Input_SourceBoundary_Click(sender, e);
            }
            else
            {
                bt_Input_SourceRegion_Click(sender, e);
            }
        }

        /// <summary>
        /// Shows the transport page, opens the velocity section first through its handler and sizes
        /// the decay section to fit whether or not yield coefficients apply.
        /// </summary>
        private void bt_Transport_Click(object sender, EventArgs e)
        {
            splitContainer_Input_left.Panel2Collapsed = false;
            label_Title_input.Text = "Transport Properties";
            panel_Input_Coc.Visible = false;
            panel_Input_Geometry.Visible = false;
            panel_Input_Source.Visible = false;
            panel_Input_Transport.Visible = true;
            panel_Input_Transport.Dock = DockStyle.Fill;
            panel_Input_Exposure.Visible = false;
            panel_Input_OutputMethod.Visible = false;
            botton_color();
            bt_Transport.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            bt_Input_Transport_velocity_Click(sender, e);
            //interaction area
            tableLayoutPanel_InterArea_COCs.Visible = false;
            pictureBox_InterArea_Information.Visible = false;
            panel_interationarea_resetchart.Visible = false;
            chart_sourcefunction.Visible = false;
            interaction_Area_1D.Show();
            if (splitContainer_Input_left.Panel1.Controls.Contains(Interaction_Area_SourceRegion))
            {
                Interaction_Area_SourceRegion.Hide();
            }
            // Yield coefficients appear only with two or more constituent rows. The decay
            // container's height is recomputed from the visible parts. For example, with one
            // constituent and a 120-pixel decay panel the container becomes 130. With two
            // constituents and yield panels of 60 and 80 pixels it becomes 120 + 60 + 80 + 5 =
            // 265.
            if (dataGridView_Input_COCs.RowCount < 2)
            {
                panel_Input_Transport_yieldcoefficientBtpart.Visible = false;
                panel_Input_Transport_yieldcofficientDBpart.Visible = false;
                panel_Input_Transport_decayDBpart_All.Size = new System.Drawing.Size(panel_Input_Transport_decayDBpart_All.Size.Width, panel_Input_Transport_DecayDBpart.Height + 10);
            }
            else
            {
                panel_Input_Transport_yieldcofficientDBpart.Visible = true;
                panel_Input_Transport_yieldcoefficientBtpart.Visible = true;
                panel_Input_Transport_decayDBpart_All.Size = new System.Drawing.Size(panel_Input_Transport_decayDBpart_All.Size.Width, panel_Input_Transport_DecayDBpart.Height +
                    panel_Input_Transport_yieldcoefficientBtpart.Height + panel_Input_Transport_yieldcofficientDBpart.Height + 5);
            }

        }

        /// <summary>
        /// Shows the exposure page with the lower left area collapsed. It writes the five exposure
        /// parameter defaults once, then resizes the slope factor and reference dose grids to one
        /// row per constituent.
        /// </summary>
        private void bt_ExposureCalculation_Click(object sender, EventArgs e)
        {
            splitContainer_Input_left.Panel2Collapsed = true;
            label_Title_input.Text = "Exposure Calculation";
            panel_Input_Coc.Visible = false;
            panel_Input_Geometry.Visible = false;
            panel_Input_Source.Visible = false;
            panel_Input_Transport.Visible = false;
            panel_Input_Exposure.Visible = true;
            panel_Input_Exposure.Dock = DockStyle.Fill;
            panel_Input_OutputMethod.Visible = false;
            botton_color();
            bt_ExposureCalculation.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            if (splitContainer_Input_left.Panel1.Controls.Contains(Interaction_Area_SourceRegion))
            {
                Interaction_Area_SourceRegion.Hide();
            }
            // A grid holding at most one row is treated as not yet filled, and five rows are
            // added. Header text, symbol, default value and unit are then written into rows 0 to
            // 4.
            if (dataGridView_Input_Exposure_exposureParameter.RowCount <= 1)
            {
                dataGridView_Input_Exposure_exposureParameter.Rows.Add();
                dataGridView_Input_Exposure_exposureParameter.Rows.Add();
                dataGridView_Input_Exposure_exposureParameter.Rows.Add();
                dataGridView_Input_Exposure_exposureParameter.Rows.Add();
                dataGridView_Input_Exposure_exposureParameter.Rows.Add();
                dataGridView_Input_Exposure_exposureParameter.Rows[0].HeaderCell.Value = "Ingestion Rate";
                dataGridView_Input_Exposure_exposureParameter.Rows[1].HeaderCell.Value = "Exposure Frequency";
                dataGridView_Input_Exposure_exposureParameter.Rows[2].HeaderCell.Value = "Exposure Duration";
                dataGridView_Input_Exposure_exposureParameter.Rows[3].HeaderCell.Value = "Body Weight";
                dataGridView_Input_Exposure_exposureParameter.Rows[4].HeaderCell.Value = "Averaging Time";

                dataGridView_Input_Exposure_exposureParameter.Rows[0].Cells[0].Value = "IR";
                dataGridView_Input_Exposure_exposureParameter.Rows[1].Cells[0].Value = "EF";
                dataGridView_Input_Exposure_exposureParameter.Rows[2].Cells[0].Value = "ED";
                dataGridView_Input_Exposure_exposureParameter.Rows[3].Cells[0].Value = "BW";
                dataGridView_Input_Exposure_exposureParameter.Rows[4].Cells[0].Value = "AT";
                dataGridView_Input_Exposure_exposureParameter.Rows[0].Cells[1].Value = "2.0";
                dataGridView_Input_Exposure_exposureParameter.Rows[1].Cells[1].Value = "350.0";
                dataGridView_Input_Exposure_exposureParameter.Rows[2].Cells[1].Value = "30.0";
                dataGridView_Input_Exposure_exposureParameter.Rows[3].Cells[1].Value = "70.0";
                dataGridView_Input_Exposure_exposureParameter.Rows[4].Cells[1].Value = "25550.0";
                dataGridView_Input_Exposure_exposureParameter.Rows[0].Cells[2].Value = "L/Day";
                dataGridView_Input_Exposure_exposureParameter.Rows[1].Cells[2].Value = "Day/yr";
                dataGridView_Input_Exposure_exposureParameter.Rows[2].Cells[2].Value = "yr";
                dataGridView_Input_Exposure_exposureParameter.Rows[3].Cells[2].Value = "Kg";
                dataGridView_Input_Exposure_exposureParameter.Rows[4].Cells[2].Value = "Day";
            }
            // The slope factor and reference dose grids are kept the same length. Both loops use
            // the slope factor count as the bound and change both grids together. Rows that
            // already exist keep their values, so renaming a constituent later does not update
            // them.
            if (dataGridView_Input_COCs.RowCount < dataGridView_Input_Exposure_SlopeFactor.RowCount)
            {
                // Surplus rows are removed from the end. For example, with three constituents and
                // five slope factor rows, index 4 and then index 3 are removed, leaving three rows
                // in each grid.
                for (int i = dataGridView_Input_Exposure_SlopeFactor.RowCount; i > dataGridView_Input_COCs.RowCount; i--)
                {
                    dataGridView_Input_Exposure_SlopeFactor.Rows.RemoveAt(i - 1);
                    dataGridView_Input_Exposure_ReferenceDose.Rows.RemoveAt(i - 1);
                }
            }
            else
            {
                // Missing rows are appended for constituents i and up. Each new row copies the
                // constituent name and builds SF_ and RfD_ symbols from it. For example, with one
                // existing row and three constituents named C1 to C3, rows 1 and 2 get SF_C2 and
                // SF_C3. If the grids already match in length, neither loop adds anything.
                for (int i = dataGridView_Input_Exposure_SlopeFactor.RowCount; i < dataGridView_Input_COCs.RowCount; i++)
                {
                    dataGridView_Input_Exposure_SlopeFactor.Rows.Add();
                    dataGridView_Input_Exposure_SlopeFactor.Rows[i].Cells[0].Value = dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                    // The null-conditional ToString gives an empty suffix when the constituent
                    // cell is empty, so the symbol is just SF_ or RfD_.
                    dataGridView_Input_Exposure_SlopeFactor.Rows[i].Cells[1].Value = "SF_" + dataGridView_Input_COCs.Rows[i].Cells[0].Value?.ToString();
                    dataGridView_Input_Exposure_SlopeFactor.Rows[i].Cells[2].Value = "0.003";
                    dataGridView_Input_Exposure_SlopeFactor.Rows[i].Cells[3].Value = "1/mg/kg−day";
                    dataGridView_Input_Exposure_ReferenceDose.Rows.Add();
                    dataGridView_Input_Exposure_ReferenceDose.Rows[i].Cells[0].Value = dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                    dataGridView_Input_Exposure_ReferenceDose.Rows[i].Cells[1].Value = "RfD_" + dataGridView_Input_COCs.Rows[i].Cells[0].Value?.ToString();
                    dataGridView_Input_Exposure_ReferenceDose.Rows[i].Cells[2].Value = "0.001";
                    dataGridView_Input_Exposure_ReferenceDose.Rows[i].Cells[3].Value = "mg/kg−day";
                }

            }
        }

        /// <summary>
        /// Shows the plot type page with the lower left area collapsed. It rebuilds the plot grid
        /// only when the plot type combo has no selection, which holds on the first visit and after
        /// a reset.
        /// </summary>
        private void bt_OutputMethod_Click(object sender, EventArgs e)
        {
            splitContainer_Input_left.Panel2Collapsed = true;
            label_Title_input.Text = "Plot Type";
            panel_Input_Coc.Visible = false;
            panel_Input_Geometry.Visible = false;
            panel_Input_Source.Visible = false;
            panel_Input_Transport.Visible = false;
            panel_Input_Exposure.Visible = false;
            panel_Input_OutputMethod.Visible = true;
            panel_Input_OutputMethod.Dock = DockStyle.Fill;
            botton_color();
            bt_OutputMethod.BackColor = System.Drawing.SystemColors.ButtonHighlight;

            //interaction area
            tableLayoutPanel_InterArea_COCs.Visible = false;
            pictureBox_InterArea_Information.Visible = false;
            panel_interationarea_resetchart.Visible = false;
            chart_sourcefunction.Visible = false;
            interaction_Area_1D.Show();
            if (splitContainer_Input_left.Panel1.Controls.Contains(Interaction_Area_SourceRegion))
            {
                Interaction_Area_SourceRegion.Hide();
            }
            if (comboBox_Input_PlotType.SelectedItem == null)
            {
                // Choosing the first plot type both fills in the combo and keeps this block from
                // running again until the selection is cleared.
                comboBox_Input_PlotType.SelectedIndex = 0;
                // counyt counts the spatial rows after X: 0 in one dimension, 1 in two and 2 in
                // three. The three time rows therefore go at counyt + 1 to counyt + 3. For
                // example, in 3D the rows are x, y, z, t_N, ∆t and t_I at indices 0 to 5.
                int counyt = 0;
                dataGridView_Input_PlotType.Rows.Clear();
                dataGridView_Input_PlotType.Rows.Add();
                dataGridView_Input_PlotType.Rows[0].HeaderCell.Value = "X-Position";
                dataGridView_Input_PlotType.Rows[0].Cells[0].Value = "x";
                // Each position defaults to half of the matching domain entry in MUSTProfile, the
                // midpoint of that axis. Rows for y and z are added only when dimensions is 2 or
                // 3, and 3, so MUSTProfile must already hold the current domain and dimension
                // count.
                dataGridView_Input_PlotType.Rows[0].Cells[1].Value = MUSTProfile.Domain[0] / 2;
                dataGridView_Input_PlotType.Rows[0].Cells[2].Value = "m";
                if (MUSTProfile.dimensions == 2 || MUSTProfile.dimensions == 3)
                {
                    counyt = counyt + 1;
                    dataGridView_Input_PlotType.Rows.Add();
                    dataGridView_Input_PlotType.Rows[1].HeaderCell.Value = "Y-Position";
                    dataGridView_Input_PlotType.Rows[1].Cells[0].Value = "y";
                    dataGridView_Input_PlotType.Rows[1].Cells[1].Value = MUSTProfile.Domain[1] / 2;
                    dataGridView_Input_PlotType.Rows[1].Cells[2].Value = "m";
                    if (MUSTProfile.dimensions == 3)
                    {
                        counyt = counyt + 1;
                        dataGridView_Input_PlotType.Rows.Add();
                        dataGridView_Input_PlotType.Rows[2].HeaderCell.Value = "Z-Position";
                        dataGridView_Input_PlotType.Rows[2].Cells[0].Value = "z";
                        dataGridView_Input_PlotType.Rows[2].Cells[1].Value = MUSTProfile.Domain[2] / 2;
                        dataGridView_Input_PlotType.Rows[2].Cells[2].Value = "m";
                    }
                }
                dataGridView_Input_PlotType.Rows.Add();
                dataGridView_Input_PlotType.Rows[counyt + 1].HeaderCell.Value = "Number of times";
                dataGridView_Input_PlotType.Rows[counyt + 1].Cells[0].Value = "t_N";
                dataGridView_Input_PlotType.Rows[counyt + 1].Cells[1].Value = "10.0";
                dataGridView_Input_PlotType.Rows[counyt + 1].Cells[2].Value = "-";
                dataGridView_Input_PlotType.Rows.Add();
                dataGridView_Input_PlotType.Rows[counyt + 2].HeaderCell.Value = "Time Increment";
                dataGridView_Input_PlotType.Rows[counyt + 2].Cells[0].Value = "∆t";
                dataGridView_Input_PlotType.Rows[counyt + 2].Cells[1].Value = "1.0";
                dataGridView_Input_PlotType.Rows[counyt + 2].Cells[2].Value = "yr";
                dataGridView_Input_PlotType.Rows.Add();
                dataGridView_Input_PlotType.Rows[counyt + 3].HeaderCell.Value = "Initial Value of Time";
                dataGridView_Input_PlotType.Rows[counyt + 3].Cells[0].Value = "t_I";
                dataGridView_Input_PlotType.Rows[counyt + 3].Cells[1].Value = "0.0";
                dataGridView_Input_PlotType.Rows[counyt + 3].Cells[2].Value = "yr";
                // The grid height fits all rows with no scrolling: each row counts as its template
                // height plus 2, and the header height is added. For example, six rows of 22
                // pixels and a 23-pixel header give 24 × 6 + 23 = 167.
                int Height = (dataGridView_Input_PlotType.RowTemplate.Height + 2) * dataGridView_Input_PlotType.RowCount + dataGridView_Input_PlotType.ColumnHeadersHeight;
                dataGridView_Input_PlotType.Size = new System.Drawing.Size(dataGridView_Input_PlotType.Width, Height);
            }


        }
        /// <summary>
        /// Resets all six navigation buttons to the same idle colour. Each page handler calls this
        /// first and then sets its own button to the highlight colour, so the button of the current
        /// page is the only one lit.
        /// </summary>
        private void botton_color()
        {
            bt_COCs.BackColor = System.Drawing.Color.PaleTurquoise;
            bt_Geometry.BackColor = System.Drawing.Color.PaleTurquoise;
            bt_Source.BackColor = System.Drawing.Color.PaleTurquoise;
            bt_Transport.BackColor = System.Drawing.Color.PaleTurquoise;
            bt_ExposureCalculation.BackColor = System.Drawing.Color.PaleTurquoise;
            bt_OutputMethod.BackColor = System.Drawing.Color.PaleTurquoise;
        }

        /// <summary>
        /// Switches the result area to the chart view: it sets concentration_risk to 0, hides the
        /// data table and the risk selector, and selects the graph mode with all constituents.
        /// </summary>
        private void bt_concentration_Click(object sender, EventArgs e)
        {
            concentration_risk = 0;
            panel_Result.Visible = true;
            panel_Result.Visible = false;
            tableLayoutPanel_result_chart.Dock = DockStyle.Fill;
            tableLayoutPanel_result_datagrid.Visible = false;
            panel_result_CBSelectRisk.Visible = false;
            tableLayoutPanel_result_chart.Visible = true;
            panel_Result.Visible = true;
            comboBox_result_SelectCOCs.SelectedItem = "All Constituents of concern";
            comboBox_result_graph.SelectedItem = "Graph";

            tableLayoutPanel_result_chart.ResumeLayout();
            // Charts are only made visible here, never hidden. A count of k constituent rows shows
            // charts 1 to k and the combined chart, and any chart above k keeps its current
            // visibility. A count outside 1 to 5 matches no branch and changes nothing.
            if (dataGridView_Input_COCs.RowCount == 1)
            {
                chart_c1.Visible = true;
                chart_result_together.Visible = true;
            }
            if (dataGridView_Input_COCs.RowCount == 2)
            {
                chart_c1.Visible = true;
                chart_c2.Visible = true;
                chart_result_together.Visible = true;
            }
            if (dataGridView_Input_COCs.RowCount == 3)
            {
                chart_c1.Visible = true;
                chart_c2.Visible = true;
                chart_c3.Visible = true;
                chart_result_together.Visible = true;
            }
            if (dataGridView_Input_COCs.RowCount == 4)
            {
                chart_c1.Visible = true;
                chart_c2.Visible = true;
                chart_c3.Visible = true;
                chart_c4.Visible = true;
                chart_result_together.Visible = true;
            }
            if (dataGridView_Input_COCs.RowCount == 5)
            {
                chart_c1.Visible = true;
                chart_c2.Visible = true;
                chart_c3.Visible = true;
                chart_c4.Visible = true;
                chart_c5.Visible = true;
                chart_result_together.Visible = true;
            }
        }

        /// <summary>
        /// Applies the committed choice between the chart view and the table view. It then makes
        /// the per-constituent charts and table panels visible whenever all constituents are
        /// selected.
        /// </summary>
        private void comboBox_result_graph_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Both views leave the constituent selector visible. Only the chart view shows the
            // show-value button and the reset-chart panel.
            if (comboBox_result_graph.SelectedItem.ToString() == "Graph")
            {
                tableLayoutPanel_result_chart.Visible = true;
                tableLayoutPanel_result_chart.Dock = DockStyle.Fill;
                bt_result_ShowValue.Visible = true;
                panel_result_CBResetchart.Visible = true;
                tableLayoutPanel_result_datagrid.Visible = false;
                panel_result_CBSelectCOCs.Visible = true;   //cbselectcoc
            }
            else if (comboBox_result_graph.SelectedItem.ToString() == "Output Data")
            {
                tableLayoutPanel_result_chart.Visible = false;
                bt_result_ShowValue.Visible = false;
                panel_result_CBResetchart.Visible = false;
                tableLayoutPanel_result_datagrid.Visible = true;
                tableLayoutPanel_result_datagrid.Dock = DockStyle.Fill;
                panel_result_CBSelectCOCs.Visible = true;
            }
            // With all constituents selected, both the charts and the table panels are made
            // visible for the current constituent count. Switching between graph and data later
            // only has to toggle the two containers.
            if (comboBox_result_SelectCOCs.SelectedItem.ToString() == "All Constituents of concern")
            {
                tableLayoutPanel_result_chart.ResumeLayout();
                if (dataGridView_Input_COCs.RowCount == 1)
                {
                    chart_c1.Visible = true;
                    chart_result_together.Visible = true;
                }
                if (dataGridView_Input_COCs.RowCount == 2)
                {
                    chart_c1.Visible = true;
                    chart_c2.Visible = true;
                    chart_result_together.Visible = true;
                }
                if (dataGridView_Input_COCs.RowCount == 3)
                {
                    chart_c1.Visible = true;
                    chart_c2.Visible = true;
                    chart_c3.Visible = true;
                    chart_result_together.Visible = true;
                }
                if (dataGridView_Input_COCs.RowCount == 4)
                {
                    chart_c1.Visible = true;
                    chart_c2.Visible = true;
                    chart_c3.Visible = true;
                    chart_c4.Visible = true;
                    chart_result_together.Visible = true;
                }
                if (dataGridView_Input_COCs.RowCount == 5)
                {
                    chart_c1.Visible = true;
                    chart_c2.Visible = true;
                    chart_c3.Visible = true;
                    chart_c4.Visible = true;
                    chart_c5.Visible = true;
                    chart_result_together.Visible = true;
                }


                //datagrid
                tableLayoutPanel_result_datagrid.ResumeLayout();
                // As with the charts, table panels 1 to k are shown for k constituent rows and
                // none are hidden. Panels above k keep whatever visibility they had, and a count
                // outside 1 to 5 leaves every panel as it was.
                if (dataGridView_Input_COCs.RowCount == 1)
                {
                    panel_datagrid_c1.Visible = true;
                }
                if (dataGridView_Input_COCs.RowCount == 2)
                {
                    panel_datagrid_c1.Visible = true;
                    panel_datagrid_c2.Visible = true;
                }
                if (dataGridView_Input_COCs.RowCount == 3)
                {
                    panel_datagrid_c1.Visible = true;
                    panel_datagrid_c2.Visible = true;
                    panel_datagrid_c3.Visible = true;
                }
                if (dataGridView_Input_COCs.RowCount == 4)
                {
                    panel_datagrid_c1.Visible = true;
                    panel_datagrid_c2.Visible = true;
                    panel_datagrid_c3.Visible = true;
                    panel_datagrid_c4.Visible = true;
                }
                if (dataGridView_Input_COCs.RowCount == 5)
                {
                    panel_datagrid_c1.Visible = true;
                    panel_datagrid_c2.Visible = true;
                    panel_datagrid_c3.Visible = true;
                    panel_datagrid_c4.Visible = true;
                    panel_datagrid_c5.Visible = true;
                }
            }
        }
    }

}
