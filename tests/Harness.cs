/*
 * Tests open one Harness in a using block. Its constructor shows the main form and starts a UI
 * timer whose ticks record and close message boxes, feed queued answers to modal dialogs, and
 * close dialogs left unanswered. Private handlers of MainForm and ViewerForm are found by name
 * through reflection, so renaming one breaks tests only at run time. Parallel runs are off because
 * Answer searches Application.OpenForms, which the whole process shares.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CADView.Tests
{
    /// <summary>
    /// Starts the real MainForm as the program does and calls its own handlers. Modal dialogs
    /// and message boxes are answered from a timer that runs inside their message loop.
    /// </summary>
    public class Harness : IDisposable
    {
        public MainForm Main;
        public List<string> Messages = new List<string>();
        private Queue<Action<Form>> mAnswers = new Queue<Action<Form>>();
        /// <summary>
        /// A Windows Forms timer ticks through whatever message loop is running, including the
        /// nested loops of ShowDialog and MessageBox. Answers therefore run on the UI thread while
        /// a dialog blocks Click.
        /// </summary>
        private Timer mTimer = new Timer { Interval = 50 };

        public Harness()
        {
            Main = new MainForm();
            Main.Size = new Size(1000, 700);
            Main.Show();
            Application.DoEvents();
            mTimer.Tick += Answer;
            mTimer.Start();
        }

        public ViewerForm Viewer { get { return Main.mViewerForm; } }

        public static string Data(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
        }

        public static string Temp(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
        }

        /// <summary>Calls a private handler of MainForm, as a menu or toolbar click does.</summary>
        public void Click(string handler)
        {
            // Handlers get a null sender. DoEvents afterwards lets messages the handler queued,
            // such as repaints, run before the test checks anything.
            typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Main, new object[] { null, EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>The next modal form that opens is handed to answer (a message box is closed and recorded).</summary>
        public void WhenDialog(Action<Form> answer)
        {
            // Answers are used first in, first out, one per modal dialog; an answer left unused
            // waits for the next dialog of the same Harness.
            mAnswers.Enqueue(answer);
        }

        /// <summary>
        /// Counts ticks for which a dialog has been open without an answer; 40 ticks of 50 ms give
        /// about two seconds before the dialog is closed.
        /// </summary>
        private int mWaiting;

        private void Answer(object sender, EventArgs e)
        {
            Form[] forms = Application.OpenForms.Cast<Form>().ToArray();
            Form box = forms.FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
            Form dialog = forms.LastOrDefault(f => f.Modal && !(f is MainForm));
            if (box != null)
            {
                // The recorded text is every private string field of the box joined with spaces,
                // so tests match it with Contains.
                Messages.Add(string.Join(" ", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box))));
                box.Close();
            }
            else if (dialog == null)
                mWaiting = 0;
            // 答复在定时器之外执行，答复中弹出的消息框仍能被关闭；没人答复的对话框过一会儿关掉
            else if (mAnswers.Count > 0)
                dialog.BeginInvoke(mAnswers.Dequeue(), dialog);
            else if (++mWaiting > 40)
                dialog.Close();
        }

        /// <summary>Drops a file on the main window, as the user does.</summary>
        public void Drop(string fileName)
        {
            DataObject data = new DataObject(DataFormats.FileDrop, new string[] { fileName });
            typeof(MainForm).GetMethod("MainForm_DragDrop", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Main, new object[] { Main, new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All) });
            Application.DoEvents();
        }

        /// <summary>A mouse event on the viewer (MouseDown, MouseMove, MouseUp) at a screen point.</summary>
        public void Mouse(string name, PointF at)
        {
            typeof(ViewerForm).GetMethod("ViewerForm_" + name, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Viewer, new object[] { Viewer, new MouseEventArgs(MouseButtons.Left, 1, (int)at.X, (int)at.Y, 0) });
        }

        /// <summary>Where a drawing point is on the viewer now.</summary>
        public PointF ScreenOf(double x, double y)
        {
            CADLib.DrawView view = (CADLib.DrawView)typeof(ViewerForm).GetField("mView", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Viewer);
            return view.ToScreen(new CADLib.DPoint(x, y, 0));
        }

        public bool Checked(string item)
        {
            // GetField without flags finds only public fields, so items must be public fields of
            // MainForm; any control with a Checked property works.
            object control = typeof(MainForm).GetField(item).GetValue(Main);
            return (bool)control.GetType().GetProperty("Checked").GetValue(control);
        }

        public string Status(string name)
        {
            return Main.stBar.Items[name].Text;
        }

        public Bitmap Snapshot()
        {
            // Renders by calling the paint handler into a bitmap of the viewer's client size
            // rather than capturing the screen; the caller owns the bitmap.
            Bitmap bmp = new Bitmap(Viewer.ClientSize.Width, Viewer.ClientSize.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                typeof(ViewerForm).GetMethod("ViewerForm_Paint", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(Viewer, new object[] { Viewer, new PaintEventArgs(g, new Rectangle(Point.Empty, bmp.Size)) });
            }
            return bmp;
        }

        public static int Differences(Bitmap a, Bitmap b)
        {
            int n = 0;
            // Samples every second pixel in each direction and reads b at a's coordinates, so b
            // needs at least a's size. For example, a 100 by 50 bitmap gives 50 × 25 = 1250
            // samples.
            for (int y = 0; y < a.Height; y += 2)
                for (int x = 0; x < a.Width; x += 2)
                    if (a.GetPixel(x, y).ToArgb() != b.GetPixel(x, y).ToArgb())
                        n++;
            return n;
        }

        public void Dispose()
        {
            // The timer stops first so that no answer runs against a closing form; Main is closed
            // only if no handler has disposed it already.
            mTimer.Stop();
            if (!Main.IsDisposed)
                Main.Close();
            Application.DoEvents();
        }
    }
}
