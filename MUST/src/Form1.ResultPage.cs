/*
 * Fills the results page of the form when its chart layout becomes visible. For the chart plot
 * types it shows one chart, grid and name label per contaminant row in dataGridView_Input_COCs, up
 * to five. It then reads pairs of time and value lines from text output files, picked by boundary
 * type and by concentration, cancer risk or hazard quotient mode, into the shared time and data
 * buffers. Each contaminant fills its grid, its own chart and one series of chart_result_together,
 * and in risk mode shaded bands are added behind the curves. For MUSTProfile.plottype 5 or 6 the
 * panel instead hosts the Result_Plane or result_Animation form. The other handlers reset chart
 * zoom, save the chart a context menu was opened on as PNG, and open the activation dialog.
 */
using CAMRDA_License;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace MUST
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fires whenever panel_Result changes visibility, but does work only while
        /// tableLayoutPanel_result_chart is visible. The plottype 5 and 6 branches below hide that
        /// layout themselves, so a later visibility change of the panel skips all of this until
        /// something shows the layout again.
        /// </summary>
        private void panel_Result_VisibleChanged(object sender, EventArgs e)
        {
            if (tableLayoutPanel_result_chart.Visible)
            {
                // Resets the first 200 slots of both shared buffers to -1 before any file is read.
                // Each read loop below overwrites from index 0, so a slot a file does not reach
                // keeps -1 or a value from the previous contaminant.
                for (int i = 0; i < 200; i++)
                {
                    time[i] = -1;
                    data[i] = -1;
                }
                // The number of rows in the input contaminant grid picks how many of the five
                // chart, grid and label slots are shown, sets flag[k] for each slot k+1 that must
                // be loaded, and stores that number in count. For example, 3 rows shows c1 to c3,
                // hides c4 and c5, and sets flag to true, true, true, false, false. Any row count
                // outside 1 to 5 matches no branch and leaves visibility, flag and count as they
                // were before.
                if (dataGridView_Input_COCs.RowCount == 1)
                {
                    chart_c1.Visible = true;
                    chart_c2.Visible = false;
                    chart_c3.Visible = false;
                    chart_c4.Visible = false;
                    chart_c5.Visible = false;
                    dataGridView_c1.Visible = true;
                    dataGridView_c2.Visible = false;
                    dataGridView_c3.Visible = false;
                    dataGridView_c4.Visible = false;
                    dataGridView_c5.Visible = false;
                    label_datagrid_c1name.Visible = true;
                    label_datagrid_c2name.Visible = false;
                    label_datagrid_c3name.Visible = false;
                    label_datagrid_c4name.Visible = false;
                    label_datagrid_c5name.Visible = false;
                    flag[0] = true;
                    flag[1] = false;
                    flag[2] = false;
                    flag[3] = false;
                    flag[4] = false;
                    count = 1;
                }
                else if (dataGridView_Input_COCs.RowCount == 2)
                {
                    chart_c1.Visible = true;
                    chart_c2.Visible = true;
                    chart_c3.Visible = false;
                    chart_c4.Visible = false;
                    chart_c5.Visible = false;
                    dataGridView_c1.Visible = true;
                    dataGridView_c2.Visible = true;
                    dataGridView_c3.Visible = false;
                    dataGridView_c4.Visible = false;
                    dataGridView_c5.Visible = false;
                    label_datagrid_c1name.Visible = true;
                    label_datagrid_c2name.Visible = true;
                    label_datagrid_c3name.Visible = false;
                    label_datagrid_c4name.Visible = false;
                    label_datagrid_c5name.Visible = false;
                    flag[0] = true;
                    flag[1] = true;
                    flag[2] = false;
                    flag[3] = false;
                    flag[4] = false;
                    count = 2;
                }
                else if (dataGridView_Input_COCs.RowCount == 3)
                {
                    chart_c1.Visible = true;
                    chart_c2.Visible = true;
                    chart_c3.Visible = true;
                    chart_c4.Visible = false;
                    chart_c5.Visible = false;
                    dataGridView_c1.Visible = true;
                    dataGridView_c2.Visible = true;
                    dataGridView_c3.Visible = true;
                    dataGridView_c4.Visible = false;
                    dataGridView_c5.Visible = false;
                    label_datagrid_c1name.Visible = true;
                    label_datagrid_c2name.Visible = true;
                    label_datagrid_c3name.Visible = true;
                    label_datagrid_c4name.Visible = false;
                    label_datagrid_c5name.Visible = false;
                    flag[0] = true;
                    flag[1] = true;
                    flag[2] = true;
                    flag[3] = false;
                    flag[4] = false;
                    count = 3;
                }
                else if (dataGridView_Input_COCs.RowCount == 4)
                {
                    chart_c1.Visible = true;
                    chart_c2.Visible = true;
                    chart_c3.Visible = true;
                    chart_c4.Visible = true;
                    chart_c5.Visible = false;
                    dataGridView_c1.Visible = true;
                    dataGridView_c2.Visible = true;
                    dataGridView_c3.Visible = true;
                    dataGridView_c4.Visible = true;
                    dataGridView_c5.Visible = false;
                    label_datagrid_c1name.Visible = true;
                    label_datagrid_c2name.Visible = true;
                    label_datagrid_c3name.Visible = true;
                    label_datagrid_c4name.Visible = true;
                    label_datagrid_c5name.Visible = false;
                    flag[0] = true;
                    flag[1] = true;
                    flag[2] = true;
                    flag[3] = true;
                    flag[4] = false;
                    count = 4;
                }
                else if (dataGridView_Input_COCs.RowCount == 5)
                {
                    chart_c1.Visible = true;
                    chart_c2.Visible = true;
                    chart_c3.Visible = true;
                    chart_c4.Visible = true;
                    chart_c5.Visible = true;
                    dataGridView_c1.Visible = true;
                    dataGridView_c2.Visible = true;
                    dataGridView_c3.Visible = true;
                    dataGridView_c4.Visible = true;
                    dataGridView_c5.Visible = true;
                    label_datagrid_c1name.Visible = true;
                    label_datagrid_c2name.Visible = true;
                    label_datagrid_c3name.Visible = true;
                    label_datagrid_c4name.Visible = true;
                    label_datagrid_c5name.Visible = true;
                    flag[0] = true;
                    flag[1] = true;
                    flag[2] = true;
                    flag[3] = true;
                    flag[4] = true;
                    count = 5;
                }
                // Every plot type except the two contour ones takes the chart and grid path.
                // SelectedItem must not be null here, since ToString is called on it directly.
                if (comboBox_Input_PlotType.SelectedItem.ToString() != "Concentration Contour" && comboBox_Input_PlotType.SelectedItem.ToString() != "Concentration Contour Animation")
                {
                    panel7.Visible = true;
                    // The same reader variable is reused for all five contaminant files; each one
                    // is closed right after its read loop.
                    StreamReader sr;
                    // Picks the C1 file from two choices: the mode and the boundary type. A hidden
                    // risk panel means the plain concentration file; a visible one means the RISK
                    // or HQ file, depending on the risk combo box. The first-type radio button
                    // gives the "1BC" prefix and any other choice "3BC". For example, risk panel
                    // shown, "Target Cancer Risk" selected and the first-type button unchecked
                    // opens "3BC C1 output RISK.txt". A missing file makes the StreamReader
                    // constructor throw.
                    if (panel_result_CBSelectRisk.Visible == false)
                    {
                        if (radioButton_boundary_firsttype.Checked) sr = new StreamReader(appPath + @"Fortran\1BC C1 output.txt");
                        else sr = new StreamReader(appPath + @"Fortran\3BC C1 output.txt");
                    }
                    else if (comboBox_result_SelectRisk.SelectedItem.ToString() == "Target Cancer Risk")
                    {
                        if (radioButton_boundary_firsttype.Checked) sr = new StreamReader(appPath + @"Fortran\1BC C1 output RISK.txt");
                        else sr = new StreamReader(appPath + @"Fortran\3BC C1 output RISK.txt");
                    }
                    else//Non-Cancer Hazard Quotient
                    {
                        if (radioButton_boundary_firsttype.Checked) sr = new StreamReader(appPath + @"Fortran\1BC C1 output HQ.txt");
                        else sr = new StreamReader(appPath + @"Fortran\3BC C1 output HQ.txt");
                    }
                    // The file holds pairs of lines: a time line and then a value line. The
                    // variable i counts complete pairs stored. Reading stops after 1000 pairs, at
                    // a " #end" line (leading space included) in either position, or at end of
                    // file. For example, lines "0.5", "1.2E-3", "1.0", "2.4E-3", " #end" store
                    // time[0]=0.5, data[0]=0.0012, time[1]=1.0, data[1]=0.0024 and end with i = 2.
                    int i = 0;
                    while (i < 1000)
                    {
                        string line_temp;
                        string line_aimpoints = sr.ReadLine();
                        line_temp = sr.ReadLine();
                        // Reaching end of file on a time line, that is, a file with no " #end"
                        // marker, clears flag[0], so C1 gets its grid and chart but no series in
                        // the combined chart.
                        if (line_aimpoints == null)
                        {
                            flag[0] = false;
                            break;
                        }
                        if (line_temp == " #end" || line_aimpoints == " #end") break;
                        // Double.Parse uses the current culture, so the decimal separator in the
                        // file must match it. A value line that is missing after a time line
                        // reaches Parse as null and throws.
                        double data_temp = Double.Parse(line_temp);
                        double time_temp = Double.Parse(line_aimpoints);
                        data[i] = data_temp;
                        time[i] = time_temp;
                        i++;
                    }
                    sr.Close();
                    // All five grids and charts are cleared once, here, before C1 is drawn. The C2
                    // to C5 blocks only add to them, so this clearing must stay ahead of the first
                    // create_datagrid call.
                    dataGridView_c1.Columns.Clear();
                    dataGridView_c2.Columns.Clear();
                    dataGridView_c3.Columns.Clear();
                    dataGridView_c4.Columns.Clear();
                    dataGridView_c5.Columns.Clear();
                    chart_c1.Series.Clear();
                    chart_c2.Series.Clear();
                    chart_c3.Series.Clear();
                    chart_c4.Series.Clear();
                    chart_c5.Series.Clear();
                    // create_datagrid receives i, the number of valid pairs, but create_chart
                    // below receives the full buffers with no count. The contaminant name is the
                    // first cell of the matching input row, row 0 for C1.
                    create_datagrid(dataGridView_c1, data, time, i, dataGridView_Input_COCs.Rows[0].Cells[0].Value.ToString());
                    label_datagrid_c1name.Text = dataGridView_Input_COCs.Rows[0].Cells[0].Value.ToString();
                    if (panel_result_CBSelectRisk.Visible == false)
                        create_chart(chart_c1, data, time, dataGridView_Input_COCs.Rows[0].Cells[0].Value.ToString(), "concentration");
                    else
                    {
                        // In risk mode, max_risk_value starts from the largest buffer entry. Later
                        // contaminants only raise it, so it ends as the maximum over all plotted
                        // contaminants.
                        // data.Max() scans the whole buffer, so -1 fillers or values left by an
                        // earlier contaminant can count toward it.
                        max_risk_value = data.Max();
                        create_chart(chart_c1, data, time, dataGridView_Input_COCs.Rows[0].Cells[0].Value.ToString(), "risk");
                        chart_c1.ChartAreas[0].AxisY.Title = "Risk";
                    }
                    // The combined chart is cleared once. Each contaminant whose flag is still set
                    // then appends one named, coloured series, in the order C1 to C5.
                    chart_result_together.Series.Clear();
                    // flag[0] is false here only when the C1 file ran out without an end marker.
                    if (flag[0] == true)
                    {
                        // The second Series argument is the number of Y values per point, one
                        // here. Each contaminant gets a fixed colour in the combined chart: red,
                        // yellow, spring green, orchid, blue for C1 to C5.
                        Series series_1 = new Series(dataGridView_Input_COCs.Rows[0].Cells[0].Value.ToString(), 1);
                        // Red, matching the high risk band colour used below at lower alpha.
                        series_1.Color = Color.FromArgb(255, 0, 0);
                        create_chart_together(chart_result_together, data, time, dataGridView_Input_COCs.Rows[0].Cells[0].Value.ToString(), series_1);
                        // The Y title is set again after each contaminant's series, so it stays
                        // "Risk" whichever contaminants are present.
                        if (panel_result_CBSelectRisk.Visible == true) chart_result_together.ChartAreas[0].AxisY.Title = "Risk";
                    }
                    // C2 to C5 repeat the C1 steps with their own file, input row and controls.
                    // They reuse the same data and time buffers from index 0, so any entries past
                    // the new i still hold values from the previous contaminant.
                    if (flag[1] == true)
                    {
                        if (panel_result_CBSelectRisk.Visible == false)
                        {
                            // Same file choice as for C1, with "C2" in the name.
                            if (radioButton_boundary_firsttype.Checked) sr = new StreamReader(appPath + @"Fortran\1BC C2 output.txt");
                            else sr = new StreamReader(appPath + @"Fortran\3BC C2 output.txt");
                        }
                        else if (comboBox_result_SelectRisk.SelectedItem.ToString() == "Target Cancer Risk")
                        {
                            if (radioButton_boundary_firsttype.Checked) sr = new StreamReader(appPath + @"Fortran\1BC C2 output RISK.txt");
                            else sr = new StreamReader(appPath + @"Fortran\3BC C2 output RISK.txt");
                        }
                        else//Non-Cancer Hazard Quotient
                        {
                            if (radioButton_boundary_firsttype.Checked) sr = new StreamReader(appPath + @"Fortran\1BC C2 output HQ.txt");
                            else sr = new StreamReader(appPath + @"Fortran\3BC C2 output HQ.txt");
                        }
                        // Same pair-reading loop as for C1; end of file without a marker clears
                        // flag[1].
                        i = 0;
                        while (i < 1000)
                        {
                            string line_temp;
                            string line_aimpoints = sr.ReadLine();
                            line_temp = sr.ReadLine();
                            if (line_aimpoints == null)
                            {
                                flag[1] = false;
                                break;
                            }
                            if (line_temp == " #end" || line_aimpoints == " #end") break;
                            double data_temp = Double.Parse(line_temp);
                            double time_temp = Double.Parse(line_aimpoints);
                            data[i] = data_temp;
                            time[i] = time_temp;
                            i++;
                        }
                        sr.Close();
                        // Row 1 of the input grid supplies the C2 name for the grid, label and
                        // series.
                        create_datagrid(dataGridView_c2, data, time, i, dataGridView_Input_COCs.Rows[1].Cells[0].Value.ToString());
                        label_datagrid_c2name.Text = dataGridView_Input_COCs.Rows[1].Cells[0].Value.ToString();
                        if (panel_result_CBSelectRisk.Visible == false)
                            create_chart(chart_c2, data, time, dataGridView_Input_COCs.Rows[1].Cells[0].Value.ToString(), "concentration");
                        else
                        {
                            // Only raises max_risk_value, so it stays the running maximum started
                            // by C1.
                            if (max_risk_value < data.Max()) max_risk_value = data.Max();
                            create_chart(chart_c2, data, time, dataGridView_Input_COCs.Rows[1].Cells[0].Value.ToString(), "risk");
                            chart_c2.ChartAreas[0].AxisY.Title = "Risk";
                        }

                        // Checked again because the read loop above may have just cleared flag[1].
                        if (flag[1] == true)
                        {
                            Series series_1 = new Series(dataGridView_Input_COCs.Rows[1].Cells[0].Value.ToString(), 1);
                            // Yellow.
                            series_1.Color = Color.FromArgb(255, 255, 0);
                            create_chart_together(chart_result_together, data, time, dataGridView_Input_COCs.Rows[1].Cells[0].Value.ToString(), series_1);
                            if (panel_result_CBSelectRisk.Visible == true) chart_result_together.ChartAreas[0].AxisY.Title = "Risk";
                        }
                    }
                    // C3 block, the same steps with row 2 and the "C3" files.
                    if (flag[2] == true)
                    {
                        if (panel_result_CBSelectRisk.Visible == false)
                        {
                            if (radioButton_boundary_firsttype.Checked) sr = new StreamReader(appPath + @"Fortran\1BC C3 output.txt");
                            else sr = new StreamReader(appPath + @"Fortran\3BC C3 output.txt");
                        }
                        else if (comboBox_result_SelectRisk.SelectedItem.ToString() == "Target Cancer Risk")
                        {
                            if (radioButton_boundary_firsttype.Checked) sr = new StreamReader(appPath + @"Fortran\1BC C3 output RISK.txt");
                            else sr = new StreamReader(appPath + @"Fortran\3BC C3 output RISK.txt");
                        }
                        else//Non-Cancer Hazard Quotient
                        {
                            if (radioButton_boundary_firsttype.Checked) sr = new StreamReader(appPath + @"Fortran\1BC C3 output HQ.txt");
                            else sr = new StreamReader(appPath + @"Fortran\3BC C3 output HQ.txt");
                        }
                        i = 0;
                        while (i < 1000)
                        {
                            string line_temp;
                            string line_aimpoints = sr.ReadLine();
                            line_temp = sr.ReadLine();
                            if (line_aimpoints == null)
                            {
                                // End of file without a marker removes C3 from the combined chart.
                                flag[2] = false;
                                break;
                            }
                            if (line_temp == " #end" || line_aimpoints == " #end") break;
                            double data_temp = Double.Parse(line_temp);
                            double time_temp = Double.Parse(line_aimpoints);
                            data[i] = data_temp;
                            time[i] = time_temp;
                            i++;
                        }
                        sr.Close();
                        create_datagrid(dataGridView_c3, data, time, i, dataGridView_Input_COCs.Rows[2].Cells[0].Value.ToString());
                        label_datagrid_c3name.Text = dataGridView_Input_COCs.Rows[2].Cells[0].Value.ToString();
                        if (panel_result_CBSelectRisk.Visible == false)
                            create_chart(chart_c3, data, time, dataGridView_Input_COCs.Rows[2].Cells[0].Value.ToString(), "concentration");
                        else
                        {
                            // Same running maximum update as for C2.
                            if (max_risk_value < data.Max()) max_risk_value = data.Max();
                            create_chart(chart_c3, data, time, dataGridView_Input_COCs.Rows[2].Cells[0].Value.ToString(), "risk");
                            chart_c3.ChartAreas[0].AxisY.Title = "Risk";
                        }

                        // Re-checked after the read loop, as for C2.
                        if (flag[2] == true)
                        {
                            Series series_1 = new Series(dataGridView_Input_COCs.Rows[2].Cells[0].Value.ToString(), 1);
                            series_1.Color = Color.FromArgb(0, 255, 127);
                            create_chart_together(chart_result_together, data, time, dataGridView_Input_COCs.Rows[2].Cells[0].Value.ToString(), series_1);
                            if (panel_result_CBSelectRisk.Visible == true) chart_result_together.ChartAreas[0].AxisY.Title = "Risk";
                        }
                    }
                    // C4 block, the same steps with row 3 and the "C4" files.
                    if (flag[3] == true)
                    {
                        if (panel_result_CBSelectRisk.Visible == false)
                        {
                            if (radioButton_boundary_firsttype.Checked) sr = new StreamReader(appPath + @"Fortran\1BC C4 output.txt");
                            else sr = new StreamReader(appPath + @"Fortran\3BC C4 output.txt");
                        }
                        else if (comboBox_result_SelectRisk.SelectedItem.ToString() == "Target Cancer Risk")
                        {
                            if (radioButton_boundary_firsttype.Checked) sr = new StreamReader(appPath + @"Fortran\1BC C4 output RISK.txt");
                            else sr = new StreamReader(appPath + @"Fortran\3BC C4 output RISK.txt");
                        }
                        else//Non-Cancer Hazard Quotient
                        {
                            if (radioButton_boundary_firsttype.Checked) sr = new StreamReader(appPath + @"Fortran\1BC C4 output HQ.txt");
                            else sr = new StreamReader(appPath + @"Fortran\3BC C4 output HQ.txt");
                        }
                        i = 0;
                        while (i < 1000)
                        {
                            string line_temp;
                            string line_aimpoints = sr.ReadLine();
                            line_temp = sr.ReadLine();
                            if (line_aimpoints == null)
                            {
                                // End of file without a marker removes C4 from the combined chart.
                                flag[3] = false;
                                break;
                            }
                            if (line_temp == " #end" || line_aimpoints == " #end") break;
                            double data_temp = Double.Parse(line_temp);
                            double time_temp = Double.Parse(line_aimpoints);
                            data[i] = data_temp;
                            time[i] = time_temp;
                            i++;
                        }
                        sr.Close();
                        create_datagrid(dataGridView_c4, data, time, i, dataGridView_Input_COCs.Rows[3].Cells[0].Value.ToString());
                        label_datagrid_c4name.Text = dataGridView_Input_COCs.Rows[3].Cells[0].Value.ToString();
                        if (panel_result_CBSelectRisk.Visible == false)
                            create_chart(chart_c4, data, time, dataGridView_Input_COCs.Rows[3].Cells[0].Value.ToString(), "concentration");
                        else
                        {
                            // Same running maximum update as for C2.
                            if (max_risk_value < data.Max()) max_risk_value = data.Max();
                            create_chart(chart_c4, data, time, dataGridView_Input_COCs.Rows[3].Cells[0].Value.ToString(), "risk");
                            chart_c4.ChartAreas[0].AxisY.Title = "Risk";
                        }

                        // Re-checked after the read loop, as for C2.
                        if (flag[3] == true)
                        {
                            Series series_1 = new Series(dataGridView_Input_COCs.Rows[3].Cells[0].Value.ToString(), 1);
                            series_1.Color = Color.FromArgb(218, 112, 214);
                            create_chart_together(chart_result_together, data, time, dataGridView_Input_COCs.Rows[3].Cells[0].Value.ToString(), series_1);
                            if (panel_result_CBSelectRisk.Visible == true) chart_result_together.ChartAreas[0].AxisY.Title = "Risk";
                        }
                    }
                    // C5 block, the same steps with row 4 and the "C5" files.
                    if (flag[4] == true)
                    {
                        if (panel_result_CBSelectRisk.Visible == false)
                        {
                            if (radioButton_boundary_firsttype.Checked) sr = new StreamReader(appPath + @"Fortran\1BC C5 output.txt");
                            else sr = new StreamReader(appPath + @"Fortran\3BC C5 output.txt");
                        }
                        else if (comboBox_result_SelectRisk.SelectedItem.ToString() == "Target Cancer Risk")
                        {
                            if (radioButton_boundary_firsttype.Checked) sr = new StreamReader(appPath + @"Fortran\1BC C5 output RISK.txt");
                            else sr = new StreamReader(appPath + @"Fortran\3BC C5 output RISK.txt");
                        }
                        else//Non-Cancer Hazard Quotient
                        {
                            if (radioButton_boundary_firsttype.Checked) sr = new StreamReader(appPath + @"Fortran\1BC C5 output HQ.txt");
                            else sr = new StreamReader(appPath + @"Fortran\3BC C5 output HQ.txt");
                        }
                        i = 0;
                        while (i < 1000)
                        {
                            string line_temp;
                            string line_aimpoints = sr.ReadLine();
                            line_temp = sr.ReadLine();
                            if (line_aimpoints == null)
                            {
                                // End of file without a marker removes C5 from the combined chart.
                                flag[4] = false;
                                break;
                            }
                            if (line_temp == " #end" || line_aimpoints == " #end") break;
                            double data_temp = Double.Parse(line_temp);
                            double time_temp = Double.Parse(line_aimpoints);
                            data[i] = data_temp;
                            time[i] = time_temp;
                            i++;
                        }
                        sr.Close();
                        create_datagrid(dataGridView_c5, data, time, i, dataGridView_Input_COCs.Rows[4].Cells[0].Value.ToString());
                        label_datagrid_c5name.Text = dataGridView_Input_COCs.Rows[4].Cells[0].Value.ToString();
                        if (panel_result_CBSelectRisk.Visible == false)
                            create_chart(chart_c5, data, time, dataGridView_Input_COCs.Rows[4].Cells[0].Value.ToString(), "concentration");
                        else
                        {
                            // After this line max_risk_value is the largest buffer value seen
                            // across all loaded contaminants, and it decides which bands are drawn
                            // below.
                            if (max_risk_value < data.Max()) max_risk_value = data.Max();
                            create_chart(chart_c5, data, time, dataGridView_Input_COCs.Rows[4].Cells[0].Value.ToString(), "risk");
                            chart_c5.ChartAreas[0].AxisY.Title = "Risk";
                        }
                        // Re-checked after the read loop, as for C2.
                        if (flag[4] == true)
                        {
                            Series series_1 = new Series(dataGridView_Input_COCs.Rows[4].Cells[0].Value.ToString(), 1);
                            series_1.Color = Color.FromArgb(0, 0, 255);
                            create_chart_together(chart_result_together, data, time, dataGridView_Input_COCs.Rows[4].Cells[0].Value.ToString(), series_1);
                            if (panel_result_CBSelectRisk.Visible == true) chart_result_together.ChartAreas[0].AxisY.Title = "Risk";
                        }
                    }

                    // In risk mode, up to three area series mark the high, medium and low bands.
                    // Which bands are added depends on max_risk_value and on the selected risk
                    // type. They are inserted at the front of the series collection, ahead of the
                    // contaminant series already added.
                    if (panel_result_CBSelectRisk.Visible == true)
                    {
                        // Each band is an area series with 75 of 255 alpha, so the contaminant
                        // curves stay visible through it.
                        Series series_high_medium_low_risk_area_01 = new Series("High Risk", 1);
                        Series series_high_medium_low_risk_area_02 = new Series("Medium Risk", 1);
                        Series series_high_medium_low_risk_area_03 = new Series("Low Risk", 1);
                        // The dashed, 2-pixel border outlines each band's top edge.
                        series_high_medium_low_risk_area_01.BorderDashStyle = ChartDashStyle.Dash;
                        series_high_medium_low_risk_area_01.BorderWidth = 2;
                        series_high_medium_low_risk_area_01.Color = Color.FromArgb(75, 255, 0, 0);
                        series_high_medium_low_risk_area_02.BorderDashStyle = ChartDashStyle.Dash;
                        series_high_medium_low_risk_area_02.BorderWidth = 2;
                        series_high_medium_low_risk_area_02.Color = Color.FromArgb(75, 255, 255, 0);
                        series_high_medium_low_risk_area_03.BorderDashStyle = ChartDashStyle.Dash;
                        series_high_medium_low_risk_area_03.BorderWidth = 2;
                        series_high_medium_low_risk_area_03.Color = Color.FromArgb(75, 0, 255, 0);
                        series_high_medium_low_risk_area_01.ChartType = SeriesChartType.Area;
                        series_high_medium_low_risk_area_02.ChartType = SeriesChartType.Area;
                        series_high_medium_low_risk_area_03.ChartType = SeriesChartType.Area;

                        // Cancer risk uses limits of 1e-4 and 1e-6. Each band series gets two
                        // points at x = time[0] and x = time[10], so it spans that range as a flat
                        // top. For example, max_risk_value = 3e-5 matches the middle branch: a
                        // medium band up to 3e-5 and a low band up to 1e-6. A maximum exactly
                        // equal to 1e-4 or 1e-6 matches no branch, and then no band is added.
                        if (comboBox_result_SelectRisk.SelectedItem.ToString() == "Target Cancer Risk")
                        {
                            // Above 1e-4 all three bands are drawn; the high band's top follows
                            // the maximum, so it always reaches the highest curve.
                            if (max_risk_value > Math.Pow(10, -4))
                            {
                                // time[10] is the eleventh buffer slot as the last loaded
                                // contaminant left it, whatever the value of i.
                                series_high_medium_low_risk_area_01.Points.AddXY(time[0], max_risk_value);
                                series_high_medium_low_risk_area_01.Points.AddXY(time[10], max_risk_value);
                                series_high_medium_low_risk_area_02.Points.AddXY(time[0], Math.Pow(10, -4));
                                series_high_medium_low_risk_area_02.Points.AddXY(time[10], Math.Pow(10, -4));
                                series_high_medium_low_risk_area_03.Points.AddXY(time[0], Math.Pow(10, -6));
                                series_high_medium_low_risk_area_03.Points.AddXY(time[10], Math.Pow(10, -6));
                                // Inserting at 0, 1 and 2 keeps the order high, medium, low at the
                                // front of the collection.
                                chart_result_together.Series.Insert(0, series_high_medium_low_risk_area_01);
                                chart_result_together.Series.Insert(1, series_high_medium_low_risk_area_02);
                                chart_result_together.Series.Insert(2, series_high_medium_low_risk_area_03);
                            }
                            else if (max_risk_value < Math.Pow(10, -4) && max_risk_value > Math.Pow(10, -6))
                            {
                                series_high_medium_low_risk_area_02.Points.AddXY(time[0], max_risk_value);
                                series_high_medium_low_risk_area_02.Points.AddXY(time[10], max_risk_value);
                                series_high_medium_low_risk_area_03.Points.AddXY(time[0], Math.Pow(10, -6));
                                series_high_medium_low_risk_area_03.Points.AddXY(time[10], Math.Pow(10, -6));
                                chart_result_together.Series.Insert(0, series_high_medium_low_risk_area_02);
                                chart_result_together.Series.Insert(1, series_high_medium_low_risk_area_03);
                            }
                            else if (max_risk_value < Math.Pow(10, -6))
                            {
                                series_high_medium_low_risk_area_03.Points.AddXY(time[0], max_risk_value);
                                series_high_medium_low_risk_area_03.Points.AddXY(time[10], max_risk_value);
                                chart_result_together.Series.Insert(0, series_high_medium_low_risk_area_03);
                            }
                        }
                        else//Non-Cancer Hazard Quotient
                        {
                            // Hazard quotient uses limits of 10 and 1, with the same three-way
                            // split. For example, max_risk_value = 4 draws a medium band up to 4
                            // and a low band up to 1. A maximum of exactly 10 or exactly 1 adds no
                            // band.
                            if (max_risk_value > 10)
                            {
                                series_high_medium_low_risk_area_01.Points.AddXY(time[0], max_risk_value);
                                series_high_medium_low_risk_area_01.Points.AddXY(time[10], max_risk_value);
                                series_high_medium_low_risk_area_02.Points.AddXY(time[0], 10);
                                series_high_medium_low_risk_area_02.Points.AddXY(time[10], 10);
                                series_high_medium_low_risk_area_03.Points.AddXY(time[0], 1);
                                series_high_medium_low_risk_area_03.Points.AddXY(time[10], 1);
                                chart_result_together.Series.Insert(0, series_high_medium_low_risk_area_01);
                                chart_result_together.Series.Insert(1, series_high_medium_low_risk_area_02);
                                chart_result_together.Series.Insert(2, series_high_medium_low_risk_area_03);
                            }
                            else if (max_risk_value < 10 && max_risk_value > 1)
                            {
                                series_high_medium_low_risk_area_02.Points.AddXY(time[0], max_risk_value);
                                series_high_medium_low_risk_area_02.Points.AddXY(time[10], max_risk_value);
                                series_high_medium_low_risk_area_03.Points.AddXY(time[0], 1);
                                series_high_medium_low_risk_area_03.Points.AddXY(time[10], 1);
                                chart_result_together.Series.Insert(0, series_high_medium_low_risk_area_02);
                                chart_result_together.Series.Insert(1, series_high_medium_low_risk_area_03);
                            }
                            else if (max_risk_value < 1)
                            {
                                series_high_medium_low_risk_area_03.Points.AddXY(time[0], max_risk_value);
                                series_high_medium_low_risk_area_03.Points.AddXY(time[10], max_risk_value);
                                chart_result_together.Series.Insert(0, series_high_medium_low_risk_area_03);
                            }
                        }
                    }
                }
                else if (MUSTProfile.plottype == 5)
                {
                    // The chart and grid layouts and panel7 are hidden so the embedded form can
                    // fill panel_Result. Hiding tableLayoutPanel_result_chart also means this
                    // handler's outer check fails on later visibility changes.
                    tableLayoutPanel_result_chart.Visible = false;
                    tableLayoutPanel_result_datagrid.Visible = false;
                    panel7.Visible = false;
                    // A Form must be non-top-level before it can be added to another control's
                    // Controls, or WinForms throws.
                    Result_Plane.TopLevel = false;
                    // Only one of the two embedded result forms is shown at a time; the other is
                    // hidden if it was added earlier.
                    if (panel_Result.Controls.Contains(result_Animation))
                    {
                        result_Animation.Hide();
                    }
                    panel_Result.Controls.Add(Result_Plane);
                    Result_Plane.FormBorderStyle = FormBorderStyle.None;
                    Result_Plane.Dock = DockStyle.Fill;
                    Result_Plane.Show();
                    // Calls the embedded form's handler directly, passing on this event's sender
                    // and arguments, so it builds its content now.
                    Result_Plane.tableLayoutPanel16_VisibleChanged(sender, e);
                }
                else if (MUSTProfile.plottype == 6)
                {
                    // simulation_time is set from MUSTProfile.Simulationrange[2] before the
                    // animation form is shown and its handler is called.
                    simulation_time = MUSTProfile.Simulationrange[2];
                    tableLayoutPanel_result_chart.Visible = false;
                    tableLayoutPanel_result_datagrid.Visible = false;
                    panel7.Visible = false;
                    // Same embedding steps as for Result_Plane, with the two forms' roles swapped.
                    result_Animation.TopLevel = false;
                    if (panel_Result.Controls.Contains(Result_Plane))
                    {
                        Result_Plane.Hide();
                    }
                    panel_Result.Controls.Add(result_Animation);
                    result_Animation.FormBorderStyle = FormBorderStyle.None;
                    result_Animation.Dock = DockStyle.Fill;
                    result_Animation.Show();
                    result_Animation.tableLayoutPanel16_VisibleChanged(sender, e);
                }
            }
        }

        /// <summary>
        /// ZoomReset(0) undoes every zoom level on both axes of chart_sourcefunction, not just the
        /// last one.
        /// </summary>
        private void bt_interationarea_resetchart_Click(object sender, EventArgs e)
        {
            chart_sourcefunction.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
            chart_sourcefunction.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
        }

        private void contextMenuStrip1Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Keeps the name of the chart the menu was opened on, for
            // outputChartToolStripMenuItem_Click.
            whichcontrol_name = contextMenuStrip1.SourceControl.Name;
        }

        /// <summary>
        /// Uses the name stored when the context menu opened. The control is looked up only after
        /// the user confirms the dialog, and the file name defaults to that control's name plus
        /// ".png".
        /// </summary>
        private void outputChartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "PNG Image|*.png";
            saveFileDialog.FileName = whichcontrol_name + ".png";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Find searches nested child controls too, and the first match is taken. The cast
                // needs the menu's source control to be a Chart, otherwise it throws.
                Chart chart = (Chart)Controls.Find(whichcontrol_name, true)[0];
                chart.SaveImage(saveFileDialog.FileName, ChartImageFormat.Png);
            }
        }

        private void registerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The product name comes from the version info of the running executable's main
            // module.
            string programName = System.Diagnostics.Process.GetCurrentProcess().MainModule.FileVersionInfo.ProductName;
            // Directory.GetCurrentDirectory is the process's working directory, which need not be
            // the folder of the executable. The dialog is modal.
            frmActivation activation = new frmActivation(Directory.GetCurrentDirectory(), programName);
            activation.ShowDialog();
        }

        /// <summary>
        /// Undoes every zoom level on both axes of all five per-contaminant charts and the combined
        /// chart.
        /// </summary>
        private void bt_result_resetchart_Click(object sender, EventArgs e)
        {
            chart_c1.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
            chart_c1.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
            chart_c2.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
            chart_c2.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
            chart_c3.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
            chart_c3.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
            chart_c4.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
            chart_c4.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
            chart_c5.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
            chart_c5.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
            chart_result_together.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
            chart_result_together.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);

        }
    }
}
