/*
 * Implements an interactive curve editor: the user places, drags and right-click deletes control
 * points on the picture box, and every repaint rebuilds and draws a curve through them in one of
 * seven modes spread over three tabs. Input handlers only update shared state (basePoints,
 * curveMode, currentDetail, d, N, knotSequence and slider ranges) and call Invalidate. The Paint
 * handler then calls CalculateCurve, which dispatches to a mode-specific routine that fills
 * curvePoints, and draws everything into an off-screen bitmap that is copied to the screen in one
 * step. Whenever points or d change, HandleN, HandleKnotSequence and HandleDeBoorT must run in
 * that order, because each reads what the previous one produced. Scratch lists such as shellPoints
 * are shared between calculation and drawing, so the order of calls inside Paint matters.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

// TO PULL FROM MATHNET
// ensure MathNet.Iridium.dll is added as a reference
using MathNet.Numerics;
using MathNet.Numerics.LinearAlgebra;

namespace CurveEditor
{
    public partial class ui_curveForm : Form
    {
        // DEFAULT DETAIL VALUES - change here to edit slider defaults
        private const int NLI_DETAIL_BASE = 16;
        /// <summary>
        /// UpdateLevelOfDetail restores these base values whenever a mode switch changes a tab's
        /// curve type. Each must lie inside the slider range that method sets, for example 5 inside
        /// the midpoint range of 1 to 7.
        /// </summary>
        private const int BB_DETAIL_BASE = 17;
        /// <summary>
        /// Counts subdivision rounds rather than samples: each round doubles the number of control
        /// polygons, so 5 rounds give 32 polygons.
        /// </summary>
        private const int MIDPOINT_DETAIL_BASE = 5;
        /// <summary>
        /// Shared by the PA, SP and PO modes as the number of samples per unit of parameter. It
        /// also becomes the frequency slider's maximum through HandleOffsetOptions.
        /// </summary>
        private const int PARAMETRIC_POLYNOMIAL_DETAIL_BASE = 30;
        /// <summary>
        /// Samples per unit of knot value for the de Boor curve. It is also the scale factor
        /// between the integer t slider and tValueDeBoor.
        /// </summary>
        private const int DEBOOR_DETAIL_BASE = 30;

        // PHYSICAL DISTANCE SETTINGS - change here to edit the distance allowed for dragging, too many points are supported for different curves
        private const double DRAG_MIN_SQUARED = 64.0;
        /// <summary>
        /// A new point is refused once the list already holds more than this many, so BB mode stops
        /// at 29 points and its notice appears from 29 on. PARAMETRIC_POINT_CUTOFF works the same
        /// way and stops PA mode at 31.
        /// </summary>
        private const int BB_POINT_CUTOFF = 28;
        private const int PARAMETRIC_POINT_CUTOFF = 30;
        /// <summary>
        /// Half-length of each drawn tangent segment: CalculateTangents extends it this many pixels
        /// to both sides of the curve point.
        /// </summary>
        private const float TANGENT_LINE_LENGTH = 40f;

        // MISC
        private const double EPSILON = double.Epsilon;
        
        // Tab Options
        // 0 - project 1 tab (nli, bb, mid)
        // 1 - project 2 tab (parametric, spline)
        // 2 - project 3 tab (deboor)
        private int[] curveMode = { (int)curveState.NLI, (int)curveState.PA, (int)curveState.DB };   // 0 = NLI Form, 1 = BB Form, 2 = Midpoint, 3 = parametric, 4 = spline, 5 = offset (spline), 6 = deBoor
        /// <summary>
        /// The toggle handlers invert these flags instead of reading Checked, so each initial value
        /// must equal the designer's check state (shells and connection start unchecked).
        /// </summary>
        private bool shellsOn = false;
        private bool showConnection = false;
        /// <summary>
        /// Interpolation parameter in 0 to 1 for the NLI shell and connection-point display; it
        /// matches the designer slider value of 50.
        /// </summary>
        private float tValue = 0.5f;
        /// <summary>
        /// Indexed by tab, not by mode: each tab keeps one detail value, which is overwritten with
        /// the mode's base value whenever that tab's mode changes.
        /// </summary>
        private int[] currentDetail = { NLI_DETAIL_BASE, PARAMETRIC_POLYNOMIAL_DETAIL_BASE, DEBOOR_DETAIL_BASE };

        /// <summary>
        /// Pixel length of each normal, which is also the distance of the offset control points
        /// from the base curve.
        /// </summary>
        private float offsetDistance = 40f;
        /// <summary>
        /// These start true to match the checked designer toggles, because their handlers only
        /// invert them.
        /// </summary>
        private bool showTangentLines = true;
        private bool showNormalLines = true;
        private bool flipNormals = false;
        /// <summary>
        /// Stride in curve samples between tangent samples. HandleOffsetOptions clamps it to
        /// currentDetail[1], and CalculateTangents divides by it as a modulus, so it must stay at
        /// least 1 whenever three or more points exist.
        /// </summary>
        private int frequency = 30;

        /// <summary>
        /// Highest knot index, recomputed by HandleN as the point count plus d; the knot sequence
        /// holds N + 1 values.
        /// </summary>
        private int N = 0;
        /// <summary>
        /// Spline degree, taken from the d slider, whose range is 3 to 30.
        /// </summary>
        private int d = 3;
        private bool deBoorShellsOn = false;
        /// <summary>
        /// Stored in knot units. The de Boor t slider holds this value times currentDetail[2] as an
        /// integer.
        /// </summary>
        private double tValueDeBoor = 0;
        /// <summary>
        /// 0 builds the knots 0 to N, 1 builds clamped knots with d + 1 repeated values at each
        /// end, and 2 parses the textbox.
        /// </summary>
        private int knotMode = 0; // standard
        /// <summary>
        /// Taken from the selected page's TabIndex (0, 1 or 2); it indexes curveMode and decides
        /// what is calculated and drawn.
        /// </summary>
        private int currentTab = 0;

        /// <summary>
        /// Control points in pixel coordinates, in click order. Every curve routine reads them;
        /// only the mouse handlers and Clear Points change them.
        /// </summary>
        private List<PointF> basePoints = new List<PointF>();
        /// <summary>
        /// Rebuilt from scratch by CalculateCurve on every paint.
        /// </summary>
        private List<PointF> curvePoints = new List<PointF>();
        /// <summary>
        /// Holds a flat triangle of intermediate points: first the input points, then each level of
        /// interpolations. RecursePoints and CalcDeBoorPoint overwrite it, so any code that draws
        /// it must do so before the next calculation.
        /// </summary>
        private List<PointF> shellPoints = new List<PointF>();          // may represent shell points depending on context
        /// <summary>
        /// Scratch list that FindOuterSet uses to reverse the right-hand half of a subdivided
        /// polygon.
        /// </summary>
        private List<PointF> reverseList = new List<PointF>();
        private List<PointF> tempList = new List<PointF>();             // only necessary for midpoint subdivision on new set of points
        /// <summary>
        /// Collects the subdivided polygons of one midpoint round before they replace curvePoints.
        /// </summary>
        private List<PointF> nextList = new List<PointF>();             // only necessary for midpoint subdivision on new set of points
        /// <summary>
        /// For the spline modes these hold four cubic coefficients followed by one per interior
        /// knot; for PA mode they hold the Newton-form coefficients.
        /// </summary>
        private List<double> xCoefficientBaseList = new List<double>(); // only for parametric polynomial and spline calculation
        private List<double> yCoefficientBaseList = new List<double>(); // only for parametric polynomial and spline calculation

        /// <summary>
        /// Consecutive pairs (start, end) of tangent segments, drawn by DrawVectorLines.
        /// </summary>
        private List<PointF> tangentPoints = new List<PointF>();
        /// <summary>
        /// Consecutive pairs of (curve point, offset point), one pair per normal.
        /// </summary>
        private List<PointF> normalPoints = new List<PointF>();
        /// <summary>
        /// One offset point per tangent sample; these become the control points of the second
        /// spline.
        /// </summary>
        private List<PointF> offsetBasePoints = new List<PointF>();
        private List<PointF> offsetCurvePoints = new List<PointF>();
        private List<double> xCoefficientOffsetList = new List<double>();
        private List<double> yCoefficientOffsetList = new List<double>();

        /// <summary>
        /// Rebuilt by HandleKnotSequence and read by HandleDeBoorT, CalcDeBoor and CalcDeBoorPoint,
        /// so it must be rebuilt after N or d changes and before those methods run.
        /// </summary>
        private List<double> knotSequence = new List<double>();
        
        /// <summary>
        /// InitializeComponent must run first, because the bitmap's size is taken from ui_drawarea.
        /// </summary>
        public ui_curveForm()
        {
            InitializeComponent();

            // Create a buffer graphics from the drawable area (prevents flickering)
            buffer = new Bitmap(ui_drawarea.Width, ui_drawarea.Height);
            graphicsControl = Graphics.FromImage(buffer);
            graphicsControl.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias; // antialias on by default
            // These are relative paths, so the images are looked up in the current working
            // directory; Image.FromFile throws if either file is missing.
            pointGraphic = Image.FromFile("point.png");
            crossGraphic = Image.FromFile("cross.png");

            // Initialize Pens
            outerShellPen = new Pen(Color.DeepSkyBlue, OUTERSHELL_PEN_WIDTH);
            innerShellPen = new Pen(Color.Lime);
            curvePen = new Pen(Color.Red, CURVE_PEN_WIDTH);
            fadedCurvePen = new Pen(Color.Pink, CURVE_PEN_WIDTH);
            tangentPen = new Pen(Color.Black, OFFSET_PEN_WIDTH);
            normalPen = new Pen(Color.Purple, OFFSET_PEN_WIDTH / 2);
            offsetCurvePen = new Pen(Color.Green, CURVE_PEN_WIDTH);


            // The offset group applies only to PO mode, and tab 1 starts in PA mode, so the group
            // starts hidden.
            ui_offsetOptionBox.Visible = false;
        }

        /// <summary>
        /// HandleN must run before HandleKnotSequence, which must run before HandleDeBoorT, because
        /// the t range is read from knotSequence[d] and knotSequence[N - d].
        /// </summary>
        private void ui_projectTabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses TabIndex rather than SelectedIndex; the designer gives the three pages TabIndex
            // 0, 1 and 2 in page order, so the two agree.
            currentTab = ui_projectTabs.SelectedTab.TabIndex;
            UpdateLevelOfDetail();
            HandleNoticeLabel();
            HandleOffsetOptions();
            HandleN();
            HandleKnotSequence();
            HandleDeBoorT();

            ui_drawarea.Invalidate(); // repaint from buffer
        }
        /// <summary>
        /// The guard makes the handler do nothing when its mode is already active. The mode is set
        /// before UpdateLevelOfDetail runs, because that method resets detail based on curveMode.
        /// </summary>
        private void ui_nliSwitch_CheckedChanged(object sender, EventArgs e)
        {
            if (curveMode[0] != (int)curveState.NLI)
            {
                curveMode[0] = (int)curveState.NLI;
                // The NLI options group (shells, connection point and t) applies only to this
                // mode; the BB and MP handlers hide it.
                ui_nliOptionsBox.Visible = true;
                UpdateLevelOfDetail();
                HandleNoticeLabel();


                ui_drawarea.Invalidate(); // repaint from buffer
            }
        }

        private void ui_bbSwitch_CheckedChanged(object sender, EventArgs e)
        {
            if (curveMode[0] != (int)curveState.BB)
            {
                curveMode[0] = (int)curveState.BB;
                ui_nliOptionsBox.Visible = false;
                UpdateLevelOfDetail();
                HandleNoticeLabel();

                ui_drawarea.Invalidate(); // repaint from buffer
            }
        }

        private void ui_midpointSwitch_CheckedChanged(object sender, EventArgs e)
        {
            if (curveMode[0] != (int)curveState.MP)
            {
                curveMode[0] = (int)curveState.MP;
                ui_nliOptionsBox.Visible = false;
                UpdateLevelOfDetail();
                HandleNoticeLabel();

                ui_drawarea.Invalidate(); // repaint from buffer
            }
        }

        private void ui_parametricSwitch_CheckedChanged(object sender, EventArgs e)
        {
            if (curveMode[1] != (int)curveState.PA)
            {
                curveMode[1] = (int)curveState.PA;
                // The offset options group is shown only by the PO handler.
                ui_offsetOptionBox.Visible = false;
                UpdateLevelOfDetail();
                HandleNoticeLabel();

                ui_drawarea.Invalidate(); // repaint from buffer
            }
        }
        private void ui_splineSwitch_CheckedChanged(object sender, EventArgs e)
        {
            if (curveMode[1] != (int)curveState.SP)
            {
                curveMode[1] = (int)curveState.SP;
                ui_offsetOptionBox.Visible = false;
                UpdateLevelOfDetail();
                HandleNoticeLabel();

                ui_drawarea.Invalidate(); // repaint from buffer
            }
        }
        private void ui_offsetSwitch_CheckedChanged(object sender, EventArgs e)
        {
            if (curveMode[1] != (int)curveState.PO)
            {
                curveMode[1] = (int)curveState.PO;
                ui_offsetOptionBox.Visible = true;
                UpdateLevelOfDetail();
                HandleNoticeLabel();

                ui_drawarea.Invalidate(); // repaint from buffer
            }
        }

        /// <summary>
        /// Inverts the flag rather than reading Checked, so the flag stays in step with the box
        /// only while every change to the box goes through this handler.
        /// </summary>
        private void ui_showShellsToggle_CheckedChanged(object sender, EventArgs e)
        {
            shellsOn = !shellsOn;
            ui_drawarea.Invalidate(); // repaint from buffer
        }
        private void ui_showConnectionToggle_CheckedChanged(object sender, EventArgs e)
        {
            showConnection = !showConnection;
            ui_drawarea.Invalidate(); // repaint from buffer
        }

        /// <summary>
        /// Maps the 0 to 100 slider to t in steps of 0.01, so 50 gives 0.5.
        /// </summary>
        private void ui_tValueSlider_Scroll(object sender, EventArgs e)
        {
            tValue = ui_tValueSlider.Value / 100f;
            ui_tValueLabel.Text = "t-Value = " + tValue.ToString();

            ui_drawarea.Invalidate(); // repaint from buffer
        }

        /// <summary>
        /// The offset is used directly in pixels, from 0 to 500.
        /// </summary>
        private void ui_offsetSlider_Scroll(object sender, EventArgs e)
        {
            offsetDistance = ui_offsetSlider.Value;
            ui_offsetLabel.Text = "Offset = " + offsetDistance.ToString();

            ui_drawarea.Invalidate(); // repaint from buffer
        }
        /// <summary>
        /// Reachable only while the slider is enabled, which HandleOffsetOptions allows from three
        /// points on, with a minimum of 1.
        /// </summary>
        private void ui_frequencySlider_Scroll(object sender, EventArgs e)
        {
            frequency = ui_frequencySlider.Value;
            ui_frequencyLabel.Text = "Frequency = " + frequency.ToString();

            ui_drawarea.Invalidate(); // repaint from buffer
        }
        private void ui_flipNormalsToggle_CheckedChanged(object sender, EventArgs e)
        {
            flipNormals = !flipNormals;
            ui_drawarea.Invalidate(); // repaint from buffer
        }
        private void ui_showTangentsToggle_CheckedChanged(object sender, EventArgs e)
        {
            showTangentLines = !showTangentLines;
            ui_drawarea.Invalidate(); // repaint from buffer
        }
        private void ui_showNormalsToggle_CheckedChanged(object sender, EventArgs e)
        {
            showNormalLines = !showNormalLines;
            ui_drawarea.Invalidate(); // repaint from buffer
        }

        /// <summary>
        /// Changing d changes N and the number of knots, so the N, knot and t-range steps rerun in
        /// order. Example: 5 points with d = 4 give N = 9 and the label [4, 9].
        /// </summary>
        private void ui_dSlider_Scroll(object sender, EventArgs e)
        {
            d = ui_dSlider.Value;
            ui_dLabel.Text = "d = " + d.ToString();
            HandleN();
            ui_itervalIndiciesLabel.Text = "Interval Indicies = [" + d.ToString() + ", " + N.ToString() + "]";
            HandleKnotSequence();
            HandleDeBoorT();
            ui_drawarea.Invalidate(); // repaint from buffer
        }
        private void ui_deBoorShellsToggle_CheckedChanged(object sender, EventArgs e)
        {
            deBoorShellsOn = !deBoorShellsOn;
            ui_drawarea.Invalidate();
        }

        /// <summary>
        /// Converts back to knot units, so value 105 at detail 30 gives t = 3.5; the label rounds
        /// to two decimals.
        /// </summary>
        private void ui_deBoorTValueSlider_Scroll(object sender, EventArgs e)
        {
            tValueDeBoor = (float)ui_deBoorTValueSlider.Value / currentDetail[2];
            ui_deBoorTValueLabel.Text = "t-Value = " + tValueDeBoor.ToString("0.##");
            HandleKnotSequence();
            ui_drawarea.Invalidate(); // repaint from buffer
        }

        /// <summary>
        /// Rebuilds the knots first and then the t range, because the range is read from the new
        /// knotSequence.
        /// </summary>
        private void ui_standardKnotSwitch_CheckedChanged(object sender, EventArgs e)
        {
            knotMode = 0;
            HandleKnotSequence();
            HandleDeBoorT();
            ui_drawarea.Invalidate(); // repaint from buffer
        }

        private void ui_continuousKnotSwitch_CheckedChanged(object sender, EventArgs e)
        {
            knotMode = 1;
            HandleKnotSequence();
            HandleDeBoorT();
            ui_drawarea.Invalidate(); // repaint from buffer
        }

        private void ui_customKnotSwitch_CheckedChanged(object sender, EventArgs e)
        {
            knotMode = 2;
            HandleKnotSequence();
            HandleDeBoorT();
            ui_drawarea.Invalidate(); // repaint from buffer
        }
        /// <summary>
        /// Reparses on every keystroke; HandleKnotSequence ignores the text unless knotMode is 2.
        /// </summary>
        private void ui_knotSequenceTextbox_TextChanged(object sender, EventArgs e)
        {
            HandleKnotSequence();
            HandleDeBoorT();
            ui_drawarea.Invalidate(); // repaint from buffer
        }

        private void ui_levelOfDetailSliderP1_Scroll(object sender, EventArgs e)
        {
            currentDetail[0] = ui_levelOfDetailSliderP1.Value;
            ui_levelOfDetailLabelP1.Text = "Level of Detail = " + currentDetail[0].ToString();

            ui_drawarea.Invalidate(); // repaint from buffer
        }
        /// <summary>
        /// The frequency slider's maximum equals this detail, so its range is refreshed as well.
        /// </summary>
        private void ui_levelOfDetailSliderP2_Scroll(object sender, EventArgs e)
        {
            currentDetail[1] = ui_levelOfDetailSliderP2.Value;
            ui_levelOfDetailLabelP2.Text = "Level of Detail = " + currentDetail[1].ToString();
            HandleOffsetOptions();
            ui_drawarea.Invalidate(); // repaint from buffer
        }
        /// <summary>
        /// Detail here scales both the sampling and the integer t slider, so the slider range is
        /// recomputed in knot units times the new detail.
        /// </summary>
        private void ui_levelOfDetailSliderP3_Scroll(object sender, EventArgs e)
        {
            currentDetail[2] = ui_levelOfDetailSliderP3.Value;
            ui_levelOfDetailLabelP3.Text = "Level of Detail = " + currentDetail[2].ToString();
            HandleKnotSequence();
            HandleDeBoorT();
            ui_drawarea.Invalidate(); // repaint from buffer
        }

        

        /// <summary>
        /// The buffer's Graphics object is reused across paints, so the chosen smoothing mode
        /// persists for all later drawing.
        /// </summary>
        private void ui_antiAliasingToggle_CheckedChanged(object sender, EventArgs e)
        {
            antiAlias = !antiAlias;
            if (antiAlias) graphicsControl.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            else graphicsControl.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            ui_drawarea.Invalidate(); // repaint from buffer
        }
        /// <summary>
        /// With no points, N falls back to d, so the knot sequence shrinks to 0 to d and
        /// HandleDeBoorT disables the t slider.
        /// </summary>
        private void ui_clearPointsButton_Click(object sender, EventArgs e)
        {
            basePoints.Clear();
            HandleNoticeLabel();
            HandleOffsetOptions();
            HandleN();
            HandleKnotSequence();
            HandleDeBoorT();
            ui_drawarea.Invalidate(); // repaint from buffer
        }

        
        /// <summary>
        /// A left click within 8 pixels of an existing point (squared distance under 64) starts
        /// dragging the first such point instead of adding a new one.
        /// </summary>
        private void ui_drawarea_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                for (int i = 0; i < basePoints.Count; i++)
                {
                    double distanceSquared = (basePoints[i].X - e.X) * (basePoints[i].X - e.X) + (basePoints[i].Y - e.Y) * (basePoints[i].Y - e.Y);
                    if (distanceSquared < DRAG_MIN_SQUARED)
                    {
                        dragIndex = i;
                        return;
                    }
                }

                // prevent adding too many points in bb-curve - poor numerical stability
                if (currentTab == 0 && curveMode[0] == (int)curveState.BB && basePoints.Count > BB_POINT_CUTOFF) return;

                // prevent adding too many points in polynomial - poor numerical stability
                if (currentTab == 1 && curveMode[1] == (int)curveState.PA && basePoints.Count > PARAMETRIC_POINT_CUTOFF) return;


                // New points go at the end of the list, so click order sets the control-point
                // order.
                PointF point = new PointF(e.X,e.Y);
                basePoints.Add(point);

                // The point count drives the notice, the frequency slider, N, the knots and the t
                // range, so they are refreshed in that dependency order.
                HandleNoticeLabel();
                HandleOffsetOptions();
                HandleN();
                HandleKnotSequence();
                HandleDeBoorT();
                ui_drawarea.Invalidate(); // repaint from buffer
            }
            else if (e.Button == MouseButtons.Right)
            {
                // Find and delete first point within drag distance
                for (int i = 0; i < basePoints.Count; i++)
                {
                    double distanceSquared = (basePoints[i].X - e.X) * (basePoints[i].X - e.X) + (basePoints[i].Y - e.Y) * (basePoints[i].Y - e.Y);
                    if (distanceSquared < DRAG_MIN_SQUARED)
                    {
                        // Remove deletes the first equal value. Any equal point earlier in the
                        // list would already have matched the distance test, so this removes index
                        // i.
                        basePoints.Remove(basePoints[i]);
                        HandleNoticeLabel();
                        HandleOffsetOptions();
                        HandleN();
                        HandleKnotSequence();
                        HandleDeBoorT();
                        // Returns before invalidating; the repaint comes from MouseUp, which
                        // invalidates on every button release.
                        return;
                    }
                }
                ui_drawarea.Invalidate(); // repaint from buffer
            }
        }
        private void ui_drawarea_MouseMove(object sender, MouseEventArgs e)
        {
            // dragIndex is set only by a left press on an existing point and reset on release.
            // PointF is a struct, so the copy is edited and then written back.
            if (e.Button == MouseButtons.Left && dragIndex != -1)
            {
                PointF point = basePoints[dragIndex];
                point.X = e.X;
                point.Y = e.Y;
                basePoints[dragIndex] = point;
                ui_drawarea.Invalidate(); // repaint from buffer
            }
        }
        private void ui_drawarea_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends any drag. The repaint below also covers right-click deletions, which return
            // without invalidating.
            if (dragIndex > -1)
            {
                dragIndex = -1;
            }
            ui_drawarea.Invalidate(); // repaint from buffer
        }
        /// <summary>
        /// Draws layers into the shared buffer from back to front: shells, the control polygon, the
        /// curve, the offset visuals, the control points and then the connection marker. Finally it
        /// copies the buffer to the screen in one call.
        /// </summary>
        private void ui_drawarea_Paint(object sender, PaintEventArgs e) // do drawing on the displayed graphics
        {
            // Clears the buffer to the form's TransparencyKey color.
            graphicsControl.Clear(this.TransparencyKey); // clear background for drawing

            // inner shells
            if (shellsOn && currentTab == 0)
            {
                // Runs only on tab 0, and DrawInnerShells returns early unless the mode is NLI
                // with at least three points.
                DrawInnerShells(basePoints, shellPoints); // draw process also calculates the shell points unfortunately
            }

            // deboor shells
            if (deBoorShellsOn && curveMode[currentTab] == (int)curveState.DB)
            {
                // The t-slider triangle must be drawn before CalculateCurve runs, because
                // CalcDeBoor clears shellPoints and reuses it while sampling.
                CalcDeBoorPoint(basePoints, shellPoints, tValueDeBoor); // calc must preceed draw for shells, but calc needs to be recalcced in section later too
                DrawDeBoorShells(shellPoints);
            }


            // outer shell
            if (currentTab == 0)
            {
                // The outer shell is simply the control polygon.
                DrawList(basePoints, outerShellPen); // visualization of outerShell, for the sake of simplification
            }

            // Recomputed on every paint, including during drags; in PO mode this also refills the
            // tangent, normal and offset lists.
            CalculateCurve(); // the connection point has to be calculated inside the draw call (since it uses shellPoints in terms of math)

            if (curveMode[currentTab] != (int)curveState.PO) // pink curve if spline underneath
            {
                DrawList(curvePoints, curvePen);
            }
            else
            {
                DrawList(curvePoints, fadedCurvePen);
            }


            if (curveMode[currentTab] == (int)curveState.PO) // offset spline curve - will be positioned in different locations with frequency
            {
                // The tangent and normal lists hold pairs, one segment per sampled curve point.
                if (showTangentLines) DrawVectorLines(tangentPoints, tangentPen);
                if (showNormalLines) DrawVectorLines(normalPoints, normalPen);
                DrawList(offsetCurvePoints, offsetCurvePen);
            }

            // base points
            DrawPoints(basePoints);


            // DrawConnectionPoint recomputes the point for tValue and leaves shellPoints holding
            // that triangle.
            if (showConnection && currentTab == 0) // calculation has to occur in draw, due to reliant upon shellPoints
            {
                DrawConnectionPoint();
            }


            // Copying the finished frame in a single call keeps partially drawn frames off the
            // screen.
            e.Graphics.DrawImageUnscaled(buffer, 0, 0); // load into the graphic
        }

        

        /// <summary>
        /// Resets only the current tab's detail to its mode's base value and sets that tab slider's
        /// range, then rewrites all three sliders and labels from currentDetail. Maximum is
        /// assigned before Value because TrackBar.Value throws outside Minimum to Maximum, for
        /// example when switching from MP (maximum 7) back to NLI's 16.
        /// </summary>
        private void UpdateLevelOfDetail()
        {
            // Only the current tab's mode is examined, so each case touches only its own tab's
            // slider.
            switch (curveMode[currentTab])
            {
                case (int)curveState.NLI:
                    currentDetail[0] = NLI_DETAIL_BASE;
                    ui_levelOfDetailSliderP1.Maximum = 30;
                    ui_levelOfDetailSliderP1.TickFrequency = 5;
                    break;
                case (int)curveState.BB:
                    currentDetail[0] = BB_DETAIL_BASE;
                    ui_levelOfDetailSliderP1.Maximum = 30;
                    ui_levelOfDetailSliderP1.TickFrequency = 5;
                    break;
                // Each round doubles the polygon count, so the maximum of 7 already yields 128
                // polygons.
                case (int)curveState.MP:
                    currentDetail[0] = MIDPOINT_DETAIL_BASE;
                    ui_levelOfDetailSliderP1.Maximum = 7;
                    ui_levelOfDetailSliderP1.TickFrequency = 1;
                    break;
                case (int)curveState.PA:
                    currentDetail[1] = PARAMETRIC_POLYNOMIAL_DETAIL_BASE;
                    ui_levelOfDetailSliderP2.Maximum = 50;
                    ui_levelOfDetailSliderP2.Minimum = 2;
                    ui_levelOfDetailSliderP2.TickFrequency = 5;
                    break;
                case (int)curveState.SP:
                    currentDetail[1] = PARAMETRIC_POLYNOMIAL_DETAIL_BASE;
                    ui_levelOfDetailSliderP2.Maximum = 50;
                    ui_levelOfDetailSliderP2.Minimum = 2;
                    ui_levelOfDetailSliderP2.TickFrequency = 5;
                    break;
                case (int)curveState.PO:
                    currentDetail[1] = PARAMETRIC_POLYNOMIAL_DETAIL_BASE;
                    ui_levelOfDetailSliderP2.Maximum = 50;
                    ui_levelOfDetailSliderP2.Minimum = 2;
                    ui_levelOfDetailSliderP2.TickFrequency = 5;
                    break;
                case (int)curveState.DB:
                    currentDetail[2] = DEBOOR_DETAIL_BASE;
                    ui_levelOfDetailSliderP3.Maximum = 50;
                    ui_levelOfDetailSliderP3.Minimum = 1;
                    ui_levelOfDetailSliderP3.TickFrequency = 5;
                    break;
            }
            ui_levelOfDetailLabelP1.Text = "Level of Detail = " + currentDetail[0].ToString();
            ui_levelOfDetailSliderP1.Value = currentDetail[0];
            ui_levelOfDetailLabelP2.Text = "Level of Detail = " + currentDetail[1].ToString();
            ui_levelOfDetailSliderP2.Value = currentDetail[1];
            ui_levelOfDetailLabelP3.Text = "Level of Detail = " + currentDetail[2].ToString();
            ui_levelOfDetailSliderP3.Value = currentDetail[2];

            // The frequency maximum follows currentDetail[1], which may have just been reset.
            HandleOffsetOptions();
        }
        /// <summary>
        /// Clears the notice, then sets a warning when the active mode is BB or PA and the point
        /// count has passed its cutoff; otherwise the label stays empty. HandleKnotSequence calls
        /// this off tab 2 to erase its knot text.
        /// </summary>
        private void HandleNoticeLabel()
        {
            ui_noticeLabel.Text = "";

            if (currentTab == 0 && curveMode[0] == (int)curveState.BB && basePoints.Count > BB_POINT_CUTOFF)
            {
                ui_noticeLabel.Text = "No more points allowed!\n\nBB-form Curve calculation fails at around 30 points due to the limits of floating point values.\n\nPlease drag existing points or delete points with right-clicks.";
            }

            if (currentTab == 1 && curveMode[1] == (int)curveState.PA && basePoints.Count > PARAMETRIC_POINT_CUTOFF)
            {
                ui_noticeLabel.Text = "No more points allowed!\n\nParametric Polynomal Curves fails at around 35 points (and often lower) due to the limits of floating point values.\n\nPlease drag existing points or delete points with right-clicks.";
            }
        }
        /// <summary>
        /// Below three points no offset is built, so the slider is parked at 0 and disabled.
        /// Otherwise the range becomes 1 to currentDetail[1], with ticks at a tenth of the span (30
        /// gives 29 / 10 = 2 by integer division), and both the slider and frequency are clamped
        /// into range.
        /// </summary>
        private void HandleOffsetOptions()
        {
            if (basePoints.Count < 3)
            {
                ui_frequencySlider.Enabled = false;
                ui_frequencySlider.Maximum = 10;
                ui_frequencySlider.Minimum = 0;
                ui_frequencySlider.TickFrequency = 5;
                ui_frequencySlider.Value = 0;
                ui_frequencyLabel.Enabled = false;
                ui_frequencyLabel.Text = "Frequency = ";
            }
            else
            {
                ui_frequencySlider.Enabled = true;
                ui_frequencySlider.Maximum = currentDetail[1]; // max freq must be based upon d+# of points, currentDetail can help here
                ui_frequencySlider.Minimum = 1;
                ui_frequencySlider.TickFrequency = (ui_frequencySlider.Maximum - ui_frequencySlider.Minimum) / 10;
                // If the slider exceeds the new maximum, both are set to the maximum. If only
                // frequency is too large, it is clamped; otherwise the slider adopts the stored
                // frequency. For example, frequency 30 with detail 20 becomes 20.
                if (ui_frequencySlider.Value > ui_frequencySlider.Maximum) frequency = ui_frequencySlider.Value = ui_frequencySlider.Maximum; // bounds the value to the max (prevents the scrollbar system from going beyond max - breaks label)
                else if (frequency > ui_frequencySlider.Maximum)
                {
                    frequency = ui_frequencySlider.Maximum;
                    ui_frequencySlider.Value = frequency;
                }
                else ui_frequencySlider.Value = frequency;

                ui_frequencyLabel.Enabled = true;
                ui_frequencyLabel.Text = "Frequency = " + ui_frequencySlider.Value;
            }

        }

        /// <summary>
        /// N = point count + d, so 5 points with d = 3 give N = 8 and nine knots. This must run
        /// before HandleKnotSequence, which sizes the sequence by N.
        /// </summary>
        private void HandleN() // n changes based upon points - d needs to be adjusted inbetween calc and call
        {
            N = basePoints.Count - 1 + d + 1;
        }
        /// <summary>
        /// A curve needs more than d control points (N - d &gt; d is the same as count &gt; d);
        /// otherwise the slider is disabled and t returns to 0.
        /// </summary>
        private void HandleDeBoorT()
        {
            if (N - d <= d)
            {
                ui_deBoorTValueSlider.Enabled = false;
                ui_deBoorTValueSlider.Minimum = 0;
                ui_deBoorTValueSlider.Maximum = 1;
                ui_deBoorTValueSlider.TickFrequency = 1;
                // The slider value and tValueDeBoor both return to 0.
                tValueDeBoor = ui_deBoorTValueSlider.Value = 0; // t follows the slider back to its start
                ui_deBoorTValueLabel.Enabled = false;
                ui_deBoorTValueLabel.Text = "t = ";
            }
            else
            {
                ui_deBoorTValueSlider.Enabled = true;
                // The slider covers the knot domain from knot[d] up to knot[N - d], scaled by
                // detail. With standard knots, 5 points, d = 3 and detail 30 this is 90 to 149, so
                // t runs from 3 to about 4.97. The -1 keeps t below the top knot, where
                // CalcDeBoorPoint finds no usable interval.
                ui_deBoorTValueSlider.Minimum = (int)(knotSequence[d] * currentDetail[2]);
                ui_deBoorTValueSlider.Maximum = (int)(knotSequence[N - d] * currentDetail[2]) - 1;
                ui_deBoorTValueSlider.TickFrequency = (ui_deBoorTValueSlider.Maximum - ui_deBoorTValueSlider.Minimum) / 10;
                // Clamps t into the new range first and only then sets Value, so the value always
                // lies within the range the TrackBar enforces.
                if (tValueDeBoor < (double)ui_deBoorTValueSlider.Minimum / currentDetail[2]) tValueDeBoor = (double)ui_deBoorTValueSlider.Minimum / currentDetail[2];
                else if (tValueDeBoor > (double)ui_deBoorTValueSlider.Maximum / currentDetail[2]) tValueDeBoor = (double)ui_deBoorTValueSlider.Maximum / currentDetail[2];
                ui_deBoorTValueSlider.Value = (int)(tValueDeBoor * currentDetail[2]);

                ui_deBoorTValueLabel.Enabled = true;
                ui_deBoorTValueLabel.Text = "t = " + tValueDeBoor.ToString("0.##");
            }

        }
        /// <summary>
        /// Builds N + 1 knots for the current mode and prints them to the notice label; off tab 2,
        /// HandleNoticeLabel then replaces that text.
        /// </summary>
        private void HandleKnotSequence()
        {
            knotSequence.Clear();
            if (knotMode == 0) // STANDARD
            {
                ui_knotSequenceTextbox.Enabled = false;
                // Standard mode: 0, 1, ..., N, equally spaced.
                for (int i = 0; i <= N; i++) knotSequence.Add(i);
                ui_noticeLabel.Text = "";
                PrintKnotSequence();
            }
            else if (knotMode == 1) // CONTINUITY
            {
                ui_knotSequenceTextbox.Enabled = false;
                // Continuity mode: d + 1 zeros, then one new integer for each index from d + 1 to
                // N - d - 1, then the next integer repeated up to index N. Example: N = 8 and d =
                // 3 give 0,0,0,0,1,2,2,2,2, so the domain from knot[3] to knot[5] is 0 to 2.
                int iter = 0;
                double k = 0;
                while (iter <= d)
                {
                    knotSequence.Add(k);
                    iter++;
                }
                while (iter < N - d)
                {
                    k++;
                    knotSequence.Add(k);
                    iter++;
                }
                k++;
                while (iter <= N)
                {
                    knotSequence.Add(k);
                    iter++;
                }
                ui_noticeLabel.Text = "";
                PrintKnotSequence();
            }
            else if (knotMode == 2) // CUSTOM
            {
                ui_knotSequenceTextbox.Enabled = true;
                bool invalidInput = false;
                bool invalidOrder = false;

                // Splits on runs of whitespace; the empty pieces produced by leading or trailing
                // spaces are skipped below. Double.TryParse uses the current culture.
                string[] stringInput = System.Text.RegularExpressions.Regex.Split(ui_knotSequenceTextbox.Text, @"\s+");
                List<double> tempkSequence = new List<double>();

                double val;
                foreach (string input in stringInput)
                {
                    if (input.Length == 0) continue;
                    if (Double.TryParse(input, out val)) tempkSequence.Add(val);
                    else
                    {
                        invalidInput = true;
                        break;
                    }
                }

                // Blank input counts as a parse failure.
                if (tempkSequence.Count == 0) invalidInput = true;

                if (!invalidInput)
                {
                    // Values must be non-decreasing. Equal neighbours are allowed, so repeated
                    // knots can be entered.
                    double currentMax = double.NegativeInfinity;
                    foreach (double newVal in tempkSequence)
                    {
                        if (newVal < currentMax)
                        {
                            invalidOrder = true;
                            break;
                        }
                        else currentMax = newVal;
                    }
                }

                if (invalidInput || invalidOrder)
                {
                    // Either error falls back to the standard sequence; the error message is
                    // printed just before it.
                    for (int i = 0; i <= N; i++) knotSequence.Add(i);
                }
                else
                {
                    foreach (double newVal in tempkSequence)
                    {
                        knotSequence.Add(newVal);
                    }
                    // fill in extra
                    if (knotSequence.Count <= N)
                    {
                        // Too few values are padded by counting up from the last one, so input "0
                        // 0 1" with N = 5 becomes 0, 0, 1, 2, 3, 4. Extra values beyond N + 1 are
                        // kept as typed.
                        int baseCount = knotSequence.Count;
                        double maxVal = knotSequence[knotSequence.Count - 1];
                        
                        for (int i = baseCount; i <= N; i++)
                        {
                            maxVal++;
                            knotSequence.Add(maxVal);
                        }
                    }
                }

                ui_noticeLabel.Text = "";
                if (invalidInput) ui_noticeLabel.Text = "Your knot sequence failed to parse. Were all your inputs valid?\n";
                else if (invalidOrder) ui_noticeLabel.Text = "Your knot sequence values were out of order. Make sure they increment upwards.\n";

                PrintKnotSequence();
            }
            if (currentTab != 2) HandleNoticeLabel(); // the knot sequence is only noticed on project 3
        }
        /// <summary>
        /// Appends to whatever notice text is already set, showing each knot to at most two
        /// decimals.
        /// </summary>
        private void PrintKnotSequence()
        {
            ui_noticeLabel.Text += "Using sequence:\n{";
            for (int i = 0; i < knotSequence.Count; i++)
            {
                if (i == knotSequence.Count - 1)
                {
                    ui_noticeLabel.Text += knotSequence[i].ToString("0.##") + "}";
                }
                else
                {
                    ui_noticeLabel.Text += knotSequence[i].ToString("0.##") + ", ";
                }
            }
        }

        /// <summary>
        /// Clears every output list and then requires at least two points. The switch on the
        /// current tab's mode fills curvePoints, and in PO mode the tangent, normal and offset
        /// lists too.
        /// </summary>
        private void CalculateCurve()
        {
            curvePoints.Clear();

            tangentPoints.Clear();
            normalPoints.Clear();
            offsetBasePoints.Clear();
            offsetCurvePoints.Clear();

            if (basePoints.Count < 2) return; // need at least 2 points, no points will be drawn and nothing calculated

            switch (curveMode[currentTab])
            {
                case (int)curveState.NLI:
                    CalcNLICurve();
                    break;
                case (int)curveState.BB:
                    CalcBBCurve();
                    break;
                case (int)curveState.MP:
                    CalcMidPointCurve();
                    break;
                case (int)curveState.PA:
                    CalcParametricPolynomial(basePoints, curvePoints, xCoefficientBaseList, yCoefficientBaseList);
                    break;
                case (int)curveState.SP:
                    CalcSplineCurve(basePoints, curvePoints, xCoefficientBaseList, yCoefficientBaseList);
                    break;
                // PO pipeline: a spline through the control points, then tangent and normal
                // samples along it that produce offsetBasePoints, then a second spline through
                // those offset points using its own coefficient lists.
                case (int)curveState.PO:
                    CalcSplineCurve(basePoints, curvePoints, xCoefficientBaseList, yCoefficientBaseList);
                    CalculateTangents(basePoints, curvePoints, offsetBasePoints, xCoefficientBaseList, yCoefficientBaseList);
                    CalcSplineCurve(offsetBasePoints, offsetCurvePoints, xCoefficientOffsetList, yCoefficientOffsetList);
                    break;
                case (int)curveState.DB:
                    CalcDeBoor(basePoints, shellPoints, curvePoints);
                    break;
            }
        }
        

        /// <summary>
        /// Samples t evenly over 0 to 1, using detail steps per control segment: 4 points at detail
        /// 16 give 48 steps and 49 curve points. Each sample runs the full nested interpolation, so
        /// shellPoints ends up holding the last sample's triangle.
        /// </summary>
        private void CalcNLICurve() // Nested Linear Interpolation
        {
            int totalPoints = (basePoints.Count - 1) * currentDetail[0];
            float tAdd = 1 / (float)totalPoints;

            for (int i = 0; i <= totalPoints; i++)
            {
                curvePoints.Add(RecursePoints(i * tAdd, basePoints, shellPoints));
            }
            
        }

        /// <summary>
        /// Uses the same sampling as CalcNLICurve, but evaluates the Bernstein sum directly and
        /// produces no shell points.
        /// </summary>
        private void CalcBBCurve() // Bernstein Basis
        {
            int totalPoints = (basePoints.Count - 1) * currentDetail[0];
            float tAdd = 1 / (float)totalPoints;

            for (int i = 0; i <= totalPoints; i++)
            {
                curvePoints.Add(FindBBPoint(i * tAdd));
            }
           
        }

        /// <summary>
        /// Each round replaces every control polygon (a run of basePoints.Count points) with its
        /// two halves split at t = 0.5, doubling the point count; 4 points after 5 rounds form 32
        /// polygons, or 128 points. The two halves share their split point, so it appears twice in
        /// a row.
        /// </summary>
        private void CalcMidPointCurve() // Midpoint Subdivisions
        {
            // copy points over
            for (int i = 0; i < basePoints.Count; i++) // necessary so the original points aren't edited
            {
                curvePoints.Add(basePoints[i]);
            }

            for (int i = 0; i < currentDetail[0]; i++)
            {
                nextList.Clear();

                int currentIndex = 0;

                while (currentIndex < curvePoints.Count)
                {
                    tempList.Clear();
                    // curvePoints always holds whole runs of basePoints.Count points, so this loop
                    // never reads past the end.
                    for (int j = currentIndex; j < currentIndex + basePoints.Count; j++)
                    {
                        tempList.Add(curvePoints[j]);
                    }
                    // FindOuterSet then appends this run's left half and right half to nextList.
                    RecursePoints(0.5f, tempList, shellPoints); // again, done to just find the shell point sets, don't need the resultant point for Midpoint Subdivision
                    FindOuterSet(shellPoints);

                    currentIndex += basePoints.Count;
                }
                // The round's output replaces curvePoints only after every run has been read,
                // because curvePoints is also the input.
                curvePoints.Clear();
                for (int j = 0; j < nextList.Count; j++)
                {
                    curvePoints.Add(nextList[j]);
                }
            }
        }

        /// <summary>
        /// De Casteljau's scheme stored flat: shellList first receives the n input points, then
        /// rows of n-1, n-2, ..., 1 points, each interpolating neighbours of the row before. For 3
        /// points the rows start at 0, 3 and 5, six entries in all, and the last entry is the curve
        /// point at t.
        /// </summary>
        private PointF RecursePoints(float t, List<PointF> pointList, List<PointF> shellList)
        {
            shellList.Clear();
            foreach (PointF point in pointList)
            {
                shellList.Add(point);
            }

            int startIndex = 0;

            for (int i = 0; i < pointList.Count - 1; i++) // adds segments until 2 (max detail)
            {
                int length = pointList.Count - i;
                for (int j = startIndex; j < startIndex + length - 1; j++) // recurses the inner segment actions and adds the resulting interpolated point to the inner segment
                {
                    shellList.Add(InterPoint(t, shellList[j], shellList[j + 1]));
                }
                // Moves to the start of the row just read, whose successor is being appended after
                // it.
                startIndex += length;
            }
            return shellList[shellList.Count - 1]; // resulting point of recursively interpolating the segments
        }

        /// <summary>
        /// Linear interpolation: t = 0 gives point1 and t = 1 gives point2.
        /// </summary>
        private PointF InterPoint(float t, PointF point1, PointF point2)
        {
            return new PointF()
            {
                X = (1 - t) * point1.X + t * point2.X,
                Y = (1 - t) * point1.Y + t * point2.Y
            };
        }

        /// <summary>
        /// Evaluates the sum over i of C(n,i)(1-t)^(n-i) t^i P_i. The binomial is updated as C(n,i)
        /// = C(n,i-1)(n-i+1)/i; multiplying before dividing keeps the integer division exact, so n
        /// = 3 gives 1, 3, 3, 1.
        /// </summary>
        private PointF FindBBPoint(float t)
        {
            int n = basePoints.Count - 1;

            float x = 0;
            float y = 0;

            int choose = 1;
            // The i = 0 term, where C(n, 0) = 1 and t^0 = 1.
            float multiplyer = choose * (float)Math.Pow(1 - t, n) * (float)Math.Pow(t, 0);
            x += multiplyer * basePoints[0].X;
            y += multiplyer * basePoints[0].Y;

            for (int i = 1; i < n + 1; i++)
            {
                choose = (n - i + 1) * choose / i;
                multiplyer = choose * (float)Math.Pow(1 - t, n - i) * (float)Math.Pow(t, i);
                x += multiplyer * basePoints[i].X;
                y += multiplyer * basePoints[i].Y;
            }

            return new PointF(x, y);
        }

        /// <summary>
        /// In the flat triangle from RecursePoints, the first entry of each row forms the left
        /// half-polygon and the last entry of each row, read in reverse, forms the right half. For
        /// n = 2 the rows start at 0, 3 and 5, so nextList gets 0, 3, 5 followed by 5, 4, 2.
        /// </summary>
        private void FindOuterSet(List<PointF> shellList)
        {
            int n = basePoints.Count - 1;
            int index = 0;

            reverseList.Clear();

            for (int i = 0; i < n + 1; i++)
            {
                nextList.Add(shellList[index]);
                reverseList.Add(shellList[index + n - i]);
                index += (n - i + 1);
            }

            reverseList.Reverse();
            for (int i = 0; i < reverseList.Count; i++)
            {
                nextList.Add(reverseList[i]);
            }
        }

        /// <summary>
        /// Fits one polynomial through all points at t = 0, 1, ..., count - 1 in Newton form and
        /// samples it. The inner loop builds the products t, t(t-1), t(t-1)(t-2) and so on, term by
        /// term.
        /// </summary>
        private void CalcParametricPolynomial(List<PointF> baseList, List<PointF> curveList, List<double> xCoefficients, List<double> yCoefficients)
        {
            
            FindPolynomialCoefficents(baseList, xCoefficients, yCoefficients);

            int totalPoints = (baseList.Count - 1) * currentDetail[1];
            // tAdd works out to 1 / currentDetail[1], so t runs from 0 to count - 1 in equal
            // steps; 4 points at detail 30 give 91 samples.
            double tAdd = (double)(baseList.Count - 1) / totalPoints;

            // finds the points that fit the parametric polynomial curve
            for (int i = 0; i <= totalPoints; i++)
            {
                double t = i * tAdd;
                double power = 1;

                double xPos = 0;
                double yPos = 0;

                for (int j = 0; j < xCoefficients.Count; j++)
                {
                    xPos += xCoefficients[j] * power;
                    yPos += yCoefficients[j] * power;

                    // updating power in long formula wasn't very stable (wasn't passing test cases), this simplification fixed the problem
                    power *= (t - j); 
                }
                PointF point = new PointF((float)xPos, (float)yPos);
                curveList.Add(point);
            }
        }

        /// <summary>
        /// Fewer than three points are copied unchanged, which draws a straight segment for two.
        /// Otherwise it uses the polynomial's t grid with the basis 1, t, t^2, t^3 followed by
        /// (t-k)^3 for t &gt;= k at each interior knot k = 1 to count-2.
        /// </summary>
        private void CalcSplineCurve(List<PointF> baseList, List<PointF> curveList, List<double> xCoefficients, List<double> yCoefficients)
        {
            if (baseList.Count < 3) 
            {
                // copy points over
                foreach (PointF point in baseList) curveList.Add(point);
                return; 
            }
            FindSplineCoefficients(baseList, xCoefficients, yCoefficients);

            int totalPoints = (baseList.Count - 1) * currentDetail[1];
            double tAdd = (double)(baseList.Count - 1) / totalPoints;


            // finds the points that fit the parametric polynomial curve
            for (int i = 0; i <= totalPoints; i++)
            {
                double t = i * tAdd;
                double power = 1;

                double xPos = 0;
                double yPos = 0;

                for (int j = 0; j < xCoefficients.Count; j++)
                {
                    xPos += xCoefficients[j] * power;
                    yPos += yCoefficients[j] * power;

                    // After j = 2 the power is t^3; later terms switch to truncated cubics
                    // starting at knot 1.
                    if (j < 3) power *= t; // first four are powers up to 3
                    else power = SplineFunction(t, j - 2, 3, true); // after, they are basic splines
                }
                PointF point = new PointF((float)xPos, (float)yPos);
                curveList.Add(point);
            }
        }

        /// <summary>
        /// Newton divided differences for nodes 0 to n-1 at unit spacing: the flat table appends
        /// each level's differences divided by the level number, then keeps the first entry of each
        /// level. Example: x = 0, 10, 40 gives levels 10, 30 and then 10, so the coefficients are
        /// 0, 10, 10 and p(t) = 10t + 10t(t-1), which gives 40 at t = 2.
        /// </summary>
        private void FindPolynomialCoefficents(List<PointF> pointList, List<double> xCoefficients, List<double> yCoefficients)
        {
            xCoefficients.Clear();
            yCoefficients.Clear();

            foreach (PointF point in pointList)
            {
                xCoefficients.Add(point.X);
                yCoefficients.Add(point.Y);
            }

            int startIndex = 0;

            for (int i = 0; i < pointList.Count - 1; i++)
            {
                int length = pointList.Count - i;
                int divisor = i + 1;
                for (int j = startIndex; j < startIndex + length - 1; j++) // recurses the inner segment actions and adds the resulting interpolated point to the inner segment
                {
                    xCoefficients.Add((xCoefficients[j + 1] - xCoefficients[j]) / divisor);
                    yCoefficients.Add((yCoefficients[j + 1] - yCoefficients[j]) / divisor);
                }
                startIndex += length;
            }

            // remove unnecessary coeffecients
            List<float> tempList = new List<float>();
            foreach (double coefficient in xCoefficients)
            {
                tempList.Add((float)coefficient);
            }
            xCoefficients.Clear();
            int index = 0;
            // Level i starts count - i entries after level i - 1, so the indexes 0, n, 2n-1, ...
            // pick the leading entries. The values pass through float here, which rounds the
            // coefficients to single precision.
            for (int i = 0; i < pointList.Count; i++)
            {
                xCoefficients.Add(tempList[index]);
                index += (pointList.Count - i);
            }

            tempList.Clear();
            foreach (double coefficient in yCoefficients)
            {
                tempList.Add((float)coefficient);
            }
            yCoefficients.Clear();
            index = 0;
            for (int i = 0; i < pointList.Count; i++)
            {
                yCoefficients.Add(tempList[index]);
                index += (pointList.Count - i);
            }

            tempList.Clear();

        }
        /// <summary>
        /// Solves a (count+2)-square system for a natural cubic spline: one row per point forces
        /// the curve through it at t = i, and two rows force the second derivative to 0 at t = 0
        /// and at t = count - 1. The columns follow the basis that CalcSplineCurve evaluates.
        /// Example: 3 points give a 5x5 system with one interior knot at 1.
        /// </summary>
        private void FindSplineCoefficients(List<PointF> baseList, List<double> xCoefficients, List<double> yCoefficients)
        {
            if (baseList.Count < 2) return;

            int arraySize = baseList.Count + 2;
            double[][] matrix = new double[arraySize][];

            // Add the inner terms (2 through points.Count)
            for (int i = 0; i < arraySize - 2; i++)
            {
                double[] tempArray = new double[arraySize];
                for (int j = 0; j < arraySize; j++)
                {
                    double returnVal = 0;
                    // Columns 0 to 3 are 1, i, i^2 and i^3 (Math.Pow(0, 0) is 1); columns from 4
                    // on are truncated cubics at knots 1, 2, and so on.
                    if (j < 4) returnVal = Math.Pow(i, j);
                    else returnVal = SplineFunction(i, j - 3, 3, true);
                    tempArray[j] = returnVal;
                }
                matrix[i] = tempArray;
            }

            double[] matFirst = new double[arraySize];
            for (int i = 0; i < arraySize; i++)
            {
                matFirst[i] = 0;
            }
            // The second derivative at t = 0 is 2c2, because the truncated terms vanish there.
            matFirst[2] = 2;
            matrix[arraySize - 2] = matFirst;

            // P is the parameter of the last point, count - 1.
            int P = (baseList.Count - 1);

            double[] matLast = new double[arraySize];
            matLast[0] = 0;
            matLast[1] = 0;
            matLast[2] = 2;
            // The second derivative at t = P is 2c2 + 6P c3 plus 6(P - k) for each knot k below P.
            matLast[3] = 6 * P;
            for (int i = 4; i < arraySize; i++)
            {
                matLast[i] = 6 * SplineFunction(P, i - 3, 1, true);
            }
            matrix[arraySize - 1] = matLast;

            // initialize base matrix with points
            MathNet.Numerics.LinearAlgebra.Matrix mat = new MathNet.Numerics.LinearAlgebra.Matrix(matrix);

            // create B vectors for x, y values, converted to column vectors
            double[] tempx = new double[arraySize];
            double[] tempy = new double[arraySize];
            int i_x = 0;
            foreach (PointF point in baseList)
            {
                tempx[i_x] = point.X;
                tempy[i_x] = point.Y;
                i_x++;
            }
            // The two boundary rows have zero on the right-hand side.
            tempx[i_x] = 0;
            tempy[i_x] = 0;
            i_x++;
            tempx[i_x] = 0;
            tempy[i_x] = 0;

            MathNet.Numerics.LinearAlgebra.Matrix Bx = new MathNet.Numerics.LinearAlgebra.Matrix(tempx, 1); // creates vector from array , '1' keeps it literally as just 1 row
            Bx.Transpose();
            MathNet.Numerics.LinearAlgebra.Matrix By = new MathNet.Numerics.LinearAlgebra.Matrix(tempy, 1); // creates vector from array , '1' keeps it literally as just 1 row
            By.Transpose();

            // Inverts the matrix once and reuses the inverse for both x and y.
            MathNet.Numerics.LinearAlgebra.Matrix matInv = mat.Inverse();

            MathNet.Numerics.LinearAlgebra.Matrix ansMatX = matInv.Multiply(Bx);
            MathNet.Numerics.LinearAlgebra.Matrix ansMatY = matInv.Multiply(By);

            double[] xCoeff = ansMatX.GetColumnVector(0).CopyToArray();
            double[] yCoeff = ansMatY.GetColumnVector(0).CopyToArray();

            xCoefficients.Clear();
            yCoefficients.Clear();
            i_x = 0;
            for (; i_x < xCoeff.Length; i_x++)
            {
                xCoefficients.Add(xCoeff[i_x]);
                yCoefficients.Add(yCoeff[i_x]);
            }
        }

        /// <summary>
        /// Truncated power: when plus is set it returns 0 for t &lt; c, otherwise (t - c)^d; t =
        /// 2.5, c = 1 and d = 3 give 3.375.
        /// </summary>
        private double SplineFunction(double t, double c, double d, bool plus)
        {
            if (plus && t < c) return 0;
            return Math.Pow(t - c, d);
        }

        /// <summary>
        /// At every frequency-th curve sample, plus the last one, builds a tangent segment and a
        /// normal of offsetDistance pixels; each normal's end becomes an offset control point. The
        /// tangent comes from the spline's derivative and is oriented to agree with the step toward
        /// the next sample.
        /// </summary>
        private void CalculateTangents(List<PointF> baseList, List<PointF> curveList, List<PointF> offsetBaseList, List<double> xCoefficients, List<double> yCoefficients)
        {
            if (baseList.Count < 3) return; // nothing to calc

            for (int i = 0; i < curveList.Count; i++)
            {
                // With 91 samples and frequency 30 this selects indexes 0, 30, 60 and 90, giving
                // four offset control points.
                if (i % frequency == 0 || i == curveList.Count - 1)
                {
                    double baseX = curveList[i].X;
                    double baseY = curveList[i].Y;

                    PointF nextPoint = GetNextSplinePoint(i, curveList, baseList, xCoefficients, yCoefficients);

                    double nextX = nextPoint.X;
                    double nextY = nextPoint.Y;
                    // The chord to the next sample gives the direction of travel and is used only
                    // to choose the tangent's sign.
                    Vector2 forwardLine = new Vector2(nextX - baseX, nextY - baseY);
                    forwardLine.Normalize();


                    // SLOPE CALC
                    double tForX = (i * (baseList.Count - 1)) / (double)(curveList.Count - 1);
                    double slopeNum = 0;
                    double slopeDen = 0;

                    double power = 1;

                    // Accumulates dx/dt into slopeNum and dy/dt into slopeDen: term j uses 1, 2t,
                    // 3t^2, and then 3(t-k)^2 for t >= k.
                    for (int j = 1; j < xCoefficients.Count; j++)
                    {
                        slopeNum += xCoefficients[j] * power;
                        slopeDen += yCoefficients[j] * power;

                        if (j == 1) power = 2 * tForX;
                        else if (j == 2) power = 3 * tForX * tForX;
                        else power = 3 * SplineFunction(tForX, j - 2, 2, true);
                    }

                    PointF curvePointForLines = new PointF((float)baseX, (float)baseY);

                    double pointerPosXAxis;
                    double pointerPosXAxis2;
                    double pointerPosYAxis;
                    double pointerPosYAxis2;
                    // HANDLE UNDEFINED SLOPE (set the desired positions to [(X,Y), (X,Y+1)])
                    if (slopeNum < EPSILON && slopeNum > -EPSILON)
                    {
                        // EPSILON is double.Epsilon, the smallest positive double, so this branch
                        // runs only when dx/dt is exactly zero and the tangent is vertical.
                        pointerPosXAxis = baseX; // vertical axis, {(X,Y), (X,Y+1)}
                        pointerPosXAxis2 = baseX;
                        pointerPosYAxis = baseY;
                        pointerPosYAxis2 = baseY + 1;
                    }
                    else
                    {
                        // slope is dy/dx, so the tangent direction is (1, slope).
                        double slope = slopeDen / slopeNum;

                        pointerPosXAxis = baseX; // horizontal axis, add 1 to axis
                        pointerPosXAxis2 = baseX + 1;
                        pointerPosYAxis = slope * (pointerPosXAxis - baseX) + baseY; // linear equation to find y
                        pointerPosYAxis2 = slope * (pointerPosXAxis2 - baseX) + baseY; // linear equation to find y
                    }

                    Vector2 pointerLine = new Vector2(pointerPosXAxis2 - pointerPosXAxis, pointerPosYAxis2 - pointerPosYAxis);

                    // ENFORCE CORRECT DIRECTION
                    double dot = forwardLine.Dot(pointerLine);

                    // Flips the tangent when it points against the chord to the next sample.
                    if (dot < 0) pointerLine.Negate();
                    pointerLine.Normalize();



                    // normal line
                    Vector2 normalLine = pointerLine.Rotate(90);

                    // The normal is taken before the tangent is scaled to TANGENT_LINE_LENGTH
                    // pixels.
                    pointerLine.Multiply(TANGENT_LINE_LENGTH);

                    // The tangent segment is centred on the curve point.
                    PointF startPoint = new PointF(curvePointForLines.X - pointerLine.x, curvePointForLines.Y - pointerLine.y);
                    PointF endPoint = new PointF(curvePointForLines.X + pointerLine.x, curvePointForLines.Y + pointerLine.y);

                    tangentPoints.Add(startPoint);
                    tangentPoints.Add(endPoint);

                    normalLine.Normalize();
                    normalLine.Multiply(offsetDistance);
                    if (flipNormals) normalLine.Negate();
                    // The offset point is the curve point minus the scaled normal, so flipping the
                    // normal moves it to the other side of the curve.
                    PointF normalLinePoint = new PointF(curvePointForLines.X - normalLine.x, curvePointForLines.Y - normalLine.y);

                    normalPoints.Add(curvePointForLines);
                    normalPoints.Add(normalLinePoint);

                    // add the base offset points for the offset spline
                    offsetBaseList.Add(normalLinePoint);
                }
            }
        }
        
        /// <summary>
        /// Returns the next curve sample or, for the last index, evaluates the spline one step past
        /// its end with the same basis as CalcSplineCurve, so the final tangent still has a forward
        /// chord.
        /// </summary>
        private PointF GetNextSplinePoint(int location, List<PointF> listPoints, List<PointF> baseList, List<double> xCoefficients, List<double> yCoefficients)
        {
            if (location + 1 < listPoints.Count) return listPoints[location + 1];


            // sketchy recalculation - otherwise it goes "out of bounds"
            int totalPoints = (baseList.Count - 1) * currentDetail[1];
            double tAdd = (double)(baseList.Count - 1) / totalPoints;


            // finds the points that fit the parametric polynomial curve
            double t = (location + 1) * tAdd;
            double power = 1;

            double xPos = 0;
            double yPos = 0;

            for (int j = 0; j < xCoefficients.Count; j++)
            {
                xPos += xCoefficients[j] * power;
                yPos += yCoefficients[j] * power;

                if (j < 3) power *= t; // first four are powers up to 3
                else power = SplineFunction(t, j - 2, 3, true); // after, they are basic splines
            }
            return new PointF((float)xPos, (float)yPos);
        }

        /// <summary>
        /// Samples t from knot[d] in steps of 1/currentDetail[2] and stops before knot[N - d]; 5
        /// points with d = 3 and standard knots give 60 samples from 3 to about 4.97.
        /// </summary>
        private void CalcDeBoor(List<PointF> baseList, List<PointF> shellList, List<PointF> curveList)
        {
            shellList.Clear();

            int loopStart = N - d;
            // Needs more than d control points, the same test HandleDeBoorT uses.
            if (loopStart <= d) return;
            
            int loopQuantity = (int)Math.Round((knotSequence[N - d] - knotSequence[d]) * currentDetail[2]); // spans the knot domain, as the t slider does
            for (int i = 0; i < loopQuantity; i++)
            {
                double t = knotSequence[d] + (double)i/currentDetail[2];
                curveList.Add(CalcDeBoorPoint(baseList, shellList, t)); 
            }
        }

        /// <summary>
        /// Finds j, the last knot index whose value is not above t, takes control points j-d to j,
        /// and builds d further rows in shellList, each one shorter. Each new point blends two
        /// neighbours with weight (t - knot[m]) / (knot[m+d-k+1] - knot[m]), and the final entry is
        /// the curve point.
        /// </summary>
        private PointF CalcDeBoorPoint(List<PointF> baseList, List<PointF> shellList, double t)
        {
            shellList.Clear();
            int i = 0;
            while (i < knotSequence.Count && knotSequence[i] <= t) i++;
            int j = i - 1;
            // j < d means t lies before the first full interval, and j >= count means control
            // point j does not exist; either way the shell list stays empty and (0, 0) is
            // returned.
            if (j >= baseList.Count || j < d) return new PointF(0, 0);

            // Add base points to list
            for (int r = j - d; r <= j; r++)
            {
                shellList.Add(baseList[r]);
            }


            // Generate rest of shell
            int listIndex = 0;
            for (int k = 1; k <= d; k++)
            {
                int index = 1;
                for (int m = j - d + k; m <= j; m++)
                {
                    double ow = knotSequence[m];
                    // Example with d = 3, t = 3.5 and standard knots: j = 3, and at level 1, m = 1
                    // spans knots 1 to 4 with weight 2.5 / 3.
                    int offsetIndex = m + d - (k - 1);
                    double den = knotSequence[offsetIndex] - ow;

                    double b_i; // forward
                    double b_i_2; // backward

                    // A zero-width span sets both weights to 0, so that entry becomes (0, 0)
                    // instead of causing a division by zero.
                    if (den == 0)
                    {
                        b_i = 0;
                        b_i_2 = 0;
                    }
                    else
                    {
                        b_i = (t - ow) / den;
                        b_i_2 = (knotSequence[offsetIndex] - t) / den;
                    }


                    // The previous row starts at listIndex; entry index is blended with entry
                    // index - 1.
                    double resx = b_i * shellList[listIndex + index].X + b_i_2 * shellList[listIndex + (index - 1)].X;
                    double resy = b_i * shellList[listIndex + index].Y + b_i_2 * shellList[listIndex + (index - 1)].Y;

                    PointF temp = new PointF((float)resx, (float)resy);

                    shellList.Add(temp);
                    index++;
                }
                // Advances to the next row; row k - 1 holds d + 2 - k points.
                listIndex += (d + 1) - (k - 1);
            }


            return shellList[shellList.Count - 1];
        }

        /// <summary>
        /// Joins consecutive points with line segments, using a default PointF to mark that no
        /// previous point exists yet.
        /// </summary>
        private void DrawList(List<PointF> list, Pen pen)
        {
            if (list.Count < 2) return;

            PointF prevPoint = new PointF();

            // draw curve with lines
            foreach (PointF point in list)
            {
                if (prevPoint.IsEmpty) prevPoint = point;
                else
                {
                    graphicsControl.DrawLine(pen, prevPoint, point);
                    prevPoint = point;

                }
            }

        }
        /// <summary>
        /// Recomputes the NLI triangle for tValue and draws the rows inside the control polygon. It
        /// skips row 0, which is drawn as the outer shell, and the single final point.
        /// </summary>
        private void DrawInnerShells(List<PointF> baseList, List<PointF> shellList)
        {
            // Inner rows exist only from three points on, and this display applies only to NLI
            // mode.
            if (baseList.Count < 3 || curveMode[0] != (int)curveState.NLI) return;

            // Calculate shell points from t value
            RecursePoints(tValue, baseList, shellList);

            // Use list from previous function and draw lines from the list
            int startIndex = baseList.Count;
            for (int i = 1; i < baseList.Count - 1; i++)
            {
                int length = baseList.Count - i;
                for (int j = startIndex; j < startIndex + length - 1; j++)
                {
                    graphicsControl.DrawLine(innerShellPen, shellList[j], shellList[j + 1]);
                }
                startIndex += length;
            }
        }

        /// <summary>
        /// Draws each marker image 4 pixels up and to the left of its point.
        /// </summary>
        private void DrawPoints(List<PointF> pointList)
        {
            foreach (PointF point in pointList)
            {
                graphicsControl.DrawImage(pointGraphic, point.X - 4, point.Y - 4);
            }
        }
        private void DrawConnectionPoint()
        {
            // Recomputing here overwrites shellPoints with the triangle for tValue.
            if (basePoints.Count < 3 || curveMode[0] != (int)curveState.NLI) return;

            PointF point = RecursePoints(tValue, basePoints, shellPoints);
            graphicsControl.DrawImage(crossGraphic, point.X - 5, point.Y - 5);
        }

        /// <summary>
        /// Draws each (start, end) pair; fewer than 5 entries, meaning under three pairs, draws
        /// nothing.
        /// </summary>
        private void DrawVectorLines(List<PointF> pointList, Pen pen)
        {
            if (pointList.Count < 5) return;

            for (int i = 0; i < pointList.Count; i += 2)
            {
                graphicsControl.DrawLine(pen, pointList[i], pointList[i + 1]);
            }
        }
        /// <summary>
        /// Rows hold d + 1, d, ..., 1 points, as built by CalcDeBoorPoint. Segments join neighbours
        /// within a row, so the final one-point row draws nothing.
        /// </summary>
        private void DrawDeBoorShells(List<PointF> shellList)
        {
            if (shellList.Count == 0) return;

            // Use list from previous function and draw lines from the list
            int startIndex = 0;
            for (int i = 0; i <= d; i++)
            {
                for (int j = 0; j < d + 1 - i - 1; j++)
                {
                    graphicsControl.DrawLine(innerShellPen, shellList[startIndex + j], shellList[startIndex + j + 1]);
                }
                startIndex += d + 1 - i;
            }
        }
    }
}
