// The discounts of a cargo slip by a classification table: hands the slip's readings on to ClassificacaoDeProdutoService and writes its results back.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;

namespace FensaFen.Service
{
    /// <summary>
    /// Keeps one classification table and can serve many slips. Each call builds its own
    /// ClassificacaoDeProdutoDTO, so calls share nothing but the table.
    /// </summary>
    public class ClassificacaoDeGraosService
    {
        private readonly TabelaDeClassificacaoDeGraosDTO tabela;

        public ClassificacaoDeGraosService(TabelaDeClassificacaoDeGraosDTO tabela)
        {
            this.tabela = tabela;
        }

        /// <summary>
        /// The list is made once, so the write-back changes the same objects that were read.
        /// Results are paired by position: the i-th item returned must belong to the i-th discount
        /// given.
        /// </summary>
        public void CalculaDescontos(int peso, IEnumerable<DescontoEmRomaneio> descontos)
        {
            var lista = descontos.ToList();
            var itens = calcula(peso, lista.Select(d => (d.IdVariavel, d.IsDescontoFixado, d.PercentagemObservada, d.PercentagemDesconto)).ToList());
            for (int i = 0; i < lista.Count; i++)
            {
                lista[i].PesoBase = itens[i].QuantidadeBase;
                lista[i].PercentagemDesconto = itens[i].PercentagemDesconto;
                lista[i].PesoDesconto = itens[i].QuantidadeDesconto;
            }
        }

        /// <summary>
        /// Same steps as the overload above, for the discount DTOs that RomaneioDeEntradaViewModel
        /// keeps in its slip.
        /// </summary>
        public void CalculaDescontos(int peso, IEnumerable<RomaneioDeEntradaDTO.Desconto> descontos)
        {
            var lista = descontos.ToList();
            var itens = calcula(peso, lista.Select(d => (d.IdVariavel, d.IsDescontoFixado, d.PercentagemObservada, d.PercentagemDesconto)).ToList());
            for (int i = 0; i < lista.Count; i++)
            {
                lista[i].PesoBase = itens[i].QuantidadeBase;
                lista[i].PercentagemDesconto = itens[i].PercentagemDesconto;
                lista[i].PesoDesconto = itens[i].QuantidadeDesconto;
            }
        }

        /// <summary>
        /// A fixed discount keeps its percentage and weighs that percentage of the slip's weight; the others are worked out by
        /// ClassificacaoDeProdutoService from the observed percentage (the reading).
        /// </summary>
        private List<ClassificacaoDeProdutoDTO.Item> calcula(int peso, List<(int IdVariavel, bool IsDescontoFixado, decimal Leitura, decimal PercentagemDesconto)> descontos)
        {
            // Fixed discounts get their kilograms here, with decimal.Round's default banker's
            // rounding. For example, 30000 kg at 2.5% gives 750 kg, and 1001 kg at 50% gives
            // 500.5, which rounds to 500. Other discounts start at 0% and 0 kg.
            var classificacao = new ClassificacaoDeProdutoDTO
            {
                QuantidadeBase = peso,
                Itens = descontos.Select(d => new ClassificacaoDeProdutoDTO.Item
                {
                    IdVariavel = d.IdVariavel,
                    IsDescontoFixado = d.IsDescontoFixado,
                    Leitura = d.Leitura,
                    PercentagemDesconto = d.IsDescontoFixado ? d.PercentagemDesconto : 0,
                    QuantidadeBase = peso,
                    QuantidadeDesconto = d.IsDescontoFixado ? Convert.ToInt32(decimal.Round(peso * d.PercentagemDesconto / 100, 0)) : 0
                }).ToList()
            };

            // The results are read back from classificacao.Itens after this call.
            new ClassificacaoDeProdutoService(tabela, classificacao).CalculaDescontos();

            return classificacao.Itens;
        }
    }
}
