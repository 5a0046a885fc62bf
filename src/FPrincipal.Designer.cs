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
            this.mnCustosEstimadosDeProdutosAgricolas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnRelatorioDeClassificacao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCargasPorLavoura = new System.Windows.Forms.ToolStripMenuItem();
            this.mnDeterminacoesDeUmidade = new System.Windows.Forms.ToolStripMenuItem();
            this.mnRelatorioDeEvolucaoDeColheita = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCustosDeArmazenagem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnTabelasDeCustosDeRecepcao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnClassificacoesDeProdutos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnListaCargas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnFretesDeGraos = new System.Windows.Forms.ToolStripMenuItem();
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
            this.mnRelatorioDeEvolucaoDeColheita,
            this.mnRelatorioDeClassificacao,
            this.mnListaCargas,
            this.mnClassificacoesDeProdutos,
            this.mnCustosDeArmazenagem,
            this.mnTabelasDeCustosDeRecepcao,
            this.mnFretesDeGraos,
            this.mnCargasPorLavoura,
            this.mnDeterminacoesDeUmidade,
            this.mnCustosEstimadosDeProdutosAgricolas});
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
            // mnCustosEstimadosDeProdutosAgricolas
            // 
            this.mnCustosEstimadosDeProdutosAgricolas.Name = "mnCustosEstimadosDeProdutosAgricolas";
            this.mnCustosEstimadosDeProdutosAgricolas.Size = new System.Drawing.Size(320, 22);
            this.mnCustosEstimadosDeProdutosAgricolas.Text = "281 - Custos estimados de produtos agrícolas";
            this.mnCustosEstimadosDeProdutosAgricolas.Click += new System.EventHandler(this.mnCustosEstimadosDeProdutosAgricolas_Click);
            // mnRelatorioDeClassificacao
            // 
            this.mnRelatorioDeClassificacao.Name = "mnRelatorioDeClassificacao";
            this.mnRelatorioDeClassificacao.Size = new System.Drawing.Size(320, 22);
            this.mnRelatorioDeClassificacao.Text = "079 - Relatório de classificação de grãos";
            this.mnRelatorioDeClassificacao.Click += new System.EventHandler(this.mnRelatorioDeClassificacao_Click);
            // mnCargasPorLavoura
            // 
            this.mnCargasPorLavoura.Name = "mnCargasPorLavoura";
            this.mnCargasPorLavoura.Size = new System.Drawing.Size(320, 22);
            this.mnCargasPorLavoura.Text = "226 - Cargas por lavoura";
            this.mnCargasPorLavoura.Click += new System.EventHandler(this.mnCargasPorLavoura_Click);
            // 
            // mnDeterminacoesDeUmidade
            // 
            this.mnDeterminacoesDeUmidade.Name = "mnDeterminacoesDeUmidade";
            this.mnDeterminacoesDeUmidade.Size = new System.Drawing.Size(320, 22);
            this.mnDeterminacoesDeUmidade.Text = "227 - Determinações de umidade";
            this.mnDeterminacoesDeUmidade.Click += new System.EventHandler(this.mnDeterminacoesDeUmidade_Click);
            // mnRelatorioDeEvolucaoDeColheita
            // 
            this.mnRelatorioDeEvolucaoDeColheita.Name = "mnRelatorioDeEvolucaoDeColheita";
            this.mnRelatorioDeEvolucaoDeColheita.Size = new System.Drawing.Size(320, 22);
            this.mnRelatorioDeEvolucaoDeColheita.Text = "107 - Relatório de evolução de colheita";
            this.mnRelatorioDeEvolucaoDeColheita.Click += new System.EventHandler(this.mnRelatorioDeEvolucaoDeColheita_Click);
            // mnCustosDeArmazenagem
            // 
            this.mnCustosDeArmazenagem.Name = "mnCustosDeArmazenagem";
            this.mnCustosDeArmazenagem.Size = new System.Drawing.Size(320, 22);
            this.mnCustosDeArmazenagem.Text = "162 - Custos de recepção e armazenagem de produtos de terceiros";
            this.mnCustosDeArmazenagem.Click += new System.EventHandler(this.mnCustosDeArmazenagem_Click);
            // 
            // mnTabelasDeCustosDeRecepcao
            // 
            this.mnTabelasDeCustosDeRecepcao.Name = "mnTabelasDeCustosDeRecepcao";
            this.mnTabelasDeCustosDeRecepcao.Size = new System.Drawing.Size(320, 22);
            this.mnTabelasDeCustosDeRecepcao.Text = "162 - Tabelas de custos de recepção";
            this.mnTabelasDeCustosDeRecepcao.Click += new System.EventHandler(this.mnTabelasDeCustosDeRecepcao_Click);
            // mnClassificacoesDeProdutos
            // 
            this.mnClassificacoesDeProdutos.Name = "mnClassificacoesDeProdutos";
            this.mnClassificacoesDeProdutos.Size = new System.Drawing.Size(320, 22);
            this.mnClassificacoesDeProdutos.Text = "217 - Classificações de produtos";
            this.mnClassificacoesDeProdutos.Click += new System.EventHandler(this.mnClassificacoesDeProdutos_Click);
            // mnListaCargas
            // 
            this.mnListaCargas.Name = "mnListaCargas";
            this.mnListaCargas.Size = new System.Drawing.Size(320, 22);
            this.mnListaCargas.Text = "049 - Cargas de grãos";
            this.mnListaCargas.Click += new System.EventHandler(this.mnListaCargas_Click);
            // 
            // mnFretesDeGraos
            // 
            this.mnFretesDeGraos.Name = "mnFretesDeGraos";
            this.mnFretesDeGraos.Size = new System.Drawing.Size(320, 22);
            this.mnFretesDeGraos.Text = "Fretes de grãos";
            this.mnFretesDeGraos.Click += new System.EventHandler(this.mnFretesDeGraos_Click);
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
        private System.Windows.Forms.ToolStripMenuItem mnCustosEstimadosDeProdutosAgricolas;
        private System.Windows.Forms.ToolStripMenuItem mnRelatorioDeClassificacao;
        private System.Windows.Forms.ToolStripMenuItem mnCargasPorLavoura;
        private System.Windows.Forms.ToolStripMenuItem mnDeterminacoesDeUmidade;
        private System.Windows.Forms.ToolStripMenuItem mnRelatorioDeEvolucaoDeColheita;
        private System.Windows.Forms.ToolStripMenuItem mnCustosDeArmazenagem;
        private System.Windows.Forms.ToolStripMenuItem mnTabelasDeCustosDeRecepcao;
        private System.Windows.Forms.ToolStripMenuItem mnClassificacoesDeProdutos;
        private System.Windows.Forms.ToolStripMenuItem mnListaCargas;
        private System.Windows.Forms.ToolStripMenuItem mnFretesDeGraos;
    }
}
