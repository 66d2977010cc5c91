namespace Frenzy
{
    partial class FrmQtd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQtd));
            this.btnSair = new Bunifu.Framework.UI.BunifuImageButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnInicio = new Bunifu.Framework.UI.BunifuImageButton();
            this.label3 = new System.Windows.Forms.Label();
            this.btnGerar = new Bunifu.Framework.UI.BunifuThinButton2();
            this.btnInfo = new System.Windows.Forms.ToolTip(this.components);
            this.txbQtd = new System.Windows.Forms.MaskedTextBox();
            this.infoQtd = new System.Windows.Forms.ToolTip(this.components);
            this.lblCarregando = new System.Windows.Forms.Label();
            this.progressBar = new Bunifu.Framework.UI.BunifuProgressBar();
            this.TimerProgressBar = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.btnSair)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInicio)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSair
            // 
            this.btnSair.BackColor = System.Drawing.Color.Transparent;
            this.btnSair.Image = ((System.Drawing.Image)(resources.GetObject("btnSair.Image")));
            this.btnSair.ImageActive = null;
            this.btnSair.Location = new System.Drawing.Point(720, 23);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(41, 55);
            this.btnSair.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnSair.TabIndex = 10;
            this.btnSair.TabStop = false;
            this.btnInfo.SetToolTip(this.btnSair, "Sair");
            this.btnSair.Zoom = 10;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox1.Enabled = false;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(29, 23);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 50);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Black", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.Control;
            this.label1.Location = new System.Drawing.Point(81, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 33);
            this.label1.TabIndex = 8;
            this.label1.Text = "Frenzy";
            // 
            // btnInicio
            // 
            this.btnInicio.BackColor = System.Drawing.Color.Transparent;
            this.btnInicio.Image = ((System.Drawing.Image)(resources.GetObject("btnInicio.Image")));
            this.btnInicio.ImageActive = null;
            this.btnInicio.Location = new System.Drawing.Point(669, 30);
            this.btnInicio.Name = "btnInicio";
            this.btnInicio.Size = new System.Drawing.Size(51, 41);
            this.btnInicio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnInicio.TabIndex = 11;
            this.btnInicio.TabStop = false;
            this.btnInfo.SetToolTip(this.btnInicio, "Início");
            this.btnInicio.Zoom = 10;
            this.btnInicio.Click += new System.EventHandler(this.btnInicio_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Century Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.label3.Location = new System.Drawing.Point(231, 242);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(323, 30);
            this.label3.TabIndex = 14;
            this.label3.Text = "Quantos volantes deseja?";
            // 
            // btnGerar
            // 
            this.btnGerar.ActiveBorderThickness = 1;
            this.btnGerar.ActiveCornerRadius = 20;
            this.btnGerar.ActiveFillColor = System.Drawing.Color.Lavender;
            this.btnGerar.ActiveForecolor = System.Drawing.Color.Black;
            this.btnGerar.ActiveLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnGerar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnGerar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGerar.BackgroundImage")));
            this.btnGerar.ButtonText = "Gerar";
            this.btnGerar.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnGerar.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerar.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnGerar.IdleBorderThickness = 1;
            this.btnGerar.IdleCornerRadius = 25;
            this.btnGerar.IdleFillColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnGerar.IdleForecolor = System.Drawing.Color.Black;
            this.btnGerar.IdleLineColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnGerar.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.btnGerar.Location = new System.Drawing.Point(394, 278);
            this.btnGerar.Margin = new System.Windows.Forms.Padding(5);
            this.btnGerar.Name = "btnGerar";
            this.btnGerar.Size = new System.Drawing.Size(82, 44);
            this.btnGerar.TabIndex = 15;
            this.btnGerar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnGerar.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // txbQtd
            // 
            this.txbQtd.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.txbQtd.BeepOnError = true;
            this.txbQtd.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txbQtd.ForeColor = System.Drawing.Color.Red;
            this.txbQtd.Location = new System.Drawing.Point(315, 284);
            this.txbQtd.Mask = "00000";
            this.txbQtd.Name = "txbQtd";
            this.txbQtd.PromptChar = ' ';
            this.txbQtd.Size = new System.Drawing.Size(71, 32);
            this.txbQtd.TabIndex = 19;
            this.txbQtd.Text = "2";
            this.txbQtd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.infoQtd.SetToolTip(this.txbQtd, "Solicite entre 1 e 10 mil volantes.");
            this.txbQtd.ValidatingType = typeof(int);
            // 
            // infoQtd
            // 
            this.infoQtd.IsBalloon = true;
            this.infoQtd.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.infoQtd.ToolTipTitle = "Limite de Quantidade";
            // 
            // lblCarregando
            // 
            this.lblCarregando.AutoSize = true;
            this.lblCarregando.Font = new System.Drawing.Font("Century Gothic", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCarregando.ForeColor = System.Drawing.SystemColors.Control;
            this.lblCarregando.Location = new System.Drawing.Point(297, 412);
            this.lblCarregando.Name = "lblCarregando";
            this.lblCarregando.Size = new System.Drawing.Size(179, 30);
            this.lblCarregando.TabIndex = 20;
            this.lblCarregando.Text = "Carregando...";
            this.lblCarregando.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCarregando.Visible = false;
            // 
            // progressBar
            // 
            this.progressBar.BackColor = System.Drawing.Color.Silver;
            this.progressBar.BorderRadius = 5;
            this.progressBar.ImeMode = System.Windows.Forms.ImeMode.Katakana;
            this.progressBar.Location = new System.Drawing.Point(194, 454);
            this.progressBar.MaximumValue = 100;
            this.progressBar.Name = "progressBar";
            this.progressBar.ProgressColor = System.Drawing.Color.Teal;
            this.progressBar.Size = new System.Drawing.Size(410, 10);
            this.progressBar.TabIndex = 21;
            this.progressBar.Value = 0;
            this.progressBar.Visible = false;
            // 
            // TimerProgressBar
            // 
            this.TimerProgressBar.Tick += new System.EventHandler(this.TimerProgressBar_Tick);
            // 
            // FrmQtd
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(799, 561);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lblCarregando);
            this.Controls.Add(this.txbQtd);
            this.Controls.Add(this.btnGerar);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnInicio);
            this.Controls.Add(this.btnSair);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(799, 561);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(799, 561);
            this.Name = "FrmQtd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Frenzy";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm_GV_Qtd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnSair)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInicio)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Bunifu.Framework.UI.BunifuImageButton btnSair;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private Bunifu.Framework.UI.BunifuImageButton btnInicio;
        private System.Windows.Forms.Label label3;
        private Bunifu.Framework.UI.BunifuThinButton2 btnGerar;
        private System.Windows.Forms.ToolTip btnInfo;
        private System.Windows.Forms.MaskedTextBox txbQtd;
        private System.Windows.Forms.ToolTip infoQtd;
        private System.Windows.Forms.Label lblCarregando;
        private Bunifu.Framework.UI.BunifuProgressBar progressBar;
        private System.Windows.Forms.Timer TimerProgressBar;
    }
}
