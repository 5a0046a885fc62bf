// Stand-in for the server's grain service: entry slips (field slips weighed only at the destination), kept in the store as slips (romaneios).
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;
using Domain.exception;
using Newtonsoft.Json;

namespace WebserviceClients.Services
{
    public static partial class Graos
    {
        /// <summary>
        /// Stores the entry slip as a slip of the romaneios table (origin LAVOURA, purpose ARMAZENAGEM; the entry weights and discounts
        /// are the destination's; a new one has no origin weight, a stored one keeps what the entry form doesn't hold) and returns its id.
        /// </summary>
        public static int SalvaRomaneioDeEntrada(string sessionId, RomaneioDeEntradaDTO romaneio)
        {
            Servidor.Usuario(sessionId);
            if (romaneio.DataDaEntrada == null)
                throw new ValidacaoException("Data da entrada não informada!");
            var armazenado = Servidor.Tabela<Romaneio>("romaneios").FirstOrDefault(r => r.Id == romaneio.Id);
            if (romaneio.Id != 0 && armazenado == null)
                throw new ValidacaoException($"Romaneio {romaneio.Id} não encontrado!");

            var registro = Servidor.Copia(armazenado) ?? new Romaneio();
            JsonConvert.PopulateObject(JsonConvert.SerializeObject(romaneio), registro);
            var lavoura = Servidor.Tabela<Lavoura>("lavouras").FirstOrDefault(l => l.Id == romaneio.IdLavoura);
            var fazenda = lavoura == null ? null : Servidor.Tabela<Fazenda>("fazendas").FirstOrDefault(f => f.Id == lavoura.IdFazenda);
            registro.IdEmpresa = romaneio.IdProdutor;
            registro.Finalidade = "ARMAZENAGEM";
            if (romaneio.Id == 0) registro.DataDaSaida = romaneio.DataDaEntrada.Value;
            registro.DataDaEntrada = romaneio.DataDaEntrada.Value;
            registro.IdFazenda = lavoura?.IdFazenda;
            registro.NomeDaFazenda = fazenda?.Nome;
            registro.CodigoDoTalhao = lavoura?.CodigoDoTalhao;
            registro.NomeDoTalhao = lavoura?.NomeDoTalhao;
            registro.IdCultura = lavoura?.IdCultura ?? Servidor.Tabela<ItemDeEstoqueDTO>("itensDeEstoque").FirstOrDefault(i => i.Id == romaneio.IdItemDeEstoque)?.IdCultura ?? 0;
            registro.NomeDaCultura = Servidor.Tabela<CulturaDTO>("culturas").FirstOrDefault(c => c.Id == registro.IdCultura)?.Nome;
            registro.NomeDaVariedade = lavoura?.NomeDaVariedade;
            registro.AreaDaLavoura = lavoura?.Area ?? registro.AreaDaLavoura;
            registro.PesoBrutoDestino = romaneio.PesoBruto;
            registro.TaraDestino = romaneio.Tara;
            registro.PesoLiquidoDestino = romaneio.PesoLiquido;
            registro.PesoDescontadoNoDestino = romaneio.PesoDesconto;
            registro.PesoLiquidoFinalDestino = romaneio.PesoLimpoESeco;
            registro.Observacoes = romaneio.Observacao;
            registro.DescontosNoDestino = new BindingList<DescontoEmRomaneio>(romaneio.Descontos.Select(d => JsonConvert.DeserializeObject<DescontoEmRomaneio>(JsonConvert.SerializeObject(d))).ToList());

            var salvo = Servidor.Salva(sessionId, "romaneios", registro);
            foreach (var desconto in Servidor.Tabela<Romaneio>("romaneios").First(r => r.Id == salvo.Id).DescontosNoDestino)
                desconto.IdRomaneio = salvo.Id;
            return salvo.Id;
        }

