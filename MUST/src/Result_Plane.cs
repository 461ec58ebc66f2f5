using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MUST
{
    /// <summary>
    /// Plot type 5 (Concentration Contour): one colour-mapped view per compound of the plane the
    /// solver wrote, hosted by Form1 in panel_Result. The static members read the solver files and
    /// draw a plane; Result_animation uses them for its frames.
    /// </summary>
    public partial class Result_Plane : Form
    {
        /// <summary>
        /// One plane read from a solver file: the x and y ranges, the values on the grid
        /// (Value[i, j] at the i-th x and the j-th y, both ascending) and their lowest and highest.
        /// </summary>
        public class Plane
        {
            public double X0, XL, Y0, YL, Min, Max;
            public double[,] Value;
        }

        protected string appPath;
        protected PictureBox[] views;

        public Result_Plane(string appPath)
        {
            InitializeComponent();
            // The folder need not exist yet: nothing is read before the view is shown.
            this.appPath = appPath;
            views = new PictureBox[] { pictureBox_c1, pictureBox_c2, pictureBox_c3, pictureBox_c4, pictureBox_c5 };
        }

        /// <summary>
        /// Called by Form1 each time the contour view is shown. Reads type.txt and the plane of
        /// each compound (the RISK planes in the risk view) and draws them.
        /// </summary>
        public virtual void tableLayoutPanel16_VisibleChanged(object sender, EventArgs e)
        {
            string boundary;
            string[] names = ReadType(appPath, out boundary);
            ArrangeViews(tableLayoutPanel16, views, names.Length);
            string suffix = Form1.concentration_risk == 1 ? " RISK" : "";
            string quantity = Form1.concentration_risk == 1 ? "Cancer risk" : "Concentration [mg/L]";
            for (int k = 0; k < names.Length; k++)
            {
                Plane plane = ReadPlane(appPath + @"Fortran\" + boundary + "BC C" + (k + 1) + " output plane" + suffix + ".txt");
                Image old = views[k].Image;
                views[k].Image = DrawPlane(names[k], quantity, plane, plane?.Min ?? 0, plane?.Max ?? 0);
                if (old != null)
                {
                    old.Dispose();
                }
            }
        }

        /// <summary>
        /// Reads type.txt as Form1 writes it at Run: dimension, boundary digit, "nN", plot type,
        /// then the compound names. Returns the names (none when there is no type.txt).
        /// </summary>
        public static string[] ReadType(string appPath, out string boundary)
        {
            boundary = "1";
            string file = appPath + @"Fortran\type.txt";
            if (!File.Exists(file))
            {
                return new string[0];
            }
            StreamReader sr = new StreamReader(file);
            sr.ReadLine();
            string line_boundary = sr.ReadLine();
            string line_count = sr.ReadLine();
            sr.ReadLine();
            if (line_boundary != null)
            {
                boundary = line_boundary.Trim();
            }
            int count = 0;
            if (line_count != null && line_count.Trim().StartsWith("n"))
            {
                count = Math.Min(5, Convert.ToInt32(line_count.Trim().Substring(1)));
            }
            string[] names = new string[count];
            for (int k = 0; k < count; k++)
            {
                names[k] = sr.ReadLine() ?? "C" + (k + 1);
            }
            sr.Close();
            return names;
        }

        /// <summary>
        /// Reads a plane file: triples of lines x, y, value, ended by " #end". The grid size is the
        /// number of distinct x and y values. Returns null when the file is missing or empty.
        /// </summary>
        public static Plane ReadPlane(string file)
        {
            if (!File.Exists(file))
            {
                return null;
            }
            List<double> x = new List<double>();
            List<double> y = new List<double>();
            List<double> value = new List<double>();
            StreamReader sr = new StreamReader(file);
            while (true)
            {
                string line_x = sr.ReadLine();
                if (line_x == null || line_x.Trim() == "#end")
                {
                    break;
                }
                string line_y = sr.ReadLine();
                string line_value = sr.ReadLine();
                if (line_value == null)
                {
                    break;
                }
                // Double.Parse uses the current culture, as Form1 does for the other result files.
                x.Add(Double.Parse(line_x));
                y.Add(Double.Parse(line_y));
                value.Add(Double.Parse(line_value));
            }
            sr.Close();
            if (value.Count == 0)
            {
                return null;
            }
            Plane plane = new Plane();
            plane.X0 = x.Min();
            plane.XL = x.Max();
            plane.Y0 = y.Min();
            plane.YL = y.Max();
            plane.Min = value.Min();
            plane.Max = value.Max();
            int nx = x.Distinct().Count();
            int ny = y.Distinct().Count();
            plane.Value = new double[nx, ny];
            for (int n = 0; n < value.Count; n++)
            {
                plane.Value[GridIndex(x[n], plane.X0, plane.XL, nx), GridIndex(y[n], plane.Y0, plane.YL, ny)] = value[n];
            }
            return plane;
        }

        /// <summary>
        /// Index of a coordinate on an evenly spaced grid of count points from first to last.
        /// </summary>
        private static int GridIndex(double coordinate, double first, double last, int count)
        {
            if (count < 2 || last == first)
            {
                return 0;
            }
            return (int)Math.Round((coordinate - first) / (last - first) * (count - 1));
        }

        /// <summary>
        /// Lays out the first count views in tableLayoutPanel16: one row up to three compounds,
        /// two rows for four (2 x 2) and five (3 + 2).
        /// </summary>
        public static void ArrangeViews(TableLayoutPanel table, PictureBox[] views, int count)
        {
            int columns = count == 4 ? 2 : Math.Max(1, Math.Min(count, 3));
            int rows = Math.Max(1, (count + columns - 1) / columns);
            table.SuspendLayout();
            table.Controls.Clear();
            table.ColumnStyles.Clear();
            table.RowStyles.Clear();
            table.ColumnCount = columns;
            table.RowCount = rows;
            for (int c = 0; c < columns; c++)
            {
                table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / columns));
            }
            for (int r = 0; r < rows; r++)
            {
                table.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / rows));
            }
            for (int k = 0; k < count; k++)
            {
                table.Controls.Add(views[k], k % columns, k / columns);
            }
            table.ResumeLayout();
        }

        /// <summary>
        /// Draws one plane as a 500 x 420 image: the compound name, the quantity and its range, the
        /// plane coloured from blue (min) to red (max) with values interpolated between grid points,
        /// x and y axes in m, and a colour bar. A null plane draws only the name and a note.
        /// </summary>
        public static Bitmap DrawPlane(string name, string quantity, Plane plane, double min, double max)
        {
            Bitmap bitmap = new Bitmap(500, 420);
            Rectangle area = new Rectangle(70, 72, 320, 290);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Font font = new Font("Microsoft Sans Serif", 9F))
            using (Font titleFont = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold))
            {
                g.Clear(Color.White);
                g.DrawString(name, titleFont, Brushes.Black, 8, 6);
                if (plane == null)
                {
                    g.DrawString("No result file.", font, Brushes.Black, 8, 30);
                    return bitmap;
                }
                g.DrawString(quantity + " from " + min.ToString("G4") + " to " + max.ToString("G4"), font, Brushes.Black, 8, 28);

                int nx = plane.Value.GetLength(0);
                int ny = plane.Value.GetLength(1);
                int[] pixels = new int[area.Width * area.Height];
                for (int py = 0; py < area.Height; py++)
                {
                    // y grows upwards, so the top row of pixels is the last grid row.
                    double v = (ny - 1) * (1.0 - py / (area.Height - 1.0));
                    int j = Math.Max(0, Math.Min((int)v, ny - 2));
                    int j1 = Math.Min(j + 1, ny - 1);
                    double fv = v - j;
                    for (int px = 0; px < area.Width; px++)
                    {
                        double u = (nx - 1) * (px / (area.Width - 1.0));
                        int i = Math.Max(0, Math.Min((int)u, nx - 2));
                        int i1 = Math.Min(i + 1, nx - 1);
                        double fu = u - i;
                        double value = (1 - fu) * (1 - fv) * plane.Value[i, j] + fu * (1 - fv) * plane.Value[i1, j]
                            + (1 - fu) * fv * plane.Value[i, j1] + fu * fv * plane.Value[i1, j1];
                        pixels[py * area.Width + px] = MapColour(value, min, max).ToArgb();
                    }
                }
                using (Bitmap map = new Bitmap(area.Width, area.Height, PixelFormat.Format32bppArgb))
                {
                    BitmapData data = map.LockBits(new Rectangle(0, 0, area.Width, area.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                    Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
                    map.UnlockBits(data);
                    g.DrawImageUnscaled(map, area.X, area.Y);
                }
                g.DrawRectangle(Pens.Black, area);

                // Axes: five ticks on each, values in m.
                StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
                StringFormat centre = new StringFormat { Alignment = StringAlignment.Center };
                for (int t = 0; t <= 4; t++)
                {
                    int tx = area.Left + t * (area.Width - 1) / 4;
                    int ty = area.Bottom - t * (area.Height - 1) / 4;
                    g.DrawLine(Pens.Black, tx, area.Bottom, tx, area.Bottom + 4);
                    g.DrawString((plane.X0 + t * (plane.XL - plane.X0) / 4).ToString("G4"), font, Brushes.Black, tx, area.Bottom + 6, centre);
                    g.DrawLine(Pens.Black, area.Left - 4, ty, area.Left, ty);
                    g.DrawString((plane.Y0 + t * (plane.YL - plane.Y0) / 4).ToString("G4"), font, Brushes.Black, area.Left - 6, ty, right);
                }
                g.DrawString("x [m]", font, Brushes.Black, area.Left + area.Width / 2, area.Bottom + 24, centre);
                g.DrawString("y [m]", font, Brushes.Black, area.Left - 6, area.Top - 16, right);

                // Colour bar from min (bottom) to max (top).
                Rectangle bar = new Rectangle(area.Right + 18, area.Top, 16, area.Height);
                for (int py = 0; py < bar.Height; py++)
                {
                    using (Pen pen = new Pen(MapColour(1.0 - py / (bar.Height - 1.0), 0, 1)))
                    {
                        g.DrawLine(pen, bar.Left, bar.Top + py, bar.Right - 1, bar.Top + py);
                    }
                }
                g.DrawRectangle(Pens.Black, bar);
                StringFormat left = new StringFormat { LineAlignment = StringAlignment.Center };
                for (int t = 0; t <= 4; t++)
                {
                    int ty = bar.Bottom - t * (bar.Height - 1) / 4;
                    g.DrawLine(Pens.Black, bar.Right, ty, bar.Right + 3, ty);
                    g.DrawString((min + t * (max - min) / 4).ToString("G3"), font, Brushes.Black, bar.Right + 4, ty, left);
                }
            }
            return bitmap;
        }

        /// <summary>
        /// Colour of a value on the scale min..max: blue, cyan, green, yellow, red in equal steps.
        /// A value outside the scale takes the end colour; an empty scale is all blue.
        /// </summary>
        private static Color MapColour(double value, double min, double max)
        {
            double t = max > min ? (value - min) / (max - min) : 0;
            if (!(t > 0))
            {
                t = 0;
            }
            t = Math.Min(t, 1) * 4;
            int step = Math.Min((int)t, 3);
            int c = (int)(255 * (t - step));
            if (step == 0)
            {
                return Color.FromArgb(0, c, 255);
            }
            if (step == 1)
            {
                return Color.FromArgb(0, 255, 255 - c);
            }
            if (step == 2)
            {
                return Color.FromArgb(c, 255, 0);
            }
            return Color.FromArgb(255, 255 - c, 0);
        }
    }
}
