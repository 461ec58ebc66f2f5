/*
 * Draws and tabulates computed concentration or risk results in the form's result views.
 * create_chart rebuilds a chart from up to eleven (x, value) pairs and can add shaded risk bands,
 * while create_chart_together appends a caller-supplied series without clearing the chart, so
 * several curves can share one plot. create_datagrid adds columns to a grid, writes the first id
 * pairs to a text file named after the plot type, and fills eleven grid rows. Axis titles, column
 * headers and file headers follow comboBox_Input_PlotType, and the concentration-or-risk choice
 * follows panel_result_CBSelectRisk visibility and comboBox_result_SelectRisk.
 * bt_result_ShowValue_Click toggles point labels on up to five per-contaminant charts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Windows.Forms.DataVisualization.Charting;
using System.Linq;

namespace MUST
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles value labels on chart_c1 to chart_c5, reading only chart_c1's first series as
        /// the on/off state for all of them. Nothing changes when the contaminant grid has six or
        /// more rows. With RowCount 3, for example, chart_c1, chart_c2 and chart_c3 are switched
        /// while chart_c4 and chart_c5 are left untouched.
        /// </summary>
        private void bt_result_ShowValue_Click(object sender, EventArgs e)
        {
            if (!chart_c1.Series[0].IsValueShownAsLabel)
            {
                if (dataGridView_Input_COCs.RowCount < 6)
                {
                    // chart_c1 is always switched here because RowCount is below six; each later
                    // chart n is gated on RowCount being greater than n - 1.
                    chart_c1.Series[0].IsValueShownAsLabel = true;
                    // Markers and label colors are set only when turning labels on; turning them
                    // off leaves the circle markers in place.
                    chart_c1.Series[0].MarkerStyle = MarkerStyle.Circle;
                    chart_c1.Series[0].MarkerColor = Color.Black;
                    chart_c1.Series[0].LabelForeColor = Color.Black;
                    if (dataGridView_Input_COCs.RowCount > 1)
                    {
                        chart_c2.Series[0].IsValueShownAsLabel = true;
                        chart_c2.Series[0].MarkerStyle = MarkerStyle.Circle;
                        chart_c2.Series[0].MarkerColor = Color.Black;
                        chart_c2.Series[0].LabelForeColor = Color.Black;
                    }
                    if (dataGridView_Input_COCs.RowCount > 2)
                    {
                        chart_c3.Series[0].IsValueShownAsLabel = true;
                        chart_c3.Series[0].MarkerStyle = MarkerStyle.Circle;
                        chart_c3.Series[0].MarkerColor = Color.Black;
                        chart_c3.Series[0].LabelForeColor = Color.Black;
                    }
                    if (dataGridView_Input_COCs.RowCount > 3)
                    {
                        chart_c4.Series[0].IsValueShownAsLabel = true;
                        chart_c4.Series[0].MarkerStyle = MarkerStyle.Circle;
                        chart_c4.Series[0].MarkerColor = Color.Black;
                        chart_c4.Series[0].LabelForeColor = Color.Black;
                    }
                    if (dataGridView_Input_COCs.RowCount > 4)
                    {
                        chart_c5.Series[0].IsValueShownAsLabel = true;
                        chart_c5.Series[0].MarkerStyle = MarkerStyle.Circle;
                        chart_c5.Series[0].MarkerColor = Color.Black;
                        chart_c5.Series[0].LabelForeColor = Color.Black;
                    }
                }
            }
            else
            {
                if (dataGridView_Input_COCs.RowCount < 6)
                {
                    // Uses the same row-count gates as the on branch, so the charts switched off
                    // are the ones switched on, as long as the grid's row count has not changed
                    // between clicks.
                    chart_c1.Series[0].IsValueShownAsLabel = false;
                    if (dataGridView_Input_COCs.RowCount > 1)
                    {
                        chart_c2.Series[0].IsValueShownAsLabel = false;
                    }
                    if (dataGridView_Input_COCs.RowCount > 2)
                    {
                        chart_c3.Series[0].IsValueShownAsLabel = false;
                    }
                    if (dataGridView_Input_COCs.RowCount > 3)
                    {
                        chart_c4.Series[0].IsValueShownAsLabel = false;
                    }
                    if (dataGridView_Input_COCs.RowCount > 4)
                    {
                        chart_c5.Series[0].IsValueShownAsLabel = false;
                    }
                }
            }

        }

        /// <summary>
        /// Clears the chart and draws one black spline from c_data against c_time, then sets the
        /// title and axes. c_time is read from index 0 up to index 10, and a value of -1 ends the
        /// curve early. When type is "risk", semi-transparent bands are added as well. SelectedItem
        /// must be non-null in comboBox_Input_PlotType, and also in comboBox_result_SelectRisk on
        /// the risk path.
        /// </summary>
        private void create_chart(Chart chart, double[] c_data, double[] c_time, string name, string type)
        {

            // The Series constructor's second argument is a Y-value count, so each point holds
            // one Y value; it is not a point count.
            Series series = new Series(name, 1);

            series.Color = Color.FromArgb(0, 0, 0);
            series.BorderWidth = 1;
            series.Font = new System.Drawing.Font("Times New Roman", 8.0F);
            series.ChartType = SeriesChartType.Spline;
            series.IsValueShownAsLabel = false;

            // Points are appended in order and the loop stops at the first -1 rather than skipping
            // it. Points[i] is therefore always the point just added.
            for (int i = 0; i <= 10; i++)
            {
                if (c_time[i] == -1) break;
                series.Points.AddXY(c_time[i], c_data[i]);
                series.Points[i].LabelForeColor = Color.Black;
            }

            // Removing old titles and series first makes a repeat call redraw the chart instead of
            // stacking curves and titles.
            chart.Titles.Clear();
            chart.Series.Clear();
            chart.Series.Add(series);

            // Each band is a flat area drawn between c_time[0] and c_time[10] at one height. The
            // thresholds come from comboBox_result_SelectRisk. "Target Hazard" gives 10 and 1, and
            // any other item gives 1e-4 and 1e-6. For example, with the second pair and a data
            // maximum of 5e-5, the middle branch runs. It adds a yellow band at 5e-5 and a green
            // band at 1e-6.
            if (type == "risk")
            {
                Series series1 = new Series("High Risk", 1);
                Series series2 = new Series("Medium Risk", 1);
                Series series3 = new Series("Low Risk", 1);
                series1.BorderDashStyle = ChartDashStyle.Dash;
                series1.BorderWidth = 2;
                // Alpha 75 out of 255 keeps the band fills translucent, so the spline stays
                // visible through them.
                series1.Color = Color.FromArgb(75, 255, 0, 0);
                series2.BorderDashStyle = ChartDashStyle.Dash;
                series2.BorderWidth = 2;
                series2.Color = Color.FromArgb(75, 255, 255, 0);
                series3.BorderDashStyle = ChartDashStyle.Dash;
                series3.BorderWidth = 2;
                series3.Color = Color.FromArgb(75, 0, 255, 0);
                series1.ChartType = SeriesChartType.Area;
                series2.ChartType = SeriesChartType.Area;
                series3.ChartType = SeriesChartType.Area;
                double target, target_1;
                if (comboBox_result_SelectRisk.SelectedItem.ToString() == "Target Hazard")
                {
                    target = Math.Pow(10, 1);
                    target_1 = Math.Pow(10, 0);
                }
                else
                {
                    target = Math.Pow(10, -4);
                    target_1 = Math.Pow(10, -6);
                }

                // Above the upper threshold, the red band reaches the data maximum, so the red
                // region covers the curve's peak. Yellow sits at target and green at target_1. A
                // maximum exactly equal to either threshold matches none of the three branches,
                // and then no band is added.
                if (c_data.Max() > target)
                {
                    
                    series1.Points.AddXY(c_time[0], c_data.Max());
                    series1.Points.AddXY(c_time[10], c_data.Max());
                    series2.Points.AddXY(c_time[0], target);
                    series2.Points.AddXY(c_time[10], target);
                    series3.Points.AddXY(c_time[0], target_1);
                    series3.Points.AddXY(c_time[10], target_1);
                    chart.Series.Add(series1);
                    chart.Series.Add(series2);
                    chart.Series.Add(series3);
                }
                else if (c_data.Max() < target && c_data.Max() > target_1)
                {
                    series2.Points.AddXY(c_time[0], c_data.Max());
                    series2.Points.AddXY(c_time[10], c_data.Max());
                    series3.Points.AddXY(c_time[0], target_1);
                    series3.Points.AddXY(c_time[10], target_1);
                    chart.Series.Add(series2);
                    chart.Series.Add(series3);
                }
                else if (c_data.Max() < target_1)
                {
                    series3.Points.AddXY(c_time[0], c_data.Max());
                    series3.Points.AddXY(c_time[10], c_data.Max());
                    chart.Series.Add(series3);
                }
            }

            // The chart title reuses the same name string given to the data series.
            Title chartTitle = chart.Titles.Add(name);
            chartTitle.Font = new System.Drawing.Font("Times New Roman", 18F, FontStyle.Bold);
            chartTitle.ForeColor = Color.FromArgb(0, 0, 0);

            // When the selected plot type matches none of the four strings, the axis titles keep
            // whatever text they already had.
            if (comboBox_Input_PlotType.SelectedItem.ToString() == "Breakthrough Curve at Observation Point")
            {
                chart.ChartAreas[0].AxisX.Title = "t" + "   " + "[year]";
                chart.ChartAreas[0].AxisY.Title = "C" + "   " + "[mg/L]";
            }
            else if (comboBox_Input_PlotType.SelectedItem.ToString() == "Concentration Profile along X-direction")
            {
                chart.ChartAreas[0].AxisX.Title = "x" + "   " + "[m]";
                chart.ChartAreas[0].AxisY.Title = "C" + "   " + "[mg/L]";
            }
            else if (comboBox_Input_PlotType.SelectedItem.ToString() == "Concentration Profile along Y-direction")
            {
                chart.ChartAreas[0].AxisX.Title = "y" + "   " + "[m]";
                chart.ChartAreas[0].AxisY.Title = "C" + "   " + "[mg/L]";
            }
            else if (comboBox_Input_PlotType.SelectedItem.ToString() == "Concentration Profile along Z-direction")
            {
                chart.ChartAreas[0].AxisX.Title = "z" + "   " + "[m]";
                chart.ChartAreas[0].AxisY.Title = "C" + "   " + "[mg/L]";
            }
            chart.ChartAreas[0].AxisX.TitleFont = new System.Drawing.Font("Times New Roman", 13.0F, FontStyle.Bold);
            chart.ChartAreas[0].AxisX.TitleForeColor = Color.Black;

            chart.ChartAreas[0].AxisY.TitleFont = new System.Drawing.Font("Times New Roman", 13.0F, FontStyle.Bold);
            chart.ChartAreas[0].AxisY.TitleForeColor = Color.Black;
            chart.ChartAreas[0].AxisX.LabelStyle.ForeColor = Color.Black;
            chart.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.Black;

            chart.ChartAreas[0].AxisX.LineWidth = 2;
            chart.ChartAreas[0].AxisY.LineWidth = 2;
            chart.ChartAreas[0].AxisX2.LineWidth = 1;
            chart.ChartAreas[0].AxisY2.LineWidth = 1;
            // A major-grid line width of 0 hides the grid lines on all four axes.
            chart.ChartAreas[0].AxisX.MajorGrid.LineWidth = 0;
            chart.ChartAreas[0].AxisY.MajorGrid.LineWidth = 0;
            chart.ChartAreas[0].AxisX2.MajorGrid.LineWidth = 0;
            chart.ChartAreas[0].AxisY2.MajorGrid.LineWidth = 0;
            // Recomputes the automatic scale from the newly added points before the X and Y
            // minimums are pinned below.
            chart.ChartAreas[0].RecalculateAxesScale();
            // A first x of exactly 1e-10 starts the axis at 0; any other first value starts it at
            // that value. The Y axis always starts at 0.
            if (c_time[0] == 1e-10)
            {
                chart.ChartAreas[0].AxisX.Minimum = 0;
            }
            else
            {
                chart.ChartAreas[0].AxisX.Minimum = c_time[0];
            }
            chart.ChartAreas[0].AxisY.Minimum = 0;
        }

        /// <summary>
        /// Adds the caller's series to the chart without clearing existing series, so repeated
        /// calls overlay several curves on one plot. Only the titles are cleared, which keeps a
        /// single "Contaminant concentration" title. The line color is not set here. Because
        /// Points[i] is indexed from zero, the series must arrive with no points.
        /// </summary>
        private void create_chart_together(Chart chart, double[] c_data, double[] c_time, string name, Series series)
        {
            series.BorderWidth = 1;
            series.Font = new System.Drawing.Font("Times New Roman", 8F, FontStyle.Bold);
            series.ChartType = SeriesChartType.Spline;
            series.IsValueShownAsLabel = false;
            // Same -1 stop rule as create_chart: at most eleven points, ending before the first -1
            // in c_time.
            for (int i = 0; i <= 10; i++)
            {
                if (c_time[i] == -1) break;
                series.Points.AddXY(c_time[i], c_data[i]);
                series.Points[i].LabelForeColor = Color.Black;
            }
            chart.Titles.Clear();
            chart.Series.Add(series);

            Title chartTitle = chart.Titles.Add("Contaminant concentration");
            chartTitle.Font = new System.Drawing.Font("Times New Roman", 18);
            chartTitle.ForeColor = Color.FromArgb(0, 0, 0);

            // Unlike create_chart, a null plot-type selection is handled here by falling back to
            // time and concentration axis titles.
            if (comboBox_Input_PlotType.SelectedItem == null)
            {
                chart.ChartAreas[0].AxisX.Title = "t" + "   " + "[year]";
                chart.ChartAreas[0].AxisY.Title = "C" + "   " + "[mg/L]";
            }
            else if (comboBox_Input_PlotType.SelectedItem.ToString() == "Breakthrough Curve at Observation Point")
            {
                chart.ChartAreas[0].AxisX.Title = "t" + "   " + "[year]";
                chart.ChartAreas[0].AxisY.Title = "C" + "   " + "[mg/L]";
            }
            else if (comboBox_Input_PlotType.SelectedItem.ToString() == "Concentration Profile along X-direction")
            {
                chart.ChartAreas[0].AxisX.Title = "x" + "   " + "[m]";
                chart.ChartAreas[0].AxisY.Title = "C" + "   " + "[mg/L]";
            }
            else if (comboBox_Input_PlotType.SelectedItem.ToString() == "Concentration Profile along Y-direction")
            {
                chart.ChartAreas[0].AxisX.Title = "y" + "   " + "[m]";
                chart.ChartAreas[0].AxisY.Title = "C" + "   " + "[mg/L]";
            }
            else if (comboBox_Input_PlotType.SelectedItem.ToString() == "Concentration Profile along Z-direction")
            {
                chart.ChartAreas[0].AxisX.Title = "z" + "   " + "[m]";
                chart.ChartAreas[0].AxisY.Title = "C" + "   " + "[mg/L]";
            }
            chart.ChartAreas[0].AxisX.TitleFont = new System.Drawing.Font("Times New Roman", 13, FontStyle.Bold);
            chart.ChartAreas[0].AxisX.TitleForeColor = Color.Black;

            chart.ChartAreas[0].AxisY.TitleFont = new System.Drawing.Font("Times New Roman", 13, FontStyle.Bold);
            chart.ChartAreas[0].AxisY.TitleForeColor = Color.Black;

            chart.ChartAreas[0].AxisX.LabelStyle.ForeColor = Color.Black;
            chart.ChartAreas[0].AxisY.LabelStyle.ForeColor = Color.Black;
            chart.ChartAreas[0].AxisX.LineWidth = 2;
            chart.ChartAreas[0].AxisY.LineWidth = 2;
            chart.ChartAreas[0].AxisX2.LineWidth = 1;
            chart.ChartAreas[0].AxisY2.LineWidth = 1;
            chart.ChartAreas[0].AxisX.MajorGrid.LineWidth = 0;
            chart.ChartAreas[0].AxisY.MajorGrid.LineWidth = 0;
            chart.ChartAreas[0].AxisX2.MajorGrid.LineWidth = 0;
            chart.ChartAreas[0].AxisY2.MajorGrid.LineWidth = 0;
            chart.ChartAreas[0].RecalculateAxesScale();
            // Same axis-start rule as create_chart: a first x of exactly 1e-10 is shown from 0,
            // and Y always starts at 0.
            if (c_time[0] == 1e-10)
            {
                chart.ChartAreas[0].AxisX.Minimum = 0;
            }
            else
            {
                chart.ChartAreas[0].AxisX.Minimum = c_time[0];
            }

            chart.ChartAreas[0].AxisY.Minimum = 0;
        }

        /// <summary>
        /// For the selected plot type, adds a coordinate column and a value column to the grid and
        /// writes a two-column text file. It then fills eleven grid rows from index 0 to 10.
        /// Columns are added, not replaced, so the grid should arrive without columns. id sets how
        /// many pairs go into the file. It is compared with an integer counter, so an id of 4.5
        /// writes indices 0 to 4.
        /// </summary>
        private void create_datagrid(DataGridView dataGridView, double[] c_data, double[] c_time, double id, string COCs)
        {
            if (comboBox_Input_PlotType.SelectedItem.ToString() == "Breakthrough Curve at Observation Point")
            {
                dataGridView.Columns.Add("time", "t"+ "    " + "(yr)");
                // The second column shows concentration when the risk panel is hidden. When the
                // panel is visible, it shows a risk or hazard column chosen by the selected item.
                // If that selection matches neither string, no second column is added.
                if (!panel_result_CBSelectRisk.Visible) { dataGridView.Columns.Add("C1", "C    (mg / L)"); }
                else if (comboBox_result_SelectRisk.SelectedItem.ToString() == "Target Cancer Risk") { dataGridView.Columns.Add("Target Risk", "Risk"); }
                else if (comboBox_result_SelectRisk.SelectedItem.ToString() == "Target Hazard") { dataGridView.Columns.Add("Hazard Index", "Risk"); }

                string path2;
                // When path is null, the file goes into outputPath, which is created if missing.
                // Otherwise the file is written into path without any existence check. With COCs
                // "Benzene", the name ends in "\Observation Point Benzene.txt".
                if (path == null)
                {
                    path2 = outputPath;

                    if (!Directory.Exists(path2))  // if it doesn't exist, create
                    {
                        Directory.CreateDirectory(path2);
                        Console.WriteLine(path2);
                    }
                    path2 = path2 +  "\\Observation Point " + COCs + ".txt";
                }
                else { path2 = path + "\\Observation Point " + COCs + ".txt"; }

                // The StreamWriter(string) constructor creates the file or overwrites an existing
                // one. Close flushes the buffered lines and releases the file.
                System.IO.StreamWriter filefortecplot = new System.IO.StreamWriter(path2);
                // Creating header of file.
                int k = 0;
                // The header wording follows the same three-way choice as the grid column header.
                if (!panel_result_CBSelectRisk.Visible) { filefortecplot.WriteLine("t" + "    " + "(yr)" + "   " + "C" + "    " + "(mg / L)"); }
                else  if (comboBox_result_SelectRisk.SelectedItem.ToString() == "Target Cancer Risk") { filefortecplot.WriteLine("t" + "    " + "(yr)" + "   " + "Target Risk"); }
                else if (comboBox_result_SelectRisk.SelectedItem.ToString() == "Target Hazard") { filefortecplot.WriteLine("t" + "    " + "(yr)" + "   " + "Hazard Index"); }
                // Each line holds the x value and the data value separated by spaces. The numbers
                // are formatted with the current culture's ToString.
                while (k < id)
                {
                    filefortecplot.WriteLine(c_time[k].ToString() + "           " + c_data[k].ToString());

                    k = k + 1;
                }
                filefortecplot.Close();
            }
            else if (comboBox_Input_PlotType.SelectedItem.ToString() == "Concentration Profile along X-direction")
            {
                // Same steps as the breakthrough branch, with x positions in metres and file names
                // starting with "Profile along X-direction".
                dataGridView.Columns.Add("X", "x" + "    " + "(m)");
                if (!panel_result_CBSelectRisk.Visible) { dataGridView.Columns.Add("C1", "C    (mg / L)"); }
                else if (comboBox_result_SelectRisk.SelectedItem.ToString() == "Target Cancer Risk") { dataGridView.Columns.Add("Target Risk", "Risk"); }
                else if (comboBox_result_SelectRisk.SelectedItem.ToString() == "Target Hazard") { dataGridView.Columns.Add("Hazard Index", "Risk"); }

                string path2;
                if (path == null)
                {
                    path2 = outputPath;

                    if (!Directory.Exists(path2))  // if it doesn't exist, create
                    {
                        Directory.CreateDirectory(path2);
                        Console.WriteLine(path2);
                    }
                    path2 = path2 + "\\Profile along X-direction " + COCs + ".txt";
                }
                else { path2 = path + "\\Profile along X-direction " + COCs + ".txt"; }

                System.IO.StreamWriter filefortecplot = new System.IO.StreamWriter(path2);
                // Creating header of file.
                int k = 0;
                if (!panel_result_CBSelectRisk.Visible) { filefortecplot.WriteLine("X" + "    " + "(m)" + "   " + "C" + "    " + "(mg / L)"); }
                else if (comboBox_result_SelectRisk.SelectedItem.ToString() == "Target Cancer Risk") { filefortecplot.WriteLine("X" + "    " + "(m)" + "   " + "Target Risk"); }
                else if (comboBox_result_SelectRisk.SelectedItem.ToString() == "Target Hazard") { filefortecplot.WriteLine("X" + "    " + "(m)" + "   " + "Hazard Index"); }
                while (k < id)
                {
                    filefortecplot.WriteLine(c_time[k].ToString() + "           " + c_data[k].ToString());

                    k = k + 1;
                }
                filefortecplot.Close();
            }
            else if (comboBox_Input_PlotType.SelectedItem.ToString() == "Concentration Profile along Y-direction")
            {
                // Same steps as the breakthrough branch, with y positions in metres and file names
                // starting with "Profile along Y-direction".
                dataGridView.Columns.Add("Y", "y" + "    " + "(m)");
                if (!panel_result_CBSelectRisk.Visible) { dataGridView.Columns.Add("C1", "C    (mg / L)"); }
                else if (comboBox_result_SelectRisk.SelectedItem.ToString() == "Target Cancer Risk") { dataGridView.Columns.Add("Target Risk", "Risk"); }
                else if (comboBox_result_SelectRisk.SelectedItem.ToString() == "Target Hazard") { dataGridView.Columns.Add("Hazard Index", "Risk"); }

                string path2;
                if (path == null)
                {
                    path2 = outputPath;
                    if (!Directory.Exists(path2))  // if it doesn't exist, create
                    {
                        Directory.CreateDirectory(path2);
                        Console.WriteLine(path2);
                    }
                    path2 = path2 + "\\Profile along Y-direction " + COCs + ".txt";
                }
                else { path2 = path + "\\Profile along Y-direction " + COCs + ".txt"; }

                System.IO.StreamWriter filefortecplot = new System.IO.StreamWriter(path2);
                // Creating header of file.
                int k = 0;
                if (!panel_result_CBSelectRisk.Visible) { filefortecplot.WriteLine("Y" + "    " + "(m)" + "   " + "C" + "    " + "(mg / L)"); }
                else if (comboBox_result_SelectRisk.SelectedItem.ToString() == "Target Cancer Risk") { filefortecplot.WriteLine("Y" + "    " + "(m)" + "   " + "Target Risk"); }
                else if (comboBox_result_SelectRisk.SelectedItem.ToString() == "Target Hazard") { filefortecplot.WriteLine("Y" + "    " + "(m)" + "   " + "Hazard Index"); }
                while (k < id)
                {
                    filefortecplot.WriteLine(c_time[k].ToString() + "           " + c_data[k].ToString());

                    k = k + 1;
                }
                filefortecplot.Close();
            }
            else if (comboBox_Input_PlotType.SelectedItem.ToString() == "Concentration Profile along Z-direction")
            {
                // Same steps as the breakthrough branch, with z positions in metres and file names
                // starting with "Profile along Z-direction".
                dataGridView.Columns.Add("Z", "z" + "    " + "(m)");
                if (!panel_result_CBSelectRisk.Visible) { dataGridView.Columns.Add("C1", "C    (mg / L)"); }
                else if (comboBox_result_SelectRisk.SelectedItem.ToString() == "Target Cancer Risk") { dataGridView.Columns.Add("Target Risk", "Risk"); }
                else if (comboBox_result_SelectRisk.SelectedItem.ToString() == "Target Hazard") { dataGridView.Columns.Add("Hazard Index", "Risk"); }

                string path2;
                if (path == null)
                {
                    path2 = outputPath;
                    if (!Directory.Exists(path2))  // if it doesn't exist, create
                    {
                        Directory.CreateDirectory(path2);
                        Console.WriteLine(path2);
                    }
                    path2 = path2 + "\\Profile along Z-direction " + COCs + ".txt";
                }
                else { path2 = path + "\\Profile along Z-direction " + COCs + ".txt"; }

                System.IO.StreamWriter filefortecplot = new System.IO.StreamWriter(path2);
                // Creating header of file.
                int k = 0;
                if (!panel_result_CBSelectRisk.Visible) { filefortecplot.WriteLine("Z" + "    " + "(m)" + "   " + "C" + "    " + "(mg / L)"); }
                else if (comboBox_result_SelectRisk.SelectedItem.ToString() == "Target Cancer Risk") { filefortecplot.WriteLine("Z" + "    " + "(m)" + "   " + "Target Risk"); }
                else if (comboBox_result_SelectRisk.SelectedItem.ToString() == "Target Hazard") { filefortecplot.WriteLine("Z" + "    " + "(m)" + "   " + "Hazard Index"); }
                while (k < id)
                {
                    filefortecplot.WriteLine(c_time[k].ToString() + "           " + c_data[k].ToString());

                    k = k + 1;
                }
                filefortecplot.Close();
            }

            // Exactly eleven rows are added regardless of id, so the grid and the file can hold
            // different numbers of rows. Any -1 entries appear in the grid as values. Rows[i]
            // refers to the row just added only if the grid starts with no rows.
            for (int i = 0; i <= 10; i++)
            {
                dataGridView.Rows.Add();
                dataGridView.Rows[i].Cells[0].Value = c_time[i];
                dataGridView.Rows[i].Cells[1].Value = c_data[i];
                // The coordinate column is shaded light gray, which sets it apart from the value
                // column.
                dataGridView.Rows[i].Cells[0].Style.BackColor = Color.LightGray;
            }
            dataGridView.ForeColor = Color.Black;
        }
    }
}
