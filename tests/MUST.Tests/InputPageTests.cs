using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Kitware.VTK;
using Xunit;
using static MUST.Tests.Harness;

namespace MUST.Tests
{
    /// <summary>
    /// Drives Form1's input pages by control name and checks the grids, the profile, the VTK
    /// sources and the messages recorded by Dialogs. Each test opens its own form, so it starts
    /// from defaults such as the 100 m length and the 50 m width.
    /// </summary>
    public class InputPageTests
    {
        [Fact]
        public void CompoundsAreAddedUpToFiveAndASixthIsRefused()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                for (int i = 0; i < 5; i++)
                {
                    Harness.Click(form, "bt_COCs_addCOCs");
                }
                Assert.Equal(5, Harness.Get<DataGridView>(form, "dataGridView_Input_COCs").RowCount);
                // Five clicks starting from one compound add four, and the fifth is refused. That
                // refusal is the single message.
                Assert.Equal(5.0, Harness.Get<MUSTProfile>(form, "MUSTProfile").compoundsNumber);
                Assert.Single(dialogs.Messages);
            }
        }

        [Fact]
        public void DeletingACompoundRemovesTheLastOneFromEveryTableButNeverTheFirst()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                // Two adds give three compounds, and one delete leaves two.
                Click(form, "bt_COCs_addCOCs", 2);
                Harness.Click(form, "bt_COCs_deleteCOCs");
                Assert.Equal(2.0, Profile(form).compoundsNumber);
                Assert.Equal(new object[] { "C1", "C2" }, Column(form, "dataGridView_Input_COCs", 0));
                Assert.Equal(new object[] { "C1", "C2" }, Column(form, "dataGridView_Input_Retardation", 0));
                // The yield table has one row per neighbouring pair, so two compounds give only
                // C1/C2.
                Assert.Equal(new object[] { "C1/C2" }, Column(form, "dataGridView_Input_yieldcoeficient", 0));
                // The first delete leaves one compound, and the second is refused at the minimum.
                Click(form, "bt_COCs_deleteCOCs", 2);
                Assert.Equal(new object[] { "C1" }, Column(form, "dataGridView_Input_SourceConcentration", 0));
                // With a single compound no pair is left, so the yield table is empty.
                Assert.Empty(Column(form, "dataGridView_Input_yieldcoeficient", 0));
                Assert.Equal(new[] { "The minimum number of Constituents of concern is One." }, dialogs.Messages);
            }
        }

        [Fact]
        public void RenamingACompoundCarriesTheNameIntoEveryTable()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Harness.Click(form, "bt_COCs_addCOCs");
                Edit(form, "dataGridView_Input_COCs", 1, 0, "Benzene");
                Assert.Equal(new object[] { "C1", "Benzene" }, Column(form, "dataGridView_Input_COCs", 0));
                Assert.Equal("Benzene", Harness.Get<Label>(form, "label_InterArea_COCs_C2").Text);
                Assert.Equal("Benzene", Profile(form).COCsName[1]);
                // Column 1 holds prefixed labels: R_ in the retardation table, and G_ with the
                // pair name in the yield table.
                Assert.Equal(new object[] { "R_C1", "R_Benzene" }, Column(form, "dataGridView_Input_Retardation", 1));
                Assert.Equal(new object[] { "G_C1/Benzene" }, Column(form, "dataGridView_Input_yieldcoeficient", 1));
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void ADuplicateCompoundNameIsRefusedAndCleared()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Harness.Click(form, "bt_COCs_addCOCs");
                Edit(form, "dataGridView_Input_COCs", 0, 0, "TCE");
                Edit(form, "dataGridView_Input_COCs", 1, 0, "TCE");
                Assert.Equal(new[] { "Constituents of concern's Name cannot be same." }, dialogs.Messages);
                // The repeated name is cleared to an empty string in the grid and the profile,
                // while the first TCE stays.
                Assert.Equal(new object[] { "TCE", "" }, Column(form, "dataGridView_Input_COCs", 0));
                Assert.Equal("", Profile(form).COCsName[1]);
            }
        }

        [Fact]
        public void ChoosingTheDimensionRebuildsTheDomainAndTheTablesThatDependOnIt()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                ComboBox plotTypes = Harness.Get<ComboBox>(form, "comboBox_Input_PlotType");
                Check(form, "radioButton_dimension_2D");
                Assert.Equal(new object[] { "100.0", "50.0" }, Column(form, "dataGridView_Input_Domain", 1));
                Assert.Equal(new object[] { "Dx", "Dy" }, Column(form, "dataGridView_Input_Dispersion", 0));
                Assert.Contains("Concentration Contour Animation", plotTypes.Items.Cast<string>());

                Check(form, "radioButton_dimension_3D");
                Assert.Equal(3.0, Profile(form).dimensions);
                Assert.Equal(new object[] { "100.0", "50.0", "50.0" }, Column(form, "dataGridView_Input_Domain", 1));
                Assert.Equal(new object[] { "Dx", "Dy", "Dz" }, Column(form, "dataGridView_Input_Dispersion", 0));
                Assert.Equal(new object[] { "Y1", "Y2", "Z1", "Z2" }, Column(form, "dataGridView_Input_SourceRegion", 0));
                Assert.Contains("Concentration Profile along Z-direction", plotTypes.Items.Cast<string>());
                // GetBounds returns xmin, xmax, ymin, ymax, zmin and zmax, so this is the 100 × 50
                // × 50 box.
                Assert.Equal(new double[] { 0, 100, 0, 50, 0, 50 }, Area1D(form).structuredGrid.GetBounds());

                Check(form, "radioButton_dimension_1D");
                Assert.Equal(new object[] { "100.0" }, Column(form, "dataGridView_Input_Domain", 1));
                // Back in 1D only two plot types are left, so the 2D and 3D entries are gone
                // again.
                Assert.Equal(2, plotTypes.Items.Count);
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void EditingTheDomainSizeStoresItAndRedrawsTheDomain()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Check(form, "radioButton_dimension_3D");
                Harness.Click(form, "bt_Geometry");
                // Rows 0 and 2 are length and depth. The width keeps its 50.
                Edit(form, "dataGridView_Input_Domain", 0, 1, "200");
                Edit(form, "dataGridView_Input_Domain", 2, 1, "30");
                Assert.Equal(new double[] { 200, 50, 30 }, Profile(form).Domain);
                Assert.Equal(new double[] { 0, 200, 0, 50, 0, 30 }, Area1D(form).structuredGrid.GetBounds());
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void ADomainSizeThatIsNotAPositiveNumberIsRefusedAndReset()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Harness.Click(form, "bt_Geometry");
                Edit(form, "dataGridView_Input_Domain", 0, 1, "-5");
                // A refused length is written back as the double 50.0, not as the earlier "100.0",
                // and the profile takes the same 50.
                Assert.Equal(new object[] { 50.0 }, Column(form, "dataGridView_Input_Domain", 1));
                Assert.Equal(50.0, Profile(form).Domain[0]);
                Edit(form, "dataGridView_Input_Domain", 0, 1, "0");
                Edit(form, "dataGridView_Input_Domain", 0, 1, "long");
                Assert.Equal(new object[] { 50.0 }, Column(form, "dataGridView_Input_Domain", 1));
                // Zero is refused with the same message as a negative value, so that message is
                // expected twice.
                Assert.Equal(new[] { "Invalid input. The Domain Value connot smaller than 0.",
                    "Invalid input. The Domain Value connot smaller than 0.", "invalid input. The Domain Value Should be numeric." }, dialogs.Messages);
            }
        }

        [Fact]
        public void DomainInformationShowsTheCurrentDimensionAndSizeInOneWindow()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Check(form, "radioButton_dimension_2D");
                Harness.Click(form, "bt_Geometry");
                Edit(form, "dataGridView_Input_Domain", 1, 1, "80");
                // Two clicks must still leave exactly one Domain_information window, or Single
                // throws.
                Click(form, "bt_Domain_information", 2);
                using (Domain_information information = Application.OpenForms.OfType<Domain_information>().Single())
                {
                    // Sizes are shown without decimals: the default length of 100 and the width of
                    // 80 just entered.
                    Assert.Equal("2D domain: Length 100 m, Width 80 m", Harness.Get<Label>(information, "label_Domain").Text);
                    Assert.NotNull(Harness.Get<PictureBox>(information, "pictureBox_Domain").Image);
                }
            }
        }

        [Fact]
        public void SourceRegionsAreAddedUpToFiveEditedAndDeletedInTheRegionView()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Check(form, "radioButton_dimension_2D");
                Harness.Click(form, "bt_Source");
                Click(form, "bt_Source_addRegion", 5);
                Assert.Equal(5.0, Profile(form).sourceNumber);
                // Five clicks from one region add four, and the fifth is refused with the maximum
                // message.
                Assert.Equal(7, Grid(form, "dataGridView_Input_SourceRegion").ColumnCount);
                Assert.Equal("Source 5", Grid(form, "dataGridView_Input_SourceConcentration").Columns[5].HeaderText);
                Edit(form, "dataGridView_Input_SourceRegion", 0, 5, "42");
                Edit(form, "dataGridView_Input_SourceRegion", 1, 5, "48");
                // The array follows the row order of the region grid: Y1, Y2, Z1, Z2. In 2D the Z
                // pair stays 0.
                Assert.Equal(new double[] { 42, 48, 0, 0 }, Profile(form).source5);
                // The region view draws Y across and, in 2D, the region upright from 0 to W/2.
                vtkPlaneSource plane = Harness.Get<Interaction_Area_SourceRegion>(form, "Interaction_Area_SourceRegion").planeSource_Plane5;
                // With the 2D width of 50, the region rises from y 0 to 25.
                Assert.Equal(new[] { new double[] { 42, 0, 0 }, new double[] { 48, 0, 0 }, new double[] { 42, 25, 0 } }, new[] { plane.Origin, plane.Point1, plane.Point2 });

                // Five deletes from five regions remove four, and the fifth is refused at the
                // minimum of one.
                Click(form, "bt_Source_DeleteRegion", 5);
                Assert.Equal(1.0, Profile(form).sourceNumber);
                // A deleted region's values are zeroed, and its plane's Point2 returns to (0, 0,
                // 0).
                Assert.Equal(new double[4], Profile(form).source5);
                Assert.Equal(new double[3], plane.Point2);
                Assert.Equal(new[] { "The maximum number of Source Region is Five.", "The minimum number of Source Region is One." }, dialogs.Messages);
            }
        }

        [Fact]
        public void In3DASourceRegionIsDrawnOverItsZRange()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Check(form, "radioButton_dimension_3D");
                Harness.Click(form, "bt_Source");
                // Rows 2 and 3 are Z1 and Z2. Y1 and Y2 keep 20 and 30.
                Edit(form, "dataGridView_Input_SourceRegion", 2, 1, "5");
                Edit(form, "dataGridView_Input_SourceRegion", 3, 1, "45");
                Assert.Equal(new double[] { 20, 30, 5, 45 }, Profile(form).source1);
                vtkPlaneSource plane = Harness.Get<Interaction_Area_SourceRegion>(form, "Interaction_Area_SourceRegion").planeSource_Plane1;
                // In 3D the plane spans Y across and Z upward: from (20, 5) to (30, 5), and up to
                // (20, 45).
                Assert.Equal(new[] { new double[] { 20, 5, 0 }, new double[] { 30, 5, 0 }, new double[] { 20, 45, 0 } }, new[] { plane.Origin, plane.Point1, plane.Point2 });
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void ASourceRegionOutsideTheDomainOrUpsideDownIsRefusedAndReset()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Check(form, "radioButton_dimension_3D");
                Harness.Click(form, "bt_Source");
                // Each edit breaks a different rule. A Y2 of 10 is below Y1, a Z1 of 70 exceeds
                // the 50 m domain, a Y1 of -1 is negative and "edge" is not a number.
                Edit(form, "dataGridView_Input_SourceRegion", 1, 1, "10");
                Edit(form, "dataGridView_Input_SourceRegion", 2, 1, "70");
                Edit(form, "dataGridView_Input_SourceRegion", 0, 1, "-1");
                Edit(form, "dataGridView_Input_SourceRegion", 0, 1, "edge");
                Assert.Equal(new double[] { 0, 20, 0, 30 }, Column(form, "dataGridView_Input_SourceRegion", 1).Select(Convert.ToDouble));
                // An emptied Y1 leaves Y2 unchecked against it.
                Edit(form, "dataGridView_Input_SourceRegion", 0, 1, "");
                // The blank Y1 neither changes the profile nor adds a message: four bad edits give
                // exactly four messages.
                Assert.Equal(new double[] { 0, 20, 0, 30 }, Profile(form).source1);
                Assert.Equal(new[] { "invalid input, the Y2 value should larger than Y1", "invalid input, the value cannot larger than Domain",
                    "invalid input, the value cannot smaller than 0", "invalid input. The Source Region Value Should be numeric." }, dialogs.Messages);
            }
        }

        [Fact]
        public void TheBoundaryTypeIsChosenApartFromTheSourceHistory()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Harness.Click(form, "bt_Source");
                Assert.True(Harness.Get<PictureBox>(form, "pictureBox_InterArea_Information").Visible);
                Check(form, "radioButton_boundary_thirdtype");
                // The boundary type and the source history are separate radio groups. Picking the
                // third type clears the first type but leaves constant checked.
                Assert.False(Harness.Get<RadioButton>(form, "radioButton_boundary_firsttype").Checked);
                Assert.True(Harness.Get<RadioButton>(form, "radioButton_boundary_constant").Checked);
                Check(form, "radioButton_boundary_Exponential");
                // Picking Exponential in turn leaves the boundary type as it was.
                Assert.True(Harness.Get<RadioButton>(form, "radioButton_boundary_thirdtype").Checked);
                Assert.Equal(1.0, Profile(form).SourceHistory);
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void AConstantSourceIsChartedAsOneFlatLinePerCompound()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Harness.Click(form, "bt_COCs_addCOCs");
                Harness.Click(form, "bt_Source");
                Edit(form, "dataGridView_Input_SourceConcentration", 0, 1, "40");
                Edit(form, "dataGridView_Input_SourceConcentration", 1, 1, "4");
                Harness.Click(form, "bt_Input_SourceHistory");
                // The source history button sets the profile to the constant history, 0.
                Assert.Equal(0.0, Profile(form).SourceHistory);
                // concentration1 holds five slots, one per possible compound, and unused slots are
                // 0.
                Assert.Equal(new double[] { 40, 4, 0, 0, 0 }, Profile(form).concentration1);
                Chart chart = Harness.Get<Chart>(form, "chart_sourcefunction");
                Assert.True(chart.Visible);
                // There are eleven points, t = 0 to 10, all at the typed 40.
                Assert.Equal(Enumerable.Range(0, 11).Select(t => new[] { t, 40.0 }), Points(chart.Series[0]));
                Assert.Equal(Enumerable.Range(0, 11).Select(t => new[] { t, 4.0 }), Points(chart.Series[1]));
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void AnExponentialSourceIsChartedAsItsDecayCurve()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Harness.Click(form, "bt_Source");
                Harness.Click(form, "bt_Input_SourceHistory");
                Check(form, "radioButton_boundary_Exponential");
                Assert.Equal(1.0, Profile(form).SourceHistory);
                Assert.True(Harness.Get<Panel>(form, "panel_Input_Source_DecayDBpart").Visible);
                Edit(form, "dataGridView_Input_SourceDecay", 0, 2, "0.5");
                Assert.Equal(0.5, Profile(form).Sourcedecayrate[0]);
                Series series = Harness.Get<Chart>(form, "chart_sourcefunction").Series[0];
                // With the default concentration 10 and a rate of 0.5, the curve at t = 2 is 10 ·
                // e^-1 ≈ 3.68.
                Assert.Equal(Enumerable.Range(0, 11).Select(t => new[] { t, 10.0 * Math.Exp(-0.5 * t) }), Points(series));
                // After a concentration is typed, a compound added takes the default decay rate of 1.0.
                Edit(form, "dataGridView_Input_SourceConcentration", 0, 1, "20");
                Harness.Click(form, "bt_COCs");
                Harness.Click(form, "bt_COCs_addCOCs");
                Harness.Click(form, "bt_Source");
                Harness.Click(form, "bt_Input_SourceHistory");
                series = Harness.Get<Chart>(form, "chart_sourcefunction").Series[1];
                // At t = 1 the added compound's curve is 10 · e^-1 ≈ 3.68.
                Assert.Equal(Enumerable.Range(0, 11).Select(t => new[] { t, 10.0 * Math.Exp(-t) }), Points(series));
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void AManualSourceTakesOneConcentrationPerTimeColumn()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Harness.Click(form, "bt_COCs_addCOCs");
                Harness.Click(form, "bt_Source");
                Harness.Click(form, "bt_Input_SourceHistory");
                Check(form, "radioBotton_boundary_timedependent");
                Assert.Equal(2.0, Profile(form).SourceHistory);
                Assert.True(Harness.Get<Panel>(form, "panel_Input_Source_manuallyDBpart").Visible);
                Harness.Click(form, "bt_SourceHistory_addTime");
                // One added time gives the first grid a column headed "1 year". Every region grid
                // grows with it, as the fifth shows with four columns.
                Assert.Equal("1 year", Grid(form, "dataGridView_timedependent_source1").Columns[2].HeaderText);
                Assert.Equal(4, Grid(form, "dataGridView_timedependent_source5").ColumnCount);
                Assert.Equal(2.0, Profile(form).Manually_timepoints_number);
                Edit(form, "dataGridView_timedependent_source1", 0, 2, "7");
                // The time-0 column keeps the default 10, and the new column holds the typed 7.
                Assert.Equal(new double[] { 10, 7 }, Profile(form).concentrationA1[0].Take(2));
                Series series = Harness.Get<Chart>(form, "chart_sourcefunction").Series[0];
                Assert.Equal(SeriesChartType.StepLine, series.ChartType);
                // A step line holds each value until the next time point: 10 from time 0 and 7
                // from time 1.
                Assert.Equal(new[] { new[] { 0, 10.0 }, new[] { 1, 7.0 } }, Points(series));
                // A cell left blank ends that compound's curve; it does not take the first one's value.
                Edit(form, "dataGridView_timedependent_source1", 1, 2, "");
                Assert.Equal(new[] { new[] { 0, 10.0 } }, Points(Harness.Get<Chart>(form, "chart_sourcefunction").Series[1]));
                Harness.Click(form, "bt_SourceHistory_deleteTime");
                // Deleting the added time point brings the grid back to three columns.
                Assert.Equal(3, Grid(form, "dataGridView_timedependent_source1").ColumnCount);
                Assert.Equal(1.0, Profile(form).Manually_timepoints_number);
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void SourceHistoryValuesOutOfRangeAreRefusedWhereTheyFailAndTimeColumnsStayBetweenOneAndTen()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Harness.Click(form, "bt_COCs_addCOCs");
                Check(form, "radioButton_dimension_2D");
                Harness.Click(form, "bt_Source");
                Harness.Click(form, "bt_Source_addRegion");
                Edit(form, "dataGridView_Input_SourceConcentration", 1, 1, "-3");
                Edit(form, "dataGridView_Input_SourceConcentration", 1, 1, "lots");
                // A refused concentration is reset to the double 1.0, not to a string, so the
                // expected column mixes "10.0" and 1.0.
                Assert.Equal(new object[] { "10.0", 1.0 }, Column(form, "dataGridView_Input_SourceConcentration", 1));
                Check(form, "radioButton_boundary_Exponential");
                Edit(form, "dataGridView_Input_SourceConcentration", 1, 2, "x");
                Assert.Equal(1.0, Column(form, "dataGridView_Input_SourceConcentration", 2)[1]);
                Edit(form, "dataGridView_Input_SourceDecay", 1, 2, "-1");
                Edit(form, "dataGridView_Input_SourceDecay", 1, 2, "x");
                // A refused decay rate is reset to the integer 0. Assert.Equal on objects tells 0
                // apart from 0.0 and "0".
                Assert.Equal(new object[] { "1.0", 0 }, Column(form, "dataGridView_Input_SourceDecay", 2));

                Check(form, "radioBotton_boundary_timedependent");
                Click(form, "bt_SourceHistory_addTime", 10);
                // Ten clicks from one time point add only nine columns, 3 + 9 = 12, because the
                // tenth is refused at the maximum of ten time points.
                Assert.Equal(12, Grid(form, "dataGridView_timedependent_source1").ColumnCount);
                Edit(form, "dataGridView_timedependent_source1", 1, 3, "x");
                // The refused cell is reset to the double 1.0, while untouched cells still hold
                // strings such as "10.0" and "0.0". The object comparison depends on those types.
                Assert.Equal(new object[] { "10.0", "0.0", 1.0 }, Grid(form, "dataGridView_timedependent_source1").Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value).Skip(1).Take(3));
                // Ten deletes from ten time points remove nine columns and the tenth is refused,
                // leaving the three columns of a single time point.
                Click(form, "bt_SourceHistory_deleteTime", 10);
                Assert.Equal(3, Grid(form, "dataGridView_timedependent_source1").ColumnCount);
                // "lots" and the later "x" in the exponential column each add the same numeric
                // message, so it appears twice.
                Assert.Equal(new[] { "invalid input, Source Concentration cannot smaller than 0", "The source concentration Should be number.",
                    "The source concentration Should be number.", "invalid input. Source Decay cannot smaller than 0.", "invalid input. Source Decay Should be numeric.", "The maximum number of Time is Ten.",
                    "invalid input. The Region 1 source concentration should be numeric.", "The minimum number of Time is One." }, dialogs.Messages);
            }
        }

        [Fact]
        public void TransportValuesOfTheFlowAndOfEachCompoundReachTheProfile()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Check(form, "radioButton_dimension_3D");
                Harness.Click(form, "bt_COCs_addCOCs");
                Harness.Click(form, "bt_Transport");
                Edit(form, "dataGridView_Input_Velocity", 0, 1, "25");
                Assert.Equal(25.0, Profile(form).velocity);
                Assert.NotNull(Area1D(form).actor_velocity);
                Edit(form, "dataGridView_Input_Dispersion", 0, 1, "120");
                Edit(form, "dataGridView_Input_Dispersion", 2, 1, "1.5");
                // Dy keeps its default 10 while Dx and Dz take the typed values.
                Assert.Equal(new double[] { 120, 10, 1.5 }, Profile(form).Dispersion);
                Edit(form, "dataGridView_Input_TransportDecayrate", 1, 2, "0.3");
                Assert.Equal(new double[] { 2, 0.3 }, Profile(form).decayrate.Take(2));
                Check(form, "radioButton_Input_Transportphase_2");
                // The stored Decayoccur does not follow the button suffix: phase_2 gives 3 and
                // phase_1 gives 1.
                Assert.Equal(3.0, Profile(form).Decayoccur);
                Check(form, "radioButton_Input_Transportphase_1");
                Assert.Equal(1.0, Profile(form).Decayoccur);
                Assert.True(Harness.Get<Panel>(form, "panel_Input_Transport_yieldcofficientDBpart").Visible);
                Edit(form, "dataGridView_Input_yieldcoeficient", 0, 2, "0.5");
                Assert.Equal(0.5, Profile(form).yieldcofficient[0]);
                Edit(form, "dataGridView_Input_Retardation", 1, 2, "3.2");
                // Defaults differ by row, and the first compound keeps 7.13.
                Assert.Equal(new double[] { 7.13, 3.2 }, Profile(form).Retardation.Take(2));
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void TransportValuesThatAreNotAllowedAreRefusedAndReset()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Harness.Click(form, "bt_COCs_addCOCs");
                Harness.Click(form, "bt_Transport");
                Edit(form, "dataGridView_Input_Velocity", 0, 1, "fast");
                // Zero is refused too, with the same message as a negative velocity.
                Edit(form, "dataGridView_Input_Velocity", 0, 1, "0");
                Edit(form, "dataGridView_Input_Velocity", 0, 1, "-5");
                // After the refusals the cell still holds the string "10.0" and the profile holds
                // 10.
                Assert.Equal(new object[] { "10.0" }, Column(form, "dataGridView_Input_Velocity", 1));
                Assert.Equal(10.0, Profile(form).velocity);
                Edit(form, "dataGridView_Input_Dispersion", 0, 1, "-1");
                Assert.Equal(10.0, Profile(form).Dispersion[0]);
                Edit(form, "dataGridView_Input_TransportDecayrate", 1, 2, "-1");
                Assert.Equal(2.0, Profile(form).decayrate[1]);
                Edit(form, "dataGridView_Input_yieldcoeficient", 0, 2, "half");
                // Each refused value leaves the profile at its default: 10, 2, 0.79 and 2.
                Assert.Equal(0.79, Profile(form).yieldcofficient[0]);
                Edit(form, "dataGridView_Input_Retardation", 1, 2, "-2");
                Assert.Equal(2.0, Profile(form).Retardation[1]);
                Assert.Equal(new[] { "invalid input. Velocity Should be numeric.", "invalid input. Velocity connot smaller than 0.",
                    "invalid input. Velocity connot smaller than 0.", "invalid input. Dispersion connot smaller than 0.", "invalid input. Transport Decay rate connot be negative.",
                    "invalid input. Yield coeficient should be numeric.", "invalid input. Retardation connot be negative." }, dialogs.Messages);
            }
        }

        [Fact]
        public void RiskAssessmentShowsExposureAndToxicologyWhoseValuesReachTheProfile()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Harness.Click(form, "bt_ExposureCalculation");
                Panel toxicology = Harness.Get<Panel>(form, "panel_Input_Exposure_ToxicologicalDBpart");
                Assert.False(toxicology.Visible);
                // Setting Checked in code, without a click, is enough to switch the mode and show
                // the toxicology panel.
                Harness.Get<CheckBox>(form, "checkBox_Input_Risk_assessment").Checked = true;
                Assert.Equal(2.0, Profile(form).Riskcalculation);
                Assert.True(toxicology.Visible);
                Edit(form, "dataGridView_Input_Exposure_exposureParameter", 3, 1, "80");
                Edit(form, "dataGridView_Input_Exposure_SlopeFactor", 0, 2, "0.01");
                Edit(form, "dataGridView_Input_Exposure_ReferenceDose", 0, 2, "0.02");
                // Only the fourth exposure parameter changes, to 80. The other four keep their
                // defaults.
                Assert.Equal(new double[] { 2, 350, 30, 80, 25550 }, Profile(form).Exposure);
                Assert.Equal(0.01, Profile(form).SlopeFactor[0]);
                Assert.Equal(0.02, Profile(form).referencedose[0]);

                Harness.Get<CheckBox>(form, "checkBox_Input_Risk_assessment").Checked = false;
                Assert.Equal(1.0, Profile(form).Riskcalculation);
                Assert.False(toxicology.Visible);
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void ExposureAndToxicologyValuesThatAreNotAllowedAreRefused()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Harness.Click(form, "bt_ExposureCalculation");
                Harness.Get<CheckBox>(form, "checkBox_Input_Risk_assessment").Checked = true;
                Edit(form, "dataGridView_Input_Exposure_exposureParameter", 0, 1, "-2");
                Assert.Equal(2.0, Profile(form).Exposure[0]);
                Edit(form, "dataGridView_Input_Exposure_SlopeFactor", 0, 2, "some");
                // Refused values keep the defaults 2, 0.0021 and 0.003.
                Assert.Equal(0.0021, Profile(form).SlopeFactor[0]);
                Edit(form, "dataGridView_Input_Exposure_ReferenceDose", 0, 2, "-1");
                Assert.Equal(0.003, Profile(form).referencedose[0]);
                Assert.Equal(new[] { "invalid input. Exposure Parameter connot be negative.", "invalid input. Slope Factor should be numeric.",
                    "invalid input. Reference Dose connot be negative." }, dialogs.Messages);
            }
        }

        [Fact]
        public void In1DTheObservationPointAndLineLieOnTheXAxis()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Harness.Click(form, "bt_OutputMethod");
                Assert.Equal(new object[] { "x", "t_N", "∆t", "t_I" }, Column(form, "dataGridView_Input_PlotType", 0));
                Edit(form, "dataGridView_Input_PlotType", 0, 1, "30");
                Edit(form, "dataGridView_Input_PlotType", 1, 1, "20");
                Assert.Equal(1.0, Profile(form).plottype);
                // A point stores its x as both ends of the range, so 30 appears twice.
                Assert.Equal(new double[] { 30, 30 }, Profile(form).plotarea.Take(2));
                // t_N becomes the first entry, while ∆t and t_I keep 1 and 0.
                Assert.Equal(new double[] { 20, 1, 0 }, Profile(form).Simulationrange);
                // The point sits halfway across the band drawn along x. With L = 100 the band is
                // 100 / 15 ≈ 6.67 deep, so y ≈ 3.33.
                Assert.Equal(new double[] { 30, 100.0 / 15 / 2, 0 }, Area1D(form).sphereSource.Center);

                ChoosePlotType(form, "Concentration Profile along X-direction");
                Assert.Equal(new object[] { "x0", "xL", "t" }, Column(form, "dataGridView_Input_PlotType", 0));
                // xL sets the far end, and x0 stays 0.
                Edit(form, "dataGridView_Input_PlotType", 1, 1, "80");
                Assert.Equal(2.0, Profile(form).plottype);
                Assert.Equal(new double[] { 0, 80 }, Profile(form).plotarea.Take(2));
                // The line is drawn as a band of depth L/15 along x.
                Assert.Equal(new double[] { 80, 0, 0 }, Area1D(form).planeSource.Point1);
                // With L = 100 the band depth is 100 / 15 ≈ 6.67.
                Assert.Equal(new double[] { 0, 100.0 / 15, 0 }, Area1D(form).planeSource.Point2);
                Edit(form, "dataGridView_Input_PlotType", 0, 1, "90");
                Assert.Equal(new double[] { 80, 90 }, Profile(form).plotarea.Take(2));
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void In2DTheObservationPointLineAndContourPlaneAreDrawnWhereEntered()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Check(form, "radioButton_dimension_2D");
                Harness.Click(form, "bt_OutputMethod");
                Edit(form, "dataGridView_Input_PlotType", 1, 1, "10");
                // The point keeps its default x of 50 and takes the entered y of 10.
                Assert.Equal(new double[] { 50, 10, 0 }, Area1D(form).sphereSource.Center);

                ChoosePlotType(form, "Concentration Profile along Y-direction");
                Assert.Equal(new object[] { "y0", "yL", "x", "t" }, Column(form, "dataGridView_Input_PlotType", 0));
                Edit(form, "dataGridView_Input_PlotType", 2, 1, "70");
                Assert.Equal(3.0, Profile(form).plottype);
                // The line runs at the entered x of 70, from y 0 to the full 50 m width.
                Assert.Equal(new[] { new double[] { 70, 0, 0 }, new double[] { 70, 50, 0 } }, Area1D(form).points_line.Coordinates);

                ChoosePlotType(form, "Concentration Contour");
                Edit(form, "dataGridView_Input_PlotType", 3, 1, "40");
                Assert.Equal(5.0, Profile(form).plottype);
                // Row 3 sets the far y edge of the contour area to 40, so the plane spans 100 by
                // 40.
                Assert.Equal(new double[] { 0, 100, 0, 40 }, Profile(form).plotarea.Take(4));
                Assert.Equal(new double[] { 100, 0, 0 }, Area1D(form).planeSource.Point1);
                Assert.Equal(new double[] { 0, 40, 0 }, Area1D(form).planeSource.Point2);

                ChoosePlotType(form, "Concentration Contour Animation");
                Assert.Equal(6.0, Profile(form).plottype);
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void In3DTheObservationPointLinesAndContourPlaneAreDrawnAtTheirHeight()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Check(form, "radioButton_dimension_3D");
                Harness.Click(form, "bt_OutputMethod");
                Edit(form, "dataGridView_Input_PlotType", 2, 1, "5");
                // The point is stored as equal pairs per axis: x 50, y 25 and the entered z 5.
                Assert.Equal(new double[] { 50, 50, 25, 25, 5, 5 }, Profile(form).plotarea);
                Assert.Equal(new double[] { 50, 25, 5 }, Area1D(form).sphereSource.Center);

                ChoosePlotType(form, "Concentration Profile along X-direction");
                Edit(form, "dataGridView_Input_PlotType", 0, 1, "10");
                Assert.Equal(2.0, Profile(form).plottype);
                // The line runs from the entered x0 of 10 to the 100 m length, at y = z = 25.
                Assert.Equal(new[] { new double[] { 10, 25, 25 }, new double[] { 100, 25, 25 } }, Area1D(form).points_line.Coordinates);

                ChoosePlotType(form, "Concentration Profile along Z-direction");
                Assert.Equal(new object[] { "z0", "zL", "x", "y", "t" }, Column(form, "dataGridView_Input_PlotType", 0));
                Edit(form, "dataGridView_Input_PlotType", 1, 1, "30");
                Assert.Equal(4.0, Profile(form).plottype);
                // The Z range takes the last two entries of plotarea: z0 0 and the entered zL 30.
                Assert.Equal(new double[] { 0, 30 }, Profile(form).plotarea.Skip(4));
                // The line is vertical at x 50, y 25, from z 0 to 30.
                Assert.Equal(new[] { new double[] { 50, 25, 0 }, new double[] { 50, 25, 30 } }, Area1D(form).points_line.Coordinates);

                ChoosePlotType(form, "Concentration Contour");
                Edit(form, "dataGridView_Input_PlotType", 4, 1, "10");
                Assert.Equal(5.0, Profile(form).plottype);
                // Row 4 sets the contour height, so both z entries become 10 and the plane is
                // lifted there.
                Assert.Equal(new double[] { 0, 100, 0, 50, 10, 10 }, Profile(form).plotarea);
                Assert.Equal(new double[] { 0, 0, 10 }, Area1D(form).planeSource.Origin);
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void ObservationValuesOutOfRangeOrNotNumericAreRefused()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                Check(form, "radioButton_dimension_2D");
                Harness.Click(form, "bt_OutputMethod");
                Edit(form, "dataGridView_Input_PlotType", 1, 1, "60");
                // A y of 60 lies beyond the 50 m width, so it is refused and y stays at 25.
                Assert.Equal(25.0, Profile(form).plotarea[2]);

                ChoosePlotType(form, "Concentration Profile along Y-direction");
                Edit(form, "dataGridView_Input_PlotType", 1, 1, "wide");
                // The refused yL is reset to the double 50.0, the width, while y0 keeps its string
                // "0.0".
                Assert.Equal(new object[] { "0.0", 50.0, 50.0 }, Column(form, "dataGridView_Input_PlotType", 1).Take(3));

                ChoosePlotType(form, "Concentration Contour");
                Edit(form, "dataGridView_Input_PlotType", 4, 1, "-1");
                // The refused contour height leaves the string "20.0" in place.
                Assert.Equal("20.0", Grid(form, "dataGridView_Input_PlotType").Rows[4].Cells[1].Value);
                Assert.Equal(new[] { "Plot Type Value is out of range.", "Plot Type Value should be numeric.", "Plot Type Value connot be negative.." }, dialogs.Messages);
            }
        }

        [Fact]
        public void PreviousAndNextWalkThroughThePagesAndStopAtBothEnds()
        {
            using (Form1 form = Harness.ShowForm1())
            using (Dialogs dialogs = new Dialogs())
            {
                // On the first page Previous is refused with the first-page message.
                Harness.Click(form, "bt_prepage");
                foreach (string title in new[] { "Domain", "Source", "Transport Properties", "Exposure Calculation", "Plot Type" })
                {
                    Harness.Click(form, "bt_nextpage");
                    Assert.Equal(title, Harness.Get<Label>(form, "label_Title_input").Text);
                }
                Assert.True(Harness.Get<Panel>(form, "panel_Input_OutputMethod").Visible);
                // Past the last page Next is refused with the last-page message, and Previous then
                // goes back to the exposure page.
                Harness.Click(form, "bt_nextpage");
                Harness.Click(form, "bt_prepage");
                Assert.True(Harness.Get<Panel>(form, "panel_Input_Exposure").Visible);
                Assert.False(Harness.Get<Panel>(form, "panel_Input_OutputMethod").Visible);
                Assert.Equal(new[] { "This is the first page. Please Input the parameter.", "This is the last page. Please click RUN." }, dialogs.Messages);
            }
        }

        /// <summary>
        /// Reads the form's profile, where the tests check what each edit stored.
        /// </summary>
        static MUSTProfile Profile(Form1 form) => Harness.Get<MUSTProfile>(form, "MUSTProfile");

        /// <summary>
        /// Reads the 1D interaction area, whose VTK sources the tests also check in 2D and 3D.
        /// </summary>
        static Interaction_Area_1D Area1D(Form1 form) => Harness.Get<Interaction_Area_1D>(form, "interaction_Area_1D");

        /// <summary>
        /// Clicks a named button several times, to run into the add and delete limits.
        /// </summary>
        static void Click(Form1 form, string button, int times)
        {
            for (int i = 0; i < times; i++)
            {
                Harness.Click(form, button);
            }
        }
    }
}
