// Stand-in for the Kitware.VTK renderer, which is not available here.
// It draws nothing but keeps what it is given, so that what the program computed can be read back.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Kitware.VTK
{
    /// <summary>A user control hosting one render window; it raises Load like any UserControl.</summary>
    public class RenderWindowControl : UserControl
    {
        public bool AddTestActors { get; set; }
        public string TestText { get; set; }
        public vtkRenderWindow RenderWindow { get; } = new vtkRenderWindow();
    }

    public class vtkObject
    {
        public static bool GlobalWarningDisplay { get; private set; } = true;
        public static void GlobalWarningDisplayOff() { GlobalWarningDisplay = false; }
    }

    public class vtkRenderWindow : vtkObject
    {
        private readonly vtkRendererCollection renderers = new vtkRendererCollection();
        private readonly vtkRenderWindowInteractor interactor = new vtkRenderWindowInteractor();
        public int RenderCount { get; private set; }
        public vtkRendererCollection GetRenderers() { return renderers; }
        public vtkRenderWindowInteractor GetInteractor() { return interactor; }
        public void Render() { RenderCount++; }
    }

    public class vtkRendererCollection : vtkObject
    {
        private readonly vtkRenderer first = new vtkRenderer();
        public vtkRenderer GetFirstRenderer() { return first; }
    }

    public class vtkRenderer : vtkObject
    {
        private readonly List<vtkProp> props = new List<vtkProp>();
        private readonly vtkCamera camera = new vtkCamera();
        /// <summary>The props added by AddActor or AddViewProp, in order, each once.</summary>
        public IReadOnlyList<vtkProp> ViewProps { get { return props; } }
        public double[] Background { get; private set; } = { 0, 0, 0 };
        public void AddActor(vtkProp p) { AddViewProp(p); }
        public void AddViewProp(vtkProp p) { if (p != null && !props.Contains(p)) props.Add(p); }
        public void RemoveActor(vtkProp p) { props.Remove(p); }
        public void RemoveAllViewProps() { props.Clear(); }
        public vtkCamera GetActiveCamera() { return camera; }
        public void ResetCamera() { }
        public void SetBackground(double r, double g, double b) { Background = new[] { r, g, b }; }
    }

    public class vtkCamera : vtkObject
    {
        public double[] Position { get; private set; } = { 0, 0, 1 };
        public double[] FocalPoint { get; private set; } = { 0, 0, 0 };
        public double[] ViewUp { get; private set; } = { 0, 1, 0 };
        public double ViewAngle { get; private set; } = 30;
        public double[] WindowCenter { get; private set; } = { 0, 0 };
        public void SetPosition(double x, double y, double z) { Position = new[] { x, y, z }; }
        public void SetFocalPoint(double x, double y, double z) { FocalPoint = new[] { x, y, z }; }
        public void SetViewUp(double x, double y, double z) { ViewUp = new[] { x, y, z }; }
        public void SetViewAngle(double angle) { ViewAngle = angle; }
        public void SetWindowCenter(double x, double y) { WindowCenter = new[] { x, y }; }
    }

    public class vtkRenderWindowInteractor : vtkObject
    {
        public vtkInteractorStyle InteractorStyle { get; private set; }
        public void SetInteractorStyle(vtkInteractorStyle style) { InteractorStyle = style; }
    }

    public class vtkInteractorStyle : vtkObject
    {
    }

    public class vtkInteractorStyleImage : vtkInteractorStyle
    {
    }

    public class vtkInteractorStyleTrackballCamera : vtkInteractorStyle
    {
    }

    public class vtkOrientationMarkerWidget : vtkObject
    {
        public vtkProp OrientationMarker { get; private set; }
        public vtkRenderWindowInteractor Interactor { get; private set; }
        public bool Enabled { get; private set; }
        public void SetOrientationMarker(vtkProp marker) { OrientationMarker = marker; }
        public void SetInteractor(vtkRenderWindowInteractor interactor) { Interactor = interactor; }
        public void EnabledOn() { Enabled = true; }
    }

    public class vtkProperty : vtkObject
    {
        public bool EdgeVisibility { get; private set; }
        public double[] EdgeColor { get; private set; } = { 0, 0, 0 };
        public double Opacity { get; private set; } = 1;
        public double[] Color { get; private set; } = { 1, 1, 1 };
        public float LineWidth { get; private set; } = 1;
        public void EdgeVisibilityOn() { EdgeVisibility = true; }
        public void SetEdgeColor(double r, double g, double b) { EdgeColor = new[] { r, g, b }; }
        public void SetOpacity(double opacity) { Opacity = opacity; }
        public void SetColor(double r, double g, double b) { Color = new[] { r, g, b }; }
        public void SetLineWidth(float width) { LineWidth = width; }
    }

    public class vtkTextProperty : vtkObject
    {
        public double[] Color { get; private set; } = { 1, 1, 1 };
        public void SetColor(double r, double g, double b) { Color = new[] { r, g, b }; }
    }

    public class vtkProp : vtkObject
    {
        public bool Visibility { get; private set; } = true;
        public void VisibilityOn() { Visibility = true; }
        public void VisibilityOff() { Visibility = false; }
    }

    public class vtkAxesActor : vtkProp
    {
    }

    public class vtkActor : vtkProp
    {
        private readonly vtkProperty property = new vtkProperty();
        public vtkMapper Mapper { get; private set; }
        public double[] Position { get; private set; } = { 0, 0, 0 };
        public double[] Scale { get; private set; } = { 1, 1, 1 };
        public static vtkActor New() { return new vtkActor(); }
        public vtkProperty GetProperty() { return property; }
        public void SetMapper(vtkMapper mapper) { Mapper = mapper; }
        public void SetPosition(double x, double y, double z) { Position = new[] { x, y, z }; }
        public void SetScale(double s) { Scale = new[] { s, s, s }; }
        public void SetScale(double x, double y, double z) { Scale = new[] { x, y, z }; }
    }

    public class vtkFollower : vtkActor
    {
        public vtkCamera Camera { get; private set; }
        public void SetCamera(vtkCamera camera) { Camera = camera; }
    }

    public class vtkCubeAxesActor : vtkActor
    {
        private readonly vtkTextProperty[] labelText = { new vtkTextProperty(), new vtkTextProperty(), new vtkTextProperty() };
        private readonly vtkTextProperty[] titleText = { new vtkTextProperty(), new vtkTextProperty(), new vtkTextProperty() };
        private readonly vtkProperty xLines = new vtkProperty(), yLines = new vtkProperty(), zLines = new vtkProperty();
        public double[] Bounds { get; private set; } = { -1, 1, -1, 1, -1, 1 };
        public vtkCamera Camera { get; private set; }
        public double LabelOffset { get; private set; }
        public string XTitle { get; private set; }
        public string YTitle { get; private set; }
        public string ZTitle { get; private set; }
        public int YAxisLabelVisibility { get; private set; } = 1;
        public int YAxisTickVisibility { get; private set; } = 1;
        public int ZAxisLabelVisibility { get; private set; } = 1;
        public int ZAxisTickVisibility { get; private set; } = 1;
        public int FlyMode { get; private set; }
        public int TickLocation { get; private set; }
        public static new vtkCubeAxesActor New() { return new vtkCubeAxesActor(); }
        public void SetBounds(double x0, double x1, double y0, double y1, double z0, double z1) { Bounds = new[] { x0, x1, y0, y1, z0, z1 }; }
        public void SetCamera(vtkCamera camera) { Camera = camera; }
        public vtkTextProperty GetLabelTextProperty(int axis) { return labelText[axis]; }
        public vtkTextProperty GetTitleTextProperty(int axis) { return titleText[axis]; }
        public void SetLabelOffset(double offset) { LabelOffset = offset; }
        public void SetXTitle(string title) { XTitle = title; }
        public void SetYTitle(string title) { YTitle = title; }
        public void SetZTitle(string title) { ZTitle = title; }
        public void SetYAxisLabelVisibility(int v) { YAxisLabelVisibility = v; }
        public void SetYAxisTickVisibility(int v) { YAxisTickVisibility = v; }
        public void SetZAxisLabelVisibility(int v) { ZAxisLabelVisibility = v; }
        public void SetZAxisTickVisibility(int v) { ZAxisTickVisibility = v; }
        public vtkProperty GetXAxesLinesProperty() { return xLines; }
        public vtkProperty GetYAxesLinesProperty() { return yLines; }
        public vtkProperty GetZAxesLinesProperty() { return zLines; }
        public void SetFlyMode(int mode) { FlyMode = mode; }
        public void SetTickLocation(int location) { TickLocation = location; }
    }

    public class vtkMapper : vtkObject
    {
    }

    public class vtkDataSetMapper : vtkMapper
    {
        public vtkStructuredGrid InputData { get; private set; }
        public static vtkDataSetMapper New() { return new vtkDataSetMapper(); }
        public void SetInputData(vtkStructuredGrid data) { InputData = data; }
    }

    /// <summary>Keeps either an input connection or input data; setting one clears the other.</summary>
    public class vtkPolyDataMapper : vtkMapper
    {
        public vtkAlgorithmOutput InputConnection { get; private set; }
        public vtkPolyData InputData { get; private set; }
        public static vtkPolyDataMapper New() { return new vtkPolyDataMapper(); }
        public void SetInputConnection(vtkAlgorithmOutput port) { InputConnection = port; InputData = null; }
        public void SetInputData(vtkPolyData data) { InputData = data; InputConnection = null; }
    }

    /// <summary>The output port of a source; Producer is the source it came from.</summary>
    public class vtkAlgorithmOutput : vtkObject
    {
        internal vtkAlgorithmOutput(vtkAlgorithm producer) { Producer = producer; }
        public vtkAlgorithm Producer { get; }
    }

    public class vtkAlgorithm : vtkObject
    {
        private vtkAlgorithmOutput port;
        public vtkAlgorithmOutput GetOutputPort() { return port ?? (port = new vtkAlgorithmOutput(this)); }
    }

    public class vtkArrowSource : vtkAlgorithm
    {
        public int TipResolution { get; private set; } = 6;
        public double ShaftRadius { get; private set; } = 0.03;
        public double TipRadius { get; private set; } = 0.1;
        public static vtkArrowSource New() { return new vtkArrowSource(); }
        public void SetTipResolution(int resolution) { TipResolution = resolution; }
        public void SetShaftRadius(double radius) { ShaftRadius = radius; }
        public void SetTipRadius(double radius) { TipRadius = radius; }
    }

    public class vtkVectorText : vtkAlgorithm
    {
        public string Text { get; private set; }
        public static vtkVectorText New() { return new vtkVectorText(); }
        public void SetText(string text) { Text = text; }
    }

    public class vtkSphereSource : vtkAlgorithm
    {
        public double[] Center { get; private set; } = { 0, 0, 0 };
        public double Radius { get; private set; } = 0.5;
        public static vtkSphereSource New() { return new vtkSphereSource(); }
        public void SetCenter(double x, double y, double z) { Center = new[] { x, y, z }; }
        public void SetRadius(double radius) { Radius = radius; }
    }

    public class vtkPlaneSource : vtkAlgorithm
    {
        public double[] Origin { get; private set; } = { -0.5, -0.5, 0 };
        public double[] Point1 { get; private set; } = { 0.5, -0.5, 0 };
        public double[] Point2 { get; private set; } = { -0.5, 0.5, 0 };
        public static vtkPlaneSource New() { return new vtkPlaneSource(); }
        public void SetOrigin(double x, double y, double z) { Origin = new[] { x, y, z }; }
        public void SetPoint1(double x, double y, double z) { Point1 = new[] { x, y, z }; }
        public void SetPoint2(double x, double y, double z) { Point2 = new[] { x, y, z }; }
    }

    public class vtkPoints : vtkObject
    {
        private readonly List<double[]> coordinates = new List<double[]>();
        /// <summary>The points inserted since the last Reset, as {x, y, z}.</summary>
        public IReadOnlyList<double[]> Coordinates { get { return coordinates; } }
        public static vtkPoints New() { return new vtkPoints(); }
        public void Reset() { coordinates.Clear(); }
        public void InsertNextPoint(double x, double y, double z) { coordinates.Add(new[] { x, y, z }); }
    }

    public class vtkStructuredGrid : vtkObject
    {
        public int[] Dimensions { get; private set; } = { 0, 0, 0 };
        public vtkPoints Points { get; private set; }
        public static vtkStructuredGrid New() { return new vtkStructuredGrid(); }
        public void SetDimensions(int i, int j, int k) { Dimensions = new[] { i, j, k }; }
        public void SetPoints(vtkPoints points) { Points = points; }

        /// <summary>{xmin, xmax, ymin, ymax, zmin, zmax} of the current points; {1, -1, 1, -1, 1, -1} when there are none.</summary>
        public double[] GetBounds()
        {
            var p = Points == null ? new List<double[]>() : Points.Coordinates.ToList();
            if (p.Count == 0)
            {
                return new double[] { 1, -1, 1, -1, 1, -1 };
            }
            var b = new double[6];
            for (int a = 0; a < 3; a++)
            {
                b[2 * a] = p.Min(q => q[a]);
                b[2 * a + 1] = p.Max(q => q[a]);
            }
            return b;
        }
    }

    public class vtkIdList : vtkObject
    {
        private readonly List<int> ids = new List<int>();
        public IReadOnlyList<int> Ids { get { return ids; } }
        public void SetId(int i, int id) { while (ids.Count <= i) ids.Add(0); ids[i] = id; }
    }

    public class vtkCell : vtkObject
    {
        private readonly vtkIdList pointIds = new vtkIdList();
        public vtkIdList GetPointIds() { return pointIds; }
    }

    public class vtkLine : vtkCell
    {
        public static vtkLine New() { return new vtkLine(); }
    }

    public class vtkCellArray : vtkObject
    {
        private readonly List<int[]> cells = new List<int[]>();
        /// <summary>The point ids of each inserted cell, copied when it was inserted.</summary>
        public IReadOnlyList<int[]> Cells { get { return cells; } }
        public static vtkCellArray New() { return new vtkCellArray(); }
        public void InsertNextCell(vtkCell cell) { cells.Add(cell.GetPointIds().Ids.ToArray()); }
    }

    public class vtkPolyData : vtkObject
    {
        public vtkPoints Points { get; private set; }
        public vtkCellArray Lines { get; private set; }
        public static vtkPolyData New() { return new vtkPolyData(); }
        public void SetPoints(vtkPoints points) { Points = points; }
        public void SetLines(vtkCellArray lines) { Lines = lines; }
    }
}
