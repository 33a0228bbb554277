namespace PixelHealer
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Torlevex.Reuse.WinForms.WinForms;
    using Torlevex.Reuse.WinForms.Drawing;

    public partial class RepairSettingsForm : Form
    {
        #region Windows Form Designer generated code
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.settingsTableLayoutPanel = new TableLayoutPanel();
            this.autoCloseFlowLayoutPanel = new FlowLayoutPanel();
            this.autoCloseCheckBox = new CheckBox();
            this.autoCloseDateTimePicker = new DateTimePicker();
            this.autoCloseElapsedLabel = new Label();
            this.autoCloseRemainingLabel = new Label();
            this.buttonCloseSettings = new Button();
            this.epilepsyWarningLabel = new Label();
            this.flashingWindowFlowLayoutPanel = new FlowLayoutPanel();
            this.flashingWindowLabel = new Label();
            this.windowPositionLabel = new Label();
            this.windowSizeLabel = new Label();
            this.windowPositionTextBox = new TextBox();
            this.windowSizeComboBox = new ComboBox();
            this.alwaysOnTopCheckBox = new CheckBox();
            this.flashingFlowLayoutPanel = new FlowLayoutPanel();
            this.pauseResumeFlashingButton = new Button();
            this.flashingIntervalLabel = new Label();
            this.flashingIntervalTrackBar = new TrackBar();
            this.closeAppButton = new Button();
            this.flashingColorsFlowLayoutPanel = new FlowLayoutPanel();
            this.flashingColorsLabel = new Label();
            this.flashingColorBlackCheckBox = new CheckBox();
            this.flashingColorWhiteCheckBox = new CheckBox();
            this.flashingColorRedCheckBox = new CheckBox();
            this.flashingColorGreenCheckBox = new CheckBox();
            this.flashingColorBlueCheckBox = new CheckBox();
            this.flashingColorCustomCheckBox = new CheckBox();
            this.instructionsLabel = new Label();
            this.elapsedTimer = new Timer(this.components);
            this.colorDialog = new ColorDialog();
            this.toolTip = new ToolTip(this.components);
            this.injuredPixelsLinkLabel = new LinkLabel();
            this.injuredPixelsFlowLayoutPanel = new FlowLayoutPanel();
            this.injuredPixelsLabel = new Label();
            this.settingsTableLayoutPanel.SuspendLayout();
            this.autoCloseFlowLayoutPanel.SuspendLayout();
            this.flashingWindowFlowLayoutPanel.SuspendLayout();
            this.flashingFlowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flashingIntervalTrackBar)).BeginInit();
            this.flashingColorsFlowLayoutPanel.SuspendLayout();
            this.injuredPixelsFlowLayoutPanel.SuspendLayout();
            this.SuspendLayout();

            //
            // settingsTableLayoutPanel
            //
            this.settingsTableLayoutPanel.ColumnCount = 2;
            this.settingsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.settingsTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.settingsTableLayoutPanel.Controls.Add(this.autoCloseFlowLayoutPanel, 0, 2);
            this.settingsTableLayoutPanel.Controls.Add(this.buttonCloseSettings, 0, 3);
            this.settingsTableLayoutPanel.Controls.Add(this.epilepsyWarningLabel, 1, 0);
            this.settingsTableLayoutPanel.Controls.Add(this.flashingWindowFlowLayoutPanel, 1, 1);
            this.settingsTableLayoutPanel.Controls.Add(this.flashingFlowLayoutPanel, 0, 1);
            this.settingsTableLayoutPanel.Controls.Add(this.closeAppButton, 1, 3);
            this.settingsTableLayoutPanel.Controls.Add(this.flashingColorsFlowLayoutPanel, 1, 2);
            this.settingsTableLayoutPanel.Controls.Add(this.instructionsLabel, 0, 0);
            this.settingsTableLayoutPanel.Dock = DockStyle.Fill;
            this.settingsTableLayoutPanel.Location = new Point(0, 0);
            this.settingsTableLayoutPanel.Margin = new Padding(0);
            this.settingsTableLayoutPanel.Name = "settingsTableLayoutPanel";
            this.settingsTableLayoutPanel.Padding = new Padding(20, 10, 20, 0);
            this.settingsTableLayoutPanel.RowCount = 4;
            this.settingsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 68F));
            this.settingsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.settingsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.settingsTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 62F));
            this.settingsTableLayoutPanel.Size = new Size(599, 461);
            this.settingsTableLayoutPanel.TabIndex = 0;

            //
            // autoCloseFlowLayoutPanel
            //
            this.autoCloseFlowLayoutPanel.BorderStyle = BorderStyle.FixedSingle;
            this.autoCloseFlowLayoutPanel.Controls.Add(this.autoCloseCheckBox);
            this.autoCloseFlowLayoutPanel.Controls.Add(this.autoCloseDateTimePicker);
            this.autoCloseFlowLayoutPanel.Controls.Add(this.autoCloseElapsedLabel);
            this.autoCloseFlowLayoutPanel.Controls.Add(this.autoCloseRemainingLabel);
            this.autoCloseFlowLayoutPanel.Dock = DockStyle.Fill;
            this.autoCloseFlowLayoutPanel.FlowDirection = FlowDirection.TopDown;
            this.autoCloseFlowLayoutPanel.Location = new Point(23, 241);
            this.autoCloseFlowLayoutPanel.Name = "autoCloseFlowLayoutPanel";
            this.autoCloseFlowLayoutPanel.Padding = new Padding(20, 15, 0, 15);
            this.autoCloseFlowLayoutPanel.Size = new Size(273, 154);
            this.autoCloseFlowLayoutPanel.TabIndex = 3;
            this.autoCloseFlowLayoutPanel.WrapContents = false;

            //
            // autoCloseCheckBox
            //
            this.autoCloseCheckBox.AutoSize = true;
            this.autoCloseCheckBox.ForeColor = Color.White;
            this.autoCloseCheckBox.Location = new Point(20, 15);
            this.autoCloseCheckBox.Margin = new Padding(0);
            this.autoCloseCheckBox.Name = "autoCloseCheckBox";
            this.autoCloseCheckBox.Size = new Size(187, 21);
            this.autoCloseCheckBox.TabIndex = 0;
            this.autoCloseCheckBox.Text = "Automatically close after:";
            this.autoCloseCheckBox.UseVisualStyleBackColor = true;
            this.autoCloseCheckBox.CheckedChanged += new EventHandler(this.EventAutoCloseCheckBoxCheckedChanged);

            //
            // autoCloseDateTimePicker
            //
            this.autoCloseDateTimePicker.CustomFormat = "HH:mm:ss";
            this.autoCloseDateTimePicker.Format = DateTimePickerFormat.Custom;
            this.autoCloseDateTimePicker.Location = new Point(20, 41);
            this.autoCloseDateTimePicker.Margin = new Padding(0, 5, 0, 0);
            this.autoCloseDateTimePicker.Name = "autoCloseDateTimePicker";
            this.autoCloseDateTimePicker.ShowUpDown = true;
            this.autoCloseDateTimePicker.Size = new Size(190, 22);
            this.autoCloseDateTimePicker.TabIndex = 1;
            this.toolTip.SetToolTip(this.autoCloseDateTimePicker, "Including the elapsed time so far");
            this.autoCloseDateTimePicker.Value = new DateTime(2012, 10, 20, 1, 0, 0, 0);
            this.autoCloseDateTimePicker.ValueChanged += new EventHandler(this.EventAutoCloseDateTimePickerValueChanged);

            //
            // autoCloseElapsedLabel
            //
            this.autoCloseElapsedLabel.AutoSize = true;
            this.autoCloseElapsedLabel.ForeColor = Color.Silver;
            this.autoCloseElapsedLabel.Location = new Point(20, 78);
            this.autoCloseElapsedLabel.Margin = new Padding(0, 15, 0, 0);
            this.autoCloseElapsedLabel.MinimumSize = new Size(195, 0);
            this.autoCloseElapsedLabel.Name = "autoCloseElapsedLabel";
            this.autoCloseElapsedLabel.Size = new Size(195, 17);
            this.autoCloseElapsedLabel.TabIndex = 2;
            this.autoCloseElapsedLabel.Text = "Elapsed: 00:00:00";
            this.autoCloseElapsedLabel.TextAlign = ContentAlignment.MiddleRight;

            //
            // autoCloseRemainingLabel
            //
            this.autoCloseRemainingLabel.AutoSize = true;
            this.autoCloseRemainingLabel.ForeColor = Color.Silver;
            this.autoCloseRemainingLabel.Location = new Point(20, 100);
            this.autoCloseRemainingLabel.Margin = new Padding(0, 5, 0, 0);
            this.autoCloseRemainingLabel.MinimumSize = new Size(195, 0);
            this.autoCloseRemainingLabel.Name = "autoCloseRemainingLabel";
            this.autoCloseRemainingLabel.Size = new Size(195, 17);
            this.autoCloseRemainingLabel.TabIndex = 3;
            this.autoCloseRemainingLabel.TextAlign = ContentAlignment.MiddleRight;

            //
            // buttonCloseSettings
            //
            this.buttonCloseSettings.Anchor = AnchorStyles.None;
            this.buttonCloseSettings.AutoSize = true;
            this.buttonCloseSettings.BackColor = Color.FromArgb(20, 20, 20);
            this.buttonCloseSettings.FlatAppearance.MouseOverBackColor = Color.FromArgb(70, 70, 70);
            this.buttonCloseSettings.FlatStyle = FlatStyle.Flat;
            this.buttonCloseSettings.ForeColor = Color.Silver;
            this.buttonCloseSettings.Location = new Point(69, 415);
            this.buttonCloseSettings.Margin = new Padding(0);
            this.buttonCloseSettings.Name = "buttonCloseSettings";
            this.buttonCloseSettings.Size = new Size(180, 29);
            this.buttonCloseSettings.TabIndex = 6;
            this.buttonCloseSettings.Text = "Close Settings";
            this.toolTip.SetToolTip(this.buttonCloseSettings, "Close this settings window, but leave the flashing window working (Escape)");
            this.buttonCloseSettings.UseVisualStyleBackColor = false;
            this.buttonCloseSettings.Click += new EventHandler(this.EventButtonCloseSettingsClick);

            //
            // epilepsyWarningLabel
            //
            this.epilepsyWarningLabel.BackColor = Color.Black;
            this.epilepsyWarningLabel.Dock = DockStyle.Fill;
            this.epilepsyWarningLabel.ForeColor = Color.FromArgb(255, 76, 76);
            this.epilepsyWarningLabel.Location = new Point(302, 10);
            this.epilepsyWarningLabel.Name = "epilepsyWarningLabel";
            this.epilepsyWarningLabel.Size = new Size(274, 68);
            this.epilepsyWarningLabel.TabIndex = 1;
            this.epilepsyWarningLabel.Text = "EPILEPSY WARNING: Flashing colors can trigger epilepsy attacks. Don't stare at the PixelHealer window!";
            this.epilepsyWarningLabel.TextAlign = ContentAlignment.MiddleLeft;

            //
            // flashingWindowFlowLayoutPanel
            //
            this.flashingWindowFlowLayoutPanel.BorderStyle = BorderStyle.FixedSingle;
            this.flashingWindowFlowLayoutPanel.Controls.Add(this.flashingWindowLabel);
            this.flashingWindowFlowLayoutPanel.Controls.Add(this.windowPositionLabel);
            this.flashingWindowFlowLayoutPanel.Controls.Add(this.windowSizeLabel);
            this.flashingWindowFlowLayoutPanel.Controls.Add(this.windowPositionTextBox);
            this.flashingWindowFlowLayoutPanel.Controls.Add(this.windowSizeComboBox);
            this.flashingWindowFlowLayoutPanel.Controls.Add(this.alwaysOnTopCheckBox);
            this.flashingWindowFlowLayoutPanel.Dock = DockStyle.Fill;
            this.flashingWindowFlowLayoutPanel.Location = new Point(302, 81);
            this.flashingWindowFlowLayoutPanel.Name = "flashingWindowFlowLayoutPanel";
            this.flashingWindowFlowLayoutPanel.Padding = new Padding(16, 15, 0, 15);
            this.flashingWindowFlowLayoutPanel.Size = new Size(274, 154);
            this.flashingWindowFlowLayoutPanel.TabIndex = 4;

            //
            // flashingWindowLabel
            //
            this.flashingWindowLabel.AutoSize = true;
            this.flashingWindowFlowLayoutPanel.SetFlowBreak(this.flashingWindowLabel, true);
            this.flashingWindowLabel.ForeColor = Color.LightGray;
            this.flashingWindowLabel.Location = new Point(16, 15);
            this.flashingWindowLabel.Margin = new Padding(0, 0, 0, 10);
            this.flashingWindowLabel.Name = "flashingWindowLabel";
            this.flashingWindowLabel.Size = new Size(118, 17);
            this.flashingWindowLabel.TabIndex = 0;
            this.flashingWindowLabel.Text = "Flashing Window:";

            //
            // windowPositionLabel
            //
            this.windowPositionLabel.AutoSize = true;
            this.windowPositionLabel.ForeColor = Color.White;
            this.windowPositionLabel.Location = new Point(16, 42);
            this.windowPositionLabel.Margin = new Padding(0, 0, 10, 0);
            this.windowPositionLabel.MinimumSize = new Size(100, 0);
            this.windowPositionLabel.Name = "windowPositionLabel";
            this.windowPositionLabel.Size = new Size(100, 17);
            this.windowPositionLabel.TabIndex = 1;
            this.windowPositionLabel.Text = "Position:";

            //
            // windowSizeLabel
            //
            this.windowSizeLabel.AutoSize = true;
            this.flashingWindowFlowLayoutPanel.SetFlowBreak(this.windowSizeLabel, true);
            this.windowSizeLabel.ForeColor = Color.White;
            this.windowSizeLabel.Location = new Point(126, 42);
            this.windowSizeLabel.Margin = new Padding(0);
            this.windowSizeLabel.MinimumSize = new Size(100, 0);
            this.windowSizeLabel.Name = "windowSizeLabel";
            this.windowSizeLabel.Size = new Size(100, 17);
            this.windowSizeLabel.TabIndex = 3;
            this.windowSizeLabel.Text = "Size:";

            //
            // windowPositionTextBox
            //
            this.windowPositionTextBox.BackColor = Color.Black;
            this.windowPositionTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.windowPositionTextBox.ForeColor = Color.White;
            this.windowPositionTextBox.Location = new Point(20, 64);
            this.windowPositionTextBox.Margin = new Padding(4, 5, 10, 0);
            this.windowPositionTextBox.Name = "windowPositionTextBox";
            this.windowPositionTextBox.Size = new Size(100, 22);
            this.windowPositionTextBox.TabIndex = 2;
            this.windowPositionTextBox.Text = "100x100";
            this.windowPositionTextBox.KeyDown += new KeyEventHandler(this.EventWindowPositionTextBoxKeyDown);

            //
            // windowSizeComboBox
            //
            this.windowSizeComboBox.BackColor = Color.Black;
            this.windowSizeComboBox.FlatStyle = FlatStyle.Flat;
            this.windowSizeComboBox.ForeColor = Color.White;
            this.windowSizeComboBox.FormattingEnabled = true;
            this.windowSizeComboBox.Items.AddRange(new object[] { "1x1", "5x5", "10x10", "25x25", "50x50", "100x100", "200x200", "250x250", "500x500" });
            this.windowSizeComboBox.Location = new Point(130, 64);
            this.windowSizeComboBox.Margin = new Padding(0, 5, 0, 0);
            this.windowSizeComboBox.Name = "windowSizeComboBox";
            this.windowSizeComboBox.Size = new Size(110, 24);
            this.windowSizeComboBox.TabIndex = 4;
            this.windowSizeComboBox.Text = "250x250";
            this.windowSizeComboBox.SelectedIndexChanged += new EventHandler(this.EventWindowSizeComboBoxSelectedIndexChanged);
            this.windowSizeComboBox.KeyDown += new KeyEventHandler(this.EventWindowSizeComboBoxKeyDown);

            //
            // alwaysOnTopCheckBox
            //
            this.alwaysOnTopCheckBox.AutoSize = true;
            this.alwaysOnTopCheckBox.Checked = true;
            this.alwaysOnTopCheckBox.CheckState = CheckState.Checked;
            this.alwaysOnTopCheckBox.ForeColor = Color.White;
            this.alwaysOnTopCheckBox.Location = new Point(20, 103);
            this.alwaysOnTopCheckBox.Margin = new Padding(4, 15, 0, 0);
            this.alwaysOnTopCheckBox.Name = "alwaysOnTopCheckBox";
            this.alwaysOnTopCheckBox.Size = new Size(125, 21);
            this.alwaysOnTopCheckBox.TabIndex = 5;
            this.alwaysOnTopCheckBox.Text = "Always On Top";
            this.alwaysOnTopCheckBox.UseVisualStyleBackColor = true;
            this.alwaysOnTopCheckBox.CheckedChanged += new EventHandler(this.EventAlwaysOnTopCheckBoxCheckedChanged);

            //
            // flashingFlowLayoutPanel
            //
            this.flashingFlowLayoutPanel.BorderStyle = BorderStyle.FixedSingle;
            this.flashingFlowLayoutPanel.Controls.Add(this.pauseResumeFlashingButton);
            this.flashingFlowLayoutPanel.Controls.Add(this.flashingIntervalLabel);
            this.flashingFlowLayoutPanel.Controls.Add(this.flashingIntervalTrackBar);
            this.flashingFlowLayoutPanel.Dock = DockStyle.Fill;
            this.flashingFlowLayoutPanel.FlowDirection = FlowDirection.TopDown;
            this.flashingFlowLayoutPanel.Location = new Point(23, 81);
            this.flashingFlowLayoutPanel.Name = "flashingFlowLayoutPanel";
            this.flashingFlowLayoutPanel.Padding = new Padding(0, 15, 0, 15);
            this.flashingFlowLayoutPanel.Size = new Size(273, 154);
            this.flashingFlowLayoutPanel.TabIndex = 2;
            this.flashingFlowLayoutPanel.WrapContents = false;

            //
            // pauseResumeFlashingButton
            //
            this.pauseResumeFlashingButton.AutoSize = true;
            this.pauseResumeFlashingButton.BackColor = Color.FromArgb(127, 0, 0);
            this.pauseResumeFlashingButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(127, 38, 38);
            this.pauseResumeFlashingButton.FlatStyle = FlatStyle.Flat;
            this.pauseResumeFlashingButton.ForeColor = Color.White;
            this.pauseResumeFlashingButton.Location = new Point(20, 15);
            this.pauseResumeFlashingButton.Margin = new Padding(20, 0, 0, 0);
            this.pauseResumeFlashingButton.Name = "pauseResumeFlashingButton";
            this.pauseResumeFlashingButton.Size = new Size(190, 29);
            this.pauseResumeFlashingButton.TabIndex = 0;
            this.pauseResumeFlashingButton.Text = "Pause Flashing";
            this.pauseResumeFlashingButton.UseVisualStyleBackColor = false;
            this.pauseResumeFlashingButton.Click += new EventHandler(this.EventPauseResumeFlashingButtonClick);

            //
            // flashingIntervalLabel
            //
            this.flashingIntervalLabel.AutoSize = true;
            this.flashingIntervalLabel.ForeColor = Color.White;
            this.flashingIntervalLabel.Location = new Point(20, 61);
            this.flashingIntervalLabel.Margin = new Padding(20, 17, 0, 0);
            this.flashingIntervalLabel.Name = "flashingIntervalLabel";
            this.flashingIntervalLabel.Size = new Size(153, 17);
            this.flashingIntervalLabel.TabIndex = 1;
            this.flashingIntervalLabel.Text = "Flashing Interval: 45ms";

            //
            // flashingIntervalTrackBar
            //
            this.flashingIntervalTrackBar.Location = new Point(12, 88);
            this.flashingIntervalTrackBar.Margin = new Padding(12, 10, 0, 0);
            this.flashingIntervalTrackBar.Maximum = 1000;
            this.flashingIntervalTrackBar.Minimum = 1;
            this.flashingIntervalTrackBar.Name = "flashingIntervalTrackBar";
            this.flashingIntervalTrackBar.Size = new Size(203, 56);
            this.flashingIntervalTrackBar.TabIndex = 2;
            this.flashingIntervalTrackBar.TickFrequency = 30;
            this.flashingIntervalTrackBar.Value = 10;
            this.flashingIntervalTrackBar.Scroll += new EventHandler(this.EventFlashingIntervalTrackBarScroll);

            //
            // closeAppButton
            //
            this.closeAppButton.Anchor = AnchorStyles.None;
            this.closeAppButton.AutoSize = true;
            this.closeAppButton.BackColor = Color.FromArgb(20, 20, 20);
            this.closeAppButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(70, 70, 70);
            this.closeAppButton.FlatStyle = FlatStyle.Flat;
            this.closeAppButton.ForeColor = Color.Silver;
            this.closeAppButton.Location = new Point(349, 415);
            this.closeAppButton.Margin = new Padding(0);
            this.closeAppButton.Name = "closeAppButton";
            this.closeAppButton.Size = new Size(180, 29);
            this.closeAppButton.TabIndex = 7;
            this.closeAppButton.Text = "Close PixelHealer";
            this.toolTip.SetToolTip(this.closeAppButton, "Close this settings window AND the flashing window (Ctrl+X)");
            this.closeAppButton.UseVisualStyleBackColor = false;
            this.closeAppButton.Click += new EventHandler(this.EventCloseAppButtonClick);

            //
            // flashingColorsFlowLayoutPanel
            //
            this.flashingColorsFlowLayoutPanel.BorderStyle = BorderStyle.FixedSingle;
            this.flashingColorsFlowLayoutPanel.Controls.Add(this.flashingColorsLabel);
            this.flashingColorsFlowLayoutPanel.Controls.Add(this.flashingColorBlackCheckBox);
            this.flashingColorsFlowLayoutPanel.Controls.Add(this.flashingColorWhiteCheckBox);
            this.flashingColorsFlowLayoutPanel.Controls.Add(this.flashingColorRedCheckBox);
            this.flashingColorsFlowLayoutPanel.Controls.Add(this.flashingColorGreenCheckBox);
            this.flashingColorsFlowLayoutPanel.Controls.Add(this.flashingColorBlueCheckBox);
            this.flashingColorsFlowLayoutPanel.Controls.Add(this.flashingColorCustomCheckBox);
            this.flashingColorsFlowLayoutPanel.Dock = DockStyle.Fill;
            this.flashingColorsFlowLayoutPanel.Location = new Point(302, 241);
            this.flashingColorsFlowLayoutPanel.Name = "flashingColorsFlowLayoutPanel";
            this.flashingColorsFlowLayoutPanel.Padding = new Padding(16, 15, 0, 15);
            this.flashingColorsFlowLayoutPanel.Size = new Size(274, 154);
            this.flashingColorsFlowLayoutPanel.TabIndex = 5;

            //
            // flashingColorsLabel
            //
            this.flashingColorsLabel.AutoSize = true;
            this.flashingColorsFlowLayoutPanel.SetFlowBreak(this.flashingColorsLabel, true);
            this.flashingColorsLabel.ForeColor = Color.LightGray;
            this.flashingColorsLabel.Location = new Point(16, 15);
            this.flashingColorsLabel.Margin = new Padding(0, 0, 0, 7);
            this.flashingColorsLabel.Name = "flashingColorsLabel";
            this.flashingColorsLabel.Size = new Size(109, 17);
            this.flashingColorsLabel.TabIndex = 0;
            this.flashingColorsLabel.Text = "Flashing Colors:";

            //
            // flashingColorBlackCheckBox
            //
            this.flashingColorBlackCheckBox.AutoSize = true;
            this.flashingColorBlackCheckBox.Checked = true;
            this.flashingColorBlackCheckBox.CheckState = CheckState.Checked;
            this.flashingColorBlackCheckBox.ForeColor = Color.White;
            this.flashingColorBlackCheckBox.ImageAlign = ContentAlignment.MiddleLeft;
            this.flashingColorBlackCheckBox.Location = new Point(20, 45);
            this.flashingColorBlackCheckBox.Margin = new Padding(4, 3, 0, 3);
            this.flashingColorBlackCheckBox.MinimumSize = new Size(130, 0);
            this.flashingColorBlackCheckBox.Name = "flashingColorBlackCheckBox";
            this.flashingColorBlackCheckBox.Size = new Size(130, 21);
            this.flashingColorBlackCheckBox.TabIndex = 1;
            this.flashingColorBlackCheckBox.Text = "Black";
            this.flashingColorBlackCheckBox.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.flashingColorBlackCheckBox.UseVisualStyleBackColor = false;
            this.flashingColorBlackCheckBox.CheckedChanged += new EventHandler(this.EventFlashingColorCheckBoxesCheckedChanged);

            //
            // flashingColorWhiteCheckBox
            //
            this.flashingColorWhiteCheckBox.AutoSize = true;
            this.flashingColorWhiteCheckBox.Checked = true;
            this.flashingColorWhiteCheckBox.CheckState = CheckState.Checked;
            this.flashingColorWhiteCheckBox.ForeColor = Color.White;
            this.flashingColorWhiteCheckBox.ImageAlign = ContentAlignment.MiddleLeft;
            this.flashingColorWhiteCheckBox.Location = new Point(150, 45);
            this.flashingColorWhiteCheckBox.Margin = new Padding(0, 3, 0, 3);
            this.flashingColorWhiteCheckBox.MinimumSize = new Size(100, 0);
            this.flashingColorWhiteCheckBox.Name = "flashingColorWhiteCheckBox";
            this.flashingColorWhiteCheckBox.Size = new Size(100, 21);
            this.flashingColorWhiteCheckBox.TabIndex = 4;
            this.flashingColorWhiteCheckBox.Text = "White";
            this.flashingColorWhiteCheckBox.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.flashingColorWhiteCheckBox.UseVisualStyleBackColor = false;
            this.flashingColorWhiteCheckBox.CheckedChanged += new EventHandler(this.EventFlashingColorCheckBoxesCheckedChanged);

            //
            // flashingColorRedCheckBox
            //
            this.flashingColorRedCheckBox.AutoSize = true;
            this.flashingColorRedCheckBox.Checked = true;
            this.flashingColorRedCheckBox.CheckState = CheckState.Checked;
            this.flashingColorRedCheckBox.ForeColor = Color.White;
            this.flashingColorRedCheckBox.ImageAlign = ContentAlignment.MiddleLeft;
            this.flashingColorRedCheckBox.Location = new Point(20, 72);
            this.flashingColorRedCheckBox.Margin = new Padding(4, 3, 0, 3);
            this.flashingColorRedCheckBox.MinimumSize = new Size(130, 0);
            this.flashingColorRedCheckBox.Name = "flashingColorRedCheckBox";
            this.flashingColorRedCheckBox.Size = new Size(130, 21);
            this.flashingColorRedCheckBox.TabIndex = 2;
            this.flashingColorRedCheckBox.Text = "Red";
            this.flashingColorRedCheckBox.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.flashingColorRedCheckBox.UseVisualStyleBackColor = false;
            this.flashingColorRedCheckBox.CheckedChanged += new EventHandler(this.EventFlashingColorCheckBoxesCheckedChanged);

            //
            // flashingColorGreenCheckBox
            //
            this.flashingColorGreenCheckBox.AutoSize = true;
            this.flashingColorGreenCheckBox.Checked = true;
            this.flashingColorGreenCheckBox.CheckState = CheckState.Checked;
            this.flashingColorGreenCheckBox.ForeColor = Color.White;
            this.flashingColorGreenCheckBox.ImageAlign = ContentAlignment.MiddleLeft;
            this.flashingColorGreenCheckBox.Location = new Point(150, 72);
            this.flashingColorGreenCheckBox.Margin = new Padding(0, 3, 0, 3);
            this.flashingColorGreenCheckBox.MinimumSize = new Size(100, 0);
            this.flashingColorGreenCheckBox.Name = "flashingColorGreenCheckBox";
            this.flashingColorGreenCheckBox.Size = new Size(100, 21);
            this.flashingColorGreenCheckBox.TabIndex = 5;
            this.flashingColorGreenCheckBox.Text = "Green";
            this.flashingColorGreenCheckBox.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.flashingColorGreenCheckBox.UseVisualStyleBackColor = false;
            this.flashingColorGreenCheckBox.CheckedChanged += new EventHandler(this.EventFlashingColorCheckBoxesCheckedChanged);

            //
            // flashingColorBlueCheckBox
            //
            this.flashingColorBlueCheckBox.AutoSize = true;
            this.flashingColorBlueCheckBox.Checked = true;
            this.flashingColorBlueCheckBox.CheckState = CheckState.Checked;
            this.flashingColorBlueCheckBox.ForeColor = Color.White;
            this.flashingColorBlueCheckBox.ImageAlign = ContentAlignment.MiddleLeft;
            this.flashingColorBlueCheckBox.Location = new Point(20, 99);
            this.flashingColorBlueCheckBox.Margin = new Padding(4, 3, 0, 3);
            this.flashingColorBlueCheckBox.MinimumSize = new Size(130, 0);
            this.flashingColorBlueCheckBox.Name = "flashingColorBlueCheckBox";
            this.flashingColorBlueCheckBox.Size = new Size(130, 21);
            this.flashingColorBlueCheckBox.TabIndex = 3;
            this.flashingColorBlueCheckBox.Text = "Blue";
            this.flashingColorBlueCheckBox.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.flashingColorBlueCheckBox.UseVisualStyleBackColor = false;
            this.flashingColorBlueCheckBox.CheckedChanged += new EventHandler(this.EventFlashingColorCheckBoxesCheckedChanged);

            //
            // flashingColorCustomCheckBox
            //
            this.flashingColorCustomCheckBox.AutoSize = true;
            this.flashingColorCustomCheckBox.ForeColor = Color.White;
            this.flashingColorCustomCheckBox.ImageAlign = ContentAlignment.MiddleLeft;
            this.flashingColorCustomCheckBox.Location = new Point(150, 99);
            this.flashingColorCustomCheckBox.Margin = new Padding(0, 3, 0, 3);
            this.flashingColorCustomCheckBox.MinimumSize = new Size(100, 0);
            this.flashingColorCustomCheckBox.Name = "flashingColorCustomCheckBox";
            this.flashingColorCustomCheckBox.Size = new Size(100, 21);
            this.flashingColorCustomCheckBox.TabIndex = 6;
            this.flashingColorCustomCheckBox.Text = "Custom";
            this.flashingColorCustomCheckBox.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.toolTip.SetToolTip(this.flashingColorCustomCheckBox, "Right click to change the custom color");
            this.flashingColorCustomCheckBox.UseVisualStyleBackColor = false;
            this.flashingColorCustomCheckBox.CheckedChanged += new EventHandler(this.EventFlashingColorCheckBoxesCheckedChanged);
            this.flashingColorCustomCheckBox.MouseDown += new MouseEventHandler(this.EventFlashingColorCustomCheckBoxMouseDown);

            //
            // instructionsLabel
            //
            this.instructionsLabel.BackColor = Color.Black;
            this.instructionsLabel.Dock = DockStyle.Fill;
            this.instructionsLabel.ForeColor = Color.Gainsboro;
            this.instructionsLabel.Location = new Point(23, 10);
            this.instructionsLabel.Name = "instructionsLabel";
            this.instructionsLabel.Size = new Size(273, 68);
            this.instructionsLabel.TabIndex = 0;
            this.instructionsLabel.Text = "To try to revive a dead pixel, cover it with the color window, click Start Flashing, and let it run for a while.";
            this.instructionsLabel.TextAlign = ContentAlignment.MiddleLeft;

            //
            // elapsedTimer
            //
            this.elapsedTimer.Enabled = true;
            this.elapsedTimer.Interval = 1000;
            this.elapsedTimer.Tick += new EventHandler(this.EventElapsedTimerTick);

            //
            // injuredPixelsLinkLabel
            //
            this.injuredPixelsLinkLabel.ActiveLinkColor = Color.FromArgb(9, 113, 178);
            this.injuredPixelsLinkLabel.AutoSize = true;
            this.injuredPixelsLinkLabel.LinkColor = Color.FromArgb(20, 133, 204);
            this.injuredPixelsLinkLabel.Location = new Point(337, 0);
            this.injuredPixelsLinkLabel.Margin = new Padding(0);
            this.injuredPixelsLinkLabel.MinimumSize = new Size(0, 30);
            this.injuredPixelsLinkLabel.Name = "injuredPixelsLinkLabel";
            this.injuredPixelsLinkLabel.Size = new Size(87, 30);
            this.injuredPixelsLinkLabel.TabIndex = 1;
            this.injuredPixelsLinkLabel.TabStop = true;
            this.injuredPixelsLinkLabel.Text = "InjuredPixels";
            this.injuredPixelsLinkLabel.TextAlign = ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.injuredPixelsLinkLabel, "http://www.pixeltools.example/injuredpixels/");
            this.injuredPixelsLinkLabel.VisitedLinkColor = Color.FromArgb(20, 133, 204);
            this.injuredPixelsLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.EventInjuredPixelsLinkLabelLinkClicked);

            //
            // injuredPixelsFlowLayoutPanel
            //
            this.injuredPixelsFlowLayoutPanel.BackColor = Color.FromArgb(20, 20, 20);
            this.injuredPixelsFlowLayoutPanel.Controls.Add(this.injuredPixelsLabel);
            this.injuredPixelsFlowLayoutPanel.Controls.Add(this.injuredPixelsLinkLabel);
            this.injuredPixelsFlowLayoutPanel.Dock = DockStyle.Bottom;
            this.injuredPixelsFlowLayoutPanel.Location = new Point(0, 461);
            this.injuredPixelsFlowLayoutPanel.Margin = new Padding(0, 3, 0, 0);
            this.injuredPixelsFlowLayoutPanel.Name = "injuredPixelsFlowLayoutPanel";
            this.injuredPixelsFlowLayoutPanel.Padding = new Padding(20, 0, 0, 0);
            this.injuredPixelsFlowLayoutPanel.Size = new Size(599, 30);
            this.injuredPixelsFlowLayoutPanel.TabIndex = 0;

            //
            // injuredPixelsLabel
            //
            this.injuredPixelsLabel.AutoSize = true;
            this.injuredPixelsLabel.ForeColor = Color.Gray;
            this.injuredPixelsLabel.Location = new Point(20, 0);
            this.injuredPixelsLabel.Margin = new Padding(0);
            this.injuredPixelsLabel.MinimumSize = new Size(0, 30);
            this.injuredPixelsLabel.Name = "injuredPixelsLabel";
            this.injuredPixelsLabel.Size = new Size(317, 30);
            this.injuredPixelsLabel.TabIndex = 0;
            this.injuredPixelsLabel.Text = "Find out if you have dead pixels with our free app";
            this.injuredPixelsLabel.TextAlign = ContentAlignment.MiddleLeft;
            //
            // RepairSettingsForm
            //
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(599, 491);
            this.ControlBox = false;
            this.Controls.Add(this.settingsTableLayoutPanel);
            this.Controls.Add(this.injuredPixelsFlowLayoutPanel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RepairSettingsForm";
            this.Opacity = 0.80;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "PixelHealer Settings";
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(this.EventRepairSettingsFormFormClosing);
            this.Load += new EventHandler(this.EventRepairSettingsFormLoad);
            this.VisibleChanged += new EventHandler(this.EventRepairSettingsFormVisibleChanged);
            this.KeyDown += new KeyEventHandler(this.EventRepairSettingsFormKeyDown);
            this.settingsTableLayoutPanel.ResumeLayout(false);
            this.settingsTableLayoutPanel.PerformLayout();
            this.autoCloseFlowLayoutPanel.ResumeLayout(false);
            this.autoCloseFlowLayoutPanel.PerformLayout();
            this.flashingWindowFlowLayoutPanel.ResumeLayout(false);
            this.flashingWindowFlowLayoutPanel.PerformLayout();
            this.flashingFlowLayoutPanel.ResumeLayout(false);
            this.flashingFlowLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flashingIntervalTrackBar)).EndInit();
            this.flashingColorsFlowLayoutPanel.ResumeLayout(false);
            this.flashingColorsFlowLayoutPanel.PerformLayout();
            this.injuredPixelsFlowLayoutPanel.ResumeLayout(false);
            this.injuredPixelsFlowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private TableLayoutPanel settingsTableLayoutPanel;
        private FlowLayoutPanel flashingColorsFlowLayoutPanel;
        private CheckBox flashingColorBlackCheckBox;
        private CheckBox flashingColorWhiteCheckBox;
        private CheckBox flashingColorRedCheckBox;
        private CheckBox flashingColorGreenCheckBox;
        private CheckBox flashingColorBlueCheckBox;
        private FlowLayoutPanel flashingFlowLayoutPanel;
        private Label flashingIntervalLabel;
        private TrackBar flashingIntervalTrackBar;
        private Button pauseResumeFlashingButton;
        private Label flashingColorsLabel;
        private Button closeAppButton;
        private FlowLayoutPanel flashingWindowFlowLayoutPanel;
        private Label windowSizeLabel;
        private ComboBox windowSizeComboBox;
        private CheckBox alwaysOnTopCheckBox;
        private Timer elapsedTimer;
        private Label windowPositionLabel;
        private TextBox windowPositionTextBox;
        private Label instructionsLabel;
        private Label epilepsyWarningLabel;
        private CheckBox flashingColorCustomCheckBox;
        private ColorDialog colorDialog;
        private ToolTip toolTip;
        private Button buttonCloseSettings;
        private FlowLayoutPanel injuredPixelsFlowLayoutPanel;
        private Label injuredPixelsLabel;
        private LinkLabel injuredPixelsLinkLabel;
        private Label flashingWindowLabel;
        private FlowLayoutPanel autoCloseFlowLayoutPanel;
        private CheckBox autoCloseCheckBox;
        private DateTimePicker autoCloseDateTimePicker;
        private Label autoCloseElapsedLabel;
        private Label autoCloseRemainingLabel;
    }
}
