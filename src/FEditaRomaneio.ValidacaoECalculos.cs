/*
 * Validates and computes the values of the grain shipment record (Romaneio) edited on this form:
 * required-field and consistency checks, a server check for repeated document numbers, lists of
 * fields, net and discounted weights at origin and destination, classification discounts, freight
 * values, cubage and the state registration. Weight calculations build on each other in a fixed
 * order: gross minus tare gives net, the discount calculator fills the discount rows from that net
 * weight, and the final weight is net minus their sum. The `calculadora` field is replaced
 * whenever the classification table changes and is shared by discount recalculation and the
 * discount dialog. Several methods write straight to `Romaneio` and then re-read the bound text
 * boxes so the screen shows the new values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.Caches;
using Domain.entity;
using Facilities;
using Facilities.classes;
using Facilities.Classes.Graos;
using GRBase.components;
using GRBase.generico;
using FensaFen.Service;
using FensaFen.Views;
using Events;
using Constants.Graos;
using WebserviceClients.Rest;

namespace FensaFen {
    public partial class FEditaRomaneio : GenericFormModal {

        /// <summary>
        /// Collects every failing rule as one line in a StringBuilder instead of stopping at the
        /// first, then throws a single Exception listing them all, so callers must catch it to show
        /// the messages; it returns normally only when nothing failed.
        /// </summary>
        private void valida()
        {
            StringBuilder sb = new StringBuilder();
            if (Romaneio.Safra.Length == 0) {
                sb.AppendLine("É necessário informar a safra!");
            }
            if (Romaneio.IdAnoAgricola == 0) {
                sb.AppendLine("É necessário informar o ano!");
            } else {

                // The year is looked up only when one is chosen; a year missing from the cache
                // counts as closed, and both cases are allowed only when the
                // `permiteInclusaoEmAnosInativos` flag is set.
                AnoAgricolaDTO ano = Cache.AnoAgricolaCache.Consulta(Romaneio.IdAnoAgricola);

                if (!permiteInclusaoEmAnosInativos) {
                    // Se não é de um ano aberto (atual)
                    if (ano == null || !ano.Ativo) {
                        sb.AppendLine("Ano encerrado. Lançamento permitido apenas para usuários com permissão específica!");
                    }
                }
            }

            if (Romaneio.IdItemDeEstoque == 0) {
                sb.AppendLine("É necessário informar o produto!");
            }

            CulturaDTO cultura;


            // `Single` requires exactly one culture with the item's IdCultura; none or several
            // throws InvalidOperationException out of this method instead of adding a message.
            if (Romaneio.TipoDeOrigem == "LAVOURA" && Romaneio.IdItemDeEstoque != 0) {
                var item = Cache.ItemDeEstoqueCache.Consulta(Romaneio.IdItemDeEstoque);
                cultura = CacheLocal.Culturas.Where(cu => cu.Id == item.IdCultura).Single();
                if (cultura.IdContaCulturasEmFormacao == null) {
                    sb.AppendLine($"Para registrar embarques de {cultura.Nome} em lavoura é necessário informar a conta contábil de culturas em formação no cadastro de culturas!");
                }
            }

            if (Romaneio.Finalidade == "ENTREGA" && Romaneio.IdItemDeEstoque != 0) {
                var item = Cache.ItemDeEstoqueCache.Consulta(Romaneio.IdItemDeEstoque);
                cultura = CacheLocal.Culturas.Where(cu => cu.Id == item.IdCultura).Single();
                if (cultura.IdContaCmv == null) {
                    sb.AppendLine($"Para registrar embarques de {cultura.Nome} para clientes é necessário informar a conta contábil de CMV no cadastro de culturas!");
                }
            }

            if (Romaneio.TipoDeOrigem == "LAVOURA") {
                if (!Romaneio.IdFazenda.HasValue) {
                    sb.AppendLine("É necessário informar a fazenda!");
                }
            }

            if (Romaneio.TipoDeOrigem == "LAVOURA") {
                if (!Romaneio.IdLavoura.HasValue) {
                    sb.AppendLine("É necessário informar a lavoura!");
                }
            }

            if (Romaneio.TipoDeOrigem == "LAVOURA" && string.IsNullOrEmpty(Romaneio.NomeDoProdutor)) {
                sb.AppendLine("É necessário informar o nome do produtor!");
            }

            if (Romaneio.TipoDeOrigem == "ARMAZÉM") {
                if (!Romaneio.IdLocalOrigem.HasValue) {
                    sb.AppendLine("É necessário informar o armazém de origem");
                }
            }

            if (Romaneio.Finalidade == "ENTREGA") {
                if (!Romaneio.IdCliente.HasValue) {
                    sb.AppendLine("É necessário informar o cliente!");
                }
            }


            // The lot is demanded only while the lot field is visible.
            if (IsLoteVisivel && Romaneio.Lote == null) {
                sb.AppendLine("Lote não informado!");
            }

            // Once the freight has a closing date the carrier is no longer checked; before that, a
            // positive per-ton freight needs a carrier, and both null and 0 count as missing.
            if (!Romaneio.DataFechamentoFrete.HasValue) {
                if (Romaneio.FretePorTonelada > 0.0M && (Romaneio.IdTransportadora == null || Romaneio.IdTransportadora==0)) {
                    sb.AppendLine("É necessário informar o nome da transportadora!");
                }
            }

            // Plates are checked only when the trimmed text is longer than one character, so an
            // empty or one-character value passes; the format itself comes from the masked text
            // box's MaskCompleted.
            if (Romaneio.PlacaDoVeiculo1 != null && Romaneio.PlacaDoVeiculo1.Trim().Length > 1 && !tbPlacaDoVeiculo1.MaskCompleted) {
                sb.AppendLine("A primeira placa do veículo, quando informada, deve respeitar o formato de 3 letras e 4 dígitos!");
            }

            if (Romaneio.PlacaDoVeiculo2 != null && Romaneio.PlacaDoVeiculo2.Trim().Length > 1 && !tbPlacaDoVeiculo2.MaskCompleted) {
                sb.AppendLine("A segunda placa do veículo, quando informada, deve respeitar o formato de 3 letras e 4 dígitos!");
            }

            if (Romaneio.Finalidade == "ARMAZENAGEM") {
                if (Romaneio.NomeDoLocalDeDestino == null || Romaneio.NomeDoLocalDeDestino.Trim().Length == 0) {
                    sb.AppendLine("É necessário informar o local de destino!");
                } else {
                    // The destination must match a registered storage location by exact name; if
                    // two locations share that name, SingleOrDefault throws instead of adding a
                    // message.
                    if (Cache.LocalDeArmazenagemCache.Locais.Where(l => l.Nome == Romaneio.NomeDoLocalDeDestino).SingleOrDefault() == null) {
                        sb.AppendLine("Em operações de armazenagem é necessário informar um local de armazenagem cadastrado no campo 'Local'!");
                    }
                }
            }

            if (Romaneio.Finalidade == "ENTREGA") {
                if (Romaneio.NomeDoLocalDeDestino == null || Romaneio.NomeDoLocalDeDestino.Trim().Length == 0) {
                    sb.AppendLine("É necessário informar o local de destino!");
                } 
            }

            // Checked only when the flag is on and a destination weight exists; it fails when the
            // exit time (DataDaSaida) is later than the entry time (DataDaEntrada).
            if (ValidarHoraDescarga && Romaneio.PesoLiquidoFinalDestino > 0 && DateTime.Compare(Romaneio.DataDaSaida, Romaneio.DataDaEntrada) > 0) {
                sb.AppendLine("A data e hora de pesagem da carga no destino está incorreta!");
            }

            if (Romaneio.PesoLiquidoFinalOrigem < 0) {
                sb.AppendLine("O peso líquido final de origem não pode ser negativo!");
            }

            if (Romaneio.PesoLiquidoFinalDestino < 0) {
                sb.AppendLine("O peso líquido final de destino não pode ser negativo!");
            }

            if (Romaneio.ValorLiquidoFrete < 0.0M) {
                sb.AppendLine("O valor líquido do frete não pode ser negativo!");
            }

            // Debits are checked only for a positive freight that is to be posted; a debit with an
            // unknown account adds one message and ends the loop, and otherwise a cost center must
            // be present exactly when its account demands one.
            if (Romaneio.ValorLiquidoFrete > 0.0M && Romaneio.ContabilizarFreteSeHouver) {
                foreach (var debito in Romaneio.DebitosDoFrete) {
                    var conta = Cache.ContaContabilCache.ConsultaContaPorId(debito.IdContaContabil);
                    if (conta == null) {
                        sb.AppendLine("É necessário informar a conta contábil de débito do frete!");
                        break;
                    }
                    if (conta.ExigeCentroDeCustos) {
                        if (!debito.IdCentroDeCustos.HasValue || debito.IdCentroDeCustos.Value == 0) {
                            sb.AppendLine($"É necessário informar o centro de custos para a conta {conta.Nome}!");
                        }
                    }
                    if (!conta.ExigeCentroDeCustos) {
                        if (debito.IdCentroDeCustos.HasValue && debito.IdCentroDeCustos.Value > 0) {
                            sb.AppendLine($"Não é permitida informação de centro de custos para a conta {conta.Nome}!");
                        }
                    }
                }
            }

            if (sb.Length > 0) {
                throw new Exception(sb.ToString());
            }

        }

        /// <summary>
        /// Any exception from extracting the numbers or from the POST is treated as a duplicity
        /// report. Users without permission 375 get it rethrown with the same message; others are
        /// asked whether to continue, and a refusal throws. The finally block restores the cursor
        /// even when an exception escapes.
        /// </summary>
        private void validaNumerosDeDocumentos() {

            try {
                var docs = Romaneio.ExtraiNumerosDosDocumentos();
                showWaitCursor();
                RestClient.Post("GraosAPI/VerificaDuplicidadesEmRomaneio", docs);
                showDefaultCursor();
            } catch (Exception e) {
                if (!Login.PodeAcessar(375)) {
                    throw new Exception(e.Message); 
                }
                var sb = new StringBuilder(e.Message);
                sb.AppendLine();
                sb.AppendLine("Continuar?");
                if (!Confirma(sb.ToString())) {
                    throw new Exception("Corrigir duplicidade(s)!");
                }
            } finally {
                showDefaultCursor();
            }
        }

        /// <summary>
        /// Returns an empty list when no farm or no item is chosen. The culture filter uses the
        /// form's `ItemDeEstoque` property, not the `idItemDeEstoque` argument. Inactive fields are
        /// kept only when they are the one already on the shipment, so an older record still lists
        /// its own field. The result is sorted by Caption.
        /// </summary>
        private List<Lavoura> selectLavouras(int idAnoAgricola, string safra, int? idFazenda, int idItemDeEstoque) {

            if (!idFazenda.HasValue || idItemDeEstoque == 0) { return new List<Lavoura>(); }

            return CacheLocal.Lavouras.Where(lavoura =>
                lavoura.IdAnoAgricola == idAnoAgricola
                && lavoura.Safra == safra
                && lavoura.IdFazenda == idFazenda
                && lavoura.IdCultura == ItemDeEstoque?.IdCultura
                && (lavoura.Situacao || lavoura.Id == Romaneio.IdLavoura)
            ).OrderBy(lavoura => lavoura.Caption).ToList();

        }

        private void calculaPesoLiquidoOrigem() {
            // For example, gross 45000 minus tare 15000 gives 30000; nothing stops a negative
            // result here, and `valida` reports only negative final weights.
            PesoLiquidoOrigem = PesoBrutoOrigem - TaraOrigem;
        }

        /// <summary>
        /// Reads `Romaneio.PesoLiquidoOrigem`, so the net weight must be updated before this runs;
        /// the calculator works on the rows, and their PesoDesconto values are then summed.
        /// </summary>
        private void calculaPesoDescontadoNaOrigem() {
            calculadora.CalculaDescontos(Romaneio.PesoLiquidoOrigem, Romaneio.DescontosNaOrigem);
            PesoDescontadoNaOrigem = Romaneio.DescontosNaOrigem.Select(desconto => desconto.PesoDesconto).Sum();
        }

        private void calculaPesoDescontadoNoDestino() {
            calculadora.CalculaDescontos(Romaneio.PesoLiquidoDestino, Romaneio.DescontosNoDestino);
            PesoDescontadoNoDestino = Romaneio.DescontosNoDestino.Select(desconto => desconto.PesoDesconto).Sum();
        }

        private void calculaPesoLiquidoFinalOrigem() {
            // For example, net 30000 minus discounts 600 gives a final weight of 29400.
            PesoLiquidoFinalOrigem = this.PesoLiquidoOrigem - PesoDescontadoNaOrigem;
        }

        private void calculaPesoLiquidoDestino() {
            PesoLiquidoDestino = PesoBrutoDestino - TaraDestino;
        }

        private void calculaPesoLiquidoFinalDestino() {
            PesoLiquidoFinalDestino = PesoLiquidoDestino - PesoDescontadoNoDestino;
        }

        /// <summary>
        /// With an id, returns the cached table, or null when no table has that id. With null,
        /// builds a table with one variable that has no parameters, so the calculator still
        /// receives a table and one discount row with default id and name is created.
        /// </summary>
        private TabelaDeClassificacaoDeGraosDTO recuperaTabela(int? idTabela) {

            var tabela = idTabela == null ? null : CacheLocal.TabelasDeClassificacaoDeGraos.FirstOrDefault(t => t.Id == idTabela);

            if (idTabela != null) { return tabela; }
            // Quando é null cria tabela 'dummy' como se criasse uma não controlada
            tabela = new TabelaDeClassificacaoDeGraosDTO {
                Variaveis = new List<TabelaDeClassificacaoDeGraosDTO.Variavel>()
            };
            tabela.Variaveis.Add(new TabelaDeClassificacaoDeGraosDTO.Variavel { Parametros = new List<TabelaDeClassificacaoDeGraosDTO.Parametro>() });
            return tabela;

        }

        /// <summary>
        /// The calculator is replaced before the lists are rebuilt, because `montaDescontos`
        /// recalculates the discounted weights through `calculadora`.
        /// </summary>
        private void trocaTabelaDeClassificacao(int? idTabela) {
            var tabela = recuperaTabela(idTabela);

            calculadora = new ClassificacaoDeGraosService(tabela);
            montaDescontos(tabela, "ORIGEM");
            montaDescontos(tabela, "DESTINO");

        }

        /// <summary>
        /// Copies each row into a DTO so the dialog edits copies; the shipment's own rows change
        /// only when `editaDescontos` copies them back after OK.
        /// </summary>
        private List<RomaneioDeEntradaDTO.Desconto> criaDescontos(IEnumerable<DescontoEmRomaneio> origens) {
            var descontos = new List<RomaneioDeEntradaDTO.Desconto>();
            foreach (var d in origens) {
                RomaneioDeEntradaDTO.Desconto desconto = new RomaneioDeEntradaDTO.Desconto {
                    Id = d.Id,
                    IdRomaneio = d.IdRomaneio,
                    IdVariavel = d.IdVariavel,
                    IsDescontoFixado = d.IsDescontoFixado,
                    NomeDoParametro = d.NomeDoParametro,
                    PercentagemDesconto = d.PercentagemDesconto,
                    PercentagemObservada = d.PercentagemObservada,
                    PesoBase = d.PesoBase,
                    PesoDesconto = d.PesoDesconto,
                    Tipo = d.Tipo
                };
                descontos.Add(desconto);
            }

            return descontos;

        }


        private void montaDescontos(TabelaDeClassificacaoDeGraosDTO tabela, string tipo) {
            // A snapshot is taken with ToList before the list is cleared, because `descontos` is
            // the same BindingList; without the copy the lookup below would find nothing.
            List<DescontoEmRomaneio> descontosOriginaisDoRomaneio = tipo == "ORIGEM" ? Romaneio.DescontosNaOrigem.ToList() : Romaneio.DescontosNoDestino.ToList();
            BindingList<DescontoEmRomaneio> descontos;
            int pesoBase;
            if (tipo == "ORIGEM") {
                descontos = Romaneio.DescontosNaOrigem;
                pesoBase = Romaneio.PesoLiquidoOrigem;
            } else {
                descontos = Romaneio.DescontosNoDestino;
                pesoBase = Romaneio.PesoLiquidoDestino;
            }

            descontos.Clear();
            // One row is created per table variable; the discount percentage is reset to 0 and the
            // base weight is taken from the current net weight.
            foreach (var variavel in tabela.Variaveis) {
                var desconto = new DescontoEmRomaneio();
                descontos.Add(desconto);
                desconto.Tipo = tipo;
                desconto.IdVariavel = variavel.Id;
                desconto.PercentagemDesconto = 0.0M;
                desconto.PesoBase = pesoBase;
                desconto.NomeDoParametro = variavel.Nome;
                // Names are compared after ToUpper, so an old row named "Impureza" passes its
                // observed percentage to a new "IMPUREZA" row; unmatched rows keep their defaults.
                var descontoOriginalCorrespondente = descontosOriginaisDoRomaneio.FirstOrDefault(d => d.NomeDoParametro?.ToUpper() == desconto.NomeDoParametro?.ToUpper());
                if (descontoOriginalCorrespondente != null) {
                    desconto.PercentagemObservada = descontoOriginalCorrespondente.PercentagemObservada;
                }

            }

            if (tipo == "ORIGEM") {
                calculaPesoDescontadoNaOrigem();
            } else {
                calculaPesoDescontadoNoDestino();
            }

        }

        /// <summary>
        /// Needs a chosen table; an empty list is built from it first. The dialog gets copies, the
        /// net weight and the shared calculator. Cancel leaves the rows untouched, and OK copies
        /// the edits back and resums the discounted weight. Errors are shown rather than thrown.
        /// </summary>
        private void editaDescontos(string tipo) {
            try {
                if (!Romaneio.IdTabelaDeClassificacao.HasValue) {
                    showInfo("Para esta operação, escolha uma tabela de classificação!");
                    return;
                }

                if (tipo == "ORIGEM") {
                    if (Romaneio.DescontosNaOrigem == null || Romaneio.DescontosNaOrigem.Any()==false) {
                        montaDescontos(recuperaTabela(Romaneio.IdTabelaDeClassificacao), tipo);
                    }
                }

                if (tipo == "DESTINO") {
                    if (Romaneio.DescontosNoDestino == null || Romaneio.DescontosNoDestino.Any()==false) {
                        montaDescontos(recuperaTabela(Romaneio.IdTabelaDeClassificacao), tipo);
                    }
                }

                List<RomaneioDeEntradaDTO.Desconto> origens = tipo == "ORIGEM" ? criaDescontos(Romaneio.DescontosNaOrigem) : criaDescontos(Romaneio.DescontosNoDestino);

                Form view = new DescontosEmRomaneioView(tipo == "ORIGEM" ? Romaneio.PesoLiquidoOrigem : Romaneio.PesoLiquidoDestino, origens, calculadora);
                view.ShowDialog();
                if (view.DialogResult != DialogResult.OK) {
                    return;
                }

                if (tipo == "ORIGEM") {
                    adapta(origens, Romaneio.DescontosNaOrigem);
                    PesoDescontadoNaOrigem = Romaneio.DescontosNaOrigem.Sum(d => d.PesoDesconto);
                } else {
                    adapta(origens, Romaneio.DescontosNoDestino);
                    PesoDescontadoNoDestino = Romaneio.DescontosNoDestino.Sum(d=>d.PesoDesconto);
                }

            } catch (Exception e) {
                showMessage(e);
            }
        }

        private void calculaFrete() {
            // Once the freight has a closing date its values are frozen, so nothing is
            // recalculated.
            if (Romaneio.DataFechamentoFrete.HasValue) { return; }

            Romaneio.PesoBaseFrete = calculaPesoBaseDoFrete();
            Romaneio.PesoBaseDescontoFrete = calculaPesoBaseDoDescontoDoFrete();

            // The per-ton rate is divided by 1000, so weights are treated as kilograms: 30000 ×
            // 120/1000 gives 3600.00; a discount base of 200 at 0.90 gives 180.00, leaving a net
            // freight of 3420.00.
            Romaneio.ValorBrutoFrete = Math.Round(Romaneio.PesoBaseFrete * (Romaneio.FretePorTonelada / 1000M), 2);
            Romaneio.ValorDescontoFrete = Math.Round(Romaneio.PesoBaseDescontoFrete * Romaneio.PrecoReferenciaDescontoFrete, 2);
            Romaneio.ValorLiquidoFrete = Romaneio.ValorBrutoFrete - Romaneio.ValorDescontoFrete;
            // The values were set directly on `Romaneio`, so ReadValue refreshes each bound box;
            // the count guard skips boxes with no binding.
            if (tbPesoBaseFrete.DataBindings.Count > 0) tbPesoBaseFrete.DataBindings[0].ReadValue();
            if (tbPesoBaseDescontoFrete.DataBindings.Count > 0) tbPesoBaseDescontoFrete.DataBindings[0].ReadValue();
            if (tbValorBrutoFrete.DataBindings.Count > 0) tbValorBrutoFrete.DataBindings[0].ReadValue();
            if (tbValorDescontoFrete.DataBindings.Count > 0) tbValorDescontoFrete.DataBindings[0].ReadValue();
            if (tbValorLiquidoFrete.DataBindings.Count > 0) tbValorLiquidoFrete.DataBindings[0].ReadValue();

            // Debits are generated or updated only for a positive freight, but the debit list is
            // shown whenever posting is on.
            if (Romaneio.ContabilizarFreteSeHouver) {
                if (Romaneio.ValorLiquidoFrete > 0.0M) {
                    if (Romaneio.DebitosDoFrete.Any()) {
                        atualizaDebitosDoFrete();
                    } else {
                        geraDebitoDoFrete();
                    }
                }
                exibeDebitosDoFrete();
            }


        }

        /// <summary>
        /// "PESO DESTINO" uses the destination net weight; any other form uses the origin net
        /// weight, but only once a destination weight exists, so the freight stays 0 until the
        /// unloading is weighed.
        /// </summary>
        private int calculaPesoBaseDoFrete() {

            if (Romaneio.FormaDeCalculoFrete == "PESO DESTINO") {
                return Romaneio.PesoLiquidoDestino;
            } else {
                return Romaneio.PesoLiquidoDestino == 0 ? 0 : Romaneio.PesoLiquidoOrigem;
            }

        }

        /// <summary>
        /// Charges only the loss beyond the natural tolerance. Example: origin 30000, destination
        /// 29700, tolerancia 0.5 gives an allowance of round(30000 × 0.5 / 100) = 150 against a
        /// difference of 300, so 150 is charged. A weight gain makes the difference negative and
        /// returns 0.
        /// </summary>
        private int calculaPesoBaseDoDescontoDoFrete() {
            if (Romaneio.PesoLiquidoDestino == 0) { return 0; }
            if (Romaneio.FormaDeCalculoFrete == "PESO ORIGEM") { return 0; }
            if (Romaneio.MetodoDePesagem != "PESAGEM") { return 0; }
            int diferencaDeQuebra = Romaneio.PesoLiquidoOrigem - Romaneio.PesoLiquidoDestino;
            int quebraNatural = (int)Math.Round((Romaneio.PesoLiquidoOrigem * this.tolerancia) / 100M, 0);
            if (diferencaDeQuebra <= quebraNatural) { return 0; }
            return diferencaDeQuebra - quebraNatural;

        }

        /// <summary>
        /// Returns silently when the product or its culture is missing. Volume times specific
        /// weight is converted with Convert.ToInt32, which rounds halves to even: 2 × 1.5 × 10 ×
        /// 0.75 = 22.5 becomes 22.
        /// </summary>
        private void calculaCubagem() {
            var produto = Cache.ItemDeEstoqueCache.Consulta(Romaneio.IdItemDeEstoque);
            if (produto == null) { return; }
            var cultura = CacheLocal.Culturas.FirstOrDefault(c => c.Id == produto.IdCultura);
            if (cultura == null) { return; }
            PesoLiquidoOrigem = Convert.ToInt32(LarguraParaCubagem * AlturaParaCubagem * ComprimentoParaCubagem * (decimal)cultura.PesoEspecifico);
        }

        /// <summary>
        /// Takes the registration from the farm or from the origin storage location, depending on
        /// the origin type. It is null when no id is chosen and an empty string when the id has no
        /// cached record; other origin types leave the value unchanged. The bound text box is then
        /// re-read.
        /// </summary>
        private void atribuiInscricaoEstadual() {
            if (Romaneio.TipoDeOrigem == "LAVOURA") {
                if (!IdFazenda.HasValue) {
                    Romaneio.InscricaoEstadual = null;
                } else {
                    Fazenda fazenda = CacheLocal.Fazendas.Where(f => f.Id == IdFazenda).FirstOrDefault();
                    Romaneio.InscricaoEstadual = fazenda == null ? string.Empty : fazenda.InscricaoEstadual;
                }
            } else if (Romaneio.TipoDeOrigem == "ARMAZÉM") {
                if (!IdLocalOrigem.HasValue) {
                    Romaneio.InscricaoEstadual = null;
                } else {
                    var local = Cache.LocalDeArmazenagemCache.Consulta(IdLocalOrigem);
                    Romaneio.InscricaoEstadual = local == null ? string.Empty : local.InscricaoEstadual;

                }
            }
            if (tbInscricaoEstadual.DataBindings.Count > 0) tbInscricaoEstadual.DataBindings[0].ReadValue();
        }

    }
}
