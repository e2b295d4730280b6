using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;

internal partial class Module
{
    /// <summary>
    /// The open model: the boundary box (xmin ymin zmin xmax ymax zmax, six doubles) and the
    /// vector&lt;fault&gt;, both from @new; null before a model is open.
    /// </summary>
    public static unsafe double* boundary;
    public static unsafe std.vector_fault* faults;

    public static unsafe bool model_open()
    {
        return faults != null;
    }

    /// <summary>
    /// Reads a model file's lines: the boundary first, then one fault a line, blank lines skipped.
    /// Returns 0 when the model is replaced, else the number (from 1) of the first line that does
    /// not hold six numbers, and the model stays as it was.
    /// </summary>
    public static unsafe int load_model(string[] lines)
    {
        List<double[]> rows = new List<double[]>();
        for (int n = 0; n < lines.Length; n++) {
            string[] words = lines[n].Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) {
                continue;
            }
            double[] row = new double[6];
            for (int k = 0; k < 6; k++) {
                if (words.Length != 6 || !double.TryParse(words[k], NumberStyles.Float, CultureInfo.InvariantCulture, out row[k])) {
                    return n + 1;
                }
            }
            rows.Add(row);
        }
        if (rows.Count == 0) {
            return lines.Length + 1;
        }
        double* box = (double*)@new(48u);
        std.vector_fault* list = (std.vector_fault*)@new(16u);
        double* rec = stackalloc double[21];
        for (int k = 0; k < 6; k++) {
            box[k] = rows[0][k];
        }
        Allocate(list, (uint)(rows.Count - 1));
        for (int i = 1; i < rows.Count; i++) {
            fault_record(rec, rows[i]);
            *(int*)((nint)list + 8) = (int)UninitializedFill(list, (fault*)*(int*)((nint)list + 8), 1u, (fault*)rec);
        }
        if (faults != null) {
            Tidy(faults);
            delete(faults);
            delete(boundary);
        }
        faults = list;
        boundary = box;
        return 0;
    }

    /// <summary>
    /// A fault record: x y z radius dipdirection dip at +0..+40, then its unit normal at +48, its
    /// strike direction at +72 and its down-dip direction at +96 (three doubles each).
    /// </summary>
    private static unsafe void fault_record(double* rec, double[] row)
    {
        double a = row[4] * DegreeFactor, d = row[5] * DegreeFactor;
        double[] directions = {
            Math.Sin(a) * Math.Sin(d), Math.Cos(a) * Math.Sin(d), Math.Cos(d),
            Math.Cos(a), -Math.Sin(a), 0,
            Math.Cos(d) * Math.Sin(a), Math.Cos(d) * Math.Cos(a), -Math.Sin(d) };
        Marshal.Copy(row, 0, (IntPtr)rec, 6);
        Marshal.Copy(directions, 0, (IntPtr)(rec + 6), 9);
    }

    /// <summary>
    /// The list's rows: the six numbers of each fault in fixed columns.
    /// </summary>
    public static unsafe string[] fault_rows()
    {
        List<string> rows = new List<string>();
        std.vector_fault.iterator it, last;
        Construct(&it, (fault*)*(int*)((nint)faults + 4));
        for (End(faults, &last); NotEqual((std.vector_fault.const_iterator*)&it, (std.vector_fault.const_iterator*)&last); Increment(&it)) {
            double* f = (double*)Dereference(&it);
            rows.Add(string.Format(CultureInfo.InvariantCulture, "{0,9:0.###}{1,9:0.###}{2,9:0.###}{3,9:0.###}{4,7:0.#}{5,6:0.#}", f[0], f[1], f[2], f[3], f[4], f[5]));
        }
        return rows.ToArray();
    }

    /// <summary>
    /// Where the fault's disc meets the plane z = zmax: false when it does not, else its two ends
    /// in ends[0..5]. With t = (c.z - zmax) / sin d, the middle is c + t w and the half length
    /// sqrt(r * r - t * t) runs along the strike s.
    /// </summary>
    public static unsafe bool trace(fault* f, double zmax, double* ends)
    {
        double* c = (double*)f;
        double* s = (double*)((nint)f + 72);
        double* w = (double*)((nint)f + 96);
        if (w[2] == 0) {
            return false;
        }
        double t = (c[2] - zmax) / -w[2];
        if (c[3] < abs(t)) {
            return false;
        }
        double h = sqrt(c[3] * c[3] - t * t);
        for (int k = 0; k < 3; k++) {
            ends[k] = c[k] + t * w[k] - h * s[k];
            ends[k + 3] = c[k] + t * w[k] + h * s[k];
        }
        return true;
    }

    /// <summary>
    /// Writes `n x1 y1 z1 x2 y2 z2` for each fault n (from 1) whose disc meets the top of the
    /// boundary.
    /// </summary>
    public static unsafe void write_tracer(string path)
    {
        double* ends = stackalloc double[6];
        std.vector_fault.iterator it, last;
        Construct(&it, (fault*)*(int*)((nint)faults + 4));
        End(faults, &last);
        using (StreamWriter writer = new StreamWriter(path)) {
            for (int n = 1; NotEqual((std.vector_fault.const_iterator*)&it, (std.vector_fault.const_iterator*)&last); Increment(&it), n++) {
                if (trace(Dereference(&it), boundary[5], ends)) {
                    writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3} {4} {5} {6}", n, ends[0], ends[1], ends[2], ends[3], ends[4], ends[5]));
                }
            }
        }
    }

    /// <summary>
    /// The program's one view object, 72 bytes: rotations about x (+0) and z (+8) in degrees, the
    /// boundary's centre (+16, +24, +32) and half its diagonal (+40), and the clear colour as four
    /// floats at +56..+68.
    /// </summary>
    private static unsafe void* view;

    public static unsafe void* GetView()
    {
        if (view == null) {
            view = @new(72u);
        }
        return view;
    }

    /// <summary>
    /// Sets the view to its start and the projection (an orthographic box around the boundary)
    /// and the model view from it.
    /// </summary>
    public static unsafe void initialize_view()
    {
        double* v = (double*)GetView();
        v[0] = -60;
        v[1] = -30;
        v[5] = 0;
        for (int k = 0; k < 3; k++) {
            v[2 + k] = (boundary[k] + boundary[k + 3]) / 2;
            v[5] += (boundary[k + 3] - boundary[k]) * (boundary[k + 3] - boundary[k]) / 4;
        }
        v[5] = sqrt(v[5]);
        float* colour = (float*)((nint)v + 56);
        colour[0] = colour[1] = colour[2] = colour[3] = 1f;
        glMatrixMode(0x1701u);
        glLoadIdentity();
        glOrtho(-v[5], v[5], -v[5], v[5], -v[5], v[5]);
        glMatrixMode(0x1700u);
        glLoadIdentity();
        glRotated(v[0], 1, 0, 0);
        glRotated(v[1], 0, 0, 1);
        glTranslated(-v[2], -v[3], -v[4]);
    }

    /// <summary>
    /// Draws the boundary's twelve edges in black, each fault's rim in blue and its trace in red.
    /// </summary>
    public static unsafe void display()
    {
        double* ends = stackalloc double[6];
        glClear(0x4100u);
        glColor3f(0f, 0f, 0f);
        glBegin(1u);
        for (int i = 0; i < 8; i++) {
            for (int k = 0; k < 3; k++) {
                if ((i >> k & 1) == 0) {
                    corner(i);
                    corner(i | 1 << k);
                }
            }
        }
        glEnd();
        std.vector_fault.iterator it, last;
        Construct(&it, (fault*)*(int*)((nint)faults + 4));
        for (End(faults, &last); NotEqual((std.vector_fault.const_iterator*)&it, (std.vector_fault.const_iterator*)&last); Increment(&it)) {
            double* c = (double*)Dereference(&it);
            glColor3f(0f, 0f, 1f);
            glBegin(2u);
            for (int n = 0; n < 72; n++) {
                double u = c[3] * Math.Cos(n * Pi / 36), w = c[3] * Math.Sin(n * Pi / 36);
                glVertex3d(c[0] + u * c[9] + w * c[12], c[1] + u * c[10] + w * c[13], c[2] + u * c[11] + w * c[14]);
            }
            glEnd();
            if (trace((fault*)c, boundary[5], ends)) {
                glColor3f(1f, 0f, 0f);
                glBegin(1u);
                glVertex3d(ends[0], ends[1], ends[2]);
                glVertex3d(ends[3], ends[4], ends[5]);
                glEnd();
            }
        }
        glutSwapBuffers();
    }

    /// <summary>
    /// Corner i of the boundary: bit k of i picks the high end of axis k.
    /// </summary>
    private static unsafe void corner(int i)
    {
        glVertex3d(boundary[(i & 1) * 3], boundary[1 + (i >> 1 & 1) * 3], boundary[2 + (i >> 2 & 1) * 3]);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void glut_display();

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void glut_keyboard(byte key, int x, int y);

    private static glut_display display_callback = display;
    private static glut_keyboard keyboard_callback = keyboard;

    /// <summary>
    /// Opens the plot's GLUT window (double buffer, RGB, depth), sets the view and registers
    /// display and keyboard; the caller then enters glutMainLoop.
    /// </summary>
    public static void open_plot()
    {
        int argc = 1;
        glutInit(ref argc, new string[] { "obratra" });
        glutInitDisplayMode(2u | 16u);
        glutInitWindowSize(500, 500);
        glutCreateWindow("obratra");
        initialize_view();
        init();
        glutDisplayFunc(display_callback);
        glutKeyboardFunc(keyboard_callback);
    }

    [DllImport("opengl32.dll")]
    public static extern void glClearColor(float red, float green, float blue, float alpha);

    [DllImport("opengl32.dll")]
    public static extern void glEnable(uint cap);

    [DllImport("opengl32.dll")]
    public static extern void glClear(uint mask);

    [DllImport("opengl32.dll")]
    public static extern void glMatrixMode(uint mode);

    [DllImport("opengl32.dll")]
    public static extern void glLoadIdentity();

    [DllImport("opengl32.dll")]
    public static extern void glOrtho(double left, double right, double bottom, double top, double near, double far);

    [DllImport("opengl32.dll")]
    public static extern void glRotated(double angle, double x, double y, double z);

    [DllImport("opengl32.dll")]
    public static extern void glTranslated(double x, double y, double z);

    [DllImport("opengl32.dll")]
    public static extern void glColor3f(float red, float green, float blue);

    [DllImport("opengl32.dll")]
    public static extern void glBegin(uint mode);

    [DllImport("opengl32.dll")]
    public static extern void glEnd();

    [DllImport("opengl32.dll")]
    public static extern void glVertex3d(double x, double y, double z);

    [DllImport("glut32.dll")]
    public static extern void glutInit(ref int argcp, string[] argv);

    [DllImport("glut32.dll")]
    public static extern void glutInitDisplayMode(uint mode);

    [DllImport("glut32.dll")]
    public static extern void glutInitWindowSize(int width, int height);

    [DllImport("glut32.dll")]
    public static extern int glutCreateWindow(string title);

    [DllImport("glut32.dll")]
    public static extern void glutDisplayFunc(glut_display func);

    [DllImport("glut32.dll")]
    public static extern void glutKeyboardFunc(glut_keyboard func);

    [DllImport("glut32.dll")]
    public static extern void glutSwapBuffers();

    [DllImport("glut32.dll")]
    public static extern void glutMainLoop();
}
