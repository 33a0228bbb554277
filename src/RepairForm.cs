namespace PixelHealer
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The borderless window that is placed over the dead pixel and flashes the chosen colours.
    /// </summary>
    public partial class RepairForm : Form
    {
        private readonly RepairSettingsForm repairSettingsForm;
        // Black, white, red, green and blue: the colour boxes checked when the settings start.
        private Color[] flashingColors = new Color[] { Color.FromArgb(0, 0, 0), Color.FromArgb(255, 255, 255), Color.FromArgb(255, 0, 0), Color.FromArgb(0, 255, 0), Color.FromArgb(0, 0, 255) };
        private int flashingColorIndex;

        public RepairForm()
        {
            InitializeComponent();
            this.FlashingStopwatch = new Stopwatch();
            this.repairSettingsForm = new RepairSettingsForm(this);
        }

        public Timer FlashingTimer
        {
            get { return this.flashingTimer; }
        }

        // Counts only the time spent flashing; the automatic closing is measured against it.
        public Stopwatch FlashingStopwatch
        { get; private set; }

        // Zero means the window is not closed automatically.
        public TimeSpan AutomaticClosingTimeSpan
        { get; set; }

        #region Flashing

        public void ToggleFlashing()
        {
            this.FlashingTimer.Enabled = !this.FlashingTimer.Enabled;
            if (this.FlashingTimer.Enabled)
                this.FlashingStopwatch.Start();
            else
                this.FlashingStopwatch.Stop();
            this.repairSettingsForm.DisplayPauseStatus(this.FlashingTimer.Enabled);
        }

        public void UpdateFlashingColorsList(Color[] colors)
        {
            this.flashingColors = colors;
        }

        private void EventFlashingTimerTick(object sender, EventArgs e)
        {
            // With every colour box cleared the list is empty and the window keeps its colour.
            if (this.flashingColors.Length == 0)
                return;
            this.flashingColorIndex = (this.flashingColorIndex + 1) % this.flashingColors.Length;
            this.BackColor = this.flashingColors[this.flashingColorIndex];
        }

        #endregion

        #region Position and Size

        public bool ApplyLocationString(string text)
        {
            int left, top;
            if (!TryParseTextPair(text, out left, out top))
                return false;
            this.Location = new Point(left, top);
            return true;
        }

        public bool ApplySizeString(string text)
        {
            int width, height;
            if (!TryParseTextPair(text, out width, out height) || width < 1 || height < 1)
                return false;
            this.Size = new Size(width, height);
            return true;
        }

        /// <summary>
        /// Reads text written in the WindowSizeTextFormat form, such as "100x250".
        /// </summary>
        private static bool TryParseTextPair(string text, out int first, out int second)
        {
            first = second = 0;
            string[] parts = text.Split('x');
            return parts.Length == 2
                && Int32.TryParse(parts[0].Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out first)
                && Int32.TryParse(parts[1].Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out second);
        }

        #endregion

        #region Settings Window

        private void EventRepairFormShown(object sender, EventArgs e)
        {
            this.repairSettingsForm.Show();
        }

        // The settings window only hides when the user closes it, so a click brings it back as it was.
        private void EventRepairFormClick(object sender, EventArgs e)
        {
            this.repairSettingsForm.Show();
        }

        #endregion
    }
}