        /// <summary>The stored slip as an entry slip: the destination's weights and discounts are the entry's.</summary>
        public static RomaneioDeEntradaDTO ConsultaRomaneioDeEntrada(string sessionId, int id)
        {
            Servidor.Usuario(sessionId);
            var registro = Romaneios().FirstOrDefault(r => r.Id == id) ?? throw new ValidacaoException($"Romaneio {id} não encontrado!");
            var romaneio = JsonConvert.DeserializeObject<RomaneioDeEntradaDTO>(JsonConvert.SerializeObject(registro, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
            romaneio.IdProdutor = registro.IdProdutor ?? registro.IdEmpresa;
            romaneio.NomeDoProdutor = registro.NomeDoProdutor ?? Servidor.Tabela<EmpresaDTO>("empresas").FirstOrDefault(e => e.Id == romaneio.IdProdutor)?.Nome;
            romaneio.IdLocalDeArmazenagem = registro.IdLocalDeArmazenagem ?? 0;
            romaneio.PesoBruto = registro.PesoBrutoDestino;
            romaneio.Tara = registro.TaraDestino;
            romaneio.PesoLiquido = registro.PesoLiquidoDestino;
            romaneio.PesoDesconto = registro.PesoDescontadoNoDestino;
            romaneio.PesoLimpoESeco = registro.PesoLiquidoFinalDestino;
            romaneio.Observacao = registro.Observacoes;
            romaneio.Descontos = registro.DescontosNoDestino.Select(d => JsonConvert.DeserializeObject<RomaneioDeEntradaDTO.Desconto>(JsonConvert.SerializeObject(d))).ToList();
            return romaneio;
        }

        /// <summary>The active fields of the crop year, harvest and culture, with their farm's name.</summary>
        public static LavourasDoAnoSafraECulturaDTO ListaLavourasDoAnoSafraECultura(string sessionId, int idAnoAgricola, string safra, int idCultura)
        {
            Servidor.Usuario(sessionId);
            var fazendas = Servidor.Tabela<Fazenda>("fazendas");
            return new LavourasDoAnoSafraECulturaDTO
            {
                IdAnoAgricola = idAnoAgricola,
                Safra = safra,
                IdCultura = idCultura,
                Lavouras = Servidor.Tabela<Lavoura>("lavouras")
                    .Where(l => l.IdAnoAgricola == idAnoAgricola && l.Safra == safra && l.IdCultura == idCultura && l.Situacao)
                    .Select(l => new LavourasDoAnoSafraECulturaDTO.LavouraDTO
                    {
                        Id = l.Id,
                        IdFazenda = l.IdFazenda,
                        NomeDaFazenda = fazendas.FirstOrDefault(f => f.Id == l.IdFazenda)?.Nome,
                        CodigoDoTalhao = l.CodigoDoTalhao,
                        NomeDoTalhao = l.NomeDoTalhao,
                        NomeDaVariedade = l.NomeDaVariedade,
                        Area = l.Area
                    })
                    .OrderBy(l => l.NomeDaFazenda).ThenBy(l => l.CodigoDoTalhao).ToList()
            };
        }

        /// <summary>The other slips of the producer with the origin slip number or the origin invoice number given.</summary>
        public static List<int> ListaRomaneiosComNumerosDeDocumentos(string sessionId, int idRomaneio, int idProdutor, int? numeroRomaneioOrigem, string numeroNotaFiscalOrigem)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Tabela<Romaneio>("romaneios")
                .Where(r => r.Id != idRomaneio && (r.IdProdutor ?? r.IdEmpresa) == idProdutor)
                .Where(r => (numeroRomaneioOrigem != null && r.NumeroRomaneioOrigem == numeroRomaneioOrigem) || (!string.IsNullOrEmpty(numeroNotaFiscalOrigem) && r.NumeroNotaFiscalOrigem == numeroNotaFiscalOrigem))
                .Select(r => r.Id).OrderBy(id => id).ToList();
        }

        /// <summary>The moisture determinations no other slip is linked to.</summary>
        public static List<DeterminacaoDeUmidadeDTO> ListaDeterminacoesDeUmidadeDisponiveis(string sessionId, int idRomaneio)
        {
            Servidor.Usuario(sessionId);
            var usadas = Servidor.Tabela<Romaneio>("romaneios").Where(r => r.Id != idRomaneio && r.IdDeterminacaoDeUmidade != null).Select(r => r.IdDeterminacaoDeUmidade.Value).ToList();
            return Servidor.Copia(Servidor.Tabela<DeterminacaoDeUmidadeDTO>("determinacoesDeUmidade").Where(d => !usadas.Contains(d.Id)).OrderByDescending(d => d.DataEHora).ToList());
        }
    }
}
