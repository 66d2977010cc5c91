using System;
using System.Windows.Forms;

namespace Frenzy
{
    /// <summary>
    /// Home screen: opens the generation screen (FrmQtd) or the checking screen
    /// (FrmDadosConferirApostas) inside the main window.
    /// </summary>
    public class FrmHome : Form
    {
        private System.ComponentModel.IContainer components;
        private Bunifu.Framework.UI.BunifuImageButton btnSair;
        private System.Windows.Forms.Label label1;
        private Bunifu.Framework.UI.BunifuThinButton2 btnGerarVolantes;
        private Bunifu.Framework.UI.BunifuThinButton2 btnConferirApostas;
        private System.Windows.Forms.ToolTip btnInfo;

        public FrmHome() => this.InitializeComponent();

        private void btnGerarVolantes_Click(object sender, EventArgs e)
        {
            Close();
            var f = new FrmQtd { MdiParent = MDIFrenzySingleton.InstanciarMDIFrenzy() };
            f.Show();
        }

        private void btnConferirApostas_Click(object sender, EventArgs e)
        {
            Close();
            var f = new FrmDadosConferirApostas { MdiParent = MDIFrenzySingleton.InstanciarMDIFrenzy() };
            f.Show();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            MDIFrenzy.MDIFrenzy_FormClosing();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSair = new Bunifu.Framework.UI.BunifuImageButton();
            this.label1 = new System.Windows.Forms.Label();
            this.btnGerarVolantes = new Bunifu.Framework.UI.BunifuThinButton2();
            this.btnConferirApostas = new Bunifu.Framework.UI.BunifuThinButton2();
            this.btnInfo = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.btnSair)).BeginInit();
            this.SuspendLayout();
            this.btnSair.BackColor = System.Drawing.Color.Transparent;
            this.btnSair.Location = new System.Drawing.Point(720, 23);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(41, 55);
            this.btnSair.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnSair.TabStop = false;
            this.btnInfo.SetToolTip(this.btnSair, "Sair");
            this.btnSair.Zoom = 10;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Black", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.Control;
            this.label1.Location = new System.Drawing.Point(81, 31);
            this.label1.Name = "label1";
            this.label1.Text = "Frenzy";
            this.ConfigurarBotao(this.btnGerarVolantes, "btnGerarVolantes", "Gerar Volantes", 200);
            this.btnGerarVolantes.Click += new System.EventHandler(this.btnGerarVolantes_Click);
            this.ConfigurarBotao(this.btnConferirApostas, "btnConferirApostas", "Conferir Apostas", 290);
            this.btnConferirApostas.Click += new System.EventHandler(this.btnConferirApostas_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.ClientSize = new System.Drawing.Size(799, 561);
            this.Controls.Add(this.btnConferirApostas);
            this.Controls.Add(this.btnGerarVolantes);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(799, 561);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(799, 561);
            this.Name = "FrmHome";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Frenzy";
            ((System.ComponentModel.ISupportInitialize)(this.btnSair)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Both buttons take the look of FrmQtd's btnGerar.
        /// </summary>
        private void ConfigurarBotao(Bunifu.Framework.UI.BunifuThinButton2 botao, string nome, string texto, int y)
        {
            botao.ActiveFillColor = System.Drawing.Color.Lavender;
            botao.ActiveForecolor = System.Drawing.Color.Black;
            botao.ActiveLineColor = System.Drawing.SystemColors.ActiveCaption;
            botao.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
            botao.ButtonText = texto;
            botao.Font = new System.Drawing.Font("Century Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            botao.IdleCornerRadius = 25;
            botao.IdleFillColor = System.Drawing.SystemColors.ButtonHighlight;
            botao.IdleForecolor = System.Drawing.Color.Black;
            botao.IdleLineColor = System.Drawing.SystemColors.ButtonHighlight;
            botao.Location = new System.Drawing.Point(290, y);
            botao.Name = nome;
            botao.Size = new System.Drawing.Size(220, 54);
        }
    }
}
