using System.Collections.Generic;
using System.Drawing;
using Xunit;

namespace CurveEditor.Tests
{
    public class CurveTests
    {
        static readonly PointF[] Points = { new PointF(100, 500), new PointF(200, 150), new PointF(400, 100), new PointF(600, 450) };

        static void Near(PointF expected, PointF actual, float tolerance = 0.5f)
        {
            Assert.InRange(actual.X, expected.X - tolerance, expected.X + tolerance);
            Assert.InRange(actual.Y, expected.Y - tolerance, expected.Y + tolerance);
        }

        [Fact]
        public void NliCurveRunsFromFirstToLastPoint()
        {
            FormDriver f = new FormDriver();
            f.Click(Points);
            List<PointF> curve = f.Paint();
            Assert.Equal(3 * 16 + 1, curve.Count);
            Near(Points[0], curve[0]);
            Near(Points[3], curve[curve.Count - 1]);
        }
    }
}
