namespace CurveEditor
{
    partial class ui_curveForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ui_curveForm));
            this.ui_project1Tab = new System.Windows.Forms.TabPage();
            this.ui_levelOfDetailLabelP1 = new System.Windows.Forms.Label();
            this.ui_levelOfDetailSliderP1 = new System.Windows.Forms.TrackBar();
            this.ui_nliOptionsBox = new System.Windows.Forms.GroupBox();
            this.ui_showConnectionToggle = new System.Windows.Forms.CheckBox();
            this.ui_tValueLabel = new System.Windows.Forms.Label();
            this.ui_tValueSlider = new System.Windows.Forms.TrackBar();
            this.ui_showShellsToggle = new System.Windows.Forms.CheckBox();
            this.ui_midpointSwitch = new System.Windows.Forms.RadioButton();
            this.ui_bbSwitch = new System.Windows.Forms.RadioButton();
            this.ui_nliSwitch = new System.Windows.Forms.RadioButton();
            this.ui_clearPointsButton = new System.Windows.Forms.Button();
            this.ui_projectTabs = new System.Windows.Forms.TabControl();
            this.ui_project2Tab = new System.Windows.Forms.TabPage();
            this.ui_offsetOptionBox = new System.Windows.Forms.GroupBox();
            this.ui_frequencyLabel = new System.Windows.Forms.Label();
            this.ui_frequencySlider = new System.Windows.Forms.TrackBar();
            this.ui_showNormalsToggle = new System.Windows.Forms.CheckBox();
            this.ui_showTangentsToggle = new System.Windows.Forms.CheckBox();
            this.ui_flipNormalsToggle = new System.Windows.Forms.CheckBox();
            this.ui_offsetLabel = new System.Windows.Forms.Label();
            this.ui_offsetSlider = new System.Windows.Forms.TrackBar();
            this.ui_offsetSwitch = new System.Windows.Forms.RadioButton();
            this.ui_levelOfDetailSliderP2 = new System.Windows.Forms.TrackBar();
            this.ui_levelOfDetailLabelP2 = new System.Windows.Forms.Label();
            this.ui_splineSwitch = new System.Windows.Forms.RadioButton();
            this.ui_parametricSwitch = new System.Windows.Forms.RadioButton();
            this.ui_project3Tab = new System.Windows.Forms.TabPage();
            this.ui_dOptionsBox = new System.Windows.Forms.GroupBox();
            this.ui_dLabel = new System.Windows.Forms.Label();
            this.ui_dSlider = new System.Windows.Forms.TrackBar();
            this.ui_itervalIndiciesLabel = new System.Windows.Forms.Label();
            this.ui_deBoortOptionsBox = new System.Windows.Forms.GroupBox();
            this.ui_deBoorTValueLabel = new System.Windows.Forms.Label();
            this.ui_deBoorShellsToggle = new System.Windows.Forms.CheckBox();
            this.ui_deBoorTValueSlider = new System.Windows.Forms.TrackBar();
            this.ui_knotSequenceOptionBox = new System.Windows.Forms.GroupBox();
            this.ui_knotSequenceTextbox = new System.Windows.Forms.TextBox();
            this.ui_customKnotSwitch = new System.Windows.Forms.RadioButton();
            this.ui_continuousKnotSwitch = new System.Windows.Forms.RadioButton();
            this.ui_standardKnotSwitch = new System.Windows.Forms.RadioButton();
            this.ui_levelOfDetailLabelP3 = new System.Windows.Forms.Label();
            this.ui_levelOfDetailSliderP3 = new System.Windows.Forms.TrackBar();
            this.ui_drawarea = new System.Windows.Forms.PictureBox();
            this.ui_universalOptionsBox = new System.Windows.Forms.GroupBox();
            this.ui_antiAliasingToggle = new System.Windows.Forms.CheckBox();
            this.ui_noticesBox = new System.Windows.Forms.GroupBox();
            this.ui_noticeLabel = new System.Windows.Forms.Label();
            this.ui_project1Tab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ui_levelOfDetailSliderP1)).BeginInit();
            this.ui_nliOptionsBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ui_tValueSlider)).BeginInit();
            this.ui_projectTabs.SuspendLayout();
            this.ui_project2Tab.SuspendLayout();
            this.ui_offsetOptionBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ui_frequencySlider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ui_offsetSlider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ui_levelOfDetailSliderP2)).BeginInit();
            this.ui_project3Tab.SuspendLayout();
            this.ui_dOptionsBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ui_dSlider)).BeginInit();
            this.ui_deBoortOptionsBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ui_deBoorTValueSlider)).BeginInit();
            this.ui_knotSequenceOptionBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ui_levelOfDetailSliderP3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ui_drawarea)).BeginInit();
            this.ui_universalOptionsBox.SuspendLayout();
            this.ui_noticesBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // ui_project1Tab
            // 
            this.ui_project1Tab.BackColor = System.Drawing.Color.LightGray;
            this.ui_project1Tab.Controls.Add(this.ui_levelOfDetailLabelP1);
            this.ui_project1Tab.Controls.Add(this.ui_levelOfDetailSliderP1);
            this.ui_project1Tab.Controls.Add(this.ui_nliOptionsBox);
            this.ui_project1Tab.Controls.Add(this.ui_midpointSwitch);
            this.ui_project1Tab.Controls.Add(this.ui_bbSwitch);
            this.ui_project1Tab.Controls.Add(this.ui_nliSwitch);
            this.ui_project1Tab.Location = new System.Drawing.Point(4, 22);
            this.ui_project1Tab.Name = "ui_project1Tab";
            this.ui_project1Tab.Padding = new System.Windows.Forms.Padding(3);
            this.ui_project1Tab.Size = new System.Drawing.Size(192, 389);
            this.ui_project1Tab.TabIndex = 0;
            this.ui_project1Tab.Text = "Project 1";
            // 
            // ui_levelOfDetailLabelP1
            // 
            this.ui_levelOfDetailLabelP1.AutoSize = true;
            this.ui_levelOfDetailLabelP1.Location = new System.Drawing.Point(48, 325);
            this.ui_levelOfDetailLabelP1.Name = "ui_levelOfDetailLabelP1";
            this.ui_levelOfDetailLabelP1.Size = new System.Drawing.Size(99, 13);
            this.ui_levelOfDetailLabelP1.TabIndex = 6;
            this.ui_levelOfDetailLabelP1.Text = "Level of Detail = 16";
            // 
            // ui_levelOfDetailSliderP1
            // 
            this.ui_levelOfDetailSliderP1.Location = new System.Drawing.Point(8, 341);
            this.ui_levelOfDetailSliderP1.Maximum = 30;
            this.ui_levelOfDetailSliderP1.Minimum = 1;
            this.ui_levelOfDetailSliderP1.Name = "ui_levelOfDetailSliderP1";
            this.ui_levelOfDetailSliderP1.Size = new System.Drawing.Size(174, 45);
            this.ui_levelOfDetailSliderP1.TabIndex = 5;
            this.ui_levelOfDetailSliderP1.TickFrequency = 5;
            this.ui_levelOfDetailSliderP1.Value = 16;
            this.ui_levelOfDetailSliderP1.Scroll += new System.EventHandler(this.ui_levelOfDetailSliderP1_Scroll);
            // 
            // ui_nliOptionsBox
            // 
            this.ui_nliOptionsBox.Controls.Add(this.ui_showConnectionToggle);
            this.ui_nliOptionsBox.Controls.Add(this.ui_tValueLabel);
            this.ui_nliOptionsBox.Controls.Add(this.ui_tValueSlider);
            this.ui_nliOptionsBox.Controls.Add(this.ui_showShellsToggle);
            this.ui_nliOptionsBox.Location = new System.Drawing.Point(9, 65);
            this.ui_nliOptionsBox.Name = "ui_nliOptionsBox";
            this.ui_nliOptionsBox.Size = new System.Drawing.Size(175, 155);
            this.ui_nliOptionsBox.TabIndex = 3;
            this.ui_nliOptionsBox.TabStop = false;
            this.ui_nliOptionsBox.Text = "NLI Options";
            // 
            // ui_showConnectionToggle
            // 
            this.ui_showConnectionToggle.AutoSize = true;
            this.ui_showConnectionToggle.Location = new System.Drawing.Point(14, 48);
            this.ui_showConnectionToggle.Name = "ui_showConnectionToggle";
            this.ui_showConnectionToggle.Size = new System.Drawing.Size(137, 17);
            this.ui_showConnectionToggle.TabIndex = 3;
            this.ui_showConnectionToggle.Text = "Show Connection Point";
            this.ui_showConnectionToggle.UseVisualStyleBackColor = true;
            this.ui_showConnectionToggle.CheckedChanged += new System.EventHandler(this.ui_showConnectionToggle_CheckedChanged);
            // 
            // ui_tValueLabel
            // 
            this.ui_tValueLabel.AutoSize = true;
            this.ui_tValueLabel.Location = new System.Drawing.Point(52, 90);
            this.ui_tValueLabel.Name = "ui_tValueLabel";
            this.ui_tValueLabel.Size = new System.Drawing.Size(67, 13);
            this.ui_tValueLabel.TabIndex = 2;
            this.ui_tValueLabel.Text = "t-Value = 0.5";
            // 
            // ui_tValueSlider
            // 
            this.ui_tValueSlider.LargeChange = 10;
            this.ui_tValueSlider.Location = new System.Drawing.Point(6, 106);
            this.ui_tValueSlider.Maximum = 100;
            this.ui_tValueSlider.Name = "ui_tValueSlider";
            this.ui_tValueSlider.Size = new System.Drawing.Size(162, 45);
            this.ui_tValueSlider.TabIndex = 1;
            this.ui_tValueSlider.TickFrequency = 10;
            this.ui_tValueSlider.Value = 50;
            this.ui_tValueSlider.Scroll += new System.EventHandler(this.ui_tValueSlider_Scroll);
            // 
            // ui_showShellsToggle
            // 
            this.ui_showShellsToggle.AutoSize = true;
            this.ui_showShellsToggle.Location = new System.Drawing.Point(14, 24);
            this.ui_showShellsToggle.Name = "ui_showShellsToggle";
            this.ui_showShellsToggle.Size = new System.Drawing.Size(84, 17);
            this.ui_showShellsToggle.TabIndex = 0;
            this.ui_showShellsToggle.Text = "Show Shells";
            this.ui_showShellsToggle.UseVisualStyleBackColor = true;
            this.ui_showShellsToggle.CheckedChanged += new System.EventHandler(this.ui_showShellsToggle_CheckedChanged);
            // 
            // ui_midpointSwitch
            // 
            this.ui_midpointSwitch.AutoSize = true;
            this.ui_midpointSwitch.Location = new System.Drawing.Point(9, 42);
            this.ui_midpointSwitch.Name = "ui_midpointSwitch";
            this.ui_midpointSwitch.Size = new System.Drawing.Size(122, 17);
            this.ui_midpointSwitch.TabIndex = 2;
            this.ui_midpointSwitch.Text = "Midpoint Subdivision";
            this.ui_midpointSwitch.UseVisualStyleBackColor = true;
            this.ui_midpointSwitch.CheckedChanged += new System.EventHandler(this.ui_midpointSwitch_CheckedChanged);
            // 
            // ui_bbSwitch
            // 
            this.ui_bbSwitch.AutoSize = true;
            this.ui_bbSwitch.Location = new System.Drawing.Point(9, 24);
            this.ui_bbSwitch.Name = "ui_bbSwitch";
            this.ui_bbSwitch.Size = new System.Drawing.Size(62, 17);
            this.ui_bbSwitch.TabIndex = 1;
            this.ui_bbSwitch.Text = "BB-form";
            this.ui_bbSwitch.UseVisualStyleBackColor = true;
            this.ui_bbSwitch.CheckedChanged += new System.EventHandler(this.ui_bbSwitch_CheckedChanged);
            // 
            // ui_nliSwitch
            // 
            this.ui_nliSwitch.AutoSize = true;
            this.ui_nliSwitch.Checked = true;
            this.ui_nliSwitch.Location = new System.Drawing.Point(9, 6);
            this.ui_nliSwitch.Name = "ui_nliSwitch";
            this.ui_nliSwitch.Size = new System.Drawing.Size(65, 17);
            this.ui_nliSwitch.TabIndex = 0;
            this.ui_nliSwitch.TabStop = true;
            this.ui_nliSwitch.Text = "NLI-form";
            this.ui_nliSwitch.UseVisualStyleBackColor = true;
            this.ui_nliSwitch.CheckedChanged += new System.EventHandler(this.ui_nliSwitch_CheckedChanged);
            // 
            // ui_clearPointsButton
            // 
            this.ui_clearPointsButton.Location = new System.Drawing.Point(8, 49);
            this.ui_clearPointsButton.Name = "ui_clearPointsButton";
            this.ui_clearPointsButton.Size = new System.Drawing.Size(165, 22);
            this.ui_clearPointsButton.TabIndex = 4;
            this.ui_clearPointsButton.Text = "Clear Points";
            this.ui_clearPointsButton.UseVisualStyleBackColor = true;
            this.ui_clearPointsButton.Click += new System.EventHandler(this.ui_clearPointsButton_Click);
            // 
            // ui_projectTabs
            // 
            this.ui_projectTabs.Controls.Add(this.ui_project1Tab);
            this.ui_projectTabs.Controls.Add(this.ui_project2Tab);
            this.ui_projectTabs.Controls.Add(this.ui_project3Tab);
            this.ui_projectTabs.Location = new System.Drawing.Point(656, 3);
            this.ui_projectTabs.Name = "ui_projectTabs";
            this.ui_projectTabs.SelectedIndex = 0;
            this.ui_projectTabs.Size = new System.Drawing.Size(200, 415);
            this.ui_projectTabs.TabIndex = 0;
            this.ui_projectTabs.SelectedIndexChanged += new System.EventHandler(this.ui_projectTabs_SelectedIndexChanged);
            // 
            // ui_project2Tab
            // 
            this.ui_project2Tab.BackColor = System.Drawing.Color.LightGray;
            this.ui_project2Tab.Controls.Add(this.ui_offsetOptionBox);
            this.ui_project2Tab.Controls.Add(this.ui_offsetSwitch);
            this.ui_project2Tab.Controls.Add(this.ui_levelOfDetailSliderP2);
            this.ui_project2Tab.Controls.Add(this.ui_levelOfDetailLabelP2);
            this.ui_project2Tab.Controls.Add(this.ui_splineSwitch);
            this.ui_project2Tab.Controls.Add(this.ui_parametricSwitch);
            this.ui_project2Tab.Location = new System.Drawing.Point(4, 22);
            this.ui_project2Tab.Name = "ui_project2Tab";
            this.ui_project2Tab.Padding = new System.Windows.Forms.Padding(3);
            this.ui_project2Tab.Size = new System.Drawing.Size(192, 389);
            this.ui_project2Tab.TabIndex = 1;
            this.ui_project2Tab.Text = "Project 2";
            // 
            // ui_offsetOptionBox
            // 
            this.ui_offsetOptionBox.Controls.Add(this.ui_frequencyLabel);
            this.ui_offsetOptionBox.Controls.Add(this.ui_frequencySlider);
            this.ui_offsetOptionBox.Controls.Add(this.ui_showNormalsToggle);
            this.ui_offsetOptionBox.Controls.Add(this.ui_showTangentsToggle);
            this.ui_offsetOptionBox.Controls.Add(this.ui_flipNormalsToggle);
            this.ui_offsetOptionBox.Controls.Add(this.ui_offsetLabel);
            this.ui_offsetOptionBox.Controls.Add(this.ui_offsetSlider);
            this.ui_offsetOptionBox.Location = new System.Drawing.Point(9, 65);
            this.ui_offsetOptionBox.Name = "ui_offsetOptionBox";
            this.ui_offsetOptionBox.Size = new System.Drawing.Size(175, 235);
            this.ui_offsetOptionBox.TabIndex = 4;
            this.ui_offsetOptionBox.TabStop = false;
            this.ui_offsetOptionBox.Text = "Offset Curve Settings";
            // 
            // ui_frequencyLabel
            // 
            this.ui_frequencyLabel.AutoSize = true;
            this.ui_frequencyLabel.Enabled = false;
            this.ui_frequencyLabel.Location = new System.Drawing.Point(47, 170);
            this.ui_frequencyLabel.Name = "ui_frequencyLabel";
            this.ui_frequencyLabel.Size = new System.Drawing.Size(69, 13);
            this.ui_frequencyLabel.TabIndex = 6;
            this.ui_frequencyLabel.Text = "Frequency = ";
            // 
            // ui_frequencySlider
            // 
            this.ui_frequencySlider.Enabled = false;
            this.ui_frequencySlider.Location = new System.Drawing.Point(8, 186);
            this.ui_frequencySlider.Name = "ui_frequencySlider";
            this.ui_frequencySlider.Size = new System.Drawing.Size(159, 45);
            this.ui_frequencySlider.TabIndex = 5;
            this.ui_frequencySlider.TickFrequency = 5;
            this.ui_frequencySlider.Value = 5;
            this.ui_frequencySlider.Scroll += new System.EventHandler(this.ui_frequencySlider_Scroll);
            // 
            // ui_showNormalsToggle
            // 
            this.ui_showNormalsToggle.AutoSize = true;
            this.ui_showNormalsToggle.Checked = true;
            this.ui_showNormalsToggle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ui_showNormalsToggle.Location = new System.Drawing.Point(16, 125);
            this.ui_showNormalsToggle.Name = "ui_showNormalsToggle";
            this.ui_showNormalsToggle.Size = new System.Drawing.Size(94, 17);
            this.ui_showNormalsToggle.TabIndex = 4;
            this.ui_showNormalsToggle.Text = "Show Normals";
            this.ui_showNormalsToggle.UseVisualStyleBackColor = true;
            this.ui_showNormalsToggle.CheckedChanged += new System.EventHandler(this.ui_showNormalsToggle_CheckedChanged);
            // 
            // ui_showTangentsToggle
            // 
            this.ui_showTangentsToggle.AutoSize = true;
            this.ui_showTangentsToggle.Checked = true;
            this.ui_showTangentsToggle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ui_showTangentsToggle.Location = new System.Drawing.Point(16, 105);
            this.ui_showTangentsToggle.Name = "ui_showTangentsToggle";
            this.ui_showTangentsToggle.Size = new System.Drawing.Size(101, 17);
            this.ui_showTangentsToggle.TabIndex = 3;
            this.ui_showTangentsToggle.Text = "Show Tangents";
            this.ui_showTangentsToggle.UseVisualStyleBackColor = true;
            this.ui_showTangentsToggle.CheckedChanged += new System.EventHandler(this.ui_showTangentsToggle_CheckedChanged);
            // 
            // ui_flipNormalsToggle
            // 
            this.ui_flipNormalsToggle.AutoSize = true;
            this.ui_flipNormalsToggle.Location = new System.Drawing.Point(16, 85);
            this.ui_flipNormalsToggle.Name = "ui_flipNormalsToggle";
            this.ui_flipNormalsToggle.Size = new System.Drawing.Size(83, 17);
            this.ui_flipNormalsToggle.TabIndex = 2;
            this.ui_flipNormalsToggle.Text = "Flip Normals";
            this.ui_flipNormalsToggle.UseVisualStyleBackColor = true;
            this.ui_flipNormalsToggle.CheckedChanged += new System.EventHandler(this.ui_flipNormalsToggle_CheckedChanged);
            // 
            // ui_offsetLabel
            // 
            this.ui_offsetLabel.AutoSize = true;
            this.ui_offsetLabel.Location = new System.Drawing.Point(55, 22);
            this.ui_offsetLabel.Name = "ui_offsetLabel";
            this.ui_offsetLabel.Size = new System.Drawing.Size(59, 13);
            this.ui_offsetLabel.TabIndex = 1;
            this.ui_offsetLabel.Text = "Offset = 40";
            // 
            // ui_offsetSlider
            // 
            this.ui_offsetSlider.LargeChange = 50;
            this.ui_offsetSlider.Location = new System.Drawing.Point(7, 38);
            this.ui_offsetSlider.Maximum = 500;
            this.ui_offsetSlider.Name = "ui_offsetSlider";
            this.ui_offsetSlider.Size = new System.Drawing.Size(159, 45);
            this.ui_offsetSlider.TabIndex = 0;
            this.ui_offsetSlider.TickFrequency = 50;
            this.ui_offsetSlider.Value = 40;
            this.ui_offsetSlider.Scroll += new System.EventHandler(this.ui_offsetSlider_Scroll);
            // 
            // ui_offsetSwitch
            // 
            this.ui_offsetSwitch.AutoSize = true;
            this.ui_offsetSwitch.Location = new System.Drawing.Point(9, 42);
            this.ui_offsetSwitch.Name = "ui_offsetSwitch";
            this.ui_offsetSwitch.Size = new System.Drawing.Size(122, 17);
            this.ui_offsetSwitch.TabIndex = 3;
            this.ui_offsetSwitch.TabStop = true;
            this.ui_offsetSwitch.Text = "Offset Curve (Spline)";
            this.ui_offsetSwitch.UseVisualStyleBackColor = true;
            this.ui_offsetSwitch.CheckedChanged += new System.EventHandler(this.ui_offsetSwitch_CheckedChanged);
            // 
            // ui_levelOfDetailSliderP2
            // 
            this.ui_levelOfDetailSliderP2.Location = new System.Drawing.Point(8, 341);
            this.ui_levelOfDetailSliderP2.Maximum = 50;
            this.ui_levelOfDetailSliderP2.Minimum = 2;
            this.ui_levelOfDetailSliderP2.Name = "ui_levelOfDetailSliderP2";
            this.ui_levelOfDetailSliderP2.Size = new System.Drawing.Size(174, 45);
            this.ui_levelOfDetailSliderP2.TabIndex = 1;
            this.ui_levelOfDetailSliderP2.TickFrequency = 5;
            this.ui_levelOfDetailSliderP2.Value = 20;
            this.ui_levelOfDetailSliderP2.Scroll += new System.EventHandler(this.ui_levelOfDetailSliderP2_Scroll);
            // 
            // ui_levelOfDetailLabelP2
            // 
            this.ui_levelOfDetailLabelP2.AutoSize = true;
            this.ui_levelOfDetailLabelP2.Location = new System.Drawing.Point(48, 325);
            this.ui_levelOfDetailLabelP2.Name = "ui_levelOfDetailLabelP2";
            this.ui_levelOfDetailLabelP2.Size = new System.Drawing.Size(99, 13);
            this.ui_levelOfDetailLabelP2.TabIndex = 2;
            this.ui_levelOfDetailLabelP2.Text = "Level of Detail = 20";
            // 
            // ui_splineSwitch
            // 
            this.ui_splineSwitch.AutoSize = true;
            this.ui_splineSwitch.Location = new System.Drawing.Point(9, 24);
            this.ui_splineSwitch.Name = "ui_splineSwitch";
            this.ui_splineSwitch.Size = new System.Drawing.Size(121, 17);
            this.ui_splineSwitch.TabIndex = 1;
            this.ui_splineSwitch.TabStop = true;
            this.ui_splineSwitch.Text = "Natural Cubic Spline";
            this.ui_splineSwitch.UseVisualStyleBackColor = true;
            this.ui_splineSwitch.CheckedChanged += new System.EventHandler(this.ui_splineSwitch_CheckedChanged);
            // 
            // ui_parametricSwitch
            // 
            this.ui_parametricSwitch.AutoSize = true;
            this.ui_parametricSwitch.Checked = true;
            this.ui_parametricSwitch.Location = new System.Drawing.Point(9, 6);
            this.ui_parametricSwitch.Name = "ui_parametricSwitch";
            this.ui_parametricSwitch.Size = new System.Drawing.Size(128, 17);
            this.ui_parametricSwitch.TabIndex = 0;
            this.ui_parametricSwitch.TabStop = true;
            this.ui_parametricSwitch.Text = "Parametric Polynomial";
            this.ui_parametricSwitch.UseVisualStyleBackColor = true;
            this.ui_parametricSwitch.CheckedChanged += new System.EventHandler(this.ui_parametricSwitch_CheckedChanged);
            // 
            // ui_project3Tab
            // 
            this.ui_project3Tab.BackColor = System.Drawing.Color.LightGray;
            this.ui_project3Tab.Controls.Add(this.ui_dOptionsBox);
            this.ui_project3Tab.Controls.Add(this.ui_deBoortOptionsBox);
            this.ui_project3Tab.Controls.Add(this.ui_knotSequenceOptionBox);
            this.ui_project3Tab.Controls.Add(this.ui_levelOfDetailLabelP3);
            this.ui_project3Tab.Controls.Add(this.ui_levelOfDetailSliderP3);
            this.ui_project3Tab.Location = new System.Drawing.Point(4, 22);
            this.ui_project3Tab.Name = "ui_project3Tab";
            this.ui_project3Tab.Padding = new System.Windows.Forms.Padding(3);
            this.ui_project3Tab.Size = new System.Drawing.Size(192, 389);
            this.ui_project3Tab.TabIndex = 2;
            this.ui_project3Tab.Text = "Project 3";
            // 
            // ui_dOptionsBox
            // 
            this.ui_dOptionsBox.Controls.Add(this.ui_dLabel);
            this.ui_dOptionsBox.Controls.Add(this.ui_dSlider);
            this.ui_dOptionsBox.Controls.Add(this.ui_itervalIndiciesLabel);
            this.ui_dOptionsBox.Location = new System.Drawing.Point(9, 4);
            this.ui_dOptionsBox.Name = "ui_dOptionsBox";
            this.ui_dOptionsBox.Size = new System.Drawing.Size(175, 100);
            this.ui_dOptionsBox.TabIndex = 10;
            this.ui_dOptionsBox.TabStop = false;
            this.ui_dOptionsBox.Text = "d Options";
            // 
            // ui_dLabel
            // 
            this.ui_dLabel.AutoSize = true;
            this.ui_dLabel.Location = new System.Drawing.Point(70, 16);
            this.ui_dLabel.Name = "ui_dLabel";
            this.ui_dLabel.Size = new System.Drawing.Size(31, 13);
            this.ui_dLabel.TabIndex = 4;
            this.ui_dLabel.Text = "d = 3";
            // 
            // ui_dSlider
            // 
            this.ui_dSlider.Location = new System.Drawing.Point(6, 50);
            this.ui_dSlider.Maximum = 30;
            this.ui_dSlider.Minimum = 3;
            this.ui_dSlider.Name = "ui_dSlider";
            this.ui_dSlider.Size = new System.Drawing.Size(162, 45);
            this.ui_dSlider.TabIndex = 3;
            this.ui_dSlider.TickFrequency = 5;
            this.ui_dSlider.Value = 3;
            this.ui_dSlider.Scroll += new System.EventHandler(this.ui_dSlider_Scroll);
            // 
            // ui_itervalIndiciesLabel
            // 
            this.ui_itervalIndiciesLabel.AutoSize = true;
            this.ui_itervalIndiciesLabel.Location = new System.Drawing.Point(28, 34);
            this.ui_itervalIndiciesLabel.Name = "ui_itervalIndiciesLabel";
            this.ui_itervalIndiciesLabel.Size = new System.Drawing.Size(117, 13);
            this.ui_itervalIndiciesLabel.TabIndex = 6;
            this.ui_itervalIndiciesLabel.Text = "Interval Indicies = [3, 0]";
            // 
            // ui_deBoortOptionsBox
            // 
            this.ui_deBoortOptionsBox.Controls.Add(this.ui_deBoorTValueLabel);
            this.ui_deBoortOptionsBox.Controls.Add(this.ui_deBoorShellsToggle);
            this.ui_deBoortOptionsBox.Controls.Add(this.ui_deBoorTValueSlider);
            this.ui_deBoortOptionsBox.Location = new System.Drawing.Point(9, 108);
            this.ui_deBoortOptionsBox.Name = "ui_deBoortOptionsBox";
            this.ui_deBoortOptionsBox.Size = new System.Drawing.Size(175, 107);
            this.ui_deBoortOptionsBox.TabIndex = 9;
            this.ui_deBoortOptionsBox.TabStop = false;
            this.ui_deBoortOptionsBox.Text = "Shell Display Options";
            // 
            // ui_deBoorTValueLabel
            // 
            this.ui_deBoorTValueLabel.AutoSize = true;
            this.ui_deBoorTValueLabel.Location = new System.Drawing.Point(54, 42);
            this.ui_deBoorTValueLabel.Name = "ui_deBoorTValueLabel";
            this.ui_deBoorTValueLabel.Size = new System.Drawing.Size(58, 13);
            this.ui_deBoorTValueLabel.TabIndex = 9;
            this.ui_deBoorTValueLabel.Text = "t-Value = 0";
            // 
            // ui_deBoorShellsToggle
            // 
            this.ui_deBoorShellsToggle.AutoSize = true;
            this.ui_deBoorShellsToggle.Location = new System.Drawing.Point(11, 17);
            this.ui_deBoorShellsToggle.Name = "ui_deBoorShellsToggle";
            this.ui_deBoorShellsToggle.Size = new System.Drawing.Size(91, 17);
            this.ui_deBoorShellsToggle.TabIndex = 7;
            this.ui_deBoorShellsToggle.Text = "Display Shells";
            this.ui_deBoorShellsToggle.UseVisualStyleBackColor = true;
            this.ui_deBoorShellsToggle.CheckedChanged += new System.EventHandler(this.ui_deBoorShellsToggle_CheckedChanged);
            // 
            // ui_deBoorTValueSlider
            // 
            this.ui_deBoorTValueSlider.Location = new System.Drawing.Point(6, 58);
            this.ui_deBoorTValueSlider.Name = "ui_deBoorTValueSlider";
            this.ui_deBoorTValueSlider.Size = new System.Drawing.Size(162, 45);
            this.ui_deBoorTValueSlider.TabIndex = 8;
            this.ui_deBoorTValueSlider.Scroll += new System.EventHandler(this.ui_deBoorTValueSlider_Scroll);
            // 
            // ui_knotSequenceOptionBox
            // 
            this.ui_knotSequenceOptionBox.Controls.Add(this.ui_knotSequenceTextbox);
            this.ui_knotSequenceOptionBox.Controls.Add(this.ui_customKnotSwitch);
            this.ui_knotSequenceOptionBox.Controls.Add(this.ui_continuousKnotSwitch);
            this.ui_knotSequenceOptionBox.Controls.Add(this.ui_standardKnotSwitch);
            this.ui_knotSequenceOptionBox.Location = new System.Drawing.Point(9, 219);
            this.ui_knotSequenceOptionBox.Name = "ui_knotSequenceOptionBox";
            this.ui_knotSequenceOptionBox.Size = new System.Drawing.Size(175, 97);
            this.ui_knotSequenceOptionBox.TabIndex = 5;
            this.ui_knotSequenceOptionBox.TabStop = false;
            this.ui_knotSequenceOptionBox.Text = "Knot Sequence Options";
            // 
            // ui_knotSequenceTextbox
            // 
            this.ui_knotSequenceTextbox.Enabled = false;
            this.ui_knotSequenceTextbox.Location = new System.Drawing.Point(9, 70);
            this.ui_knotSequenceTextbox.Name = "ui_knotSequenceTextbox";
            this.ui_knotSequenceTextbox.Size = new System.Drawing.Size(157, 20);
            this.ui_knotSequenceTextbox.TabIndex = 3;
            this.ui_knotSequenceTextbox.TextChanged += new System.EventHandler(this.ui_knotSequenceTextbox_TextChanged);
            // 
            // ui_customKnotSwitch
            // 
            this.ui_customKnotSwitch.AutoSize = true;
            this.ui_customKnotSwitch.Location = new System.Drawing.Point(9, 51);
            this.ui_customKnotSwitch.Name = "ui_customKnotSwitch";
            this.ui_customKnotSwitch.Size = new System.Drawing.Size(63, 17);
            this.ui_customKnotSwitch.TabIndex = 2;
            this.ui_customKnotSwitch.Text = "Custom:";
            this.ui_customKnotSwitch.UseVisualStyleBackColor = true;
            this.ui_customKnotSwitch.CheckedChanged += new System.EventHandler(this.ui_customKnotSwitch_CheckedChanged);
            // 
            // ui_continuousKnotSwitch
            // 
            this.ui_continuousKnotSwitch.AutoSize = true;
            this.ui_continuousKnotSwitch.Location = new System.Drawing.Point(9, 33);
            this.ui_continuousKnotSwitch.Name = "ui_continuousKnotSwitch";
            this.ui_continuousKnotSwitch.Size = new System.Drawing.Size(143, 17);
            this.ui_continuousKnotSwitch.TabIndex = 1;
            this.ui_continuousKnotSwitch.Text = "Continuity (0,0,0,...,k,k,k)";
            this.ui_continuousKnotSwitch.UseVisualStyleBackColor = true;
            this.ui_continuousKnotSwitch.CheckedChanged += new System.EventHandler(this.ui_continuousKnotSwitch_CheckedChanged);
            // 
            // ui_standardKnotSwitch
            // 
            this.ui_standardKnotSwitch.AutoSize = true;
            this.ui_standardKnotSwitch.Checked = true;
            this.ui_standardKnotSwitch.Location = new System.Drawing.Point(9, 15);
            this.ui_standardKnotSwitch.Name = "ui_standardKnotSwitch";
            this.ui_standardKnotSwitch.Size = new System.Drawing.Size(106, 17);
            this.ui_standardKnotSwitch.TabIndex = 0;
            this.ui_standardKnotSwitch.TabStop = true;
            this.ui_standardKnotSwitch.Text = "Standard (0,...,N)";
            this.ui_standardKnotSwitch.UseVisualStyleBackColor = true;
            this.ui_standardKnotSwitch.CheckedChanged += new System.EventHandler(this.ui_standardKnotSwitch_CheckedChanged);
            // 
            // ui_levelOfDetailLabelP3
            // 
            this.ui_levelOfDetailLabelP3.AutoSize = true;
            this.ui_levelOfDetailLabelP3.Location = new System.Drawing.Point(48, 325);
            this.ui_levelOfDetailLabelP3.Name = "ui_levelOfDetailLabelP3";
            this.ui_levelOfDetailLabelP3.Size = new System.Drawing.Size(99, 13);
            this.ui_levelOfDetailLabelP3.TabIndex = 2;
            this.ui_levelOfDetailLabelP3.Text = "Level of Detail = 30";
            // 
            // ui_levelOfDetailSliderP3
            // 
            this.ui_levelOfDetailSliderP3.Location = new System.Drawing.Point(8, 341);
            this.ui_levelOfDetailSliderP3.Maximum = 50;
            this.ui_levelOfDetailSliderP3.Minimum = 1;
            this.ui_levelOfDetailSliderP3.Name = "ui_levelOfDetailSliderP3";
            this.ui_levelOfDetailSliderP3.Size = new System.Drawing.Size(174, 45);
            this.ui_levelOfDetailSliderP3.TabIndex = 1;
            this.ui_levelOfDetailSliderP3.TickFrequency = 5;
            this.ui_levelOfDetailSliderP3.Value = 30;
            this.ui_levelOfDetailSliderP3.Scroll += new System.EventHandler(this.ui_levelOfDetailSliderP3_Scroll);
            // 
            // ui_drawarea
            // 
            this.ui_drawarea.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ui_drawarea.BackgroundImage")));
            this.ui_drawarea.Cursor = System.Windows.Forms.Cursors.Cross;
            this.ui_drawarea.Location = new System.Drawing.Point(0, 0);
            this.ui_drawarea.Name = "ui_drawarea";
            this.ui_drawarea.Size = new System.Drawing.Size(650, 650);
            this.ui_drawarea.TabIndex = 1;
            this.ui_drawarea.TabStop = false;
            this.ui_drawarea.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ui_drawarea_MouseDown);
            this.ui_drawarea.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ui_drawarea_MouseMove);
            this.ui_drawarea.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ui_drawarea_MouseUp);
            this.ui_drawarea.Paint += new System.Windows.Forms.PaintEventHandler(this.ui_drawarea_Paint);
            // 
            // ui_universalOptionsBox
            // 
            this.ui_universalOptionsBox.Controls.Add(this.ui_antiAliasingToggle);
            this.ui_universalOptionsBox.Controls.Add(this.ui_clearPointsButton);
            this.ui_universalOptionsBox.Location = new System.Drawing.Point(662, 417);
            this.ui_universalOptionsBox.Name = "ui_universalOptionsBox";
            this.ui_universalOptionsBox.Size = new System.Drawing.Size(181, 81);
            this.ui_universalOptionsBox.TabIndex = 2;
            this.ui_universalOptionsBox.TabStop = false;
            this.ui_universalOptionsBox.Text = "Universal Options";
            // 
            // ui_antiAliasingToggle
            // 
            this.ui_antiAliasingToggle.AllowDrop = true;
            this.ui_antiAliasingToggle.AutoSize = true;
            this.ui_antiAliasingToggle.Checked = true;
            this.ui_antiAliasingToggle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ui_antiAliasingToggle.Location = new System.Drawing.Point(10, 24);
            this.ui_antiAliasingToggle.Name = "ui_antiAliasingToggle";
            this.ui_antiAliasingToggle.Size = new System.Drawing.Size(83, 17);
            this.ui_antiAliasingToggle.TabIndex = 5;
            this.ui_antiAliasingToggle.Text = "Anti-Aliasing";
            this.ui_antiAliasingToggle.UseVisualStyleBackColor = true;
            this.ui_antiAliasingToggle.CheckedChanged += new System.EventHandler(this.ui_antiAliasingToggle_CheckedChanged);
            // 
            // ui_noticesBox
            // 
            this.ui_noticesBox.Controls.Add(this.ui_noticeLabel);
            this.ui_noticesBox.Location = new System.Drawing.Point(662, 500);
            this.ui_noticesBox.Name = "ui_noticesBox";
            this.ui_noticesBox.Size = new System.Drawing.Size(181, 146);
            this.ui_noticesBox.TabIndex = 3;
            this.ui_noticesBox.TabStop = false;
            this.ui_noticesBox.Text = "Notices";
            // 
            // ui_noticeLabel
            // 
            this.ui_noticeLabel.AutoSize = false;
            this.ui_noticeLabel.Location = new System.Drawing.Point(7, 19);
            this.ui_noticeLabel.MaximumSize = new System.Drawing.Size(170, 0);
            this.ui_noticeLabel.Name = "ui_noticeLabel";
            this.ui_noticeLabel.Size = new System.Drawing.Size(170, 127);
            this.ui_noticeLabel.TabIndex = 0;
            // 
            // ui_curveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(853, 651);
            this.Controls.Add(this.ui_noticesBox);
            this.Controls.Add(this.ui_universalOptionsBox);
            this.Controls.Add(this.ui_drawarea);
            this.Controls.Add(this.ui_projectTabs);
            this.Name = "ui_curveForm";
            this.Text = "Curve Editor";
            this.ui_project1Tab.ResumeLayout(false);
            this.ui_project1Tab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ui_levelOfDetailSliderP1)).EndInit();
            this.ui_nliOptionsBox.ResumeLayout(false);
            this.ui_nliOptionsBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ui_tValueSlider)).EndInit();
            this.ui_projectTabs.ResumeLayout(false);
            this.ui_project2Tab.ResumeLayout(false);
            this.ui_project2Tab.PerformLayout();
            this.ui_offsetOptionBox.ResumeLayout(false);
            this.ui_offsetOptionBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ui_frequencySlider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ui_offsetSlider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ui_levelOfDetailSliderP2)).EndInit();
            this.ui_project3Tab.ResumeLayout(false);
            this.ui_project3Tab.PerformLayout();
            this.ui_dOptionsBox.ResumeLayout(false);
            this.ui_dOptionsBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ui_dSlider)).EndInit();
            this.ui_deBoortOptionsBox.ResumeLayout(false);
            this.ui_deBoortOptionsBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ui_deBoorTValueSlider)).EndInit();
            this.ui_knotSequenceOptionBox.ResumeLayout(false);
            this.ui_knotSequenceOptionBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ui_levelOfDetailSliderP3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ui_drawarea)).EndInit();
            this.ui_universalOptionsBox.ResumeLayout(false);
            this.ui_universalOptionsBox.PerformLayout();
            this.ui_noticesBox.ResumeLayout(false);
            this.ui_noticesBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TabPage ui_project1Tab;
        private System.Windows.Forms.TabControl ui_projectTabs;
        private System.Windows.Forms.RadioButton ui_midpointSwitch;
        private System.Windows.Forms.RadioButton ui_bbSwitch;
        private System.Windows.Forms.RadioButton ui_nliSwitch;
        private System.Windows.Forms.GroupBox ui_nliOptionsBox;
        private System.Windows.Forms.Label ui_tValueLabel;
        private System.Windows.Forms.TrackBar ui_tValueSlider;
        private System.Windows.Forms.CheckBox ui_showShellsToggle;
        private System.Windows.Forms.PictureBox ui_drawarea;
        private System.Windows.Forms.Button ui_clearPointsButton;
        private System.Windows.Forms.CheckBox ui_showConnectionToggle;
        private System.Windows.Forms.Label ui_levelOfDetailLabelP1;
        private System.Windows.Forms.TrackBar ui_levelOfDetailSliderP1;
        private System.Windows.Forms.GroupBox ui_universalOptionsBox;
        private System.Windows.Forms.CheckBox ui_antiAliasingToggle;
        private System.Windows.Forms.TabPage ui_project2Tab;
        private System.Windows.Forms.RadioButton ui_parametricSwitch;
        private System.Windows.Forms.RadioButton ui_splineSwitch;
        private System.Windows.Forms.TrackBar ui_levelOfDetailSliderP2;
        private System.Windows.Forms.Label ui_levelOfDetailLabelP2;
        private System.Windows.Forms.GroupBox ui_noticesBox;
        private System.Windows.Forms.Label ui_noticeLabel;
        private System.Windows.Forms.RadioButton ui_offsetSwitch;
        private System.Windows.Forms.GroupBox ui_offsetOptionBox;
        private System.Windows.Forms.TrackBar ui_offsetSlider;
        private System.Windows.Forms.Label ui_offsetLabel;
        private System.Windows.Forms.CheckBox ui_flipNormalsToggle;
        private System.Windows.Forms.CheckBox ui_showNormalsToggle;
        private System.Windows.Forms.CheckBox ui_showTangentsToggle;
        private System.Windows.Forms.TrackBar ui_frequencySlider;
        private System.Windows.Forms.Label ui_frequencyLabel;
        private System.Windows.Forms.TabPage ui_project3Tab;
        private System.Windows.Forms.TrackBar ui_levelOfDetailSliderP3;
        private System.Windows.Forms.Label ui_levelOfDetailLabelP3;
        private System.Windows.Forms.TrackBar ui_dSlider;
        private System.Windows.Forms.Label ui_dLabel;
        private System.Windows.Forms.GroupBox ui_knotSequenceOptionBox;
        private System.Windows.Forms.RadioButton ui_customKnotSwitch;
        private System.Windows.Forms.RadioButton ui_continuousKnotSwitch;
        private System.Windows.Forms.RadioButton ui_standardKnotSwitch;
        private System.Windows.Forms.TextBox ui_knotSequenceTextbox;
        private System.Windows.Forms.Label ui_itervalIndiciesLabel;
        private System.Windows.Forms.CheckBox ui_deBoorShellsToggle;
        private System.Windows.Forms.TrackBar ui_deBoorTValueSlider;
        private System.Windows.Forms.GroupBox ui_deBoortOptionsBox;
        private System.Windows.Forms.Label ui_deBoorTValueLabel;
        private System.Windows.Forms.GroupBox ui_dOptionsBox;
    }
}
