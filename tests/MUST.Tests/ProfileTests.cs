/*
 * Xunit tests that drive a Form1 through the static Harness helpers by clicking buttons, ticking
 * radio buttons, editing grid cells and choosing menu items, as a user would. A Dialogs object in
 * each test supplies the file name the form's file dialogs get and records, in order, the texts of
 * the messages the form shows. Those messages are checked together with the form's controls and
 * the files written. The tests cover saving and reopening JSON profiles, reset, run, chart export,
 * switching the result view, and refusing bad input files.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;
using static MUST.Tests.Harness;

namespace MUST.Tests
{
    public class ProfileTests
    {
        /// <summary>
        /// Text of the message a successful run shows; the run tests expect it as the only message.
        /// </summary>
        const string Complete = "Program execution is complete. Enter to the results area.";

        [Fact]
        public void SaveFileWritesTheEnteredInputsAsJson()
        {
            // Each test writes into its own new folder, so files left by another test or an
            // earlier run cannot be read back by mistake.
            string path = Path.Combine(NewFolder(), "site.json");
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs { FileName = path })
            {
                // The compound table holds one row to start with, so one add gives the two named
                // rows and the compound count of 2 that are checked below.
                Harness.Click(form, "bt_COCs_addCOCs");
                Edit(form, "dataGridView_Input_COCs", 0, 0, "Toluene");
                Edit(form, "dataGridView_Input_COCs", 1, 0, "Benzene");
                Harness.Click(form, "bt_Geometry");
                Check(form, "radioButton_dimension_2D");
                Edit(form, "dataGridView_Input_Domain", 0, 1, "200");
                Harness.Click(form, "bt_Transport");
                Edit(form, "dataGridView_Input_Velocity", 0, 1, "12");
                Harness.Click(form, "bt_OutputMethod");
                ChoosePlotType(form, "Breakthrough Curve at Observation Point");
                Edit(form, "dataGridView_Input_PlotType", 0, 1, "150");
                Edit(form, "dataGridView_Input_PlotType", 1, 1, "30");
                Menu(form, "saveFileToolStripMenuItem");

                // Save shows three messages in this order; the first one concerns a separate
                // "Input Value.json" file being created.
                Assert.Equal(new[] { "\" Input Value.json \" doesn't exist.\n Create a new \"Input Value.json\".", "File save at  \" " + path + " \"", "The File Save Successful!" }, dialogs.Messages);
                MUSTProfile saved = JsonSerializer.Deserialize<MUSTProfile>(File.ReadAllText(path));
                Assert.Equal(2.0, saved.dimensions);
                Assert.Equal(2.0, saved.compoundsNumber);
                // Only the first two names are compared, since COCsName may hold more entries than
                // the compounds entered.
                Assert.Equal(new[] { "Toluene", "Benzene" }, saved.COCsName.Take(2));
                Assert.Equal(200.0, saved.Domain[0]);
                Assert.Equal(12.0, saved.velocity);
                // The breakthrough curve choice is stored as plot type 1.
                Assert.Equal(1.0, saved.plottype);
                // Each entered value is stored twice: row 0's 150 fills entries 0 and 1, and row
                // 1's 30 fills entries 2 and 3.
                Assert.Equal(new double[] { 150, 150, 30, 30 }, saved.plotarea.Take(4));
            }
        }

        /// <summary>
        /// A profile saved after entering a plot type's observation rows and a manual source (with
        /// the one time column the table starts with, or a second one) is opened in a fresh form:
        /// the same rows and table come back.
        /// </summary>
        [Theory]
        [InlineData("radioButton_dimension_1D", "Breakthrough Curve at Observation Point", new[] { "30", "5", "2", "1" }, new[] { "3" })]
        [InlineData("radioButton_dimension_2D", "Concentration Profile along X-direction", new[] { "10", "80", "20", "15" }, new[] { "3", "7" })]
        [InlineData("radioButton_dimension_2D", "Concentration Profile along Y-direction", new[] { "5", "40", "60", "15" }, new[] { "3", "7" })]
        [InlineData("radioButton_dimension_3D", "Concentration Profile along Z-direction", new[] { "5", "40", "60", "20", "15" }, new[] { "3", "7" })]
        [InlineData("radioButton_dimension_3D", "Concentration Contour", new[] { "10", "80", "5", "40", "20", "15" }, new[] { "3", "7" })]
        public void OpenFileRestoresTheObservationRowsAndManualSourceOfASavedProfile(string dimension, string plotType, string[] values, string[] manual)
        {
            string path = Path.Combine(NewFolder(), "profile.json");
            // Column 0 of the plot-type table is filled by the form, not the test, so it is read
            // before saving and compared after reopening.
            object[] symbols;
            using (Form1 form = Harness.ShowForm1())
            using (new Dialogs { FileName = path })
            {
                Harness.Click(form, "bt_Geometry");
                Check(form, dimension);
                Harness.Click(form, "bt_Source");
                Check(form, "radioBotton_boundary_timedependent");
                // The table starts with one time column, so only later values need an added column
                // first; for manual {"3","7"}, 3 goes in column 1, then a column is added and 7
                // goes in column 2.
                for (int i = 0; i < manual.Length; i++)
                {
                    if (i > 0)
                    {
                        Harness.Click(form, "bt_SourceHistory_addTime");
                    }
                    Edit(form, "dataGridView_timedependent_source1", 0, i + 1, manual[i]);
                }
                Harness.Click(form, "bt_OutputMethod");
                ChoosePlotType(form, plotType);
                for (int i = 0; i < values.Length; i++)
                {
                    Edit(form, "dataGridView_Input_PlotType", i, 1, values[i]);
                }
                symbols = Column(form, "dataGridView_Input_PlotType", 0);
                Menu(form, "saveFileToolStripMenuItem");
            }
            // A fresh form is opened, so every value checked below can only have come from the
            // saved file.
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs { FileName = path })
            {
                Menu(form, "openFileToolStripMenuItem");

                Assert.Equal(new[] { "The File Load Successful !" }, dialogs.Messages);
                Assert.True(Harness.Get<RadioButton>(form, dimension).Checked);
                Assert.Equal(plotType, Harness.Get<ComboBox>(form, "comboBox_Input_PlotType").SelectedItem);
                Assert.Equal(symbols, Column(form, "dataGridView_Input_PlotType", 0));
                // The cells are compared as numbers, since they may come back as doubles rather
                // than the typed strings; "30" must match 30.0.
                Assert.Equal(values.Select(double.Parse), Column(form, "dataGridView_Input_PlotType", 1).Select(Convert.ToDouble));
                Assert.True(Harness.Get<RadioButton>(form, "radioBotton_boundary_timedependent").Checked);
                // Row 0 is read at columns 1 to n; for two values, Enumerable.Range(1, 2) gives
                // columns 1 and 2, leaving the compound name in column 0 out.
                Assert.Equal(manual.Select(double.Parse), Numbers(Grid(form, "dataGridView_timedependent_source1"), 0, Enumerable.Range(1, manual.Length).ToArray()));
            }
        }

        /// <summary>
        /// Reset empties every page; the domain and transport grids of 1D come back by themselves,
        /// so entering the compound and the output again is enough to Run.
        /// </summary>
        [Fact]
        public void ResetThenRunIn1DCompletes()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                // A second compound and a visit to the output page give reset more than the
                // defaults to clear.
                Harness.Click(form, "bt_COCs_addCOCs");
                Harness.Click(form, "bt_OutputMethod");
                Menu(form, "resetToolStripMenuItem");
                // The compounds page gives back one compound, whose name box Mono shows empty.
                Harness.Click(form, "bt_COCs");
                Edit(form, "dataGridView_Input_COCs", 0, 0, "C1");
                Harness.Click(form, "bt_OutputMethod");
                // With only the name entered again, the run must succeed on what reset restored.
                Menu(form, "runToolStripMenuItem");

                Assert.Equal(new[] { Complete }, dialogs.Messages);
            }
        }

        [Fact]
        public void OutputChartWritesAPictureOfTheResultChart()
        {
            string path = Path.Combine(NewFolder(), "chart.png");
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs { FileName = path })
            {
                VisitPagesAndRun(form);
                Chart chart = Harness.Get<Chart>(form, "chart_c1");
                // The context menu must be opened from the chart, so that the menu item knows
                // which chart to save.
                RightClick(chart);
                Harness.Get<ToolStripMenuItem>(form, "outputChartToolStripMenuItem").PerformClick();
                // Queued window messages are handled before the picture is read from the file.
                Application.DoEvents();

                using (Bitmap picture = new Bitmap(path))
                {
                    // The picture must be the size of the chart's client area.
                    Assert.Equal(chart.ClientSize, picture.Size);
                    // More than three distinct colours shows that the picture holds a drawn chart
                    // and not a blank or plain fill.
                    Assert.True(Colours(picture) > 3);
                }
            }
        }

        [Fact]
        public void ConcentrationShowsTheGraphsAgainAfterTheOutputData()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                VisitPagesAndRun(form);
                ComboBox graph = Harness.Get<ComboBox>(form, "comboBox_result_graph");
                graph.SelectedItem = "Output Data";
                // Setting SelectedItem in code does not raise SelectionChangeCommitted, because
                // that event follows only user changes, so the handler is called directly.
                Harness.Call(form, "comboBox_result_graph_SelectionChangeCommitted", graph, EventArgs.Empty);
                // After the concentration button, the combo box must return to "Graph" and the
                // chart panel must be shown again.
                Harness.Click(form, "bt_concentration");

                Assert.Equal("Graph", graph.SelectedItem);
                Assert.True(Harness.Get<Control>(form, "tableLayoutPanel_result_chart").Visible);
            }
        }

        [Fact]
        public void OpenFileRefusesAProfileWithoutDimensionsOrNotInJson()
        {
            // NewFolder is called twice, so the two bad files lie in different folders.
            string path = Path.Combine(NewFolder(), "nodimensions.json"), broken = Path.Combine(NewFolder(), "broken.json");
            File.WriteAllText(path, "{ \"dimensions\": 0 }");
            File.WriteAllText(broken, "dimensions = 3");
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs { FileName = path })
            {
                Menu(form, "openFileToolStripMenuItem");
                // The same Dialogs object serves both opens; only the file name the dialog gives
                // back is changed.
                dialogs.FileName = broken;
                Menu(form, "openFileToolStripMenuItem");

                // A zero dimension count and text that is not JSON each give the same refusal
                // message.
                Assert.Equal(new[] { "Invalid Input File. Please find another file to read", "Invalid Input File. Please find another file to read" }, dialogs.Messages);
            }
        }

        [Fact]
        public void OpenFileIgnoresAFileNotNamedJson()
        {
            string path = Path.Combine(NewFolder(), "profile.txt");
            // The content is a valid profile with three dimensions; only the file extension is
            // wrong.
            File.WriteAllText(path, "{ \"dimensions\": 3 }");
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs { FileName = path })
            {
                Menu(form, "openFileToolStripMenuItem");

                // No message is shown and the 3D button stays unticked, so the file is ignored
                // without any notice.
                Assert.Empty(dialogs.Messages);
                Assert.False(Harness.Get<RadioButton>(form, "radioButton_dimension_3D").Checked);
            }
        }

        [Fact]
        public void RunWithAManuallyBuiltSourceIn1DCompletesAndKeepsTheCompoundNames()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                // The time-dependent source is chosen before the shared visit-and-run steps, so
                // the run uses the manually built source table.
                Harness.Click(form, "bt_Source");
                Check(form, "radioBotton_boundary_timedependent");
                VisitPagesAndRun(form);

                Assert.Equal(new[] { Complete }, dialogs.Messages);
                // The first cell of the source row must still hold the compound name after the
                // run.
                Assert.Equal("C1", Grid(form, "dataGridView_timedependent_source1").Rows[0].Cells[0].Value);
            }
        }

        /// <summary>
        /// Right-clicks a control: Mono opens its context menu, with the control as SourceControl,
        /// on WM_CONTEXTMENU.
        /// </summary>
        static void RightClick(Control control)
        {
            // 0x7B is WM_CONTEXTMENU; an lParam of -1 is the Win32 value for a menu asked for
            // without mouse coordinates. WndProc is protected, so it is reached through
            // Harness.Call.
            Harness.Call(control, "WndProc", Message.Create(control.Handle, 0x7B, control.Handle, new IntPtr(-1)));
            // The queued messages are handled so that the menu is open before the caller clicks
            // one of its items.
            Application.DoEvents();
        }

        static string NewFolder()
        {
            // GetRandomFileName gives a new name on each call, so every call returns a separate
            // directory under the temp folder's profiletests directory.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "profiletests", Path.GetRandomFileName())).FullName;
        }

        /// <summary>
        /// The numbers in the given cells of a row.
        /// </summary>
        static double[] Numbers(DataGridView grid, int row, params int[] columns)
        {
            return columns.Select(c => Convert.ToDouble(grid.Rows[row].Cells[c].Value)).ToArray();
        }

        static int Colours(Bitmap picture)
        {
            // Every pixel is visited through one index: x is i % Width and y is i / Width, so for
            // a width of 100, i = 250 reads pixel (50, 2).
            return Enumerable.Range(0, picture.Width * picture.Height).Select(i => picture.GetPixel(i % picture.Width, i / picture.Width)).Distinct().Count();
        }

    }
}
