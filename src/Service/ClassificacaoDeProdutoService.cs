/*
 * Computes grain-classification discounts for each quality variable of a delivery record and
 * writes them back to that record. The constructor copies the record's items into a private
 * Classificacao and builds a per-variable list of discount bands from the table, sorted by
 * tolerance. CalculaDescontos then reloads the record's current values into that copy, walks the
 * table's variables in precedence order, computes each item's discount through calculaDesconto,
 * and copies the results back to the record. The record may be a ClassificacaoDeProdutoDTO or a
 * ConfirmacaoDeEntregaDTO.Classificacao; any other type leaves the copy empty and nothing is
 * computed.
 */
using DataTransfer.DTO;
using DataTransfer.Interfaces;
using Infra.TypeExtension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FensaFen.Service
{
    public class ClassificacaoDeProdutoService
    {
        /// <summary>
        /// Both steps run once here. The set of items captured by inicializaClassificacao is the
        /// only set that later calls refresh and compute.
        /// </summary>
        public ClassificacaoDeProdutoService(TabelaDeClassificacaoDeGraosDTO tabela, IResultadoDeClassificacaoDeGraos resultado)
        {
            this.tabela = tabela;
            this.resultado = resultado;

            inicializaClassificacao();
            inicializaVariaveis();
        }

        /// <summary>
        /// Can be called repeatedly. Each call re-reads the record, so edits made to the record
        /// between calls are picked up for items that existed at construction.
        /// </summary>
        public void CalculaDescontos()
        {
            // Must run before the loop so that readings, fixed flags and base quantities reflect
            // the record as it is now.
            atualizaClassificacao();

            // With no table or no base quantity nothing is computed and nothing is written back to
            // the record.
            if (tabela is null || !classificacao.QuantidadeBase.HasValue)
                return;

            // Order matters: a variable that deducts others sees their discounts as computed
            // earlier in this same pass, or their record values if they come later or are fixed.
            foreach (var variavel in tabela.VariaveisEmOrdemDePrecedencia)
            {
                var item = classificacao.Itens.FirstOrDefault(i => i.IdVariavel == variavel.Id);

                // Items with a fixed discount keep the values read from the record, yet still
                // count toward other variables' deductions.
                if (item is not null && !item.IsDescontoFixado)
                {
                    var idsVariaveisADeduzir = variavel.Deducoes.Select(d => d.IdVariavelDeducao).ToList();

                    if (!idsVariaveisADeduzir.Any())
                    {
                        calculaDesconto(classificacao.QuantidadeBase.Value, item);
                    }
                    else
                    {
                        // For example, with a base of 10000 and deducted variables whose discounts
                        // are 200 and 50, this item is calculated on 9750.
                        var totalDeVariaveisADeduzir = classificacao.Itens.Where(i => idsVariaveisADeduzir.Contains(i.IdVariavel)).Sum(i => i.QuantidadeDesconto);

                        // With joint tolerance and nothing to deduct, the item is not recalculated
                        // and keeps the values it had in the record.
                        if (!variavel.ToleranciaConjunta || totalDeVariaveisADeduzir != 0)
                        {
                            var qtBaseParaCalculoDoItemCorrente = classificacao.QuantidadeBase.Value - totalDeVariaveisADeduzir;

                            calculaDesconto(qtBaseParaCalculoDoItemCorrente, item);
                        }
                    }

                }
            }

            // Reached only when a table and a base quantity exist.
            atualizaResultado();
        }
        /// <summary>
        /// Uses tiered bands. Example: tolerance 1 with DeduzirTolerancia, bands at 2, 4 and 6 with
        /// unit discounts 1, 1.5 and 2, reading 3.5 and no rounding method. The bands get
        /// coefficients 1, 1.5 and 0, so the percentages are 1, 2.25 and 0 (3.25 in total). On a
        /// base of 10000 that gives quantities 100 + 225 + 0 = 325.
        /// </summary>
        void calculaDesconto(int quantidadeBase, ClassificacaoDeProdutoService.Classificacao.Item item)
        {
            // Clears the previous result so that the += in the loop and at the end starts from
            // zero; item.QuantidadeBase must be set before the loop, which reads it.
            item.QuantidadeBase = quantidadeBase;
            item.PercentagemDesconto = 0;
            item.QuantidadeDesconto = 0;

            var descontoTotalQt = 0.0m;

            TabelaDeClassificacaoDeGraosDTO.Variavel tabelaVariavel = tabela.Variaveis.FirstOrDefault(v => v.Id == item.IdVariavel);

            // Every item processed here needs a matching table variable; otherwise the whole
            // calculation aborts.
            if (tabelaVariavel is null)
                throw new Exception("Variável não encontrada!");

            var leituraArredondada = 0m;

            // Any method string other than the two handled cases uses the raw reading.
            switch (tabelaVariavel.MetodoDeArredondamento)
            {
                case "Meio ponto":
                    leituraArredondada = item.Leitura.RoundToHalfPoint();
                    break;

                case "Inteiro":
                    // decimal.Round with no mode rounds midpoints to even, so a reading of 2.5
                    // becomes 2 and 3.5 becomes 4.
                    leituraArredondada = decimal.Round(item.Leitura, 0);
                    break;

                default:
                    leituraArredondada = item.Leitura;
                    break;
            }

            // A reading at or below the tolerance means no discount, with the percentage left at
            // 0.
            if (leituraArredondada <= tabelaVariavel.Tolerancia)
            {
                item.QuantidadeDesconto = 0;
                item.QuantidadeBase = quantidadeBase;
                return;
            }

            // With DeduzirTolerancia the first band starts at the tolerance; without it the first
            // band starts at zero.
            var anterior = tabelaVariavel.DeduzirTolerancia ? tabelaVariavel.Tolerancia : 0.0m;
            var desconto = tabelaVariavel.DeduzirTolerancia ? tabelaVariavel.Tolerancia : 0.0m;

            // Single throws unless exactly one band list exists for the id, so variable ids in the
            // table must be unique. The Parametro objects are shared scratch state, overwritten on
            // every call.
            foreach (var parametro in variaveis.Single(d => d.IdVariavel == item.IdVariavel).Parametros)
            {
                // A band the reading fully passes contributes its whole width. The band the
                // reading falls into contributes reading minus the amount counted so far. After
                // that, desconto equals the reading, so every higher band gets 0.
                parametro.Coeficiente = leituraArredondada >= parametro.Tolerancia ? parametro.Tolerancia - anterior : leituraArredondada - desconto;

                anterior = parametro.Tolerancia;
                desconto += parametro.Coeficiente;

                parametro.DescontoAplicadoPercentagem = decimal.Round(parametro.Coeficiente * parametro.DescontoUnitario, 6);
                // Percentages are rounded to 6 places, but quantities are summed unrounded and
                // rounded only once at the end.
                parametro.DescontoAplicadoQuantidade = (parametro.DescontoAplicadoPercentagem / 100) * item.QuantidadeBase;

                item.PercentagemDesconto += parametro.DescontoAplicadoPercentagem;
                descontoTotalQt += parametro.DescontoAplicadoQuantidade;
            }

            // The total is rounded to a whole unit, midpoints to even.
            item.QuantidadeDesconto += Convert.ToInt32(decimal.Round(descontoTotalQt, 0));
            item.QuantidadeBase = quantidadeBase;
        }


        /// <summary>
        /// If the record is neither known type, Itens stays empty and QuantidadeBase stays null,
        /// which makes CalculaDescontos return early.
        /// </summary>
        private void inicializaClassificacao()
        {
            if (resultado is ClassificacaoDeProdutoDTO dto)
            {
                classificacao.QuantidadeBase = dto.QuantidadeBase;

                classificacao.Itens.Clear();

                foreach (var item in dto.Itens)
                {
                    var classificacaoItem = new ClassificacaoDeProdutoService.Classificacao.Item
                    {
                        IdVariavel = item.IdVariavel,
                        IsDescontoFixado = item.IsDescontoFixado,
                        Leitura = item.Leitura,
                        PercentagemDesconto = item.PercentagemDesconto,
                        QuantidadeBase = item.QuantidadeBase,
                        QuantidadeDesconto = item.QuantidadeDesconto
                    };

                    classificacao.Itens.Add(classificacaoItem);
                }
            }

            // This record type has nullable reading, percentage and discount; nulls are taken as
            // 0.
            if (resultado is ConfirmacaoDeEntregaDTO.Classificacao cte)
            {
                classificacao.QuantidadeBase = cte.QuantidadeBase;

                classificacao.Itens.Clear();

                foreach (var item in cte.Itens)
                {
                    var classificacaoItem = new ClassificacaoDeProdutoService.Classificacao.Item
                    {
                        IdVariavel = item.IdVariavel,
                        IsDescontoFixado = item.IsDescontoFixado,
                        Leitura = item.Leitura ?? 0.0m,
                        PercentagemDesconto = item.PercentagemDesconto ?? 0.0m,
                        QuantidadeBase = item.QuantidadeBase,
                        QuantidadeDesconto = item.QuantidadeDesconto ?? 0
                    };

                    classificacao.Itens.Add(classificacaoItem);
                }
            }

        }
        /// <summary>
        /// Without a table no bands are built, and CalculaDescontos returns before they would be
        /// needed.
        /// </summary>
        private void inicializaVariaveis()
        {
            if (tabela is null)
                return;

            foreach (var tabelaVariavel in tabela.Variaveis)
            {
                var variavel = new ClassificacaoDeProdutoService.Variavel
                {
                    IdVariavel = tabelaVariavel.Id,
                    Parametros = new List<ClassificacaoDeProdutoService.Parametro>()
                };

                // Ascending tolerance order is what lets the band walk in calculaDesconto treat
                // each band as the slice above the previous one.
                foreach (var parametroDaTabela in tabelaVariavel.Parametros.OrderBy(p => p.Tolerancia).ToList())
                {
                    var parametro = new ClassificacaoDeProdutoService.Parametro
                    {
                        Tolerancia = parametroDaTabela.Tolerancia,
                        DescontoUnitario = parametroDaTabela.Desconto
                    };

                    variavel.Parametros.Add(parametro);
                }

                variaveis.Add(variavel);
            }
        }
        /// <summary>
        /// Reuses the item objects from construction instead of creating new ones. Items added to
        /// the record after construction are ignored, and items removed from the record drop out of
        /// the calculation.
        /// </summary>
        private void atualizaClassificacao()
        {
            var itensAnteriores = classificacao.Itens.ToList();

            classificacao.Itens.Clear();

            if (resultado is ClassificacaoDeProdutoDTO dto)
            {
                classificacao.QuantidadeBase = dto.QuantidadeBase;

                foreach (var item in dto.Itens)
                {
                    // Matching is by IdVariavel; only the first earlier item with that id is
                    // reused.
                    var classificacaoItem = itensAnteriores.FirstOrDefault(a => a.IdVariavel == item.IdVariavel);

                    if (classificacaoItem != null)
                    {
                        classificacaoItem.IsDescontoFixado = item.IsDescontoFixado;
                        classificacaoItem.Leitura = item.Leitura;
                        classificacaoItem.PercentagemDesconto = item.PercentagemDesconto;
                        classificacaoItem.QuantidadeBase = item.QuantidadeBase;
                        classificacaoItem.QuantidadeDesconto = item.QuantidadeDesconto;

                        classificacao.Itens.Add(classificacaoItem);
                    }
                }
            }

            if (resultado is ConfirmacaoDeEntregaDTO.Classificacao cte)
            {
                classificacao.QuantidadeBase = cte.QuantidadeBase;

                foreach (var item in cte.Itens)
                {
                    var classificacaoItem = itensAnteriores.FirstOrDefault(a => a.IdVariavel == item.IdVariavel);

                    if (classificacaoItem != null)
                    {
                        classificacaoItem.IsDescontoFixado = item.IsDescontoFixado;
                        classificacaoItem.Leitura = item.Leitura ?? 0.0m;
                        classificacaoItem.PercentagemDesconto = item.PercentagemDesconto ?? 0.0m;
                        classificacaoItem.QuantidadeBase = item.QuantidadeBase;
                        classificacaoItem.QuantidadeDesconto = item.QuantidadeDesconto ?? 0;

                        classificacao.Itens.Add(classificacaoItem);
                    }
                }
            }
        }
        /// <summary>
        /// Copies every item field and the base quantity back by IdVariavel. Record items without a
        /// match are left untouched.
        /// </summary>
        private void atualizaResultado()
        {
            if (resultado is ClassificacaoDeProdutoDTO dto)
            {
                dto.QuantidadeBase = classificacao.QuantidadeBase;

                foreach (var cItem in classificacao.Itens)
                {
                    var dtoItem = dto.Itens.FirstOrDefault(a => a.IdVariavel == cItem.IdVariavel);
                    if (dtoItem != null)
                    {
                        dtoItem.IdVariavel = cItem.IdVariavel;
                        dtoItem.IsDescontoFixado = cItem.IsDescontoFixado;
                        dtoItem.Leitura = cItem.Leitura;
                        dtoItem.PercentagemDesconto = cItem.PercentagemDesconto;
                        dtoItem.QuantidadeBase = cItem.QuantidadeBase;
                        dtoItem.QuantidadeDesconto = cItem.QuantidadeDesconto;
                    }
                }
            }

            if (resultado is ConfirmacaoDeEntregaDTO.Classificacao cte)
            {
                cte.QuantidadeBase = classificacao.QuantidadeBase;

                foreach (var cItem in classificacao.Itens)
                {
                    var cteItem = cte.Itens.FirstOrDefault(a => a.IdVariavel == cItem.IdVariavel);
                    if (cteItem != null)
                    {
                        cteItem.IdVariavel = cItem.IdVariavel;
                        cteItem.IsDescontoFixado = cItem.IsDescontoFixado;
                        cteItem.Leitura = cItem.Leitura;
                        cteItem.PercentagemDesconto = cItem.PercentagemDesconto;
                        cteItem.QuantidadeBase = cItem.QuantidadeBase;
                        cteItem.QuantidadeDesconto = cItem.QuantidadeDesconto;
                    }
                }
            }
        }
        private readonly TabelaDeClassificacaoDeGraosDTO tabela;
        private readonly IResultadoDeClassificacaoDeGraos resultado;

        /// <summary>
        /// One entry per table variable, filled once by inicializaVariaveis. Its Parametro values
        /// are mutated by each calculation.
        /// </summary>
        private readonly List<ClassificacaoDeProdutoService.Variavel> variaveis = new List<ClassificacaoDeProdutoService.Variavel>();
        /// <summary>
        /// Working copy of the record. It lives as long as the service, and its item objects are
        /// kept across calls.
        /// </summary>
        private readonly ClassificacaoDeProdutoService.Classificacao classificacao = new ClassificacaoDeProdutoService.Classificacao
        {
            Itens = new List<Classificacao.Item>()
        };
        private class Variavel
        {
            public int IdVariavel { get; set; }
            public List<ClassificacaoDeProdutoService.Parametro> Parametros { get; set; }
        }
        /// <summary>
        /// Tolerancia is the band's upper edge. The last three properties hold per-band results
        /// from the most recent calculation.
        /// </summary>
        private class Parametro
        {
            public decimal Tolerancia { get; set; }
            public decimal DescontoUnitario { get; set; }
            public decimal Coeficiente { get; set; }
            public decimal DescontoAplicadoPercentagem { get; set; }
            public decimal DescontoAplicadoQuantidade { get; set; }
        }

        public class Classificacao
        {
            public int? QuantidadeBase { get; set; }
            /// <summary>
            /// Sums the item discounts; a null or empty list gives 0.
            /// </summary>
            public int? QuantidadeDesconto => Itens is null || Itens.Any() == false ? 0 : Itens.Sum(i => i.QuantidadeDesconto);
            /// <summary>
            /// Null whenever the base quantity is null; for example, a base of 10000 minus
            /// discounts totalling 325 gives 9675.
            /// </summary>
            public int? QuantidadeLiquida => QuantidadeBase is not null && QuantidadeDesconto is not null ? QuantidadeBase.Value - QuantidadeDesconto.Value : null;
            public List<Item> Itens { get; set; }

            /// <summary>
            /// Each setter calls DoPropertyChanged only when the new value differs from the stored
            /// one.
            /// </summary>
            public class Item : DTOBase
            {
                private int _IdVariavel;
                private int _QuantidadeBase;
                private decimal _Leitura;
                private decimal _PercentagemDesconto;
                private int _QuantidadeDesconto;
                private bool _IsDescontoFixado;

                public int IdVariavel 
                {
                    get => _IdVariavel;
                    set
                    {
                        if (_IdVariavel != value)
                        {
                            _IdVariavel = value;
                            DoPropertyChanged(c => c.IdVariavel);
                        }
                    }
                }
                public int QuantidadeBase 
                {
                    get => _QuantidadeBase;
                    set
                    {
                        if (_QuantidadeBase != value)
                        {
                            _QuantidadeBase = value;
                            DoPropertyChanged(c => c.QuantidadeBase);
                        }
                    }
                }
                public decimal Leitura 
                {
                    get => _Leitura;
                    set
                    {
                        if (_Leitura != value)
                        {
                            _Leitura = value;
                            DoPropertyChanged(c => c.Leitura);
                        }
                    }
                }
                public decimal PercentagemDesconto 
                {
                    get => _PercentagemDesconto;
                    set
                    {
                        if (_PercentagemDesconto != value)
                        {
                            _PercentagemDesconto = value;
                            DoPropertyChanged(c => c.PercentagemDesconto);
                        }
                    }
                }
                public int QuantidadeDesconto 
                {
                    get => _QuantidadeDesconto;
                    set
                    {
                        if (_QuantidadeDesconto != value)
                        {
                            _QuantidadeDesconto = value;
                            DoPropertyChanged(c => c.QuantidadeDesconto);
                        }
                    }
                }
                public bool IsDescontoFixado 
                {
                    get => _IsDescontoFixado;
                    set
                    {
                        if (_IsDescontoFixado != value)
                        {
                            _IsDescontoFixado = value;
                            DoPropertyChanged(c => c.IsDescontoFixado);
                        }
                    }
                }
            }
        }
    }
}
