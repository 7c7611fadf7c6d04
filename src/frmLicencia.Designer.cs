namespace bDigitalv2
{
    partial class frmLicencia
    {
        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.txtLicencia = new System.Windows.Forms.TextBox();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtLicencia
            // 
            this.txtLicencia.BackColor = System.Drawing.SystemColors.Window;
            this.txtLicencia.Location = new System.Drawing.Point(12, 12);
            this.txtLicencia.Multiline = true;
            this.txtLicencia.Name = "txtLicencia";
            this.txtLicencia.ReadOnly = true;
            this.txtLicencia.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLicencia.Size = new System.Drawing.Size(410, 180);
            this.txtLicencia.TabIndex = 1;
            this.txtLicencia.Text = "Biblia Digital v2 es un programa gratuito.\r\n\r\nPuedes usarlo, copiarlo y repartirlo sin costo alguno, siempre que no lo vendas y que lo entregues completo y sin cambios.\r\n\r\nEl texto bíblico es la versión Reina-Valera 1909, de dominio público.\r\n\r\nEl programa se entrega tal como está, sin garantía de ninguna clase. El autor no responde por ningún daño que resulte de su uso.";
            // 
            // btnAceptar
            // 
            this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAceptar.Location = new System.Drawing.Point(347, 202);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(75, 25);
            this.btnAceptar.TabIndex = 0;
            this.btnAceptar.Text = "&Aceptar";
            this.btnAceptar.UseVisualStyleBackColor = true;
            // 
            // frmLicencia
            // 
            this.AcceptButton = this.btnAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 239);
            this.Controls.Add(this.txtLicencia);
            this.Controls.Add(this.btnAceptar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLicencia";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Licencia";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtLicencia;
        private System.Windows.Forms.Button btnAceptar;
    }
}
