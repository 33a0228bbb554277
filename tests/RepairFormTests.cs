namespace PixelHealer.Tests
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// Drives the flashing window and its settings window as the program joins them: the settings
    /// window is the one the flashing window creates, and its controls are found by their Name.
    /// </summary>
    public sealed class RepairFormTests : IDisposable
    {
        private readonly RepairForm repairForm;
        private readonly RepairSettingsForm settingsForm;

        public RepairFormTests()
        {
            this.repairForm = new RepairForm();
            this.repairForm.Show();
            // Single fails the test unless exactly one settings window is owned.
            this.settingsForm = this.repairForm.OwnedForms.OfType<RepairSettingsForm>().Single();
            // The settings window opens from the Shown handler, which needs messages pumped. Up to
            // 5 seconds are allowed.
            PumpUntil(() => this.settingsForm.Visible, 5000);
        }

        public void Dispose()
        {
            // Tests that close the program leave the window disposed, so it is closed only when
            // still alive.
            if (!this.repairForm.IsDisposed)
                this.repairForm.Close();
        }

        #region Helpers

        private T Find<T>(string name) where T : Control
        {
            // The search goes through nested containers. Single requires each name to be unique on
            // the settings window.
            return (T)this.settingsForm.Controls.Find(name, true).Single();
        }

        // Raises a control's event the way a click or a key press does, so the designer's handlers run.
        private static void Raise(Control control, string onMethodName, EventArgs e)
        {
            // The handler is chosen by the exact argument type, so KeyEventArgs reaches
            // OnKeyDown(KeyEventArgs). With no match GetMethod returns null and the call fails the
            // test.
            control.GetType().GetMethod(onMethodName, BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Returns quietly on timeout, and callers assert afterwards. With a condition that is
        /// never true it simply pumps for the given time.
        /// </summary>
        private static void PumpUntil(Func<bool> condition, int milliseconds)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            while (!condition() && stopwatch.ElapsedMilliseconds < milliseconds)
            {
                // The flashing and closing timers tick on this thread only while messages are
                // dispatched.
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        #endregion

        [Fact]
        public void StartShowsSettingsOverTheFlashingWindowWithItsRealState()
        {
            Assert.True(this.settingsForm.Visible);
            Assert.Same(this.repairForm, this.settingsForm.Owner);
            Assert.True(this.repairForm.TopMost);
            Assert.Equal("100x100", this.Find<TextBox>("windowPositionTextBox").Text);
            Assert.Equal("250x250", this.Find<ComboBox>("windowSizeComboBox").Text);
            Assert.Equal("Flashing Interval: 45ms", this.Find<Label>("flashingIntervalLabel").Text);
            // 45 is the interval the designer gives the timer.
            Assert.Equal(45, this.Find<TrackBar>("flashingIntervalTrackBar").Value);
            Assert.Equal("Start Flashing", this.Find<Button>("pauseResumeFlashingButton").Text);
            Assert.False(this.Find<TrackBar>("flashingIntervalTrackBar").Visible);
            Assert.False(this.repairForm.FlashingTimer.Enabled);
            Assert.Equal("Elapsed: 00:00:00", this.Find<Label>("autoCloseElapsedLabel").Text);
        }

        [Fact]
        public void ButtonStartsAndPausesFlashingThroughTheColours()
        {
            Button button = this.Find<Button>("pauseResumeFlashingButton");
            button.PerformClick();
            Assert.True(this.repairForm.FlashingTimer.Enabled);
            Assert.True(this.repairForm.FlashingStopwatch.IsRunning);
            Assert.Equal("Pause Flashing", button.Text);
            Assert.True(this.Find<TrackBar>("flashingIntervalTrackBar").Visible);
            // Nothing changes before the first tick, and that tick moves from index 0 to 1, which
            // is white.
            Assert.Equal(Color.Black.ToArgb(), this.repairForm.BackColor.ToArgb());
            PumpUntil(() => this.repairForm.BackColor.ToArgb() != Color.Black.ToArgb(), 2000);
            Assert.Equal(Color.White.ToArgb(), this.repairForm.BackColor.ToArgb());

            button.PerformClick();
            Assert.False(this.repairForm.FlashingTimer.Enabled);
            Assert.False(this.repairForm.FlashingStopwatch.IsRunning);
            Assert.Equal("Start Flashing", button.Text);
            Assert.False(this.Find<Label>("flashingIntervalLabel").Visible);
        }

        [Fact]
        public void IntervalSliderSetsTheTimerAndTheLabel()
        {
            TrackBar trackBar = this.Find<TrackBar>("flashingIntervalTrackBar");
            trackBar.Value = 200;
            Raise(trackBar, "OnScroll", EventArgs.Empty);
            Assert.Equal(200, this.repairForm.FlashingTimer.Interval);
            Assert.Equal("Flashing Interval: 200ms", this.Find<Label>("flashingIntervalLabel").Text);
        }

        [Fact]
        public void OnlyCheckedColoursFlashAndNoneIsHarmless()
        {
            foreach (string name in new string[] { "flashingColorBlackCheckBox", "flashingColorWhiteCheckBox", "flashingColorGreenCheckBox", "flashingColorBlueCheckBox" })
                this.Find<CheckBox>(name).Checked = false;
            // With only red left the list has one colour: (i + 1) % 1 is always 0.
            this.repairForm.FlashingTimer.Interval = 1;
            this.repairForm.ToggleFlashing();
            PumpUntil(() => this.repairForm.BackColor.ToArgb() != Color.Black.ToArgb(), 2000);
            // The extra 100 ms lets several ticks pass, to show red stays.
            PumpUntil(() => false, 100);
            Assert.Equal(Color.Red.ToArgb(), this.repairForm.BackColor.ToArgb());

            // Clearing the last box empties the list. Ticks then return early, so the colour stays
            // and the timer keeps running.
            this.Find<CheckBox>("flashingColorRedCheckBox").Checked = false;
            PumpUntil(() => false, 100);
            Assert.Equal(Color.Red.ToArgb(), this.repairForm.BackColor.ToArgb());
            Assert.True(this.repairForm.FlashingTimer.Enabled);
        }

        [Fact]
        public void PositionBoxMovesTheWindowAndRefusesBadText()
        {
            TextBox positionTextBox = this.Find<TextBox>("windowPositionTextBox");
            positionTextBox.Text = "300x200";
            KeyEventArgs enter = new KeyEventArgs(Keys.Enter);
            Raise(positionTextBox, "OnKeyDown", enter);
            // SuppressKeyPress is set only when the text was applied.
            Assert.True(enter.SuppressKeyPress);
            Assert.Equal(new Point(300, 200), this.repairForm.Location);

            // "300x" splits into "300" and an empty part that does not parse. "1x2x3" has three
            // parts.
            foreach (string text in new string[] { "abc", "300x", "1x2x3" })
            {
                positionTextBox.Text = text;
                enter = new KeyEventArgs(Keys.Enter);
                Raise(positionTextBox, "OnKeyDown", enter);
                Assert.False(enter.SuppressKeyPress);
                Assert.Equal(new Point(300, 200), this.repairForm.Location);
                // Refused text is replaced with the last applied position.
                Assert.Equal("300x200", positionTextBox.Text);
            }
        }

        [Fact]
        public void SizePresetAndTypedSizeResizeAndBadSizesAreRefused()
        {
            ComboBox sizeComboBox = this.Find<ComboBox>("windowSizeComboBox");
            // Choosing a preset resizes at once, without Enter.
            sizeComboBox.SelectedIndex = sizeComboBox.Items.IndexOf("50x50");
            Assert.Equal(new Size(50, 50), this.repairForm.Size);

            sizeComboBox.Text = "120x80";
            Raise(sizeComboBox, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Assert.Equal(new Size(120, 80), this.repairForm.Size);

            foreach (string text in new string[] { "0x5", "5x-1", "big" })
            {
                sizeComboBox.Text = text;
                Raise(sizeComboBox, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal(new Size(120, 80), this.repairForm.Size);
                Assert.Equal("120x80", sizeComboBox.Text);
            }
        }

        [Fact]
        public void AlwaysOnTopBoxSetsTheFlashingWindowTopMost()
        {
            CheckBox alwaysOnTopCheckBox = this.Find<CheckBox>("alwaysOnTopCheckBox");
            alwaysOnTopCheckBox.Checked = false;
            Assert.False(this.repairForm.TopMost);
            alwaysOnTopCheckBox.Checked = true;
            Assert.True(this.repairForm.TopMost);
        }

        [Fact]
        public void AutoCloseCountsAndClosesTheProgramOnceTheSpanHasPassed()
        {
            CheckBox autoCloseCheckBox = this.Find<CheckBox>("autoCloseCheckBox");
            Label elapsedLabel = this.Find<Label>("autoCloseElapsedLabel");
            Label remainingLabel = this.Find<Label>("autoCloseRemainingLabel");
            DateTimePicker autoCloseDateTimePicker = this.Find<DateTimePicker>("autoCloseDateTimePicker");
            autoCloseCheckBox.Checked = true;
            // Checking the box starts from one hour.
            Assert.Equal(TimeSpan.FromHours(1), this.repairForm.AutomaticClosingTimeSpan);
            autoCloseCheckBox.Checked = false;
            Assert.Equal(TimeSpan.Zero, this.repairForm.AutomaticClosingTimeSpan);
            Assert.Equal(String.Empty, remainingLabel.Text);

            autoCloseCheckBox.Checked = true;
            // Only the time of day counts: 0:00:02 becomes two seconds.
            autoCloseDateTimePicker.Value = new DateTime(2012, 10, 20, 0, 0, 2);
            Assert.Equal(TimeSpan.FromSeconds(2), this.repairForm.AutomaticClosingTimeSpan);
            Assert.Equal("Remaining: 00:00:02", remainingLabel.Text);

            this.repairForm.ToggleFlashing();
            // Lets the stopwatch run briefly, so less than a full minute remains below.
            PumpUntil(() => false, 50);
            // Just under a minute left is rounded up into the minutes, not shown as 60 seconds.
            autoCloseDateTimePicker.Value = new DateTime(2012, 10, 20, 0, 1, 0);
            Assert.Equal("Remaining: 00:01:00", remainingLabel.Text);
            autoCloseDateTimePicker.Value = new DateTime(2012, 10, 20, 0, 0, 2);
            // After one second of flashing, 2 - 1 leaves one second.
            PumpUntil(() => elapsedLabel.Text == "Elapsed: 00:00:01", 3000);
            Assert.Equal("Remaining: 00:00:01", remainingLabel.Text);
            Assert.False(this.repairForm.IsDisposed);
            // Once the span has passed, the program closes itself and the window is disposed.
            PumpUntil(() => this.repairForm.IsDisposed, 3000);
            Assert.True(this.repairForm.IsDisposed);
        }

        [Fact]
        public void EscapeAndCloseSettingsHideTheSettingsAndAClickShowsThemAgain()
        {
            this.repairForm.ToggleFlashing();
            // Escape hides only the settings window, and flashing goes on.
            Raise(this.settingsForm, "OnKeyDown", new KeyEventArgs(Keys.Escape));
            Assert.False(this.settingsForm.Visible);
            Assert.True(this.repairForm.FlashingTimer.Enabled);

            Raise(this.repairForm, "OnClick", EventArgs.Empty);
            Assert.True(this.settingsForm.Visible);
            Assert.Equal("Pause Flashing", this.Find<Button>("pauseResumeFlashingButton").Text);

            this.Find<Button>("buttonCloseSettings").PerformClick();
            Assert.False(this.settingsForm.Visible);
            Assert.False(this.repairForm.IsDisposed);
        }

        [Fact]
        public void CloseButtonClosesTheProgram()
        {
            this.Find<Button>("closeAppButton").PerformClick();
            Assert.True(this.repairForm.IsDisposed);
        }

        [Fact]
        public void OnlyCtrlXClosesTheProgram()
        {
            Raise(this.settingsForm, "OnKeyDown", new KeyEventArgs(Keys.X));
            // Extra modifiers prevent closing: only Control with X closes.
            Raise(this.settingsForm, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Shift | Keys.X));
            Assert.False(this.repairForm.IsDisposed);
            Raise(this.settingsForm, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.X));
            Assert.True(this.repairForm.IsDisposed);
        }

        [Fact]
        public void InjuredPixelsLinkReportsTheUrlThatCouldNotBeOpened()
        {
            LinkLabel linkLabel = this.Find<LinkLabel>("injuredPixelsLinkLabel");
            string report = null;
            using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer())
            {
                // The error box is modal, so it is read and closed from a timer that ticks in its loop.
                closer.Interval = 100;
                closer.Tick += (sender, e) =>
                {
                    // The error box is the only open form that is neither program window.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is RepairForm) && !(f is RepairSettingsForm));
                    if (box == null)
                        return;
                    // Joins all private string fields, so the text is matched wherever the box
                    // keeps it.
                    report = String.Join("|", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box)));
                    box.Close();
                };
                closer.Start();
                // The raise blocks inside the modal box until the timer closes it.
                Raise(linkLabel, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(linkLabel.Links[0]));
            }
            Assert.NotNull(report);
            Assert.Contains("The web page http://www.pixeltools.example/injuredpixels/ could not be opened.", report);
        }
    }
}
