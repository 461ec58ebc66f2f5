/*
 * Draws a source-region view in an embedded VTK render window: a translucent 6×6×6 structured grid
 * sized from Form1's w, h and dimension, framed by cube axes, plus up to five colored rectangles
 * supplied by callers. hexahedron builds the grid, axes, camera and interactor, and the render
 * control's Load handler clears the renderer and then calls it. Plane1 to Plane5 each add or
 * update one rectangle. Each group of VTK objects is created on first use, guarded by a bool field
 * that turns true at that point, and later calls re-parameterize the same objects, so repeated
 * calls move shapes instead of stacking new actors.
 */
using System;
using System.Windows.Forms;

using Kitware.VTK;

namespace MUST
{
    public partial class Interaction_Area_SourceRegion : Form
    {
        /// <summary>
        /// Boundary grid actor, structured grid, point list and mapper. The first hexahedron call
        /// creates them, and later calls reuse them.
        /// </summary>
        public vtkActor Hexahedron_SourceRegion;
        public vtkStructuredGrid structuredGrid_SourceRegion;
        public vtkPoints points_SourceRegion;
        public vtkDataSetMapper outline_mapper_SourceRegion;
        public vtkCubeAxesActor cubeAxesActor_SourceRegion;
        /// <summary>
        /// Turns true when hexahedron first creates the grid, points, actor and mapper. While it is
        /// false, the next hexahedron call allocates them anew.
        /// </summary>
        public bool SourceRegion_Contain = false;
        /// <summary>
        /// Same gating as above, but for the cube axes actor alone.
        /// </summary>
        public bool SourceRegion_Contain_cubeAxesActor = false;

        /// <summary>
        /// Each PlaneN method owns one group of source, mapper, actor and flag. The flag turns true
        /// on that method's first call, after which the objects are only re-parameterized.
        /// </summary>
        public vtkPlaneSource planeSource_Plane1;
        public vtkPolyDataMapper mapper_Plane1;
        public vtkActor actor_Plane1;
        public bool SourceRegion_Plane1 = false;

        public vtkPlaneSource planeSource_Plane2;
        public vtkPolyDataMapper mapper_Plane2;
        public vtkActor actor_Plane2;
        public bool SourceRegion_Plane2 = false;

        public vtkPlaneSource planeSource_Plane3;
        public vtkPolyDataMapper mapper_Plane3;
        public vtkActor actor_Plane3;
        public bool SourceRegion_Plane3 = false;

        public vtkPlaneSource planeSource_Plane4;
        public vtkPolyDataMapper mapper_Plane4;
        public vtkActor actor_Plane4;
        public bool SourceRegion_Plane4 = false;

        public vtkPlaneSource planeSource_Plane5;
        public vtkPolyDataMapper mapper_Plane5;
        public vtkActor actor_Plane5;
        public bool SourceRegion_Plane5 = false;       

