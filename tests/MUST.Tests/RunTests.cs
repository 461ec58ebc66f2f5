/*
 * Tests drive Form1 the way a user would: they tick radio buttons, open input pages, edit grid
 * cells and run from the menu. They then compare charts, tables, output files, contour images and
 * the dialog messages gathered in Dialogs against values worked out beforehand. Each test owns a
 * fresh form and Dialogs in using blocks. The helpers at the end carry the shared checks: Run
 * clicks the run menu item, and RunWithout empties one cell and checks the refusal. AssertCurve
 * and AssertBands compare chart points within tolerances, and Heat turns a contour pixel back into
 * its place on the colour scale.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using static MUST.Tests.Harness;

namespace MUST.Tests
{
    /// <summary>
    /// Run and its results, as a user reaches them through Form1. Expected values were computed
    /// independently (python3 with mpmath) from the formulas at the top of stubs/Solver/Program.cs
    /// and the inputs Form1 wrote for each run (newdata.txt or newdataforT.txt in the Fortran folder).
    /// </summary>
    public class RunTests
    {
        /// <summary>
        /// The default 1D run: C0 = 10 mg/L, v = 10 m/yr, Dx = 100 m^2/yr, decay 2 /yr in the
        /// aqueous phase, R = 7.13, first-type inlet, observed at x = 50 m for t = 0..10 yr.
        /// </summary>
        static readonly double[] OneDimensionalDefaults = { 0, 3.31559080884e-19, 1.63852325542e-9, 2.51135179901e-6, 8.95010449667e-5,
            0.000706744645622, 0.00262918578168, 0.00637453926668, 0.011854855065, 0.0185195369794, 0.0256699970337 };

        /// <summary>
        /// The x values of every breakthrough curve, 0 to 10 yr. Their 11 entries line up with the
        /// 11 values in each expected array.
        /// </summary>
        static readonly double[] Years = Enumerable.Range(0, 11).Select(t => (double)t).ToArray();

        /// <summary>
        /// A successful run shows exactly this message. A dialog list holding only this message
        /// means no warning or error came up.
        /// </summary>
        const string Complete = "Program execution is complete. Enter to the results area.";

        [Fact]
        public void OneDimensionalConstantSourceRunChartsTheBreakthroughCurve()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                // No input is changed, so the curve must match OneDimensionalDefaults.
                VisitPagesAndRun(form);

                Assert.Equal(new[] { Complete }, dialogs.Messages);
                // Series[0] of chart_c1 is the first compound's curve, checked point by point
                // against t = 0..10 yr.
                AssertCurve(Harness.Get<Chart>(form, "chart_c1").Series[0], Years, OneDimensionalDefaults);
            }
        }

        [Fact]
        public void TwoDimensionalExponentialSourceWithAThirdTypeInletChartsTheBreakthroughCurve()
        {
            // Source 10 mg/L * exp(-0.1 t) over y = 20..30 m, Dy = 10 m^2/yr, observed at (50, 25) m.
            double[] expected = { 0, 6.14004831601e-21, 5.24772857131e-11, 1.04543885403e-7, 4.31060731769e-6, 3.69523967134e-5,
                0.000143335932365, 0.000352360016136, 0.000650833824349, 0.000993836968278, 0.00132951173388 };
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Check(form, "radioButton_dimension_2D");
                // The Geometry and Source pages are opened in turn; the inlet type and source
                // shape below are set on the Source page.
                Harness.Click(form, "bt_Geometry");
                Harness.Click(form, "bt_Source");
                Check(form, "radioButton_boundary_thirdtype");
                Check(form, "radioButton_boundary_Exponential");
                // Row 0, column 2 of the source decay grid holds the rate of the exponential
                // source; 0.1 gives the exp(-0.1 t) above.
                Edit(form, "dataGridView_Input_SourceDecay", 0, 2, "0.1");
                VisitPagesAndRun(form);

                Assert.Equal(new[] { Complete }, dialogs.Messages);
                AssertCurve(Harness.Get<Chart>(form, "chart_c1").Series[0], Years, expected);
            }
        }

        [Fact]
        public void ThreeDimensionalManualSourceChartsTheBreakthroughOfItsYearlySteps()
        {
            // 10 mg/L in the first year, 4 mg/L in the second, then none; source y, z = 20..30 m,
            // Dy = Dz = 10 m^2/yr, R = 1, decay 0.1 /yr; observed at (50, 25, 25) m.
            double[] expected = { 0, 0.00534242938465, 0.123555371345, 0.261590348071, 0.27393816004, 0.212159713802,
                0.146691441031, 0.0970024823221, 0.0630017965674, 0.0406507706982, 0.0261947895564 };
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Check(form, "radioButton_dimension_3D");
                Harness.Click(form, "bt_Geometry");
                Harness.Click(form, "bt_Source");
                // The source history page holds the time-dependent option and its table of yearly
                // steps.
                Harness.Click(form, "bt_Input_SourceHistory");
                Check(form, "radioBotton_boundary_timedependent");
                // Adding a time step gives the second year; its concentration sits in column 2 of
                // row 0 and is set to 4 below.
                Harness.Click(form, "bt_SourceHistory_addTime");
                Edit(form, "dataGridView_timedependent_source1", 0, 2, "4");
                Harness.Click(form, "bt_Transport");
                Edit(form, "dataGridView_Input_TransportDecayrate", 0, 2, "0.1");
                // With R = 1 the plume is not retarded, so values reach far above the default runs
                // within 10 yr.
                Edit(form, "dataGridView_Input_Retardation", 0, 2, "1");
                VisitPagesAndRun(form);

                Assert.Equal(new[] { Complete }, dialogs.Messages);
                AssertCurve(Harness.Get<Chart>(form, "chart_c1").Series[0], Years, expected);
            }
        }

        [Fact]
        public void ResultsShowAChartPerCompoundTheCombinedChartAndOneCompoundAtATime()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                // A second compound, C2, is added with its default inputs, so two per-compound
                // charts are expected.
                Harness.Click(form, "bt_COCs_addCOCs");
                VisitPagesAndRun(form);

                Chart c1 = Harness.Get<Chart>(form, "chart_c1"), c2 = Harness.Get<Chart>(form, "chart_c2");
                Chart together = Harness.Get<Chart>(form, "chart_result_together");
                // With two compounds chart_c3 stays hidden, while the combined chart is shown next
                // to the two.
                Assert.Equal(new[] { true, true, false, true }, Visible(form, "chart_c1", "chart_c2", "chart_c3", "chart_result_together"));
                AssertCurve(c1.Series[0], Years, OneDimensionalDefaults);
                // C2 (defaults 10 mg/L, decay 1 /yr, R = 2.87) at t = 10 yr.
                Assert.Equal(0.409496609598, c2.Series[0].Points[10].YValues[0], 1e-11);
                Assert.Equal(new[] { "C1", "C2" }, new[] { together.Series[0].Name, together.Series[1].Name });
                // In the combined chart C1 is drawn in red and C2 in yellow.
                Assert.Equal(new[] { Color.FromArgb(255, 0, 0), Color.FromArgb(255, 255, 0) }, new[] { together.Series[0].Color, together.Series[1].Color });
                // The combined chart repeats each compound's points exactly, series for series.
                Assert.Equal(Points(c1.Series[0]), Points(together.Series[0]));
                Assert.Equal(Points(c2.Series[0]), Points(together.Series[1]));

                ComboBox compounds = Harness.Get<ComboBox>(form, "comboBox_result_SelectCOCs");
                Assert.Equal(new object[] { "All Constituents of concern", "C1", "C2", "Compare All Concentration" }, compounds.Items.Cast<object>());
                // Picking one compound shows only its chart and hides the combined one.
                Choose(form, "comboBox_result_SelectCOCs", "C2");
                Assert.Equal(new[] { false, true, false }, Visible(form, "chart_c1", "chart_c2", "chart_result_together"));
                Choose(form, "comboBox_result_SelectCOCs", "Compare All Concentration");
                Assert.Equal(new[] { false, false, true }, Visible(form, "chart_c1", "chart_c2", "chart_result_together"));
                // Picking "All Constituents of concern" brings back both compound charts and the
                // combined chart.
                Choose(form, "comboBox_result_SelectCOCs", "All Constituents of concern");
                Assert.Equal(new[] { true, true, true }, Visible(form, "chart_c1", "chart_c2", "chart_result_together"));

                // ShowValue toggles labels: the first click turns them on for every compound
                // chart, the second turns them off.
                Harness.Click(form, "bt_result_ShowValue");
                Assert.True(c1.Series[0].IsValueShownAsLabel && c2.Series[0].IsValueShownAsLabel);
                // While values are shown, the points also carry circle markers.
                Assert.Equal(MarkerStyle.Circle, c2.Series[0].MarkerStyle);
                Harness.Click(form, "bt_result_ShowValue");
                Assert.False(c1.Series[0].IsValueShownAsLabel || c2.Series[0].IsValueShownAsLabel);
                // The chart stand-in has no zoom: resetting it must leave the curves as they are.
                Harness.Click(form, "bt_result_resetchart");
                AssertCurve(c1.Series[0], Years, OneDimensionalDefaults);
                // None of the clicks on the result page adds a dialog; the run's Complete is still
                // the only message.
                Assert.Equal(new[] { Complete }, dialogs.Messages);
            }
        }

        [Fact]
        public void OutputDataTablesTheProfileAlongZAndWritesItToTheOutputFolder()
        {
            // 3D defaults along z = 0..50 m at x = 50 m, y = 25 m, t = 20 yr (source z = 20..30 m).
            double[] z = Enumerable.Range(0, 11).Select(i => 5.0 * i).ToArray();
            // The profile is symmetric about z = 25 m, the middle of the source at 20..30 m, so
            // the list reads the same both ways.
            double[] expected = { 0.000524283660702, 0.00148457713582, 0.00332953532842, 0.00592214396903, 0.00836259424677, 0.00938126568851,
                0.00836259424677, 0.00592214396903, 0.00332953532842, 0.00148457713582, 0.000524283660702 };
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Check(form, "radioButton_dimension_3D");
                ChoosePlotType(form, "Concentration Profile along Z-direction");
                VisitPagesAndRun(form);
                // The x axis title follows the profile direction chosen before the run.
                Assert.Equal("z   [m]", Harness.Get<Chart>(form, "chart_c1").ChartAreas[0].AxisX.Title);

                // "Output Data" swaps the chart panel for the data grid panel.
                Choose(form, "comboBox_result_graph", "Output Data");
                Assert.Equal(new[] { false, true, true }, Visible(form, "tableLayoutPanel_result_chart", "tableLayoutPanel_result_datagrid", "dataGridView_c1"));
                DataGridView table = Harness.Get<DataGridView>(form, "dataGridView_c1");
                Assert.Equal(11, table.RowCount);
                // Each row's two cells, z and C, are cast to double and made into pairs, so the
                // table goes through the same AssertCurve as a series.
                AssertCurve(table.Rows.Cast<DataGridViewRow>().Select(row => new[] { (double)row.Cells[0].Value, (double)row.Cells[1].Value }).ToArray(), z, expected);
                // The run writes the profile to a text file in the Output folder, named after the
                // direction and the compound.
                string[] file = File.ReadAllLines(AppFile(form, "Output\\Profile along Z-direction C1.txt"));
                Assert.Equal("Z    (m)   C    (mg / L)", file[0]);
                // After the header, each line is split on runs of spaces into z and C before it is
                // compared.
                AssertCurve(file.Skip(1).Select(line => line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(double.Parse).ToArray()).ToArray(), z, expected);

                Choose(form, "comboBox_result_graph", "Graph");
                Assert.Equal(new[] { true, false }, Visible(form, "tableLayoutPanel_result_chart", "tableLayoutPanel_result_datagrid"));
            }
        }

        [Fact]
        public void RiskResultsChartCancerRiskAndHazardAgainstTheirBands()
        {
            // Daily intake per mg/L with the default exposure: IR * EF * ED / (BW * AT).
            double intake = 2.0 * 350 * 30 / (70 * 25550);
            // Cancer risk is intake times the slope factor 0.05 set below; at t = 10 yr this gives
            // 0.02567 * 0.01174 * 0.05, about 1.5e-5.
            double[] risk = OneDimensionalDefaults.Select(c => c * intake * 0.05).ToArray();
            // The hazard quotient is intake divided by the reference dose 1e-6; at t = 10 yr this
            // is about 0.02567 * 0.01174 / 1e-6, about 300.
            double[] hazard = OneDimensionalDefaults.Select(c => c * intake / 1e-6).ToArray();
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                // Risk assessment can only be ticked on the exposure page, so that page is opened
                // first.
                Harness.Click(form, "bt_ExposureCalculation");
                Harness.Get<CheckBox>(form, "checkBox_Input_Risk_assessment").Checked = true;
                Edit(form, "dataGridView_Input_Exposure_SlopeFactor", 0, 2, "0.05");
                Edit(form, "dataGridView_Input_Exposure_ReferenceDose", 0, 2, "0.000001");
                VisitPagesAndRun(form);
                // The risk button switches the results to risk, which sets the static
                // Form1.concentration_risk to 1.
                Harness.Click(form, "bt_Result_risk");

                Chart c1 = Harness.Get<Chart>(form, "chart_c1"), together = Harness.Get<Chart>(form, "chart_result_together");
                Assert.Equal(1, Form1.concentration_risk);
                Assert.Equal("Target Cancer Risk", Harness.Get<ComboBox>(form, "comboBox_result_SelectRisk").SelectedItem);
                AssertCurve(c1.Series[0], Years, risk);
                // The highest risk, 1.5e-5, lies between 1e-6 and 1e-4: medium and low bands.
                AssertBands(c1, ("Medium Risk", risk[10]), ("Low Risk", 1e-6));
                AssertBands(together, ("Medium Risk", risk[10]), ("Low Risk", 1e-6));

                // Switching to Target Hazard redraws the same chart with hazard quotients and
                // bands of their own.
                Choose(form, "comboBox_result_SelectRisk", "Target Hazard");
                AssertCurve(c1.Series[0], Years, hazard);
                // The highest hazard quotient, 300, lies above 10: high, medium and low bands.
                AssertBands(c1, ("High Risk", hazard[10]), ("Medium Risk", 10.0), ("Low Risk", 1.0));
                AssertBands(together, ("High Risk", hazard[10]), ("Medium Risk", 10.0), ("Low Risk", 1.0));

                // Going back to concentrations sets the flag to 0, restores the curve and takes
                // every band out of the combined chart.
                Harness.Click(form, "bt_concentration");
                Assert.Equal(0, Form1.concentration_risk);
                AssertCurve(c1.Series[0], Years, OneDimensionalDefaults);
                AssertBands(together);
            }
        }

        [Fact]
        public void BackReturnsToTheInputsAndTheNextRunReplacesTheResults()
        {
            // The default 1D inputs along x = 0..100 m at t = 20 yr.
            double[] x = Enumerable.Range(0, 11).Select(i => 10.0 * i).ToArray();
            // At x = 0 the first-type inlet holds the source concentration, so the first value is
            // 10 mg/L.
            double[] expected = { 9.9999999999, 3.67818584559, 1.35177162662, 0.495238515706, 0.179822121706, 0.0639785170628,
                0.0219135716283, 0.00706752173517, 0.00209711445164, 0.000560514292277, 0.000132605243766 };
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                VisitPagesAndRun(form);
                // Back shows the input split container again and hides the results together with
                // the result-only buttons.
                Harness.Click(form, "bt_back");
                Assert.Equal(new[] { true, false, true, false, false, false }, Visible(form, "splitContainer1", "panel_Result", "bt_COCs", "bt_concentration", "bt_Result_risk", "bt_back"));

                Harness.Click(form, "bt_OutputMethod");
                ChoosePlotType(form, "Concentration Profile along X-direction");
                // Here Run alone is used; the input pages were already visited for the first run.
                Run(form);
                Assert.True(Harness.Get<Control>(form, "panel_Result").Visible);
                AssertCurve(Harness.Get<Chart>(form, "chart_c1").Series[0], x, expected);
                // After the second run the Output folder holds only this run's profile file.
                Assert.Equal(new[] { "Profile along X-direction C1.txt" }, Directory.GetFiles(AppFile(form, "Output")).Select(Path.GetFileName));
                // One Complete for each of the two runs.
                Assert.Equal(new[] { Complete, Complete }, dialogs.Messages);
            }
        }

        [Fact]
        public void TwoDimensionalContourShowsOnePlanePerCompoundColouredByItsValues()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                // Two compounds are run so that the contour shows one plane for each.
                Harness.Click(form, "bt_COCs_addCOCs");
                Check(form, "radioButton_dimension_2D");
                ChoosePlotType(form, "Concentration Contour");
                VisitPagesAndRun(form);

                Result_Plane plane = Harness.Get<Result_Plane>(form, "Result_Plane");
                Assert.True(plane.Visible);
                // A contour replaces the chart layout with Result_Plane.
                Assert.False(Harness.Get<Control>(form, "tableLayoutPanel_result_chart").Visible);
                Image c1 = Harness.Get<PictureBox>(plane, "pictureBox_c1").Image, c2 = Harness.Get<PictureBox>(plane, "pictureBox_c2").Image;
                // With two compounds the third picture box is not placed in the plane at all.
                Assert.Null(Harness.Get<PictureBox>(plane, "pictureBox_c3").Parent);
                // The plane spans x = 0..100 m, y = 0..50 m at t = 20 yr; C1 runs from 0 to 10 mg/L,
                // red at the source (y = 20..30 m at x = 0), blue far from it.
                Assert.InRange(Heat(c1, 0, 0.5), 3.8, 4);
                // The corner x = 0, y = 0 lies outside the source and stays at the bottom of the
                // scale: blue.
                Assert.Equal(0, Heat(c1, 0, 0), 0.05);
                Assert.Equal(0, Heat(c1, 1, 0), 0.05);
                // 1.42 mg/L at x = 15 m, y = 25 m.
                Assert.Equal(4 * 1.424 / 10, Heat(c1, 0.15, 0.5), 0.05);
                Assert.InRange(Heat(c2, 0, 0.5), 3.8, 4);
            }
        }

        [Fact]
        public void ThreeDimensionalContourIsCutAtTheChosenHeight()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Check(form, "radioButton_dimension_3D");
                ChoosePlotType(form, "Concentration Contour");
                // Below the source (z = 20..30 m): nothing at the inlet, the plume spreads down to it further on.
                Edit(form, "dataGridView_Input_PlotType", 4, 1, "5");
                VisitPagesAndRun(form);

                // A 3D contour first shows a wait notice, then Complete.
                Assert.Equal(new[] { "It will take 3-5 minutes to calculate. Please wait for a moment.", Complete }, dialogs.Messages);
                Image c1 = Harness.Get<PictureBox>(Harness.Get<Result_Plane>(form, "Result_Plane"), "pictureBox_c1").Image;
                Assert.Equal(0, Heat(c1, 0, 0.5), 0.05);
                // The highest value of the plane, 0.0071 mg/L, lies at x = 25 m, y = 25 m.
                Assert.Equal(4, Heat(c1, 0.25, 0.5), 0.1);
            }
        }

        [Fact]
        public void TwoDimensionalContourAnimationStepsThroughTenFramesUntilBack()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Check(form, "radioButton_dimension_2D");
                ChoosePlotType(form, "Concentration Contour Animation");
                VisitPagesAndRun(form);

                // The animation also shows a wait notice before it completes.
                Assert.Equal(new[] { "It will take 3 minutes to calculate. Please wait for a moment.", Complete }, dialogs.Messages);
                Result_animation animation = Harness.Get<Result_animation>(form, "result_Animation");
                Assert.True(animation.Visible);
                Label time = Harness.Get<Label>(animation, "label_time");
                PictureBox c1 = Harness.Get<PictureBox>(animation, "pictureBox_c1");
                // frames is read from the animation control; the first index is the compound and
                // the second the frame.
                Image[,] frames = Harness.Get<Bitmap[,]>(animation, "frames");
                // Frames are 2 yr apart, so the first of ten shows 2 yr and the last shows 20 yr.
                Assert.Equal("Time: 2 yr  (1 / 10)", time.Text);
                Assert.Same(frames[0, 0], c1.Image);
                // Messages are pumped every 10 ms for up to about 3 s, until the animation's timer
                // moves to the second frame.
                for (int i = 0; i < 300 && time.Text.EndsWith("(1 / 10)"); i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                Assert.Equal("Time: 4 yr  (2 / 10)", time.Text);
                Assert.Same(frames[0, 1], c1.Image);
                // One colour scale for all frames (0..10 mg/L): at x = 15 m, y = 25 m the plume
                // holds 0.384 mg/L at 2 yr and 1.42 mg/L at 20 yr.
                Assert.Equal(4 * 0.3839 / 10, Heat(frames[0, 0], 0.15, 0.5), 0.05);
                Assert.Equal(4 * 1.424 / 10, Heat(frames[0, 9], 0.15, 0.5), 0.05);

                Harness.Click(form, "bt_back");
                // Back stops the animation timer.
                Assert.False(Harness.Get<System.Windows.Forms.Timer>(animation, "timer1").Enabled);
            }
        }

        [Fact]
        public void RunStopsAtAnEmptyInputWithItsMessageAndOpensThePageThatHoldsIt()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Harness.Click(form, "bt_ExposureCalculation");
                Harness.Get<CheckBox>(form, "checkBox_Input_Risk_assessment").Checked = true;
                // The pages are visited but nothing is run yet; each RunWithout below runs once
                // with one cell emptied.
                VisitPages(form);
                // Each case puts its cell back afterwards, so the next case fails only on its own
                // cell.
                RunWithout(form, dialogs, "dataGridView_Input_COCs", 0, 0, "panel_Input_Coc",
                    "You have some invalid input in Constituents of concern. \n The Constituents of concern's of Names are invaild.");
                RunWithout(form, dialogs, "dataGridView_Input_Domain", 0, 1, "panel_Input_Geometry", "Please check input of Model Configuration. \n Domain value is invaild. ");
                RunWithout(form, dialogs, "dataGridView_Input_Dispersion", 0, 1, "panel_Input_Transport", "Please check your input in Dispersion.\n Dispersion should input number value.");
                RunWithout(form, dialogs, "dataGridView_Input_Exposure_exposureParameter", 0, 1, "panel_Input_Exposure",
                    "Please check your input in Exposure Parameter.\n Exposure Parameter should input number value.");
                // The source decay grid is only checked once the exponential source is chosen.
                Check(form, "radioButton_boundary_Exponential");
                RunWithout(form, dialogs, "dataGridView_Input_SourceDecay", 0, 2, "panel_Input_Source_DecayDBpart",
                    "Please check your input in Source Decay Rate. \n The Source Decay Rate should input number value.");
                // The region concentrations are only checked with the time-dependent source
                // chosen.
                Check(form, "radioBotton_boundary_timedependent");
                RunWithout(form, dialogs, "dataGridView_timedependent_source1", 0, 1, "panel_Input_Source_manually_DbC1",
                    "Please check your input in Concentration. \n The Region 1 Concentration should input number value.");
                // The observation point's cell is left without a value.
                dialogs.Messages.Clear();
                // Here the cell gets null rather than an empty string.
                Edit(form, "dataGridView_Input_PlotType", 0, 1, null);
                Run(form);
                Assert.Equal("Please check input of Model Configuration. \n Plot Type Input Value should input number value.", dialogs.Messages.FirstOrDefault());
                // The refusal opens the output method page, which holds the plot type grid.
                Assert.True(Harness.Get<Control>(form, "panel_Input_OutputMethod").Visible);
            }
        }

        [Fact]
        public void RunWithoutItsSolverSaysSoAndStaysOnTheInputs()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                // The solver executable is removed from the Fortran folder before the run.
                File.Delete(AppFile(form, "Fortran\\1BC line plane Animation.exe"));
                VisitPagesAndRun(form);

                // The only message is the missing-solver one; no Complete follows.
                Assert.Equal(new[] { "The exe isn't find. Please check your software is completely." }, dialogs.Messages);
                Assert.False(Harness.Get<Control>(form, "panel_Result").Visible);
            }
        }

        [Fact]
        public void AThirdTypeInletWithoutDecayAndWithDecayInBothPhasesFollowsItsSolutions()
        {
            // 1D, third-type: C1 without decay (the mu = 0 solution), C2 decaying at 0.05 /yr in
            // both phases (mu = 0.05 /yr, not 0.05 / R).
            double[] noDecay = { 0, 2.33216598175e-20, 2.86887043171e-10, 8.15050334265e-7, 4.75196646522e-5, 0.000571346623138,
                0.00308382776721, 0.0104660126806, 0.026478572581, 0.0549421065771, 0.0990689592957 };
            double[] bothPhases = { 0, 2.79894393427e-8, 0.000489352306017, 0.0143734440764, 0.0806990872838, 0.229282416795,
                0.459639768938, 0.752001643719, 1.08145118906, 1.42565965396, 1.76754119671 };
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Harness.Click(form, "bt_COCs_addCOCs");
                Harness.Click(form, "bt_Geometry");
                Harness.Click(form, "bt_Source");
                Check(form, "radioButton_boundary_thirdtype");
                Harness.Click(form, "bt_Transport");
                // The second transport phase option applies the decay rate in both phases, per the
                // comment above.
                Check(form, "radioButton_Input_Transportphase_2");
                Edit(form, "dataGridView_Input_TransportDecayrate", 0, 2, "0");
                // Rows 0 and 1 of the decay rate grid belong to C1 and C2, in the order the
                // compounds were added.
                Edit(form, "dataGridView_Input_TransportDecayrate", 1, 2, "0.05");
                VisitPagesAndRun(form);

                AssertCurve(Harness.Get<Chart>(form, "chart_c1").Series[0], Years, noDecay);
                AssertCurve(Harness.Get<Chart>(form, "chart_c2").Series[0], Years, bothPhases);
            }
        }

        static void Run(Form1 form)
        {
            // The run is started through the menu item's PerformClick, and queued window messages
            // are then processed before anything is checked.
            Harness.Get<ToolStripMenuItem>(form, "runToolStripMenuItem").PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Empties a cell, runs, checks that Run stopped with the message and opened the page (or
        /// section) holding the cell, then types the value back.
        /// </summary>
        static void RunWithout(Form1 form, Dialogs dialogs, string grid, int row, int column, string page, string message)
        {
            // The cell's value is kept so it can be typed back at the end.
            object value = Harness.Get<DataGridView>(form, grid).Rows[row].Cells[column].Value;
            dialogs.Messages.Clear();
            Edit(form, grid, row, column, "");
            Run(form);
            Assert.Equal(message, dialogs.Messages.FirstOrDefault());
            // The page that holds the emptied cell must be the one shown.
            Assert.True(Harness.Get<Control>(form, page).Visible);
            // A refused run never shows the results.
            Assert.False(Harness.Get<Control>(form, "panel_Result").Visible);
            // Restoring the cell lets later cases fail only on their own input.
            Edit(form, grid, row, column, value);
        }

        static bool[] Visible(Form1 form, params string[] names)
        {
            // The flags come back in the order the names are given.
            return names.Select(name => Harness.Get<Control>(form, name).Visible).ToArray();
        }

        static string AppFile(Form1 form, string name)
        {
            // appPath is joined to the name with no separator added, and the backslashes are then
            // turned into '/'.
            return (Harness.Get<string>(form, "appPath") + name).Replace('\\', '/');
        }

        static void AssertCurve(Series series, double[] x, double[] y)
        {
            // The series points from Harness are compared as [x, y] pairs.
            AssertCurve(Points(series), x, y);
        }

        /// <summary>
        /// The points are (x, y) to 1e-6 in x (a first x of 1e-10 stands for 0) and 1e-9 relative in y.
        /// </summary>
        static void AssertCurve(double[][] points, double[] x, double[] y)
        {
            // The counts are compared first, so points[i] exists for every i below.
            Assert.Equal(y.Length, points.Length);
            for (int i = 0; i < y.Length; i++)
            {
                // Both values are rounded to 6 decimal places, so an x of 1e-10 compares equal to
                // 0.
                Assert.Equal(x[i], points[i][0], 6);
                // The tolerance is relative; an expected 0 gets a tolerance of 0 and must match
                // exactly.
                Assert.Equal(y[i], points[i][1], Math.Abs(y[i]) * 1e-9);
            }
        }

        /// <summary>
        /// The shaded bands of a chart (its area series) in order, each flat at its top from t = 0 to 10 yr.
        /// </summary>
        static void AssertBands(Chart chart, params (string Name, double Top)[] bands)
        {
            // SeriesCollection is walked by index. Only area series are kept, in chart order,
            // which is the band order checked below.
            Series[] areas = Enumerable.Range(0, chart.Series.Count).Select(i => chart.Series[i]).Where(s => s.ChartType == SeriesChartType.Area).ToArray();
            // This checks both the names and the number of bands, so an empty bands list asserts
            // that there is no area series.
            Assert.Equal(bands.Select(band => band.Name), areas.Select(area => area.Name));
            for (int i = 0; i < bands.Length; i++)
            {
                // Each band has two points, (0, Top) and (10, Top).
                AssertCurve(areas[i], new[] { 0.0, 10.0 }, new[] { bands[i].Top, bands[i].Top });
            }
        }

        /// <summary>
        /// Where the colour of a result plane lies on its scale, 0 (blue, lowest) to 4 (red,
        /// highest), at x and y given as fractions of the plane's ranges. Result_Plane.DrawPlane
        /// draws the plane in the rectangle (70, 72, 320, 290) of each image, y upwards, in the
        /// colours blue, cyan, green, yellow, red in four equal steps.
        /// </summary>
        static double Heat(Image image, double x, double y)
        {
            // The frame covers the first column and row of the rectangle.
            Color c = ((Bitmap)image).GetPixel(70 + Math.Max(1, (int)Math.Round(x * 319)), 72 + Math.Max(1, (int)Math.Round((1 - y) * 289)));
            // Blue to cyan: R is 0, B is 255 and G rises, giving 0..1.
            if (c.R == 0 && c.B == 255)
            {
                return c.G / 255.0;
            }
            // Cyan to green: R is 0 and B falls, giving 1..2; pure green (0, 255, 0) gives 2.
            if (c.R == 0)
            {
                return 2 - c.B / 255.0;
            }
            // With G at 255, green to yellow gives 2..3 as R rises; otherwise yellow to red gives
            // 3..4 as G falls, and pure red gives 4.
            return c.G == 255 ? 2 + c.R / 255.0 : 4 - c.G / 255.0;
        }
    }
}
