namespace bDigitalv2
{
    partial class frmBusquedaLoc
    {
        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.lblLibro = new System.Windows.Forms.Label();
            this.cmbLibro = new System.Windows.Forms.ComboBox();
            this.lblCapitulo = new System.Windows.Forms.Label();
            this.nudCapitulo = new System.Windows.Forms.NumericUpDown();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudCapitulo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLibro
            // 
            this.lblLibro.AutoSize = true;
            this.lblLibro.Location = new System.Drawing.Point(12, 15);
            this.lblLibro.Name = "lblLibro";
            this.lblLibro.Size = new System.Drawing.Size(33, 13);
            this.lblLibro.TabIndex = 0;
            this.lblLibro.Text = "Libro:";
            // 
            // cmbLibro
            // 
            this.cmbLibro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLibro.Location = new System.Drawing.Point(80, 12);
            this.cmbLibro.Name = "cmbLibro";
            this.cmbLibro.Size = new System.Drawing.Size(180, 21);
            this.cmbLibro.TabIndex = 1;
            this.cmbLibro.SelectedIndexChanged += new System.EventHandler(this.cmbLibro_SelectedIndexChanged);
            // 
            // lblCapitulo
            // 
            this.lblCapitulo.AutoSize = true;
            this.lblCapitulo.Location = new System.Drawing.Point(12, 44);
            this.lblCapitulo.Name = "lblCapitulo";
            this.lblCapitulo.Size = new System.Drawing.Size(50, 13);
            this.lblCapitulo.TabIndex = 2;
            this.lblCapitulo.Text = "Capítulo:";
            // 
            // nudCapitulo
            // 
            this.nudCapitulo.Location = new System.Drawing.Point(80, 42);
            this.nudCapitulo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCapitulo.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCapitulo.Name = "nudCapitulo";
            this.nudCapitulo.Size = new System.Drawing.Size(60, 21);
            this.nudCapitulo.TabIndex = 3;
            this.nudCapitulo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(104, 76);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(75, 25);
            this.btnBuscar.TabIndex = 4;
            this.btnBuscar.Text = "&Buscar";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(185, 76);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 25);
            this.btnCancelar.TabIndex = 5;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseVisualStyleBackColor = true;
            // 
            // frmBusquedaLoc
            // 
            this.AcceptButton = this.btnBuscar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(272, 113);
            this.Controls.Add(this.lblLibro);
            this.Controls.Add(this.cmbLibro);
            this.Controls.Add(this.lblCapitulo);
            this.Controls.Add(this.nudCapitulo);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.btnCancelar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBusquedaLoc";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Búsqueda por ubicación";
            ((System.ComponentModel.ISupportInitialize)(this.nudCapitulo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblLibro;
        internal System.Windows.Forms.ComboBox cmbLibro;
        private System.Windows.Forms.Label lblCapitulo;
        internal System.Windows.Forms.NumericUpDown nudCapitulo;
        internal System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.Button btnCancelar;
    }
}
