using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.entity;
using GRBase.components;
using WebserviceClients;
using Xunit;

namespace FensaFen.Tests
{
    public class FEditaRomaneioTests
    {
        private static T Controle<T>(Form form, string nome) where T : Control => form.Controls.Find(nome, true).OfType<T>().Single();

        private static void Digita(Form form, string nome, decimal valor)
        {
            var tb = Controle<NumericTextBox>(form, nome);
            tb.Value = valor;
            tb.DataBindings[0].WriteValue();
        }

        [Fact]
        public void Smoke()
        {
            Tela.Entra();
            var romaneio = new Romaneio { MetodoDePesagem = "PESAGEM", ContabilizarFreteSeHouver = true, Safra = "Verão", IdAnoAgricola = 1, IdItemDeEstoque = 10, Finalidade = "ARMAZENAGEM", TipoDeOrigem = "LAVOURA",
                IdFazenda = 1, IdLavoura = 1, IdTabelaDeClassificacao = 1, NomeDoLocalDeDestino = "SILO SEDE", PlacaDoVeiculo1 = "   -    ", PlacaDoVeiculo2 = "   -    ", DataDaSaida = new DateTime(2024, 10, 1, 8, 0, 0), DataDaEntrada = new DateTime(2024, 10, 1, 9, 0, 0), FormaDeCalculoFrete = "PESO DESTINO" };
            var form = new FEditaRomaneio(romaneio, 0.25m, false);
            form.Show();
            Application.DoEvents();
            Digita(form, "tbPesoBrutoOrigem", 45000);
            Digita(form, "tbTaraOrigem", 15000);
            Digita(form, "tbPesoBrutoDestino", 44800);
            Digita(form, "tbTaraDestino", 15000);
            Digita(form, "tbFretePorTonelada", 40);
            Digita(form, "tbPrecoReferenciaDescontoFrete", 2);
            Controle<Button>(form, "btSalvar").PerformClick();
            Console.WriteLine(string.Join("|", Tela.Mensagens));
            Console.WriteLine($"{form.DialogResult} {romaneio.Id} {romaneio.PesoLiquidoOrigem} {romaneio.PesoLiquidoDestino} {romaneio.PesoLiquidoFinalDestino} {romaneio.ValorBrutoFrete} {romaneio.ValorDescontoFrete} {romaneio.NomeDoProdutor}");
        }
    }
}
