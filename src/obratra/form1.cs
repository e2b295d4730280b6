/*
 * A window that loads a model file, lists its fault rows and lets the user save a tracer file or
 * start a plot. Open goes through open_model into Module.load_model. Save Tracer and plot both
 * check Module.model_open first, so they act on the model state that Module keeps between calls.
 */
namespace obratra
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        private MainMenu main_menu;
        private MenuItem mi_file;
        private MenuItem mi_bar1;
        private MenuItem mi_exit;
        private MenuItem mi_open;
        private OpenFileDialog open_file_dialog;
        private ListBox lb_fault;
        private Button btn_plot;
        private Label lbl_tracer;
        private Label lbl_boundary;
        private MenuItem mi_save_tracer;
        private SaveFileDialog save_file_dialog;
        /// <summary>
        /// Dispose disposes components only when it is non-null, and InitializeComponent does not
        /// create it.
        /// </summary>
        private System.ComponentModel.Container components;

        public Form1()
        {
            this.InitializeComponent();
        }

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds all controls between SuspendLayout and ResumeLayout. The menu Index values 0 to 3
        /// set the File menu's order, and the "-" text makes a separator.
        /// </summary>
        private void InitializeComponent()
        {
            this.main_menu = new MainMenu();
            this.mi_file = new MenuItem();
            this.mi_open = new MenuItem();
            this.mi_save_tracer = new MenuItem();
            this.mi_bar1 = new MenuItem();
            this.mi_exit = new MenuItem();
            this.open_file_dialog = new OpenFileDialog();
            this.lb_fault = new ListBox();
            this.btn_plot = new Button();
            this.lbl_tracer = new Label();
            this.lbl_boundary = new Label();
            this.save_file_dialog = new SaveFileDialog();
            base.SuspendLayout();
            this.main_menu.MenuItems.AddRange(new MenuItem[] { this.mi_file });
            this.mi_file.Index = 0;
            this.mi_file.MenuItems.AddRange(new MenuItem[] { this.mi_open, this.mi_save_tracer, this.mi_bar1, this.mi_exit });
            this.mi_file.Text = "&File";
            this.mi_open.Index = 0;
            this.mi_open.Text = "&Open";
            this.mi_open.Click += this.mi_open_Click;
            this.mi_save_tracer.Index = 1;
            this.mi_save_tracer.Text = "Save &Tracer";
            this.mi_save_tracer.Click += this.mi_save_tracer_Click;
            this.mi_bar1.Index = 2;
            this.mi_bar1.Text = "-";
            this.mi_exit.Index = 3;
            this.mi_exit.Text = "E&xit";
            this.mi_exit.Click += this.mi_exit_Click;
            this.lb_fault.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lb_fault.Font = new Font("Courier New", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lb_fault.ItemHeight = 15;
            this.lb_fault.Location = new Point(8, 8);
            this.lb_fault.Name = "lb_fault";
            this.lb_fault.Size = new Size(280, 124);
            this.lb_fault.TabIndex = 0;
            this.btn_plot.Location = new Point(8, 200);
            this.btn_plot.Name = "btn_plot";
            this.btn_plot.Size = new Size(112, 24);
            this.btn_plot.TabIndex = 1;
            this.btn_plot.Text = "plot";
            this.btn_plot.Click += this.btn_plot_Click;
            this.lbl_tracer.Location = new Point(8, 136);
            this.lbl_tracer.Name = "lbl_tracer";
            this.lbl_tracer.Size = new Size(280, 16);
            this.lbl_tracer.TabIndex = 2;
            this.lbl_tracer.Text = "tracer file = ";
            this.lbl_boundary.Location = new Point(8, 152);
            this.lbl_boundary.Name = "lbl_boundary";
            this.lbl_boundary.Size = new Size(280, 16);
            this.lbl_boundary.TabIndex = 3;
            this.lbl_boundary.Text = "boundary file =";
            this.save_file_dialog.DefaultExt = "txt";
            this.AutoScaleBaseSize = new Size(5, 12);
            this.ClientSize = new Size(296, 273);
            base.Controls.Add(this.lbl_boundary);
            base.Controls.Add(this.lbl_tracer);
            base.Controls.Add(this.btn_plot);
            base.Controls.Add(this.lb_fault);
            base.Menu = this.main_menu;
            base.Name = "Form1";
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Form1";
            base.ResumeLayout(false);
        }

        private void mi_open_Click(object sender, EventArgs e)
        {
            // If the user cancels the dialog, nothing happens. A non-null result from open_model
            // is shown as an error box.
            if (this.open_file_dialog.ShowDialog() == DialogResult.OK)
            {
                string error = this.open_model(this.open_file_dialog.FileName);
                if (error != null)
                {
                    MessageBox.Show(error, "Open");
                }
            }
        }

        /// <summary>
        /// Reads the model file at path into the program's model and shows it. A bad line leaves
        /// the model, the list and the label as they were, and the message that names it is returned.
        /// </summary>
        internal string open_model(string path)
        {
            // A result of 0 means success, and any other value is the line that failed.
            // File.ReadAllLines throws if the file cannot be read, and that exception is not
            // caught here.
            int line = Module.load_model(File.ReadAllLines(path));
            if (line != 0)
            {
                return "Line " + line + " of " + path + " does not hold six numbers.";
            }
            this.lb_fault.Items.Clear();
            this.lb_fault.Items.AddRange(Module.fault_rows());
            this.lbl_boundary.Text = "boundary file = " + path;
            return null;
        }

        private void mi_save_tracer_Click(object sender, EventArgs e)
        {
            if (!Module.model_open())
            {
                MessageBox.Show("Open a model first.", "Save Tracer");
            }
            else if (this.save_file_dialog.ShowDialog() == DialogResult.OK)
            {
                // The label is updated after write_tracer returns, whatever it did.
                Module.write_tracer(this.save_file_dialog.FileName);
                this.lbl_tracer.Text = "tracer file = " + this.save_file_dialog.FileName;
            }
        }

        private void btn_plot_Click(object sender, EventArgs e)
        {
            if (!Module.model_open())
            {
                MessageBox.Show("Open a model first.", "plot");
                return;
            }
            // open_plot runs first, and this click handler does not return until glutMainLoop
            // does.
            Module.open_plot();
            Module.glutMainLoop();
        }

        private void mi_exit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
    }
}