        public Interaction_Area_SourceRegion()
        {
            InitializeComponent();
        }
        // ### 3D hexahedron boundary using vtkPoints 
        public void hexahedron()  
        {
            vtkRenderWindow renderWindow = renderWindowControl_SourceRegion.RenderWindow;
            vtkRenderer renderer = renderWindow.GetRenderers().GetFirstRenderer();
            if (SourceRegion_Contain == false)
            {
                structuredGrid_SourceRegion = vtkStructuredGrid.New(); 
                points_SourceRegion = vtkPoints.New();
            }
            // Later calls refill the same point list, so Reset must come first; without it the new
            // points would append to the previous 216.
            points_SourceRegion.Reset();
            double x;
            double y;
            double z = 0.0;
            // Cell spacing: x splits Form1.w into five steps, so x runs from 0 to Form1.w. In 2D
            // the y step is Form1.w/2, used as a single jump; otherwise it is Form1.h/5, giving y
            // from 0 to Form1.h in 3D. Example: w = 100, h = 50 in 3D gives x steps of 20 and y
            // steps of 10.
            double w = Form1.w/5.0;
            double h;
            if (Form1.dimension == 2.0)
            { 
                h = Form1.w/2.0;
            }
            else 
            {
                h = Form1.h/5.0;
            }
            // Points are inserted i fastest, then j, then k, matching the structured-grid point
            // order, for 6·6·6 = 216 points. z is never advanced, so all six k-layers lie in the z
            // = 0 plane and the grid shows as a flat rectangle.
            for (int k = 0; k <= 5; ++k) 
            {
                y = 0.0;
                for (int j = 0; j <= 5; ++j) 
                {
                    // In 2D, rows j = 0 and 1 sit at y = 0 and rows 2 to 5 sit at y = h. With w =
                    // 100, the grid spans y from 0 to 50 using only two distinct y values. If
                    // dimension is neither 2.0 nor 3.0, neither y update runs and every row stays
                    // at y = 0.
                    if ((j > 1) && (Form1.dimension == 2.0))
                    {
                        y = h;
                    }
                    x = 0.0;
                    for (int i = 0; i <= 5; ++i) 
                    {
                        points_SourceRegion.InsertNextPoint(x, y, z);
                        x = x + w;
                    }
                    if (Form1.dimension == 3.0) 
                    {
                        y = y + h;
                    }       
                }
            }
            // These dimensions must match the 6×6×6 loop bounds above. Changing one without the
            // other leaves the point count and the grid layout out of step.
            structuredGrid_SourceRegion.SetDimensions(6, 6, 6);
            structuredGrid_SourceRegion.SetPoints(points_SourceRegion);
            // On the first call only, the actor and mapper are created and the actor is added to
            // the renderer. Later calls just refit the mapper input, so the renderer never holds
            // duplicate boundary actors.
            if (SourceRegion_Contain == false)
            {
                renderer.RemoveActor(Hexahedron_SourceRegion);
                SourceRegion_Contain = true;
                Hexahedron_SourceRegion = vtkActor.New(); 
                renderer.AddActor(Hexahedron_SourceRegion);
                outline_mapper_SourceRegion = vtkDataSetMapper.New();
            }
            outline_mapper_SourceRegion.SetInputData(structuredGrid_SourceRegion);
            Hexahedron_SourceRegion.SetMapper(outline_mapper_SourceRegion);
            Hexahedron_SourceRegion.GetProperty().EdgeVisibilityOn();
            Hexahedron_SourceRegion.GetProperty().SetEdgeColor(0, 0, 0);
            Hexahedron_SourceRegion.SetScale(1.0);
            // With 0.05 opacity and black edges, the grid reads mostly as its cell outlines.
            Hexahedron_SourceRegion.GetProperty().SetOpacity(0.05); 
            Hexahedron_SourceRegion.GetProperty().SetColor(0.1, 0.1, 0.1);

            renderer.SetBackground(1.0, 1.0, 1.0);

            // The axes actor is created and added once, as with the grid actor. Its bounds, camera
            // and styling below are reapplied on every call.
            if (SourceRegion_Contain_cubeAxesActor == false)
            {
                renderer.RemoveActor(cubeAxesActor_SourceRegion);
                SourceRegion_Contain_cubeAxesActor = true;
                cubeAxesActor_SourceRegion = vtkCubeAxesActor.New();
                renderer.AddActor(cubeAxesActor_SourceRegion);
            }
            // GetBounds returns xmin, xmax, ymin, ymax, zmin, zmax. The axes are fitted after the
            // points are set, so they follow any change in Form1's sizes.
            cubeAxesActor_SourceRegion.SetBounds(
                structuredGrid_SourceRegion.GetBounds()[0], 
                structuredGrid_SourceRegion.GetBounds()[1], 
                structuredGrid_SourceRegion.GetBounds()[2],
                structuredGrid_SourceRegion.GetBounds()[3],
                structuredGrid_SourceRegion.GetBounds()[4],
                structuredGrid_SourceRegion.GetBounds()[5]);
            cubeAxesActor_SourceRegion.SetCamera(renderer.GetActiveCamera());
            cubeAxesActor_SourceRegion.GetLabelTextProperty(0).SetColor(0, 0, 0);
            cubeAxesActor_SourceRegion.GetLabelTextProperty(1).SetColor(0, 0, 0);
            cubeAxesActor_SourceRegion.GetLabelTextProperty(2).SetColor(0, 0, 0);
            cubeAxesActor_SourceRegion.SetLabelOffset(10);
            cubeAxesActor_SourceRegion.GetTitleTextProperty(0).SetColor(0, 0, 0);
            cubeAxesActor_SourceRegion.GetTitleTextProperty(1).SetColor(0, 0, 0);
            // The grid's x axis is titled Y-Domain and its y axis Z-Domain. The z axis has no
            // title, since the grid has no z extent.
            cubeAxesActor_SourceRegion.SetXTitle("Y-Domain");
            cubeAxesActor_SourceRegion.SetYTitle("Z-Domain");
            cubeAxesActor_SourceRegion.SetZTitle("");
            // In 2D the vertical axis shows no labels or ticks, because its only span is the
            // single jump from 0 to w/2.
            if (Form1.dimension == 3.0)
            {
                cubeAxesActor_SourceRegion.SetYAxisLabelVisibility(1);
                cubeAxesActor_SourceRegion.SetYAxisTickVisibility(1);
            }
            else
            {
                cubeAxesActor_SourceRegion.SetYAxisLabelVisibility(0);
                cubeAxesActor_SourceRegion.SetYAxisTickVisibility(0);
            }
            cubeAxesActor_SourceRegion.GetXAxesLinesProperty().SetColor(0, 0, 0);
            cubeAxesActor_SourceRegion.GetXAxesLinesProperty().SetLineWidth(2);
            cubeAxesActor_SourceRegion.GetYAxesLinesProperty().SetColor(0, 0, 0);
            cubeAxesActor_SourceRegion.GetYAxesLinesProperty().SetLineWidth(1);
            cubeAxesActor_SourceRegion.SetFlyMode(0);
            cubeAxesActor_SourceRegion.SetTickLocation(0);

            // Placing the camera 50 units along +z above (50, 25) makes it look straight down -z
            // at the z = 0 grid. ResetCamera below keeps this view direction while refitting the
            // distance and focal point to the visible props, and the view angle is set after that.
            vtkCamera camera = renderWindowControl_SourceRegion.RenderWindow.GetRenderers().GetFirstRenderer().GetActiveCamera();
            camera.SetPosition(50, 25, 50);
            camera.SetFocalPoint(50, 25, 0);

            // Each call installs a fresh image-style interactor, replacing whatever style the
            // interactor held.
            vtkRenderWindowInteractor renderWindowInteractor = renderWindow.GetInteractor();
            var style = new vtkInteractorStyleImage();
            renderWindowInteractor.SetInteractorStyle(style);

            renderer.ResetCamera();
            camera.SetViewAngle(40);
            renderWindow.Render();

        }

