/*
 * Hosts a VTK render window in a form and draws the model domain as a translucent 6 by 6 by 6 grid
 * box. It also draws a groundwater-flow arrow and one observation shape at a time: a plane, a
 * point or a line. Sizes come from the shared static Form1.l, Form1.w, Form1.h and
 * Form1.dimension, which are read on every draw. Each drawing method builds its VTK sources,
 * mappers and actors on its first call and records a key in Geometry1D; later calls reuse them and
 * change only geometry and visibility. Drawing starts when the render control loads, which clears
 * the scene and draws the box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Kitware.VTK;


namespace MUST
{
    public class Interaction_Area_1D : Form
    {
        /// <summary>
        /// Records which scene objects have already been built. Within this class only its keys are
        /// consulted, to choose between creating new VTK objects and reusing the existing fields.
        /// The keys are Hexahedron, CubeAxesArrow, velocity, ObservationPlane, Point and
        /// ObservationLine.
        /// </summary>
        public Dictionary<string, vtkProp> Geometry1D = new Dictionary<string, vtkProp>();

        /// <summary>
        /// Translucent actor for the domain grid; its data flows from structuredGrid through
        /// outline_mapper.
        /// </summary>
        public vtkActor Hexahedron;
        public vtkStructuredGrid structuredGrid;
        /// <summary>
        /// Grid corner points, cleared and refilled on every hexahedron call.
        /// </summary>
        public vtkPoints points;
        public vtkDataSetMapper outline_mapper;
        public vtkCubeAxesActor cubeAxesActor;
        /// <summary>
        /// Arrow geometry and label pieces for the flow marker, all created together on the first
        /// Arrow call.
        /// </summary>
        public vtkArrowSource arrow_velocity;
        public vtkPolyDataMapper mapper_velocity;
        public vtkActor actor_velocity;
        public vtkVectorText textActor_Velocity;
        public vtkPolyDataMapper mapper_textActor_Velocity;
        public vtkFollower Follower_textActor_Velocity;
        public vtkSphereSource sphereSource;
        public vtkPolyDataMapper mapper_point;
        public vtkActor actor_point;
        /// <summary>
        /// Actor for the observation rectangle produced by planeSource and mapper_plane.
        /// </summary>
        public vtkActor ObservationPlane;
        public vtkPlaneSource planeSource;
        public vtkPolyDataMapper mapper_plane;

        /// <summary>
        /// Two-point geometry for the observation line: points_line holds start and end, and
        /// line_origin links point 0 to point 1.
        /// </summary>
        public vtkPoints points_line;
        public vtkLine line_origin;
        public vtkCellArray lines;
        public vtkPolyData linesPolyData;
        public vtkPolyDataMapper mapper_line;
        public vtkActor actor_line;
        //When using marker widget to show coordinates
        public vtkOrientationMarkerWidget GeomatrymarkerWidget;
        /// <summary>
        /// Axes glyph that GeomatrymarkerWidget shows as its orientation marker.
        /// </summary>
        public vtkAxesActor axesActor_marker;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The form's only control; its first renderer is the scene every drawing method works on.
        /// </summary>
        private RenderWindowControl renderWindowControl1;

        private void CreateDictionary()
        {
        }

        /// <summary>
        /// Only builds the control; nothing is drawn until its Load event fires.
        /// </summary>
        public Interaction_Area_1D()
        {
            InitializeComponent();
        }


        //Create a hexahedron and draw
        public void hexahedron()
        {
            // Builds or rebuilds the domain box from Form1 sizes and hides any flow arrow or
            // observation shape already made. It then styles the axes and sets camera and mouse
            // mode according to whether the domain has height.
            vtkRenderWindow renWin = renderWindowControl1.RenderWindow;
            vtkRenderer ren1 = renWin.GetRenderers().GetFirstRenderer();
            // The grid, point list and marker widget are made on the first call only; later calls
            // reuse them.
            if (Geometry1D.ContainsKey("Hexahedron"))
            {
            }
            else
            {
                structuredGrid = vtkStructuredGrid.New();
                points = vtkPoints.New();
                
                GeomatrymarkerWidget = new vtkOrientationMarkerWidget();
                axesActor_marker = new vtkAxesActor();
            }


            // Clears earlier points so a redraw refills the 216 points instead of appending to
            // them.
            points.Reset();
            double x, y, z;

            double s_x = 0, s_y = 0, s_z = 0;
            double x_Increment, y_Increment, z_Increment;
            // Each axis is split into 5 steps to give 6 point layers, matching SetDimensions(6, 6,
            // 6) below.
            x_Increment = (Form1.l) / 5;
            if (Form1.dimension == 1)
            {
                // With dimension 1 the width is not used; the box gets a thin y depth of l/15 so
                // it still has volume. For example, l = 150 gives a depth of 10.
                y_Increment = (Form1.l) / 15;
            }
            else { y_Increment = (Form1.w) / 5; }
            

            z_Increment = (Form1.h) / 5;
            z = s_z;
            for (int k = 0; k <= 5; k++)
            {
                y = s_y;
                for (int j = 0; j <= 5; j++)
                {
                    // In 1D, y stays 0 for j = 0 and 1 and becomes y_Increment for j = 2 to 5,
                    // because the step below runs only for 2D and 3D. The six y layers are
                    // therefore 0, 0, l/15, l/15, l/15, l/15.
                    if (j > 1 && Form1.dimension == 1)
                    {
                        y = y_Increment;
                    }
                    x = s_x;
                    // x runs in the innermost loop, so x varies fastest, then y, then z, which is
                    // the point order vtkStructuredGrid expects.
                    for (int i = 0; i <= 5; i++)
                    {
                        points.InsertNextPoint(x, y, z);
                        x += x_Increment;
                    }
                    // For 2D and 3D, y steps through 0, w/5, and so on up to w; for any other
                    // dimension value y is never stepped here.
                    if (Form1.dimension == 2 || Form1.dimension == 3)
                    {
                        y += y_Increment;
                    }

                }
                z += z_Increment;
            }
            structuredGrid.SetDimensions(6, 6, 6);
            structuredGrid.SetPoints(points);
            
            

            // On a redraw only the box stays visible, so every other object built so far is
            // hidden. Each Geometry1D check guards an actor that may not exist yet.
            if (Geometry1D.ContainsKey("Hexahedron"))
            {
                if (Geometry1D.ContainsKey("velocity"))
                {
                    actor_velocity.VisibilityOff();
                    Follower_textActor_Velocity.VisibilityOff();
                }
                if (Geometry1D.ContainsKey("ObservationPlane"))
                {
                    ObservationPlane.VisibilityOff();
                }
                if (Geometry1D.ContainsKey("Point"))
                {
                    actor_point.VisibilityOff();
                }
                if (Geometry1D.ContainsKey("ObservationLine"))
                {
                    actor_line.VisibilityOff();
                }

            }
            else
            {
                // First call: register the box key, then create its actor and add it to the
                // renderer.
                ren1.RemoveActor(Hexahedron);
                Geometry1D.Add("Hexahedron", Hexahedron);
                Hexahedron = vtkActor.New();
                ren1.AddActor(Hexahedron);

                outline_mapper = vtkDataSetMapper.New();

            }

            outline_mapper.SetInputData(structuredGrid);
            Hexahedron.SetMapper(outline_mapper);
            Hexahedron.GetProperty().EdgeVisibilityOn();
            Hexahedron.GetProperty().SetEdgeColor(0, 0, 0);
            Hexahedron.SetScale(1);
            // Faces at 5% opacity with black edges leave the grid lines as the visible outline of
            // the domain.
            Hexahedron.GetProperty().SetOpacity(0.05);
            Hexahedron.GetProperty().SetColor(0.1, 0.1, 0.1);

            // Attaches the orientation axes to the window's interactor and shows them in a corner
            // of the view.
            GeomatrymarkerWidget.SetOrientationMarker(axesActor_marker);
            GeomatrymarkerWidget.SetInteractor(renderWindowControl1.RenderWindow.GetInteractor());
            GeomatrymarkerWidget.EnabledOn();

            ren1.SetBackground(1, 1, 1);

            //Solid boundaries and cube
            if (Geometry1D.ContainsKey("CubeAxesArrow"))
            {
            }
            else
            {
                // First call only: register the key, then create the axes actor and add it.
                ren1.RemoveActor(cubeAxesActor);
                Geometry1D.Add("CubeAxesArrow", cubeAxesActor);
                cubeAxesActor = vtkCubeAxesActor.New();
                ren1.AddActor(cubeAxesActor);
            }

            // The axes span the grid bounds in the order xmin, xmax, ymin, ymax, zmin, zmax.
            cubeAxesActor.SetBounds(structuredGrid.GetBounds()[0], structuredGrid.GetBounds()[1], structuredGrid.GetBounds()[2], structuredGrid.GetBounds()[3], structuredGrid.GetBounds()[4], structuredGrid.GetBounds()[5]);
            cubeAxesActor.SetCamera(ren1.GetActiveCamera());
            cubeAxesActor.GetLabelTextProperty(0).SetColor(0, 0, 0);
            cubeAxesActor.GetLabelTextProperty(1).SetColor(0, 0, 0);
            cubeAxesActor.GetLabelTextProperty(2).SetColor(0, 0, 0);
            cubeAxesActor.SetLabelOffset(10);
            cubeAxesActor.SetXTitle("");
            cubeAxesActor.SetYTitle("");
            cubeAxesActor.SetZTitle("");
            // Axis labels follow the dimension: 2D shows y, 3D shows y and z, and any other value
            // hides the y labels and ticks. The z settings are left as they are outside 3D.
            if (Form1.dimension == 2)
            {
                cubeAxesActor.SetYAxisLabelVisibility(1);
                cubeAxesActor.SetYAxisTickVisibility(1);
            }
            else if (Form1.dimension == 3)
            {
                cubeAxesActor.SetYAxisLabelVisibility(1);
                cubeAxesActor.SetYAxisTickVisibility(1);
                cubeAxesActor.SetZAxisLabelVisibility(1);
                cubeAxesActor.SetZAxisTickVisibility(1);
            }
            else { cubeAxesActor.SetYAxisLabelVisibility(0);cubeAxesActor.SetYAxisTickVisibility(0); }
            cubeAxesActor.GetXAxesLinesProperty().SetColor(0, 0, 0);
            cubeAxesActor.GetXAxesLinesProperty().SetLineWidth(2);
            cubeAxesActor.GetYAxesLinesProperty().SetColor(0, 0, 0);
            cubeAxesActor.GetYAxesLinesProperty().SetLineWidth(1);
            cubeAxesActor.GetZAxesLinesProperty().SetColor(0, 0, 0);
            cubeAxesActor.GetZAxesLinesProperty().SetLineWidth(1);


            // Fly mode 0 draws the axes on the outer edges of the bounds, and tick location 0
            // places the ticks inside.
            cubeAxesActor.SetFlyMode(0);
            cubeAxesActor.SetTickLocation(0);


            vtkCamera camera1 = renderWindowControl1.RenderWindow.GetRenderers().GetFirstRenderer().GetActiveCamera();
            // Zero height means a flat domain, so the camera looks straight down from +z.
            // ResetCamera refits the view to the props while keeping that direction, and the view
            // angle is set afterwards.
            if (Form1.h == 0)
            {
                camera1.SetPosition(50, 25, 50);
                camera1.SetFocalPoint(50, 25, 0);
                camera1.SetViewUp(0, 0, 0);
                ren1.ResetCamera();
                camera1.SetViewAngle(40.0);
            }
            else
            {
                // With height, an oblique view from the +x, -y, +z side toward the origin is set
                // with z up, and ResetCamera keeps that direction while fitting the scene.
                camera1.SetPosition(0.5, -1, 0.6);
                camera1.SetFocalPoint(0, 0, 0);
                camera1.SetViewUp(0, 0, 1);
                camera1.SetWindowCenter(0,0);
                ren1.ResetCamera();

            }

            vtkRenderWindowInteractor iren = renWin.GetInteractor();
            vtkInteractorStyleImage style = new vtkInteractorStyleImage();
            vtkInteractorStyleTrackballCamera style1 = new vtkInteractorStyleTrackballCamera();
            // Flat domains get the image style, which keeps the top-down view from rotating under
            // the mouse; domains with height get trackball rotation.
            if (Form1.h == 0)
            {
                iren.SetInteractorStyle(style);
            }
            else
            {
                iren.SetInteractorStyle(style1);

            }
            renWin.Render();

        }



        //Create arrows for groundwater flow and draw
        public void Arrow(double velocity)
        {
            // Draws a blue arrow labelled Groundwater Flow below the domain's x axis, sized from
            // Form1.l, and makes both visible. It leaves the plane, point and line visibility
            // unchanged.
            vtkRenderWindow renWin = renderWindowControl1.RenderWindow;
            vtkRenderer ren1 = renWin.GetRenderers().GetFirstRenderer();

            if (Geometry1D.ContainsKey("velocity"))
            {

            }
            else
            {
                // First call only: create the arrow source, the text source and their mappers.
                arrow_velocity = vtkArrowSource.New();
                mapper_velocity = vtkPolyDataMapper.New();
                textActor_Velocity = vtkVectorText.New();
                mapper_textActor_Velocity = vtkPolyDataMapper.New();
            }

            arrow_velocity.SetTipResolution(100);
            // Radii scale with domain length, so l = 300 gives a shaft radius of 0.3 and a tip
            // radius of 0.6 before the actor scaling below.
            arrow_velocity.SetShaftRadius(Form1.l / 1000);
            arrow_velocity.SetTipRadius(Form1.l / 500);
            textActor_Velocity.SetText("Groundwater Flow");
            mapper_velocity.SetInputConnection(arrow_velocity.GetOutputPort());
            mapper_textActor_Velocity.SetInputConnection(textActor_Velocity.GetOutputPort());
            

            // An existing flow marker is only shown again; the first call creates the actor, the
            // camera-facing label and the key.
            if (Geometry1D.ContainsKey("velocity"))
            {
                actor_velocity.VisibilityOn();
                Follower_textActor_Velocity.VisibilityOn();
            }
            else
            {
                actor_velocity = vtkActor.New();
                ren1.AddActor(actor_velocity);
                // vtkFollower turns the label to face the active camera as the camera moves.
                Follower_textActor_Velocity = new vtkFollower();
                Geometry1D.Add("velocity", actor_velocity);
                Follower_textActor_Velocity.SetCamera(ren1.GetActiveCamera());
                ren1.AddViewProp(Follower_textActor_Velocity);
            }
            actor_velocity.SetMapper(mapper_velocity);
            // vtkArrowSource yields a unit-length arrow along +x, so scaling x by l/3 and placing
            // it at x = l/3 covers the middle third of the domain. With l = 300 the arrow runs
            // from x = 100 to 200 at y = -10, and the label starts at x = 200, y = -10.5, scaled
            // by 6.
            actor_velocity.SetScale(((Form1.l) / 3), 10, 1);
            actor_velocity.SetPosition(((Form1.l) / 3), -10, 0);
            actor_velocity.GetProperty().SetColor(0, 0, 1);
            Follower_textActor_Velocity.SetMapper(mapper_textActor_Velocity);
            Follower_textActor_Velocity.SetScale(((Form1.l) / 50), ((Form1.l) / 50), ((Form1.l) / 50));
            Follower_textActor_Velocity.SetPosition(((Form1.l) * 2 / 3), -10.5, 0);
            Follower_textActor_Velocity.GetProperty().SetColor(0, 0, 1);
            ren1.SetBackground(1, 1, 1);
            ren1.ResetCamera();
            renWin.Render();
        }



        /// <summary>
        /// Draws a translucent green rectangle at height z between the given x and y limits, which
        /// may come in either order. It also hides the flow arrow, the point and the line.
        /// </summary>
        public void observationPlane(double px1, double px2, double py1, double py2, double z)
        {
            if (Geometry1D.ContainsKey("ObservationPlane"))
            {
            }
            else
            {
                planeSource = vtkPlaneSource.New();
            }

            double py_min, py_max,px_min,px_max;

            // Limits are sorted so the origin is the minimum corner; for example, px1 = 10 and px2
            // = 2 give an origin x of 2 and a Point1 x of 10.
            if (py1>=py2)
            {py_min = py2; py_max = py1;}
            else { py_min = py1; py_max = py2; }
            if (px1>=px2)
            { px_min = px2; px_max = px1; }
            else { px_min = px1; px_max = px2; }


            // Origin to Point1 spans x and origin to Point2 spans y, so the plane lies flat at
            // height z.
            planeSource.SetOrigin(px_min, py_min, z);
            planeSource.SetPoint1(px_max, py_min, z);
            planeSource.SetPoint2(px_min, py_max, z);

            vtkRenderWindow renWin = renderWindowControl1.RenderWindow;
            vtkRenderer ren1 = renWin.GetRenderers().GetFirstRenderer();

            // The ObservationPlane key is only added further down, so on the first call both this
            // check and the one above see it missing and create new objects.
            if (Geometry1D.ContainsKey("ObservationPlane"))
            {
            }
            else
            {
                mapper_plane = vtkPolyDataMapper.New();
            }
            
            mapper_plane.SetInputConnection(planeSource.GetOutputPort());

            

            // Both branches hide the other shapes; only the first call creates the plane actor and
            // registers its key.
            if (Geometry1D.ContainsKey("ObservationPlane"))
            {
                if (Geometry1D.ContainsKey("velocity"))
                {
                    actor_velocity.VisibilityOff();
                    Follower_textActor_Velocity.VisibilityOff();
                }
                ObservationPlane.VisibilityOn();
                if (Geometry1D.ContainsKey("Point"))
                {
                    actor_point.VisibilityOff();
                }
                if (Geometry1D.ContainsKey("ObservationLine"))
                {
                    actor_line.VisibilityOff();
                }

            }
            else
            {
                if (Geometry1D.ContainsKey("velocity"))
                {
                    actor_velocity.VisibilityOff();
                    Follower_textActor_Velocity.VisibilityOff();
                }
                if (Geometry1D.ContainsKey("Point"))
                {
                    actor_point.VisibilityOff();
                }
                if (Geometry1D.ContainsKey("ObservationLine"))
                {
                    actor_line.VisibilityOff();
                }
                Geometry1D.Add("ObservationPlane", ObservationPlane);
                ObservationPlane = vtkActor.New();
                ren1.AddActor(ObservationPlane);
            }
            
            ObservationPlane.SetMapper(mapper_plane);
            ObservationPlane.GetProperty().SetColor(0.2, 1, 0.45);
            ObservationPlane.GetProperty().SetOpacity(0.7);
            ren1.SetBackground(1, 1, 1);
            ren1.ResetCamera();
            renWin.Render();

        }

        /// <summary>
        /// Marks a location with a red sphere of radius l/200 centred at (x, y, z), so l = 200
        /// gives a radius of 1. It hides the arrow, the plane and the line.
        /// </summary>
        public void point(double x,double y,double z)
        {
            vtkRenderWindow renWin = renderWindowControl1.RenderWindow;
            vtkRenderer ren1 = renWin.GetRenderers().GetFirstRenderer();

            if (Geometry1D.ContainsKey("Point"))
            {
            }
            else
            {
                sphereSource = vtkSphereSource.New();
                mapper_point = vtkPolyDataMapper.New();
            }
            
            sphereSource.SetCenter(x, y, z);
            sphereSource.SetRadius(Form1.l / 200);
            
            mapper_point.SetInputConnection(sphereSource.GetOutputPort());
            


            // Both branches hide the other shapes; only the first call creates the sphere actor
            // and registers its key.
            if (Geometry1D.ContainsKey("Point"))
            {
                if (Geometry1D.ContainsKey("velocity"))
                {
                    actor_velocity.VisibilityOff();
                    Follower_textActor_Velocity.VisibilityOff();
                }
                actor_point.VisibilityOn();
                if (Geometry1D.ContainsKey("ObservationPlane"))
                {
                    ObservationPlane.VisibilityOff();
                }
                if (Geometry1D.ContainsKey("ObservationLine"))
                {
                    actor_line.VisibilityOff();
                }

            }
            else
            {
                if (Geometry1D.ContainsKey("velocity"))
                {
                    actor_velocity.VisibilityOff();
                    Follower_textActor_Velocity.VisibilityOff();
                }
                if (Geometry1D.ContainsKey("ObservationPlane"))
                {
                    ObservationPlane.VisibilityOff();
                }
                if (Geometry1D.ContainsKey("ObservationLine"))
                {
                    actor_line.VisibilityOff();
                }
                Geometry1D.Add("Point", actor_point);
                actor_point = vtkActor.New();
                ren1.AddActor(actor_point);
            }
            actor_point.SetMapper(mapper_point);
            actor_point.GetProperty().SetColor(1, 0, 0);
            ren1.SetBackground(1, 1, 1);
            ren1.ResetCamera();
            renWin.Render();
            



        }

        /// <summary>
        /// Draws a line of width 3 from (sx, sy, sz) to (ex, ey, ez) and hides the arrow, the point
        /// and the plane.
        /// </summary>
        public void Line(double sx, double ex, double sy, double ey, double sz, double ez)
        {

            double[] start = new double[] { sx, sy, sz };
            double[] end = new double[] { ex, ey, ez };
            
            
            if (Geometry1D.ContainsKey("ObservationLine"))
            {
            }
            else
            {
                points_line = vtkPoints.New();
                line_origin = vtkLine.New();
                lines = vtkCellArray.New();
                linesPolyData = vtkPolyData.New();
                mapper_line = vtkPolyDataMapper.New();
            }
            
            // Only two points are kept, and the cell refers to ids 0 and 1, so it always joins the
            // current start and end.
            points_line.Reset();
            points_line.InsertNextPoint(start[0], start[1], start[2]);
            points_line.InsertNextPoint(end[0],end[1],end[2]);
            line_origin.GetPointIds().SetId(0, 0);
            line_origin.GetPointIds().SetId(1, 1);
            lines.InsertNextCell(line_origin);

            linesPolyData.SetPoints(points_line);
            linesPolyData.SetLines(lines);
            mapper_line.SetInputData(linesPolyData);

            vtkRenderWindow renWin = renderWindowControl1.RenderWindow;
            vtkRenderer ren1 = renWin.GetRenderers().GetFirstRenderer();


            // Both branches hide the other shapes; only the first call creates the line actor and
            // registers its key.
            if (Geometry1D.ContainsKey("ObservationLine"))
            {
                if (Geometry1D.ContainsKey("velocity"))
                {
                    actor_velocity.VisibilityOff();
                    Follower_textActor_Velocity.VisibilityOff();
                }
                actor_line.VisibilityOn();
                if (Geometry1D.ContainsKey("Point"))
                {
                    actor_point.VisibilityOff();
                }
                if (Geometry1D.ContainsKey("ObservationPlane"))
                {
                    ObservationPlane.VisibilityOff();
                }
            }
            else
            {
                if (Geometry1D.ContainsKey("velocity"))
                {
                    actor_velocity.VisibilityOff();
                    Follower_textActor_Velocity.VisibilityOff();
                }
                if (Geometry1D.ContainsKey("Point"))
                {
                    actor_point.VisibilityOff();
                }
                if (Geometry1D.ContainsKey("ObservationPlane"))
                {
                    ObservationPlane.VisibilityOff();
                }
                Geometry1D.Add("ObservationLine", actor_line);
                actor_line = vtkActor.New();
                ren1.AddActor(actor_line);
            }
            actor_line.SetMapper(mapper_line);
            actor_line.GetProperty().SetLineWidth(3);
            // The colour is picked by the first coordinate pair that differs: sx != ex gives the
            // red channel, otherwise sy != ey gives green, and anything else, including a
            // zero-length line, gives blue.
            if (sx != ex)
            {
                actor_line.GetProperty().SetColor(100, 0, 0);
            }
            else if (sy!= ey)
            {
                actor_line.GetProperty().SetColor(0, 100, 0);
            }
            else { actor_line.GetProperty().SetColor(0, 0, 100); }

            ren1.SetBackground(1, 1, 1);
            ren1.ResetCamera();
            renWin.Render();
        }

        /// <summary>
        /// Runs once the render control exists: it removes every prop from the renderer, then draws
        /// the domain box as the first scene.
        /// </summary>
        private void renderWindowControl1_Load(object sender, EventArgs e)
        {
            vtkRenderWindow renWin = renderWindowControl1.RenderWindow;
            vtkRenderer ren1 = renWin.GetRenderers().GetFirstRenderer();
            ren1.RemoveAllViewProps();
            hexahedron();
            renWin.Render();
            //remove debugging info in ouput in debugging mode
            vtkObject.GlobalWarningDisplayOff();
        }

        /// <summary>
        /// Releases designer-held components, if any, before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks a single VTK render control over the whole 800 by 450 client area with no test
        /// actors. It also hooks the control's Load event, which is where the first drawing
        /// happens.
        /// </summary>
        private void InitializeComponent()
        {
            this.renderWindowControl1 = new RenderWindowControl();
            this.SuspendLayout();
            // 
            // renderWindowControl1
            // 
            this.renderWindowControl1.AddTestActors = false;
            this.renderWindowControl1.Dock = DockStyle.Fill;
            this.renderWindowControl1.Location = new System.Drawing.Point(0, 0);
            this.renderWindowControl1.Margin = new Padding(4, 3, 4, 3);
            this.renderWindowControl1.Name = "renderWindowControl1";
            this.renderWindowControl1.Size = new System.Drawing.Size(800, 450);
            this.renderWindowControl1.TabIndex = 0;
            this.renderWindowControl1.TestText = null;
            this.renderWindowControl1.Load += new EventHandler(this.renderWindowControl1_Load);
            // 
            // Interaction_Area_1D
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.renderWindowControl1);
            this.Name = "Interaction_Area_1D";
            this.Text = "Interaction_Area_1D";
            this.ResumeLayout(false);
        }
    }
}
