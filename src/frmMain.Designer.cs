namespace bDigitalv2
{
    partial class frmMain
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tvArbol = new System.Windows.Forms.TreeView();
            this.Il = new System.Windows.Forms.ImageList(this.components);
            this.bevelLine4 = new Trustbridge.Windows.Controls.BevelLine();
            this.bevelLine3 = new Trustbridge.Windows.Controls.BevelLine();
            this.bevelLine2 = new Trustbridge.Windows.Controls.BevelLine();
            this.bevelLine1 = new Trustbridge.Windows.Controls.BevelLine();
            this.bevelLine5 = new Trustbridge.Windows.Controls.BevelLine();
            this.Sfd = new System.Windows.Forms.SaveFileDialog();
            this.bevelLine6 = new Trustbridge.Windows.Controls.BevelLine();
            this.wbReporte = new System.Windows.Forms.WebBrowser();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsHerramientas = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.pnlDonacion = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnRestaurarTv = new System.Windows.Forms.Button();
            this.tsbBuscar = new System.Windows.Forms.ToolStripSplitButton();
            this.tsmBusqueraPalabras = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbImpresion = new System.Windows.Forms.ToolStripButton();
            this.tsbExp = new System.Windows.Forms.ToolStripButton();
            this.tsbConfig = new System.Windows.Forms.ToolStripButton();
            this.tsbActualizar = new System.Windows.Forms.ToolStripButton();
            this.tsbOpinion = new System.Windows.Forms.ToolStripButton();
            this.tsbSalir = new System.Windows.Forms.ToolStripButton();
            this.tsbAyuda = new System.Windows.Forms.ToolStripSplitButton();
            this.licenciaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmAcerca = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.tsHerramientas.SuspendLayout();
            this.pnlDonacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tvArbol);
            this.panel1.Controls.Add(this.bevelLine4);
            this.panel1.Controls.Add(this.btnRestaurarTv);
            this.panel1.Controls.Add(this.bevelLine3);
            this.panel1.Controls.Add(this.bevelLine2);
            this.panel1.Controls.Add(this.bevelLine1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 52);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(222, 494);
            this.panel1.TabIndex = 2;
            // 
            // tvArbol
            // 
            this.tvArbol.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvArbol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvArbol.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvArbol.ImageIndex = 0;
            this.tvArbol.ImageList = this.Il;
            this.tvArbol.Location = new System.Drawing.Point(0, 4);
            this.tvArbol.Name = "tvArbol";
            this.tvArbol.SelectedImageIndex = 0;
            this.tvArbol.Size = new System.Drawing.Size(218, 439);
            this.tvArbol.TabIndex = 12;
            this.tvArbol.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvArbol_NodeMouseClick);
            // 
            // Il
            // 
            this.Il.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Il.ImageStream")));
            this.Il.TransparentColor = System.Drawing.Color.Transparent;
            this.Il.Images.SetKeyName(0, "book_open.png");
            this.Il.Images.SetKeyName(1, "document_plain.png");
            this.Il.Images.SetKeyName(2, "document_out.png");
            this.Il.Images.SetKeyName(3, "books.png");
            // 
            // bevelLine4
            // 
            this.bevelLine4.Angle = 90;
            this.bevelLine4.BevelLineWidth = 2;
            this.bevelLine4.Blend = true;
            this.bevelLine4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bevelLine4.Location = new System.Drawing.Point(0, 443);
            this.bevelLine4.Name = "bevelLine4";
            this.bevelLine4.Size = new System.Drawing.Size(218, 4);
            this.bevelLine4.TabIndex = 11;
            // 
            // bevelLine3
            // 
            this.bevelLine3.Angle = 90;
            this.bevelLine3.BevelLineWidth = 2;
            this.bevelLine3.Blend = true;
            this.bevelLine3.Dock = System.Windows.Forms.DockStyle.Top;
            this.bevelLine3.Location = new System.Drawing.Point(0, 0);
            this.bevelLine3.Name = "bevelLine3";
            this.bevelLine3.Size = new System.Drawing.Size(218, 4);
            this.bevelLine3.TabIndex = 7;
            // 
            // bevelLine2
            // 
            this.bevelLine2.Angle = 90;
            this.bevelLine2.BevelLineWidth = 2;
            this.bevelLine2.Blend = true;
            this.bevelLine2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bevelLine2.Location = new System.Drawing.Point(0, 490);
            this.bevelLine2.Name = "bevelLine2";
            this.bevelLine2.Size = new System.Drawing.Size(218, 4);
            this.bevelLine2.TabIndex = 6;
            // 
            // bevelLine1
            // 
            this.bevelLine1.Angle = 0;
            this.bevelLine1.BevelLineWidth = 2;
            this.bevelLine1.Blend = true;
            this.bevelLine1.Dock = System.Windows.Forms.DockStyle.Right;
            this.bevelLine1.Location = new System.Drawing.Point(218, 0);
            this.bevelLine1.Name = "bevelLine1";
            this.bevelLine1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.bevelLine1.Size = new System.Drawing.Size(4, 494);
            this.bevelLine1.TabIndex = 3;
            // 
            // bevelLine5
            // 
            this.bevelLine5.Angle = 90;
            this.bevelLine5.BevelLineWidth = 2;
            this.bevelLine5.Blend = true;
            this.bevelLine5.Dock = System.Windows.Forms.DockStyle.Top;
            this.bevelLine5.Location = new System.Drawing.Point(222, 52);
            this.bevelLine5.Name = "bevelLine5";
            this.bevelLine5.Size = new System.Drawing.Size(579, 4);
            this.bevelLine5.TabIndex = 3;
            // 
            // Sfd
            // 
            this.Sfd.DefaultExt = "html";
            this.Sfd.Filter = "Archivos html |*.html";
            this.Sfd.OverwritePrompt = false;
            this.Sfd.Title = "Exportar como documento";
            this.Sfd.FileOk += new System.ComponentModel.CancelEventHandler(this.Sfd_FileOk);
            // 
            // bevelLine6
            // 
            this.bevelLine6.Angle = 90;
            this.bevelLine6.BevelLineWidth = 2;
            this.bevelLine6.Blend = true;
            this.bevelLine6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bevelLine6.Location = new System.Drawing.Point(222, 542);
            this.bevelLine6.Name = "bevelLine6";
            this.bevelLine6.Size = new System.Drawing.Size(579, 4);
            this.bevelLine6.TabIndex = 4;
            // 
            // wbReporte
            // 
            this.wbReporte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbReporte.IsWebBrowserContextMenuEnabled = false;
            this.wbReporte.Location = new System.Drawing.Point(222, 56);
            this.wbReporte.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbReporte.Name = "wbReporte";
            this.wbReporte.Size = new System.Drawing.Size(579, 486);
            this.wbReporte.TabIndex = 5;
            this.wbReporte.WebBrowserShortcutsEnabled = false;
            this.wbReporte.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbReporte_DocumentCompleted_1);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.statusStrip1.Location = new System.Drawing.Point(0, 546);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(801, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tsHerramientas
            // 
            this.tsHerramientas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tsHerramientas.CanOverflow = false;
            this.tsHerramientas.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsHerramientas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbBuscar,
            this.tsbImpresion,
            this.tsbExp,
            this.toolStripSeparator4,
            this.tsbConfig,
            this.tsbActualizar,
            this.tsbOpinion,
            this.tsbSalir,
            this.toolStripSeparator6,
            this.tsbAyuda});
            this.tsHerramientas.Location = new System.Drawing.Point(0, 0);
            this.tsHerramientas.Name = "tsHerramientas";
            this.tsHerramientas.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsHerramientas.Size = new System.Drawing.Size(801, 52);
            this.tsHerramientas.Stretch = true;
            this.tsHerramientas.TabIndex = 0;
            this.tsHerramientas.Text = "toolStrip1";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 52);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 52);
            // 
            // pnlDonacion
            // 
            this.pnlDonacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDonacion.BackColor = System.Drawing.SystemColors.Info;
            this.pnlDonacion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDonacion.Controls.Add(this.label2);
            this.pnlDonacion.Controls.Add(this.label1);
            this.pnlDonacion.Controls.Add(this.pictureBox1);
            this.pnlDonacion.Location = new System.Drawing.Point(436, 503);
            this.pnlDonacion.Name = "pnlDonacion";
            this.pnlDonacion.Size = new System.Drawing.Size(361, 34);
            this.pnlDonacion.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(238, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "¿Te gustaría contribuir realizando una donación?";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(271, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "¡Haz clic aquí!";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::bDigitalv2.Properties.Resources.money2;
            this.pictureBox1.Location = new System.Drawing.Point(9, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // btnRestaurarTv
            // 
            this.btnRestaurarTv.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnRestaurarTv.Enabled = false;
            this.btnRestaurarTv.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRestaurarTv.Image = global::bDigitalv2.Properties.Resources.find_previous;
            this.btnRestaurarTv.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRestaurarTv.Location = new System.Drawing.Point(0, 447);
            this.btnRestaurarTv.Name = "btnRestaurarTv";
            this.btnRestaurarTv.Size = new System.Drawing.Size(218, 43);
            this.btnRestaurarTv.TabIndex = 10;
            this.btnRestaurarTv.Text = "Restaurar a la vista de árbol normal";
            this.btnRestaurarTv.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRestaurarTv.UseVisualStyleBackColor = true;
            this.btnRestaurarTv.Click += new System.EventHandler(this.btnRestaurarTv_Click);
            // 
            // tsbBuscar
            // 
            this.tsbBuscar.BackColor = System.Drawing.Color.Transparent;
            this.tsbBuscar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmBusqueraPalabras});
            this.tsbBuscar.Image = ((System.Drawing.Image)(resources.GetObject("tsbBuscar.Image")));
            this.tsbBuscar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbBuscar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBuscar.Name = "tsbBuscar";
            this.tsbBuscar.Size = new System.Drawing.Size(75, 49);
            this.tsbBuscar.Text = "&Búsquedas";
            this.tsbBuscar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbBuscar.ButtonClick += new System.EventHandler(this.tsbBuscar_ButtonClick);
            // 
            // tsmBusqueraPalabras
            // 
            this.tsmBusqueraPalabras.Image = global::bDigitalv2.Properties.Resources.messages;
            this.tsmBusqueraPalabras.Name = "tsmBusqueraPalabras";
            this.tsmBusqueraPalabras.Size = new System.Drawing.Size(191, 22);
            this.tsmBusqueraPalabras.Text = "Búsqueda de palabras";
            this.tsmBusqueraPalabras.Click += new System.EventHandler(this.tsmBusqueraPalabras_Click);
            // 
            // tsbImpresion
            // 
            this.tsbImpresion.Enabled = false;
            this.tsbImpresion.Image = ((System.Drawing.Image)(resources.GetObject("tsbImpresion.Image")));
            this.tsbImpresion.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbImpresion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbImpresion.Name = "tsbImpresion";
            this.tsbImpresion.Size = new System.Drawing.Size(49, 49);
            this.tsbImpresion.Text = "&Imprimir";
            this.tsbImpresion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbImpresion.Click += new System.EventHandler(this.tsbImpresion_Click);
            // 
            // tsbExp
            // 
            this.tsbExp.Enabled = false;
            this.tsbExp.Image = ((System.Drawing.Image)(resources.GetObject("tsbExp.Image")));
            this.tsbExp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbExp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExp.Name = "tsbExp";
            this.tsbExp.Size = new System.Drawing.Size(53, 49);
            this.tsbExp.Text = "&Exportar";
            this.tsbExp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbExp.Click += new System.EventHandler(this.tsbExp_Click);
            // 
            // tsbConfig
            // 
            this.tsbConfig.Image = ((System.Drawing.Image)(resources.GetObject("tsbConfig.Image")));
            this.tsbConfig.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbConfig.Name = "tsbConfig";
            this.tsbConfig.Size = new System.Drawing.Size(88, 49);
            this.tsbConfig.Text = "&Configuraciones";
            this.tsbConfig.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbConfig.Click += new System.EventHandler(this.tsbConfig_Click);
            // 
            // tsbActualizar
            // 
            this.tsbActualizar.Image = ((System.Drawing.Image)(resources.GetObject("tsbActualizar.Image")));
            this.tsbActualizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbActualizar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbActualizar.Name = "tsbActualizar";
            this.tsbActualizar.Size = new System.Drawing.Size(84, 49);
            this.tsbActualizar.Text = "&Actualizaciones";
            this.tsbActualizar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbActualizar.Click += new System.EventHandler(this.tsbActualizar_Click);
            // 
            // tsbOpinion
            // 
            this.tsbOpinion.Image = ((System.Drawing.Image)(resources.GetObject("tsbOpinion.Image")));
            this.tsbOpinion.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbOpinion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpinion.Name = "tsbOpinion";
            this.tsbOpinion.Size = new System.Drawing.Size(60, 49);
            this.tsbOpinion.Text = "Tu opinión";
            this.tsbOpinion.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbOpinion.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // tsbSalir
            // 
            this.tsbSalir.Image = ((System.Drawing.Image)(resources.GetObject("tsbSalir.Image")));
            this.tsbSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSalir.Name = "tsbSalir";
            this.tsbSalir.Size = new System.Drawing.Size(36, 49);
            this.tsbSalir.Text = "Salir";
            this.tsbSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSalir.Click += new System.EventHandler(this.tsbSalir_Click);
            // 
            // tsbAyuda
            // 
            this.tsbAyuda.BackColor = System.Drawing.Color.Transparent;
            this.tsbAyuda.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.licenciaToolStripMenuItem,
            this.toolStripMenuItem1,
            this.tsmAcerca});
            this.tsbAyuda.ForeColor = System.Drawing.Color.Black;
            this.tsbAyuda.Image = ((System.Drawing.Image)(resources.GetObject("tsbAyuda.Image")));
            this.tsbAyuda.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbAyuda.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAyuda.Name = "tsbAyuda";
            this.tsbAyuda.Size = new System.Drawing.Size(54, 49);
            this.tsbAyuda.Text = "Ayuda";
            this.tsbAyuda.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // licenciaToolStripMenuItem
            // 
            this.licenciaToolStripMenuItem.Name = "licenciaToolStripMenuItem";
            this.licenciaToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.licenciaToolStripMenuItem.Text = "Licencia";
            this.licenciaToolStripMenuItem.Click += new System.EventHandler(this.licenciaToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(203, 6);
            // 
            // tsmAcerca
            // 
            this.tsmAcerca.Name = "tsmAcerca";
            this.tsmAcerca.Size = new System.Drawing.Size(206, 22);
            this.tsmAcerca.Text = "Acerca de este programa";
            this.tsmAcerca.Click += new System.EventHandler(this.tsmAcerca_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(801, 568);
            this.Controls.Add(this.pnlDonacion);
            this.Controls.Add(this.wbReporte);
            this.Controls.Add(this.bevelLine6);
            this.Controls.Add(this.bevelLine5);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tsHerramientas);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(809, 602);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Biblia Digital v2";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.panel1.ResumeLayout(false);
            this.tsHerramientas.ResumeLayout(false);
            this.tsHerramientas.PerformLayout();
            this.pnlDonacion.ResumeLayout(false);
            this.pnlDonacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsHerramientas;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Panel panel1;
        private Trustbridge.Windows.Controls.BevelLine bevelLine1;
        private Trustbridge.Windows.Controls.BevelLine bevelLine3;
        private Trustbridge.Windows.Controls.BevelLine bevelLine2;
        public System.Windows.Forms.TreeView tvArbol;
        private Trustbridge.Windows.Controls.BevelLine bevelLine4;
        public System.Windows.Forms.Button btnRestaurarTv;
        private Trustbridge.Windows.Controls.BevelLine bevelLine5;

        public bool tvContieneResultados = false;
        private System.Windows.Forms.SaveFileDialog Sfd;
        private System.Windows.Forms.ImageList Il;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbConfig;
        private System.Windows.Forms.ToolStripButton tsbActualizar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSplitButton tsbAyuda;
        private System.Windows.Forms.ToolStripSplitButton tsbBuscar;
        private System.Windows.Forms.ToolStripMenuItem tsmBusqueraPalabras;
        private System.Windows.Forms.ToolStripMenuItem licenciaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmAcerca;
        public System.Windows.Forms.ToolStripButton tsbImpresion;
        public System.Windows.Forms.ToolStripButton tsbExp;
        private Trustbridge.Windows.Controls.BevelLine bevelLine6;
        public System.Windows.Forms.WebBrowser wbReporte;
        private System.Windows.Forms.ToolStripButton tsbOpinion;
        private System.Windows.Forms.ToolStripButton tsbSalir;
        private System.Windows.Forms.Panel pnlDonacion;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
