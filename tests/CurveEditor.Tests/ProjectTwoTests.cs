/*
 * Checks the second tab's interpolating curves through five control points. The parametric
 * polynomial and the natural cubic spline must both pass through each point, and the tab stops
 * taking points at 31. It also checks the offset curve with its tangents and normals, flipping,
 * and the sampling frequency.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Xunit;

namespace CurveEditor.Tests
{
    public class ProjectTwoTests
    {
        static FormDriver Project2(string curveSwitch)
        {
            FormDriver f = new FormDriver();
            f.Tab(1);
            f.Check(curveSwitch);
            f.Click(FormDriver.Points);
            return f;
        }

        static void ThroughEveryPoint(List<PointF> curve)
        {
            // Five points give four spans of 30 samples plus the end point, so point i sits at
            // curve[30 * i].
            Assert.Equal(4 * 30 + 1, curve.Count);
            for (int i = 0; i < FormDriver.Points.Length; i++) FormDriver.Near(FormDriver.Points[i], curve[30 * i]);
        }

        [Fact]
        public void ParametricPolynomialPassesThroughEveryPointAndStopsAt31()
        {
            ThroughEveryPoint(Project2("ui_parametricSwitch").Paint());

            FormDriver f = new FormDriver();
            f.Tab(1);
            for (int i = 0; i < 32; i++) f.Click(new PointF(20 + 20 * i, 100 + 10 * (i % 2)));
            Assert.Equal(31, f.Get<List<PointF>>("basePoints").Count);
            Assert.StartsWith("No more points allowed!", f.Notice);
        }

        [Fact]
        public void NaturalCubicSplinePassesThroughEveryPoint()
        {
            ThroughEveryPoint(Project2("ui_splineSwitch").Paint());
        }

        [Fact]
        public void OffsetCurveLiesAtTheOffsetDistanceOnTheNormalSide()
        {
            FormDriver f = Project2("ui_offsetSwitch");
            f.Slide("ui_offsetSlider", 50);
            f.Slide("ui_frequencySlider", 10);
            f.Paint();
            List<PointF> normals = f.Get<List<PointF>>("normalPoints").ToList();
            List<PointF> tangents = f.Get<List<PointF>>("tangentPoints");
            // With frequency 10, a normal is kept at every 10th of the 121 curve samples, 13 in
            // all. Each is stored as a start and an end, giving 26 entries, and each must be 50
            // long to match the offset slider.
            Assert.Equal(2 * (4 * 30 / 10 + 1), normals.Count);
            for (int i = 0; i < normals.Count; i += 2)
                Assert.InRange(System.Math.Sqrt(System.Math.Pow(normals[i + 1].X - normals[i].X, 2) + System.Math.Pow(normals[i + 1].Y - normals[i].Y, 2)), 49.9, 50.1);
            Assert.NotEmpty(f.Get<List<PointF>>("offsetCurvePoints"));
            PointF tangentMark = FormDriver.Mid(tangents[2], FormDriver.Mid(tangents[2], tangents[3]));
            PointF normalMark = FormDriver.Mid(normals[2], normals[3]);
            Assert.True(FormDriver.Like(Color.Black, f.Pixel(tangentMark)));
            Assert.True(FormDriver.Like(Color.Purple, f.Pixel(normalMark)));

            f.Check("ui_flipNormalsToggle");
            f.Check("ui_showTangentsToggle");
            f.Check("ui_showNormalsToggle");
            f.Paint();
            List<PointF> flipped = f.Get<List<PointF>>("normalPoints");
            for (int i = 0; i < normals.Count; i += 2)
                FormDriver.Near(new PointF(2 * normals[i].X - normals[i + 1].X, 2 * normals[i].Y - normals[i + 1].Y), flipped[i + 1]);
            Assert.False(FormDriver.Like(Color.Black, f.Pixel(tangentMark)));
            Assert.False(FormDriver.Like(Color.Purple, f.Pixel(FormDriver.Mid(flipped[2], flipped[3]))));
        }

        [Fact]
        public void OffsetFrequencyFollowsTheSliderWhenDetailDrops()
        {
            FormDriver f = Project2("ui_offsetSwitch");
            f.Slide("ui_levelOfDetailSliderP2", 2);
            // Dropping the detail to 2 pulls the frequency down to 2 as well, so offset points
            // come at every 2nd of the 4 × 2 + 1 samples: 5 in all.
            Assert.Equal(2, f.Get<System.Windows.Forms.TrackBar>("ui_frequencySlider").Value);
            f.Paint();
            Assert.Equal(4 * 2 / 2 + 1, f.Get<List<PointF>>("offsetBasePoints").Count);
        }
    }
}
