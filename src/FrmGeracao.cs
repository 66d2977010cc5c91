using System;
using System.Windows.Forms;

namespace Frenzy
{
    /// <summary>
    /// Opened by FrmQtd after saving: lists the generated tickets read back from the spreadsheet.
    /// </summary>
    public class FrmGeracao : Form
    {
        private System.ComponentModel.IContainer components;
        private Bunifu.Framework.UI.BunifuImageButton btnSair;
        private Bunifu.Framework.UI.BunifuImageButton btnInicio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPlanilha;
        private System.Windows.Forms.DataGridView dgVolantes;
        private System.Windows.Forms.ToolTip btnInfo;

        public FrmGeracao() => this.InitializeComponent();

        private void FrmGeracao_Load(object sender, EventArgs e)
        {
            lblPlanilha.Text = "Volantes gerados, salvos em: " + Arquivo.PlanilhaDeVolantesGerados;
            dgVolantes.DataSource = Arquivo.LerPlanilha(Arquivo.PlanilhaDeVolantesGerados, Arquivo.NomeDaAba);
            dgVolantes.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
        }

        private void btnInicio_Click(object sender, EventArgs e)
        {
            Close();
            var f = new FrmHome { MdiParent = MDIFrenzySingleton.InstanciarMDIFrenzy() };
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
            this.btnInicio = new Bunifu.Framework.UI.BunifuImageButton();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPlanilha = new System.Windows.Forms.Label();
            this.dgVolantes = new System.Windows.Forms.DataGridView();
            this.btnInfo = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.btnSair)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgVolantes)).BeginInit();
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
            this.btnInicio.BackColor = System.Drawing.Color.Transparent;
            this.btnInicio.Location = new System.Drawing.Point(669, 30);
            this.btnInicio.Name = "btnInicio";
            this.btnInicio.Size = new System.Drawing.Size(51, 41);
            this.btnInicio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnInicio.TabStop = false;
            this.btnInfo.SetToolTip(this.btnInicio, "Início");
            this.btnInicio.Zoom = 10;
            this.btnInicio.Click += new System.EventHandler(this.btnInicio_Click);
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Black", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.Control;
            this.label1.Location = new System.Drawing.Point(81, 31);
            this.label1.Name = "label1";
            this.label1.Text = "Frenzy";
            this.lblPlanilha.AutoSize = true;
            this.lblPlanilha.Font = new System.Drawing.Font("Century Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlanilha.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblPlanilha.Location = new System.Drawing.Point(40, 95);
            this.lblPlanilha.Name = "lblPlanilha";
            this.dgVolantes.AllowUserToAddRows = false;
            this.dgVolantes.BackgroundColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.dgVolantes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgVolantes.Location = new System.Drawing.Point(40, 125);
            this.dgVolantes.Name = "dgVolantes";
            this.dgVolantes.ReadOnly = true;
            this.dgVolantes.Size = new System.Drawing.Size(720, 410);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.ClientSize = new System.Drawing.Size(799, 561);
            this.Controls.Add(this.dgVolantes);
            this.Controls.Add(this.lblPlanilha);
            this.Controls.Add(this.btnInicio);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(799, 561);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(799, 561);
            this.Name = "FrmGeracao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Frenzy";
            this.Load += new System.EventHandler(this.FrmGeracao_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnSair)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgVolantes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
