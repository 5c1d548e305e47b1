using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Spirograph.Tests
{
    /// <summary>
    /// Reaches the program's private handlers and fields, so a test runs a job the way the
    /// control's own events run it.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// The build output, which holds Samples/ and the stand-in server.
        /// </summary>
        public static readonly string Folder = System.IO.Path.GetDirectoryName(typeof(Ui).Assembly.Location);

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Any).Invoke(target, args);
        }

        public static void Click(object target, string handler)
        {
            Call(target, handler, null, EventArgs.Empty);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Any).GetValue(target);
        }

        /// <summary>
        /// Pumps the UI thread's messages until done() holds or ten seconds run out.
        /// </summary>
        public static bool Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        /// <summary>
        /// Answers the dialogs that open next, each with the button of the next text, as a user
        /// would click it.
        /// </summary>
        public static IDisposable Answer(params string[] buttons)
        {
            List<Form> answered = new List<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>()
                    .LastOrDefault(f => f.Visible && f.Modal && !answered.Contains(f));
                if (dialog == null || answered.Count == buttons.Length)
                    return;
                answered.Add(dialog);
                Controls(dialog).OfType<Button>().First(b => b.Text == buttons[answered.Count - 1]).PerformClick();
            };
            timer.Start();
            return timer;
        }

        static IEnumerable<Control> Controls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }

        /// <summary>
        /// Runs the control's own OnPaint into a bitmap of its size.
        /// </summary>
        public static Bitmap Paint(Control control)
        {
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(control.BackColor);
                Call(control, "OnPaint", new PaintEventArgs(g, control.ClientRectangle));
            }
            return bitmap;
        }

        /// <summary>
        /// Pixels close to the colour; anti-aliased lines blend their edges into the background.
        /// </summary>
        public static int Count(Bitmap bitmap, Color color)
        {
            int count = 0;
            for (int x = 0; x < bitmap.Width; x++)
                for (int y = 0; y < bitmap.Height; y++)
                {
                    Color p = bitmap.GetPixel(x, y);
                    if (Math.Abs(p.R - color.R) + Math.Abs(p.G - color.G) + Math.Abs(p.B - color.B) < 60)
                        count++;
                }
            return count;
        }
    }
}
