using System;
using System.Windows.Forms;

namespace Frenzy
{
    /// <summary>
    /// The form that Program.Main runs, so the application's lifetime is tied to it. It opens the
    /// main window with the home screen inside and stays out of sight; closing the main window ends
    /// the program through MDIFrenzy's FormClosing.
    /// </summary>
    public class FrmInicializacao : Form
    {
        public FrmInicializacao()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new System.Drawing.Point(-2000, -2000);
            this.Size = new System.Drawing.Size(1, 1);
            this.Text = "Frenzy";
            this.Shown += new EventHandler(this.FrmInicializacao_Shown);
        }

        private void FrmInicializacao_Shown(object sender, EventArgs e)
        {
            this.Hide();
            MDIFrenzy mdiFrenzy = MDIFrenzySingleton.InstanciarMDIFrenzy();
            FrmHome frmHome = new FrmHome() { MdiParent = mdiFrenzy };
            mdiFrenzy.Show();
            frmHome.Show();
        }
    }
}
