/*
 * Main window of the MUST program, holding the shared result arrays, the min/max trackers, the
 * status flags and the controls of the input and result pages. The constructor runs in a fixed
 * order. It resolves a per-user folder under ApplicationData, builds the result helpers with that
 * path, and asks the native license library for a privilege record. Only when that record's Valid
 * field equals 1 does it go on to prepare the Output and Fortran folders, copy the program's
 * Fortran folder into the user folder, and show the COC input page. It then seeds the MUSTProfile
 * object with default sizes and values that the input grids and later steps read.
 */
using System;
using System.ComponentModel;
using System.DirectoryServices;
using System.Drawing;
using System.IO;
using System.Media;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Kitware.VTK;


namespace MUST
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Child form for the 1D interaction area; the constructor sets its TopLevel to false so it
        /// can be placed inside another control instead of opening as its own window.
        /// </summary>
        private Interaction_Area_1D interaction_Area_1D = new Interaction_Area_1D();
        /// <summary>
        /// Created at construction like the 1D area above; the field keeps the same name as its
        /// type, so inside this class the name refers to this instance.
        /// </summary>
        private Interaction_Area_SourceRegion Interaction_Area_SourceRegion = new Interaction_Area_SourceRegion();
        /// <summary>
        /// Profile object that carries every model input. The constructor allocates its arrays and
        /// fills the defaults, so code reading it after construction finds non-null arrays of fixed
        /// length.
        /// </summary>
        private MUSTProfile MUSTProfile = new MUSTProfile();
        private Result_animation result_Animation;
        Result_Plane Result_Plane;

        /// <summary>
        /// Relative placeholder; the constructor replaces it with the per-user ApplicationData
        /// folder, which ends in a backslash so that names can be appended directly.
        /// </summary>
        string appPath = @".\";
        /// <summary>
        /// Relative placeholder; the constructor replaces it with appPath + "Fortran" once the
        /// license check passes.
        /// </summary>
        string fortranPath = @".\Fortran";
        /// <summary>
        /// Relative placeholder; the constructor replaces it with appPath + "Output" once the
        /// license check passes. Until then it still points at the working directory.
        /// </summary>
        string outputPath = @".\Output";

        /// <summary>
        /// Width, in characters, to which the license path is right-padded with spaces before it
        /// goes to the native library, so the char array always has exactly this length.
        /// </summary>
        public const int LENLICENSEPATH = 500;
        /// <summary>
        /// Lengths of the other text fields tied to the license call. They are declared next to the
        /// path length but the shown constructor does not use them.
        /// </summary>
        public const int LENPRODUCTKEY = 20;
        public const int LENPRIVILEGE = 40;
        public const int LENERROR = 80;

        /// <summary>
        /// Two paired 200-slot buffers, one for values and one for their times, the same length as
        /// the COC region coordinate buffers below.
        /// </summary>
        public double[] data = new double[200];
        public double[] time = new double[200];
        /// <summary>
        /// Point coordinates, up to 1000 points. The c1..c5 arrays below have the same length, so
        /// index i in each refers to the same point.
        /// </summary>
        public double[] xarray = new double[1000];
        public double[] yarray = new double[1000];
        public double[] zarray = new double[1000];
        /// <summary>
        /// Concentration per point for each of the five COCs; the five slots match the five charts,
        /// grids and name labels declared below.
        /// </summary>
        public double[] c1_array = new double[1000];
        public double[] c2_array = new double[1000];
        public double[] c3_array = new double[1000];
        public double[] c4_array = new double[1000];
        public double[] c5_array = new double[1000];
        /// <summary>
        /// Risk values per point for the five COCs, indexed like the concentration arrays above.
        /// </summary>
        public double[] c1_risk_array = new double[1000];
        public double[] c2_risk_array = new double[1000];
        public double[] c3_risk_array = new double[1000];
        public double[] c4_risk_array = new double[1000];
        public double[] c5_risk_array = new double[1000];

        /// <summary>
        /// Region coordinates held as two parallel 200-slot arrays, so index i of X and Y together
        /// form one pair.
        /// </summary>
        public double[] X_cocregion = new double[200];
        public double[] Y_cocregion = new double[200];

        /// <summary>
        /// Upper trackers for each COC's concentration start at 0, while the matching lower
        /// trackers below start at 1000.
        /// </summary>
        public double c1_max = 0;
        public double c2_max = 0;
        public double c3_max = 0;
        public double c4_max = 0;
        public double c5_max = 0;

        /// <summary>
        /// Same 0-start upper trackers for the risk values of each COC.
        /// </summary>
        public double c1_risk_max = 0;
        public double c2_risk_max = 0;
        public double c3_risk_max = 0;
        public double c4_risk_max = 0;
        public double c5_risk_max = 0;

        /// <summary>
        /// Lower trackers start at 1000, which is the opposite end of the range from the upper
        /// trackers that start at 0.
        /// </summary>
        public double c1_min = 1000;
        public double c2_min = 1000;
        public double c3_min = 1000;
        public double c4_min = 1000;
        public double c5_min = 1000;

        public double c1_risk_min = 1000;
        public double c2_risk_min = 1000;
        public double c3_risk_min = 1000;
        public double c4_risk_min = 1000;
        public double c5_risk_min = 1000;

        /// <summary>
        /// Single overall risk maximum across the COCs, starting at 0 like the per-COC maxima.
        /// </summary>
        public double max_risk_value = 0;

        /// <summary>
        /// Coordinate extents, following the same 0 / 1000 starting pattern as the concentration
        /// trackers.
        /// </summary>
        public double x_max = 0;
        public double y_max = 0;
        public double z_max = 0;

        public double x_min = 1000;
        public double y_min = 1000;
        public double z_min = 1000;


        /// <summary>
        /// Counters and the current time step index. The C# default of 0 applies where no
        /// initializer is written.
        /// </summary>
        public int count;
        public int count_h = 0;
        public int count_id = 0;
        public int length;
        public int NowTimeStep;

        public int direction;

        /// <summary>
        /// One flag per COC, named in the same c1..c5 order as the arrays above.
        /// </summary>
        public bool large_1;
        public bool large_2;
        public bool large_3;
        public bool large_4;
        public bool large_5;

        public bool timer1_flag;
        /// <summary>
        /// Static, so one value is shared by every Form1 instance and can be read through the class
        /// name without a form reference.
        /// </summary>
        public static double simulation_time;

        /// <summary>
        /// Probe point coordinates and two y and two z bounds of a plane, all left at their default
        /// of 0 until set.
        /// </summary>
        public double px;
        public double py;
        public double pz;
        public double plane_y1;
        public double plane_y2;
        public double plane_z1;
        public double plane_z2;

        /// <summary>
        /// Five chart series slots, one per COC. The array is allocated, but every element stays
        /// null until a Series is assigned to it.
        /// </summary>
        public System.Windows.Forms.DataVisualization.Charting.Series[] Series_History = new System.Windows.Forms.DataVisualization.Charting.Series[5];

        /// <summary>
        /// Five flags, one per COC. The *_exist and *_flag arrays below have six entries, one more
        /// than the number of COCs.
        /// </summary>
        public bool[] flag = new bool[5];
        public bool[] time_exist = new bool[6];
        public bool[] vts_exist = new bool[6];
        public bool[] vts_risk_exist = new bool[6];
        public bool[] scalar_flag = new bool[6];
        public bool[] scalar_risk_flag = new bool[6];
        public bool[] cube_flag = new bool[6];
        public bool[] cube_risk_flag = new bool[6];


        /// <summary>
        /// Starts false, so a new form begins in the not-reset state.
        /// </summary>
        public bool reset_status = false;

        public double Time;


        /// <summary>
        /// Static integer switches shared across instances like simulation_time. Both start at 0
        /// and are written as 0/1-style integers rather than bool.
        /// </summary>
        public static int anima_ornot = 0;
        public static int concentration_risk = 0;

        /// <summary>
        /// Starts false, so the arrow text is treated as absent until it is created.
        /// </summary>
        public bool arrow_text_exist = false;
        public double velocity;

        /// <summary>
        /// Text state for the current project, the working path and a stored control name; all are
        /// null until assigned.
        /// </summary>
        public string project_ID;
        public string path;
        public string whichcontrol_name;

        /// <summary>
        /// Designer-managed controls. Names ending in DBpart and Btpart pair a grid panel with the
        /// button panel that shows or hides it on each input page.
        /// </summary>
        private IContainer components;
        private Button bt_OutputMethod;
        private Button bt_concentration;
        private Button bt_COCs;
        private Button bt_ExposureCalculation;
        private Button bt_Geometry;
        private Button bt_Source;
        private TableLayoutPanel tableLayoutPanel_result_chart;
        private Chart chart_c5;
        private Chart chart_c4;
        private Chart chart_c3;
        private Chart chart_c2;
        private Chart chart_c1;
        private TableLayoutPanel tableLayoutPanel_result_datagrid;
        private Panel panel_datagrid_c5;
        private DataGridView dataGridView_c5;
        private Label label_datagrid_c5name;
        private Panel panel_datagrid_c4;
        private DataGridView dataGridView_c4;
        private Label label_datagrid_c4name;
        private Panel panel_datagrid_c3;
        private DataGridView dataGridView_c3;
        private Label label_datagrid_c3name;
        private Panel panel_datagrid_c2;
        private DataGridView dataGridView_c2;
        private Label label_datagrid_c2name;
        private Panel panel_datagrid_c1;
        private DataGridView dataGridView_c1;
        private Label label_datagrid_c1name;
        private TableLayoutPanel tableLayoutPanel9;
        private TableLayoutPanel tableLayoutPanel8;
        private TableLayoutPanel tableLayoutPanel12;
        private TableLayoutPanel tableLayoutPanel11;
        private TableLayoutPanel tableLayoutPanel10;
        private Label label12;
        private Button bt_Transport;
        private ToolTip toolTip1;
        private Panel panel_result_chart;
        private Chart chart_result_together;
        private DirectoryEntry directoryEntry1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem outputChartToolStripMenuItem;
        private MenuStrip menuStrip1;
        /// <summary>
        /// Menu item whose field name uses non-ASCII characters; it is kept as declared, next to
        /// the English-named file menu item.
        /// </summary>
        private ToolStripMenuItem 文件ToolStripMenuItem;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem newFileToolStripMenuItem;
        private ToolStripMenuItem openFileToolStripMenuItem;
        private ToolStripMenuItem saveFileToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private RadioButton radioButton_dimension_3D;
        private RadioButton radioButton_dimension_2D;
        private RadioButton radioButton_dimension_1D;
        private RadioButton radioButton_boundary_thirdtype;
        private RadioButton radioButton_boundary_firsttype;
        private DataGridView dataGridView_timedependent_source1;
        private DataGridView dataGridView_timedependent_source2;
        private DataGridView dataGridView_timedependent_source3;
        private DataGridView dataGridView_timedependent_source4;
        private DataGridView dataGridView_timedependent_source5;
        private DataGridView dataGridView_Input_SourceConcentration;
        private RadioButton radioButton_boundary_constant;
        private RadioButton radioButton_boundary_Exponential;
        private RadioButton radioBotton_boundary_timedependent;
        private ToolStripMenuItem runToolStripMenuItem;
        private Chart chart_sourcefunction;
        private SplitContainer splitContainer1;
        private Panel panel_Input_OutputMethod;
        private Label label126;
        private Panel panel_Input_Exposure;
        private Label label125;
        private Panel panel_Input_Transport;
        private Label label124;
        private Panel panel_Input_Source;
        private Button bt_Input_SourceRegion;
        private Label label123;
        private Panel panel_Input_Geometry;
        private DataGridView dataGridView_Input_Domain;
        private Label label122;
        private Panel panel_Input_Coc;
        private DataGridView dataGridView_Input_COCs;
        private CheckBox checkBox_Input_Risk_assessment;
        private GroupBox groupBox_Input_Dimension;
        private Panel panel_Input_Title;
        private Panel panel_Input_Source_BoundaryDBpart;
        private Panel panel_Input_Source_BoundaryBTpart;
        private Button bt_Input_SourceBoundary;
        private Panel panel_Input_Source_RegionDBpart;
        private DataGridView dataGridView_Input_SourceRegion;
        private Panel panel_Input_Source_RegionBTpart;
        private Panel panel_Input_Exposure_ToxicologicalDBpart;
        private Panel panel_Input_Exposure_SlopeFactorBtpart;
        private Button bt_Input_Exposure_SlpoeFactor;
        private Panel panel_Input_Exposure_ReferenceDoseDBpart;
        private DataGridView dataGridView_Input_Exposure_ReferenceDose;
        private Panel panel_Input_Exposure_ReferenceDoseBtpart;
        private Button bt_Input_Exposure_ReferenceDose;
        private Panel panel_Input_Exposure_SlopeFactorDBpart;
        private DataGridView dataGridView_Input_Exposure_SlopeFactor;
        private Panel panel_Input_Exposure_ToxicologicalBtpart;
        private Button bt_Input_Exposure_Toxicological;
        private Panel panel_Input_Exposure_exposureParameterDBpart;
        private DataGridView dataGridView_Input_Exposure_exposureParameter;
        private Panel panel_Input_Exposure_exposureParameterBtpart;
        private Button bt_Input_Exposure_exposureParameter;
        private Panel panel_Input_Transport_RetardationDBpart;
        private DataGridView dataGridView_Input_Retardation;
        private Panel panel_Input_Transport_RetardationBtpart;
        private Button bt_Input_Transport_Retardation;
        private Panel panel_Input_Transport_decayDBpart_All;
        private Panel panel_Input_Transport_yieldcofficientDBpart;
        private DataGridView dataGridView_Input_yieldcoeficient;
        private Panel panel_Input_Transport_DecayDBpart;
        private DataGridView dataGridView_Input_TransportDecayrate;
        private Panel panel_Input_Transport_DecayBtpart;
        private Button bt_Input_Transport_DecayRate;
        private Panel panel_Input_Transport_DispersionDBpart;
        private DataGridView dataGridView_Input_Dispersion;
        private Panel panel_Input_Transport_DispersionBtpart;
        private Button bt_Input_Transport_Dispersion;
        private Panel panel_Input_Transport_velocityDBpart;
        private DataGridView dataGridView_Input_Velocity;
        private Panel panel_Input_Transport_velocityBtpart;
        private Button bt_Input_Transport_velocity;
        private Panel panel_Input_Source_manuallyDBpart;
        private Panel panel_Input_Source_manually_DbC5;
        private Panel panel_Input_Source_manually_btC5;
        private Button bt_Input_Source_manually_btC5;
        private Panel panel_Input_Source_manually_DbC4;
        private Panel panel_Input_Source_manually_btC4;
        private Button bt_Input_Source_manually_btC4;
        private Panel panel_Input_Source_manually_DbC3;
        private Panel panel_Input_Source_manually_btC3;
        private Button bt_Input_Source_manually_btC3;
        private Panel panel_Input_Source_manually_DbC2;
        private Panel panel_Input_Source_manually_btC2;
        private Button bt_Input_Source_manually_btC2;
        private Panel panel_Input_Source_manually_DbC1;
        private Panel panel_Input_Source_manually_btC1;
        private Button bt_Input_Source_manually_btC1;
        private Panel panel_Input_Source_DecayDBpart;
        private DataGridView dataGridView_Input_SourceDecay;
        private Panel panel_Input_Source_ConstantDBpart;
        private Panel panel_Input_Source_HistoryDBpart;
        private Panel panel_Input_Source_HistoryBTpart;
        private Button bt_Input_SourceHistory;
        private DataGridView dataGridView_Input_PlotType;
        private ComboBox comboBox_Input_PlotType;
        private ToolStripMenuItem resetToolStripMenuItem;
        private Button bt_COCs_deleteCOCs;
        private Button bt_COCs_addCOCs;
        private Button bt_Source_DeleteRegion;
        private Button bt_Source_addRegion;
        private DataGridViewTextBoxColumn DG_Domain_variable;
        private DataGridViewTextBoxColumn DG_Domain_Value;
        private DataGridViewTextBoxColumn DG_Domain_Unit;
        private DataGridViewTextBoxColumn DG_COCs_name;
        private DataGridViewTextBoxColumn DG_PlotType_Variable;
        private DataGridViewTextBoxColumn DG_PlotType_Value;
        private DataGridViewTextBoxColumn DG_PlotType_Unit;
        private DataGridViewTextBoxColumn DG_Transport_Retardation_Retardation;
        private DataGridViewTextBoxColumn DG_Transport_Retardation_Valur;
        private DataGridViewTextBoxColumn DG_Transport_Retardation_Value;
        private DataGridViewTextBoxColumn DG_Transport_Retardation_Unit;
        private DataGridViewTextBoxColumn DG_Transport_DecayRate_Yieldcoefficient;
        private DataGridViewTextBoxColumn DG_Transport_DecayRate_Yieldcoefficient_variable;
        private DataGridViewTextBoxColumn DG_Transport_DecayRate_Yieldcoefficient_Value;
        private DataGridViewTextBoxColumn DG_Transport_DecayRate_Yieldcoefficient_Unit;
        private DataGridViewTextBoxColumn DG_Transport_DecayRate_DecayRate;
        private DataGridViewTextBoxColumn DG_Transport_DecayRate_variable;
        private DataGridViewTextBoxColumn DG_Transport_DecayRate_value;
        private DataGridViewTextBoxColumn DG_Transport_DecayRate_Unit;
        private DataGridViewTextBoxColumn DG_Transport_Dispersion_variable;
        private DataGridViewTextBoxColumn DG_Transport_Dispersion_value;
        private DataGridViewTextBoxColumn DG_Transport_Dispersion_Unit;
        private DataGridViewTextBoxColumn DG_SourceHistory_Exp_SourceDecayRate;
        private DataGridViewTextBoxColumn DG_SourceHistory_Exp_Variable;
        private DataGridViewTextBoxColumn DG_SourceHistory_Exp_Value;
        private DataGridViewTextBoxColumn DG_SourceHistory_Exp_Unit;
        private DataGridViewTextBoxColumn DG_SourceHistory_ManuallyC1_SourceConcentration;
        private DataGridViewTextBoxColumn DG_SourceHistory_ManuallyC1_StartTime;
        private DataGridViewTextBoxColumn DG_SourceHistory_ManuallyC1_Unit;
        private DataGridViewTextBoxColumn DG_SourceHistory_ManuallyC2_SourceConcentration;
        private DataGridViewTextBoxColumn DG_SourceHistory_ManuallyC2_StartTime;
        private DataGridViewTextBoxColumn DG_SourceHistory_ManuallyC2_Unit;
        private DataGridViewTextBoxColumn DG_SourceHistory_ManuallyC3_SourceConcentration;
        private DataGridViewTextBoxColumn DG_SourceHistory_ManuallyC3_StartTime;
        private DataGridViewTextBoxColumn DG_SourceHistory_ManuallyC3_Unit;
        private DataGridViewTextBoxColumn DG_SourceHistory_ManuallyC4_SourceConcentration;
        private DataGridViewTextBoxColumn DG_SourceHistory_ManuallyC4_StartTime;
        private DataGridViewTextBoxColumn DG_SourceHistory_ManuallyC4_Unit;
        private DataGridViewTextBoxColumn DG_SourceHistory_ManuallyC5_SourceConcentration;
        private DataGridViewTextBoxColumn DG_SourceHistory_ManuallyC5_StartTime;
        private DataGridViewTextBoxColumn DG_SourceHistory_ManuallyC5_Unit;
        private DataGridViewTextBoxColumn DG_Transport_Groundwatervelocity_variable;
        private DataGridViewTextBoxColumn DG_Transport_Groundwatervelocity_value;
        private DataGridViewTextBoxColumn DG_Transport_Groundwatervelocity_Unit;
        /// <summary>
        /// Interaction-area grid of five picture boxes and five labels, matching the five COCs.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel_InterArea_COCs;
        private PictureBox pictureBox_InterArea_COCs_C1;
        private PictureBox pictureBox_InterArea_COCs_C2;
        private PictureBox pictureBox_InterArea_COCs_C3;
        private PictureBox pictureBox_InterArea_COCs_C4;
        private PictureBox pictureBox_InterArea_COCs_C5;
        private Label label_InterArea_COCs_C1;
        private Label label_InterArea_COCs_C2;
        private Label label_InterArea_COCs_C3;
        private Label label_InterArea_COCs_C4;
        private Label label_InterArea_COCs_C5;
        private Panel panel_Result;
        private Panel panel7;
        private Panel panel_result_CBSelectRisk;
        private ComboBox comboBox_result_SelectRisk;
        private Panel panel_result_CBSelectCOCs;
        private ComboBox comboBox_result_SelectCOCs;
        private Panel panel_result_CBgraph;
        private ComboBox comboBox_result_graph;
        private Button bt_result_ShowValue;
        private Panel panel_left_toolbar;
        private Button bt_back;
        private PictureBox pictureBox_InterArea_Information;
        private RadioButton radioButton_Input_Transportphase_2;
        private RadioButton radioButton_Input_Transportphase_1;
        private DataGridViewTextBoxColumn DG_SourceHistory_SourceConcentration;
        private DataGridViewTextBoxColumn DG_SourceHistory_Source1;
        private DataGridViewTextBoxColumn DG_SourceHistory_Constant_Unit;
        private Button bt_SourceHistory_deleteTime;
        private Button bt_SourceHistory_addTime;
        private Button bt_Result_risk;
        private DataGridViewTextBoxColumn DG_Exposure_Parameter_variable;
        private DataGridViewTextBoxColumn DG_Exposure_Parameter_value;
        private DataGridViewTextBoxColumn DG_Exposure_Parameter_Unit;
        private DataGridViewTextBoxColumn DG_Exposure_ReferenceDose_ReferenceDose;
        private DataGridViewTextBoxColumn DG_Exposure_ReferenceDose_Varible;
        private DataGridViewTextBoxColumn DG_Exposure_ReferenceDose_value;
        private DataGridViewTextBoxColumn DG_Exposure_ReferenceDose_Unit;
        private DataGridViewTextBoxColumn DG_Exposure_SlopeFactor_SlopeFactor;
        private DataGridViewTextBoxColumn DG_Exposure_SlopeFactor_variable;
        private DataGridViewTextBoxColumn DG_Exposure_SlopeFactor_value;
        private DataGridViewTextBoxColumn DG_Exposure_SlopeFactor_Unit;
        private Panel panel_interationarea_resetchart;
        private Button bt_interationarea_resetchart;
        private Panel panel_result_CBResetchart;
        private Button bt_result_resetchart;
        private DataGridViewTextBoxColumn DG_SourceRegion_SourcePosition;
        private DataGridViewTextBoxColumn DG_SourceRegion_Region;
        private DataGridViewTextBoxColumn DG_SourceRegion_Unit;
        private TableLayoutPanel tableLayoutPanel_Input_Title;
        private Button bt_prepage;
        private Button bt_nextpage;
        private Label label_Title_input;
        private TableLayoutPanel tableLayoutPanel1;
        private PictureBox pictureBox_dimension_1D;
        private PictureBox pictureBox_dimension_2D;
        private PictureBox pictureBox_dimension_3D;
        private Button bt_Domain_information;
        private SplitContainer splitContainer_Input_left;
        private PictureBox pictureBox_input_left_info;
        private ComboBox comboBox_COCs_type;
        private Panel panel_Input_Transport_yieldcoefficientBtpart;
        private Button bt_Input_Transport_yieldcoefficient;
        private ToolStripMenuItem registerToolStripMenuItem;

        /// <summary>
        /// Native entry point in CAMRDA_License.dll. Cdecl must match how the DLL exports the
        /// function, and ref lets the native code write back into the same PrivilegeStruct,
        /// including its Valid field.
        /// </summary>
        [DllImport("CAMRDA_License.dll", CallingConvention = CallingConvention.Cdecl)]
        extern static void GetPrivilege(ref PrivilegeStruct privilegeStruct);
        /// <summary>
        /// Runs the startup sequence: find the folders, check the license, set up the folders, set
        /// the initial page and load the profile defaults. If the license check fails it returns
        /// before any folder or profile setup.
        /// </summary>
        public Form1()
        {

            // Must come first, because every control touched below is created inside
            // InitializeComponent.
            InitializeComponent();
            // Builds a per-user folder such as ApplicationData\<ProductName>\ with a trailing
            // backslash; the folder names below are then formed by plain string concatenation.
            appPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + Application.ProductName + "\\";

            Result_Plane = new Result_Plane(appPath);
            result_Animation = new Result_animation(appPath);

            // Creates the per-user folder on the first run; the license path handed to the native
            // call below points at this folder.
            if (!Directory.Exists(appPath))
            {
                Directory.CreateDirectory(appPath);
            }

            // The struct comes from a new instance, so every field except LicensePath keeps its
            // default until the native call fills it.
            PrivilegeStruct privilegeStruct = new PrivilegeStruct();
            // Right-pads with spaces to LENLICENSEPATH, so for example a 40-character path becomes
            // 500 characters and the char array always has 500 elements.
            privilegeStruct.LicensePath = appPath.PadRight(LENLICENSEPATH).ToCharArray();
            GetPrivilege(ref privilegeStruct);

            // Any Valid value other than exactly 1 counts as rejected, and a returned 0 or 2 both
            // take this branch.
            if (privilegeStruct.Valid != 1)
            {
                // Disposes the form and returns at once. Output and Fortran paths then stay at
                // their relative placeholders and MUSTProfile keeps null arrays.
                this.Dispose();
                return;
            }

            // Derived from appPath, which already ends in a backslash, so this gives for example
            // ...\<ProductName>\Output with no extra separator.
            outputPath = appPath + "Output";
            fortranPath = appPath + "Fortran";
            // Creates the per-user Fortran folder before anything is copied into it.
            if (!Directory.Exists(fortranPath))
            {
                Directory.CreateDirectory(fortranPath);
            }
            // The source is the Fortran folder next to the executable, taken from the application
            // base directory rather than from the current working directory.
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "\\Fortran");
            DirectoryInfo new_dir = new DirectoryInfo(fortranPath);
            // Copies from the install folder into the per-user folder, so this runs every time a
            // licensed form is constructed.
            CopyFolder(dir, new_dir);

            // The input split container fills the window, and the result panel stays hidden until
            // the results view is chosen.
            splitContainer1.Visible = true;
            splitContainer1.Dock = DockStyle.Fill;
            panel_Result.Visible = false;
            // The COC page is the only input panel shown at start; the other five input panels are
            // hidden.
            panel_Input_Coc.Visible = true;
            panel_Input_Geometry.Visible = false;
            panel_Input_Source.Visible = false;
            panel_Input_Transport.Visible = false;
            panel_Input_Exposure.Visible = false;
            panel_Input_OutputMethod.Visible = false;

            // The six input navigation buttons are visible, while the two result buttons and the
            // back button stay hidden until results exist.
            bt_COCs.Visible = true;
            bt_Geometry.Visible = true;
            bt_Source.Visible = true;
            bt_Transport.Visible = true;
            bt_ExposureCalculation.Visible = true;
            bt_OutputMethod.Visible = true;

            bt_concentration.Visible = false;
            bt_Result_risk.Visible = false;

            bt_back.Visible = false;

            // Highlights the COC button to mark it as the active page, matching the COC panel that
            // is shown.
            bt_COCs.BackColor = SystemColors.ButtonHighlight;
            // The COC grid of picture boxes fills the interaction area, and the information
            // picture, the reset-chart panel and the source function chart start hidden.
            tableLayoutPanel_InterArea_COCs.Visible = true;
            tableLayoutPanel_InterArea_COCs.Dock = DockStyle.Fill;
            pictureBox_InterArea_Information.Visible = false;
            panel_interationarea_resetchart.Visible = false;

            panel_interationarea_resetchart.Visible = false;
            chart_sourcefunction.Visible = false;

            // A Form normally cannot be added to another control; setting TopLevel to false allows
            // it to be hosted as a child.
            interaction_Area_1D.TopLevel = false;
            // Defaults for the profile: the risk calculation switch is set to 1 and there are five
            // COC name slots, all null until names are entered.
            MUSTProfile.Riskcalculation = 1;
            MUSTProfile.COCsName = new string[5];
            // Domain size in three dimensions with defaults of 100, 50 and 50.
            MUSTProfile.Domain = new double[3];
            MUSTProfile.Domain[0] = 100.0;
            MUSTProfile.Domain[1] = 50.0;
            MUSTProfile.Domain[2] = 50.0;
            // Four values for each of the five sources, one array per source.
            MUSTProfile.source1 = new double[4];
            MUSTProfile.source2 = new double[4];
            MUSTProfile.source3 = new double[4];
            MUSTProfile.source4 = new double[4];
            MUSTProfile.source5 = new double[4];
            // Five-entry concentration arrays, one per source.
            MUSTProfile.concentration1 = new double[5];
            MUSTProfile.concentration2 = new double[5];
            MUSTProfile.concentration3 = new double[5];
            MUSTProfile.concentration4 = new double[5];
            MUSTProfile.concentration5 = new double[5];
            // Jagged 5 x 11 arrays per source: the outer index runs over the 5 COCs and the inner
            // over 11 slots. The loop below fills in the inner arrays, since new double[5][]
            // leaves every row null.
            MUSTProfile.concentrationA1 = new double[5][];
            MUSTProfile.concentrationA2 = new double[5][];
            MUSTProfile.concentrationA3 = new double[5][];
            MUSTProfile.concentrationA4 = new double[5][];
            MUSTProfile.concentrationA5 = new double[5][];
            for (int i = 0; i < 5; i++)
            {
                MUSTProfile.concentrationA1[i] = new double[11];
                MUSTProfile.concentrationA2[i] = new double[11];
                MUSTProfile.concentrationA3[i] = new double[11];
                MUSTProfile.concentrationA4[i] = new double[11];
                MUSTProfile.concentrationA5[i] = new double[11];
            }
            // Five per-COC source decay rates, all starting at 0.
            MUSTProfile.Sourcedecayrate = new double[5];
            // Scalar defaults: a velocity of 10.0 and a Decayoccur of 1.0, with three dispersion
            // values.
            MUSTProfile.velocity = 10.0;
            MUSTProfile.Dispersion = new double[3];
            MUSTProfile.Decayoccur = 1.0;
            MUSTProfile.decayrate = new double[5];
            // Four entries, one fewer than the five per-COC arrays around it.
            MUSTProfile.yieldcofficient = new double[4];
            // Per-COC retardation, exposure, slope factor and reference dose arrays, five entries
            // each and all zero.
            MUSTProfile.Retardation = new double[5];
            MUSTProfile.Exposure = new double[5];
            MUSTProfile.SlopeFactor = new double[5];
            MUSTProfile.referencedose = new double[5];
            // Three simulation range values and six plot area values, all starting at 0 until the
            // input grids write them.
            MUSTProfile.Simulationrange = new double[3];
            MUSTProfile.plotarea = new double[6];
        }

        /// <summary>
        /// Application.Run starts a message loop on the calling thread with a new Splash_Screen and
        /// blocks until that form closes, so the caller decides which thread shows the splash.
        /// </summary>
        public void SplashStart()
        {
            System.Windows.Forms.Application.Run(new Splash_Screen());
        }
    }

}
