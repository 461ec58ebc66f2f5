// Stand-in for the Kitware.VTK renderer, which is not available here.
// It draws nothing. It keeps only geometry: the points of a grid or line (a grid's bounds come
// from them), the corners of a plane and the centre of a sphere, which can be read back; every
// other setting is taken and dropped.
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
        public static void GlobalWarningDisplayOff() { }
    }

    public class vtkRenderWindow : vtkObject
    {
        private readonly vtkRendererCollection renderers = new vtkRendererCollection();
        private readonly vtkRenderWindowInteractor interactor = new vtkRenderWindowInteractor();
        public vtkRendererCollection GetRenderers() { return renderers; }
        public vtkRenderWindowInteractor GetInteractor() { return interactor; }
        public void Render() { }
    }

    public class vtkRendererCollection : vtkObject
    {
        private readonly vtkRenderer first = new vtkRenderer();
        public vtkRenderer GetFirstRenderer() { return first; }
    }

    public class vtkRenderer : vtkObject
    {
        private readonly vtkCamera camera = new vtkCamera();
        public void AddActor(vtkProp p) { }
        public void AddViewProp(vtkProp p) { }
        public void RemoveActor(vtkProp p) { }
        public void RemoveAllViewProps() { }
        public vtkCamera GetActiveCamera() { return camera; }
        public void ResetCamera() { }
        public void SetBackground(double r, double g, double b) { }
    }

    public class vtkCamera : vtkObject
    {
        public void SetPosition(double x, double y, double z) { }
        public void SetFocalPoint(double x, double y, double z) { }
        public void SetViewUp(double x, double y, double z) { }
        public void SetViewAngle(double angle) { }
        public void SetWindowCenter(double x, double y) { }
    }

    public class vtkRenderWindowInteractor : vtkObject
    {
        public void SetInteractorStyle(vtkInteractorStyle style) { }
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
        public void SetOrientationMarker(vtkProp marker) { }
        public void SetInteractor(vtkRenderWindowInteractor interactor) { }
        public void EnabledOn() { }
    }

    public class vtkProperty : vtkObject
    {
        public void EdgeVisibilityOn() { }
        public void SetEdgeColor(double r, double g, double b) { }
        public void SetOpacity(double opacity) { }
        public void SetColor(double r, double g, double b) { }
        public void SetLineWidth(float width) { }
    }

    public class vtkTextProperty : vtkObject
    {
        public void SetColor(double r, double g, double b) { }
    }

    public class vtkProp : vtkObject
    {
        public void VisibilityOn() { }
        public void VisibilityOff() { }
    }

    public class vtkAxesActor : vtkProp
    {
    }

    public class vtkActor : vtkProp
    {
        private readonly vtkProperty property = new vtkProperty();
        public static vtkActor New() { return new vtkActor(); }
        public vtkProperty GetProperty() { return property; }
        public void SetMapper(vtkMapper mapper) { }
        public void SetPosition(double x, double y, double z) { }
        public void SetScale(double s) { }
        public void SetScale(double x, double y, double z) { }
    }

    public class vtkFollower : vtkActor
    {
        public void SetCamera(vtkCamera camera) { }
    }

    public class vtkCubeAxesActor : vtkActor
    {
        private readonly vtkTextProperty[] labelText = { new vtkTextProperty(), new vtkTextProperty(), new vtkTextProperty() };
        private readonly vtkTextProperty[] titleText = { new vtkTextProperty(), new vtkTextProperty(), new vtkTextProperty() };
        private readonly vtkProperty xLines = new vtkProperty(), yLines = new vtkProperty(), zLines = new vtkProperty();
        public static new vtkCubeAxesActor New() { return new vtkCubeAxesActor(); }
        public void SetBounds(double x0, double x1, double y0, double y1, double z0, double z1) { }
        public void SetCamera(vtkCamera camera) { }
        public vtkTextProperty GetLabelTextProperty(int axis) { return labelText[axis]; }
        public vtkTextProperty GetTitleTextProperty(int axis) { return titleText[axis]; }
        public void SetLabelOffset(double offset) { }
        public void SetXTitle(string title) { }
        public void SetYTitle(string title) { }
        public void SetZTitle(string title) { }
        public void SetYAxisLabelVisibility(int v) { }
        public void SetYAxisTickVisibility(int v) { }
        public void SetZAxisLabelVisibility(int v) { }
        public void SetZAxisTickVisibility(int v) { }
        public vtkProperty GetXAxesLinesProperty() { return xLines; }
        public vtkProperty GetYAxesLinesProperty() { return yLines; }
        public vtkProperty GetZAxesLinesProperty() { return zLines; }
        public void SetFlyMode(int mode) { }
        public void SetTickLocation(int location) { }
    }

    public class vtkMapper : vtkObject
    {
    }

    public class vtkDataSetMapper : vtkMapper
    {
        public static vtkDataSetMapper New() { return new vtkDataSetMapper(); }
        public void SetInputData(vtkStructuredGrid data) { }
    }

    public class vtkPolyDataMapper : vtkMapper
    {
        public static vtkPolyDataMapper New() { return new vtkPolyDataMapper(); }
        public void SetInputConnection(vtkAlgorithmOutput port) { }
        public void SetInputData(vtkPolyData data) { }
    }

    public class vtkAlgorithmOutput : vtkObject
    {
    }

    public class vtkAlgorithm : vtkObject
    {
        public vtkAlgorithmOutput GetOutputPort() { return new vtkAlgorithmOutput(); }
    }

    public class vtkArrowSource : vtkAlgorithm
    {
        public static vtkArrowSource New() { return new vtkArrowSource(); }
        public void SetTipResolution(int resolution) { }
        public void SetShaftRadius(double radius) { }
        public void SetTipRadius(double radius) { }
    }

    public class vtkVectorText : vtkAlgorithm
    {
        public static vtkVectorText New() { return new vtkVectorText(); }
        public void SetText(string text) { }
    }

    public class vtkSphereSource : vtkAlgorithm
    {
        public static vtkSphereSource New() { return new vtkSphereSource(); }
        public double[] Center { get; private set; } = { 0, 0, 0 };
        public void SetCenter(double x, double y, double z) { Center = new[] { x, y, z }; }
        public void SetRadius(double radius) { }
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
        /// <summary>
        /// Returns nothing, whereas VTK's InsertNextPoint returns the id of the new point.
        /// </summary>
        public void InsertNextPoint(double x, double y, double z) { coordinates.Add(new[] { x, y, z }); }
    }

    public class vtkStructuredGrid : vtkObject
    {
        public vtkPoints Points { get; private set; }
        public static vtkStructuredGrid New() { return new vtkStructuredGrid(); }
        public void SetDimensions(int i, int j, int k) { }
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
        public void SetId(int i, int id) { }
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
        public static vtkCellArray New() { return new vtkCellArray(); }
        /// <summary>
        /// Returns nothing, whereas VTK's InsertNextCell returns the id of the new cell.
        /// </summary>
        public void InsertNextCell(vtkCell cell) { }
    }

    public class vtkPolyData : vtkObject
    {
        public static vtkPolyData New() { return new vtkPolyData(); }
        public void SetPoints(vtkPoints points) { }
        public void SetLines(vtkCellArray lines) { }
    }
}
