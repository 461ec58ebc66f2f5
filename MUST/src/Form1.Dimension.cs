/*
 * Rebuilds the input page whenever the model dimension changes, and switches the risk-assessment
 * inputs on or off. The dimension handler embeds a borderless child form in the left split panel.
 * For whichever of the 1D, 2D or 3D radio buttons is checked, it writes the dimension to the
 * static Form1.dimension field and to MUSTProfile.dimensions, then reshapes the domain, source
 * region, velocity and dispersion grids and the plot-type list to fit. Each grid is cleared only
 * when it holds more rows than the new dimension needs, and missing rows are appended with
 * defaults, so rows already present are kept when moving up a dimension. The risk checkbox handler
 * sets MUSTProfile.Riskcalculation to 2 or 1 and shows or hides the exposure and toxicological
 * controls as one group.
 */
namespace MUST
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Linq;
    using System.Security.AccessControl;
    using System.Text.Json;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using Kitware.VTK;
    using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Reshapes the input grids for the dimension whose radio button is now checked. It tests
        /// the Checked state of all three buttons rather than the sender, so it picks the current
        /// selection whichever button raised the event. CheckedChanged fires for both the newly
        /// checked button and the one being unchecked. If none of the three is checked, only the
        /// child-form embedding at the top and the source-region hide at the bottom take effect.
        /// </summary>
        private void radioButton_dimension_1D_CheckedChanged(object sender, EventArgs e)
        {
            // A Form must have TopLevel set to false before it can be added to another control's
            // Controls collection; WinForms rejects a top-level form there. This step therefore
            // has to come before the Add on the next line.
            interaction_Area_1D.TopLevel = false;
            // This embedding runs on every call, before the dimension is known, so the 1D
            // interaction form is placed and shown in Panel1 for 2D and 3D too.
            this.splitContainer_Input_left.Panel1.Controls.Add(this.interaction_Area_1D);
            this.interaction_Area_1D.FormBorderStyle = FormBorderStyle.None;
            this.interaction_Area_1D.Dock = DockStyle.Fill;
            this.interaction_Area_1D.Show();
            // 1D branch: this is the only branch that sets sourceNumber, source1, Dispersion[1],
            // Dispersion[2] and w. The 2D and 3D branches leave those values as they were,
            // including values this branch set earlier.
            if (this.radioButton_dimension_1D.Checked == true)
            {
                // Panel2 holds the info picture. Every branch un-collapses it and then swaps in
                // the figure for its dimension.
                this.splitContainer_Input_left.Panel2Collapsed = false;
                this.pictureBox_input_left_info.Image = global::MUST.Properties.Resources.Domain_1D_figure_info;
                // The dimension is stored in two places: the static field shared across Form1 and
                // the profile object. Both must be kept in step.
                MUST.Form1.dimension = 1;
                this.MUSTProfile.dimensions = 1;
                this.MUSTProfile.sourceNumber = 1;
                // Sets the first four entries of source1 to 0, 50, 0, 50. The 2D branch later
                // passes source1[0] and source1[1] to Plane1, so these values carry over after a
                // switch from 1D.
                this.MUSTProfile.source1[0] = 0;
                this.MUSTProfile.source1[1] = 50;
                this.MUSTProfile.source1[2] = 0;
                this.MUSTProfile.source1[3] = 50;
                this.MUSTProfile.Dispersion[1] = 1;
                this.MUSTProfile.Dispersion[2] = 1;
                // Static w and h are shared Form1 state. After a 1D switch, w is 10, so the w / 2
                // used by the 2D branch evaluates to 5.
                MUST.Form1.w = 10;
                MUST.Form1.h = 0;

                // Grows or shrinks the domain grid to exactly one row. More than one row (left
                // from 2D or 3D) clears the grid, and the next check refills it. A grid with
                // exactly one row is left alone, which keeps the user's X-Length.
                if (this.dataGridView_Input_Domain.RowCount > 1)
                {
                    this.dataGridView_Input_Domain.Rows.Clear();
                }

                // Reached with zero rows either on first use or right after the Clear above. The
                // new row takes index 0, so Rows[0] refers to it.
                if (this.dataGridView_Input_Domain.RowCount < 1)
                {
                    this.dataGridView_Input_Domain.Rows.Add();
                    this.dataGridView_Input_Domain.Rows[0].HeaderCell.Value = ("X-Length");
                    this.dataGridView_Input_Domain.Rows[0].Cells[0].Value = ("L");
                    this.dataGridView_Input_Domain.Rows[0].Cells[1].Value = ("100.0");
                    this.dataGridView_Input_Domain.Rows[0].Cells[2].Value = ("m");
                    // Sizes the grid to one row plus the header. For example, a template row
                    // height of 22 and a header height of 23 give 22 + 23 - 3 = 42 pixels. The
                    // width stays fixed at 463.
                    int y = this.dataGridView_Input_Domain.RowTemplate.Height + this.dataGridView_Input_Domain.ColumnHeadersHeight - 3;
                    this.dataGridView_Input_Domain.Size = new Size(463, y);
                }

                // The source-region button and grid panels are hidden in 1D. The 2D and 3D
                // branches show them again.
                this.panel_Input_Source_RegionBTpart.Visible = false;
                this.panel_Input_Source_RegionDBpart.Visible = false;

                // Any Y/Z rows left from 2D or 3D are cleared whenever there is more than one row.
                // Unlike the domain grid, the source-region grid is not refilled in 1D.
                if (this.dataGridView_Input_SourceRegion.RowCount > 1)
                {
                    this.dataGridView_Input_SourceRegion.Rows.Clear();
                }

                // Each extra column beyond the first three is dropped through the same handler the
                // delete button uses, passing this event's sender and args through. The count is
                // captured before the loop, so the number of calls stays fixed at ColumnCount - 3
                // even if each call changes ColumnCount. For example, 5 columns give 2 calls.
                if (this.dataGridView_Input_SourceRegion.ColumnCount > 3)
                {
                    int interating_time_SRegion = this.dataGridView_Input_SourceRegion.ColumnCount;
                    for (int i = 0; i < interating_time_SRegion - 3; i++)
                    {
                        this.bt_Source_DeleteRegion_Click(sender, e);
                    }
                }

                // Of the ten manual-source panels, 1D shows only DbC1. The 3D branch shows both
                // btC1 and DbC1, and the 2D branch leaves all ten as they were.
                this.panel_Input_Source_manually_btC1.Visible = false;
                this.panel_Input_Source_manually_DbC1.Visible = true;
                this.panel_Input_Source_manually_btC2.Visible = false;
                this.panel_Input_Source_manually_DbC2.Visible = false;
                this.panel_Input_Source_manually_btC3.Visible = false;
                this.panel_Input_Source_manually_DbC3.Visible = false;
                this.panel_Input_Source_manually_btC4.Visible = false;
                this.panel_Input_Source_manually_DbC4.Visible = false;
                this.panel_Input_Source_manually_btC5.Visible = false;
                this.panel_Input_Source_manually_DbC5.Visible = false;

                // The velocity grid gets its default row added unless it already has exactly one
                // row. When it starts empty, the added row is index 0, so the Rows[0] writes fill
                // it. This check is the same in all three branches.
                if (this.dataGridView_Input_Velocity.RowCount != 1)
                {
                    this.dataGridView_Input_Velocity.Rows.Add();
                    this.dataGridView_Input_Velocity.Rows[0].HeaderCell.Value = ("Groundwater Velocity");
                    this.dataGridView_Input_Velocity.Rows[0].Cells[0].Value = ("V");
                    this.dataGridView_Input_Velocity.Rows[0].Cells[1].Value = ("10.0");
                    this.dataGridView_Input_Velocity.Rows[0].Cells[2].Value = ("m/yr");
                }

                // Same shrink-then-refill pattern as the domain grid. More than one dispersion row
                // is cleared and replaced by a single Dx row, while an existing single row keeps
                // its value.
                if (this.dataGridView_Input_Dispersion.RowCount > 1)
                {
                    this.dataGridView_Input_Dispersion.Rows.Clear();
                }

                if (this.dataGridView_Input_Dispersion.RowCount < 1)
                {
                    this.dataGridView_Input_Dispersion.Rows.Add();
                    this.dataGridView_Input_Dispersion.Rows[0].HeaderCell.Value = ("Longitudinal Dispersion");
                    this.dataGridView_Input_Dispersion.Rows[0].Cells[0].Value = ("Dx");
                    this.dataGridView_Input_Dispersion.Rows[0].Cells[1].Value = ("100.0");
                    this.dataGridView_Input_Dispersion.Rows[0].Cells[2].Value = ("m^2/yr");
                }

                // The plot list is recognised by its item count only. Any list of exactly two
                // items is kept as it is, and any other non-empty list (the five-item 2D or 3D
                // lists) is rebuilt with the two 1D options.
                if (this.comboBox_Input_PlotType.Items.Count < 1)
                {
                    this.comboBox_Input_PlotType.Items.Add("Breakthrough Curve at Observation Point");
                    this.comboBox_Input_PlotType.Items.Add("Concentration Profile along X-direction");
                }
                else
                {
                    if (this.comboBox_Input_PlotType.Items.Count != 2)
                    {
                        this.comboBox_Input_PlotType.Items.Clear();
                        this.comboBox_Input_PlotType.Items.Add("Breakthrough Curve at Observation Point");
                        this.comboBox_Input_PlotType.Items.Add("Concentration Profile along X-direction");
                    }
                }

            }
            else if (this.radioButton_dimension_2D.Checked == true)
            {
                // 2D branch: resets h to 0 but leaves w, sourceNumber, source1 and Dispersion
                // untouched.
                this.splitContainer_Input_left.Panel2Collapsed = false;
                this.pictureBox_input_left_info.Image = global::MUST.Properties.Resources.Domain_2D_figure_info;
                MUST.Form1.dimension = 2;
                this.MUSTProfile.dimensions = 2;
                MUST.Form1.h = 0;

                // More than two rows (a 3D domain) clears the grid so it can be rebuilt with X and
                // Y defaults. A two-row grid is kept unchanged. A one-row grid (from 1D) keeps its
                // X-Length and only gains the Y-Length row in the else branch.
                if (this.dataGridView_Input_Domain.RowCount > 2)
                {
                    this.dataGridView_Input_Domain.Rows.Clear();

                }
                if (this.dataGridView_Input_Domain.RowCount < 1)
                {
                    this.dataGridView_Input_Domain.Rows.Add();
                    this.dataGridView_Input_Domain.Rows[0].HeaderCell.Value = ("X-Length");
                    this.dataGridView_Input_Domain.Rows[0].Cells[0].Value = ("L");
                    this.dataGridView_Input_Domain.Rows[0].Cells[1].Value = ("100.0");
                    this.dataGridView_Input_Domain.Rows[0].Cells[2].Value = ("m");

                    this.dataGridView_Input_Domain.Rows.Add();
                    this.dataGridView_Input_Domain.Rows[1].HeaderCell.Value = ("Y-Length");
                    this.dataGridView_Input_Domain.Rows[1].Cells[0].Value = ("W");
                    this.dataGridView_Input_Domain.Rows[1].Cells[1].Value = ("50.0");
                    this.dataGridView_Input_Domain.Rows[1].Cells[2].Value = ("m");

                    // Height for two rows plus the header. With a template height of 22 and a
                    // header of 23: (22 - 5) * 2 + 23 - 2 = 55 pixels. The 1D formula does not
                    // subtract 5 per row, so the per-row spacing differs between the two.
                    int y = (this.dataGridView_Input_Domain.RowTemplate.Height - 5) * 2 + this.dataGridView_Input_Domain.ColumnHeadersHeight - 2;
                    this.dataGridView_Input_Domain.Size = new Size(463, y);
                }
                else
                {
                    // Exactly one row exists here (the X row), so the new row lands at index 1.
                    if (this.dataGridView_Input_Domain.RowCount < 2)
                    {
                        this.dataGridView_Input_Domain.Rows.Add();
                        this.dataGridView_Input_Domain.Rows[1].HeaderCell.Value = ("Y-Length");
                        this.dataGridView_Input_Domain.Rows[1].Cells[0].Value = ("W");
                        this.dataGridView_Input_Domain.Rows[1].Cells[1].Value = ("50.0");
                        this.dataGridView_Input_Domain.Rows[1].Cells[2].Value = ("m");

                        int y = (this.dataGridView_Input_Domain.RowTemplate.Height - 5) * 2 + this.dataGridView_Input_Domain.ColumnHeadersHeight - 2;
                        this.dataGridView_Input_Domain.Size = new Size(463, y);
                    }
                }

                // Both source-region panels come back for 2D. The button panel and label123 are
                // moved to the back of the z-order, so overlapping sibling controls are drawn over
                // them.
                this.panel_Input_Source_RegionBTpart.Visible = true;
                this.panel_Input_Source_RegionDBpart.Visible = true;
                this.panel_Input_Source_RegionBTpart.SendToBack();
                this.label123.SendToBack();
                
                // An empty source-region grid gets Y1 and Y2 rows spanning the middle fifth of the
                // width held in MUSTProfile.Domain[1]. That is the stored profile value, not the
                // Y-Length cell just written. For example, a width of 50 gives Y1 = 50 / 5 * 2 =
                // 20 and Y2 = 30.
                if (this.dataGridView_Input_SourceRegion.RowCount == 0)
                {
                    this.dataGridView_Input_SourceRegion.Rows.Add();
                    this.dataGridView_Input_SourceRegion.Rows[0].Cells[0].Value = ("Y1");
                    this.dataGridView_Input_SourceRegion.Rows[0].Cells[1].Value = this.MUSTProfile.Domain[1] / 5 * 2;
                    this.dataGridView_Input_SourceRegion.Rows[0].Cells[2].Value = ("m");

                    this.dataGridView_Input_SourceRegion.Rows.Add();
                    this.dataGridView_Input_SourceRegion.Rows[1].Cells[0].Value = ("Y2");
                    this.dataGridView_Input_SourceRegion.Rows[1].Cells[1].Value = this.MUSTProfile.Domain[1] / 5 * 3;
                    this.dataGridView_Input_SourceRegion.Rows[1].Cells[2].Value = ("m");
                }
                else if (this.dataGridView_Input_SourceRegion.RowCount == 4)
                {
                    // Coming from 3D, the Z1 and Z2 rows are removed. Index 3 is removed first so
                    // that index 2 still refers to Z1 for the second removal. Then Plane1 is
                    // called with source1[0], source1[1], 0 and w / 2. Any other row count, such
                    // as an existing two-row grid, is left as it is.
                    this.dataGridView_Input_SourceRegion.Rows.RemoveAt(3);
                    this.dataGridView_Input_SourceRegion.Rows.RemoveAt(2);
                    // initalize the source area according to the domian area
                    this.Interaction_Area_SourceRegion.Plane1(this.MUSTProfile.source1[0], this.MUSTProfile.source1[1], 0, w / 2);
                }

                // Identical to the 1D velocity step: a default row is added unless exactly one row
                // is present.
                if(this.dataGridView_Input_Velocity.RowCount != 1)
                {
                    this.dataGridView_Input_Velocity.Rows.Add();
                    this.dataGridView_Input_Velocity.Rows[0].HeaderCell.Value = ("Groundwater Velocity");
                    this.dataGridView_Input_Velocity.Rows[0].Cells[0].Value = ("V");
                    this.dataGridView_Input_Velocity.Rows[0].Cells[1].Value = ("10.0");
                    this.dataGridView_Input_Velocity.Rows[0].Cells[2].Value = ("m/yr");
                }

                // Only a three-row (3D) dispersion grid is cleared. One row gains Dy, two rows are
                // kept, and zero rows get both Dx and Dy.
                if (this.dataGridView_Input_Dispersion.RowCount > 2)
                {
                    this.dataGridView_Input_Dispersion.Rows.Clear();
                }

                if (this.dataGridView_Input_Dispersion.RowCount < 1)
                {
                    this.dataGridView_Input_Dispersion.Rows.Add();
                    this.dataGridView_Input_Dispersion.Rows[0].HeaderCell.Value = ("Longitudinal Dispersion");
                    this.dataGridView_Input_Dispersion.Rows[0].Cells[0].Value = ("Dx");
                    this.dataGridView_Input_Dispersion.Rows[0].Cells[1].Value = ("100.0");
                    this.dataGridView_Input_Dispersion.Rows[0].Cells[2].Value = ("m^2/yr");

                    this.dataGridView_Input_Dispersion.Rows.Add();
                    this.dataGridView_Input_Dispersion.Rows[1].HeaderCell.Value = ("Horizontal Dispersion");
                    this.dataGridView_Input_Dispersion.Rows[1].Cells[0].Value = ("Dy");
                    this.dataGridView_Input_Dispersion.Rows[1].Cells[1].Value = ("10.0");
                    this.dataGridView_Input_Dispersion.Rows[1].Cells[2].Value = ("m^2/yr");
                }
                else
                {
                    // One row means only Dx exists, so the Dy row is appended at index 1 without
                    // touching Dx.
                    if (this.dataGridView_Input_Dispersion.RowCount < 2)
                    {
                        this.dataGridView_Input_Dispersion.Rows.Add();
                        this.dataGridView_Input_Dispersion.Rows[1].HeaderCell.Value = ("Horizontal Dispersion");
                        this.dataGridView_Input_Dispersion.Rows[1].Cells[0].Value = ("Dy");
                        this.dataGridView_Input_Dispersion.Rows[1].Cells[1].Value = ("10.0");
                        this.dataGridView_Input_Dispersion.Rows[1].Cells[2].Value = ("m^2/yr");
                    }
                }

                // The 2D list is recognised by its animation entry, which neither the 1D list nor
                // the 3D list contains. Switching in from either of them therefore clears the list
                // and rebuilds all five 2D options.
                if (this.comboBox_Input_PlotType.Items.Count < 1)
                {
                    this.comboBox_Input_PlotType.Items.Add("Breakthrough Curve at Observation Point");
                    this.comboBox_Input_PlotType.Items.Add("Concentration Profile along X-direction");
                    this.comboBox_Input_PlotType.Items.Add("Concentration Profile along Y-direction");
                    this.comboBox_Input_PlotType.Items.Add("Concentration Contour");
                    this.comboBox_Input_PlotType.Items.Add("Concentration Contour Animation");
                }
                else
                {
                    if (this.comboBox_Input_PlotType.Items.Contains("Concentration Contour Animation") == false)
                    {
                        this.comboBox_Input_PlotType.Items.Clear();
                        this.comboBox_Input_PlotType.Items.Add("Breakthrough Curve at Observation Point");
                        this.comboBox_Input_PlotType.Items.Add("Concentration Profile along X-direction");
                        this.comboBox_Input_PlotType.Items.Add("Concentration Profile along Y-direction");
                        this.comboBox_Input_PlotType.Items.Add("Concentration Contour");
                        this.comboBox_Input_PlotType.Items.Add("Concentration Contour Animation");
                    }
                }

            }
            else if (this.radioButton_dimension_3D.Checked == true)
            {
                // 3D branch: leaves w, h, sourceNumber, source1 and Dispersion unchanged.
                this.splitContainer_Input_left.Panel2Collapsed = false;
                this.pictureBox_input_left_info.Image = global::MUST.Properties.Resources.Domain_3D_figure_info;
                MUST.Form1.dimension = 3;
                this.MUSTProfile.dimensions = 3;

                // The domain grid is never cleared here, because three rows is the most any branch
                // creates. Only the missing rows are appended: zero rows get X, Y and Z, one row
                // gets Y and Z, and two rows get Z. Existing lengths are kept in every case.
                if (this.dataGridView_Input_Domain.RowCount < 1)
                {
                    this.dataGridView_Input_Domain.Rows.Add();
                    this.dataGridView_Input_Domain.Rows[0].HeaderCell.Value = ("X-Length");
                    this.dataGridView_Input_Domain.Rows[0].Cells[0].Value = ("L");
                    this.dataGridView_Input_Domain.Rows[0].Cells[1].Value = ("100.0");
                    this.dataGridView_Input_Domain.Rows[0].Cells[2].Value = ("m");

                    this.dataGridView_Input_Domain.Rows.Add();
                    this.dataGridView_Input_Domain.Rows[1].HeaderCell.Value = ("Y-Length");
                    this.dataGridView_Input_Domain.Rows[1].Cells[0].Value = ("W");
                    this.dataGridView_Input_Domain.Rows[1].Cells[1].Value = ("50.0");
                    this.dataGridView_Input_Domain.Rows[1].Cells[2].Value = ("m");

                    this.dataGridView_Input_Domain.Rows.Add();
                    this.dataGridView_Input_Domain.Rows[2].HeaderCell.Value = ("Z-Length");
                    this.dataGridView_Input_Domain.Rows[2].Cells[0].Value = ("H");
                    this.dataGridView_Input_Domain.Rows[2].Cells[1].Value = ("50.0");
                    this.dataGridView_Input_Domain.Rows[2].Cells[2].Value = ("m");

                    // resize the domain length table
                    int y = (this.dataGridView_Input_Domain.RowTemplate.Height - 5) * 3 + this.dataGridView_Input_Domain.ColumnHeadersHeight - 4;
                    // For example, a template height of 22 and a header of 23 give (22 - 5) * 3 +
                    // 23 - 4 = 70 pixels.
                    this.dataGridView_Input_Domain.Size = new Size(463, y);
                }
                else
                {
                    // Exactly one row (X from 1D), so Y and Z are appended at indexes 1 and 2.
                    if (this.dataGridView_Input_Domain.RowCount < 2)
                    {
                        this.dataGridView_Input_Domain.Rows.Add();
                        this.dataGridView_Input_Domain.Rows[1].HeaderCell.Value = ("Y-Length");
                        this.dataGridView_Input_Domain.Rows[1].Cells[0].Value = ("W");
                        this.dataGridView_Input_Domain.Rows[1].Cells[1].Value = ("50.0");
                        this.dataGridView_Input_Domain.Rows[1].Cells[2].Value = ("m");

                        this.dataGridView_Input_Domain.Rows.Add();
                        this.dataGridView_Input_Domain.Rows[2].HeaderCell.Value = ("Z-Length");
                        this.dataGridView_Input_Domain.Rows[2].Cells[0].Value = ("H");
                        this.dataGridView_Input_Domain.Rows[2].Cells[1].Value = ("50.0");
                        this.dataGridView_Input_Domain.Rows[2].Cells[2].Value = ("m");

                        int y = (this.dataGridView_Input_Domain.RowTemplate.Height - 5) * 3 + this.dataGridView_Input_Domain.ColumnHeadersHeight - 4;
                        this.dataGridView_Input_Domain.Size = new Size(463, y);
                    }
                    else
                    {
                        // Exactly two rows (from 2D), so only the Z-Length row is appended, at
                        // index 2.
                        if (this.dataGridView_Input_Domain.RowCount < 3)
                        {
                            this.dataGridView_Input_Domain.Rows.Add();
                            this.dataGridView_Input_Domain.Rows[2].HeaderCell.Value = ("Z-Length");
                            this.dataGridView_Input_Domain.Rows[2].Cells[0].Value = ("H");
                            this.dataGridView_Input_Domain.Rows[2].Cells[1].Value = ("50.0");
                            this.dataGridView_Input_Domain.Rows[2].Cells[2].Value = ("m");

                            int y = (this.dataGridView_Input_Domain.RowTemplate.Height - 5) * 3 + this.dataGridView_Input_Domain.ColumnHeadersHeight - 4;
                            this.dataGridView_Input_Domain.Size = new Size(463, y);
                        }
                    }
                }

                // The source-region panels are shown again, but unlike the 2D branch, no z-order
                // change is made here.
                this.panel_Input_Source_RegionBTpart.Visible = true;
                this.panel_Input_Source_RegionDBpart.Visible = true;
                
                // An empty grid gets four rows. Y1 and Y2 come from Domain[1], and Z1 and Z2 from
                // Domain[2], each spanning the middle fifth of that length. For example, a height
                // of 50 gives Z1 = 20 and Z2 = 30. A four-row grid is kept as it is.
                if (this.dataGridView_Input_SourceRegion.RowCount == 0)
                {
                    this.dataGridView_Input_SourceRegion.Rows.Add();
                    this.dataGridView_Input_SourceRegion.Rows[0].Cells[0].Value = ("Y1");
                    this.dataGridView_Input_SourceRegion.Rows[0].Cells[1].Value = this.MUSTProfile.Domain[1] / 5 * 2;
                    this.dataGridView_Input_SourceRegion.Rows[0].Cells[2].Value = ("m");

                    this.dataGridView_Input_SourceRegion.Rows.Add();
                    this.dataGridView_Input_SourceRegion.Rows[1].Cells[0].Value = ("Y2");
                    this.dataGridView_Input_SourceRegion.Rows[1].Cells[1].Value = this.MUSTProfile.Domain[1] / 5 * 3;
                    this.dataGridView_Input_SourceRegion.Rows[1].Cells[2].Value = ("m");

                    this.dataGridView_Input_SourceRegion.Rows.Add();
                    this.dataGridView_Input_SourceRegion.Rows[2].Cells[0].Value = ("Z1");
                    this.dataGridView_Input_SourceRegion.Rows[2].Cells[1].Value = this.MUSTProfile.Domain[2] / 5 * 2;
                    this.dataGridView_Input_SourceRegion.Rows[2].Cells[2].Value = ("m");

                    this.dataGridView_Input_SourceRegion.Rows.Add();
                    this.dataGridView_Input_SourceRegion.Rows[3].Cells[0].Value = ("Z2");
                    this.dataGridView_Input_SourceRegion.Rows[3].Cells[1].Value = this.MUSTProfile.Domain[2] / 5 * 3;
                    this.dataGridView_Input_SourceRegion.Rows[3].Cells[2].Value = ("m");
                }
                else
                {
                    // A two-row grid comes from 2D. Before the Z rows are appended at indexes 2
                    // and 3, extra columns beyond the first three are removed through the delete
                    // handler, using the same captured-count loop as the 1D branch.
                    if (this.dataGridView_Input_SourceRegion.RowCount == 2)
                    {
                        if (this.dataGridView_Input_SourceRegion.ColumnCount > 3)
                        {
                            int interating_time_SRegion = this.dataGridView_Input_SourceRegion.ColumnCount;
                            for (int i = 0; i < interating_time_SRegion - 3; i++)
                            {
                                this.bt_Source_DeleteRegion_Click(sender, e);
                            }
                        }

                        this.dataGridView_Input_SourceRegion.Rows.Add();
                        this.dataGridView_Input_SourceRegion.Rows[2].Cells[0].Value = ("Z1");
                        this.dataGridView_Input_SourceRegion.Rows[2].Cells[1].Value = this.MUSTProfile.Domain[2] / 5 * 2;
                        this.dataGridView_Input_SourceRegion.Rows[2].Cells[2].Value = ("m");

                        this.dataGridView_Input_SourceRegion.Rows.Add();
                        this.dataGridView_Input_SourceRegion.Rows[3].Cells[0].Value = ("Z2");
                        this.dataGridView_Input_SourceRegion.Rows[3].Cells[1].Value = this.MUSTProfile.Domain[2] / 5 * 3;
                        this.dataGridView_Input_SourceRegion.Rows[3].Cells[2].Value = ("m");
                    }
                }

                // 3D shows the first button panel and the first grid panel of the manual source
                // inputs and hides the remaining four pairs.
                this.panel_Input_Source_manually_btC1.Visible = true;
                this.panel_Input_Source_manually_DbC1.Visible = true;
                this.panel_Input_Source_manually_btC2.Visible = false;
                this.panel_Input_Source_manually_DbC2.Visible = false;
                this.panel_Input_Source_manually_btC3.Visible = false;
                this.panel_Input_Source_manually_DbC3.Visible = false;
                this.panel_Input_Source_manually_btC4.Visible = false;
                this.panel_Input_Source_manually_DbC4.Visible = false;
                this.panel_Input_Source_manually_btC5.Visible = false;
                this.panel_Input_Source_manually_DbC5.Visible = false;

                if (this.dataGridView_Input_Velocity.RowCount != 1)
                {
                    this.dataGridView_Input_Velocity.Rows.Add();
                    this.dataGridView_Input_Velocity.Rows[0].HeaderCell.Value = ("Groundwater Velocity");
                    this.dataGridView_Input_Velocity.Rows[0].Cells[0].Value = ("V");
                    this.dataGridView_Input_Velocity.Rows[0].Cells[1].Value = ("10.0");
                    this.dataGridView_Input_Velocity.Rows[0].Cells[2].Value = ("m/yr");
                }

                // The dispersion grid is cleared only if it has more than three rows. Otherwise
                // the nested checks below append whichever of Dy and Dz are missing, keeping the
                // existing values.
                if (this.dataGridView_Input_Dispersion.RowCount > 3)
                {
                    this.dataGridView_Input_Dispersion.Rows.Clear();
                }

                if (this.dataGridView_Input_Dispersion.RowCount < 1)
                {
                    this.dataGridView_Input_Dispersion.Rows.Add();
                    this.dataGridView_Input_Dispersion.Rows[0].HeaderCell.Value = ("Longitudinal Dispersion");
                    this.dataGridView_Input_Dispersion.Rows[0].Cells[0].Value = ("Dx");
                    this.dataGridView_Input_Dispersion.Rows[0].Cells[1].Value = ("100.0");
                    this.dataGridView_Input_Dispersion.Rows[0].Cells[2].Value = ("m^2/yr");

                    this.dataGridView_Input_Dispersion.Rows.Add();
                    this.dataGridView_Input_Dispersion.Rows[1].HeaderCell.Value = ("Horizontal Dispersion");
                    this.dataGridView_Input_Dispersion.Rows[1].Cells[0].Value = ("Dy");
                    this.dataGridView_Input_Dispersion.Rows[1].Cells[1].Value = ("10.0");
                    this.dataGridView_Input_Dispersion.Rows[1].Cells[2].Value = ("m^2/yr");

                    this.dataGridView_Input_Dispersion.Rows.Add();
                    this.dataGridView_Input_Dispersion.Rows[2].HeaderCell.Value = ("Vertical Dispersion");
                    this.dataGridView_Input_Dispersion.Rows[2].Cells[0].Value = ("Dz");
                    this.dataGridView_Input_Dispersion.Rows[2].Cells[1].Value = ("10.0");
                    this.dataGridView_Input_Dispersion.Rows[2].Cells[2].Value = ("m^2/yr");
                }
                else
                {
                    if (this.dataGridView_Input_Dispersion.RowCount < 2)
                    {
                        this.dataGridView_Input_Dispersion.Rows.Add();
                        this.dataGridView_Input_Dispersion.Rows[1].HeaderCell.Value = ("Horizontal Dispersion");
                        this.dataGridView_Input_Dispersion.Rows[1].Cells[0].Value = ("Dy");
                        this.dataGridView_Input_Dispersion.Rows[1].Cells[1].Value = ("10.0");
                        this.dataGridView_Input_Dispersion.Rows[1].Cells[2].Value = ("m^2/yr");

                        this.dataGridView_Input_Dispersion.Rows.Add();
                        this.dataGridView_Input_Dispersion.Rows[2].HeaderCell.Value = ("Vertical Dispersion");
                        this.dataGridView_Input_Dispersion.Rows[2].Cells[0].Value = ("Dz");
                        this.dataGridView_Input_Dispersion.Rows[2].Cells[1].Value = ("10.0");
                        this.dataGridView_Input_Dispersion.Rows[2].Cells[2].Value = ("m^2/yr");
                    }
                    else
                    {
                        if (this.dataGridView_Input_Dispersion.RowCount < 3)
                        {
                            this.dataGridView_Input_Dispersion.Rows.Add();
                            this.dataGridView_Input_Dispersion.Rows[2].HeaderCell.Value = ("Vertical Dispersion");
                            this.dataGridView_Input_Dispersion.Rows[2].Cells[0].Value = ("Dz");
                            this.dataGridView_Input_Dispersion.Rows[2].Cells[1].Value = ("10.0");
                            this.dataGridView_Input_Dispersion.Rows[2].Cells[2].Value = ("m^2/yr");
                        }
                    }
                }

                // The 3D list is recognised by its Z-direction entry, which only this list
                // includes. A 1D or 2D list is therefore replaced by the five 3D options, and the
                // contour animation option is dropped.
                if (this.comboBox_Input_PlotType.Items.Count < 1)
                {
                    this.comboBox_Input_PlotType.Items.Add("Breakthrough Curve at Observation Point");
                    this.comboBox_Input_PlotType.Items.Add("Concentration Profile along X-direction");
                    this.comboBox_Input_PlotType.Items.Add("Concentration Profile along Y-direction");
                    this.comboBox_Input_PlotType.Items.Add("Concentration Profile along Z-direction");
                    this.comboBox_Input_PlotType.Items.Add("Concentration Contour");
                }
                else
                {
                    if (this.comboBox_Input_PlotType.Items.Contains("Concentration Profile along Z-direction") == false)
                    {
                        this.comboBox_Input_PlotType.Items.Clear();
                        this.comboBox_Input_PlotType.Items.Add("Breakthrough Curve at Observation Point");
                        this.comboBox_Input_PlotType.Items.Add("Concentration Profile along X-direction");
                        this.comboBox_Input_PlotType.Items.Add("Concentration Profile along Y-direction");
                        this.comboBox_Input_PlotType.Items.Add("Concentration Profile along Z-direction");
                        this.comboBox_Input_PlotType.Items.Add("Concentration Contour");
                    }
                }
            }

            // hide the Interaction_Area_SourceRegion for modifying Source Region
            if (this.splitContainer_Input_left.Panel1.Controls.Contains(this.Interaction_Area_SourceRegion))
                this.Interaction_Area_SourceRegion.Hide();
        }

        /// <summary>
        /// Toggles risk calculation. The flag is stored as 2 when checked and 1 when unchecked, and
        /// four exposure and toxicological controls are shown or hidden as one group.
        /// </summary>
        private void checkBox_Input_Risk_assessment_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_Input_Risk_assessment.Checked == true)
            {
                // Writing the flag and the visibility in the same branch keeps
                // MUSTProfile.Riskcalculation in step with what the user can see.
                this.MUSTProfile.Riskcalculation = 2;
                this.bt_Input_Exposure_exposureParameter.Visible = true;
                this.panel_Input_Exposure_ToxicologicalDBpart.Visible = true;
                this.panel_Input_Exposure_ToxicologicalBtpart.Visible = true;
                this.panel_Input_Exposure_exposureParameterDBpart.Visible = true;
            }
            else
            {
                this.MUSTProfile.Riskcalculation = 1;
                this.bt_Input_Exposure_exposureParameter.Visible = false;
                this.panel_Input_Exposure_exposureParameterDBpart.Visible = false;
                this.panel_Input_Exposure_ToxicologicalBtpart.Visible = false;
                this.panel_Input_Exposure_ToxicologicalDBpart.Visible = false;
            }
        }
    }
}
