/*
 * Declares state for a curve editor form: a drag index that starts at -1, seven curve modes, an
 * anti-alias flag, pens and pen widths, a Graphics object with a bitmap buffer and two images, and
 * a small 2D vector for tangent and normal math.
 */
using System;
using System.Resources;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace CurveEditor
{
    public partial class ui_curveForm
    {
        /// <summary>
        /// Starts at -1, which lies outside any zero-based index, so no entry is picked until it is
        /// set.
        /// </summary>
        private int dragIndex = -1;

        // Curve Options
        enum curveState
        {
            NLI,
            BB,
            MP,
            PA,
            SP,
            PO,
            DB
        };
        private bool antiAlias = true;

        // PEN MODIFICATIONS
        // Pen List
        private Pen outerShellPen;
        private Pen innerShellPen;
        private Pen curvePen;
        private Pen fadedCurvePen;      // use when spline underneath
        private Pen tangentPen;
        private Pen normalPen;
        private Pen offsetCurvePen;

        // Pen Widths
        private const float OUTERSHELL_PEN_WIDTH = 2f;
        private const float CURVE_PEN_WIDTH = 3f;
        private const float OFFSET_PEN_WIDTH = 2f;
        private Graphics graphicsControl;
        private Bitmap buffer;
        private Image pointGraphic;
        private Image crossGraphic;

        // Simple 2D vector used for tangent and normal lines
        public struct Vector2
        {
            /// <summary>
            /// As a mutable struct, Normalize, Multiply and Negate change it in place, so calling
            /// them on a copy leaves the original untouched; Rotate returns a new vector instead.
            /// </summary>
            public float x;
            public float y;

            public Vector2(float x, float y)
            {
                this.x = x;
                this.y = y;
            }
            public Vector2(double x, double y)
            {
                this.x = (float)x;
                this.y = (float)y;
            }
            public Vector2(int x, int y)
            {
                this.x = x;
                this.y = y;
            }

            public void Normalize()
            {
                // Dividing by the length turns (3,4) into (0.6,0.8); a zero vector gives NaN
                // parts, since 0/0 in float is NaN.
                float magnitude = Magnitude();
                x /= magnitude;
                y /= magnitude;
            }
            public float Magnitude()
            {
                return (float)Math.Sqrt(x * x + y * y);
            }
            public void Multiply(float multiplyer)
            {
                x *= multiplyer;
                y *= multiplyer;
            }
            public double Dot(Vector2 rhs)
            {
                return x * rhs.x + y * rhs.y;
            }
            public void Negate()
            {
                x *= -1f;
                y *= -1f;
            }
            public Vector2 Rotate(double degrees)
            {
                // Uses the rotation matrix, so (1,0) at 90 degrees becomes about (0,1); both new
                // parts read the unchanged x and y.
                double radians = degrees * (Math.PI / 180);
                return new Vector2()
                {
                    x = (float)(x * Math.Cos(radians) - y * Math.Sin(radians)),
                    y = (float)(y * Math.Cos(radians) + x * Math.Sin(radians))
                };
            }
        }
    }
}