        // ### 3D plane 1
        public void Plane1(double px1, double px2, double py1, double py2)   
        {
            // The source and mapper are made on the first call only, so later calls move the same
            // rectangle.
            if (SourceRegion_Plane1 == false)
            {
                planeSource_Plane1 = vtkPlaneSource.New();
                mapper_Plane1 = vtkPolyDataMapper.New();
            }
            
            double y_1;
            double y_2;
            // Both coordinate pairs are ordered so (x_1, y_1) is the lower-left corner, and
            // callers may pass either end first. Example: px1 = 40, px2 = 10, py1 = 5, py2 = 30
            // gives origin (10, 5), Point1 (40, 5) and Point2 (10, 30), an axis-aligned rectangle
            // in z = 0. Equal values give a zero-width rectangle.
            if (py1 < py2)
            {
                y_1 = py1;
                y_2 = py2;
            }
            else
            {
                y_1 = py2;
                y_2 = py1;
            }
            double x_1;
            double x_2;
            if (px1 < px2)
            {
                x_1 = px1;
                x_2 = px2;
            }
            else
            {
                x_1 = px2;
                x_2 = px1;
            }
            // Point1 and Point2 set the rectangle's two edge vectors from the origin, one along x
            // and one along y.
            planeSource_Plane1.SetOrigin(x_1, y_1, 0.0);
            planeSource_Plane1.SetPoint1(x_2, y_1, 0.0);
            planeSource_Plane1.SetPoint2(x_1, y_2, 0.0);

            vtkRenderWindow renderWindow = renderWindowControl_SourceRegion.RenderWindow;
            vtkRenderer renderer = renderWindow.GetRenderers().GetFirstRenderer();

            mapper_Plane1.SetInputConnection(planeSource_Plane1.GetOutputPort());

            // The actor is added to the renderer once. The SetMapper and property calls below run
            // on every call.
            if (SourceRegion_Plane1 == false)
            {
                SourceRegion_Plane1 = true;
                actor_Plane1 = vtkActor.New();
                renderer.AddActor(actor_Plane1);
            }
            actor_Plane1.SetMapper(mapper_Plane1);
            actor_Plane1.GetProperty().SetColor(1.0, 0.3, 0.2); 
            actor_Plane1.GetProperty().SetOpacity(0.3);

            renderer.SetBackground(1.0, 1.0, 1.0);
            // ResetCamera refits the view so the new rectangle and the grid both stay in frame.
            renderer.ResetCamera();

            renderWindow.Render();
        }

