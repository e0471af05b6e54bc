/*
 * Checks the first tab's curves from four control points. It covers the NLI curve with its shells
 * and its point at t, the BB form matching that curve, the 29-point limit, and midpoint
 * subdivision.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Xunit;

namespace CurveEditor.Tests
{
    public class ProjectOneTests
    {
        static readonly PointF[] Points = FormDriver.Points.Take(4).ToArray();

        [Fact]
        public void NliCurveWithShellsAndConnectionPointAtTheTValue()
        {
            FormDriver f = new FormDriver();
            f.Click(Points);
            f.Check("ui_showShellsToggle");
            f.Check("ui_showConnectionToggle");
            // Slider value 25 stands for t = 0.25. With 48 segments that is curve[12], which is
            // also the last shell point.
            f.Slide("ui_tValueSlider", 25);
            List<PointF> curve = f.Paint();

            Assert.Equal(3 * 16 + 1, curve.Count);
            FormDriver.Near(Points[0], curve[0]);
            FormDriver.Near(Points[3], curve[curve.Count - 1]);
            List<PointF> shells = f.Get<List<PointF>>("shellPoints");
            FormDriver.Near(curve[12], shells[shells.Count - 1]); // t = 0.25
            Assert.True(FormDriver.Like(Color.Black, f.Pixel(curve[12]))); // the cross
            Assert.True(FormDriver.Like(Color.Lime, f.Pixel(FormDriver.Mid(shells[4], shells[5]))));
        }

        [Fact]
        public void BbFormGivesTheNliCurveAndStopsAt29Points()
        {
            FormDriver f = new FormDriver();
            f.Click(Points);
            List<PointF> nli = f.Paint().ToList();
            f.Check("ui_bbSwitch");
            // The BB form is compared with the NLI curve at the same detail, point by point,
            // within half a pixel.
            f.Slide("ui_levelOfDetailSliderP1", 16); // the NLI-form's detail
            List<PointF> bb = f.Paint();
            Assert.Equal(nli.Count, bb.Count);
            for (int i = 0; i < bb.Count; i++) FormDriver.Near(nli[i], bb[i]);

            f.Call("ui_clearPointsButton_Click", null, System.EventArgs.Empty);
            // Thirty clicks at alternating heights is one too many, so the 30th is refused and the
            // notice says so.
            for (int i = 0; i < 30; i++) f.Click(new PointF(20 + 20 * i, 100 + 10 * (i % 2)));
            Assert.Equal(29, f.Get<List<PointF>>("basePoints").Count);
            Assert.StartsWith("No more points allowed!", f.Notice);
        }

        [Fact]
        public void MidpointSubdivisionDoublesThePointsAtEachLevel()
        {
            FormDriver f = new FormDriver();
            f.Click(Points);
            f.Check("ui_midpointSwitch");
            Assert.Equal(7, f.Get<System.Windows.Forms.TrackBar>("ui_levelOfDetailSliderP1").Maximum);
            // Each subdivision level doubles the points, so level 3 from four control points gives
            // 4 × 2³ = 32. The ends match the first and last control points exactly, not just
            // within a tolerance.
            f.Slide("ui_levelOfDetailSliderP1", 3);
            List<PointF> curve = f.Paint();
            Assert.Equal(4 * 8, curve.Count);
            Assert.Equal(Points[0], curve[0]);
            Assert.Equal(Points[3], curve[curve.Count - 1]);
        }
    }
}
