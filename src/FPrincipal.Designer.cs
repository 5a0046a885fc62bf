namespace FensaFen
{
    partial class FPrincipal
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
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mnGraos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnMovimentacaoDeGraos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnListaCargas = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnGraos});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1280, 24);
            this.menuStrip.TabIndex = 0;
            // 
            // mnGraos
            // 
            this.mnGraos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnMovimentacaoDeGraos,
            this.mnListaCargas});
            this.mnGraos.Name = "mnGraos";
            this.mnGraos.Size = new System.Drawing.Size(50, 20);
            this.mnGraos.Text = "Grãos";
            // 
            // mnMovimentacaoDeGraos
            // 
            this.mnMovimentacaoDeGraos.Name = "mnMovimentacaoDeGraos";
            this.mnMovimentacaoDeGraos.Size = new System.Drawing.Size(320, 22);
            this.mnMovimentacaoDeGraos.Text = "059 - Movimentação de grãos";
            this.mnMovimentacaoDeGraos.Click += new System.EventHandler(this.mnMovimentacaoDeGraos_Click);
            // 
            // mnListaCargas
            // 
            this.mnListaCargas.Name = "mnListaCargas";
            this.mnListaCargas.Size = new System.Drawing.Size(320, 22);
            this.mnListaCargas.Text = "049 - Cargas de grãos";
            this.mnListaCargas.Click += new System.EventHandler(this.mnListaCargas_Click);
            // 
            // FPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FPrincipal";
            this.Text = "FensaFen - Grãos";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem mnGraos;
        private System.Windows.Forms.ToolStripMenuItem mnMovimentacaoDeGraos;
        private System.Windows.Forms.ToolStripMenuItem mnListaCargas;
    }
}
