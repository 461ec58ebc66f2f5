using System;
using System.Drawing;
using System.Windows.Forms;

namespace MUST
{
    /// <summary>
    /// Plot type 6 (Concentration Contour Animation, 2D): the plane of each compound at ten times
    /// T*f/10, f = 1..10, shown in turn by timer1 with the current time in label_time. The views,
    /// reading and drawing are those of Result_Plane.
    /// </summary>
    public partial class Result_animation : Result_Plane
    {
        /// <summary>
        /// frames[k, f] is the drawn plane of compound k + 1 at time T*(f + 1)/10.
        /// </summary>
        private Bitmap[,] frames = new Bitmap[5, 10];
        private int count;
        private int frame;

        public Result_animation(string appPath) : base(appPath)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called by Form1 each time the animation view is shown. Reads the ten frames of each
        /// compound, draws them on one colour scale per compound (the lowest and highest value of
        /// all its frames) and starts the animation at the first frame.
        /// </summary>
        public override void tableLayoutPanel16_VisibleChanged(object sender, EventArgs e)
        {
            timer1.Stop();
            string boundary;
            string[] names = ReadType(appPath, out boundary);
            count = names.Length;
            ArrangeViews(tableLayoutPanel16, views, count);
            foreach (PictureBox view in views)
            {
                view.Image = null;
            }
            for (int k = 0; k < count; k++)
            {
                Plane[] planes = new Plane[10];
                double min = double.MaxValue;
                double max = double.MinValue;
                for (int f = 0; f < 10; f++)
                {
                    planes[f] = ReadPlane(appPath + @"Fortran\" + boundary + "BC C" + (k + 1) + " output plane T" + (f + 1) + ".txt");
                    if (planes[f] != null)
                    {
                        min = Math.Min(min, planes[f].Min);
                        max = Math.Max(max, planes[f].Max);
                    }
                }
                for (int f = 0; f < 10; f++)
                {
                    if (frames[k, f] != null)
                    {
                        frames[k, f].Dispose();
                    }
                    frames[k, f] = DrawPlane(names[k], "Concentration [mg/L]", planes[f], min, max);
                }
            }
            frame = 0;
            ShowFrame();
            if (count > 0)
            {
                timer1.Start();
            }
        }

        /// <summary>
        /// Shows the current frame of every compound and its time, f/10 of Form1.simulation_time.
        /// </summary>
        private void ShowFrame()
        {
            for (int k = 0; k < count; k++)
            {
                views[k].Image = frames[k, frame];
            }
            label_time.Text = "Time: " + (Form1.simulation_time * (frame + 1) / 10).ToString("G4") + " yr  (" + (frame + 1) + " / 10)";
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            frame = (frame + 1) % 10;
            ShowFrame();
        }

        /// <summary>
        /// Called by Form1 on the way back to the input pages: stops the animation.
        /// </summary>
        public void Back()
        {
            timer1.Stop();
        }
    }
}
