/*
 * A borderless, centred closing splash: loading it starts a one-second timer, and the tick handler
 * stops that timer, sets the exit flag and calls Application.Exit, so the application ends about
 * three seconds after the splash first opens.
 */
using System;
using System.Windows.Forms;

namespace SelmeLor
{
    /// <summary>
    /// The splash shown while the application closes. Its timer counts ticks in End_t, shared by
    /// every instance; at the third tick it ends the application.
    /// </summary>
    public partial class EndSplash : Form
    {
        private static int end_t;

        public int End_t
        {
            get { return end_t; }
        }

        public EndSplash()
        {
            InitializeComponent();
        }

        private void EndSplash_Load(object sender, EventArgs e)
        {
            this.timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            end_t++;
            // Ticks one and two only raise the count; the third stops the timer before exiting, so
            // no later tick runs the exit again.
            if (end_t == 3)
            {
                this.timer1.Stop();
                // Set as mnuExit_Click does, so that the main window's FormClosing does not prompt again.
                Global.GetExitFlag = 2;
                Application.Exit();
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblEnd = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblEnd
            // 
            this.lblEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Text = "Thank you. Closing the application...";
            this.lblEnd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // EndSplash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(381, 284);
            this.Controls.Add(this.lblEnd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "EndSplash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.EndSplash_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.Timer timer1;
    }
}
