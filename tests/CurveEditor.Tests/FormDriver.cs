using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Windows Forms under Mono is not thread safe: one form at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CurveEditor.Tests
{
    // Drives a real ui_curveForm through its own (private) handlers and fields.
    public class FormDriver
    {
        /// <summary>
        /// Instance and NonPublic let the tests reach the form's private handlers and fields;
        /// static members are not found.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        public readonly ui_curveForm Form = new ui_curveForm();

        /// <summary>
        /// An unknown name makes GetField return null and fails here with a NullReferenceException,
        /// so a renamed field breaks the tests at this line.
        /// </summary>
        public T Get<T>(string name) { return (T)typeof(ui_curveForm).GetField(name, All).GetValue(Form); }
        public void Call(string handler, params object[] args) { typeof(ui_curveForm).GetMethod(handler, All).Invoke(Form, args); }

        public void Mouse(string handler, MouseButtons button, float x, float y)
        {
            // The sender is null and the click count is 1; the coordinates are truncated to whole
            // pixels.
            Call(handler, null, new MouseEventArgs(button, 1, (int)x, (int)y, 0));
        }
        public void Click(params PointF[] points)
        {
            foreach (PointF p in points) Mouse("ui_drawarea_MouseDown", MouseButtons.Left, p.X, p.Y);
        }

        // Runs the Paint handler and returns the curve it computed
        public List<PointF> Paint()
        {
            // The 10×10 target is only a surface for the handler. The tests read the form's own
            // fields and buffer afterwards.
            using (Bitmap target = new Bitmap(10, 10))
            using (Graphics g = Graphics.FromImage(target))
                Call("ui_drawarea_Paint", null, new PaintEventArgs(g, Rectangle.Empty));
            return Get<List<PointF>>("curvePoints");
        }

        // selects the tab as a click on it or Ctrl+Tab does
        public void Tab(int index)
        {
            TabControl tabs = Get<TabControl>("ui_projectTabs");
            System.IntPtr handle = tabs.Handle; // the tabs tell of a change once they have a window
            tabs.SelectedIndex = index;
        }
        // ticks a radio button, toggles a check box
        public void Check(string box)
        {
            object control = Get<object>(box);
            // A check box flips, so calling this twice restores it. A radio button is only ever
            // set on.
            if (control is CheckBox) ((CheckBox)control).Checked = !((CheckBox)control).Checked;
            else ((RadioButton)control).Checked = true;
        }
        public void Slide(string slider, int value)
        {
            TrackBar bar = Get<TrackBar>(slider);
            // Setting Value raises no Scroll event, so the handler is called next. A value outside
            // Minimum..Maximum throws.
            bar.Value = value;
            Call(slider + "_Scroll", null, System.EventArgs.Empty);
        }
        public string Notice { get { return Get<Label>("ui_noticeLabel").Text; } }
        /// <summary>
        /// This reads the form's own drawing buffer, not the Paint target above.
        /// </summary>
        public Color Pixel(PointF p) { return Get<Bitmap>("buffer").GetPixel((int)p.X, (int)p.Y); }

        public static readonly PointF[] Points = { new PointF(100, 500), new PointF(200, 150), new PointF(400, 100), new PointF(600, 450), new PointF(550, 600) };

        public static PointF Mid(PointF a, PointF b) { return new PointF((a.X + b.X) / 2, (a.Y + b.Y) / 2); }
        /// <summary>
        /// Both bounds are inclusive: with the default 0.5, an expected X of 100 accepts 99.5 to
        /// 100.5.
        /// </summary>
        public static void Near(PointF expected, PointF actual, float tolerance = 0.5f)
        {
            Assert.InRange(actual.X, expected.X - tolerance, expected.X + tolerance);
            Assert.InRange(actual.Y, expected.Y - tolerance, expected.Y + tolerance);
        }
        public static bool Like(Color expected, Color actual)
        {
            // Something must have been drawn (alpha above 0), and the channel differences must sum
            // below 60. For example, (230, 20, 10) against Red gives 25 + 20 + 10 = 55, which
            // passes.
            return actual.A > 0 && System.Math.Abs(actual.R - expected.R) + System.Math.Abs(actual.G - expected.G) + System.Math.Abs(actual.B - expected.B) < 60;
        }
    }
}
