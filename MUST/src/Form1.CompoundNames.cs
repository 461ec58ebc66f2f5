/*
 * Keeps the form's per-compound input grids in step with the list of compound names. Whenever a
 * cell of the names grid changes, the handler reads every name row and stores the names in the
 * on-screen labels and in MUSTProfile.COCsName. With two to five names it checks for duplicates,
 * and it stops early if it finds one. Otherwise it rewrites the name, symbol, default value and
 * unit cells of the source concentration, source decay, five time-dependent source, retardation,
 * yield coefficient and transport decay grids, row by row. Last, it records the compound count in
 * MUSTProfile.compoundsNumber.
 */
using Kitware.VTK;

using System;
using System.Security.Cryptography;
using System.Text.Json;
using System.Windows.Forms;


namespace MUST
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs after any cell of the names grid changes, whichever row or column it was, and
        /// rebuilds every dependent grid from the whole names grid. So each edit puts the defaults
        /// back in the dependent grids, including values the user typed there earlier.
        /// </summary>
        private void dataGridView_Input_COCs_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            // The handler works only when the transport decay grid has at least one row per name,
            // and at least one name exists. The other grids below are indexed with the same row
            // numbers, so each of them must also hold that many rows before this handler runs.
            if (this.dataGridView_Input_TransportDecayrate.RowCount >= this.dataGridView_Input_COCs.RowCount && this.dataGridView_Input_COCs.RowCount != 0)
            {
                // One branch per name count from one to five, each written out in full. With six
                // or more names no branch matches, so nothing is updated and compoundsNumber keeps
                // its old value.
                if (dataGridView_Input_COCs.RowCount == 1)
                {
                    // Convert.ToString turns an empty (null) cell into an empty string, so the
                    // label shows blank text rather than failing.
                    label_InterArea_COCs_C1.Text = Convert.ToString(dataGridView_Input_COCs.Rows[0].Cells[0].Value);


                    // COCsName is indexed by row, so the array must have at least as many slots as
                    // the largest branch uses, which is five.
                    this.MUSTProfile.COCsName[0] = Convert.ToString(dataGridView_Input_COCs.Rows[0].Cells[0].Value);
                    // Read once here and reused below for the time-dependent grids, which use
                    // their own column count.
                    int dataGridView_Input_SourceConcentration_ColumCount = this.dataGridView_Input_SourceConcentration.ColumnCount;
                    this.dataGridView_Input_SourceConcentration.Rows[0].Cells[0].Value = this.dataGridView_Input_COCs.Rows[0].Cells[0].Value;
                    // Column 0 holds the name and the last column holds the unit, so only the
                    // columns in between get the default. For example, with 4 columns, cells 1 and
                    // 2 get "10.0" and cell 3 gets "mg/L".
                    for (int i = 1; i < dataGridView_Input_SourceConcentration_ColumCount - 1; i++)
                    {
                        this.dataGridView_Input_SourceConcentration.Rows[0].Cells[i].Value = "10.0";
                    }
                    // The unit goes into the last column whatever the column count is, so adding
                    // or removing middle columns does not move it.
                    this.dataGridView_Input_SourceConcentration.Rows[0].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";


                    // Source decay rows follow the fixed layout name, symbol, value, unit in
                    // columns 0 to 3.
                    this.dataGridView_Input_SourceDecay.Rows[0].Cells[0].Value = this.dataGridView_Input_COCs.Rows[0].Cells[0].Value;
                    // The symbol is the prefix joined to the name; for a name "A" this gives
                    // "λ_A". The null-conditional call leaves only "λ_" when the cell is empty.
                    this.dataGridView_Input_SourceDecay.Rows[0].Cells[1].Value = "λ_" + this.dataGridView_Input_COCs.Rows[0].Cells[0].Value?.ToString();
                    this.dataGridView_Input_SourceDecay.Rows[0].Cells[2].Value = "1.0";
                    this.dataGridView_Input_SourceDecay.Rows[0].Cells[3].Value = "1 / year";

                    // From here the variable holds the column count of the first time-dependent
                    // grid, and it is used to index all five of them. So the five grids are
                    // expected to share one column layout.
                    dataGridView_Input_SourceConcentration_ColumCount = this.dataGridView_timedependent_source1.ColumnCount;
                    //Concentration in the source zone over time
                    this.dataGridView_timedependent_source1.Rows[0].Cells[0].Value = this.dataGridView_Input_COCs.Rows[0].Cells[0].Value;
                    this.dataGridView_timedependent_source2.Rows[0].Cells[0].Value = this.dataGridView_Input_COCs.Rows[0].Cells[0].Value;
                    this.dataGridView_timedependent_source3.Rows[0].Cells[0].Value = this.dataGridView_Input_COCs.Rows[0].Cells[0].Value;
                    this.dataGridView_timedependent_source4.Rows[0].Cells[0].Value = this.dataGridView_Input_COCs.Rows[0].Cells[0].Value;
                    this.dataGridView_timedependent_source5.Rows[0].Cells[0].Value = this.dataGridView_Input_COCs.Rows[0].Cells[0].Value;


                    // As in the source concentration grid, the last column of each time-dependent
                    // grid is its unit column.
                    this.dataGridView_timedependent_source1.Rows[0].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";
                    this.dataGridView_timedependent_source2.Rows[0].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";
                    this.dataGridView_timedependent_source3.Rows[0].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";
                    this.dataGridView_timedependent_source4.Rows[0].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";
                    this.dataGridView_timedependent_source5.Rows[0].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";
                    // Fills the middle columns of all five time-dependent grids with the same
                    // start value. The loop bounds are worked out the same way as for the source
                    // concentration grid.
                    for (int i = 1; i < dataGridView_Input_SourceConcentration_ColumCount - 1; i++)
                    {
                        this.dataGridView_timedependent_source1.Rows[0].Cells[i].Value = "10.0";
                        this.dataGridView_timedependent_source2.Rows[0].Cells[i].Value = "10.0";
                        this.dataGridView_timedependent_source3.Rows[0].Cells[i].Value = "10.0";
                        this.dataGridView_timedependent_source4.Rows[0].Cells[i].Value = "10.0";
                        this.dataGridView_timedependent_source5.Rows[0].Cells[i].Value = "10.0";
                    }

                    // With one name the retardation value is written here, next to its row. The
                    // multi-name branches write it after their loop, one fixed value per row
                    // position.
                    this.dataGridView_Input_Retardation.Rows[0].Cells[0].Value = this.dataGridView_Input_COCs.Rows[0].Cells[0].Value;
                    this.dataGridView_Input_Retardation.Rows[0].Cells[1].Value = "R_" + this.dataGridView_Input_COCs.Rows[0].Cells[0].Value?.ToString();
                    this.dataGridView_Input_Retardation.Rows[0].Cells[2].Value = "7.13";
                    this.dataGridView_Input_Retardation.Rows[0].Cells[3].Value = "-";

                    // The transport decay grid is also the grid whose row count the guard at the
                    // top checks.
                    this.dataGridView_Input_TransportDecayrate.Rows[0].Cells[0].Value = this.dataGridView_Input_COCs.Rows[0].Cells[0].Value;
                    this.dataGridView_Input_TransportDecayrate.Rows[0].Cells[1].Value = "K_" + this.dataGridView_Input_COCs.Rows[0].Cells[0].Value?.ToString();
                    this.dataGridView_Input_TransportDecayrate.Rows[0].Cells[2].Value = "2.0";
                    this.dataGridView_Input_TransportDecayrate.Rows[0].Cells[3].Value = "1/yr";


                    // The count is stored only after every grid is filled. The single-name branch
                    // has no duplicate check, so it always gets here.
                    this.MUSTProfile.compoundsNumber = 1;
                }

                else if (dataGridView_Input_COCs.RowCount == 2)
                {
                    // The two-name branch repeats the one-name steps for each row. It adds a
                    // duplicate check and one yield-coefficient row linking the two names.
                    label_InterArea_COCs_C1.Text = Convert.ToString(dataGridView_Input_COCs.Rows[0].Cells[0].Value);
                    label_InterArea_COCs_C2.Text = Convert.ToString(dataGridView_Input_COCs.Rows[1].Cells[0].Value);

                    // The names are stored in the profile before the duplicate check. If a
                    // duplicate is found, COCsName already holds both names, while compoundsNumber
                    // keeps its previous value.
                    this.MUSTProfile.COCsName[0] = Convert.ToString(dataGridView_Input_COCs.Rows[0].Cells[0].Value);
                    this.MUSTProfile.COCsName[1] = Convert.ToString(dataGridView_Input_COCs.Rows[1].Cells[0].Value);

                    // An empty first name is skipped, so two empty cells are not reported as
                    // duplicates. The comparison is ordinal string equality, so names that differ
                    // only in case, such as "A" and "a", both pass.
                    if (this.MUSTProfile.COCsName[0] != "" && this.MUSTProfile.COCsName[0] == this.MUSTProfile.COCsName[1])
                    {
                        MessageBox.Show("Constituents of concern's Name cannot be same.");
                        // Clears the cell being edited rather than the earlier matching one. The
                        // return then skips all grid updates, so the dependent grids keep their
                        // previous contents.
                        this.dataGridView_Input_COCs.CurrentCell.Value = "";
                        return;
                    }

                    // Each pass fills row i of every dependent grid from name row i. The loop
                    // count is fixed to match this branch's name count.
                    for (int i = 0; i < 2; i++)
                    {
                        this.dataGridView_Input_SourceConcentration.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        // Read again on each pass because the same variable is switched to the
                        // time-dependent grid's column count later in the pass.
                        int dataGridView_Input_SourceConcentration_ColumCount = this.dataGridView_Input_SourceConcentration.ColumnCount;
                        // Same middle-column fill as in the one-name branch: it skips the name
                        // column 0 and the unit column at the end.
                        for (int j = 1; j < dataGridView_Input_SourceConcentration_ColumCount - 1; j++)
                        {
                            this.dataGridView_Input_SourceConcentration.Rows[i].Cells[j].Value = "10.0";
                        }
                        this.dataGridView_Input_SourceConcentration.Rows[i].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";

                        // Every source decay row gets the same default "1.0" and unit, whatever
                        // its position.
                        this.dataGridView_Input_SourceDecay.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_Input_SourceDecay.Rows[i].Cells[1].Value = "λ_" + this.dataGridView_Input_COCs.Rows[i].Cells[0].Value?.ToString();
                        this.dataGridView_Input_SourceDecay.Rows[i].Cells[2].Value = "1.0";
                        this.dataGridView_Input_SourceDecay.Rows[i].Cells[3].Value = "1 / year";

                        // From here the variable holds the first time-dependent grid's column
                        // count again, for the five time-dependent grids.
                        dataGridView_Input_SourceConcentration_ColumCount = this.dataGridView_timedependent_source1.ColumnCount;
                        //Concentration in the source zone over time
                        this.dataGridView_timedependent_source1.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_timedependent_source2.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_timedependent_source3.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_timedependent_source4.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_timedependent_source5.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;


                        // Unit cells of the five time-dependent grids for this compound's row.
                        this.dataGridView_timedependent_source1.Rows[i].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";
                        this.dataGridView_timedependent_source2.Rows[i].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";
                        this.dataGridView_timedependent_source3.Rows[i].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";
                        this.dataGridView_timedependent_source4.Rows[i].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";
                        this.dataGridView_timedependent_source5.Rows[i].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";
                        // Default start values for this row in all five time-dependent grids.
                        for (int j = 1; j < dataGridView_Input_SourceConcentration_ColumCount - 1; j++)
                        {
                            this.dataGridView_timedependent_source1.Rows[i].Cells[j].Value = "10.0";
                            this.dataGridView_timedependent_source2.Rows[i].Cells[j].Value = "10.0";
                            this.dataGridView_timedependent_source3.Rows[i].Cells[j].Value = "10.0";
                            this.dataGridView_timedependent_source4.Rows[i].Cells[j].Value = "10.0";
                            this.dataGridView_timedependent_source5.Rows[i].Cells[j].Value = "10.0";
                        }

                        // Only the name, symbol and unit are set inside the loop. The value in
                        // column 2 depends on the row position and is written after the loop.
                        this.dataGridView_Input_Retardation.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_Input_Retardation.Rows[i].Cells[1].Value = "R_" + this.dataGridView_Input_COCs.Rows[i].Cells[0].Value?.ToString();
                        this.dataGridView_Input_Retardation.Rows[i].Cells[3].Value = "-";
                        // Yield coefficients link each name to the one before it, so they start at
                        // the second name. A list of N names fills N-1 yield rows, and the yield
                        // grid needs at least that many rows.
                        if (i != 0)
                        {
                            // Row i-1 is labelled "previous/current". With names A and B this
                            // gives "A/B", with the symbol "G_A/B" in the next cell.
                            this.dataGridView_Input_yieldcoeficient.Rows[i - 1].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i - 1].Cells[0].Value?.ToString() + "/" + this.dataGridView_Input_COCs.Rows[i].Cells[0].Value?.ToString();
                            this.dataGridView_Input_yieldcoeficient.Rows[i - 1].Cells[1].Value = "G_" + this.dataGridView_Input_COCs.Rows[i - 1].Cells[0].Value?.ToString() + "/" + this.dataGridView_Input_COCs.Rows[i].Cells[0].Value?.ToString();
                            // Every yield row gets the same default value, whatever the pair.
                            this.dataGridView_Input_yieldcoeficient.Rows[i - 1].Cells[2].Value = "0.79";
                            this.dataGridView_Input_yieldcoeficient.Rows[i - 1].Cells[3].Value = "-";
                        }

                        // The transport decay value in column 2 is also left for after the loop,
                        // since it differs by row.
                        this.dataGridView_Input_TransportDecayrate.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_Input_TransportDecayrate.Rows[i].Cells[1].Value = "K_" + this.dataGridView_Input_COCs.Rows[i].Cells[0].Value?.ToString();
                        this.dataGridView_Input_TransportDecayrate.Rows[i].Cells[3].Value = "1/yr";
                    }



                    // Defaults go by row position, not by name, so changing the order of the names
                    // moves no values with them. Row 0 always gets 2.0 and row 1 gets 1.0.
                    this.dataGridView_Input_TransportDecayrate.Rows[0].Cells[2].Value = "2.0";
                    this.dataGridView_Input_TransportDecayrate.Rows[1].Cells[2].Value = "1.0";

                    // Retardation defaults by position: row 0 gets 7.13 and row 1 gets 2.87. The
                    // three-, four- and five-name branches start their lists with these same first
                    // values.
                    this.dataGridView_Input_Retardation.Rows[0].Cells[2].Value = "7.13";
                    this.dataGridView_Input_Retardation.Rows[1].Cells[2].Value = "2.87";


                    // Reached only when no duplicate was found, so the stored count always matches
                    // a set of grids that have just been filled.
                    this.MUSTProfile.compoundsNumber = 2;
                }
                else if (dataGridView_Input_COCs.RowCount == 3)
                {
                    // The three-name branch follows the two-name layout, with one more label, one
                    // more profile slot and one more row in each grid.
                    label_InterArea_COCs_C1.Text = Convert.ToString(dataGridView_Input_COCs.Rows[0].Cells[0].Value);
                    label_InterArea_COCs_C2.Text = Convert.ToString(dataGridView_Input_COCs.Rows[1].Cells[0].Value);
                    label_InterArea_COCs_C3.Text = Convert.ToString(dataGridView_Input_COCs.Rows[2].Cells[0].Value);

                    // As in the two-name branch, COCsName is updated before the duplicate checks
                    // can return.
                    this.MUSTProfile.COCsName[0] = Convert.ToString(dataGridView_Input_COCs.Rows[0].Cells[0].Value);
                    this.MUSTProfile.COCsName[1] = Convert.ToString(dataGridView_Input_COCs.Rows[1].Cells[0].Value);
                    this.MUSTProfile.COCsName[2] = Convert.ToString(dataGridView_Input_COCs.Rows[2].Cells[0].Value);

                    // Checks each pair once. Name 0 is compared with names 1 and 2, and the next
                    // check compares name 1 with name 2. A check whose earlier name is empty is
                    // skipped.
                    if (this.MUSTProfile.COCsName[0] != "")
                    {
                        if (this.MUSTProfile.COCsName[0] == this.MUSTProfile.COCsName[1] || this.MUSTProfile.COCsName[0] == this.MUSTProfile.COCsName[2])
                        {
                            MessageBox.Show("Constituents of concern's Name cannot be same.");
                            this.dataGridView_Input_COCs.CurrentCell.Value = "";
                            return;
                        }
                    }

                    // The last pair left is names 1 and 2. The check is skipped when name 1 is
                    // empty, even if name 2 is empty too.
                    if (this.MUSTProfile.COCsName[1] != "")
                    {
                        if (this.MUSTProfile.COCsName[1] == this.MUSTProfile.COCsName[2])
                        {
                            MessageBox.Show("Constituents of concern's Name cannot be same.");
                            this.dataGridView_Input_COCs.CurrentCell.Value = "";
                            return;
                        }
                    }

                    // Same per-row fill as the two-name loop, run for three rows.
                    for (int i = 0; i < 3; i++)
                    {
                        this.dataGridView_Input_SourceConcentration.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        // Read again on each pass because the variable is switched to the first
                        // time-dependent grid's column count later in the pass.
                        int dataGridView_Input_SourceConcentration_ColumCount = this.dataGridView_Input_SourceConcentration.ColumnCount;
                        for (int j = 1; j < dataGridView_Input_SourceConcentration_ColumCount - 1; j++)
                        {
                            this.dataGridView_Input_SourceConcentration.Rows[i].Cells[j].Value = "10.0";
                        }
                        this.dataGridView_Input_SourceConcentration.Rows[i].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";

                        this.dataGridView_Input_SourceDecay.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_Input_SourceDecay.Rows[i].Cells[1].Value = "λ_" + this.dataGridView_Input_COCs.Rows[i].Cells[0].Value?.ToString();
                        this.dataGridView_Input_SourceDecay.Rows[i].Cells[2].Value = "1.0";
                        this.dataGridView_Input_SourceDecay.Rows[i].Cells[3].Value = "1 / year";

                        // The first time-dependent grid's column count is used for all five
                        // time-dependent grids on this row.
                        dataGridView_Input_SourceConcentration_ColumCount = this.dataGridView_timedependent_source1.ColumnCount;
                        //Concentration in the source zone over time
                        this.dataGridView_timedependent_source1.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_timedependent_source2.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_timedependent_source3.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_timedependent_source4.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_timedependent_source5.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;

                        this.dataGridView_timedependent_source1.Rows[i].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";
                        this.dataGridView_timedependent_source2.Rows[i].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";
                        this.dataGridView_timedependent_source3.Rows[i].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";
                        this.dataGridView_timedependent_source4.Rows[i].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";
                        this.dataGridView_timedependent_source5.Rows[i].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";
                        for (int j = 1; j < dataGridView_Input_SourceConcentration_ColumCount - 1; j++)
                        {
                            this.dataGridView_timedependent_source1.Rows[i].Cells[j].Value = "10.0";
                            this.dataGridView_timedependent_source2.Rows[i].Cells[j].Value = "10.0";
                            this.dataGridView_timedependent_source3.Rows[i].Cells[j].Value = "10.0";
                            this.dataGridView_timedependent_source4.Rows[i].Cells[j].Value = "10.0";
                            this.dataGridView_timedependent_source5.Rows[i].Cells[j].Value = "10.0";
                        }

                        this.dataGridView_Input_Retardation.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_Input_Retardation.Rows[i].Cells[1].Value = "R_" + this.dataGridView_Input_COCs.Rows[i].Cells[0].Value?.ToString();
                        this.dataGridView_Input_Retardation.Rows[i].Cells[3].Value = "-";
                        // With names A, B and C this fills yield row 0 as "A/B" and yield row 1 as
                        // "B/C". Only neighbouring pairs are linked, so A and C have no row of
                        // their own.
                        if (i != 0)
                        {
                            this.dataGridView_Input_yieldcoeficient.Rows[i - 1].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i - 1].Cells[0].Value?.ToString() + "/" + this.dataGridView_Input_COCs.Rows[i].Cells[0].Value?.ToString();
                            this.dataGridView_Input_yieldcoeficient.Rows[i - 1].Cells[1].Value = "G_" + this.dataGridView_Input_COCs.Rows[i - 1].Cells[0].Value?.ToString() + "/" + this.dataGridView_Input_COCs.Rows[i].Cells[0].Value?.ToString();
                            this.dataGridView_Input_yieldcoeficient.Rows[i - 1].Cells[2].Value = "0.79";
                            this.dataGridView_Input_yieldcoeficient.Rows[i - 1].Cells[3].Value = "-";
                        }

                        this.dataGridView_Input_TransportDecayrate.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_Input_TransportDecayrate.Rows[i].Cells[1].Value = "K_" + this.dataGridView_Input_COCs.Rows[i].Cells[0].Value?.ToString();
                        this.dataGridView_Input_TransportDecayrate.Rows[i].Cells[3].Value = "1/yr";
                    }



                    // The third row adds 0.7 to the rates shared with the two-name branch.
                    this.dataGridView_Input_TransportDecayrate.Rows[0].Cells[2].Value = "2.0";
                    this.dataGridView_Input_TransportDecayrate.Rows[1].Cells[2].Value = "1.0";
                    this.dataGridView_Input_TransportDecayrate.Rows[2].Cells[2].Value = "0.7";

                    // The third row adds 2.80 to the retardation values shared with the two-name
                    // branch.
                    this.dataGridView_Input_Retardation.Rows[0].Cells[2].Value = "7.13";
                    this.dataGridView_Input_Retardation.Rows[1].Cells[2].Value = "2.87";
                    this.dataGridView_Input_Retardation.Rows[2].Cells[2].Value = "2.80";


                    // Set only after all three rows pass the checks and are filled.
                    this.MUSTProfile.compoundsNumber = 3;
                }
                else if (dataGridView_Input_COCs.RowCount == 4)
                {
                    // The four-name branch extends the same pattern to a fourth label, profile
                    // slot and grid row.
                    label_InterArea_COCs_C1.Text = Convert.ToString(dataGridView_Input_COCs.Rows[0].Cells[0].Value);
                    label_InterArea_COCs_C2.Text = Convert.ToString(dataGridView_Input_COCs.Rows[1].Cells[0].Value);
                    label_InterArea_COCs_C3.Text = Convert.ToString(dataGridView_Input_COCs.Rows[2].Cells[0].Value);
                    label_InterArea_COCs_C4.Text = Convert.ToString(dataGridView_Input_COCs.Rows[3].Cells[0].Value);

                    // All four profile slots are written before the duplicate checks, so a
                    // rejected edit still leaves the new names in COCsName.
                    this.MUSTProfile.COCsName[0] = Convert.ToString(dataGridView_Input_COCs.Rows[0].Cells[0].Value);
                    this.MUSTProfile.COCsName[1] = Convert.ToString(dataGridView_Input_COCs.Rows[1].Cells[0].Value);
                    this.MUSTProfile.COCsName[2] = Convert.ToString(dataGridView_Input_COCs.Rows[2].Cells[0].Value);
                    this.MUSTProfile.COCsName[3] = Convert.ToString(dataGridView_Input_COCs.Rows[3].Cells[0].Value);

                    // Checks every pair in three steps, six comparisons in all: name 0 with names
                    // 1 to 3, name 1 with names 2 and 3, then name 2 with name 3. A step whose
                    // earlier name is empty is skipped.
                    if (this.MUSTProfile.COCsName[0] != "")
                    {
                        if (this.MUSTProfile.COCsName[0] == this.MUSTProfile.COCsName[1] || this.MUSTProfile.COCsName[0] == this.MUSTProfile.COCsName[2] || this.MUSTProfile.COCsName[0] == this.MUSTProfile.COCsName[3])
                        {
                            MessageBox.Show("Constituents of concern's Name cannot be same.");
                            this.dataGridView_Input_COCs.CurrentCell.Value = "";
                            return;
                        }
                    }

                    // Second step: name 1 against the names after it.
                    if (this.MUSTProfile.COCsName[1] != "")
                    {
                        if (this.MUSTProfile.COCsName[1] == this.MUSTProfile.COCsName[2] || this.MUSTProfile.COCsName[1] == this.MUSTProfile.COCsName[3])
                        {
                            MessageBox.Show("Constituents of concern's Name cannot be same.");
                            this.dataGridView_Input_COCs.CurrentCell.Value = "";
                            return;
                        }
                    }

                    // Last step: name 2 against name 3.
                    if (this.MUSTProfile.COCsName[2] != "")
                    {
                        if (this.MUSTProfile.COCsName[2] == this.MUSTProfile.COCsName[3])
                        {
                            MessageBox.Show("Constituents of concern's Name cannot be same.");
                            this.dataGridView_Input_COCs.CurrentCell.Value = "";
                            return;
                        }
                    }

                    // Same per-row fill as the smaller branches, run for four rows.
                    for (int i = 0; i < 4; i++)
                    {
                        this.dataGridView_Input_SourceConcentration.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        // Read again on each pass because the variable is switched to the
                        // time-dependent column count later in the pass.
                        int dataGridView_Input_SourceConcentration_ColumCount = this.dataGridView_Input_SourceConcentration.ColumnCount;
                        for (int j = 1; j < dataGridView_Input_SourceConcentration_ColumCount - 1; j++)
                        {
                            this.dataGridView_Input_SourceConcentration.Rows[i].Cells[j].Value = "10.0";
                        }
                        this.dataGridView_Input_SourceConcentration.Rows[i].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";

                        this.dataGridView_Input_SourceDecay.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_Input_SourceDecay.Rows[i].Cells[1].Value = "λ_" + this.dataGridView_Input_COCs.Rows[i].Cells[0].Value?.ToString();
                        this.dataGridView_Input_SourceDecay.Rows[i].Cells[2].Value = "1.0";
                        this.dataGridView_Input_SourceDecay.Rows[i].Cells[3].Value = "1 / year";

                        // Switches the shared variable to the column count of the first
                        // time-dependent grid.
                        dataGridView_Input_SourceConcentration_ColumCount = this.dataGridView_timedependent_source1.ColumnCount;
                        //Concentration in the source zone over time
                        this.dataGridView_timedependent_source1.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_timedependent_source2.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_timedependent_source3.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_timedependent_source4.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_timedependent_source5.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;

                        this.dataGridView_timedependent_source1.Rows[i].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";
                        this.dataGridView_timedependent_source2.Rows[i].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";
                        this.dataGridView_timedependent_source3.Rows[i].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";
                        this.dataGridView_timedependent_source4.Rows[i].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";
                        this.dataGridView_timedependent_source5.Rows[i].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";
                        for (int j = 1; j < dataGridView_Input_SourceConcentration_ColumCount - 1; j++)
                        {
                            this.dataGridView_timedependent_source1.Rows[i].Cells[j].Value = "10.0";
                            this.dataGridView_timedependent_source2.Rows[i].Cells[j].Value = "10.0";
                            this.dataGridView_timedependent_source3.Rows[i].Cells[j].Value = "10.0";
                            this.dataGridView_timedependent_source4.Rows[i].Cells[j].Value = "10.0";
                            this.dataGridView_timedependent_source5.Rows[i].Cells[j].Value = "10.0";
                        }

                        this.dataGridView_Input_Retardation.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_Input_Retardation.Rows[i].Cells[1].Value = "R_" + this.dataGridView_Input_COCs.Rows[i].Cells[0].Value?.ToString();
                        this.dataGridView_Input_Retardation.Rows[i].Cells[3].Value = "-";
                        // Four names give three yield rows, for the pairs 1/2, 2/3 and 3/4 in list
                        // order.
                        if (i != 0)
                        {
                            this.dataGridView_Input_yieldcoeficient.Rows[i - 1].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i - 1].Cells[0].Value?.ToString() + "/" + this.dataGridView_Input_COCs.Rows[i].Cells[0].Value?.ToString();
                            this.dataGridView_Input_yieldcoeficient.Rows[i - 1].Cells[1].Value = "G_" + this.dataGridView_Input_COCs.Rows[i - 1].Cells[0].Value?.ToString() + "/" + this.dataGridView_Input_COCs.Rows[i].Cells[0].Value?.ToString();
                            this.dataGridView_Input_yieldcoeficient.Rows[i - 1].Cells[2].Value = "0.79";
                            this.dataGridView_Input_yieldcoeficient.Rows[i - 1].Cells[3].Value = "-";
                        }

                        this.dataGridView_Input_TransportDecayrate.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_Input_TransportDecayrate.Rows[i].Cells[1].Value = "K_" + this.dataGridView_Input_COCs.Rows[i].Cells[0].Value?.ToString();
                        this.dataGridView_Input_TransportDecayrate.Rows[i].Cells[3].Value = "1/yr";
                    }

                    // Row 3 adds 0.5 to the rates used by the smaller branches.
                    this.dataGridView_Input_TransportDecayrate.Rows[0].Cells[2].Value = "2.0";
                    this.dataGridView_Input_TransportDecayrate.Rows[1].Cells[2].Value = "1.0";
                    this.dataGridView_Input_TransportDecayrate.Rows[2].Cells[2].Value = "0.7";
                    this.dataGridView_Input_TransportDecayrate.Rows[3].Cells[2].Value = "0.5";

                    // Row 3 adds 1.43 to the retardation values used by the smaller branches.
                    this.dataGridView_Input_Retardation.Rows[0].Cells[2].Value = "7.13";
                    this.dataGridView_Input_Retardation.Rows[1].Cells[2].Value = "2.87";
                    this.dataGridView_Input_Retardation.Rows[2].Cells[2].Value = "2.80";
                    this.dataGridView_Input_Retardation.Rows[3].Cells[2].Value = "1.43";

                    // Set only when all four names pass the checks.
                    this.MUSTProfile.compoundsNumber = 4;
                }

                else if (dataGridView_Input_COCs.RowCount == 5)
                {
                    // The five-name branch is the largest one. Five labels, five profile slots and
                    // five rows in each dependent grid is the upper limit this handler supports.
                    label_InterArea_COCs_C1.Text = Convert.ToString(dataGridView_Input_COCs.Rows[0].Cells[0].Value);
                    label_InterArea_COCs_C2.Text = Convert.ToString(dataGridView_Input_COCs.Rows[1].Cells[0].Value);
                    label_InterArea_COCs_C3.Text = Convert.ToString(dataGridView_Input_COCs.Rows[2].Cells[0].Value);
                    label_InterArea_COCs_C4.Text = Convert.ToString(dataGridView_Input_COCs.Rows[3].Cells[0].Value);
                    label_InterArea_COCs_C5.Text = Convert.ToString(dataGridView_Input_COCs.Rows[4].Cells[0].Value);

                    // Uses all five profile slots. These are written before the checks below can
                    // return.
                    this.MUSTProfile.COCsName[0] = Convert.ToString(dataGridView_Input_COCs.Rows[0].Cells[0].Value);
                    this.MUSTProfile.COCsName[1] = Convert.ToString(dataGridView_Input_COCs.Rows[1].Cells[0].Value);
                    this.MUSTProfile.COCsName[2] = Convert.ToString(dataGridView_Input_COCs.Rows[2].Cells[0].Value);
                    this.MUSTProfile.COCsName[3] = Convert.ToString(dataGridView_Input_COCs.Rows[3].Cells[0].Value);
                    this.MUSTProfile.COCsName[4] = Convert.ToString(dataGridView_Input_COCs.Rows[4].Cells[0].Value);

                    // Four steps cover all ten pairs, each skipped when its earlier name is empty.
                    // The first step compares name 0 with the four names after it.
                    if (this.MUSTProfile.COCsName[0] != "")
                    {
                        if (this.MUSTProfile.COCsName[0] == this.MUSTProfile.COCsName[1] || this.MUSTProfile.COCsName[0] == this.MUSTProfile.COCsName[2] || this.MUSTProfile.COCsName[0] == this.MUSTProfile.COCsName[3] || this.MUSTProfile.COCsName[0] == this.MUSTProfile.COCsName[4])
                        {
                            MessageBox.Show("Constituents of concern's Name cannot be same.");
                            this.dataGridView_Input_COCs.CurrentCell.Value = "";
                            return;
                        }
                    }

                    // Second step: name 1 against names 2 to 4.
                    if (this.MUSTProfile.COCsName[1] != "")
                    {
                        if (this.MUSTProfile.COCsName[1] == this.MUSTProfile.COCsName[2] || this.MUSTProfile.COCsName[1] == this.MUSTProfile.COCsName[3] || this.MUSTProfile.COCsName[1] == this.MUSTProfile.COCsName[4])
                        {
                            MessageBox.Show("Constituents of concern's Name cannot be same.");
                            this.dataGridView_Input_COCs.CurrentCell.Value = "";
                            return;
                        }
                    }

                    // Third step: name 2 against names 3 and 4.
                    if (this.MUSTProfile.COCsName[2] != "")
                    {
                        if (this.MUSTProfile.COCsName[2] == this.MUSTProfile.COCsName[3] || this.MUSTProfile.COCsName[2] == this.MUSTProfile.COCsName[4])
                        {
                            MessageBox.Show("Constituents of concern's Name cannot be same.");
                            this.dataGridView_Input_COCs.CurrentCell.Value = "";
                            return;
                        }
                    }

                    // Last step: name 3 against name 4.
                    if (this.MUSTProfile.COCsName[3] != "")
                    {
                        if (this.MUSTProfile.COCsName[3] == this.MUSTProfile.COCsName[4])
                        {
                            MessageBox.Show("Constituents of concern's Name cannot be same.");
                            this.dataGridView_Input_COCs.CurrentCell.Value = "";
                            return;
                        }
                    }

                    // Same per-row fill as the smaller branches, run for five rows.
                    for (int i = 0; i < 5; i++)
                    {
                        this.dataGridView_Input_SourceConcentration.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        // Read again on each pass because the variable is switched to the
                        // time-dependent column count later in the pass.
                        int dataGridView_Input_SourceConcentration_ColumCount = this.dataGridView_Input_SourceConcentration.ColumnCount;
                        for (int j = 1; j < dataGridView_Input_SourceConcentration_ColumCount - 1; j++)
                        {
                            this.dataGridView_Input_SourceConcentration.Rows[i].Cells[j].Value = "10.0";
                        }
                        this.dataGridView_Input_SourceConcentration.Rows[i].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";

                        this.dataGridView_Input_SourceDecay.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_Input_SourceDecay.Rows[i].Cells[1].Value = "λ_" + this.dataGridView_Input_COCs.Rows[i].Cells[0].Value?.ToString();
                        this.dataGridView_Input_SourceDecay.Rows[i].Cells[2].Value = "1.0";
                        this.dataGridView_Input_SourceDecay.Rows[i].Cells[3].Value = "1 / year";

                        // Switches the shared variable to the first time-dependent grid's column
                        // count for the five time-dependent grids.
                        dataGridView_Input_SourceConcentration_ColumCount = this.dataGridView_timedependent_source1.ColumnCount;
                        //Concentration in the source zone over time
                        this.dataGridView_timedependent_source1.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_timedependent_source2.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_timedependent_source3.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_timedependent_source4.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_timedependent_source5.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;

                        this.dataGridView_timedependent_source1.Rows[i].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";
                        this.dataGridView_timedependent_source2.Rows[i].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";
                        this.dataGridView_timedependent_source3.Rows[i].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";
                        this.dataGridView_timedependent_source4.Rows[i].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";
                        this.dataGridView_timedependent_source5.Rows[i].Cells[dataGridView_Input_SourceConcentration_ColumCount - 1].Value = "mg/L";
                        for (int j = 1; j < dataGridView_Input_SourceConcentration_ColumCount - 1; j++)
                        {
                            this.dataGridView_timedependent_source1.Rows[i].Cells[j].Value = "10.0";
                            this.dataGridView_timedependent_source2.Rows[i].Cells[j].Value = "10.0";
                            this.dataGridView_timedependent_source3.Rows[i].Cells[j].Value = "10.0";
                            this.dataGridView_timedependent_source4.Rows[i].Cells[j].Value = "10.0";
                            this.dataGridView_timedependent_source5.Rows[i].Cells[j].Value = "10.0";
                        }

                        this.dataGridView_Input_Retardation.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_Input_Retardation.Rows[i].Cells[1].Value = "R_" + this.dataGridView_Input_COCs.Rows[i].Cells[0].Value?.ToString();
                        this.dataGridView_Input_Retardation.Rows[i].Cells[3].Value = "-";
                        // Five names give four yield rows, so the yield grid needs at least four
                        // rows for this branch.
                        if (i != 0)
                        {
                            this.dataGridView_Input_yieldcoeficient.Rows[i - 1].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i - 1].Cells[0].Value?.ToString() + "/" + this.dataGridView_Input_COCs.Rows[i].Cells[0].Value?.ToString();
                            this.dataGridView_Input_yieldcoeficient.Rows[i - 1].Cells[1].Value = "G_" + this.dataGridView_Input_COCs.Rows[i - 1].Cells[0].Value?.ToString() + "/" + this.dataGridView_Input_COCs.Rows[i].Cells[0].Value?.ToString();
                            this.dataGridView_Input_yieldcoeficient.Rows[i - 1].Cells[2].Value = "0.79";
                            this.dataGridView_Input_yieldcoeficient.Rows[i - 1].Cells[3].Value = "-";
                        }

                        this.dataGridView_Input_TransportDecayrate.Rows[i].Cells[0].Value = this.dataGridView_Input_COCs.Rows[i].Cells[0].Value;
                        this.dataGridView_Input_TransportDecayrate.Rows[i].Cells[1].Value = "K_" + this.dataGridView_Input_COCs.Rows[i].Cells[0].Value?.ToString();
                        this.dataGridView_Input_TransportDecayrate.Rows[i].Cells[3].Value = "1/yr";
                    }

                    // Full list of position-based rates for five rows: 2.0, 1.0, 0.7, 0.5 and 0.3.
                    // The first four match the four-name branch.
                    this.dataGridView_Input_TransportDecayrate.Rows[0].Cells[2].Value = "2.0";
                    this.dataGridView_Input_TransportDecayrate.Rows[1].Cells[2].Value = "1.0";
                    this.dataGridView_Input_TransportDecayrate.Rows[2].Cells[2].Value = "0.7";
                    this.dataGridView_Input_TransportDecayrate.Rows[3].Cells[2].Value = "0.5";
                    this.dataGridView_Input_TransportDecayrate.Rows[4].Cells[2].Value = "0.3";


                    // Full list of position-based retardation values for five rows. The first four
                    // match the four-name branch, and row 4 adds 5.35.
                    this.dataGridView_Input_Retardation.Rows[0].Cells[2].Value = "7.13";
                    this.dataGridView_Input_Retardation.Rows[1].Cells[2].Value = "2.87";
                    this.dataGridView_Input_Retardation.Rows[2].Cells[2].Value = "2.80";
                    this.dataGridView_Input_Retardation.Rows[3].Cells[2].Value = "1.43";
                    this.dataGridView_Input_Retardation.Rows[4].Cells[2].Value = "5.35";

                    // Recorded last, and only when all five names pass the checks.
                    this.MUSTProfile.compoundsNumber = 5;
                }
            }



        }
    }
}
