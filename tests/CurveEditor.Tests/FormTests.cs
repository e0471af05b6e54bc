/*
 * Runs whole-form behaviour through a fresh FormDriver in each test, so no state carries from one
 * test to the next. It covers the startup title and tabs, the curve size on each tab, adding and
 * editing control points with the mouse, and the detail sliders and anti-aliasing toggle. Curve
 * sizes are checked by counting the points Paint leaves in curvePoints.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CurveEditor.Tests
{
    public class FormTests
    {
        [Fact]
        public void StartShowsTheDrawingAreaAndEachTabsCurve()
        {
            FormDriver f = new FormDriver();
            Assert.Equal("Curve Editor", f.Form.Text);
            Assert.Equal(new[] { "Project 1", "Project 2", "Project 3" }, f.Get<TabControl>("ui_projectTabs").TabPages.Cast<TabPage>().Select(t => t.Text));

            f.Click(FormDriver.Points.Take(4).ToArray());
            List<PointF> curve = f.Paint();
            // Three segments between the four points, each of 16 steps, plus the end point.
            Assert.Equal(3 * 16 + 1, curve.Count); // NLI
            Assert.True(FormDriver.Like(Color.Red, f.Pixel(curve[20])));

            f.Tab(1);
            Assert.Equal(3 * 30 + 1, f.Paint().Count); // parametric polynomial
            f.Tab(2);
            // This tab samples only the one parameter interval [3, 4), with no closing point
            // added, so the count is 30 rather than 31.
            Assert.Equal(30, f.Paint().Count); // De Boor over [3, 4)
        }

        [Fact]
        public void ControlPointsAreAddedMovedDeletedAndCleared()
        {
            FormDriver f = new FormDriver();
            List<PointF> points = f.Get<List<PointF>>("basePoints");
            f.Click(new PointF(100, 100), new PointF(300, 300));
            Assert.Equal(2, points.Count);

            // (303, 302) lies a few pixels from (300, 300), so the press grabs that point instead
            // of adding a third one. The move drags it and the release drops it.
            f.Mouse("ui_drawarea_MouseDown", MouseButtons.Left, 303, 302); // near a point: drags it
            f.Mouse("ui_drawarea_MouseMove", MouseButtons.Left, 400, 200);
            f.Mouse("ui_drawarea_MouseUp", MouseButtons.Left, 400, 200);
            Assert.Equal(new[] { new PointF(100, 100), new PointF(400, 200) }, points);

            // A right press deletes a point only when it lands near one, so (102, 98) removes
            // (100, 100).
            f.Mouse("ui_drawarea_MouseDown", MouseButtons.Right, 250, 250); // away from every point
            Assert.Equal(2, points.Count);
            f.Mouse("ui_drawarea_MouseDown", MouseButtons.Right, 102, 98);
            Assert.Equal(new[] { new PointF(400, 200) }, points);

            f.Call("ui_clearPointsButton_Click", null, System.EventArgs.Empty);
            Assert.Empty(points);
        }

        [Fact]
        public void LevelOfDetailSlidersAndAntiAliasingRedraw()
        {
            FormDriver f = new FormDriver();
            f.Click(FormDriver.Points.Take(4).ToArray());
            f.Slide("ui_levelOfDetailSliderP1", 10);
            Assert.Equal(3 * 10 + 1, f.Paint().Count);
            f.Tab(1);
            f.Slide("ui_levelOfDetailSliderP2", 10);
            Assert.Equal(3 * 10 + 1, f.Paint().Count);
            f.Tab(2);
            f.Slide("ui_levelOfDetailSliderP3", 10);
            Assert.Equal(10, f.Paint().Count);

            // Anti-aliasing starts on, so the first toggle turns it off and the second turns it
            // back on.
            f.Check("ui_antiAliasingToggle");
            Assert.NotEqual(SmoothingMode.AntiAlias, f.Get<Graphics>("graphicsControl").SmoothingMode);
            f.Check("ui_antiAliasingToggle");
            Assert.Equal(SmoothingMode.AntiAlias, f.Get<Graphics>("graphicsControl").SmoothingMode);
        }
    }
}
