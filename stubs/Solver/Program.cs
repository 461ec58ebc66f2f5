// Stand-in for the four solver programs MUST starts from its Fortran folder ("1BC line plane
// Animation.exe", "3BC line plane Animation.exe", "1BC TS line plane Animation.exe",
// "3BC TS line plane Animation.exe"). Those programs are not in the repository; this one program is
// built under all four names. It is not the original model: it evaluates the closed-form solutions
// below so that MUST has results to show.
//
// Inputs (from the folder holding type.txt: the exe's own folder, else the working directory):
//   type.txt        line 2 is the boundary, 1 (first-type) or 3 (third-type); P below.
//   newdata.txt     constant or exponential source (layout: Form1.Run.cs, runToolStripMenuItem_Click).
//   newdataforT.txt time-dependent ("TS") source; used when it is the only input file, or when both
//                   exist and the exe name contains " TS ".
//   Each value line is read by its leading number ("1e-5.0" reads as 1e-5); label lines (only a
//   "#label") are skipped; the decay-phase line may be missing (then 1.0). The yield coefficients are
//   read but not used: each compound is computed from its own source.
//
// Formulas. For compound k the value at (x, y, z, t) is the sum over the source regions of
//   C0(t) * X(x, t) * Y(y, x) * Z(z, x),
// with v' = v/R_k, DL = Dx/R_k, DT = Dy/R_k, DV = Dz/R_k and mu = lambda_k/R_k (decay in the aqueous
// phase only, flag 1.0) or mu = lambda_k (both phases, flag 2.0). t = 0 and x = 0 are evaluated at 1e-10.
//   X, first-type (1BC), u = sqrt(v'^2 + 4 mu DL):
//     1/2 exp(x(v'-u)/(2DL)) erfc((x-ut)/(2 sqrt(DL t))) + 1/2 exp(x(v'+u)/(2DL)) erfc((x+ut)/(2 sqrt(DL t)))
//   X, third-type (3BC), mu > 0:
//     v'/(v'+u) exp(x(v'-u)/(2DL)) erfc((x-ut)/(2 sqrt(DL t))) + v'/(v'-u) exp(x(v'+u)/(2DL)) erfc((x+ut)/(2 sqrt(DL t)))
//     + v'^2/(2 mu DL) exp(v'x/DL - mu t) erfc((x+v't)/(2 sqrt(DL t)))
//   X, third-type, mu = 0 (also used when v'^2/(2 mu DL) > 1e10, where the terms above cancel):
//     1/2 erfc((x-v't)/(2 sqrt(DL t))) + sqrt(v'^2 t/(pi DL)) exp(-(x-v't)^2/(4 DL t))
//     - 1/2 (1 + v'x/DL + v'^2 t/DL) exp(v'x/DL) erfc((x+v't)/(2 sqrt(DL t)))
//   Every exp(a) erfc(b) with b >= 0 is computed as exp(a - b^2) erfcx(b), so nothing overflows; in
//   each of them a - b^2 = -(x-v't)^2/(4 DL t) - mu t, which is used as such.
//   Y = 1 in 1D, else 1/2 [erf((y-y1)/(2 sqrt(DT x/v'))) - erf((y-y2)/(2 sqrt(DT x/v')))] with y1, y2
//   the region's Y range; Z = 1 in 1D and 2D, else the same with z, z1, z2 and DV. Regions of zero
//   width (Y2 <= Y1) are skipped, so in 1D only region 1 counts.
//   C0(t): the region's concentration of compound k (Constant), times exp(-lada_k t) (Exponential);
//   TS: sum over steps i of (c_i - c_(i-1)) times the solution at t - (i-1) DETA T for t > (i-1) DETA T,
//   c_0 = 0, and a last step back to 0 at TFINAL * DETA T.
//   Risk (flag 2.0): CDI = C*IR*EF*ED/(BW*AT), risk = CDI*CSF_k, HQ = CDI/RfD_k (0 where RfD_k is 0).
//
// Outputs (P = 1 or 3, k = 1..number of compounds; one number a line, culture-invariant, each file
// ends with a line " #end"):
//   plot types 1-4: "<P>BC C<k> output.txt", with risk also "<P>BC C<k> output RISK.txt" and
//     "<P>BC C<k> output HQ.txt": pairs abscissa, value. Type 1 (breakthrough at X0, Y0, Z0): times
//     t0 + j*dt, j = 0 .. number of times (at least 10 and at most 199, as Form1 shows rows 0..10 and
//     holds 200); types 2-4 (along x, y or z at time t0): 11 evenly spaced points over X0..XL, Y0..YL
//     or Z0..ZL. The abscissa written is the one evaluated (a time or x of 0 appears as 1e-10).
//   plot type 5: "<P>BC C<k> output plane.txt" (with risk also "... output plane RISK.txt" and
//     "... output plane HQ.txt"): the plane X0..XL by Y0..YL at Z0 (z unused below 3D) at time t0,
//     21 x 21 points, as triples x, y, value; x outer, y inner.
//   plot type 6: "<P>BC C<k> output plane T<f>.txt", f = 1..10: the same plane at time t0*f/10.
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace MUST.Solver
{
    internal static class Program
    {
        private static int dimension, compounds, sources, plotType, times, steps;
        private static bool risk, thirdType, timeSteps;
        private static double velocity, dispX, dispY, dispZ, phase = 1.0, exposure;
        private static double timeStep, time0, x0, xL, y0, yL, z0, zL, stepLength;
        private static readonly double[] y1 = new double[5], y2 = new double[5], z1 = new double[5], z2 = new double[5];
        private static readonly double[] lada = new double[5], decay = new double[5], retardation = new double[5];
        private static readonly double[] slope = new double[5], dose = new double[5];
        private static readonly double[,] concentration = new double[5, 5];   // [region, compound]
        private static readonly double[,,] history = new double[5, 10, 5];    // [region, step, compound]

        private static int Main()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            if (!File.Exists(Path.Combine(dir, "type.txt")))
            {
                dir = Directory.GetCurrentDirectory();
            }
            string exe = Path.GetFileName(Assembly.GetEntryAssembly().Location);
            bool hasT = File.Exists(Path.Combine(dir, "newdataforT.txt"));
            bool hasN = File.Exists(Path.Combine(dir, "newdata.txt"));
            if (!hasT && !hasN)
            {
                Console.Error.WriteLine("No newdata.txt or newdataforT.txt in " + dir);
                return 1;
            }
            timeSteps = hasT && (!hasN || exe.Contains(" TS "));
            string typeFile = Path.Combine(dir, "type.txt");
            string[] type = File.Exists(typeFile) ? File.ReadAllLines(typeFile) : new string[0];
            thirdType = type.Length > 1 ? type[1].Trim().StartsWith("3") : exe.StartsWith("3");
            Read(new Lines(Path.Combine(dir, timeSteps ? "newdataforT.txt" : "newdata.txt")));

            string p = Path.Combine(dir, (thirdType ? "3" : "1") + "BC C");
            for (int k = 0; k < compounds; k++)
            {
                string name = p + (k + 1) + " output";
                if (plotType == 5)
                {
                    WritePlane(name + " plane", k, time0);
                }
                else if (plotType == 6)
                {
                    for (int f = 1; f <= 10; f++)
                    {
                        WritePlane(name + " plane T" + f, k, time0 * f / 10.0);
                    }
                }
                else
                {
                    WriteLine(name, k);
                }
            }
            return 0;
        }

        /// <summary>Reads the input lines in the order Form1 writes them.</summary>
        private static void Read(Lines r)
        {
            dimension = (int)Math.Round(r.Value());
            risk = r.Value() > 1.5;
            compounds = Clamp(r.Value(), 1, 5);
            r.Value();
            r.Value();
            r.Value();
            sources = Clamp(r.Value(), 1, 5);
            r.Skip();
            for (int s = 0; s < 5; s++)
            {
                r.Skip();
                y1[s] = r.Value();
                y2[s] = r.Value();
                z1[s] = r.Value();
                z2[s] = r.Value();
            }
            if (!timeSteps)
            {
                for (int s = 0; s < 5; s++)
                {
                    r.Skip();
                    for (int k = 0; k < 5; k++)
                    {
                        concentration[s, k] = r.Value();
                    }
                }
            }
            r.Skip();
            ReadFive(r, lada);
            r.Skip();
            velocity = r.Value();
            r.Skip();
            dispX = r.Value();
            dispY = r.Value();
            dispZ = r.Value();
            r.Skip();
            ReadFive(r, decay);
            r.Skip();
            for (int i = 0; i < 4; i++)
            {
                r.Value();   // yield coefficients g12..g45, not used
            }
            if (r.Next.Contains("#Decay occur"))
            {
                phase = r.Value();
            }
            r.Skip();
            ReadFive(r, retardation);
            r.Skip();
            double ir = r.Value(), ef = r.Value(), ed = r.Value(), bw = r.Value(), at = r.Value();
            exposure = bw * at != 0 ? ir * ef * ed / (bw * at) : 0.0;
            r.Skip();
            r.Skip();
            ReadFive(r, slope);
            r.Skip();
            ReadFive(r, dose);
            plotType = (int)Math.Round(r.Value());
            r.Skip();
            times = (int)Math.Round(r.Value());
            timeStep = r.Value();
            time0 = r.Value();
            x0 = r.Labelled();
            xL = r.Labelled();
            y0 = r.Labelled();
            yL = r.Labelled();
            z0 = r.Labelled();
            zL = r.Labelled();
            if (timeSteps)
            {
                steps = Clamp(r.Labelled(), 0, 10);
                stepLength = r.Labelled();
                if (stepLength <= 0)
                {
                    stepLength = 1.0;
                }
                for (int s = 0; s < 5; s++)
                {
                    for (int i = 0; i < 10; i++)
                    {
                        r.Skip();
                        for (int k = 0; k < 5; k++)
                        {
                            history[s, i, k] = r.Labelled();
                        }
                    }
                }
            }
        }

        private static void ReadFive(Lines r, double[] values)
        {
            for (int i = 0; i < 5; i++)
            {
                values[i] = r.Value();
            }
        }

        private static int Clamp(double value, int min, int max)
        {
            return Math.Max(min, Math.Min(max, (int)Math.Round(value)));
        }

        /// <summary>Plot types 1-4: pairs of abscissa and value.</summary>
        private static void WriteLine(string name, int k)
        {
            int count = plotType == 1 ? Math.Max(10, Math.Min(199, times)) + 1 : 11;
            double[] at = new double[count], c = new double[count];
            for (int j = 0; j < count; j++)
            {
                double f = j / 10.0;
                double x = x0, y = y0, z = z0, t = time0;
                if (plotType == 1)
                {
                    t = at[j] = Math.Max(time0 + j * timeStep, 1e-10);
                }
                else if (plotType == 2)
                {
                    x = at[j] = Math.Max(x0 + f * (xL - x0), 1e-10);
                }
                else if (plotType == 3)
                {
                    y = at[j] = y0 + f * (yL - y0);
                }
                else
                {
                    z = at[j] = z0 + f * (zL - z0);
                }
                c[j] = Concentration(k, x, y, z, t);
            }
            Write(name + ".txt", at, null, c, 1.0);
            if (risk)
            {
                Write(name + " RISK.txt", at, null, c, exposure * slope[k]);
                Write(name + " HQ.txt", at, null, c, dose[k] != 0 ? exposure / dose[k] : 0.0);
            }
        }

        /// <summary>Plot types 5 and 6: triples x, y, value over a 21 x 21 grid at height Z0.</summary>
        private static void WritePlane(string name, int k, double t)
        {
            double[] xs = new double[441], ys = new double[441], c = new double[441];
            for (int i = 0; i <= 20; i++)
            {
                for (int j = 0; j <= 20; j++)
                {
                    int n = i * 21 + j;
                    xs[n] = Math.Max(x0 + i * (xL - x0) / 20.0, 1e-10);
                    ys[n] = y0 + j * (yL - y0) / 20.0;
                    c[n] = Concentration(k, xs[n], ys[n], z0, t);
                }
            }
            Write(name + ".txt", xs, ys, c, 1.0);
            if (risk && plotType == 5)
            {
                Write(name + " RISK.txt", xs, ys, c, exposure * slope[k]);
                Write(name + " HQ.txt", xs, ys, c, dose[k] != 0 ? exposure / dose[k] : 0.0);
            }
        }

        private static void Write(string file, double[] a, double[] b, double[] c, double scale)
        {
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < c.Length; i++)
            {
                text.Append(Number(a[i])).Append('\n');
                if (b != null)
                {
                    text.Append(Number(b[i])).Append('\n');
                }
                text.Append(Number(c[i] * scale)).Append('\n');
            }
            text.Append(" #end\n");
            File.WriteAllText(file, text.ToString());
        }

        private static string Number(double value)
        {
            // Guards against a non-number reaching Form1's Double.Parse when inputs are degenerate
            // (zero or negative velocity or dispersion).
            if (double.IsNaN(value) || double.IsInfinity(value))
            {
                value = 0.0;
            }
            return value.ToString("R", CultureInfo.InvariantCulture);
        }

        /// <summary>The value of compound k at (x, y, z, t): the one evaluation for all plot types.</summary>
        private static double Concentration(int k, double x, double y, double z, double t)
        {
            x = Math.Max(x, 1e-10);
            t = Math.Max(t, 1e-10);
            double r = retardation[k] > 0 ? retardation[k] : 1.0;
            double v = velocity / r, dl = Math.Max(dispX / r, 1e-30);
            double dt = Math.Max(dispY / r, 1e-30), dv = Math.Max(dispZ / r, 1e-30);
            double mu = phase > 1.5 ? decay[k] : decay[k] / r;
            double sum = 0.0;
            for (int s = 0; s < sources; s++)
            {
                if (y2[s] <= y1[s])
                {
                    continue;
                }
                double yz = 1.0;
                if (dimension >= 2)
                {
                    yz *= Spread(y, y1[s], y2[s], dt, x, v);
                }
                if (dimension >= 3)
                {
                    yz *= Spread(z, z1[s], z2[s], dv, x, v);
                }
                if (yz == 0.0)
                {
                    continue;
                }
                if (!timeSteps)
                {
                    sum += concentration[s, k] * Math.Exp(-lada[k] * t) * Inlet(x, t, v, dl, mu) * yz;
                    continue;
                }
                double previous = 0.0;
                for (int i = 0; i <= steps; i++)
                {
                    double c = i < steps ? history[s, i, k] : 0.0;
                    double start = i * stepLength;
                    if (c != previous && t > start)
                    {
                        sum += (c - previous) * Inlet(x, t - start, v, dl, mu) * yz;
                    }
                    previous = c;
                }
            }
            return sum;
        }

        /// <summary>X(x, t) for a unit inlet concentration, first- or third-type.</summary>
        private static double Inlet(double x, double t, double v, double d, double mu)
        {
            double s = 2.0 * Math.Sqrt(d * t);
            double u = Math.Sqrt(v * v + 4.0 * mu * d);
            double w = x - v * t;
            // For every exp(a) erfc(b) below, a - b^2 is this same e (u^2 - v^2 = 4 mu DL).
            double e = -w * w / (4.0 * d * t) - mu * t;
            // x(v'-u)/(2DL) written as -2 mu x/(v'+u), which has no subtraction.
            double a = v + u > 0.0 ? -2.0 * mu * x / (v + u) : 0.0;
            if (!thirdType)
            {
                return 0.5 * ExpErfc(a, (x - u * t) / s, e)
                    + 0.5 * ExpErfc(x * (v + u) / (2.0 * d), (x + u * t) / s, e);
            }
            if (mu > 0.0 && 2.0 * mu * d * 1e10 >= v * v)
            {
                // v'/(v'-u) written as -v'(v'+u)/(4 mu DL), which has no subtraction.
                return v / (v + u) * ExpErfc(a, (x - u * t) / s, e)
                    - v * (v + u) / (4.0 * mu * d) * ExpErfc(x * (v + u) / (2.0 * d), (x + u * t) / s, e)
                    + v * v / (2.0 * mu * d) * ExpErfc(v * x / d - mu * t, (x + v * t) / s, e);
            }
            e = -w * w / (4.0 * d * t);
            return 0.5 * Erfc(w / s) + Math.Sqrt(v * v * t / (Math.PI * d)) * Math.Exp(e)
                - 0.5 * (1.0 + v * x / d + v * v * t / d) * ExpErfc(v * x / d, (x + v * t) / s, e);
        }

        /// <summary>Y(y, x) or Z(z, x): the lateral spread of a region from a to b.</summary>
        private static double Spread(double y, double a, double b, double d, double x, double v)
        {
            double w = 2.0 * Math.Sqrt(d * x / Math.Max(v, 1e-300));
            double p = (y - a) / w, q = (y - b) / w;   // p >= q; erf(p) - erf(q) without cancellation
            if (q >= 0.0)
            {
                return 0.5 * (Erfc(q) - Erfc(p));
            }
            if (p <= 0.0)
            {
                return 0.5 * (Erfc(-p) - Erfc(-q));
            }
            return 0.5 * (2.0 - Erfc(p) - Erfc(-q));
        }

        /// <summary>exp(a) * erfc(b) without overflow, given e = a - b^2 worked out exactly.</summary>
        private static double ExpErfc(double a, double b, double e)
        {
            return b >= 0.0 ? Math.Exp(e) * Erfcx(b) : Math.Exp(a) * Erfc(b);
        }

        private static double Erfc(double x)
        {
            return x >= 0.0 ? Math.Exp(-x * x) * Erfcx(x) : 2.0 - Math.Exp(-x * x) * Erfcx(-x);
        }

        /// <summary>Scaled complementary error function exp(x^2) erfc(x) for x >= 0.</summary>
        private static double Erfcx(double x)
        {
            if (x < 1.5)
            {
                // erf(x) = 2x/sqrt(pi) exp(-x^2) * sum (2x^2)^n / (1*3*...*(2n+1)); all terms positive.
                double sum = 0.0, term = 1.0;
                for (int n = 1; term > 1e-17 * sum; n++)
                {
                    sum += term;
                    term *= 2.0 * x * x / (2 * n + 1);
                }
                return Math.Exp(x * x) - 2.0 * x / Math.Sqrt(Math.PI) * sum;
            }
            // Continued fraction 1/sqrt(pi) / (x + (1/2)/(x + 1/(x + (3/2)/(x + ...)))).
            double f = x;
            for (int n = 120; n > 0; n--)
            {
                f = x + n / 2.0 / f;
            }
            return 1.0 / Math.Sqrt(Math.PI) / f;
        }

        /// <summary>The input file as lines, read in order.</summary>
        private sealed class Lines
        {
            private static readonly Regex Leading = new Regex(@"^\s*[-+]?(\d+\.?\d*|\.\d+)([eE][-+]?\d+)?");
            private readonly string[] lines;
            private int position;

            public Lines(string file)
            {
                lines = File.ReadAllLines(file);
            }

            /// <summary>The next line, not consumed ("" past the end).</summary>
            public string Next => position < lines.Length ? lines[position] : "";

            public void Skip()
            {
                position++;
            }

            /// <summary>The leading number of the next line (0 when there is none).</summary>
            public double Value()
            {
                Match m = Leading.Match(Next);
                position++;
                return m.Success ? double.Parse(m.Value, NumberStyles.Float, CultureInfo.InvariantCulture) : 0.0;
            }

            /// <summary>A label line, then a line with the bare value.</summary>
            public double Labelled()
            {
                Skip();
                return Value();
            }
        }
    }
}
