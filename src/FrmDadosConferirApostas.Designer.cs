namespace Frenzy
{
    partial class FrmDadosConferirApostas
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDadosConferirApostas));
            this.btnInicio = new Bunifu.Framework.UI.BunifuImageButton();
            this.btnSair = new Bunifu.Framework.UI.BunifuImageButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgApostas = new System.Windows.Forms.DataGridView();
            this.Nº = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Volante = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Acertos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtnSalvar = new Bunifu.Framework.UI.BunifuImageButton();
            this.txbVolante = new System.Windows.Forms.MaskedTextBox();
            this.btnConferir = new Bunifu.Framework.UI.BunifuThinButton2();
            this.label3 = new System.Windows.Forms.Label();
            this.infoInsercaoManual = new System.Windows.Forms.ToolTip(this.components);
            this.txbConcurso = new System.Windows.Forms.MaskedTextBox();
            this.btnAdicionar = new Bunifu.Framework.UI.BunifuImageButton();
            this.btnImportar = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.btnInicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSair)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgApostas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSalvar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdicionar)).BeginInit();
            this.SuspendLayout();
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
            this.btnInicio.TabIndex = 15;
            this.btnInicio.TabStop = false;
            this.btnInicio.Zoom = 10;
            this.btnInicio.Click += new System.EventHandler(this.btnInicio_Click);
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
            this.btnSair.TabIndex = 14;
            this.btnSair.TabStop = false;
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
            this.pictureBox1.TabIndex = 13;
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
            this.label1.TabIndex = 12;
            this.label1.Text = "Frenzy";
            // 
            // dgApostas
            // 
            this.dgApostas.AllowUserToAddRows = false;
            this.dgApostas.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.dgApostas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgApostas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgApostas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Nº,
            this.Volante,
            this.Acertos});
            this.dgApostas.Location = new System.Drawing.Point(182, 224);
            this.dgApostas.Name = "dgApostas";
            this.dgApostas.Size = new System.Drawing.Size(419, 260);
            this.dgApostas.TabIndex = 20;
            this.dgApostas.Visible = false;
            // 
            // Nº
            // 
            this.Nº.HeaderText = "Nº";
            this.Nº.Name = "Nº";
            this.Nº.ReadOnly = true;
            this.Nº.Visible = false;
            this.Nº.Width = 30;
            // 
            // Volante
            // 
            this.Volante.HeaderText = "Volante";
            this.Volante.Name = "Volante";
            this.Volante.ReadOnly = true;
            this.Volante.Visible = false;
            this.Volante.Width = 300;
            // 
            // Acertos
            // 
            this.Acertos.HeaderText = "Acertos";
            this.Acertos.Name = "Acertos";
            this.Acertos.ReadOnly = true;
            this.Acertos.Visible = false;
            this.Acertos.Width = 80;
            // 
            // BtnSalvar
            // 
            this.BtnSalvar.BackColor = System.Drawing.Color.Transparent;
            this.BtnSalvar.Enabled = false;
            this.BtnSalvar.Image = ((System.Drawing.Image)(resources.GetObject("BtnSalvar.Image")));
            this.BtnSalvar.ImageActive = null;
            this.BtnSalvar.Location = new System.Drawing.Point(626, 33);
            this.BtnSalvar.Name = "BtnSalvar";
            this.BtnSalvar.Size = new System.Drawing.Size(41, 36);
            this.BtnSalvar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.BtnSalvar.TabIndex = 19;
            this.BtnSalvar.TabStop = false;
            this.BtnSalvar.Zoom = 10;
            this.BtnSalvar.Click += new System.EventHandler(this.BtnSalvar_Click);
            // 
            // txbVolante
            // 
            this.txbVolante.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.txbVolante.BeepOnError = true;
            this.txbVolante.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txbVolante.ForeColor = System.Drawing.Color.Black;
            this.txbVolante.Location = new System.Drawing.Point(152, 154);
            this.txbVolante.Name = "txbVolante";
            this.txbVolante.PromptChar = ' ';
            this.txbVolante.Size = new System.Drawing.Size(421, 29);
            this.txbVolante.TabIndex = 23;
            this.txbVolante.Text = "01 02 03 04 05 06 07 08 09 10 11 12 13 14 15";
            this.infoInsercaoManual.SetToolTip(this.txbVolante, "Digite os números com 2 casas decimais e seperadados por espaço. Exemplo: '01 02 03 04 05...'");
            this.txbVolante.ValidatingType = typeof(int);
            // 
            // btnConferir
            // 
            this.btnConferir.ActiveBorderThickness = 1;
            this.btnConferir.ActiveCornerRadius = 20;
            this.btnConferir.ActiveFillColor = System.Drawing.Color.Lavender;
            this.btnConferir.ActiveForecolor = System.Drawing.Color.Black;
            this.btnConferir.ActiveLineColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnConferir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnConferir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnConferir.BackgroundImage")));
            this.btnConferir.ButtonText = "Conferir";
            this.btnConferir.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnConferir.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConferir.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnConferir.IdleBorderThickness = 1;
            this.btnConferir.IdleCornerRadius = 25;
            this.btnConferir.IdleFillColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnConferir.IdleForecolor = System.Drawing.Color.Black;
            this.btnConferir.IdleLineColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnConferir.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.btnConferir.Location = new System.Drawing.Point(519, 92);
            this.btnConferir.Margin = new System.Windows.Forms.Padding(5);
            this.btnConferir.Name = "btnConferir";
            this.btnConferir.Size = new System.Drawing.Size(82, 44);
            this.btnConferir.TabIndex = 22;
            this.btnConferir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnConferir.Click += new System.EventHandler(this.btnConferir_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Century Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.label3.Location = new System.Drawing.Point(148, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(209, 22);
            this.label3.TabIndex = 21;
            this.label3.Text = "Digitar manualmente:";
            // 
            // infoInsercaoManual
            // 
            this.infoInsercaoManual.AutomaticDelay = 100;
            this.infoInsercaoManual.AutoPopDelay = 10000;
            this.infoInsercaoManual.InitialDelay = 100;
            this.infoInsercaoManual.IsBalloon = true;
            this.infoInsercaoManual.ReshowDelay = 20;
            this.infoInsercaoManual.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.infoInsercaoManual.ToolTipTitle = "Dica";
            // 
            // txbConcurso
            // 
            this.txbConcurso.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.txbConcurso.BeepOnError = true;
            this.txbConcurso.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txbConcurso.ForeColor = System.Drawing.Color.Firebrick;
            this.txbConcurso.Location = new System.Drawing.Point(539, 189);
            this.txbConcurso.Mask = "0000";
            this.txbConcurso.Name = "txbConcurso";
            this.txbConcurso.PromptChar = ' ';
            this.txbConcurso.Size = new System.Drawing.Size(65, 29);
            this.txbConcurso.TabIndex = 26;
            this.txbConcurso.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.infoInsercaoManual.SetToolTip(this.txbConcurso, "O número já preenchido refere-se ao último sorteio.");
            this.txbConcurso.ValidatingType = typeof(int);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.BackColor = System.Drawing.Color.Transparent;
            this.btnAdicionar.Image = ((System.Drawing.Image)(resources.GetObject("btnAdicionar.Image")));
            this.btnAdicionar.ImageActive = null;
            this.btnAdicionar.Location = new System.Drawing.Point(568, 154);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(41, 30);
            this.btnAdicionar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnAdicionar.TabIndex = 24;
            this.btnAdicionar.TabStop = false;
            this.btnAdicionar.Zoom = 10;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // btnImportar
            // 
            this.btnImportar.Location = new System.Drawing.Point(152, 184);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new System.Drawing.Size(103, 22);
            this.btnImportar.TabIndex = 25;
            this.btnImportar.Text = "Importar Planilha...";
            this.btnImportar.UseVisualStyleBackColor = true;
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Century Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.label2.Location = new System.Drawing.Point(436, 193);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 22);
            this.label2.TabIndex = 27;
            this.label2.Text = "Concurso:";
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "openFileDialog";
            // 
            // FrmDadosConferirApostas
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(799, 561);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txbConcurso);
            this.Controls.Add(this.btnImportar);
            this.Controls.Add(this.btnAdicionar);
            this.Controls.Add(this.txbVolante);
            this.Controls.Add(this.btnConferir);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dgApostas);
            this.Controls.Add(this.BtnSalvar);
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
            this.Name = "FrmDadosConferirApostas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmDadosConferirApostas";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmDadosConferirApostas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnInicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSair)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgApostas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSalvar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdicionar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Bunifu.Framework.UI.BunifuImageButton btnInicio;
        private Bunifu.Framework.UI.BunifuImageButton btnSair;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgApostas;
        private Bunifu.Framework.UI.BunifuImageButton BtnSalvar;
        private System.Windows.Forms.MaskedTextBox txbVolante;
        private Bunifu.Framework.UI.BunifuThinButton2 btnConferir;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolTip infoInsercaoManual;
        private Bunifu.Framework.UI.BunifuImageButton btnAdicionar;
        private System.Windows.Forms.Button btnImportar;
        private System.Windows.Forms.MaskedTextBox txbConcurso;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nº;
        private System.Windows.Forms.DataGridViewTextBoxColumn Volante;
        private System.Windows.Forms.DataGridViewTextBoxColumn Acertos;
    }
}
