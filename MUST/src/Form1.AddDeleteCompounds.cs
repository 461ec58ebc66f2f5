/*
 * Click handlers that add or remove one constituent of concern (COC) at a time, keeping between
 * one and five compounds. Each handler branches on the COC grid's current row count, which stands
 * for how many compounds exist, then applies the same step to every per-compound view. That step
 * covers the source concentration and source decay grids, five time-dependent source grids, the
 * retardation, yield coefficient and transport decay grids, the C1–C5 picture boxes and labels,
 * and MUSTProfile.compoundsNumber. Adding only appends rows. Deleting always takes the last
 * compound: it removes its row from each grid, removes the chart series at that index and zeroes
 * that compound's slots in MUSTProfile. The yield coefficient grid and array are indexed one lower
 * than the other per-compound grids.
 */
using System;
using System.Drawing;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Kitware.VTK;
using System.Security.Cryptography;
using System.Text.Json;
using System.Security.Policy;
using System.Timers;
using System.Diagnostics.Tracing;
using CAMRDA_License;

namespace MUST
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Appends a row for compound N+1, where N is the COC grid's current row count, and grows
        /// every per-compound grid in step. The branches differ only in the index, the header text
        /// and the count of visible markers. A count of five only shows a message, and any count
        /// outside one to five matches no branch and does nothing.
        /// </summary>
        private void bt_COCs_addCOCs_Click(object sender, EventArgs e)
        {
            // Going from one compound to two is the only add branch that also reveals the yield
            // coefficient panels.
            if (dataGridView_Input_COCs.RowCount == 1)
            {    dataGridView_Input_COCs.Rows.Add();
                
                // compoundsNumber is kept equal to the COC grid's row count after every add or
                // delete.
                MUSTProfile.compoundsNumber = 2;
                // The new row sits at index RowCount - 1 after the add, here 1, and its header
                // reads "C2".
                dataGridView_Input_COCs.Rows[1].HeaderCell.Value = "C2";
                // Resizes the grid to fit exactly the rows shown, with one extra pixel per row.
                // For example, a 22-pixel row template and a 25-pixel header give (22 + 1) * 2 +
                // 25 = 71 pixels for two rows.
                int height = (dataGridView_Input_COCs.RowTemplate.Height + 1) * 2 + dataGridView_Input_COCs.ColumnHeadersHeight;
                dataGridView_Input_COCs.Size = new System.Drawing.Size(dataGridView_Input_COCs.Size.Width, height);

                // Shows the markers and labels of the first N compounds and hides the rest, so C1
                // and C2 are visible here.
                pictureBox_InterArea_COCs_C1.Visible = true;
                pictureBox_InterArea_COCs_C2.Visible = true;
                pictureBox_InterArea_COCs_C3.Visible = false;
                pictureBox_InterArea_COCs_C4.Visible = false;
                pictureBox_InterArea_COCs_C5.Visible = false;
                label_InterArea_COCs_C1.Visible = true;
                label_InterArea_COCs_C2.Visible = true;
                label_InterArea_COCs_C3.Visible = false;
                label_InterArea_COCs_C4.Visible = false;
                label_InterArea_COCs_C5.Visible = false;

                // Every per-compound grid gains exactly one row, so row index i refers to the same
                // compound in all of them.
                dataGridView_Input_SourceConcentration.Rows.Add();
                dataGridView_Input_SourceDecay.Rows.Add();


                // Each of the five time-dependent source grids keeps one row per compound, so all
                // five grow together.
                dataGridView_timedependent_source1.Rows.Add();
                dataGridView_timedependent_source2.Rows.Add();
                dataGridView_timedependent_source3.Rows.Add();
                dataGridView_timedependent_source4.Rows.Add();
                dataGridView_timedependent_source5.Rows.Add();

      
                // These two panels are shown only once a second compound exists. Only the delete
                // branch that returns to one compound hides them again.
                panel_Input_Transport_yieldcoefficientBtpart.Visible = true;
                panel_Input_Transport_yieldcofficientDBpart.Visible = true;

                dataGridView_Input_Retardation.Rows.Add();
                // The yield coefficient grid also gains a row, at index compoundsNumber - 2 under
                // the one-lower indexing.
                dataGridView_Input_yieldcoeficient.Rows.Add();
                dataGridView_Input_TransportDecayrate.Rows.Add();

                // Gives the new compound a default name in the first cell that matches its row
                // header.
                dataGridView_Input_COCs.Rows[1].Cells[0].Value = "C2";
            }

            else if (dataGridView_Input_COCs.RowCount == 2)
            {
                // Same steps for the third compound. The yield panels are already visible and are
                // not touched.
                dataGridView_Input_COCs.Rows.Add();

                MUSTProfile.compoundsNumber = 3;
                dataGridView_Input_COCs.Rows[2].HeaderCell.Value = "C3";
                int height = (dataGridView_Input_COCs.RowTemplate.Height + 1) * 3 + dataGridView_Input_COCs.ColumnHeadersHeight;
                dataGridView_Input_COCs.Size = new System.Drawing.Size(dataGridView_Input_COCs.Size.Width, height);


                pictureBox_InterArea_COCs_C1.Visible = true;
                pictureBox_InterArea_COCs_C2.Visible = true;
                pictureBox_InterArea_COCs_C3.Visible = true;
                pictureBox_InterArea_COCs_C4.Visible = false;
                pictureBox_InterArea_COCs_C5.Visible = false;
                label_InterArea_COCs_C1.Visible = true;
                label_InterArea_COCs_C2.Visible = true;
                label_InterArea_COCs_C3.Visible = true;
                label_InterArea_COCs_C4.Visible = false;
                label_InterArea_COCs_C5.Visible = false;

                dataGridView_Input_SourceConcentration.Rows.Add();
                dataGridView_Input_SourceDecay.Rows.Add();

                dataGridView_timedependent_source1.Rows.Add();
                dataGridView_timedependent_source2.Rows.Add();
                dataGridView_timedependent_source3.Rows.Add();
                dataGridView_timedependent_source4.Rows.Add();
                dataGridView_timedependent_source5.Rows.Add();

      
                dataGridView_Input_Retardation.Rows.Add();
                dataGridView_Input_yieldcoeficient.Rows.Add();
                dataGridView_Input_TransportDecayrate.Rows.Add();

                dataGridView_Input_COCs.Rows[2].Cells[0].Value = "C3";

            }

            else if (dataGridView_Input_COCs.RowCount == 3)
            {
                // Same steps for the fourth compound, with rows at index 3.
                dataGridView_Input_COCs.Rows.Add();

                MUSTProfile.compoundsNumber = 4;

                dataGridView_Input_COCs.Rows[3].HeaderCell.Value = "C4";
                int height = (dataGridView_Input_COCs.RowTemplate.Height + 1) * 4 + dataGridView_Input_COCs.ColumnHeadersHeight;
                dataGridView_Input_COCs.Size = new System.Drawing.Size(dataGridView_Input_COCs.Size.Width, height);


                pictureBox_InterArea_COCs_C1.Visible = true;
                pictureBox_InterArea_COCs_C2.Visible = true;
                pictureBox_InterArea_COCs_C3.Visible = true;
                pictureBox_InterArea_COCs_C4.Visible = true;
                pictureBox_InterArea_COCs_C5.Visible = false;
                label_InterArea_COCs_C1.Visible = true;
                label_InterArea_COCs_C2.Visible = true;
                label_InterArea_COCs_C3.Visible = true;
                label_InterArea_COCs_C4.Visible = true;
                label_InterArea_COCs_C5.Visible = false;

                dataGridView_Input_SourceConcentration.Rows.Add();
                dataGridView_Input_SourceDecay.Rows.Add();


                dataGridView_timedependent_source1.Rows.Add();
                dataGridView_timedependent_source2.Rows.Add();
                dataGridView_timedependent_source3.Rows.Add();
                dataGridView_timedependent_source4.Rows.Add();
                dataGridView_timedependent_source5.Rows.Add();

     
                dataGridView_Input_Retardation.Rows.Add();
                dataGridView_Input_yieldcoeficient.Rows.Add();
                dataGridView_Input_TransportDecayrate.Rows.Add();

                dataGridView_Input_COCs.Rows[3].Cells[0].Value = "C4";
            }

            else if (dataGridView_Input_COCs.RowCount == 4)
            {
                // Same steps for the fifth and final compound. All five markers and labels become
                // visible.
                dataGridView_Input_COCs.Rows.Add();

                MUSTProfile.compoundsNumber = 5;
                dataGridView_Input_COCs.Rows[4].HeaderCell.Value = "C5";
                int height = (dataGridView_Input_COCs.RowTemplate.Height + 1) * 5 + dataGridView_Input_COCs.ColumnHeadersHeight;
                dataGridView_Input_COCs.Size = new System.Drawing.Size(dataGridView_Input_COCs.Size.Width, height);

                pictureBox_InterArea_COCs_C1.Visible = true;
                pictureBox_InterArea_COCs_C2.Visible = true;
                pictureBox_InterArea_COCs_C3.Visible = true;
                pictureBox_InterArea_COCs_C4.Visible = true;
                pictureBox_InterArea_COCs_C5.Visible = true;
                label_InterArea_COCs_C1.Visible = true;
                label_InterArea_COCs_C2.Visible = true;
                label_InterArea_COCs_C3.Visible = true;
                label_InterArea_COCs_C4.Visible = true;
                label_InterArea_COCs_C5.Visible = true;

                dataGridView_Input_SourceConcentration.Rows.Add();
                dataGridView_Input_SourceDecay.Rows.Add();


                dataGridView_timedependent_source1.Rows.Add();
                dataGridView_timedependent_source2.Rows.Add();
                dataGridView_timedependent_source3.Rows.Add();
                dataGridView_timedependent_source4.Rows.Add();
                dataGridView_timedependent_source5.Rows.Add();

       
                dataGridView_Input_Retardation.Rows.Add();
                dataGridView_Input_yieldcoeficient.Rows.Add();
                dataGridView_Input_TransportDecayrate.Rows.Add();

                dataGridView_Input_COCs.Rows[4].Cells[0].Value = "C5";

            }

            else if (dataGridView_Input_COCs.RowCount == 5)
            {
                // Five is the upper bound, matching the five markers, the five labels and the five
                // time-dependent source grids. No rows are added.
                MessageBox.Show("The maximum number of Constituents of concern is Five");
            }
        }

        /// <summary>
        /// Removes the last compound, at index RowCount - 1, from the COC grid, the chart, every
        /// per-compound grid and MUSTProfile. No middle compound can be removed. Each grid and the
        /// chart's series list must hold an entry at that index, or RemoveAt will throw.
        /// </summary>
        private void bt_COCs_deleteCOCs_Click(object sender, EventArgs e)
        {
            if (dataGridView_Input_COCs.RowCount == 1)
            {
                // At least one compound must remain, so nothing is removed.
                MessageBox.Show("The minimum number of Constituents of concern is One.");
            }

            else if (dataGridView_Input_COCs.RowCount == 2)
            {
                // Two compounds go to one: row 1 is removed and compoundsNumber is set to match.
                dataGridView_Input_COCs.Rows.RemoveAt(1);
                MUSTProfile.compoundsNumber = 1;
                // Clears the removed compound's name slot, so a later add starts that slot with no
                // name.
                MUSTProfile.COCsName[1] = "";


                // Height is recomputed with the same formula as when adding, here for a single
                // row.
                int height = (dataGridView_Input_COCs.RowTemplate.Height + 1) * 1 + dataGridView_Input_COCs.ColumnHeadersHeight;
                dataGridView_Input_COCs.Size = new System.Drawing.Size(dataGridView_Input_COCs.Size.Width, height);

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

                // The chart is assumed to hold one series per compound in the same order, so the
                // series at index 1 belongs to the removed compound.
                chart_sourcefunction.Series.RemoveAt(1);
                dataGridView_Input_SourceConcentration.Rows.RemoveAt(1);
                // In this branch each profile value is zeroed right after its grid row is removed.
                // The other branches zero all values after all removals.
                MUSTProfile.concentration1[1] = 0;
                dataGridView_Input_SourceDecay.Rows.RemoveAt(1);
                MUSTProfile.Sourcedecayrate[1] = 0;

                dataGridView_timedependent_source1.Rows.RemoveAt(1);
                dataGridView_timedependent_source2.Rows.RemoveAt(1);
                dataGridView_timedependent_source3.Rows.RemoveAt(1);
                dataGridView_timedependent_source4.Rows.RemoveAt(1);
                dataGridView_timedependent_source5.Rows.RemoveAt(1);
                // Each time-dependent concentration array holds 11 entries per compound, and all
                // of them, indices 0 through 10, are reset in all five arrays.
                for (var j = 0; j < 11; j++)
                {
                    MUSTProfile.concentrationA1[1][j] = 0;
                    MUSTProfile.concentrationA2[1][j] = 0;
                    MUSTProfile.concentrationA3[1][j] = 0;
                    MUSTProfile.concentrationA4[1][j] = 0;
                    MUSTProfile.concentrationA5[1][j] = 0;
                }

                // With one compound left there are no yield coefficients, so both panels are
                // hidden.
                panel_Input_Transport_yieldcoefficientBtpart.Visible = false;
                panel_Input_Transport_yieldcofficientDBpart.Visible = false;

                dataGridView_Input_Retardation.Rows.RemoveAt(1);
                MUSTProfile.Retardation[1] = 0;
                // Yield coefficients are indexed one lower, so removing the second compound
                // removes row 0 and clears yieldcofficient[0].
                dataGridView_Input_yieldcoeficient.Rows.RemoveAt(0);
                MUSTProfile.yieldcofficient[0] = 0;
                // The transport decay rate uses the compound's own index, 1, like retardation.
                dataGridView_Input_TransportDecayrate.Rows.RemoveAt(1);
                MUSTProfile.decayrate[1] = 0;
               
            }

            else if (dataGridView_Input_COCs.RowCount == 3)
            {
                // Three compounds go to two: index 2 is cleared in every compound-indexed grid and
                // array.
                dataGridView_Input_COCs.Rows.RemoveAt(2);
                MUSTProfile.compoundsNumber = 2;
                MUSTProfile.COCsName[2] = "";

                int height = (dataGridView_Input_COCs.RowTemplate.Height + 1) * 2 + dataGridView_Input_COCs.ColumnHeadersHeight;
                dataGridView_Input_COCs.Size = new System.Drawing.Size(dataGridView_Input_COCs.Size.Width, height);

                pictureBox_InterArea_COCs_C1.Visible = true;
                pictureBox_InterArea_COCs_C2.Visible = true;
                pictureBox_InterArea_COCs_C3.Visible = false;
                pictureBox_InterArea_COCs_C4.Visible = false;
                pictureBox_InterArea_COCs_C5.Visible = false;
                label_InterArea_COCs_C1.Visible = true;
                label_InterArea_COCs_C2.Visible = true;
                label_InterArea_COCs_C3.Visible = false;
                label_InterArea_COCs_C4.Visible = false;
                label_InterArea_COCs_C5.Visible = false;

                // Removes the series for the third compound. All grid rows at index 2 are removed
                // before any profile value is reset.
                chart_sourcefunction.Series.RemoveAt(2);
                dataGridView_Input_SourceConcentration.Rows.RemoveAt(2);
                dataGridView_Input_SourceDecay.Rows.RemoveAt(2);

                dataGridView_timedependent_source1.Rows.RemoveAt(2);
                dataGridView_timedependent_source2.Rows.RemoveAt(2);
                dataGridView_timedependent_source3.Rows.RemoveAt(2);
                dataGridView_timedependent_source4.Rows.RemoveAt(2);
                dataGridView_timedependent_source5.Rows.RemoveAt(2);

                dataGridView_Input_Retardation.Rows.RemoveAt(2);
                // The yield coefficient grid drops row 1, one below the compound index.
                dataGridView_Input_yieldcoeficient.Rows.RemoveAt(1);
                dataGridView_Input_TransportDecayrate.Rows.RemoveAt(2);

                // Resets the removed compound's source values so none of them remain in the
                // profile.
                MUSTProfile.concentration1[2] = 0;
                MUSTProfile.Sourcedecayrate[2] = 0;

                // Clears all 11 time-dependent entries of compound index 2 in each of the five
                // arrays.
                for (var j = 0; j < 11; j++)
                {
                    MUSTProfile.concentrationA1[2][j] = 0;
                    MUSTProfile.concentrationA2[2][j] = 0;
                    MUSTProfile.concentrationA3[2][j] = 0;
                    MUSTProfile.concentrationA4[2][j] = 0;
                    MUSTProfile.concentrationA5[2][j] = 0;
                }

                MUSTProfile.Retardation[2] = 0;
                // Under the one-lower indexing, yieldcofficient[1] belongs to the third compound.
                MUSTProfile.yieldcofficient[1] = 0;
                MUSTProfile.decayrate[2] = 0;
            
            }

            else if (dataGridView_Input_COCs.RowCount == 4)
            {
                // Four compounds go to three, following the same order as the previous branch with
                // index 3.
                dataGridView_Input_COCs.Rows.RemoveAt(3);
                MUSTProfile.compoundsNumber = 3;
                MUSTProfile.COCsName[3] = "";


                int height = (dataGridView_Input_COCs.RowTemplate.Height + 1) * 3 + dataGridView_Input_COCs.ColumnHeadersHeight;
                dataGridView_Input_COCs.Size = new System.Drawing.Size(dataGridView_Input_COCs.Size.Width, height);

                pictureBox_InterArea_COCs_C1.Visible = true;
                pictureBox_InterArea_COCs_C2.Visible = true;
                pictureBox_InterArea_COCs_C3.Visible = true;
                pictureBox_InterArea_COCs_C4.Visible = false;
                pictureBox_InterArea_COCs_C5.Visible = false;
                label_InterArea_COCs_C1.Visible = true;
                label_InterArea_COCs_C2.Visible = true;
                label_InterArea_COCs_C3.Visible = true;
                label_InterArea_COCs_C4.Visible = false;
                label_InterArea_COCs_C5.Visible = false;

                // Removes the fourth compound's chart series before its grid rows.
                chart_sourcefunction.Series.RemoveAt(3);
                dataGridView_Input_SourceConcentration.Rows.RemoveAt(3);
                dataGridView_Input_SourceDecay.Rows.RemoveAt(3);


                dataGridView_timedependent_source1.Rows.RemoveAt(3);
                dataGridView_timedependent_source2.Rows.RemoveAt(3);
                dataGridView_timedependent_source3.Rows.RemoveAt(3);
                dataGridView_timedependent_source4.Rows.RemoveAt(3);
                dataGridView_timedependent_source5.Rows.RemoveAt(3);


                dataGridView_Input_Retardation.Rows.RemoveAt(3);
                // The yield coefficient grid drops row 2 while the other grids drop row 3.
                dataGridView_Input_yieldcoeficient.Rows.RemoveAt(2);
                dataGridView_Input_TransportDecayrate.Rows.RemoveAt(3);

                MUSTProfile.concentration1[3] = 0;
                MUSTProfile.Sourcedecayrate[3] = 0;
                // Clears entries 0 through 10 for compound index 3 in all five time-dependent
                // arrays.
                for (var j = 0; j < 11; j++)
                {
                    MUSTProfile.concentrationA1[3][j] = 0;
                    MUSTProfile.concentrationA2[3][j] = 0;
                    MUSTProfile.concentrationA3[3][j] = 0;
                    MUSTProfile.concentrationA4[3][j] = 0;
                    MUSTProfile.concentrationA5[3][j] = 0;
                }

                MUSTProfile.Retardation[3] = 0;
                // yieldcofficient[2] is the fourth compound's slot under the one-lower indexing.
                MUSTProfile.yieldcofficient[2] = 0;
                MUSTProfile.decayrate[3] = 0;

            }

            else if (dataGridView_Input_COCs.RowCount == 5)
            {
                // Five compounds go to four, which again allows the add button to create a fifth.
                dataGridView_Input_COCs.Rows.RemoveAt(4);
                MUSTProfile.compoundsNumber = 4;
                MUSTProfile.COCsName[4] = "";


                int height = (dataGridView_Input_COCs.RowTemplate.Height + 1) * 4 + dataGridView_Input_COCs.ColumnHeadersHeight;
                dataGridView_Input_COCs.Size = new System.Drawing.Size(dataGridView_Input_COCs.Size.Width, height);


                pictureBox_InterArea_COCs_C1.Visible = true;
                pictureBox_InterArea_COCs_C2.Visible = true;
                pictureBox_InterArea_COCs_C3.Visible = true;
                pictureBox_InterArea_COCs_C4.Visible = true;
                // The fifth marker and label are hidden while C1 through C4 stay visible.
                pictureBox_InterArea_COCs_C5.Visible = false;
                label_InterArea_COCs_C1.Visible = true;
                label_InterArea_COCs_C2.Visible = true;
                label_InterArea_COCs_C3.Visible = true;
                label_InterArea_COCs_C4.Visible = true;
                label_InterArea_COCs_C5.Visible = false;

                // Removes the last chart series, index 4, which holds the fifth compound's source
                // function.
                chart_sourcefunction.Series.RemoveAt(4);
                dataGridView_Input_SourceConcentration.Rows.RemoveAt(4);
                dataGridView_Input_SourceDecay.Rows.RemoveAt(4);


                dataGridView_timedependent_source1.Rows.RemoveAt(4);
                dataGridView_timedependent_source2.Rows.RemoveAt(4);
                dataGridView_timedependent_source3.Rows.RemoveAt(4);
                dataGridView_timedependent_source4.Rows.RemoveAt(4);
                dataGridView_timedependent_source5.Rows.RemoveAt(4);


                dataGridView_Input_Retardation.Rows.RemoveAt(4);
                // The yield coefficient grid drops row 3, its last row when five compounds were
                // present.
                dataGridView_Input_yieldcoeficient.Rows.RemoveAt(3);
                dataGridView_Input_TransportDecayrate.Rows.RemoveAt(4);

                MUSTProfile.concentration1[4] = 0;
                MUSTProfile.Sourcedecayrate[4] = 0;
                // Resets all 11 time-dependent entries of compound index 4 in each of the five
                // arrays.
                for (var j = 0; j < 11; j++)
                {
                    MUSTProfile.concentrationA1[4][j] = 0;
                    MUSTProfile.concentrationA2[4][j] = 0;
                    MUSTProfile.concentrationA3[4][j] = 0;
                    MUSTProfile.concentrationA4[4][j] = 0;
                    MUSTProfile.concentrationA5[4][j] = 0;
                }

                MUSTProfile.Retardation[4] = 0;
                // Clears the fifth compound's yield, retardation and decay slots, so a re-added
                // compound starts from zero.
                MUSTProfile.yieldcofficient[3] = 0;
                MUSTProfile.decayrate[4] = 0;

            }

        }


    }
}
