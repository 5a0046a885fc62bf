/*
 * Edits one DeterminadorDeUmidadeDTO by exposing each of its serial settings as a bindable
 * property, and offers the allowed values for each setting from Constants. Every setter writes
 * straight into the DTO, so the object given to the constructor is changed in place as the user
 * edits. Salva validates that same object, stores it through LocalDataLink and closes the view. If
 * any step throws, the error is shown instead and the view stays open.
 */
using Constants;
using DataTransfer.DTO;
using GRBase.generico;
using GRBase.viewModel;
using GRDataLink;
using System;
using System.Collections.Generic;

namespace FensaFen.ViewModels
{
    public class DeterminadorDeUmidadeViewModel : VmBase
    {
        private readonly IView view;
        private DeterminadorDeUmidadeDTO determinador;

        /// <summary>
        /// Swapping the whole DTO changes what every field property reads, so the setter raises
        /// notices for all seven fields and for Determinador itself. The Equals check skips that
        /// work when the same object is assigned again, and only the constructor assigns it.
        /// </summary>
        public DeterminadorDeUmidadeDTO Determinador
        {
            get => determinador;
            private set
            {
                if (Equals(determinador, value)) return;

                determinador = value;
                Notifique(PropriedadesDoDeterminador.Modelo);
                Notifique(PropriedadesDoDeterminador.Porta);
                Notifique(PropriedadesDoDeterminador.TaxaDeTransmissao);
                Notifique(PropriedadesDoDeterminador.BitsDeDados);
                Notifique(PropriedadesDoDeterminador.Paridade);
                Notifique(PropriedadesDoDeterminador.BitsDeParada);
                Notifique(PropriedadesDoDeterminador.ControleDeFluxo);
                Notifique(PropriedadesDoDeterminador.Determinador);
            }
        }

        /// <summary>
        /// Lists of allowed values for each setting, read from Constants each time the property is
        /// read.
        /// </summary>
        public List<string> OpcoesDeModelos => Constants.Constants.ModelosDeDeterminadoresDeUmidade.Modelos;
        public List<string> OpcoesDeComunicacao => Constants.Constants.ComunicacoesBalanca.Valores;
        public List<string> OpcoesDePortasSeriais => Constants.Constants.PortasSeriais.Valores;
        public List<string> OpcoesDeTaxasDeTransmissao => Constants.Constants.TaxasDeTransmissao.Valores;
        public List<string> OpcoesDeBitsDeDados => Constants.Constants.BitsDeDados.Valores;
        public List<string> OpcoesDeParidades => Constants.Constants.Paridades.Valores;
        public List<string> OpcoesDeBitsDeParada => Constants.Constants.BitsDeParada.Valores;
        public List<string> OpcoesDeControleDeFluxo => Constants.Constants.ControlesDeFluxo.Valores;

        /// <summary>
        /// Each field property reads and writes the matching DTO member directly and notifies only
        /// its own name. string.Equals is ordinal, so "com1" replaced by "COM1" counts as a change.
        /// </summary>
        public string Modelo
        {
            get => Determinador.Modelo;
            set
            {
                if (string.Equals(Modelo, value)) return;

                Determinador.Modelo = value;
                Notifique(PropriedadesDoDeterminador.Modelo);
            }
        }
        public string Porta
        {
            get => Determinador.Porta;
            set
            {
                if (string.Equals(Porta, value)) return;

                Determinador.Porta = value;
                Notifique(PropriedadesDoDeterminador.Porta);
            }
        }
        public string TaxaDeTransmissao
        {
            get => Determinador.TaxaDeTransmissao;
            set
            {
                if (string.Equals(TaxaDeTransmissao, value)) return;

                Determinador.TaxaDeTransmissao = value;
                Notifique(PropriedadesDoDeterminador.TaxaDeTransmissao);
            }
        }
        public string BitsDeDados
        {
            get => Determinador.BitsDeDados;
            set
            {
                if (string.Equals(BitsDeDados, value)) return;

                Determinador.BitsDeDados = value;
                Notifique(PropriedadesDoDeterminador.BitsDeDados);
            }
        }
        public string Paridade
        {
            get => Determinador.Paridade;
            set
            {
                if (string.Equals(Paridade, value)) return;

                Determinador.Paridade = value;
                Notifique(PropriedadesDoDeterminador.Paridade);
            }
        }
        public string BitsDeParada
        {
            get => Determinador.BitsDeParada;
            set
            {
                if (string.Equals(BitsDeParada, value)) return;

                Determinador.BitsDeParada = value;
                Notifique(PropriedadesDoDeterminador.BitsDeParada);
            }
        }
        public string ControleDeFluxo
        {
            get => Determinador.ControleDeFluxo;
            set
            {
                if (string.Equals(ControleDeFluxo, value)) return;

                Determinador.ControleDeFluxo = value;
                Notifique(PropriedadesDoDeterminador.ControleDeFluxo);
            } 
        }
        
        /// <summary>
        /// determinador must be non-null. With null, the Determinador setter returns early at its
        /// Equals check, and the first field read throws NullReferenceException.
        /// </summary>
        public DeterminadorDeUmidadeViewModel(IView view, DeterminadorDeUmidadeDTO determinador)
        {
            this.view = view;
            Determinador = determinador;
        }

        public void TestaLeitura()
        {

        }

        /// <summary>
        /// The wait cursor is shown before validation, and Valida runs before anything is stored.
        /// Fecha(true) is reached only when both Valida and SalvaDeterminadorDeUmidade return
        /// without throwing. Any exception goes to showMessage and leaves the view open, and
        /// finally restores the default cursor in every case.
        /// </summary>
        public void Salva()
        {
            try
            {
                view.showWaitCursor();
                Determinador.Valida();
                new LocalDataLink().SalvaDeterminadorDeUmidade(Determinador);

                view.Fecha(true);
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
    }
}