        // ### 3D plane 2
        public void Plane2(double px1, double px2, double py1, double py2)   
        {
            // Same scheme as Plane1, with its own objects, flag and a green tint. The PlaneN
            // methods share no state, so any subset of rectangles can be shown.
            if (SourceRegion_Plane2 == false)
            {
                planeSource_Plane2 = vtkPlaneSource.New();
                mapper_Plane2 = vtkPolyDataMapper.New();
            }

            // Coordinates are ordered the same way as in Plane1, so either corner order from the
            // caller yields the same rectangle.
            double y_1;
            double y_2;
            if (py1 < py2)
            {
                y_1 = py1;
                y_2 = py2;
            }
            else
            {
                y_1 = py2;
                y_2 = py1;
            }
            double x_1;
            double x_2;
            if (px1 < px2)
            {
                x_1 = px1;
                x_2 = px2;
            }
            else
            {
                x_1 = px2;
                x_2 = px1;
            }
            planeSource_Plane2.SetOrigin(x_1, y_1, 0.0);
            planeSource_Plane2.SetPoint1(x_2, y_1, 0.0);
            planeSource_Plane2.SetPoint2(x_1, y_2, 0.0);

            vtkRenderWindow renderWindow = renderWindowControl_SourceRegion.RenderWindow;
            vtkRenderer renderer = renderWindow.GetRenderers().GetFirstRenderer();

            mapper_Plane2.SetInputConnection(planeSource_Plane2.GetOutputPort());

            // The actor is added only on this method's first call.
            if (SourceRegion_Plane2 == false)
            {
                SourceRegion_Plane2 = true;
                actor_Plane2 = vtkActor.New();
                renderer.AddActor(actor_Plane2);
            }
            actor_Plane2.SetMapper(mapper_Plane2);
            actor_Plane2.GetProperty().SetColor(0.3, 1.0, 0.2);
            actor_Plane2.GetProperty().SetOpacity(0.3);

            renderer.SetBackground(1.0, 1.0, 1.0);
            renderer.ResetCamera();

            renderWindow.Render();
        }

        // ### 3D plane 3
        public void Plane3(double px1, double px2, double py1, double py2)   
        {
            // Same scheme as Plane1, with its own objects and flag and a blue tint.
            if (SourceRegion_Plane3 == false)
            {
                planeSource_Plane3 = vtkPlaneSource.New();
                mapper_Plane3 = vtkPolyDataMapper.New();
            }

            double y_1;
            double y_2;

            if (py1 < py2)
            {
                y_1 = py1;
                y_2 = py2;
            }
            else
            {
                y_1 = py2;
                y_2 = py1;
            }

            double x_1;
            double x_2;

            if (px1 < px2)
            {
                x_1 = px1;
                x_2 = px2;
            }
            else
            {
                x_1 = px2;
                x_2 = px1;
            }

            planeSource_Plane3.SetOrigin(x_1, y_1, 0.0);
            planeSource_Plane3.SetPoint1(x_2, y_1, 0.0);
            planeSource_Plane3.SetPoint2(x_1, y_2, 0.0);

            vtkRenderWindow renderWindow = renderWindowControl_SourceRegion.RenderWindow;
            vtkRenderer renderer = renderWindow.GetRenderers().GetFirstRenderer();

            // The mapper is reconnected to the same source output on every call.
            mapper_Plane3.SetInputConnection(planeSource_Plane3.GetOutputPort());

            if (SourceRegion_Plane3 == false)
            {
                SourceRegion_Plane3 = true;
                actor_Plane3 = vtkActor.New();
                renderer.AddActor(actor_Plane3);
            }
            actor_Plane3.SetMapper(mapper_Plane3);
            actor_Plane3.GetProperty().SetColor(0.3, 0.2, 1.0);
            actor_Plane3.GetProperty().SetOpacity(0.3);

            renderer.SetBackground(1.0, 1.0, 1.0);
            renderer.ResetCamera();

            renderWindow.Render();
        }

