namespace PixelHealer
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class RepairForm : Form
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
            this.flashingTimer = new Timer(this.components);
            this.SuspendLayout();

            //
            // flashingTimer
            //
            this.flashingTimer.Interval = 45;
            this.flashingTimer.Tick += new EventHandler(this.EventFlashingTimerTick);

            //
            // RepairForm
            //
            this.BackColor = Color.Black;
            this.ClientSize = new Size(250, 250);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Location = new Point(100, 100);
            this.Name = "RepairForm";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "PixelHealer";
            this.TopMost = true;
            this.Click += new EventHandler(this.EventRepairFormClick);
            this.Shown += new EventHandler(this.EventRepairFormShown);
            this.ResumeLayout(false);

        }
        #endregion

        private Timer flashingTimer;
    }
}
