using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using obratra;
using Xunit;

/// <summary>
/// The program's jobs (open, save tracer, plot), through the code that their handlers run after
/// their dialogs. They share the program's one model, so they run one after another.
/// </summary>
[Collection("model")]
public unsafe class JobTests
{
    public JobTests()
    {
        Module.InitDegreeFactor();
        Module.InitRadianFactor();
        Module.InitDegreesToRadians();
        Module.InitRadiansToDegrees();
    }

    private static string ModelFile(params string[] lines)
    {
        string path = Path.GetTempFileName();
        File.WriteAllLines(path, lines);
        return path;
    }

    private static T Control<T>(Form1 form, string name)
    {
        return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    private static double* Fault(int n)
    {
        return (double*)(*(int*)((nint)Module.faults + 4) + n * 168);
    }

    [Fact]
    public void Open_keeps_the_faults_in_the_vector_and_lists_them()
    {
        Form1 form = new Form1();
        string path = ModelFile("0 0 -50 100 100 0", "", "50 50 -10 20 90 60", "30\t70 -5 15 45 90", "70 30 -40 10 180 45.5");
        Assert.Null(form.open_model(path));
        Assert.Equal(3 * 168, *(int*)((nint)Module.faults + 8) - *(int*)((nint)Module.faults + 4));
        Assert.Equal(new double[] { 50, 50, -10, 20, 90, 60 }, Enumerable.Range(0, 6).Select(k => Fault(0)[k]));
        Assert.Equal(45.5, Fault(2)[5]);
        // The unit normal of dip direction 90, dip 60: (sin 60, 0, cos 60).
        Assert.Equal(0.8660254, Fault(0)[6], 6);
        Assert.Equal(0.5, Fault(0)[8], 6);
        Assert.Equal(3, Control<ListBox>(form, "lb_fault").Items.Count);
        Assert.Equal("boundary file = " + path, Control<Label>(form, "lbl_boundary").Text);
    }

    [Fact]
    public void Open_names_a_bad_line_and_changes_nothing()
    {
        Form1 form = new Form1();
        Assert.Null(form.open_model(ModelFile("0 0 -50 100 100 0", "50 50 -10 20 90 60")));
        std.vector_fault* model = Module.faults;
        string label = Control<Label>(form, "lbl_boundary").Text;
        Assert.Contains("Line 3 ", form.open_model(ModelFile("0 0 -50 100 100 0", "", "50 50 -10 20 90", "1 2 3 4 5 6")));
        Assert.Contains("Line 2 ", form.open_model(ModelFile("0 0 -50 100 100 0", "1 2 x 4 5 6")));
        Assert.True(model == Module.faults);
        Assert.Single(Control<ListBox>(form, "lb_fault").Items);
        Assert.Equal(label, Control<Label>(form, "lbl_boundary").Text);
    }

    [Fact]
    public void Save_tracer_writes_the_faults_that_reach_the_top()
    {
        Assert.Equal(0, Module.load_model(new[] { "0 0 -50 100 100 0", "50 50 -30 10 0 45", "50 50 0 10 90 90" }));
        string path = Path.GetTempFileName();
        Module.write_tracer(path);
        string[] lines = File.ReadAllLines(path);
        Assert.Single(lines);
        double[] line = lines[0].Split(' ').Select(w => double.Parse(w, CultureInfo.InvariantCulture)).ToArray();
        // The second fault, vertical and centred on the top: its diameter along the strike (0, -1, 0).
        double[] ends = { 2, 50, 60, 0, 50, 40, 0 };
        for (int k = 0; k < 7; k++) {
            Assert.Equal(ends[k], line[k], 9);
        }
    }

    [DllImport("libGL.so.1")]
    private static extern void glReadBuffer(uint mode);

    [DllImport("libGL.so.1")]
    private static extern void glReadPixels(int x, int y, int width, int height, uint format, uint type, byte[] pixels);

    [DllImport("libglut.so.3.12")]
    private static extern void glutMainLoopEvent();

    private static readonly BlockingCollection<Action> plot_jobs = new BlockingCollection<Action>();
    private static Thread plot_thread;

    /// <summary>
    /// Runs job on the thread that holds the plot window, made as the plot button makes it, once
    /// a process and shown by a few turns of GLUT's loop: its GL context is current there alone.
    /// </summary>
    private static void OnPlot(Action job)
    {
        if (plot_thread == null) {
            plot_thread = new Thread(() => {
                Module.open_plot();
                for (int n = 0; n < 10; n++) {
                    glutMainLoopEvent();
                }
                foreach (Action next in plot_jobs.GetConsumingEnumerable()) {
                    next();
                }
            }) { IsBackground = true };
            plot_thread.Start();
        }
        Exception error = null;
        ManualResetEventSlim done = new ManualResetEventSlim();
        plot_jobs.Add(() => {
            try {
                job();
            } catch (Exception e) {
                error = e;
            }
            done.Set();
        });
        done.Wait();
        if (error != null) {
            throw error;
        }
    }

    [Fact]
    public void Plot_draws_the_clear_colour_and_the_rims()
    {
        Assert.Equal(0, Module.load_model(new[] { "0 0 -50 100 100 0", "50 50 -25 30 0 0" }));
        byte[] pixels = new byte[500 * 500 * 3];
        OnPlot(() => {
            Module.initialize_view();
            Module.init();
            Module.display();
            // The back buffer: Mesa keeps it after the swap, and the front one reads back empty.
            glReadBuffer(0x0405u);
            glReadPixels(0, 0, 500, 500, 0x1907u, 0x1401u, pixels);
        });
        Assert.Equal(new byte[] { 255, 255, 255 }, pixels.Take(3));
        // The rim's point (80, 50, -25), turned by -30 about z and -60 about x around the centre
        // (50, 50, -25) and scaled by the half diagonal 75, falls at pixel (336.6, 225).
        bool rim = false;
        for (int y = 223; y <= 227; y++) {
            for (int x = 334; x <= 339; x++) {
                int p = (y * 500 + x) * 3;
                rim |= pixels[p] == 0 && pixels[p + 1] == 0 && pixels[p + 2] == 255;
            }
        }
        Assert.True(rim);
    }

    [Fact]
    public void Key_i_puts_the_view_back_to_its_start()
    {
        Assert.Equal(0, Module.load_model(new[] { "0 0 -50 100 100 0", "50 50 -25 30 0 0" }));
        byte[] start = new byte[72], after = new byte[72];
        OnPlot(() => {
            Module.initialize_view();
            byte* view = (byte*)Module.GetView();
            Marshal.Copy((IntPtr)view, start, 0, 72);
            *(double*)view = 10;
            *(float*)(view + 56) = 0.5f;
            Module.keyboard((byte)'i', 0, 0);
            Marshal.Copy((IntPtr)view, after, 0, 72);
        });
        Assert.Equal(start, after);
    }
}
