using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace MUST.Tests
{
    /// <summary>
    /// Builds Form1 behind its licence check, reaches its private members, and answers the
    /// message boxes a test makes appear.
    /// </summary>
    public static class Harness
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// The licence stays refused, so Form1 is built without its constructor: the Form base
        /// constructor, the field initialisers' values (taken from a refused Form1, which sets
        /// them before its check), InitializeComponent, then the constructor's lines after the
        /// check.
        /// </summary>
        public static Form1 NewForm1()
        {
            Form1 refused = new Form1();
            Form1 form = (Form1)FormatterServices.GetUninitializedObject(typeof(Form1));
            typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(form, null);
            foreach (FieldInfo field in typeof(Form1).GetFields(Members | BindingFlags.DeclaredOnly))
            {
                field.SetValue(form, field.GetValue(refused));
            }
            Call(form, "InitializeComponent");

            string appPath = Get<string>(form, "appPath");
            Set(form, "outputPath", appPath + "Output");
            Set(form, "fortranPath", appPath + "Fortran");
            Directory.CreateDirectory(appPath + "Fortran");
            form.CopyFolder(new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "\\Fortran"), new DirectoryInfo(appPath + "Fortran"));

            Get<Control>(form, "splitContainer1").Visible = true;
            Get<Control>(form, "splitContainer1").Dock = DockStyle.Fill;
            Get<Control>(form, "panel_Result").Visible = false;
            Get<Control>(form, "panel_Input_Coc").Visible = true;
            foreach (string name in new[] { "panel_Input_Geometry", "panel_Input_Source", "panel_Input_Transport", "panel_Input_Exposure", "panel_Input_OutputMethod",
                "bt_concentration", "bt_Result_risk", "bt_back", "pictureBox_InterArea_Information", "panel_interationarea_resetchart", "chart_sourcefunction" })
            {
                Get<Control>(form, name).Visible = false;
            }
            foreach (string name in new[] { "bt_COCs", "bt_Geometry", "bt_Source", "bt_Transport", "bt_ExposureCalculation", "bt_OutputMethod" })
            {
                Get<Control>(form, name).Visible = true;
            }
            Get<Control>(form, "bt_COCs").BackColor = System.Drawing.SystemColors.ButtonHighlight;
            Get<Control>(form, "tableLayoutPanel_InterArea_COCs").Visible = true;
            Get<Control>(form, "tableLayoutPanel_InterArea_COCs").Dock = DockStyle.Fill;
            Get<Form>(form, "interaction_Area_1D").TopLevel = false;

            MUSTProfile profile = Get<MUSTProfile>(form, "MUSTProfile");
            profile.Riskcalculation = 1;
            profile.COCsName = new string[5];
            profile.Domain = new double[] { 100.0, 50.0, 50.0 };
            profile.source1 = new double[4];
            profile.source2 = new double[4];
            profile.source3 = new double[4];
            profile.source4 = new double[4];
            profile.source5 = new double[4];
            profile.concentration1 = new double[5];
            profile.concentration2 = new double[5];
            profile.concentration3 = new double[5];
            profile.concentration4 = new double[5];
            profile.concentration5 = new double[5];
            profile.concentrationA1 = Enumerable.Range(0, 5).Select(i => new double[11]).ToArray();
            profile.concentrationA2 = Enumerable.Range(0, 5).Select(i => new double[11]).ToArray();
            profile.concentrationA3 = Enumerable.Range(0, 5).Select(i => new double[11]).ToArray();
            profile.concentrationA4 = Enumerable.Range(0, 5).Select(i => new double[11]).ToArray();
            profile.concentrationA5 = Enumerable.Range(0, 5).Select(i => new double[11]).ToArray();
            profile.Sourcedecayrate = new double[5];
            profile.velocity = 10.0;
            profile.Dispersion = new double[3];
            profile.Decayoccur = 1.0;
            profile.decayrate = new double[5];
            profile.yieldcofficient = new double[4];
            profile.Retardation = new double[5];
            profile.Exposure = new double[5];
            profile.SlopeFactor = new double[5];
            profile.referencedose = new double[5];
            profile.Simulationrange = new double[3];
            profile.plotarea = new double[6];
            return form;
        }

        /// <summary>
        /// Shows the form and lets it handle what its Load queued.
        /// </summary>
        public static Form1 ShowForm1()
        {
            Form1 form = NewForm1();
            form.Show();
            Application.DoEvents();
            // Form1_Load names the first compound after its cell has opened its editor; Mono's
            // editor keeps its empty text and writes it back when the cell is left, so it is shown
            // the name, as on Windows.
            Grid(form, "dataGridView_Input_COCs").RefreshEdit();
            return form;
        }

        public static T Get<T>(object target, string name)
        {
            return (T)Field(target.GetType(), name).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            Field(target.GetType(), name).SetValue(target, value);
        }

        /// <summary>
        /// The field of that name, declared by the type or by one it derives from.
        /// </summary>
        static FieldInfo Field(Type type, string name)
        {
            return type.GetField(name, Members) ?? Field(type.BaseType, name);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, Members).Invoke(target, args);
        }

        /// <summary>
        /// Clicks a button of the form as a user would.
        /// </summary>
        public static void Click(Form form, string name)
        {
            Get<Button>(form, name).PerformClick();
            Application.DoEvents();
        }

        public static void Menu(Form1 form, string name)
        {
            Get<ToolStripMenuItem>(form, name).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Ticks a radio button the way a click does.
        /// </summary>
        public static void Check(Form1 form, string name)
        {
            Get<RadioButton>(form, name).Checked = true;
            Application.DoEvents();
        }

        /// <summary>
        /// Picks an item of a combo box: the selection changes, then its commit handler runs.
        /// </summary>
        public static void Choose(Form1 form, string combo, string item)
        {
            ComboBox box = Get<ComboBox>(form, combo);
            box.SelectedItem = item;
            Call(form, combo + "_SelectionChangeCommitted", box, EventArgs.Empty);
            Application.DoEvents();
        }

        public static void ChoosePlotType(Form1 form, string item)
        {
            Choose(form, "comboBox_Input_PlotType", item);
        }

        public static DataGridView Grid(Form1 form, string name)
        {
            return Get<DataGridView>(form, name);
        }

        public static object[] Column(Form1 form, string grid, int column)
        {
            return Grid(form, grid).Rows.Cast<DataGridViewRow>().Select(row => row.Cells[column].Value).ToArray();
        }

        /// <summary>
        /// Types a value into a cell: the cell becomes the current one, then its value changes
        /// (CellValueChanged fires) and an open editor (EditOnEnter grids) shows it, as after
        /// typing, so that Mono does not write the editor's old text back when the cell is left.
        /// </summary>
        public static void Edit(Form1 form, string grid, int row, int column, object value)
        {
            DataGridView view = Grid(form, grid);
            view.CurrentCell = view.Rows[row].Cells[column];
            view.Rows[row].Cells[column].Value = value;
            Application.DoEvents();
            if (view.IsCurrentCellInEditMode)
            {
                view.RefreshEdit();
            }
        }

        /// <summary>
        /// Opens every input page in turn (their handlers fill the grids with defaults).
        /// </summary>
        public static void VisitPages(Form1 form)
        {
            foreach (string page in new[] { "bt_Geometry", "bt_Source", "bt_Transport", "bt_ExposureCalculation", "bt_OutputMethod" })
            {
                Click(form, page);
            }
        }

        public static void VisitPagesAndRun(Form1 form)
        {
            VisitPages(form);
            Menu(form, "runToolStripMenuItem");
        }

        public static double[][] Points(Series series)
        {
            return Enumerable.Range(0, series.Points.Count).Select(i => new[] { series.Points[i].XValue, series.Points[i].YValues[0] }).ToArray();
        }
    }

    /// <summary>
    /// While it lives, every message box that opens on this thread is answered with Answer and
    /// its text kept in Messages, every file dialog is answered with FileName, and the activation
    /// window is given ProductKey, activated, its status kept in Messages, and closed.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        public string FileName;
        public string ProductKey;
        private readonly Timer timer = new Timer { Interval = 50 };

        public Dialogs()
        {
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                {
                    Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                    box.DialogResult = Answer;
                }
                // Mono's file dialog window keeps its FileDialog in "owner"; the name is typed into
                // its file name box and the Open/Save button pressed.
                foreach (Form window in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm" && f.Visible).ToList())
                {
                    object dialog = window.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = FileName;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).PerformClick();
                }
                foreach (Form activation in Application.OpenForms.OfType<CAMRDA_License.frmActivation>().Where(f => f.Visible).ToList())
                {
                    activation.Controls.Find("textBox_ProductKey", false)[0].Text = ProductKey;
                    ((Button)activation.Controls.Find("bt_Activate", false)[0]).PerformClick();
                    Messages.Add(activation.Controls.Find("label_Status", false)[0].Text);
                    activation.Close();
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
