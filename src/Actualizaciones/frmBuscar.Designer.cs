namespace BibliaDigital.Actualizaciones.BusquedaManual
{
    partial class frmBuscar
    {
        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.lblEstado = new System.Windows.Forms.Label();
            this.lstArchivos = new System.Windows.Forms.ListBox();
            this.btnInstalar = new System.Windows.Forms.Button();
            this.btnCerrar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblEstado
            // 
            this.lblEstado.Location = new System.Drawing.Point(12, 12);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(360, 30);
            this.lblEstado.TabIndex = 0;
            // 
            // lstArchivos
            // 
            this.lstArchivos.Location = new System.Drawing.Point(15, 45);
            this.lstArchivos.Name = "lstArchivos";
            this.lstArchivos.Size = new System.Drawing.Size(357, 108);
            this.lstArchivos.TabIndex = 1;
            // 
            // btnInstalar
            // 
            this.btnInstalar.Enabled = false;
            this.btnInstalar.Location = new System.Drawing.Point(216, 163);
            this.btnInstalar.Name = "btnInstalar";
            this.btnInstalar.Size = new System.Drawing.Size(75, 25);
            this.btnInstalar.TabIndex = 2;
            this.btnInstalar.Text = "&Instalar";
            this.btnInstalar.UseVisualStyleBackColor = true;
            this.btnInstalar.Click += new System.EventHandler(this.btnInstalar_Click);
            // 
            // btnCerrar
            // 
            this.btnCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCerrar.Location = new System.Drawing.Point(297, 163);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(75, 25);
            this.btnCerrar.TabIndex = 3;
            this.btnCerrar.Text = "&Cerrar";
            this.btnCerrar.UseVisualStyleBackColor = true;
            // 
            // frmBuscar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCerrar;
            this.ClientSize = new System.Drawing.Size(384, 200);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.lstArchivos);
            this.Controls.Add(this.btnInstalar);
            this.Controls.Add(this.btnCerrar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBuscar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Buscar actualizaciones";
            this.Load += new System.EventHandler(this.frmBuscar_Load);
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Label lblEstado;
        internal System.Windows.Forms.ListBox lstArchivos;
        internal System.Windows.Forms.Button btnInstalar;
        private System.Windows.Forms.Button btnCerrar;
    }
}
