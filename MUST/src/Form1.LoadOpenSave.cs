/*
 * Sets up the input form at startup and moves input profiles between JSON files and the form.
 * Form1_Load puts the panes into a one-compound, one-source starting layout with a single row per
 * table and one time column. The open handler resets the form and deserializes the file into a
 * local profile. It then replays the form's own button handlers to grow the grids to the saved
 * counts before writing values into cells. The order is dimension, compounds, sources and source
 * history, transport, retardation, and finally the output plot grid. Saving serializes the form's
 * MUSTProfile object as indented JSON, and CheckExpired shuts the form down once the clock passes
 * a fixed date.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using Kitware.VTK;
using System.Diagnostics;
using System.IO;
using System.Numerics;
using System.Text.Json;
using static System.Collections.Specialized.BitVector32;
using static System.Resources.ResXFileRef;
using System.Data.Common;
using System.ComponentModel.Design.Serialization;
using System.Net.NetworkInformation;



namespace MUST
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Runs when the form loads and builds the starting layout: 1D, the COCs input panel shown
        /// and filled, a single compound "C1", and one row in each per-compound table. TopMost is
        /// set at the start and cleared near the end, so it applies only while this setup runs and
        /// before the window is maximized.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            TopMost = true;
            //fix initial input petent
            radioButton_dimension_1D_CheckedChanged(sender, e);
            // Collapses the second panel of the input split container so the left input area
            // starts with only its first panel.
            splitContainer_Input_left.Panel2Collapsed = true;
            bt_Source.Enabled = true;
            panel_Input_Coc.Visible = true;
            panel_Input_Coc.Dock = DockStyle.Fill;
            // The COCs type starts as "Manually", matching the single hand-entered compound row
            // added below.
            comboBox_COCs_type.SelectedItem = "Manually";
            // The COCs button highlight is set after botton_color, so that call cannot overwrite
            // it and bt_COCs stays marked as the active step.
            botton_color();
            bt_COCs.BackColor = SystemColors.ButtonHighlight;
            // fix Interaction_Area table layout
            tableLayoutPanel_InterArea_COCs.Visible = true;
            // The COCs layout fills the interaction area, while the information picture,
            // reset-chart panel, source chart and 1D view stay hidden until their own steps show
            // them.
            tableLayoutPanel_InterArea_COCs.Dock = DockStyle.Fill;
            pictureBox_InterArea_Information.Visible = false;

            panel_interationarea_resetchart.Visible = false;
            chart_sourcefunction.Visible = false;
            interaction_Area_1D.Visible = false;

            //dataGridView_Input_COCs add row
            dataGridView_Input_COCs.Rows.Add();
            // Row 0 is labelled "C1" in its header here and in cell 0 further down, so the first
            // compound has a name even before the user types one.
            dataGridView_Input_COCs.Rows[0].HeaderCell.Value = "C1";
            // The grid height is set to exactly one data row plus the column header plus 2 pixels.
            // For example, a 22-pixel row and a 23-pixel header give 47, so one compound row shows
            // with no empty space below it.
            int height_dataGridView_Input_COCs = dataGridView_Input_COCs.RowTemplate.Height + dataGridView_Input_COCs.ColumnHeadersHeight + 2;
            dataGridView_Input_COCs.Size = new Size(dataGridView_Input_COCs.Size.Width, height_dataGridView_Input_COCs);

            // The interaction-area legend has five compound slots (C1 to C5), and only C1's
            // picture and label are visible to match the single starting compound.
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


            // Each per-compound table gets its first row here, one row per compound, matching the
            // one row already in the COCs grid.
            dataGridView_Input_SourceConcentration.Rows.Add();
            dataGridView_Input_SourceDecay.Rows.Add();

            // There is one time-dependent table per source, five in all, and each starts with one
            // compound row.
            dataGridView_timedependent_source1.Rows.Add();
            dataGridView_timedependent_source2.Rows.Add();
            dataGridView_timedependent_source3.Rows.Add();
            dataGridView_timedependent_source4.Rows.Add();
            dataGridView_timedependent_source5.Rows.Add();
            // The manual source tables start with one time column.
            MUSTProfile.Manually_timepoints_number = 1;


            // Both yield-coefficient panels start hidden.
            panel_Input_Transport_yieldcoefficientBtpart.Visible = false;
            panel_Input_Transport_yieldcofficientDBpart.Visible = false;

            // Retardation and transport decay tables also get their single first-compound row, so
            // later code can index row 0 in every per-compound table.
            dataGridView_Input_Retardation.Rows.Add();
            dataGridView_Input_TransportDecayrate.Rows.Add();
            
            // Sets the name cell of the first compound, alongside the row header set above.
            dataGridView_Input_COCs.Rows[0].Cells[0].Value = "C1";

            // Clears TopMost now that the layout is built, so the window behaves normally once
            // maximized.
            TopMost = false;

            // Maximizes the main window as the last step of setup.
            this.WindowState = FormWindowState.Maximized;

            //将主窗口调成最大化



        }

        

        //function - Check Expired
        private void CheckExpired()
        {

            // Reads the local system clock and compares it with a fixed date parsed from a string.
            // DateTime.Parse uses the current culture, and a year/month/day string with slashes is
            // read in that order.
            DateTime dtNow = DateTime.Now;          //获取当前系统时间
            DateTime dtExpiredDate
                          = DateTime.Parse("2023/03/31");   //指定时间2023-03-31
            // The test is inclusive, so expiry starts from midnight at the beginning of that date.
            if (dtNow >= dtExpiredDate)         //检查是否到达指定时间
            {
                // Disabling the split container and the left toolbar blocks all input before the
                // message box appears, whichever button the user then presses.
                splitContainer1.Enabled = false;
                panel_left_toolbar.Enabled = false;

                    // 顯示消息框
                DialogResult result = MessageBox.Show("Trail version has expired. Click [Yes] to visit DORBERIX store to purchase a license.", "Expired", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                // 檢查用戶的響應
                if (result == DialogResult.Yes)
                {
                    // 打開網站
                    Process.Start("https://shop.example/product-category/must/");
                }
                // Application.Exit runs after either answer, so the program closes whether or not
                // the web page was opened.
                Application.Exit();

            }


        }

        private void newFileToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        // Code to open a Json File
        private void openFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 創建一個OpenFileDialog控件
            OpenFileDialog openFileDialog = new OpenFileDialog();

            // 設置對話框的一些屬性，如篩選檔案類型
            openFileDialog.Filter = "JSON File (*.json)|*.json|All files (*.*)|*.*";

            // 顯示對話框，並檢查用戶是否選擇了檔案
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The busy cursor stays on through the long sequence of grid updates and is
                // restored when the file is loaded or refused.
                this.Cursor = Cursors.AppStarting;
                // call function 0 reset data
                resetToolStripMenuItem_Click(sender, e);


                // 讀取檔案
                string filePath = openFileDialog.FileName;

                // String.Contains is case-sensitive and matches anywhere in the path, so
                // "a.json.txt" takes this branch and "a.JSON" does not.
                if (filePath.Contains(".json"))
                {
                    // Reads the whole file into memory as one string before parsing.
                    string jsonString = System.IO.File.ReadAllText(filePath);

                    // 使用Deserialize方法将JSON格式的字符串转换为类的实例
                    MUSTProfile mustProfile;
                    // Only JsonException is caught, which covers malformed JSON text or values
                    // that do not fit the property types.
                    try
                    {
                        // Properties are matched by name using default System.Text.Json options,
                        // which are case-sensitive. Any property absent from the file keeps its
                        // default value. The object stays local, so values reach the form only
                        // through the controls and grid cells set below.
                        mustProfile = JsonSerializer.Deserialize<MUSTProfile>(jsonString);
                    }
                    catch (JsonException)
                    {
                        // The form was already reset before parsing, so a refused file leaves it
                        // in the reset state rather than the state it had before.
                        MessageBox.Show("Invalid Input File. Please find another file to read", "Error");
                        this.Cursor = Cursors.Default;
                        // Returns with the cursor restored, since the busy cursor was set before
                        // the reset.
                        return;
                    }


                    //call function 1 general setup
                    if (mustProfile.dimensions == 1)
                    {
                        // The dimension is set first because the domain, source region, dispersion
                        // and plot grids below are all filled according to which dimension radio
                        // button is checked.
                        radioButton_dimension_1D.Checked = true;
                    }
                    else if (mustProfile.dimensions == 2)
                    {
                        radioButton_dimension_2D.Checked = true;
                    }
                    else if (mustProfile.dimensions == 3)
                    {
                        radioButton_dimension_3D.Checked = true;
                    }
                    else
                    {
                        // Any dimension other than 1, 2 or 3 stops the load here, with the form
                        // left reset.
                        MessageBox.Show("Invalid Input File. Please find another file to read", "Error");
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    // Riskcalculation is 1 for no risk assessment and 2 for risk assessment. Any
                    // other value leaves the checkbox as the reset left it.
                    if (mustProfile.Riskcalculation == 1)
                    {
                        checkBox_Input_Risk_assessment.Checked = false;
                    }
                    else if (mustProfile.Riskcalculation == 2)
                    {
                        checkBox_Input_Risk_assessment.Checked = true;
                    }


                    // call function 2 COCs to change the row 
                    bt_COCs_Click(sender, e);

                    // The COCs grid starts with one row, so the add-compound click is replayed
                    // compoundsNumber−1 times. For example, 3 compounds give 2 clicks and rows C1
                    // to C3; a count of 0 or 1 adds nothing.
                    for (int i = 0; i < mustProfile.compoundsNumber - 1; i++)
                    {
                        bt_COCs_addCOCs_Click(sender, e);
                    }

                    for (int i = 0; i < mustProfile.compoundsNumber; i++)
                    {
                        // Names go into column 0, so COCsName must hold at least compoundsNumber
                        // entries.
                        dataGridView_Input_COCs.Rows[i].Cells[0].Value = mustProfile.COCsName[i];
                    }


                    // Each domain grid has one row per axis: 1D uses row 0 and Domain[0]; 2D adds
                    // row 1; 3D adds row 2. Values go in column 1.
                    if (radioButton_dimension_1D.Checked)
                    {
                        // Only the first Domain entry is read in 1D, so the array may be shorter
                        // there.
                        dataGridView_Input_Domain.Rows[0].Cells[1].Value = mustProfile.Domain[0];
                    } else if (radioButton_dimension_2D.Checked)
                    {
                        dataGridView_Input_Domain.Rows[0].Cells[1].Value = mustProfile.Domain[0];
                        dataGridView_Input_Domain.Rows[1].Cells[1].Value = mustProfile.Domain[1];
                    } else if (radioButton_dimension_3D.Checked)
                    {
                        dataGridView_Input_Domain.Rows[0].Cells[1].Value = mustProfile.Domain[0];
                        dataGridView_Input_Domain.Rows[1].Cells[1].Value = mustProfile.Domain[1];
                        dataGridView_Input_Domain.Rows[2].Cells[1].Value = mustProfile.Domain[2];
                    }


                    // call function 3 Source
                    for (int i = 0; i < mustProfile.sourceNumber - 1; i++)
                    {
                        // As with compounds, the grid starts with one source, so sourceNumber−1
                        // add-region clicks give one source column per saved source.
                        bt_Source_addRegion_Click(sender, e);
                    }

                    // Region coordinates are only written in 2D and 3D; a 1D profile loads no
                    // region values.
                    if (!radioButton_dimension_1D.Checked)
                    {
                        // Source k is written to column k, and rows are coordinates: two per
                        // source in 2D and four in 3D.
                        if (radioButton_dimension_2D.Checked)
                        {
                            // On each pass, source1 is written again and source k's column only
                            // when i equals k−1. For example, with sourceNumber 2, pass 0 fills
                            // column 1, and pass 1 fills column 1 again and then column 2.
                            for (int i = 0; i < mustProfile.sourceNumber; i++)
                            {
                                for (int j = 0; j < 2; j++)
                                {
                                    dataGridView_Input_SourceRegion.Rows[j].Cells[1].Value = mustProfile.source1[j];
                                    if (i == 1)
                                    {
                                        dataGridView_Input_SourceRegion.Rows[j].Cells[2].Value = mustProfile.source2[j];
                                    }
                                    if (i == 2)
                                    {
                                        dataGridView_Input_SourceRegion.Rows[j].Cells[3].Value = mustProfile.source3[j];
                                    }
                                    if (i == 3)
                                    {
                                        dataGridView_Input_SourceRegion.Rows[j].Cells[4].Value = mustProfile.source4[j];
                                    }
                                    if (i == 4)
                                    {
                                        dataGridView_Input_SourceRegion.Rows[j].Cells[5].Value = mustProfile.source5[j];
                                    }
                                }

                            }
                        }
                        else
                        {
                            // The 3D branch uses the same column-per-source pattern with four
                            // coordinate rows (j from 0 to 3).
                            for (int i = 0; i < mustProfile.sourceNumber; i++)
                            {
                                for (int j = 0; j < 4; j++)
                                {
                                    dataGridView_Input_SourceRegion.Rows[j].Cells[1].Value = mustProfile.source1[j];
                                    if (i == 1)
                                    {
                                        dataGridView_Input_SourceRegion.Rows[j].Cells[2].Value = mustProfile.source2[j];
                                    }
                                    if (i == 2)
                                    {
                                        dataGridView_Input_SourceRegion.Rows[j].Cells[3].Value = mustProfile.source3[j];
                                    }
                                    if (i == 3)
                                    {
                                        dataGridView_Input_SourceRegion.Rows[j].Cells[4].Value = mustProfile.source4[j];
                                    }
                                    if (i == 4)
                                    {
                                        dataGridView_Input_SourceRegion.Rows[j].Cells[5].Value = mustProfile.source5[j];
                                    }
                                }
                            }
                        }
                    }

                    // SourceHistory selects the source-history radio button: 0 is constant, 1
                    // exponential and 2 time-dependent. Any other value loads no source
                    // concentrations.
                    if (mustProfile.SourceHistory == 0)
                    {
                        radioButton_boundary_constant.Checked = true;
                        // The concentration grid has one row per compound and one column per
                        // source; concentrationN[j] is compound j at source N.
                        for (int i = 0; i < mustProfile.sourceNumber; i++)
                        {
                            for (int j = 0; j < mustProfile.compoundsNumber; j++)
                            {
                                dataGridView_Input_SourceConcentration.Rows[j].Cells[1].Value = mustProfile.concentration1[j];
                                if (i == 1)
                                {
                                    dataGridView_Input_SourceConcentration.Rows[j].Cells[2].Value = mustProfile.concentration2[j];
                                }
                                if (i == 2)
                                {
                                    dataGridView_Input_SourceConcentration.Rows[j].Cells[3].Value = mustProfile.concentration3[j];
                                }
                                if (i == 3)
                                {
                                    dataGridView_Input_SourceConcentration.Rows[j].Cells[4].Value = mustProfile.concentration4[j];
                                }
                                if (i == 4)
                                {
                                    dataGridView_Input_SourceConcentration.Rows[j].Cells[5].Value = mustProfile.concentration5[j];
                                }
                            }
                        }

                    }
                    else if (mustProfile.SourceHistory == 1)
                    {
                        // The exponential case loads the same concentration grid as the constant
                        // case and then also fills the source decay rates.
                        radioButton_boundary_Exponential.Checked = true;
                        for (int i = 0; i < mustProfile.sourceNumber; i++)
                        {
                            for (int j = 0; j < mustProfile.compoundsNumber; j++)
                            {
                                dataGridView_Input_SourceConcentration.Rows[j].Cells[1].Value = mustProfile.concentration1[j];
                                if (i == 1)
                                {
                                    dataGridView_Input_SourceConcentration.Rows[j].Cells[2].Value = mustProfile.concentration2[j];
                                }
                                if (i == 2)
                                {
                                    dataGridView_Input_SourceConcentration.Rows[j].Cells[3].Value = mustProfile.concentration3[j];
                                }
                                if (i == 3)
                                {
                                    dataGridView_Input_SourceConcentration.Rows[j].Cells[4].Value = mustProfile.concentration4[j];
                                }
                                if (i == 4)
                                {
                                    dataGridView_Input_SourceConcentration.Rows[j].Cells[5].Value = mustProfile.concentration5[j];
                                }
                            }
                        }

                        // Decay rates go in column 2 of the source decay grid, one row per
                        // compound, so Sourcedecayrate needs compoundsNumber entries.
                        for (int i = 0; i < mustProfile.compoundsNumber; i++)
                        {
                            dataGridView_Input_SourceDecay.Rows[i].Cells[2].Value = mustProfile.Sourcedecayrate[i];
                        }
                    }
                    else if (mustProfile.SourceHistory == 2)
                    {
                        // In the time-dependent case, each source has its own grid. Row j is
                        // compound j and column k+1 is time point k, read from
                        // concentrationAN[j][k] (compound first, then time).
                        radioBotton_boundary_timedependent.Checked = true;
                        for (int i = 0; i < mustProfile.sourceNumber; i++)
                        {
                            for (int j = 0; j < mustProfile.compoundsNumber; j++)
                            {
                                // The number of time points comes from the file; the grids start
                                // with one time column.
                                for (int k = 0; k < mustProfile.Manually_timepoints_number; k++)
                                {
                                    // The add-time click runs only on the first source and first
                                    // compound, once for each time point after the first. For
                                    // example, 3 time points give clicks at k=1 and k=2. The other
                                    // source grids are then written at column k+1 with no further
                                    // clicks, so the loop depends on that single click adding the
                                    // column wherever it is needed.
                                    if (k > 0 && j == 0 && i == 0)
                                    {
                                        bt_SourceHistory_addTime_Click(sender, e);
                                    }
                                    // concentrationA1 is written on every pass, in the same way as
                                    // the constant case, while the grid for source N+1 is written
                                    // only on pass i=N.
                                    dataGridView_timedependent_source1.Rows[j].Cells[k + 1].Value = mustProfile.concentrationA1[j][k];
                                    if (i == 1)
                                    {
                                        dataGridView_timedependent_source2.Rows[j].Cells[k + 1].Value = mustProfile.concentrationA2[j][k];
                                    }
                                    if (i == 2)
                                    {
                                        dataGridView_timedependent_source3.Rows[j].Cells[k + 1].Value = mustProfile.concentrationA3[j][k];
                                    }
                                    if (i == 3)
                                    {
                                        dataGridView_timedependent_source4.Rows[j].Cells[k + 1].Value = mustProfile.concentrationA4[j][k];
                                    }
                                    if (i == 4)
                                    {
                                        dataGridView_timedependent_source5.Rows[j].Cells[k + 1].Value = mustProfile.concentrationA5[j][k];
                                    }
                                }
                            }
                        }
                    }

                    //call function 4 Transport:Water 
                    dataGridView_Input_Velocity.Rows[0].Cells[1].Value = mustProfile.velocity;

                    // Dispersion follows the domain layout: one row per axis in column 1, with
                    // Dispersion[0] to Dispersion[2] by dimension.
                    if (radioButton_dimension_1D.Checked)
                    {
                        dataGridView_Input_Dispersion.Rows[0].Cells[1].Value = mustProfile.Dispersion[0];
                    }
                    else if (radioButton_dimension_2D.Checked)
                    {
                        dataGridView_Input_Dispersion.Rows[0].Cells[1].Value = mustProfile.Dispersion[0];
                        dataGridView_Input_Dispersion.Rows[1].Cells[1].Value = mustProfile.Dispersion[1];
                    }
                    else if (radioButton_dimension_3D.Checked)
                    {
                        dataGridView_Input_Dispersion.Rows[0].Cells[1].Value = mustProfile.Dispersion[0];
                        dataGridView_Input_Dispersion.Rows[1].Cells[1].Value = mustProfile.Dispersion[1];
                        dataGridView_Input_Dispersion.Rows[2].Cells[1].Value = mustProfile.Dispersion[2];
                    }

                    // Transport decay rates go in column 2, one row per compound.
                    for (int i = 0; i < mustProfile.compoundsNumber; i++)
                    {
                        dataGridView_Input_TransportDecayrate.Rows[i].Cells[2].Value = mustProfile.decayrate[i];
                    }

                    // There is one yield coefficient fewer than compounds. For example, 3
                    // compounds fill rows 0 and 1, so the yield grid must already hold
                    // compoundsNumber−1 rows.
                    for (int i = 0; i < mustProfile.compoundsNumber - 1; i++)
                    {
                        dataGridView_Input_yieldcoeficient.Rows[i].Cells[2].Value = mustProfile.yieldcofficient[i];
                    }

                    // Decayoccur 1 checks the first-type boundary radio button and 3 checks the
                    // third-type one. Other values leave the current choice.
                    if (mustProfile.Decayoccur == 1)
                    {
                        radioButton_boundary_firsttype.Checked = true;
                    }
                    else if (mustProfile.Decayoccur == 3)
                    {
                        radioButton_boundary_thirdtype.Checked = true;
                    }


                    //call function 5 Transport:ReterdationFactor

                    for (int j = 0; j < mustProfile.compoundsNumber; j++)
                    {
                        // Retardation factors go in column 2, one row per compound, like the decay
                        // rates.
                        dataGridView_Input_Retardation.Rows[j].Cells[2].Value = mustProfile.Retardation[j];
                    }


                    //call function 7 Output
                    if (mustProfile.plottype == 1)
                    {
                        // plottype values 1 to 6 map to the combo box texts. Any other value
                        // leaves the current selection, and the branches below then run on that
                        // text.
                        comboBox_Input_PlotType.SelectedItem = "Breakthrough Curve at Observation Point";
                    }
                    else if (mustProfile.plottype == 2)
                    {
                        comboBox_Input_PlotType.SelectedItem = "Concentration Profile along X-direction";
                    }
                    else if (mustProfile.plottype == 3)
                    {
                        comboBox_Input_PlotType.SelectedItem = "Concentration Profile along Y-direction";
                    }
                    else if (mustProfile.plottype == 4)
                    {
                        comboBox_Input_PlotType.SelectedItem = "Concentration Profile along Z-direction";
                    }
                    else if (mustProfile.plottype == 5)
                    {
                        comboBox_Input_PlotType.SelectedItem = "Concentration Contour";
                    }
                    else if (mustProfile.plottype == 6)
                    {
                        comboBox_Input_PlotType.SelectedItem = "Concentration Contour Animation";
                    }
                    // The plot parameter grid is cleared and rebuilt here from the selected text,
                    // so its rows match the loaded dimension before values are written into them.
                    if (comboBox_Input_PlotType.SelectedItem.ToString() == "Breakthrough Curve at Observation Point")
                    {
                        //fix  dataGridView_Input_PlotType
                        int RowCount = 1;

                        // Breakthrough layout: one position row per axis, then three time rows
                        // (t_N, ∆t, t_I). Column 0 holds the symbol, column 1 the value and column
                        // 2 the unit.
                        dataGridView_Input_PlotType.Rows.Clear();
                        dataGridView_Input_PlotType.Rows.Add();
                        dataGridView_Input_PlotType.Rows[0].HeaderCell.Value = "X-Position";
                        dataGridView_Input_PlotType.Rows[0].Cells[0].Value = "x";
                        dataGridView_Input_PlotType.Rows[0].Cells[2].Value = "m";
                        if (radioButton_dimension_2D.Checked || radioButton_dimension_3D.Checked)
                        {
                            // RowCount ends as the number of position rows, which is also the
                            // index of the first time row. For example, in 2D the rows are x and
                            // y, so t_N is row 2, ∆t row 3, t_I row 4, and there are 5 rows in
                            // all.
                            RowCount = 2;
                            dataGridView_Input_PlotType.Rows.Add();
                            dataGridView_Input_PlotType.Rows[1].HeaderCell.Value = "Y-Position";
                            dataGridView_Input_PlotType.Rows[1].Cells[0].Value = "y";
                            dataGridView_Input_PlotType.Rows[1].Cells[2].Value = "m";
                        }
                        if (radioButton_dimension_3D.Checked)
                        {
                            RowCount = 3;
                            dataGridView_Input_PlotType.Rows.Add();
                            dataGridView_Input_PlotType.Rows[2].HeaderCell.Value = "Z-Position";
                            dataGridView_Input_PlotType.Rows[2].Cells[0].Value = "z";
                            dataGridView_Input_PlotType.Rows[2].Cells[2].Value = "m";
                        }
                        dataGridView_Input_PlotType.Rows.Add();
                        dataGridView_Input_PlotType.Rows[RowCount].HeaderCell.Value = "Number of times";
                        dataGridView_Input_PlotType.Rows[RowCount].Cells[0].Value = "t_N";
                        dataGridView_Input_PlotType.Rows[RowCount].Cells[2].Value = "-";
                        dataGridView_Input_PlotType.Rows.Add();
                        dataGridView_Input_PlotType.Rows[RowCount + 1].HeaderCell.Value = "Time Increment";
                        dataGridView_Input_PlotType.Rows[RowCount + 1].Cells[0].Value = "∆t";
                        dataGridView_Input_PlotType.Rows[RowCount + 1].Cells[2].Value = "yr";
                        dataGridView_Input_PlotType.Rows.Add();
                        dataGridView_Input_PlotType.Rows[RowCount + 2].HeaderCell.Value = "Initial Value of Time";
                        dataGridView_Input_PlotType.Rows[RowCount + 2].Cells[0].Value = "t_I";
                        dataGridView_Input_PlotType.Rows[RowCount + 2].Cells[2].Value = "yr";

                        // The three time values are placed by counting back from the last row:
                        // Simulationrange[0] is the number of times, [1] the increment and [2] the
                        // initial time.
                        int RowCou = dataGridView_Input_PlotType.RowCount;

                        dataGridView_Input_PlotType.Rows[RowCou - 3].Cells[1].Value = mustProfile.Simulationrange[0];
                        dataGridView_Input_PlotType.Rows[RowCou - 2].Cells[1].Value = mustProfile.Simulationrange[1];
                        dataGridView_Input_PlotType.Rows[RowCou - 1].Cells[1].Value = mustProfile.Simulationrange[2];

                        // plotarea stores pairs per axis: [0] and [1] for x, [2] and [3] for y,
                        // [4] and [5] for z. A breakthrough point takes the first entry of each
                        // pair.
                        dataGridView_Input_PlotType.Rows[0].Cells[1].Value = mustProfile.plotarea[0];
                        if (radioButton_dimension_2D.Checked || radioButton_dimension_3D.Checked)
                        {
                            dataGridView_Input_PlotType.Rows[1].Cells[1].Value = mustProfile.plotarea[2];
                        }
                        if (radioButton_dimension_3D.Checked)
                        {
                            dataGridView_Input_PlotType.Rows[2].Cells[1].Value = mustProfile.plotarea[4];
                        }




                    }
                    else if (comboBox_Input_PlotType.SelectedItem.ToString() == "Concentration Profile along X-direction")
                    {
                        //fix  dataGridView_Input_PlotType
                        int RowCount = 2;

                        // X-profile layout: x0 and xL rows, then a fixed y row (2D and 3D) and a
                        // fixed z row (3D), then one Time row at index RowCount. In 1D that Time
                        // row is row 2.
                        dataGridView_Input_PlotType.Rows.Clear();
                        dataGridView_Input_PlotType.Rows.Add();
                        dataGridView_Input_PlotType.Rows[0].HeaderCell.Value = "X0-Position";
                        dataGridView_Input_PlotType.Rows[0].Cells[0].Value = "x0";
                        dataGridView_Input_PlotType.Rows[0].Cells[2].Value = "m";

                        dataGridView_Input_PlotType.Rows.Add();
                        dataGridView_Input_PlotType.Rows[1].HeaderCell.Value = "XL-Position";
                        dataGridView_Input_PlotType.Rows[1].Cells[0].Value = "xL";
                        dataGridView_Input_PlotType.Rows[1].Cells[2].Value = "m";

                        if (radioButton_dimension_2D.Checked || radioButton_dimension_3D.Checked)
                        {
                            RowCount = 3;
                            dataGridView_Input_PlotType.Rows.Add();
                            dataGridView_Input_PlotType.Rows[2].HeaderCell.Value = "Y-Position";
                            dataGridView_Input_PlotType.Rows[2].Cells[0].Value = "y";
                            dataGridView_Input_PlotType.Rows[2].Cells[2].Value = "m";
                        }
                        if (radioButton_dimension_3D.Checked)
                        {
                            RowCount = 4;
                            dataGridView_Input_PlotType.Rows.Add();
                            dataGridView_Input_PlotType.Rows[3].HeaderCell.Value = "Z-Position";
                            dataGridView_Input_PlotType.Rows[3].Cells[0].Value = "z";
                            dataGridView_Input_PlotType.Rows[3].Cells[2].Value = "m";
                        }
                        dataGridView_Input_PlotType.Rows.Add();
                        dataGridView_Input_PlotType.Rows[RowCount].HeaderCell.Value = "Time";
                        dataGridView_Input_PlotType.Rows[RowCount].Cells[0].Value = "t";
                        dataGridView_Input_PlotType.Rows[RowCount].Cells[2].Value = "yr";

                        // Only Simulationrange[2] is used here; it fills the single Time row, the
                        // same slot that holds the initial time in the breakthrough layout.
                        int RowCou = dataGridView_Input_PlotType.RowCount;

                        dataGridView_Input_PlotType.Rows[RowCou - 1].Cells[1].Value = mustProfile.Simulationrange[2];

                        // The x range comes from plotarea[0] and [1]. The fixed y and z positions
                        // come from the first entry of their pairs, [2] and [4].
                        dataGridView_Input_PlotType.Rows[0].Cells[1].Value = mustProfile.plotarea[0];
                        dataGridView_Input_PlotType.Rows[1].Cells[1].Value = mustProfile.plotarea[1];
                        if (radioButton_dimension_2D.Checked || radioButton_dimension_3D.Checked)
                        {
                            dataGridView_Input_PlotType.Rows[2].Cells[1].Value = mustProfile.plotarea[2];
                        }
                        if (radioButton_dimension_3D.Checked)
                        {
                            dataGridView_Input_PlotType.Rows[3].Cells[1].Value = mustProfile.plotarea[4];
                        }
                    }
                    else if (comboBox_Input_PlotType.SelectedItem.ToString() == "Concentration Profile along Y-direction")
                    {
                        //fix  dataGridView_Input_PlotType
                        int RowCount = 2;

                        // Y-profile layout: y0 and yL rows come first, then a fixed x row (2D and
                        // 3D) and a fixed z row (3D), then Time.
                        dataGridView_Input_PlotType.Rows.Clear();
                        dataGridView_Input_PlotType.Rows.Add();
                        dataGridView_Input_PlotType.Rows[0].HeaderCell.Value = "Y0-Position";
                        dataGridView_Input_PlotType.Rows[0].Cells[0].Value = "y0";
                        dataGridView_Input_PlotType.Rows[0].Cells[2].Value = "m";

                        dataGridView_Input_PlotType.Rows.Add();
                        dataGridView_Input_PlotType.Rows[1].HeaderCell.Value = "YL-Position";
                        dataGridView_Input_PlotType.Rows[1].Cells[0].Value = "yL";
                        dataGridView_Input_PlotType.Rows[1].Cells[2].Value = "m";

                        if (radioButton_dimension_2D.Checked || radioButton_dimension_3D.Checked)
                        {
                            RowCount = 3;
                            dataGridView_Input_PlotType.Rows.Add();
                            dataGridView_Input_PlotType.Rows[2].HeaderCell.Value = "X-Position";
                            dataGridView_Input_PlotType.Rows[2].Cells[0].Value = "x";
                            dataGridView_Input_PlotType.Rows[2].Cells[2].Value = "m";
                        }
                        if (radioButton_dimension_3D.Checked)
                        {
                            RowCount = 4;
                            dataGridView_Input_PlotType.Rows.Add();
                            dataGridView_Input_PlotType.Rows[3].HeaderCell.Value = "Z-Position";
                            dataGridView_Input_PlotType.Rows[3].Cells[0].Value = "z";
                            dataGridView_Input_PlotType.Rows[3].Cells[2].Value = "m";
                        }
                        dataGridView_Input_PlotType.Rows.Add();
                        dataGridView_Input_PlotType.Rows[RowCount].HeaderCell.Value = "Time";
                        dataGridView_Input_PlotType.Rows[RowCount].Cells[0].Value = "t";
                        dataGridView_Input_PlotType.Rows[RowCount].Cells[2].Value = "yr";

                        int RowCou = dataGridView_Input_PlotType.RowCount;

                        dataGridView_Input_PlotType.Rows[RowCou - 1].Cells[1].Value = mustProfile.Simulationrange[2];

                        // The y range is read from plotarea[2] and [3]. The fixed x comes from [0]
                        // and the fixed z from [4], so each value keeps its axis slot whatever row
                        // it shows in.
                        dataGridView_Input_PlotType.Rows[0].Cells[1].Value = mustProfile.plotarea[2];
                        dataGridView_Input_PlotType.Rows[1].Cells[1].Value = mustProfile.plotarea[3];
                        if (radioButton_dimension_2D.Checked || radioButton_dimension_3D.Checked)
                        {
                            dataGridView_Input_PlotType.Rows[2].Cells[1].Value = mustProfile.plotarea[0];
                        }
                        if (radioButton_dimension_3D.Checked)
                        {
                            dataGridView_Input_PlotType.Rows[3].Cells[1].Value = mustProfile.plotarea[4];
                        }
                    }
                    else if (comboBox_Input_PlotType.SelectedItem.ToString() == "Concentration Profile along Z-direction")
                    {
                        //fix  dataGridView_Input_PlotType
                        int RowCount = 2;

                        // Z-profile layout: z0 and zL rows come first, then a fixed x row (2D and
                        // 3D) and a fixed y row (3D), then Time.
                        dataGridView_Input_PlotType.Rows.Clear();
                        dataGridView_Input_PlotType.Rows.Add();
                        dataGridView_Input_PlotType.Rows[0].HeaderCell.Value = "Z0-Position";
                        dataGridView_Input_PlotType.Rows[0].Cells[0].Value = "z0";
                        dataGridView_Input_PlotType.Rows[0].Cells[2].Value = "m";

                        dataGridView_Input_PlotType.Rows.Add();
                        dataGridView_Input_PlotType.Rows[1].HeaderCell.Value = "ZL-Position";
                        dataGridView_Input_PlotType.Rows[1].Cells[0].Value = "zL";
                        dataGridView_Input_PlotType.Rows[1].Cells[2].Value = "m";
                        if (radioButton_dimension_2D.Checked || radioButton_dimension_3D.Checked)
                        {
                            RowCount = 3;
                            dataGridView_Input_PlotType.Rows.Add();
                            dataGridView_Input_PlotType.Rows[2].HeaderCell.Value = "X-Position";
                            dataGridView_Input_PlotType.Rows[2].Cells[0].Value = "x";
                            dataGridView_Input_PlotType.Rows[2].Cells[2].Value = "m";
                        }
                        if (radioButton_dimension_3D.Checked)
                        {
                            RowCount = 4;
                            dataGridView_Input_PlotType.Rows.Add();
                            dataGridView_Input_PlotType.Rows[3].HeaderCell.Value = "Y-Position";
                            dataGridView_Input_PlotType.Rows[3].Cells[0].Value = "y";
                            dataGridView_Input_PlotType.Rows[3].Cells[2].Value = "m";
                        }
                        dataGridView_Input_PlotType.Rows.Add();
                        dataGridView_Input_PlotType.Rows[RowCount].HeaderCell.Value = "Time";
                        dataGridView_Input_PlotType.Rows[RowCount].Cells[0].Value = "t";
                        dataGridView_Input_PlotType.Rows[RowCount].Cells[2].Value = "yr";

                        int RowCou = dataGridView_Input_PlotType.RowCount;

                        // As in the other profile layouts, the single Time row takes
                        // Simulationrange[2].
                        dataGridView_Input_PlotType.Rows[RowCou - 1].Cells[1].Value = mustProfile.Simulationrange[2];

                        // In the Z profile, z0 and zL are read from plotarea[4] and [5], x from
                        // [0] and y from [2], where the grid handler stores them.
                        dataGridView_Input_PlotType.Rows[0].Cells[1].Value = mustProfile.plotarea[4];
                        dataGridView_Input_PlotType.Rows[1].Cells[1].Value = mustProfile.plotarea[5];
                        if (radioButton_dimension_2D.Checked || radioButton_dimension_3D.Checked)
                        {
                            dataGridView_Input_PlotType.Rows[2].Cells[1].Value = mustProfile.plotarea[0];
                        }
                        if (radioButton_dimension_3D.Checked)
                        {
                            dataGridView_Input_PlotType.Rows[3].Cells[1].Value = mustProfile.plotarea[2];
                        }
                    }
                    else
                    {
                        //fix  dataGridView_Input_PlotType
                        int RowCount = 4;

                        // The contour layouts (plottype 5 and 6) always have x0, xL, y0 and yL
                        // rows, plus a fixed z row in 3D, so Time is row 4, or row 5 in 3D.
                        dataGridView_Input_PlotType.Rows.Clear();
                        dataGridView_Input_PlotType.Rows.Add();
                        dataGridView_Input_PlotType.Rows[0].HeaderCell.Value = "X0-Position";
                        dataGridView_Input_PlotType.Rows[0].Cells[0].Value = "x0";
                        dataGridView_Input_PlotType.Rows[0].Cells[2].Value = "m";

                        dataGridView_Input_PlotType.Rows.Add();
                        dataGridView_Input_PlotType.Rows[1].HeaderCell.Value = "XL-Position";
                        dataGridView_Input_PlotType.Rows[1].Cells[0].Value = "xL";
                        dataGridView_Input_PlotType.Rows[1].Cells[2].Value = "m";
                        dataGridView_Input_PlotType.Rows.Add();
                        dataGridView_Input_PlotType.Rows[2].HeaderCell.Value = "Y0-Position";
                        dataGridView_Input_PlotType.Rows[2].Cells[0].Value = "y0";
                        dataGridView_Input_PlotType.Rows[2].Cells[2].Value = "m";
                        dataGridView_Input_PlotType.Rows.Add();
                        dataGridView_Input_PlotType.Rows[3].HeaderCell.Value = "YL-Position";
                        dataGridView_Input_PlotType.Rows[3].Cells[0].Value = "yL";
                        dataGridView_Input_PlotType.Rows[3].Cells[2].Value = "m";

                        if (radioButton_dimension_3D.Checked)
                        {
                            RowCount = 5;
                            dataGridView_Input_PlotType.Rows.Add();
                            dataGridView_Input_PlotType.Rows[4].HeaderCell.Value = "Z-Position";
                            dataGridView_Input_PlotType.Rows[4].Cells[0].Value = "z";
                            dataGridView_Input_PlotType.Rows[4].Cells[2].Value = "m";
                        }

                        dataGridView_Input_PlotType.Rows.Add();
                        dataGridView_Input_PlotType.Rows[RowCount].HeaderCell.Value = "Time";
                        dataGridView_Input_PlotType.Rows[RowCount].Cells[0].Value = "t";
                        dataGridView_Input_PlotType.Rows[RowCount].Cells[2].Value = "yr";

                        int RowCou = dataGridView_Input_PlotType.RowCount;

                        // Time again takes Simulationrange[2] from the last row.
                        dataGridView_Input_PlotType.Rows[RowCou - 1].Cells[1].Value = mustProfile.Simulationrange[2];

                        // The x and y ranges fill rows 0 to 3 straight from plotarea[0] to [3],
                        // and the 3D z position comes from [4].
                        dataGridView_Input_PlotType.Rows[0].Cells[1].Value = mustProfile.plotarea[0];
                        dataGridView_Input_PlotType.Rows[1].Cells[1].Value = mustProfile.plotarea[1];
                        dataGridView_Input_PlotType.Rows[2].Cells[1].Value = mustProfile.plotarea[2];
                        dataGridView_Input_PlotType.Rows[3].Cells[1].Value = mustProfile.plotarea[3];
                        if (radioButton_dimension_3D.Checked)
                        {
                            dataGridView_Input_PlotType.Rows[4].Cells[1].Value = mustProfile.plotarea[4];
                        }

                    }

                    // bt_COCs_Click is called again after every grid is filled, so whatever that
                    // handler sets up runs last, over the final loaded state.
                    bt_COCs_Click(sender, e);

                    // The Transport and Output buttons are enabled once the file's transport and
                    // output values are in place.
                    bt_Transport.Enabled = true;
                    bt_OutputMethod.Enabled = true;


                    // The cursor is restored before the success message, so the dialog is not
                    // shown under the busy cursor.
                    this.Cursor = Cursors.Default;
                    MessageBox.Show("The File Load Successful !");


                }
            }
        }

        /// <summary>
        /// Asks for a target path and writes the form's MUSTProfile object to it as JSON. The
        /// property names and shape are the same ones the open handler deserializes, so saved files
        /// can be opened again. Grid cells are not read here; only what the MUSTProfile object
        /// holds at this moment is saved.
        /// </summary>
        private void saveFileToolStripMenuItem_Click(object sender, EventArgs e)
        {


            // 建立一個 SaveFileDialog 物件
            SaveFileDialog saveDialog = new SaveFileDialog();

            //檔案的類型為 json 檔案(.json)
            saveDialog.Filter = "json files (*.json)|*.json";
            saveDialog.FilterIndex = 2;
            //關閉對話窗前回覆原目錄
            saveDialog.RestoreDirectory = true;
            // The dialog suggests "New Input Profile.json" as the default file name.
            saveDialog.FileName = "New Input Profile.json";
            //宣告字串來取得檔名與路徑

            String strFileNames = "";
            // Cancelling the dialog returns before anything is written or shown.
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                //取得檔名與路徑
                strFileNames = saveDialog.FileName;
            }
            else
            {
                //若沒有按下確定就直接跳出此事件
                return;
            }

            // The existence check only decides whether to show the notice; the file itself is
            // created by WriteAllText below.
            if (!File.Exists(strFileNames))
            {
                //建立新檔
                MessageBox.Show("\" Input Value.json \" doesn't exist.\n Create a new \"Input Value.json\".");
            }

            //存檔路徑可在message view
            MessageBox.Show("File save at  \" " + strFileNames + " \"");
            // WriteIndented puts each property on its own line, so the saved profile can be read
            // and edited by hand.
            var options = new JsonSerializerOptions
            {
                WriteIndented = true
            };
            // Serializes the public properties of the form's MUSTProfile object with default
            // options, the same options the open handler reads with.
            string model_result = JsonSerializer.Serialize(this.MUSTProfile, options);
            // WriteAllText creates the file or replaces an existing one in full.
            System.IO.File.WriteAllText(strFileNames, model_result);



            // Shown only after the write returns without throwing.
            MessageBox.Show("The File Save Successful!");

        }
    }
}
