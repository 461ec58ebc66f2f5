/*
 * Switches the results screen between a graph view and a table view for up to five constituents of
 * concern, each with its own chart (chart_c1..chart_c5) and grid panel (panel_datagrid_c1..c5),
 * plus one combined chart. The risk button and the graph/table selector set up a whole view and
 * then show the first N charts or panels, where N is the row count of dataGridView_Input_COCs. The
 * COC selector then narrows the view to one constituent or the combined chart. The back button
 * returns to the input screen, and a further handler keeps a single Domain_information window.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.DirectoryServices;


namespace MUST
{
    public partial class Form1 : Form
    {


        /// <summary>
        /// Handles a user-committed choice in the COC selector. The selected item's text picks one
        /// of three layouts: the combined chart alone, every per-COC chart plus the combined chart,
        /// or a single constituent found by matching its input row. SelectedItem is read without a
        /// null check, so the handler expects an item to be selected.
        /// </summary>
        private void comboBox_result_SelectCOCs_SelectionChangeCommitted(object sender, EventArgs e) // COC 선택
        {
            // Combined view: all five per-COC charts are hidden whatever the row count, and only
            // the combined chart remains in the chart area.
            if (comboBox_result_SelectCOCs.SelectedItem.ToString() == "Compare All Concentration") // 전체 COC비교
            {
                tableLayoutPanel_result_chart.ResumeLayout();
                chart_c1.Visible = false;
                chart_c2.Visible = false;
                chart_c3.Visible = false;
                chart_c4.Visible = false;
                chart_c5.Visible = false;
                chart_result_together.Visible = true;

                tableLayoutPanel_result_chart.SuspendLayout();
                // The panel and the combined chart take the full size of the chart table and sit
                // at offset (5, 2). For example, a 900x450 table gives both a 900x450 size.
                panel_result_chart.Size = new Size(tableLayoutPanel_result_chart.Width, tableLayoutPanel_result_chart.Height);
                chart_result_together.Size = new Size(tableLayoutPanel_result_chart.Width, tableLayoutPanel_result_chart.Height);
                chart_result_together.Left = 5;
                chart_result_together.Top = 2;
                panel_result_chart.Left = 5;
                panel_result_chart.Top = 2;

                tableLayoutPanel_result_datagrid.ResumeLayout();
                // Only one of these independent ifs can match, since RowCount has one value. The
                // matching block shows panels 1 through N. Counts outside 1 to 5 change nothing,
                // and panels beyond N are not hidden here, so they keep whatever visibility they
                // already had.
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
            else if (comboBox_result_SelectCOCs.SelectedItem.ToString() == "All Constituents of concern") // 전체 COC
            {
                // Unlike the combined branch, nothing is hidden or resized here. Charts 1 through
                // N and the combined chart are only switched on, so a chart made visible earlier
                // stays visible.
                tableLayoutPanel_result_chart.ResumeLayout();
                // With three input rows, only the RowCount == 3 block runs and shows chart_c1,
                // chart_c2, chart_c3 and the combined chart. Charts 4 and 5 are left as they were.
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

                tableLayoutPanel_result_datagrid.ResumeLayout();
                // Same row-count rule as the chart block above: grid panels 1 through N are shown
                // for 1 to 5 rows, and no panel is hidden.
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
            else // COC 각각의 항목 선택
            {
                // Both sides of == are typed object, so this is a reference comparison. A branch
                // runs only when the combo holds the same object stored in the first cell of that
                // input row. The chain tests rows 0 to 4 in order and indexes a row only after the
                // earlier tests fail. An index at or past RowCount throws, so the selection must
                // match an existing row before the rows run out.
                if (comboBox_result_SelectCOCs.SelectedItem == dataGridView_Input_COCs.Rows[0].Cells[0].Value)
                {
                    tableLayoutPanel_result_chart.ResumeLayout();
                    // Exactly one per-COC chart is left visible and the combined chart is hidden.
                    // The chart is then stretched to the full chart table.
                    chart_c1.Visible = true;
                    chart_c2.Visible = false;
                    chart_c3.Visible = false;
                    chart_c4.Visible = false;
                    chart_c5.Visible = false;
                    chart_result_together.Visible = false;

                    tableLayoutPanel_result_chart.SuspendLayout();
                    // The chart takes the whole chart table size at offset (5, 2), with no margin
                    // subtracted.
                    chart_c1.Size = new Size(tableLayoutPanel_result_chart.Width, tableLayoutPanel_result_chart.Height);
                    chart_c1.Left = 5;
                    chart_c1.Top = 2;

                    tableLayoutPanel_result_datagrid.ResumeLayout();
                    // The grid side mirrors the chart side: only the matching panel is shown. It
                    // is sized 10 pixels smaller than the grid table in each direction, so a
                    // 600x300 table gives a 590x290 panel, placed at (5, 2).
                    panel_datagrid_c1.Visible = true;
                    panel_datagrid_c2.Visible = false;
                    panel_datagrid_c3.Visible = false;
                    panel_datagrid_c4.Visible = false;
                    panel_datagrid_c5.Visible = false;
                    tableLayoutPanel_result_datagrid.SuspendLayout();
                    panel_datagrid_c1.Size = new Size(tableLayoutPanel_result_datagrid.Width - 10, tableLayoutPanel_result_datagrid.Height - 10);
                    panel_datagrid_c1.Left = 5;
                    panel_datagrid_c1.Top = 2;
                    
                }
                else if (comboBox_result_SelectCOCs.SelectedItem == dataGridView_Input_COCs.Rows[1].Cells[0].Value)
                {
                    // Second input row: same steps as the first, with chart_c2 and
                    // panel_datagrid_c2 as the only visible chart and panel.
                    tableLayoutPanel_result_chart.ResumeLayout();
                    chart_c1.Visible = false;
                    chart_c2.Visible = true;
                    chart_c3.Visible = false;
                    chart_c4.Visible = false;
                    chart_c5.Visible = false;
                    chart_result_together.Visible = false;

                    tableLayoutPanel_result_chart.SuspendLayout();
                    chart_c2.Size = new Size(tableLayoutPanel_result_chart.Width, tableLayoutPanel_result_chart.Height);
                    chart_c2.Left = 5;
                    chart_c2.Top = 2;

                    tableLayoutPanel_result_datagrid.ResumeLayout();
                    panel_datagrid_c1.Visible = false;
                    panel_datagrid_c2.Visible = true;
                    panel_datagrid_c3.Visible = false;
                    panel_datagrid_c4.Visible = false;
                    panel_datagrid_c5.Visible = false;
                    tableLayoutPanel_result_datagrid.SuspendLayout();
                    panel_datagrid_c2.Size = new Size(tableLayoutPanel_result_datagrid.Width - 10, tableLayoutPanel_result_datagrid.Height - 10);
                    panel_datagrid_c2.Left = 5;
                    panel_datagrid_c2.Top = 2;
                }
                else if (comboBox_result_SelectCOCs.SelectedItem == dataGridView_Input_COCs.Rows[2].Cells[0].Value)
                {
                    // Third input row: same steps, with chart_c3 and panel_datagrid_c3.
                    tableLayoutPanel_result_chart.ResumeLayout();
                    chart_c1.Visible = false;
                    chart_c2.Visible = false;
                    chart_c3.Visible = true;
                    chart_c4.Visible = false;
                    chart_c5.Visible = false;
                    chart_result_together.Visible = false;

                    tableLayoutPanel_result_chart.SuspendLayout();
                    chart_c3.Size = new Size(tableLayoutPanel_result_chart.Width, tableLayoutPanel_result_chart.Height);
                    chart_c3.Left = 5;
                    chart_c3.Top = 2;

                    tableLayoutPanel_result_datagrid.ResumeLayout();
                    panel_datagrid_c1.Visible = false;
                    panel_datagrid_c2.Visible = false;
                    panel_datagrid_c3.Visible = true;
                    panel_datagrid_c4.Visible = false;
                    panel_datagrid_c5.Visible = false;
                    tableLayoutPanel_result_datagrid.SuspendLayout();
                    panel_datagrid_c3.Size = new Size(tableLayoutPanel_result_datagrid.Width - 10, tableLayoutPanel_result_datagrid.Height - 10);
                    panel_datagrid_c3.Left = 5;
                    panel_datagrid_c3.Top = 2;
                }
                else if (comboBox_result_SelectCOCs.SelectedItem == dataGridView_Input_COCs.Rows[3].Cells[0].Value)
                {
                    // Fourth input row: same steps, with chart_c4 and panel_datagrid_c4.
                    tableLayoutPanel_result_chart.ResumeLayout();
                    chart_c1.Visible = false;
                    chart_c2.Visible = false;
                    chart_c3.Visible = false;
                    chart_c4.Visible = true;
                    chart_c5.Visible = false;
                    chart_result_together.Visible = false;

                    tableLayoutPanel_result_chart.SuspendLayout();
                    chart_c4.Size = new Size(tableLayoutPanel_result_chart.Width, tableLayoutPanel_result_chart.Height);
                    chart_c4.Left = 5;
                    chart_c4.Top = 2;

                    tableLayoutPanel_result_datagrid.ResumeLayout();
                    panel_datagrid_c1.Visible = false;
                    panel_datagrid_c2.Visible = false;
                    panel_datagrid_c3.Visible = false;
                    panel_datagrid_c4.Visible = true;
                    panel_datagrid_c5.Visible = false;
                    tableLayoutPanel_result_datagrid.SuspendLayout();
                    panel_datagrid_c4.Size = new Size(tableLayoutPanel_result_datagrid.Width - 10, tableLayoutPanel_result_datagrid.Height - 10);
                    panel_datagrid_c4.Left = 5;
                    panel_datagrid_c4.Top = 2;
                }
                else if (comboBox_result_SelectCOCs.SelectedItem == dataGridView_Input_COCs.Rows[4].Cells[0].Value)
                {
                    // Fifth input row: same steps, with chart_c5 and panel_datagrid_c5. No sixth
                    // row is checked, so a selection matching none of rows 0 to 4 changes nothing.
                    tableLayoutPanel_result_chart.ResumeLayout();
                    chart_c1.Visible = false;
                    chart_c2.Visible = false;
                    chart_c3.Visible = false;
                    chart_c4.Visible = false;
                    chart_c5.Visible = true;
                    chart_result_together.Visible = false;

                    tableLayoutPanel_result_chart.SuspendLayout();
                    chart_c5.Size = new Size(tableLayoutPanel_result_chart.Width, tableLayoutPanel_result_chart.Height);
                    chart_c5.Left = 5;
                    chart_c5.Top = 2;

                    tableLayoutPanel_result_datagrid.ResumeLayout();
                    panel_datagrid_c1.Visible = false;
                    panel_datagrid_c2.Visible = false;
                    panel_datagrid_c3.Visible = false;
                    panel_datagrid_c4.Visible = false;
                    panel_datagrid_c5.Visible = true;
                    tableLayoutPanel_result_datagrid.SuspendLayout();
                    panel_datagrid_c5.Size = new Size(tableLayoutPanel_result_datagrid.Width - 10, tableLayoutPanel_result_datagrid.Height - 10);
                    panel_datagrid_c5.Left = 5;
                    panel_datagrid_c5.Top = 2;
                }
            }
        }

        /// <summary>
        /// Opens the results in graph mode. It records a mode value in a shared field, shows the
        /// chart table filling the result panel with the grid table hidden, resets both selectors,
        /// and then shows the per-COC charts for the current row count.
        /// </summary>
        private void bt_Result_risk_Click(object sender, EventArgs e) // 노출 위험도 결과
        {
            // concentration_risk is a field shared with other parts of the form. This handler
            // always stores 1 in it before building the view.
            concentration_risk = 1;

            // panel_Result is hidden while docking and visibility change and shown again once the
            // chart table is in place.
            panel_Result.Visible = false;
            tableLayoutPanel_result_chart.Dock = DockStyle.Fill;
            tableLayoutPanel_result_datagrid.Visible = false;
            panel_result_CBSelectRisk.Visible = true;
            tableLayoutPanel_result_chart.Visible = true;
            panel_Result.Visible = true; 
            // Setting SelectedItem from code does not raise SelectionChangeCommitted, which fires
            // only for user choices. The selector handlers therefore do not run here, and the
            // chart visibility below is applied directly.
            comboBox_result_SelectCOCs.SelectedItem = "All Constituents of concern";
            comboBox_result_graph.SelectedItem = "Graph";

            tableLayoutPanel_result_chart.ResumeLayout();
            // Same cumulative rule as in the selector handler: for 1 to 5 input rows, charts 1
            // through N and the combined chart are shown, and other counts change nothing.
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
        /// Rebuilds the result view when the user commits a choice. It reads comboBox_result_graph,
        /// not the control named in the handler, and a null selection there would throw on
        /// ToString. "Graph" selects the chart layout; any other item selects the table layout.
        /// </summary>
        private void comboBox_result_SelectRisk_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_result_graph.SelectedItem.ToString() == "Graph")
            {
                // Graph mode: the chart table fills the panel and the grid table is hidden. The
                // show-value button is offered, and the COC selector is reset to the
                // all-constituents entry, which is set from code and raises no handler.
                panel_Result.Visible = false;
                tableLayoutPanel_result_chart.Dock = DockStyle.Fill;
                tableLayoutPanel_result_datagrid.Visible = false;
                panel_result_CBSelectRisk.Visible = true;
                bt_result_ShowValue.Visible = true;
                panel_Result.Visible = true;
                tableLayoutPanel_result_chart.Visible = true;
                comboBox_result_SelectCOCs.SelectedItem = "All Constituents of concern";

                tableLayoutPanel_result_chart.ResumeLayout();
                // For 1 to 5 input rows, shows charts 1 through N plus the combined chart. Charts
                // already visible are not hidden.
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
            else
            {
                // Table mode: the chart table is set visible and later hidden within the same
                // handler, so the final state is chart table hidden, grid table docked to fill and
                // visible. The show-value button is hidden and the COC selector panel is shown.
                panel_Result.Visible = false;
                tableLayoutPanel_result_datagrid.Dock = DockStyle.Fill;
                tableLayoutPanel_result_chart.Visible = true;
                tableLayoutPanel_result_datagrid.Visible = false;
                panel_result_CBSelectRisk.Visible = true;
                panel_Result.Visible = true;
                tableLayoutPanel_result_chart.Visible = false;
                tableLayoutPanel_result_datagrid.Visible = true;
                bt_result_ShowValue.Visible = false;
                panel_result_CBSelectCOCs.Visible = true;
                comboBox_result_SelectCOCs.SelectedItem = "All Constituents of concern";
                tableLayoutPanel_result_datagrid.ResumeLayout();
                // Shows grid panels 1 through N for 1 to 5 input rows. Panels outside that range
                // keep their earlier visibility.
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

        /// <summary>
        /// Leaves the results screen. It restores the six input-step buttons, hides the result-only
        /// buttons including itself, calls result_Animation.Back(), and brings the split container
        /// back to fill the form while panel_Result is hidden.
        /// </summary>
        private void bt_back_Click(object sender, EventArgs e)
        {
            bt_COCs.Visible = true;
            bt_Geometry.Visible = true;
            bt_Source.Visible = true;
            bt_Transport.Visible = true;
            bt_ExposureCalculation.Visible = true;
            bt_OutputMethod.Visible = true;
            bt_concentration.Visible = false;
            bt_Result_risk.Visible = false;
            bt_back.Visible = false;
            result_Animation.Back();

            splitContainer1.Visible = true;
            splitContainer1.Dock = DockStyle.Fill;
            panel_Result.Visible = false;
        }
        
        /// <summary>
        /// Clicking the 1D picture checks its radio button, so the image works as a larger click
        /// target for the same choice.
        /// </summary>
        private void pictureBox_dimension_1D_Click(object sender, EventArgs e)
        {
            radioButton_dimension_1D.Checked = true;
        }

        /// <summary>
        /// Clicking the 2D picture checks the 2D radio button.
        /// </summary>
        private void pictureBox_dimension_2D_Click(object sender, EventArgs e)
        {
            radioButton_dimension_2D.Checked = true;
        }

        /// <summary>
        /// Clicking the 3D picture checks the 3D radio button.
        /// </summary>
        private void pictureBox_dimension_3D_Click(object sender, EventArgs e)
        {
            radioButton_dimension_3D.Checked = true;
        }

        /// <summary>
        /// Holds the last Domain_information window this form created, so a later click can bring
        /// it back instead of opening another.
        /// </summary>
        Domain_information Domain_information;
        private void bt_Domain_information_Click(object sender, EventArgs e)
        {
            // Application.OpenForms lists only forms that are currently open. While a window of
            // this type is open, the stored instance is shown again and no new one is built. After
            // it has been closed, the check fails and a fresh window replaces the field's value.
            if (Application.OpenForms.OfType<Domain_information>().Any())
            {
                this.Domain_information.Show();
                return;
            }
            Domain_information = new Domain_information();
            Domain_information.Show();
        }
    }
}