        // ### 3D plane 4
        public void Plane4(double px1, double px2, double py1, double py2)   
        {
            // Same scheme as Plane1, with its own objects and flag and an olive tint.
            if (SourceRegion_Plane4 == false)
            {
                planeSource_Plane4 = vtkPlaneSource.New();
                mapper_Plane4 = vtkPolyDataMapper.New();
            }

            double y_1;
            double y_2;
            if (py1 < py2)
            {
                y_1 = py1;
                y_2 = py2;
            }
            else
            {
                y_1 = py2;
                y_2 = py1;
            }

            double x_1;
            double x_2;
            if (px1 < px2)
            {
                x_1 = px1;
                x_2 = px2;
            }
            else
            {
                x_1 = px2;
                x_2 = px1;
            }

            planeSource_Plane4.SetOrigin(x_1, y_1, 0.0);
            planeSource_Plane4.SetPoint1(x_2, y_1, 0.0);
            planeSource_Plane4.SetPoint2(x_1, y_2, 0.0);

            vtkRenderWindow renderWindow = renderWindowControl_SourceRegion.RenderWindow;
            vtkRenderer renderer = renderWindow.GetRenderers().GetFirstRenderer();

            mapper_Plane4.SetInputConnection(planeSource_Plane4.GetOutputPort());

            // The actor is added only on this method's first call.
            if (SourceRegion_Plane4 == false)
            {
                SourceRegion_Plane4 = true;
                actor_Plane4 = vtkActor.New();
                renderer.AddActor(actor_Plane4);
            }
            actor_Plane4.SetMapper(mapper_Plane4);
            actor_Plane4.GetProperty().SetColor(0.5, 0.5, 0.2);
            actor_Plane4.GetProperty().SetOpacity(0.3);

            renderer.SetBackground(1.0, 1.0, 1.0);
            renderer.ResetCamera();

            renderWindow.Render();
        }

        // ### 3D plane 5
        public void Plane5(double px1, double px2, double py1, double py2)   
        {
            // Same scheme as Plane1, with its own objects and flag and a teal tint.
            if (SourceRegion_Plane5 == false)
            {
                planeSource_Plane5 = vtkPlaneSource.New();
                mapper_Plane5 = vtkPolyDataMapper.New();
            }

            double y_1;
            double y_2;
            if (py1 < py2)
            {
                y_1 = py1;
                y_2 = py2;
            }
            else
            {
                y_1 = py2;
                y_2 = py1;
            }

            double x_1;
            double x_2;
            if (px1 < px2)
            {
                x_1 = px1;
                x_2 = px2;
            }
            else
            {
                x_1 = px2;
                x_2 = px1;
            }

            planeSource_Plane5.SetOrigin(x_1, y_1, 0.0);
            planeSource_Plane5.SetPoint1(x_2, y_1, 0.0);
            planeSource_Plane5.SetPoint2(x_1, y_2, 0.0);

            vtkRenderWindow renderWindow = renderWindowControl_SourceRegion.RenderWindow;
            vtkRenderer renderer = renderWindow.GetRenderers().GetFirstRenderer();

            mapper_Plane5.SetInputConnection(planeSource_Plane5.GetOutputPort());

            // The actor is added only on this method's first call.
            if (SourceRegion_Plane5 == false)
            {
                SourceRegion_Plane5 = true;
                actor_Plane5 = vtkActor.New();
                renderer.AddActor(actor_Plane5);
            }
            actor_Plane5.SetMapper(mapper_Plane5);
            actor_Plane5.GetProperty().SetColor(0.2, 0.5, 0.5);
            actor_Plane5.GetProperty().SetOpacity(0.3);

            renderer.SetBackground(1.0, 1.0, 1.0);
            renderer.ResetCamera();

            renderWindow.Render();
        }

        private void renderWindowControl_SourceRegion_Load(object sender, EventArgs e)
        {
            vtkRenderWindow renderWindow = renderWindowControl_SourceRegion.RenderWindow;
            vtkRenderer renderer = renderWindow.GetRenderers().GetFirstRenderer();
            // Clearing all props first gives hexahedron an empty renderer. The gating flags are
            // not reset here, so hexahedron creates and adds its actors only while those flags are
            // still false, as they are on a new form.
            renderer.RemoveAllViewProps();
            this.hexahedron(); 
            renderWindow.Render();
            // Turns off VTK warning output for the whole process. This runs after the first
            // render.
            vtkObject.GlobalWarningDisplayOff();
        }
    }
}
