/*
 * Exercises the third tab's De Boor curve: the degree slider and its knot count, and the standard,
 * continuous and custom knot sequences with their notices. It also checks the t slider range and
 * the shells drawn at t. The curve is sampled at 30 points per unit of t over its parameter
 * domain, and the expected counts below are built from that.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CurveEditor.Tests
{
    public class ProjectThreeTests
    {
        /// <summary>
        /// Opens the third tab and clicks the given number of points in a zigzag whose heights also
        /// grow with i², so no two points coincide.
        /// </summary>
        static FormDriver DeBoor(int points)
        {
            FormDriver f = new FormDriver();
            f.Tab(2);
            for (int i = 0; i < points; i++) f.Click(new PointF(50 + 90 * i, 100 + 300 * (i % 2) + 10 * i * i));
            return f;
        }

        [Fact]
        public void DegreeSliderAndContinuitySequenceShapeTheCurve()
        {
            FormDriver f = DeBoor(6);
            // With six points and degree 4, N is 6 + 4 = 10, and the continuous sequence has 11
            // knots: five 0s, a 1 and five 2s. That makes the domain [0, 2), so the t slider runs
            // from 0 to 59.
            f.Slide("ui_dSlider", 4);
            Assert.Equal(4, f.Get<int>("d"));
            Assert.Equal(10, f.Get<int>("N"));
            Assert.Equal("Interval Indicies = [4, 10]", f.Get<Label>("ui_itervalIndiciesLabel").Text);
            f.Check("ui_continuousKnotSwitch");
            Assert.Equal(new double[] { 0, 0, 0, 0, 0, 1, 2, 2, 2, 2, 2 }, f.Get<List<double>>("knotSequence"));
            TrackBar t = f.Get<TrackBar>("ui_deBoorTValueSlider");
            Assert.Equal(0, t.Minimum);
            Assert.Equal(2 * 30 - 1, t.Maximum);
            List<PointF> curve = f.Paint();
            Assert.Equal(2 * 30, curve.Count);
            FormDriver.Near(f.Get<List<PointF>>("basePoints")[0], curve[0]);
        }

        [Fact]
        public void KnotSequencesStandardAndCustomWithMissingKnotsFilled()
        {
            FormDriver f = DeBoor(4);
            Assert.Equal("Using sequence:\n{0, 1, 2, 3, 4, 5, 6, 7}", f.Notice);
            f.Check("ui_customKnotSwitch");
            // Four points need eight knots. The four given are kept, and each missing knot is one
            // above the knot before it: 0.5 + 1 = 1.5, then 2.5, 3.5 and 4.5.
            f.Get<TextBox>("ui_knotSequenceTextbox").Text = "0 0 0 0.5";
            Assert.Equal("Using sequence:\n{0, 0, 0, 0.5, 1.5, 2.5, 3.5, 4.5}", f.Notice);
            Assert.Equal(30, f.Paint().Count);
            f.Check("ui_standardKnotSwitch");
            f.Slide("ui_levelOfDetailSliderP3", 1); // one t step over [3, 4)
            // With detail 1 the t slider counts whole units of t, so its value 3 is the start of
            // [3, 4).
            Assert.Equal(3, f.Get<TrackBar>("ui_deBoorTValueSlider").Value);
        }

        [Fact]
        public void CustomKnotsThatFailFallBackToStandard()
        {
            FormDriver f = DeBoor(4);
            f.Check("ui_customKnotSwitch");
            f.Get<TextBox>("ui_knotSequenceTextbox").Text = "0 1 x";
            Assert.Equal("Your knot sequence failed to parse. Were all your inputs valid?\nUsing sequence:\n{0, 1, 2, 3, 4, 5, 6, 7}", f.Notice);
            Label label = f.Get<Label>("ui_noticeLabel"); // the whole notice shows
            // The label must be tall enough to show the wrapped notice in full.
            Assert.True(label.Height >= TextRenderer.MeasureText(label.Text, label.Font, new Size(label.Width, 0), TextFormatFlags.WordBreak).Height);
            f.Get<TextBox>("ui_knotSequenceTextbox").Text = "0 2 1";
            Assert.Equal("Your knot sequence values were out of order. Make sure they increment upwards.\nUsing sequence:\n{0, 1, 2, 3, 4, 5, 6, 7}", f.Notice);
        }

        [Fact]
        public void CustomKnotCurveCoversTheWholeDomain()
        {
            FormDriver f = DeBoor(5);
            f.Check("ui_customKnotSwitch");
            f.Get<TextBox>("ui_knotSequenceTextbox").Text = "0 0 0 0 2 4 6 6 6 6";
            // 30 samples per unit over four units of t gives 120. The second sequence's domain is
            // 0.2 wide, which gives 6.
            Assert.Equal(4 * 30, f.Paint().Count); // t in [0, 4)
            f.Get<TextBox>("ui_knotSequenceTextbox").Text = "0 0.1 0.2 0.3 0.4 0.5 0.6 0.7 0.8 0.9";
            Assert.Equal(6, f.Paint().Count); // t in [0.3, 0.5)
        }

        [Fact]
        public void DeBoorShellsDrawAtTheTValue()
        {
            FormDriver f = DeBoor(5);
            f.Check("ui_deBoorShellsToggle");
            // Slider value 115 is t = 115 / 30. The test recomputes the shells at that t and
            // checks for a lime pixel on one shell segment.
            f.Slide("ui_deBoorTValueSlider", 115);
            f.Paint();
            List<PointF> shells = new List<PointF>();
            f.Call("CalcDeBoorPoint", f.Get<List<PointF>>("basePoints"), shells, 115 / 30.0);
            Assert.True(FormDriver.Like(Color.Lime, f.Pixel(FormDriver.Mid(shells[4], FormDriver.Mid(shells[4], shells[5])))));
        }

        [Fact]
        public void DeBoorShellsWithTooFewPointsDrawNothing()
        {
            FormDriver f = DeBoor(1);
            f.Check("ui_deBoorShellsToggle");
            f.Paint();
            Assert.Empty(f.Get<List<PointF>>("shellPoints"));

            f = DeBoor(5);
            f.Check("ui_deBoorShellsToggle");
            f.Slide("ui_deBoorTValueSlider", f.Get<TrackBar>("ui_deBoorTValueSlider").Maximum);
            f.Call("ui_clearPointsButton_Click", null, System.EventArgs.Empty);
            f.Paint();
            Assert.Empty(f.Get<List<PointF>>("shellPoints"));
            f.Check("ui_continuousKnotSwitch"); // {0, 0, 0, 0}: t = 0 is at the last knot
            f.Paint();
            Assert.Empty(f.Get<List<PointF>>("shellPoints"));
        }
    }
}
