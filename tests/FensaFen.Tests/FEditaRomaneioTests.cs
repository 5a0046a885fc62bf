using System;
using System.Linq;
using System.Windows.Forms;
using Domain.entity;
using Facilities.classes;
using GRBase.classes.MessageBoxExt;
using GRBase.components;
using WebserviceClients;
using Services = WebserviceClients.Services;
using Xunit;

namespace FensaFen.Tests
{
    public class FEditaRomaneioTests
    {
        private static T Controle<T>(Form form, string nome) where T : Control => form.Controls.Find(nome, true).OfType<T>().Single();

        /// <summary>Types a number as the user does: the box's value goes to the slip through its binding.</summary>
        private static void Digita(Form form, string nome, decimal valor)
        {
            var tb = Controle<NumericTextBox>(form, nome);
            tb.Text = valor.ToString();
            Application.DoEvents();
        }

        private static FEditaRomaneio Abre(Romaneio romaneio, bool consulta = false)
        {
            var form = new FEditaRomaneio(romaneio, 0.25m, consulta);
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void MudarOPesoRecalculaLiquidoDescontosPelaTabelaEFrete()
        {
            Tela.Entra();
            var romaneio = Services.Graos.ConsultaRomaneio(Login.SessionId, 401);
            var form = Abre(romaneio);

            Digita(form, "tbPesoBrutoDestino", 44000);

            // 44000 - 15000 = 29000; UMIDADE 16 (tolerance 14, 1.5 per point up to 18): 3% = 870;
            // IMPUREZA 2 (tolerance 1, 1 per point) on 29000 - 870 deducted: 1% of 28130 = 281.
            Assert.Equal(29000, romaneio.PesoLiquidoDestino);
            Assert.Equal(new[] { 870, 281, 0 }, romaneio.DescontosNoDestino.Select(d => d.PesoDesconto).ToArray());
            Assert.Equal(1151, romaneio.PesoDescontadoNoDestino);
            Assert.Equal(27849, romaneio.PesoLiquidoFinalDestino);
            Assert.Equal(27849 - 30100, romaneio.DiferencaPesosLiquidosFinais);

            // Freight on the destination weight: 29000 kg x 45/t = 1305.00; shortfall 30100 - 29000 = 1100
            // beyond the natural 0.25% (75 kg) is 1025 kg at 2.20 = 2255.00, more than the freight.
            Assert.Equal(1305.00m, romaneio.ValorBrutoFrete);
            Assert.Equal(1025, romaneio.PesoBaseDescontoFrete);
            Assert.Equal(-950.00m, romaneio.ValorLiquidoFrete);
            Controle<Button>(form, "btSalvar").PerformClick();
            Assert.Contains("O valor líquido do frete não pode ser negativo!", Tela.Mensagens.Last());
            Assert.NotEqual(DialogResult.OK, form.DialogResult);

            // On the origin weight the freight base is the origin's and no shortfall is charged.
            Controle<RadioButton>(form, "rbFretePesoOrigem").PerformClick();
            Assert.Equal(30100, romaneio.PesoBaseFrete);
            Assert.Equal(0m, romaneio.ValorDescontoFrete);
            Assert.Equal(1354.50m, romaneio.ValorLiquidoFrete);
            form.Close();
        }

        [Fact]
        public void CampoObrigatorioVazioEDocumentoDuplicadoSaoRecusados()
        {
            Tela.Entra();
            int quantos = Servidor.Tabela<Romaneio>("romaneios").Count;
            var romaneio = Services.Graos.ConsultaRomaneio(Login.SessionId, 401);
            romaneio.Id = 0;
            romaneio.NomeDoProdutor = null;
            var form = Abre(romaneio);
            Controle<Button>(form, "btSalvar").PerformClick();
            Assert.Contains("É necessário informar o nome do produtor!", Tela.Mensagens.Last());

            romaneio.NomeDoProdutor = "Agropecuária Campo Bom Ltda";
            Mensagem.Exibidor = (dono, texto, titulo, botoes, icone) => { Tela.Mensagens.Add(texto); return botoes == MessageBoxButtons.OK ? DialogResult.OK : DialogResult.No; };
            Controle<Button>(form, "btSalvar").PerformClick();
            Assert.Contains(Tela.Mensagens, m => m.Contains("Romaneio de origem 5501 já informado no romaneio 401!"));
            Assert.Equal("Corrigir duplicidade(s)!", Tela.Mensagens.Last());
            Assert.Equal(quantos, Servidor.Tabela<Romaneio>("romaneios").Count);
            form.Close();
        }

        [Fact]
        public void EmConsultaNadaEEditavelENaoHaSalvar()
        {
            Tela.Entra();
            var form = Abre(Services.Graos.ConsultaRomaneio(Login.SessionId, 401), consulta: true);
            Assert.False(Controle<Button>(form, "btSalvar").Visible);
            Assert.True(Controle<NumericTextBox>(form, "tbPesoBrutoDestino").ReadOnly);
            Assert.False(Controle<ComboBox>(form, "cbItensDeEstoque").Enabled);
            form.Close();
        }
    }
}
