using System.Linq;
using System.Windows.Forms;
using System.Text.Json;

namespace MUST

{
    /// <summary>
    /// MUST Profile for Serialzing to Json Dataset.
    /// </summary>
    public class MUSTProfile
    {
        /// <summary>
        /// double: dimension.
        /// </summary>
        public double dimensions { get; set; }
        /// <summary>
        /// double: Risk calculation.
        /// </summary>
        public double Riskcalculation { get; set; }
        /// <summary>
        /// double: Number of dissolved contaminants of concern.
        /// </summary>
        public double compoundsNumber { get; set; }
        /// <summary>
        /// string[]: Name of COCs.
        /// </summary>
        public string[] COCsName { get; set; }
        /// <summary>
        /// 2 sets of x, y and z: Starting point (x y and z) and end point(x y and z)/Width,Length and Height<para> All  measurements are in meters.</para> 
        /// </summary>
        public double[] Domain { get; set; }
        /// <summary>
        /// double: Number of contaminant source areas.
        /// </summary>
        public double sourceNumber { get; set; }
        /// <summary>
        /// 2 sets of x, y and z: Starting point (x y and z) and end point(x y and z)<para> All  measurements are in meters.</para> 
        /// </summary>
        public double[] source1 { get; set; }
        /// <summary>
        /// 2 sets of x, y and z: Starting point (x y and z) and end point(x y and z)<para> All  measurements are in meters.</para> 
        /// </summary>
        public double[] source2 { get; set; }
        /// <summary>
        /// 2 sets of x, y and z: Starting point (x y and z) and end point(x y and z)<para> All  measurements are in meters.</para> 
        /// </summary>
        public double[] source3 { get; set; }
        /// <summary>
        /// 2 sets of x, y and z: Starting point (x y and z) and end point(x y and z)<para> All  measurements are in meters.</para> 
        /// </summary>
        public double[] source4 { get; set; }
        /// <summary>
        /// 2 sets of x, y and z: Starting point (x y and z) and end point(x y and z)<para> All  measurements are in meters.</para> 
        /// </summary>
        public double[] source5 { get; set; }
        /// <summary>
        /// double: Source history.
        /// </summary>
        public double SourceHistory { get; set; }
        /// <summary>
        /// double[]: Contaminant concentration of a corresponding COC in the unit of mol/L.
        /// </summary>
        public double[] concentration1 { get; set; }
        /// <summary>
        /// double[]: Contaminant concentration of a corresponding COC in the unit of mol/L.
        /// </summary>
        public double[] concentration2 { get; set; }
        /// <summary>
        /// double[]: Contaminant concentration of a corresponding COC in the unit of mol/L.
        /// </summary>
        public double[] concentration3 { get; set; }
        /// <summary>
        /// double[]: Contaminant concentration of a corresponding COC in the unit of mol/L.
        /// </summary>
        public double[] concentration4 { get; set; }
        /// <summary>
        /// double[]: Contaminant concentration of a corresponding COC in the unit of mol/L.
        /// </summary>
        public double[] concentration5 { get; set; }
        /// <summary>
        /// double[][]:Contaminant concentration in the unit of mol/L of a corresponding COC in the source area 1.
        /// </summary>
        public double[][] concentrationA1 { get; set; }
        /// <summary>
        /// double[][]:Contaminant concentration in the unit of mol/L of a corresponding COC in the source area 2.
        /// </summary>
        public double[][] concentrationA2 { get; set; }
        /// <summary>
        /// double[][]:Contaminant concentration in the unit of mol/L of a corresponding COC in the source area 3.
        /// </summary>
        public double[][] concentrationA3 { get; set; }
        /// <summary>
        /// double[][]:Contaminant concentration in the unit of mol/L of a corresponding COC in the source area 4.
        /// </summary>
        public double[][] concentrationA4 { get; set; }
        /// <summary>
        /// double[][]:Contaminant concentration in the unit of mol/L of a corresponding COC in the source area 5.
        /// </summary>
        public double[][] concentrationA5 { get; set; }
        /// <summary>
        /// double: number of time points needed to be computed if you want to compute manually.
        /// </summary>
        public double Manually_timepoints_number { get; set; }
        /// <summary>
        /// double[]: The source decay rate in the units of (1/t) is the microbial decay rate of the original free product (LNAPL or DNAPL).
        /// </summary>
        public double[] Sourcedecayrate { get; set; }
        /// <summary>
        /// double: Groundwater flow velocity in the unit of m/yr.
        /// </summary>
        public double velocity { get; set; }
        /// <summary>
        /// double[3]:  the coefficients of longitudinal dispersion, transverse dispersion, and vertical dispersion in the unit of m2/yr.
        /// </summary>
        public double[] Dispersion { get; set; }
        /// <summary>
        /// double[]:  First-order decay rates in the unit of 1/yr.
        /// </summary>
        public double[] decayrate { get; set; }
        /// <summary>
        /// double[]:  Sorbed-phase biodegradation yield coefficient (dimensionless; value greater than or equal to 0).
        /// </summary>
        public double[] yieldcofficient { get; set; }
        /// <summary>
        /// double:  The parameter representing decay choice:<para> (1)first order decay or zero order decay for what is predicted for the whole domain</para> <para>(2)first order decay or zero order decay for what is predicted for the source area only.</para>
        /// </summary>
        public double Decayoccur { get; set; }
        /// <summary>
        /// double[]:  Retardation Factor (Value greater than or equal to 1).
        /// </summary>
        public double[] Retardation { get; set; }
        /// <summary>
        /// double[]: Exposure adjustment: time in the units of years (the accumulation period of the exposure).
        /// </summary>
        public double[] Exposure { get; set; }
        /// <summary>
        /// double[]: The cancer slope factor for a compound.
        /// </summary>
        public double[] SlopeFactor{ get; set; }
        /// <summary>
        /// double[]: Reference dose.
        /// </summary>
        public double[] referencedose { get; set; }
        /// <summary>
        ///  The plot area for the visualized result. 0 for the first tap and 1 for the second tap of the visualization for the result.
        /// </summary>
        public double plottype { get; set; }
        /// <summary>
        /// double[]: The time range from start to end that needs to be computed, in the unit of years.
        /// </summary>
        public double[] Simulationrange { get; set; }
        /// <summary>
        /// 6 sets of x, y and z: when you choose plot type = ‘3D’.<para> This includes:The points for four corners of the plotted area and the points which are the starting point(x,y,z) and the end point(x,y,z) of each measuring lines.</para>
        /// </summary>
        public double[] plotarea { get; set; }



    }
}
