/*
 * When the user commits a choice in the plot-type combo box, the handler stores a numeric plot
 * code in MUSTProfile.plottype and rebuilds dataGridView_Input_PlotType with the parameter rows
 * that plot needs. Each row carries a label in its header cell, a symbol in column 0, a default
 * value in column 1 and a unit in column 2. MUSTProfile.Domain supplies the default coordinates:
 * half of an extent for a fixed position, or the full extent for the end of a range.
 * MUSTProfile.dimensions decides which coordinate rows appear in some branches, and every branch
 * ends by resizing the grid to fit its rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using Microsoft.VisualBasic;
using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.SqlClient;
using System.Security.Cryptography;
using Kitware.VTK;
using System.Runtime.Remoting.Messaging;
using Microsoft.SqlServer.Server;
using System.Data.OleDb;
using System.Security.Principal;
using System.DirectoryServices;
using CAMRDA_License;
using System.Text.Json;
using System.Text.Encodings.Web;

namespace MUST
{
    public partial class Form1 : Form
    {
#region MUSTProfile Design Form







        
        #region Input Profile

      
        
        /// <summary>
        /// The first three cases are chosen by SelectedIndex (0, 1, 2), and later cases by exact
        /// item text, so an item's position and its wording both matter. The text tests run only if
        /// the index is not 0 to 2. If no case matches, neither plottype nor the grid changes.
        /// </summary>
        private void comboBox_Input_PlotType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            

            //plot concentration vs time starts here
            if (comboBox_Input_PlotType.SelectedIndex == 0) //Concentration Profile over Time
            {
                // tabledimension ends as the index of the last coordinate row, and the time rows
                // go at tabledimension + 1 to + 3; for example, in 3D the rows x, y, z are 0 to 2,
                // tabledimension is 2, and t_N, ∆t, t_I land at rows 3, 4, 5.
                int tabledimension = 0;

                MUSTProfile.plottype = 1;
                // The grid is cleared before adding, so the Rows[n] indexes below match the order
                // in which rows are added; each Add must come before its Rows[n] writes.
                dataGridView_Input_PlotType.Rows.Clear();
                dataGridView_Input_PlotType.Rows.Add();
                dataGridView_Input_PlotType.Rows[0].HeaderCell.Value = "X-Position";
                dataGridView_Input_PlotType.Rows[0].Cells[0].Value = "x";
                // The fixed x position defaults to the middle of the domain, e.g. Domain[0] = 100
                // gives 50.
                dataGridView_Input_PlotType.Rows[0].Cells[1].Value = MUSTProfile.Domain[0] / 2;
                dataGridView_Input_PlotType.Rows[0].Cells[2].Value = "m";

                // A 1-D problem gets only the x row, leaving tabledimension at 0, so the time rows
                // fill 1 to 3; the y row is added for 2-D and the z row for 3-D.
                if (MUSTProfile.dimensions == 2 || MUSTProfile.dimensions == 3)
                {
                    tabledimension = 1;
                    dataGridView_Input_PlotType.Rows.Add();
                    dataGridView_Input_PlotType.Rows[1].HeaderCell.Value = "Y-Position";
                    dataGridView_Input_PlotType.Rows[1].Cells[0].Value = "y";
                    dataGridView_Input_PlotType.Rows[1].Cells[1].Value = MUSTProfile.Domain[1] / 2;
                    dataGridView_Input_PlotType.Rows[1].Cells[2].Value = "m";

                    if (MUSTProfile.dimensions == 3)
                    {
                        tabledimension = 2;
                        dataGridView_Input_PlotType.Rows.Add();
                        dataGridView_Input_PlotType.Rows[2].HeaderCell.Value = "Z-Position";
                        dataGridView_Input_PlotType.Rows[2].Cells[0].Value = "z";
                        dataGridView_Input_PlotType.Rows[2].Cells[1].Value = MUSTProfile.Domain[2] / 2;
                        dataGridView_Input_PlotType.Rows[2].Cells[2].Value = "m";
                    }
                }

                dataGridView_Input_PlotType.Rows.Add();
                dataGridView_Input_PlotType.Rows[tabledimension + 1].HeaderCell.Value = "Number of times";
                dataGridView_Input_PlotType.Rows[tabledimension + 1].Cells[0].Value = "t_N";
                // Time defaults are stored as strings such as "10.0", while position defaults are
                // the Domain values themselves, so column 1 holds mixed types.
                dataGridView_Input_PlotType.Rows[tabledimension + 1].Cells[1].Value = "10.0";
                dataGridView_Input_PlotType.Rows[tabledimension + 1].Cells[2].Value = "-";

                dataGridView_Input_PlotType.Rows.Add();
                dataGridView_Input_PlotType.Rows[tabledimension + 2].HeaderCell.Value = "Time Increment";
                dataGridView_Input_PlotType.Rows[tabledimension + 2].Cells[0].Value = "∆t";
                dataGridView_Input_PlotType.Rows[tabledimension + 2].Cells[1].Value = "1.0";
                dataGridView_Input_PlotType.Rows[tabledimension + 2].Cells[2].Value = "yr";

                dataGridView_Input_PlotType.Rows.Add();
                dataGridView_Input_PlotType.Rows[tabledimension + 3].HeaderCell.Value = "Initial Value of Time";
                dataGridView_Input_PlotType.Rows[tabledimension + 3].Cells[0].Value = "t_I";
                dataGridView_Input_PlotType.Rows[tabledimension + 3].Cells[1].Value = "0.0";
                dataGridView_Input_PlotType.Rows[tabledimension + 3].Cells[2].Value = "yr";

                // Each row is sized as RowTemplate.Height + 2 plus one column-header height, e.g.
                // 22-pixel rows, 6 rows and a 25-pixel header give 24 * 6 + 25 = 169; only the
                // height changes, and the width is kept.
                int dataGridViewHeight = ((dataGridView_Input_PlotType.RowTemplate.Height + 2) * dataGridView_Input_PlotType.RowCount) + dataGridView_Input_PlotType.ColumnHeadersHeight;
                dataGridView_Input_PlotType.Size = new System.Drawing.Size(dataGridView_Input_PlotType.Width, dataGridViewHeight);
            }
            //plot concentration vs time ends here




            // plot concentration vs X-position starts here
            else if (comboBox_Input_PlotType.SelectedIndex == 1)    //Concentration Profile along X-Direction
            {
                // Starts at 1 because rows 0 and 1 always hold the x range; the time row index is
                // recomputed from it below.
                int tabledimension = 1;

                MUSTProfile.plottype = 2;
                dataGridView_Input_PlotType.Rows.Clear();
                dataGridView_Input_PlotType.Rows.Add();
                dataGridView_Input_PlotType.Rows[0].HeaderCell.Value = "X0-Position";
                dataGridView_Input_PlotType.Rows[0].Cells[0].Value = "x0";
                // The range runs from "0.0" to the full x extent Domain[0], so by default the
                // profile spans the whole x domain.
                dataGridView_Input_PlotType.Rows[0].Cells[1].Value = "0.0";
                dataGridView_Input_PlotType.Rows[0].Cells[2].Value = "m";

                dataGridView_Input_PlotType.Rows.Add();
                dataGridView_Input_PlotType.Rows[1].HeaderCell.Value = "XL-Position";
                dataGridView_Input_PlotType.Rows[1].Cells[1].Value = MUSTProfile.Domain[0];
                dataGridView_Input_PlotType.Rows[1].Cells[0].Value = "xL";
                dataGridView_Input_PlotType.Rows[1].Cells[2].Value = "m";

                // The other coordinates are held fixed at their domain midpoints; only those that
                // exist for the current dimension count are added.
                if (MUSTProfile.dimensions == 2 || MUSTProfile.dimensions == 3)
                {
                    tabledimension = 2;
                    dataGridView_Input_PlotType.Rows.Add();
                    dataGridView_Input_PlotType.Rows[2].HeaderCell.Value = "Y-Position";
                    dataGridView_Input_PlotType.Rows[2].Cells[1].Value = MUSTProfile.Domain[1] / 2;
                    dataGridView_Input_PlotType.Rows[2].Cells[0].Value = "y";
                    dataGridView_Input_PlotType.Rows[2].Cells[2].Value = "m";

                    if (MUSTProfile.dimensions == 3)
                    {
                        tabledimension = 3;
                        dataGridView_Input_PlotType.Rows.Add();
                        dataGridView_Input_PlotType.Rows[3].HeaderCell.Value = "Z-Position";
                        dataGridView_Input_PlotType.Rows[3].Cells[1].Value = MUSTProfile.Domain[2] / 2;
                        dataGridView_Input_PlotType.Rows[3].Cells[0].Value = "z";
                        dataGridView_Input_PlotType.Rows[3].Cells[2].Value = "m";
                    }
                }

                // One time row follows the coordinates; in 1-D the rows are x0, xL, t, so t is at
                // row 2, and in 3-D it is at row 4.
                dataGridView_Input_PlotType.Rows.Add();
                dataGridView_Input_PlotType.Rows[tabledimension + 1].HeaderCell.Value = "Time";               
                dataGridView_Input_PlotType.Rows[tabledimension + 1].Cells[0].Value = "t";
                dataGridView_Input_PlotType.Rows[tabledimension + 1].Cells[1].Value = "20.0";
                dataGridView_Input_PlotType.Rows[tabledimension + 1].Cells[2].Value = "yr";

                int dataGridViewHeight = ((dataGridView_Input_PlotType.RowTemplate.Height + 2) * dataGridView_Input_PlotType.RowCount) + dataGridView_Input_PlotType.ColumnHeadersHeight;
                dataGridView_Input_PlotType.Size = new System.Drawing.Size(dataGridView_Input_PlotType.Width, dataGridViewHeight);
            }
            //plot concentration vs X-position ends here




            // plot concentration vs Y-position starts here
            else if (comboBox_Input_PlotType.SelectedIndex == 2)    //Concentration Profile along Y-Direction
            {
                // Same layout as the x case, but with the y range in rows 0 and 1 and the fixed x
                // position in row 2.
                int tabledimension = 1;

                MUSTProfile.plottype = 3;
                dataGridView_Input_PlotType.Rows.Clear();
                dataGridView_Input_PlotType.Rows.Add();
                dataGridView_Input_PlotType.Rows[0].HeaderCell.Value = "Y0-Position";
                dataGridView_Input_PlotType.Rows[0].Cells[0].Value = "y0";
                dataGridView_Input_PlotType.Rows[0].Cells[1].Value = "0.0";
                dataGridView_Input_PlotType.Rows[0].Cells[2].Value = "m";

                dataGridView_Input_PlotType.Rows.Add();
                dataGridView_Input_PlotType.Rows[1].HeaderCell.Value = "YL-Position";
                // Domain[1] is read whatever the dimension count, so this case needs Domain to
                // have at least two entries.
                dataGridView_Input_PlotType.Rows[1].Cells[1].Value = MUSTProfile.Domain[1];
                dataGridView_Input_PlotType.Rows[1].Cells[0].Value = "yL";
                dataGridView_Input_PlotType.Rows[1].Cells[2].Value = "m";

                // The x row is added for every dimension count, so tabledimension becomes 2
                // without a check; in 2-D the rows are y0, yL, x, t, with t at row 3.
                tabledimension = 2;
                dataGridView_Input_PlotType.Rows.Add();
                dataGridView_Input_PlotType.Rows[2].HeaderCell.Value = "X-Position";
                dataGridView_Input_PlotType.Rows[2].Cells[1].Value = MUSTProfile.Domain[0] / 2;
                dataGridView_Input_PlotType.Rows[2].Cells[0].Value = "x";
                dataGridView_Input_PlotType.Rows[2].Cells[2].Value = "m";

                // Only 3-D adds a fixed z position at the z midpoint, moving the time row to 4.
                if (MUSTProfile.dimensions == 3)
                {
                    tabledimension = 3;
                    dataGridView_Input_PlotType.Rows.Add();
                    dataGridView_Input_PlotType.Rows[3].HeaderCell.Value = "Z-Position";
                    dataGridView_Input_PlotType.Rows[3].Cells[1].Value = MUSTProfile.Domain[2] / 2;
                    dataGridView_Input_PlotType.Rows[3].Cells[0].Value = "z";
                    dataGridView_Input_PlotType.Rows[3].Cells[2].Value = "m";
                }

                dataGridView_Input_PlotType.Rows.Add();
                dataGridView_Input_PlotType.Rows[tabledimension + 1].HeaderCell.Value = "Time";
                dataGridView_Input_PlotType.Rows[tabledimension + 1].Cells[0].Value = "t";
                dataGridView_Input_PlotType.Rows[tabledimension + 1].Cells[1].Value = "20.0";
                dataGridView_Input_PlotType.Rows[tabledimension + 1].Cells[2].Value = "yr";

                int dataGridViewHeight = ((dataGridView_Input_PlotType.RowTemplate.Height + 2) * dataGridView_Input_PlotType.RowCount) + dataGridView_Input_PlotType.ColumnHeadersHeight;
                dataGridView_Input_PlotType.Size = new System.Drawing.Size(dataGridView_Input_PlotType.Width, dataGridViewHeight);
            }
            //plot concentration vs Y-position ends here




            // plot concentration vs Z-position starts here
            else if (comboBox_Input_PlotType.SelectedItem.ToString() == "Concentration Profile along Z-direction")    //Concentration Profile along Z-Direction
                {
                    // The z case reaches this point by item text, not index. It builds five rows
                    // for any dimension count: z0, zL, fixed x, fixed y, then t at row 4. It reads
                    // Domain[0], Domain[1] and Domain[2].
                    int tabledimension = 1;

                    MUSTProfile.plottype = 4;
                    dataGridView_Input_PlotType.Rows.Clear();
                    dataGridView_Input_PlotType.Rows.Add();
                    dataGridView_Input_PlotType.Rows[0].HeaderCell.Value = "Z0-Position";
                    dataGridView_Input_PlotType.Rows[0].Cells[0].Value = "z0";
                    dataGridView_Input_PlotType.Rows[0].Cells[1].Value = "0.0";
                    dataGridView_Input_PlotType.Rows[0].Cells[2].Value = "m";

                    dataGridView_Input_PlotType.Rows.Add();
                    dataGridView_Input_PlotType.Rows[1].HeaderCell.Value = "ZL-Position";
                    // zL defaults to the full z extent, so the profile spans the whole depth from
                    // "0.0".
                    dataGridView_Input_PlotType.Rows[1].Cells[1].Value = MUSTProfile.Domain[2];
                    dataGridView_Input_PlotType.Rows[1].Cells[0].Value = "zL";
                    dataGridView_Input_PlotType.Rows[1].Cells[2].Value = "m";

                    tabledimension = 2;
                    dataGridView_Input_PlotType.Rows.Add();
                    dataGridView_Input_PlotType.Rows[2].HeaderCell.Value = "X-Position";
                    dataGridView_Input_PlotType.Rows[2].Cells[1].Value = MUSTProfile.Domain[0] / 2;
                    dataGridView_Input_PlotType.Rows[2].Cells[0].Value = "x";
                    dataGridView_Input_PlotType.Rows[2].Cells[2].Value = "m";

                    // tabledimension is set to 3 by hand here, not inside a dimension test,
                    // because the y row is always present in this case.
                    tabledimension = 3;
                    dataGridView_Input_PlotType.Rows.Add();
                    dataGridView_Input_PlotType.Rows[3].HeaderCell.Value = "Y-Position";
                    dataGridView_Input_PlotType.Rows[3].Cells[1].Value = MUSTProfile.Domain[1] / 2;
                    dataGridView_Input_PlotType.Rows[3].Cells[0].Value = "y";
                    dataGridView_Input_PlotType.Rows[3].Cells[2].Value = "m";

                    dataGridView_Input_PlotType.Rows.Add();
                    dataGridView_Input_PlotType.Rows[tabledimension + 1].HeaderCell.Value = "Time";
                    dataGridView_Input_PlotType.Rows[tabledimension + 1].Cells[0].Value = "t";
                    dataGridView_Input_PlotType.Rows[tabledimension + 1].Cells[1].Value = "20.0";
                    dataGridView_Input_PlotType.Rows[tabledimension + 1].Cells[2].Value = "yr";

                    int dataGridViewHeight = ((dataGridView_Input_PlotType.RowTemplate.Height + 2) * dataGridView_Input_PlotType.RowCount) + dataGridView_Input_PlotType.ColumnHeadersHeight;
                    dataGridView_Input_PlotType.Size = new System.Drawing.Size(dataGridView_Input_PlotType.Width, dataGridViewHeight);
                }
            //plt concentration vs Z-position ends here



            //Plot Concentration Contour Profile in Horizontal Plane starts here
            else if (comboBox_Input_PlotType.SelectedItem.ToString() == "Concentration Contour" || comboBox_Input_PlotType.SelectedItem.ToString() == "Concentration Contour Animation")
            {
                // The still contour and the animation share one row layout: x range, y range, an
                // optional z position and a time. Only the plot code differs between them.
                int tabledimension = 1;

                // Still contour becomes plot code 5, and the animation becomes 6; any other text
                // cannot reach here because of the enclosing test.
                if (comboBox_Input_PlotType.SelectedItem.ToString() == "Concentration Contour")
                { 
                    MUSTProfile.plottype = 5;
                }
                else
                {
                    MUSTProfile.plottype = 6;
                }
                
                
                dataGridView_Input_PlotType.Rows.Clear();
                dataGridView_Input_PlotType.Rows.Add();
                // The x range spans 0 to Domain[0] and the y range spans 0 to Domain[1], so by
                // default the contour covers the whole horizontal plane.
                dataGridView_Input_PlotType.Rows[0].HeaderCell.Value = "X0-Position";
                dataGridView_Input_PlotType.Rows[0].Cells[0].Value = "x0";
                dataGridView_Input_PlotType.Rows[0].Cells[1].Value = "0.0";
                dataGridView_Input_PlotType.Rows[0].Cells[2].Value = "m";

                dataGridView_Input_PlotType.Rows.Add();
                dataGridView_Input_PlotType.Rows[1].HeaderCell.Value = "XL-Position";
                dataGridView_Input_PlotType.Rows[1].Cells[1].Value = MUSTProfile.Domain[0];
                dataGridView_Input_PlotType.Rows[1].Cells[0].Value = "xL";
                dataGridView_Input_PlotType.Rows[1].Cells[2].Value = "m";

                // tabledimension follows each row as it is added: 2 after y0 and 3 after yL, so
                // without z the time row is at 4.
                tabledimension = 2;
                dataGridView_Input_PlotType.Rows.Add();
                dataGridView_Input_PlotType.Rows[2].HeaderCell.Value = "Y0-Position";
                dataGridView_Input_PlotType.Rows[2].Cells[1].Value = "0.0";
                dataGridView_Input_PlotType.Rows[2].Cells[0].Value = "y0";
                dataGridView_Input_PlotType.Rows[2].Cells[2].Value = "m";

                tabledimension = 3;
                dataGridView_Input_PlotType.Rows.Add();
                dataGridView_Input_PlotType.Rows[3].HeaderCell.Value = "YL-Position";
                dataGridView_Input_PlotType.Rows[3].Cells[1].Value = MUSTProfile.Domain[1];
                dataGridView_Input_PlotType.Rows[3].Cells[0].Value = "yL";
                dataGridView_Input_PlotType.Rows[3].Cells[2].Value = "m";

                // In 3-D the plane is taken at the mid-depth Domain[2] / 2, and tabledimension
                // rises to 4, putting the time row at 5.
                if (MUSTProfile.dimensions == 3)
                {
                    tabledimension = 4;
                    dataGridView_Input_PlotType.Rows.Add();
                    dataGridView_Input_PlotType.Rows[4].HeaderCell.Value = "Z-Position";
                    dataGridView_Input_PlotType.Rows[4].Cells[1].Value = MUSTProfile.Domain[2] / 2;
                    dataGridView_Input_PlotType.Rows[4].Cells[0].Value = "z";
                    dataGridView_Input_PlotType.Rows[4].Cells[2].Value = "m";
                }

                dataGridView_Input_PlotType.Rows.Add();
                // The time row goes just after whichever coordinate row came last, as tracked by
                // tabledimension; the "20.0" year default matches the other single-time plots.
                dataGridView_Input_PlotType.Rows[tabledimension + 1].HeaderCell.Value = "Time";
                dataGridView_Input_PlotType.Rows[tabledimension + 1].Cells[0].Value = "t";
                dataGridView_Input_PlotType.Rows[tabledimension + 1].Cells[1].Value = "20.0";
                dataGridView_Input_PlotType.Rows[tabledimension + 1].Cells[2].Value = "yr";

                // The same height formula is used in every case, so the grid shrinks or grows
                // whenever the row count changes between plot types.
                int dataGridViewHeight = ((dataGridView_Input_PlotType.RowTemplate.Height + 2) * dataGridView_Input_PlotType.RowCount) + dataGridView_Input_PlotType.ColumnHeadersHeight;
                dataGridView_Input_PlotType.Size = new System.Drawing.Size(dataGridView_Input_PlotType.Width, dataGridViewHeight);
            }
            //Plot Concentration Contour Profile in Horizontal Plane ends here


        }
        #endregion


        #endregion



    }





}
