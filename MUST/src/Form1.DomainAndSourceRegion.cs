/*
 * Validates and stores the model domain size and up to five source regions, and switches the
 * shared display area between a 3D source view, a boundary picture and a source history chart.
 * Domain edits update the static l, w, h fields and MUSTProfile.Domain, then redraw
 * interaction_Area_1D. Adding or deleting a source keeps two grids in step: each source is one
 * column in the region grid and one column in the concentration grid. Region cell edits are
 * checked against MUSTProfile.Domain, copied into MUSTProfile.source1 to source5 and drawn through
 * the matching Plane1 to Plane5 call. Set the domain before the sources, because default source
 * positions and the upper bounds for source values are read from Domain[1] and Domain[2].
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Kitware.VTK;
using System.IO;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Compression;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Text.Json;

namespace MUST
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Static copies of the three domain rows, set by the domain grid handler next to
        /// MUSTProfile.Domain[0..2]; w is also read by the source region handler as the drawn depth
        /// in the 2D case.
        /// </summary>
        public static double l = 0;
        public static double w = 0;
        public static double h = 0;
        /// <summary>
        /// Read by the source region handler to choose the z extent of each drawn region: 2 uses a
        /// fixed depth of w/2, 3 uses the grid's Z rows, and any other value leaves both z values
        /// at 0.
        /// </summary>
        public static int dimension = 0;
        #region ---------- Domain region ----------
        /// <summary>
        /// Re-reads every row of the domain grid on each edit, not only the edited cell. Rows 0, 1
        /// and 2 map to l, w and h. Any row that is non-numeric or not positive stops the pass and
        /// is reset to 50.0.
        /// </summary>
        private void dataGridView_Input_Domain_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView_Input_Domain.RowCount != 0)
            {
                // Convert.ToString returns an empty string for a null cell value, so the pass is
                // skipped entirely while the first row is blank, even if other rows have values.
                if (System.Convert.ToString(dataGridView_Input_Domain.Rows[0].Cells[1].Value) != "")
                {
                    for (int i = 0; i < dataGridView_Input_Domain.RowCount; i++)
                    {
                        // Blank rows after the first are skipped rather than rejected, so a partly
                        // filled grid keeps its earlier values.
                        if (dataGridView_Input_Domain.Rows[i].Cells[1].Value != null)
                        {
                            string InputCheck = dataGridView_Input_Domain.Rows[i].Cells[1].Value.ToString();
                            double id = 0;

                            if (double.TryParse(InputCheck, out id))
                            {
                                // Zero is rejected together with negative values. Writing 50.0
                                // into the cell raises CellValueChanged again, so the pass re-runs
                                // and the replacement value is stored and drawn.
                                if (id <= 0)
                                {
                                    MessageBox.Show("Invalid input. The Domain Value connot smaller than 0.");
                                    dataGridView_Input_Domain.Rows[i].Cells[1].Value = 50.0;
                                    return;
                                }
                                else
                                {
                                    // Only the first three rows are stored; a value in any further
                                    // row is parsed and checked but otherwise has no effect.
                                    if (i == 0)
                                    {
                                        l = id;
                                        this.MUSTProfile.Domain[0] = l;

                                        // The 1D view is redrawn after each stored row, so one
                                        // full pass over three valid rows draws it three times,
                                        // each time with all values stored up to that row.
                                        interaction_Area_1D.hexahedron();
                                    }
                                    else if (i == 1)
                                    {
                                        w = id;
                                        this.MUSTProfile.Domain[1] = w;

                                        interaction_Area_1D.hexahedron();
                                    }
                                    else if (i == 2)
                                    {
                                        h = id;
                                        this.MUSTProfile.Domain[2] = h;

                                        interaction_Area_1D.hexahedron();
                                    }
                                }

                            }
                            else
                            {
                                // A non-numeric entry gets the same 50.0 reset, and the re-raised
                                // event stores it, so the domain never keeps text.
                                MessageBox.Show("invalid input. The Domain Value Should be numeric.");
                                dataGridView_Input_Domain.Rows[i].Cells[1].Value = 50.0;
                                return;
                            }
                        }

                    }

                }
            }
        }
        #endregion


        #region ---------- Three source region region ----------
        /// <summary>
        /// Swaps the display area over to the source region view. The other overlays are hidden
        /// first so that only the embedded form fills Panel1, and the regions are then redrawn
        /// through hexahedron.
        /// </summary>
        private void bt_Input_SourceRegion_Click(object sender, EventArgs e)
        {
            this.tableLayoutPanel_InterArea_COCs.Visible = false;
            this.pictureBox_InterArea_Information.Visible = false;
            this.panel_interationarea_resetchart.Visible = false;

            this.panel_interationarea_resetchart.Visible = false;
            this.chart_sourcefunction.Visible = false;
            this.interaction_Area_1D.Hide();
            // A Form must be made non-top-level before it can be added to another control's
            // Controls collection; WinForms throws an ArgumentException otherwise. Removing the
            // border and filling the dock makes it look like part of the panel.
            this.Interaction_Area_SourceRegion.TopLevel = false;
            this.splitContainer_Input_left.Panel1.Controls.Add(this.Interaction_Area_SourceRegion);
            this.Interaction_Area_SourceRegion.FormBorderStyle = FormBorderStyle.None;
            this.Interaction_Area_SourceRegion.Dock = DockStyle.Fill;
            this.Interaction_Area_SourceRegion.Show();
            // The form was added just above, so this check always passes here. hexahedron redraws
            // the view, which picks up any domain change made since the form was last shown.
            if (splitContainer_Input_left.Panel1.Controls.Contains(this.Interaction_Area_SourceRegion))
            {
                this.Interaction_Area_SourceRegion.hexahedron();
                this.Interaction_Area_SourceRegion.Show();
            }
        }

        /// <summary>
        /// Does the same swap as the click handler when the pointer enters the source region panel,
        /// but without redrawing through hexahedron, so the shown geometry can be out of date until
        /// a click or a cell edit.
        /// </summary>
        private void panel_Input_Source_RegionBTpart_MouseEnter(object sender, EventArgs e)
        {
            this.tableLayoutPanel_InterArea_COCs.Visible = false;
            this.pictureBox_InterArea_Information.Visible = false;
            this.panel_interationarea_resetchart.Visible = false;
            this.panel_interationarea_resetchart.Visible = false;
            this.chart_sourcefunction.Visible = false;

            this.interaction_Area_1D.Hide();
            this.Interaction_Area_SourceRegion.TopLevel = false;

            this.splitContainer_Input_left.Panel1.Controls.Add(this.Interaction_Area_SourceRegion);
            this.Interaction_Area_SourceRegion.FormBorderStyle = FormBorderStyle.None;
            this.Interaction_Area_SourceRegion.Dock = DockStyle.Fill;
            this.Interaction_Area_SourceRegion.Show();

            // The side information picture switches to the Source resource image while the pointer
            // is over this part.
            this.pictureBox_input_left_info.Image = Properties.Resources.Source;
        }

        /// <summary>
        /// Adds one source column. Column 0 and the last column are not sources, so ColumnCount 3
        /// means one source and 7 means five. The new column is inserted at index ColumnCount - 1,
        /// just before the last column, in both the region grid and the concentration grid. Its
        /// cells are then filled with default positions.
        /// </summary>
        private void bt_Source_addRegion_Click(object sender, EventArgs e)
        {
            if (dataGridView_Input_SourceRegion.ColumnCount == 3)
            {
                #region ------ two source ------

                // sourceNumber is kept as a double and always equals the new number of source
                // columns.
                MUSTProfile.sourceNumber = 2.0;

                // The first column is relabelled only in this branch, which is the first time a
                // second source appears.
                dataGridView_Input_SourceRegion.Columns[1].HeaderText = "Source 1";

                dataGridView_Input_SourceConcentration.Columns[1].HeaderText = "Source 1";

                DataGridViewTextBoxColumn sourcecolumn12 = new DataGridViewTextBoxColumn();
                sourcecolumn12.HeaderText = "Source 2";

                // Inserting at index 2 rather than appending keeps the last non-source column at
                // the end of the grid.
                dataGridView_Input_SourceRegion.Columns.Insert(2, sourcecolumn12);


                // Row count 2 means only the Y1 and Y2 rows exist; 4 adds Z1 and Z2. The row count
                // is an int, so the comparison with 2.0 is exact.
                if (dataGridView_Input_SourceRegion.RowCount == 2.0)
                {
                    // Y range defaults to the first fifth of Domain[1]; for example, with
                    // Domain[1] = 50 the new source spans 0 to 10. Each assignment raises
                    // CellValueChanged, which validates and draws the value.
                    dataGridView_Input_SourceRegion.Rows[0].Cells[2].Value = (this.MUSTProfile.Domain[1] / 5.0) * 0;
                    dataGridView_Input_SourceRegion.Rows[1].Cells[2].Value = (this.MUSTProfile.Domain[1] / 5.0) * 1;
                }
                else if (dataGridView_Input_SourceRegion.RowCount == 4.0)
                {
                    dataGridView_Input_SourceRegion.Rows[0].Cells[2].Value = (this.MUSTProfile.Domain[1] / 5.0) * 0;
                    dataGridView_Input_SourceRegion.Rows[1].Cells[2].Value = (this.MUSTProfile.Domain[1] / 5.0) * 1;
                    // Z defaults to the middle fifth of Domain[2]; for example, with Domain[2] =
                    // 20 it spans 8 to 12.
                    dataGridView_Input_SourceRegion.Rows[2].Cells[2].Value = (this.MUSTProfile.Domain[2] / 5.0) * 2;
                    dataGridView_Input_SourceRegion.Rows[3].Cells[2].Value = (this.MUSTProfile.Domain[2] / 5.0) * 3;
                }



                DataGridViewTextBoxColumn column12 = new DataGridViewTextBoxColumn();
                column12.HeaderText = "Source 2";

                dataGridView_Input_SourceConcentration.Columns.Insert(2, column12);

                // The concentration grid is filled up to the COC grid's row count, so it must have
                // at least that many rows. Each contaminant starts at "0.0" for the new source.
                for (int i = 0; i < dataGridView_Input_COCs.RowCount; i++)
                {
                    dataGridView_Input_SourceConcentration.Rows[i].Cells[2].Value = "0.0";
                }

                // The next source's panels are made visible, then the whole set is pushed to the
                // back one by one. Each SendToBack puts its panel behind the one before, so btC1
                // ends up backmost and DbC5 frontmost. Docked controls are laid out starting from
                // the back of the z-order, so the panels stack as btC1, DbC1, btC2, DbC2 and so
                // on.
                panel_Input_Source_manually_btC2.Visible = true;
                panel_Input_Source_manually_DbC5.SendToBack();
                panel_Input_Source_manually_btC5.SendToBack();
                panel_Input_Source_manually_DbC4.SendToBack();
                panel_Input_Source_manually_btC4.SendToBack();
                panel_Input_Source_manually_DbC3.SendToBack();
                panel_Input_Source_manually_btC3.SendToBack();
                panel_Input_Source_manually_DbC2.SendToBack();
                panel_Input_Source_manually_btC2.SendToBack();
                panel_Input_Source_manually_DbC1.SendToBack();
                panel_Input_Source_manually_btC1.SendToBack();


                #endregion
            }
            else if (dataGridView_Input_SourceRegion.ColumnCount == 4)
            {
                #region ------ three source ------

                // With two sources present, a third column is inserted at index 3.
                MUSTProfile.sourceNumber = 3.0;

                DataGridViewTextBoxColumn sourcecolumn12 = new DataGridViewTextBoxColumn();
                sourcecolumn12.HeaderText = "Source 3";

                dataGridView_Input_SourceRegion.Columns.Insert(3, sourcecolumn12);


                if (dataGridView_Input_SourceRegion.RowCount == 2.0)
                {
                    // Source 3 defaults to the second fifth of Domain[1]; for example, with 50 it
                    // spans 10 to 20.
                    dataGridView_Input_SourceRegion.Rows[0].Cells[3].Value = (this.MUSTProfile.Domain[1] / 5.0) * 1;
                    dataGridView_Input_SourceRegion.Rows[1].Cells[3].Value = (this.MUSTProfile.Domain[1] / 5.0) * 2;
                }
                else if (dataGridView_Input_SourceRegion.RowCount == 4.0)
                {
                    dataGridView_Input_SourceRegion.Rows[0].Cells[3].Value = (this.MUSTProfile.Domain[1] / 5.0) * 1;
                    dataGridView_Input_SourceRegion.Rows[1].Cells[3].Value = (this.MUSTProfile.Domain[1] / 5.0) * 2;
                    // The Z default is the same middle fifth that every added source uses.
                    dataGridView_Input_SourceRegion.Rows[2].Cells[3].Value = (this.MUSTProfile.Domain[2] / 5.0) * 2;
                    dataGridView_Input_SourceRegion.Rows[3].Cells[3].Value = (this.MUSTProfile.Domain[2] / 5.0) * 3;
                }



                DataGridViewTextBoxColumn column12 = new DataGridViewTextBoxColumn();
                column12.HeaderText = "Source 3";

                dataGridView_Input_SourceConcentration.Columns.Insert(3, column12);

                // The new source's concentration cells start at "0.0" for each contaminant row.
                for (int i = 0; i < dataGridView_Input_COCs.RowCount; i++)
                {
                    dataGridView_Input_SourceConcentration.Rows[i].Cells[3].Value = "0.0";
                }

                // The panel for source 3 becomes visible, and the push-to-back pass restores the
                // stacking order.
                panel_Input_Source_manually_btC3.Visible = true;
                panel_Input_Source_manually_DbC5.SendToBack();
                panel_Input_Source_manually_btC5.SendToBack();
                panel_Input_Source_manually_DbC4.SendToBack();
                panel_Input_Source_manually_btC4.SendToBack();
                panel_Input_Source_manually_DbC3.SendToBack();
                panel_Input_Source_manually_btC3.SendToBack();
                panel_Input_Source_manually_DbC2.SendToBack();
                panel_Input_Source_manually_btC2.SendToBack();
                panel_Input_Source_manually_DbC1.SendToBack();
                panel_Input_Source_manually_btC1.SendToBack();

                #endregion
            }
            else if (dataGridView_Input_SourceRegion.ColumnCount == 5)
            {
                #region ------ four source ------


                // With three sources present, a fourth column is inserted at index 4.
                MUSTProfile.sourceNumber = 4.0;

                DataGridViewTextBoxColumn sourcecolumn12 = new DataGridViewTextBoxColumn();
                sourcecolumn12.HeaderText = "Source 4";

                dataGridView_Input_SourceRegion.Columns.Insert(4, sourcecolumn12);


                if (dataGridView_Input_SourceRegion.RowCount == 2.0)
                {
                    // Source 4 defaults to the fourth fifth of Domain[1]; for example, with 50 it
                    // spans 30 to 40, so the 20 to 30 band is left empty by the defaults.
                    dataGridView_Input_SourceRegion.Rows[0].Cells[4].Value = (this.MUSTProfile.Domain[1] / 5.0) * 3;
                    dataGridView_Input_SourceRegion.Rows[1].Cells[4].Value = (this.MUSTProfile.Domain[1] / 5.0) * 4;
                }
                else if (dataGridView_Input_SourceRegion.RowCount == 4.0)
                {
                    dataGridView_Input_SourceRegion.Rows[0].Cells[4].Value = (this.MUSTProfile.Domain[1] / 5.0) * 3;
                    dataGridView_Input_SourceRegion.Rows[1].Cells[4].Value = (this.MUSTProfile.Domain[1] / 5.0) * 4;
                    dataGridView_Input_SourceRegion.Rows[2].Cells[4].Value = (this.MUSTProfile.Domain[2] / 5.0) * 2;
                    dataGridView_Input_SourceRegion.Rows[3].Cells[4].Value = (this.MUSTProfile.Domain[2] / 5.0) * 3;
                }


                // The concentration column is inserted at the same index as the region column, so
                // a source keeps the same column index in both grids.
                DataGridViewTextBoxColumn column12 = new DataGridViewTextBoxColumn();
                column12.HeaderText = "Source 4";

                dataGridView_Input_SourceConcentration.Columns.Insert(4, column12);

                for (int i = 0; i < dataGridView_Input_COCs.RowCount; i++)
                {
                    dataGridView_Input_SourceConcentration.Rows[i].Cells[4].Value = "0.0";
                }

                // The panel for source 4 becomes visible, and the order is restored the same way.
                panel_Input_Source_manually_btC4.Visible = true;
                panel_Input_Source_manually_DbC5.SendToBack();
                panel_Input_Source_manually_btC5.SendToBack();
                panel_Input_Source_manually_DbC4.SendToBack();
                panel_Input_Source_manually_btC4.SendToBack();
                panel_Input_Source_manually_DbC3.SendToBack();
                panel_Input_Source_manually_btC3.SendToBack();
                panel_Input_Source_manually_DbC2.SendToBack();
                panel_Input_Source_manually_btC2.SendToBack();
                panel_Input_Source_manually_DbC1.SendToBack();
                panel_Input_Source_manually_btC1.SendToBack();

                #endregion
            }
            else if (dataGridView_Input_SourceRegion.ColumnCount == 6)
            {
                #region ------ five source ------

                // With four sources present, the fifth and last allowed column is inserted at
                // index 5.
                MUSTProfile.sourceNumber = 5.0;

                DataGridViewTextBoxColumn sourcecolumn12 = new DataGridViewTextBoxColumn();
                sourcecolumn12.HeaderText = "Source 5";

                dataGridView_Input_SourceRegion.Columns.Insert(5, sourcecolumn12);


                if (dataGridView_Input_SourceRegion.RowCount == 2.0)
                {
                    // Source 5 defaults to the last fifth of Domain[1]; for example, with 50 it
                    // spans 40 to 50, so Y2 equals the domain limit and still passes the range
                    // check.
                    dataGridView_Input_SourceRegion.Rows[0].Cells[5].Value = (this.MUSTProfile.Domain[1] / 5.0) * 4;
                    dataGridView_Input_SourceRegion.Rows[1].Cells[5].Value = (this.MUSTProfile.Domain[1] / 5.0) * 5;
                }
                else if (dataGridView_Input_SourceRegion.RowCount == 4.0)
                {
                    dataGridView_Input_SourceRegion.Rows[0].Cells[5].Value = (this.MUSTProfile.Domain[1] / 5.0) * 4;
                    dataGridView_Input_SourceRegion.Rows[1].Cells[5].Value = (this.MUSTProfile.Domain[1] / 5.0) * 5;
                    dataGridView_Input_SourceRegion.Rows[2].Cells[5].Value = (this.MUSTProfile.Domain[2] / 5.0) * 2;
                    dataGridView_Input_SourceRegion.Rows[3].Cells[5].Value = (this.MUSTProfile.Domain[2] / 5.0) * 3;
                }



                // The concentration column is added at index 5, and its cells are filled with
                // zeros as in the other branches.
                DataGridViewTextBoxColumn column12 = new DataGridViewTextBoxColumn();
                column12.HeaderText = "Source 5";

                dataGridView_Input_SourceConcentration.Columns.Insert(5, column12);

                for (int i = 0; i < dataGridView_Input_COCs.RowCount; i++)
                {
                    dataGridView_Input_SourceConcentration.Rows[i].Cells[5].Value = "0.0";
                }

                panel_Input_Source_manually_btC5.Visible = true;
                panel_Input_Source_manually_DbC5.SendToBack();
                panel_Input_Source_manually_btC5.SendToBack();
                panel_Input_Source_manually_DbC4.SendToBack();
                panel_Input_Source_manually_btC4.SendToBack();
                panel_Input_Source_manually_DbC3.SendToBack();
                panel_Input_Source_manually_btC3.SendToBack();
                panel_Input_Source_manually_DbC2.SendToBack();
                panel_Input_Source_manually_btC2.SendToBack();
                panel_Input_Source_manually_DbC1.SendToBack();
                panel_Input_Source_manually_btC1.SendToBack();

                #endregion
            }
            else if (dataGridView_Input_SourceRegion.ColumnCount == 7)
            {
                // Seven columns means five sources, so nothing is added and the grids are left
                // unchanged.
                MessageBox.Show("The maximum number of Source Region is Five.");
            }

        }

        /// <summary>
        /// Removes only the highest-numbered source, at column index ColumnCount - 2, from both
        /// grids. Its MUSTProfile region and concentration arrays are then zeroed, and its drawn
        /// plane is collapsed to zero size.
        /// </summary>
        private void bt_Source_DeleteRegion_Click(object sender, EventArgs e)
        {
            if (dataGridView_Input_SourceRegion.ColumnCount == 3)
            {
                // With one source left, the only source column is kept.
                MessageBox.Show("The minimum number of Source Region is One.");
            }
            else if (dataGridView_Input_SourceRegion.ColumnCount == 4)
            {
                // sourceNumber drops to match the remaining column count.
                MUSTProfile.sourceNumber = 1.0;

                dataGridView_Input_SourceRegion.Columns.RemoveAt(2);
                dataGridView_Input_SourceConcentration.Columns.RemoveAt(2);

                // The removed source's stored bounds are cleared, so values the model reads from
                // MUSTProfile for that source are zero rather than the last entered ones.
                MUSTProfile.source2[0] = 0.0;
                MUSTProfile.source2[1] = 0.0;
                MUSTProfile.source2[2] = 0.0;
                MUSTProfile.source2[3] = 0.0;
                // One concentration entry is cleared per COC row, so concentration2 must hold at
                // least that many entries.
                for (int i = 0; i < dataGridView_Input_COCs.RowCount; i++)
                {
                    MUSTProfile.concentration2[i] = 0.0;
                }
                // Drawing the plane with all four bounds at 0 collapses source 2 in the 3D view
                // instead of leaving its last shape on screen.
                this.Interaction_Area_SourceRegion.Plane2(0.0, 0.0, 0.0, 0.0);

                // Both panels for source 2 are hidden; adding the source again shows only the bt
                // panel.
                this.panel_Input_Source_manually_btC2.Visible = false;
                this.panel_Input_Source_manually_DbC2.Visible = false;
            }
            else if (dataGridView_Input_SourceRegion.ColumnCount == 5)
            {
                MUSTProfile.sourceNumber = 2.0;

                // With three sources present, source 3's column is removed from both grids at
                // index 3.
                dataGridView_Input_SourceRegion.Columns.RemoveAt(3);
                dataGridView_Input_SourceConcentration.Columns.RemoveAt(3);

                // Source 3's bounds and concentrations are cleared, and its plane is collapsed in
                // the same way.
                MUSTProfile.source3[0] = 0.0;
                MUSTProfile.source3[1] = 0.0;
                MUSTProfile.source3[2] = 0.0;
                MUSTProfile.source3[3] = 0.0;
                for (int i = 0; i < dataGridView_Input_COCs.RowCount; i++)
                {
                    MUSTProfile.concentration3[i] = 0.0;
                }
                this.Interaction_Area_SourceRegion.Plane3(0.0, 0.0, 0.0, 0.0);

                this.panel_Input_Source_manually_btC3.Visible = false;
                this.panel_Input_Source_manually_DbC3.Visible = false;
            }
            else if (dataGridView_Input_SourceRegion.ColumnCount == 6)
            {
                MUSTProfile.sourceNumber = 3.0;

                // With four sources present, source 4's column at index 4 is removed and its data
                // cleared.
                dataGridView_Input_SourceRegion.Columns.RemoveAt(4);
                dataGridView_Input_SourceConcentration.Columns.RemoveAt(4);

                MUSTProfile.source4[0] = 0.0;
                MUSTProfile.source4[1] = 0.0;
                MUSTProfile.source4[2] = 0.0;
                MUSTProfile.source4[3] = 0.0;
                for (int i = 0; i < dataGridView_Input_COCs.RowCount; i++)
                {
                    MUSTProfile.concentration4[i] = 0.0;
                }
                this.Interaction_Area_SourceRegion.Plane4(0.0, 0.0, 0.0, 0.0);

                this.panel_Input_Source_manually_btC4.Visible = false;
                this.panel_Input_Source_manually_DbC4.Visible = false;
            }
            else if (dataGridView_Input_SourceRegion.ColumnCount == 7)
            {
                MUSTProfile.sourceNumber = 4.0;

                // With five sources present, source 5's column at index 5 is removed and its data
                // cleared.
                dataGridView_Input_SourceRegion.Columns.RemoveAt(5);
                dataGridView_Input_SourceConcentration.Columns.RemoveAt(5);

                MUSTProfile.source5[0] = 0.0;
                MUSTProfile.source5[1] = 0.0;
                MUSTProfile.source5[2] = 0.0;
                MUSTProfile.source5[3] = 0.0;
                for (int i = 0; i < dataGridView_Input_COCs.RowCount; i++)
                {
                    MUSTProfile.concentration5[i] = 0.0;
                }
                this.Interaction_Area_SourceRegion.Plane5(0.0, 0.0, 0.0, 0.0);

                this.panel_Input_Source_manually_btC5.Visible = false;
                this.panel_Input_Source_manually_DbC5.Visible = false;
            }

        }

        /// <summary>
        /// Re-validates every source column on each edit. For column j, each non-blank cell is
        /// checked to be a number, not negative, within the domain and ordered against its lower
        /// bound. Accepted values are stored in sourceN[row], and the region is redrawn through
        /// PlaneN. Any rejected cell is reset and the whole pass stops.
        /// </summary>
        private void dataGridView_Input_SourceRegion_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView_Input_SourceRegion.RowCount != 0)
            {
                // The first and last columns are not sources, so j runs over the source columns
                // only; j = 0 maps to source1.
                for (int j = 0; j < dataGridView_Input_SourceRegion.ColumnCount - 2; j++)
                {
                    #region  row 1,2,3,4 check
                    // Rows 0 and 1 are treated as Y1 and Y2, and rows 2 and 3 as Z1 and Z2.
                    for (int i = 0; i < dataGridView_Input_SourceRegion.RowCount; i++)
                    {
                        // Blank cells are skipped without storing, so the profile keeps its
                        // previous value for that bound.
                        if (System.Convert.ToString(dataGridView_Input_SourceRegion.Rows[i].Cells[j + 1].Value) != "")
                        {
                            string InputCheck = dataGridView_Input_SourceRegion.Rows[i].Cells[j + 1].Value.ToString();
                            double id = 0;
                            // TryParse() returns False if cannot be parsed (not a number). 
                            if (double.TryParse(InputCheck, out id))
                            {
                                // Unlike the domain, zero is accepted here; only negative values
                                // are rejected. Writing 0.0 into the cell raises this handler
                                // again, which re-runs the full pass.
                                if (id < 0)
                                {
                                    MessageBox.Show("invalid input, the value cannot smaller than 0");

                                    dataGridView_Input_SourceRegion.Rows[i].Cells[j + 1].Value = 0.0;
                                    return;
                                }
                                else if (i == 0 || i == 1)
                                {
                                    // The Y bounds are limited by Domain[1]; for example, with
                                    // Domain[1] = 50, an entry of 55 is reset to 0.
                                    if (id > this.MUSTProfile.Domain[1])
                                    {
                                        MessageBox.Show("invalid input, the value cannot larger than Domain");

                                        dataGridView_Input_SourceRegion.Rows[i].Cells[j + 1].Value = 0.0;
                                        return;
                                    }
                                }
                                else if (i == 2 || i == 3)
                                {
                                    // The Z bounds are limited by Domain[2] in the same way.
                                    if (id > this.MUSTProfile.Domain[2])
                                    {
                                        MessageBox.Show("invalid input, the value cannot larger than Domain");

                                        dataGridView_Input_SourceRegion.Rows[i].Cells[j + 1].Value = 0.0;
                                        return;
                                    }
                                }

                                if (i == 1)
                                {
                                    // The upper bound must be at least the lower bound; equal
                                    // values are accepted, and an empty lower bound is not
                                    // compared. A bad Y2 or Z2 is reset to its lower value, which
                                    // gives a zero-thickness region instead of 0.
                                    if (double.TryParse(System.Convert.ToString(dataGridView_Input_SourceRegion.Rows[0].Cells[j + 1].Value), out double y1) && id < y1)
                                    {
                                        MessageBox.Show("invalid input, the Y2 value should larger than Y1");
                                        dataGridView_Input_SourceRegion.Rows[1].Cells[j + 1].Value = dataGridView_Input_SourceRegion.Rows[0].Cells[j + 1].Value;
                                        return;
                                    }
                                }
                                else if (i == 3)
                                {
                                    if (double.TryParse(System.Convert.ToString(dataGridView_Input_SourceRegion.Rows[2].Cells[j + 1].Value), out double z1) && id < z1)
                                    {
                                        MessageBox.Show("invalid input, the Z2 value should larger than Z1");
                                        dataGridView_Input_SourceRegion.Rows[3].Cells[j + 1].Value = dataGridView_Input_SourceRegion.Rows[2].Cells[j + 1].Value;
                                        return;
                                    }
                                }

                                // The value is stored only after every check has passed. Earlier
                                // rows of the same pass have already been stored before any later
                                // rejection.
                                if (j == 0)
                                {
                                    this.MUSTProfile.source1[i] = id;
                                }
                                else if (j == 1)
                                {
                                    this.MUSTProfile.source2[i] = id;
                                }
                                else if (j == 2)
                                {
                                    this.MUSTProfile.source3[i] = id;
                                }
                                else if (j == 3)
                                {
                                    this.MUSTProfile.source4[i] = id;
                                }
                                else if (j == 4)
                                {
                                    this.MUSTProfile.source5[i] = id;
                                }


                            }
                            else
                            {
                                // A non-numeric entry is reset to 0.0; the re-raised event then
                                // stores the 0.
                                MessageBox.Show("invalid input. The Source Region Value Should be numeric.");

                                dataGridView_Input_SourceRegion.Rows[i].Cells[j + 1].Value = 0.0;
                                return;
                            }

                        }
                    }


                    // The source view is embedded again for every column, so an edit brings it
                    // back to the front even if another view was shown.
                    this.Interaction_Area_SourceRegion.TopLevel = false;
                    this.splitContainer_Input_left.Panel1.Controls.Add(this.Interaction_Area_SourceRegion);
                    this.Interaction_Area_SourceRegion.FormBorderStyle = FormBorderStyle.None;
                    this.Interaction_Area_SourceRegion.Dock = DockStyle.Fill;
                    this.Interaction_Area_SourceRegion.Show();

                    #endregion


                    // Z bounds start at 0. In 2D the depth is fixed at 0 to w/2 for every source;
                    // for example, with w = 50 each region is drawn 0 to 25 deep. Here w is the
                    // domain's second value, read from the static field.
                    double source_z1 = 0.0;
                    double source_z2 = 0.0;
                    if (dimension == 2)
                    {
                        source_z1 = 0.0;
                        source_z2 = w / 2;
                    }

                    #region  plot each source region
                    // Only in 3D are the Z rows of the grid used. The first two arguments to each
                    // Plane call are always the stored Y1 and Y2.
                    if (j == 0)
                    {
                        if (dimension == 3)
                        {
                            source_z1 = this.MUSTProfile.source1[2];
                            source_z2 = this.MUSTProfile.source1[3];
                        }
                        // Plane1 receives the stored bounds, not the grid text, so a skipped blank
                        // cell draws with whatever value source1 already held.
                        this.Interaction_Area_SourceRegion.Plane1(this.MUSTProfile.source1[0], this.MUSTProfile.source1[1], source_z1, source_z2);
                    }
                    else if (j == 1)
                    {
                        if (dimension == 3)
                        {
                            source_z1 = this.MUSTProfile.source2[2];
                            source_z2 = this.MUSTProfile.source2[3];
                        }

                        // Source 2 is drawn from source2 in the same way.
                        this.Interaction_Area_SourceRegion.Plane2(this.MUSTProfile.source2[0], this.MUSTProfile.source2[1], source_z1, source_z2);
                    }
                    else if (j == 2)
                    {
                        if (dimension == 3)
                        {
                            source_z1 = this.MUSTProfile.source3[2];
                            source_z2 = this.MUSTProfile.source3[3];
                        }
                        // Source 3 is drawn from source3 in the same way.
                        this.Interaction_Area_SourceRegion.Plane3(this.MUSTProfile.source3[0], this.MUSTProfile.source3[1], source_z1, source_z2);
                    }
                    else if (j == 3)
                    {
                        if (dimension == 3)
                        {
                            source_z1 = this.MUSTProfile.source4[2];
                            source_z2 = this.MUSTProfile.source4[3];
                        }

                        // Source 4 is drawn from source4 in the same way.
                        this.Interaction_Area_SourceRegion.Plane4(this.MUSTProfile.source4[0], this.MUSTProfile.source4[1], source_z1, source_z2);
                    }
                    else if (j == 4)
                    {
                        if (dimension == 3)
                        {
                            source_z1 = this.MUSTProfile.source5[2];
                            source_z2 = this.MUSTProfile.source5[3];
                        }

                        // Source 5 is drawn from source5 in the same way.
                        this.Interaction_Area_SourceRegion.Plane5(this.MUSTProfile.source5[0], this.MUSTProfile.source5[1], source_z1, source_z2);
                    }


                    #endregion
                }
            }
        }
        #endregion


        #region ---------- Source Boundary region ----------
        /// <summary>
        /// Shows a static picture for the boundary step in place of the other overlays, with the
        /// picture filling the display area.
        /// </summary>
        private void bt_Input_SourceBoundary_Click(object sender, EventArgs e)
        {
            this.tableLayoutPanel_InterArea_COCs.Visible = false;
            this.pictureBox_InterArea_Information.Visible = true;
            this.pictureBox_InterArea_Information.Dock = DockStyle.Fill;
            this.panel_interationarea_resetchart.Visible = false;
            this.chart_sourcefunction.Visible = false;
            this.interaction_Area_1D.Hide();

            // The path is built from the process's current working directory, not the executable's
            // folder. Image.FromFile throws FileNotFoundException if Image/SourceBoundary.png is
            // not found there.
            this.pictureBox_InterArea_Information.Image = Image.FromFile(Path.Combine(Directory.GetCurrentDirectory(), "Image", "SourceBoundary.png"));
        }

        /// <summary>
        /// The hover version also hides the embedded source region form if it has been added, which
        /// the click version leaves as it is.
        /// </summary>
        private void panel_Input_Source_BoundaryBTpart_MouseEnter(object sender, EventArgs e)
        {
            this.tableLayoutPanel_InterArea_COCs.Visible = false;
            this.pictureBox_InterArea_Information.Visible = true;
            this.pictureBox_InterArea_Information.Dock = DockStyle.Fill;
            this.panel_interationarea_resetchart.Visible = false;
            this.chart_sourcefunction.Visible = false;
            this.interaction_Area_1D.Hide();

            if (splitContainer_Input_left.Panel1.Controls.Contains(this.Interaction_Area_SourceRegion))
            {
                this.Interaction_Area_SourceRegion.Hide();
            }
            this.pictureBox_InterArea_Information.Image = Image.FromFile(Path.Combine(Directory.GetCurrentDirectory(), "Image", "SourceBoundary.png"));
        }
        #endregion


        #region ---------- Source History region ----------
        /// <summary>
        /// Lays out the history view. A 50-pixel picture is docked at the top, and a 35-pixel reset
        /// panel and the source function chart are docked at the bottom. The chart is then
        /// refreshed by calling the exponential option's change handler directly.
        /// </summary>
        private void bt_Input_SourceHistory_Click(object sender, EventArgs e)
        {
            this.tableLayoutPanel_InterArea_COCs.Visible = false;
            this.pictureBox_InterArea_Information.Visible = true;
            this.pictureBox_InterArea_Information.Dock = DockStyle.Top;
            // With DockStyle.Top, only the height set here takes effect; docking stretches the
            // width.
            this.pictureBox_InterArea_Information.Size = new Size(this.pictureBox_InterArea_Information.Width, 50);

            this.panel_interationarea_resetchart.Visible = true;

            this.panel_interationarea_resetchart.Dock = DockStyle.Bottom;
            // With DockStyle.Bottom, only the 35-pixel height matters; the width taken from the
            // picture is replaced by the docked width.
            this.panel_interationarea_resetchart.Size = new System.Drawing.Size(this.pictureBox_InterArea_Information.Width, 35);
            this.chart_sourcefunction.Visible = true;

            this.chart_sourcefunction.Dock = DockStyle.Bottom;

            // Calling the radio button handler with this event's sender and arguments redraws the
            // chart each time the view is opened, not only when the option changes.
            radioButton_boundary_Exponential_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Gives the same layout and chart refresh when the pointer enters the history panel, so
        /// hovering and clicking show the same view.
        /// </summary>
        private void panel_Input_Source_HistoryBTpart_MouseEnter(object sender, EventArgs e)
        {
            this.tableLayoutPanel_InterArea_COCs.Visible = false;
            this.pictureBox_InterArea_Information.Visible = true;
            this.pictureBox_InterArea_Information.Dock = DockStyle.Top;
            this.pictureBox_InterArea_Information.Size = new Size(this.pictureBox_InterArea_Information.Width, 50);

            this.panel_interationarea_resetchart.Visible = true;

            this.panel_interationarea_resetchart.Dock = DockStyle.Bottom;
            this.panel_interationarea_resetchart.Size = new System.Drawing.Size(this.pictureBox_InterArea_Information.Width, 35);
            this.chart_sourcefunction.Visible = true;

            this.chart_sourcefunction.Dock = DockStyle.Bottom;

            radioButton_boundary_Exponential_CheckedChanged(sender, e);
        }
        #endregion
    }
}
