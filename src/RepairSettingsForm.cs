/*
 * Mirrors and edits the state of its owner RepairForm: flashing on/off, interval, colors, window
 * position and size, topmost and the auto-close limit. Handlers push each control's value into the
 * owner at once, while the visibility handler pulls the owner's current state back into the
 * controls whenever the window is shown. The designer's elapsed timer ticks every 1000 ms, closes
 * the owner once the auto-close span is exceeded and refreshes the time labels. A user close only
 * hides the window, so one instance is reused for the owner's whole lifetime.
 */
namespace PixelHealer
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Reflection;
    using System.Windows.Forms;
    using Torlevex.Reuse.WinForms.WinForms;
    using Torlevex.Reuse.WinForms.Drawing;

    public partial class RepairSettingsForm : Form
    {
        public RepairSettingsForm(RepairForm ownerRepairForm)
        {
            // Set before InitializeComponent so the designer's font-based auto scaling lays out
            // the controls for this font.
            this.Font = SystemFonts.MessageBoxFont;
            this.OwnerRepairForm = ownerRepairForm;
            // Making the repair form the Owner keeps this window in front of it and closes it
            // together with it.
            this.Owner = ownerRepairForm;
            InitializeComponent();
        }

        public RepairForm OwnerRepairForm
        { get; set; }

        #region Button/Control Handlers

        /// <summary>
        /// The button names the action a click would take, and the interval slider and its label
        /// are hidden while flashing is paused.
        /// </summary>
        public void DisplayPauseStatus(bool isFlashing)
        {
            this.pauseResumeFlashingButton.Text = isFlashing ? PixelHealer.Properties.Resources.StringPauseFlashing : PixelHealer.Properties.Resources.StringResumeFlashing;
            this.flashingIntervalLabel.Visible = this.flashingIntervalTrackBar.Visible = isFlashing;
        }

        /// <summary>
        /// Both boxes use the same two-number format resource, the position box with Left and Top.
        /// Calling this after every apply replaces rejected input with the values the owner
        /// actually has.
        /// </summary>
        public void DisplayLocationAndSize()
        {
            this.windowPositionTextBox.Text = String.Format(System.Globalization.CultureInfo.CurrentCulture, PixelHealer.Properties.Resources.WindowSizeTextFormat, this.OwnerRepairForm.Left, this.OwnerRepairForm.Top);
            this.windowSizeComboBox.Text = String.Format(System.Globalization.CultureInfo.CurrentCulture, PixelHealer.Properties.Resources.WindowSizeTextFormat, this.OwnerRepairForm.Width, this.OwnerRepairForm.Height);
        }

        /// <summary>
        /// Tag carries the color that UpdateFlashingColorsList reads back. Black gets a gray frame
        /// so its swatch shows against the black form. Only a color built by FromArgb(0, 0, 0)
        /// takes that branch, because a named Color.Black does not compare equal to it.
        /// </summary>
        private static void FinalizeColorCheckBox(CheckBox checkBox, Color color, int imageSize)
        {
            checkBox.Tag = color;
            checkBox.Image = color == Color.FromArgb(0, 0, 0) ? SimpleImagesGenerator.NewFilledAndFramedBitmap(imageSize, imageSize, Brushes.Black, new Pen(Color.FromArgb(70, 70, 70)))
                                                              : SimpleImagesGenerator.NewOneColorBitmap(imageSize, imageSize, color);
        }

        /// <summary>
        /// Runs once on first show. The custom box starts as magenta until it is right-clicked.
        /// </summary>
        private void EventRepairSettingsFormLoad(object sender, EventArgs e)
        {
            int squareSize = 15;
            FinalizeColorCheckBox(this.flashingColorBlackCheckBox, Color.FromArgb(0, 0, 0), squareSize);
            FinalizeColorCheckBox(this.flashingColorWhiteCheckBox, Color.FromArgb(255, 255, 255), squareSize);
            FinalizeColorCheckBox(this.flashingColorRedCheckBox, Color.FromArgb(255, 0, 0), squareSize);
            FinalizeColorCheckBox(this.flashingColorGreenCheckBox, Color.FromArgb(0, 255, 0), squareSize);
            FinalizeColorCheckBox(this.flashingColorBlueCheckBox, Color.FromArgb(0, 0, 255), squareSize);
            FinalizeColorCheckBox(this.flashingColorCustomCheckBox, Color.Magenta, squareSize);
            this.flashingWindowLabel.Font = new Font(this.flashingWindowLabel.Font, FontStyle.Bold);
            this.flashingColorsLabel.Font = new Font(this.flashingColorsLabel.Font, FontStyle.Bold);
        }

        private void EventPauseResumeFlashingButtonClick(object sender, EventArgs e)
        {
            this.OwnerRepairForm.ToggleFlashing();
        }

        // Flash interval slider
        private void EventFlashingIntervalTrackBarScroll(object sender, EventArgs e)
        {
            // The designer limits the slider to 1..1000, so the timer interval is always at least
            // 1 ms. The label shows the value read back from the timer.
            this.OwnerRepairForm.FlashingTimer.Interval = this.flashingIntervalTrackBar.Value;
            this.flashingIntervalLabel.Text = String.Format(System.Globalization.CultureInfo.CurrentCulture, PixelHealer.Properties.Resources.StringFlashingInterval, this.OwnerRepairForm.FlashingTimer.Interval);
        }

        /// <summary>
        /// Updates the repair form's list of enabled colors.
        /// </summary>
        private void UpdateFlashingColorsList()
        {
            // The capacity is only a hint and the list grows if all six boxes are checked. The
            // walk follows the order the boxes were added to the panel (black, white, red, green,
            // blue, custom) and skips the heading label. With nothing checked, an empty array is
            // passed on.
            List<Color> colorList = new List<Color>(5);

            foreach (Control c in this.flashingColorsFlowLayoutPanel.Controls)
            {
                CheckBox checkBox = c as CheckBox;
                if (checkBox != null && checkBox.Checked && checkBox.Tag is Color)
                    colorList.Add((Color)checkBox.Tag);
            }
            this.OwnerRepairForm.UpdateFlashingColorsList(colorList.ToArray());
        }

        // One of the color checkboxes was clicked, so rebuild the form's color list.
        private void EventFlashingColorCheckBoxesCheckedChanged(object sender, EventArgs e)
        {
            UpdateFlashingColorsList();
        }

        // This is the little checkbox that lets us select the custom color.
        private void EventFlashingColorCustomCheckBoxMouseDown(object sender, MouseEventArgs e)
        {
            // Only a right click opens the dialog, while a left click toggles the box as usual.
            // Cancelling the dialog leaves the tag and swatch unchanged.
            if (e.Button == MouseButtons.Right && colorDialog.ShowDialog() == DialogResult.OK)
            {
                this.flashingColorCustomCheckBox.Tag = this.colorDialog.Color;
                // Fill repaints the existing bitmap in place, so the box must be invalidated to
                // redraw it. The new color reaches the owner's list only if the box is checked.
                SimpleImagesGenerator.Fill(this.flashingColorCustomCheckBox.Image, colorDialog.Color);
                this.flashingColorCustomCheckBox.Invalidate(); // update custom image
                UpdateFlashingColorsList();
            }
        }

        private void EventWindowPositionTextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The owner's bool result decides whether the Enter key press is suppressed. The
                // boxes are redisplayed either way.
                e.SuppressKeyPress = this.OwnerRepairForm.ApplyLocationString(this.windowPositionTextBox.Text);
                DisplayLocationAndSize();
            }
        }

        /// <summary>
        /// Picking a preset applies it at once, ignoring the success result.
        /// </summary>
        private void EventWindowSizeComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            this.OwnerRepairForm.ApplySizeString(this.windowSizeComboBox.Text);
            DisplayLocationAndSize();
        }

        private void EventWindowSizeComboBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = this.OwnerRepairForm.ApplySizeString(this.windowSizeComboBox.Text);
                DisplayLocationAndSize();
            }
        }

        private void EventAlwaysOnTopCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            this.OwnerRepairForm.TopMost = this.alwaysOnTopCheckBox.Checked;
        }

        private void SetAutoCloseTimer()
        {
            // Only the picker's time of day is used and its date is ignored, so the default
            // 01:00:00 gives a one-hour limit and 00:00:00 gives TimeSpan.Zero, which the rest of
            // this form treats as auto-close off.
            DateTime autoCloseTime = this.autoCloseDateTimePicker.Value;
            this.OwnerRepairForm.AutomaticClosingTimeSpan = new TimeSpan(autoCloseTime.Hour, autoCloseTime.Minute, autoCloseTime.Second);
            DisplayTimerValues();
        }

        private void DisplayTimerValues()
        {
            TimeSpan elapsedSpan = this.OwnerRepairForm.FlashingStopwatch.Elapsed;
            // Only Hours, Minutes and Seconds are formatted, so any Days part of the span is not
            // shown.
            this.autoCloseElapsedLabel.Text = String.Format(System.Globalization.CultureInfo.CurrentCulture, PixelHealer.Properties.Resources.StringElapsed, elapsedSpan.Hours, elapsedSpan.Minutes, elapsedSpan.Seconds);
            // When a limit is set but already used up, the remaining label keeps its last text
            // until the tick closes the owner.
            if (this.OwnerRepairForm.AutomaticClosingTimeSpan > TimeSpan.Zero)
            {
                TimeSpan remainingSpan = this.OwnerRepairForm.AutomaticClosingTimeSpan - this.OwnerRepairForm.FlashingStopwatch.Elapsed;
                if (remainingSpan > TimeSpan.Zero)
                {
                    // The stopwatch counts whole seconds down from a fraction, so once it is
                    // running the span is rounded up to the next second, carrying into the minutes
                    // and hours: 4.3 s left shows as 5, not 4, and 59.4 s as 00:01:00, not 00:00:60.
                    // Before any time has elapsed the span is exact, so no rounding is added.
                    TimeSpan shownSpan = (this.OwnerRepairForm.FlashingStopwatch.Elapsed == TimeSpan.Zero) ? remainingSpan : remainingSpan + TimeSpan.FromSeconds(1);
                    this.autoCloseRemainingLabel.Text = String.Format(System.Globalization.CultureInfo.CurrentCulture, PixelHealer.Properties.Resources.StringRemaining, shownSpan.Hours, shownSpan.Minutes, shownSpan.Seconds);
                }
            }
            else
                this.autoCloseRemainingLabel.Text = String.Empty;
        }

        private void EventElapsedTimerTick(object sender, EventArgs e)
        {
            // Zero means no limit. Because the check runs once per tick, the owner closes up to
            // about a second after the limit passes, and the labels are refreshed only while this
            // window is visible.
            if (this.OwnerRepairForm.AutomaticClosingTimeSpan != TimeSpan.Zero && this.OwnerRepairForm.FlashingStopwatch.Elapsed > this.OwnerRepairForm.AutomaticClosingTimeSpan)
                this.OwnerRepairForm.Close();
            if (this.Visible)
                DisplayTimerValues();
        }

        private void EventAutoCloseCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            // Unchecking disables auto-close with a zero span, and checking it re-reads the
            // picker.
            if (!this.autoCloseCheckBox.Checked)
            {
                this.OwnerRepairForm.AutomaticClosingTimeSpan = TimeSpan.Zero;
                DisplayTimerValues();
            }
            else
            {
                SetAutoCloseTimer();
            }
        }

        private void EventAutoCloseDateTimePickerValueChanged(object sender, EventArgs e)
        {
            // Picker changes are stored only while auto-close is enabled.
            if (this.autoCloseCheckBox.Checked)
                SetAutoCloseTimer();
        }

        private void EventRepairSettingsFormVisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                DisplayPauseStatus(this.OwnerRepairForm.FlashingTimer.Enabled);
                // TrackBar.Value throws when set outside 1..1000, so the owner's interval must
                // stay within the slider's range.
                this.flashingIntervalTrackBar.Value = this.OwnerRepairForm.FlashingTimer.Interval;
                this.flashingIntervalLabel.Text = String.Format(System.Globalization.CultureInfo.CurrentCulture, PixelHealer.Properties.Resources.StringFlashingInterval, this.OwnerRepairForm.FlashingTimer.Interval);
                DisplayLocationAndSize();
                DisplayTimerValues();
            }
        }

        /// <summary>
        /// The designer turns on KeyPreview, so these keys work whichever control has focus. Ctrl+X
        /// needs Control alone: Ctrl+Shift+X does nothing.
        /// </summary>
        private void EventRepairSettingsFormKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.X:
                    if (e.Modifiers == Keys.Control)
                        this.OwnerRepairForm.Close();
                    break;
            }
        }

        private void EventRepairSettingsFormFormClosing(object sender, FormClosingEventArgs e)
        {
            // Close calls from this form's own handlers also arrive as UserClosing, so Escape and
            // Close Settings hide the window too. Other reasons, such as the owner closing, let it
            // close for real.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.Visible = false;
                e.Cancel = true;
            }
        }

        private void EventButtonCloseSettingsClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void EventInjuredPixelsLinkLabelLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link target is read from the link's tooltip text, so the shown tooltip and the
            // opened address are the same value.
            string url = this.toolTip.GetToolTip(this.injuredPixelsLinkLabel);
            MessageBoxReporter.Invoke(new MethodInvoker(() => Process.Start(url)), this, PixelHealer.Properties.Resources.StringErrorLoadingUrl, url);
        }

        private void EventCloseAppButtonClick(object sender, EventArgs e)
        {
            // Closing the owner also closes this owned window.
            this.OwnerRepairForm.Close();
        }

        #endregion
    }
}
