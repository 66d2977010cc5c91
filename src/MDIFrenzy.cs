/*
 * Hosts the main MDI container window at a fixed size, with a dark blue background. Closing asks
 * once for confirmation and then ends the application, and a Windows Forms timer forces a garbage
 * collection every second.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Frenzy
{
    public class MDIFrenzy : Form
    {
        private System.ComponentModel.IContainer components;
        private Timer TimerGC;

        /// <summary>
        /// Static, so every MDIFrenzy instance shares one confirmation flag.
        /// </summary>
        public static bool fechamentoIndireto, jaConfirmouEncerramento;

        public MDIFrenzy() => this.InitializeComponent();

        /// <summary>
        /// The cast assumes the last control is the MdiClient that IsMdiContainer adds; colouring
        /// it gives the area behind child forms the same colour as BackColor.
        /// </summary>
        private void MDIFrenzy_Load(object sender, EventArgs e)
        {
            ((MdiClient)this.Controls[this.Controls.Count - 1]).BackColor = Color.FromArgb(0, 0, 64);
            this.TimerGC.Start();
        }

        public void MDIFrenzy_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Application.Exit raises FormClosing again for open forms. The flag lets that second
            // pass go on closing without asking a second time; calling Application.Exit again there
            // recursed without end under Mono, whose Application.Exit has no re-entry guard.
            if (!jaConfirmouEncerramento)
            {
                if (MessageBox.Show("Deseja realmente sair?", "Finalizar", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    jaConfirmouEncerramento = true;
                    Application.Exit();
                }
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Closes whichever form is active, which raises that form's FormClosing; for this window
        /// that leads to the confirmation prompt.
        /// </summary>
        public static void MDIFrenzy_FormClosing()
        {
            Form.ActiveForm.Close(); 
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs on the UI thread every 1000 ms, because TimerGC is a Windows Forms timer.
        /// </summary>
        private void TimerGC_Tick(object sender, EventArgs e) => GC.Collect();

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIFrenzy));
            this.TimerGC = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            this.TimerGC.Enabled = true;
            this.TimerGC.Interval = 1000;
            this.TimerGC.Tick += new System.EventHandler(this.TimerGC_Tick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0,0,64);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(819, 581);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(835, 620);
            this.MinimumSize = new System.Drawing.Size(835, 620);
            this.Name = "MDIFrenzy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Frenzy";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MDIFrenzy_FormClosing);
            this.Load += new System.EventHandler(this.MDIFrenzy_Load);
            this.ResumeLayout(false);
        }
    }
}
