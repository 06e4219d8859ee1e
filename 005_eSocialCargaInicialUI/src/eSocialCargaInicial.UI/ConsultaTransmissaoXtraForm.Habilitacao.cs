/*
 * Decides which ribbon buttons and accordion event entries of the transmission query form are
 * visible and enabled. The inputs are the caption of the active tabbed document, the screen mode
 * in Parametro.TelaCargaInicial, the competence period, and employer checks delegated to
 * TabelaEmpregadorBLL. Methods that take a list of ConsultaEvento rows recompute the button per
 * row and stop at the first row that settles the answer, so an empty list leaves the button
 * exactly as it was. The Visible-prefixed methods flip a button between Never and Always on each
 * call and then recompute its Enabled state, so two calls restore the original visibility.
 * EhConsultaAtual is shared by the row-based checks to tell whether a row is the latest send among
 * matching rows in the active grid.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using eSocial.BLL;
using eSocial.Model;
using eSocial.Model.Enumeraveis;
using eSocialCargaInicial.UI.Constante;
using eSocialCargaInicial.UI.Rotina;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace eSocialCargaInicial.UI
{
    public partial class ConsultaTransmissaoXtraForm
    {
        /// <summary>
        /// Turns the initial-load event entries on or off together. S1030 and S1050 are also hidden
        /// when the competence is past the 202204 cutoff, and S2200 and S2300 end up disabled
        /// whatever inHabilitar says.
        /// </summary>
        private void HabilitarEventosCargaInicial(bool inHabilitar)
        {
            // Competencia is read month first. Taking the text after the first two characters and
            // appending the first two gives a year-then-month integer that compares numerically:
            // 112021 becomes "2021" + "11" = 202111. A value shorter than two characters, or one
            // with non-digits, makes Substring or Convert throw.
            int competencia = Convert.ToInt32(Parametro.Competencia.Substring(2) + Parametro.Competencia.Substring(0, 2));

            S1005AccordionControlElement.Enabled = inHabilitar;
            S1010AccordionControlElement.Enabled = inHabilitar;
            S1020AccordionControlElement.Enabled = inHabilitar;
            S1030AccordionControlElement.Enabled = inHabilitar;
            // Visibility here depends only on the competence, not on inHabilitar, so a disabled
            // form can still show these two entries.
            S1030AccordionControlElement.Visible = competencia <= 202204;
            S1050AccordionControlElement.Enabled = inHabilitar;
            S1050AccordionControlElement.Visible = competencia <= 202204;
            S1070AccordionControlElement.Enabled = inHabilitar;
            S2200AccordionControlElement.Enabled = false;
            S2300AccordionControlElement.Enabled = false;
        }

        /// <summary>
        /// Shows or hides the periodic and non-periodic event entries used in messaging mode.
        /// Unlike the initial-load method it only touches Visible, so each entry's Enabled state
        /// stays whatever it was before.
        /// </summary>
        private void HabilitarEventosMensageria(bool inHabilitar)
        {
            // Same month-first to year-first conversion as above. A competence of 122022 gives
            // 202212, which is above 202204, so every entry gated by the cutoff below is hidden
            // even when inHabilitar is true.
            int competencia = Convert.ToInt32(Parametro.Competencia.Substring(2) + Parametro.Competencia.Substring(0, 2));

            S1030AccordionControlElement.Visible = competencia <= 202204;
            S1050AccordionControlElement.Visible = competencia <= 202204;
            S1200AccordionControlElement.Visible = inHabilitar;
            // The annual S1200 entry also requires Parametro.EhDezembro(), so in any other month
            // it stays hidden regardless of inHabilitar.
            S1200AnualAccordionControlElement.Visible = inHabilitar && Parametro.EhDezembro();
            S1210AccordionControlElement.Visible = inHabilitar;
            // The single & evaluates both sides, but with two bool operands the result is the same
            // as with &&. The entry shows only when inHabilitar is true and the competence is at
            // or below 202204.
            S1250AccordionControlElement.Visible = inHabilitar & competencia <= 202204;
            S1260AccordionControlElement.Visible = inHabilitar;
            S1280AccordionControlElement.Visible = inHabilitar;
            S1295AccordionControlElement.Visible = inHabilitar & competencia <= 202204;
            S1298AccordionControlElement.Visible = inHabilitar;
            S1299AccordionControlElement.Visible = inHabilitar;
            S1300AccordionControlElement.Visible = inHabilitar & competencia <= 202204;
            S2190AccordionControlElement.Visible = inHabilitar;
            S2205AccordionControlElement.Visible = inHabilitar;
            S2206AccordionControlElement.Visible = inHabilitar;
            S2210AccordionControlElement.Visible = inHabilitar;
            S2220AccordionControlElement.Visible = inHabilitar;
            S2221AccordionControlElement.Visible = inHabilitar;
            S2230AccordionControlElement.Visible = inHabilitar;
            S2240AccordionControlElement.Visible = inHabilitar;
            S2250AccordionControlElement.Visible = inHabilitar & competencia <= 202204;
            S2260AccordionControlElement.Visible = inHabilitar & competencia <= 202204;
            S2298AccordionControlElement.Visible = inHabilitar;
            S2299AccordionControlElement.Visible = inHabilitar;
            S2306AccordionControlElement.Visible = inHabilitar;
            S2399AccordionControlElement.Visible = inHabilitar;
            S2500AccordionControlElement.Visible = inHabilitar;
            S2501AccordionControlElement.Visible = inHabilitar;
            S3000AccordionControlElement.Visible = inHabilitar;
            S3500AccordionControlElement.Visible = inHabilitar;
        }

        /// <summary>
        /// Enables the CS information button only for the six event types listed, matched against
        /// the active tab's caption. With no active tab the method returns and the button keeps its
        /// previous state.
        /// </summary>
        private void HabilitarInformacoesCSBarButtonItem()
        {
            if (EventoTabbedView.ActiveDocument == null)
                return;

            string SeqAtivo = EventoTabbedView.ActiveDocument.Caption;

            InformacoesCSBarButtonItem.Enabled = SeqAtivo.Equals(TipoEventoConstante.TipoEventoS1200) ||
                                                 SeqAtivo.Equals(TipoEventoConstante.TipoEventoS1200A) ||
                                                 SeqAtivo.Equals(TipoEventoConstante.TipoEventoS1295) ||
                                                 SeqAtivo.Equals(TipoEventoConstante.TipoEventoS1299) ||
                                                 SeqAtivo.Equals(TipoEventoConstante.TipoEventoS2299) ||
                                                 SeqAtivo.Equals(TipoEventoConstante.TipoEventoS2399);
        }

        /// <summary>
        /// Same caption test as the CS button, but only S1210, S1295 and S1299 enable the IRRF
        /// button.
        /// </summary>
        private void HabilitarInformacoesIRRFBarButtonItem()
        {
            if (EventoTabbedView.ActiveDocument == null)
                return;

            string SeqAtivo = EventoTabbedView.ActiveDocument.Caption;

            InformacoesIRRFBarButtonItem.Enabled = SeqAtivo.Equals(TipoEventoConstante.TipoEventoS1210) ||
                                                   SeqAtivo.Equals(TipoEventoConstante.TipoEventoS1295) || 
                                                   SeqAtivo.Equals(TipoEventoConstante.TipoEventoS1299);
        }

        /// <summary>
        /// The FGTS button accepts the same six types as the CS button plus S2500.
        /// </summary>
        private void HabilitarInformacoesFGTSBarButtonItem()
        {
            if (EventoTabbedView.ActiveDocument == null)
                return;

            string SeqAtivo = EventoTabbedView.ActiveDocument.Caption;

            InformacoesFGTSBarButtonItem.Enabled = SeqAtivo.Equals(TipoEventoConstante.TipoEventoS1200) ||
                                                   SeqAtivo.Equals(TipoEventoConstante.TipoEventoS1200A) ||
                                                   SeqAtivo.Equals(TipoEventoConstante.TipoEventoS1295) ||
                                                   SeqAtivo.Equals(TipoEventoConstante.TipoEventoS1299) ||
                                                   SeqAtivo.Equals(TipoEventoConstante.TipoEventoS2299) ||
                                                   SeqAtivo.Equals(TipoEventoConstante.TipoEventoS2399) ||
                                                   SeqAtivo.Equals(TipoEventoConstante.TipoEventoS2500);
        }

        /// <summary>
        /// The tributes button is enabled for S2501 alone; every other caption disables it.
        /// </summary>
        private void HabilitarInformacoesTributosBarButtonItem()
        {
            if (EventoTabbedView.ActiveDocument == null)
                return;

            string SeqAtivo = EventoTabbedView.ActiveDocument.Caption;

            InformacoesTributosBarButtonItem.Enabled = SeqAtivo.Equals(TipoEventoConstante.TipoEventoS2501);
        }

        /// <summary>
        /// Enables the occurrences button if any row qualifies. The flag is recomputed per row and
        /// the loop breaks at the first true, so a later row cannot switch it back off. An empty
        /// list leaves the button untouched.
        /// </summary>
        private void HabilitarOcorrenciasBarButtonItem(List<ConsultaEvento> inConsultas)
        {
            foreach (ConsultaEvento consulta in inConsultas)
            {
                // A row qualifies when its send response code is "0", or when either response code
                // is present and differs from "201", or when it carries at least one occurrence. A
                // row whose codes are both empty or "201" and that has no occurrences does not
                // qualify.
                OcorrenciasBarButtonItem.Enabled = (consulta.CdRespostaEnvio == "0") ||
                                                   (!string.IsNullOrEmpty(consulta.CdRespostaProcessamento) && !consulta.CdRespostaProcessamento.Equals("201")) ||
                                                   (!string.IsNullOrEmpty(consulta.CdRespostaEnvio) && !consulta.CdRespostaEnvio.Equals("201")) ||
                                                   (consulta.Ocorrencias != null && consulta.Ocorrencias.Count > 0);

                if (OcorrenciasBarButtonItem.Enabled)
                    break;
            }
        }

        /// <summary>
        /// In messaging mode the button is hidden and nothing else is evaluated. In any other mode
        /// it is shown, and enabled only when the employer environment is valid and the S1000
        /// control status is Sucesso.
        /// </summary>
        private void HabilitarFolhasPendentesMensalBarButtonItem()
        {
            if (Parametro.TelaCargaInicial == eSocial.Model.Enumeraveis.TelaCargaInicial.ConsultaMensageria)
            {
                FolhasPendentesMensalBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                return;
            }
            else
            {
                FolhasPendentesMensalBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }

            bool empregadorEhValido = TabelaEmpregadorBLL.AmbienteEmpregadorValido(IdEmpregador);
            bool s1000Concluido = StatusControleS1000 == StatusControleEvento.Sucesso;

            FolhasPendentesMensalBarButtonItem.Enabled = empregadorEhValido & s1000Concluido;
        }

        /// <summary>
        /// The annual variant is also hidden outside December. Apart from that it applies the same
        /// environment and S1000 checks as the monthly button.
        /// </summary>
        private void HabilitarFolhasPendentesAnualBarButtonItem()
        {
            if (Parametro.TelaCargaInicial == eSocial.Model.Enumeraveis.TelaCargaInicial.ConsultaMensageria || !Parametro.EhDezembro())
            {
                FolhasPendentesAnualBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                return;
            }
            else
            {
                FolhasPendentesAnualBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }

            bool empregadorEhValido = TabelaEmpregadorBLL.AmbienteEmpregadorValido(IdEmpregador);
            bool s1000Concluido = StatusControleS1000 == StatusControleEvento.Sucesso;

            FolhasPendentesAnualBarButtonItem.Enabled = empregadorEhValido & s1000Concluido;
        }

        /// <summary>
        /// Flips Incluir between Never and Always, then recomputes Enabled. Enabled only changes on
        /// the call that leaves the button visible, because the enable method ignores a hidden
        /// button.
        /// </summary>
        private void HabilitarVisibleIncluirBarButtonItem()
        {
            IncluirBarButtonItem.Visibility = IncluirBarButtonItem.Visibility == DevExpress.XtraBars.BarItemVisibility.Never
                                            ? DevExpress.XtraBars.BarItemVisibility.Always
                                            : DevExpress.XtraBars.BarItemVisibility.Never;

            HabilitarEnableIncluirBarButtonItem();
        }

        /// <summary>
        /// Computes whether Incluir is enabled for the active event type. If the button is hidden
        /// or there is no active tab, Enabled is left unchanged. Demonstrative and rubric types are
        /// always disabled. Every other type depends on environment validity plus the per-type
        /// rules in the switch.
        /// </summary>
        private void HabilitarEnableIncluirBarButtonItem()
        {
            if (IncluirBarButtonItem.Visibility == DevExpress.XtraBars.BarItemVisibility.Never)
                return;

            if (EventoTabbedView.ActiveDocument == null)
                return;

            string SeqAtivo = EventoTabbedView.ActiveDocument.Caption;

            bool ehConsultaDeDemonstrativo = SeqAtivo == TipoEventoConstante.TipoEventoS2220 
                                          || SeqAtivo == TipoEventoConstante.TipoEventoS2240;

            bool ehEventoDeRubrica = SeqAtivo == TipoEventoConstante.TipoEventoS1030 
                                  || SeqAtivo == TipoEventoConstante.TipoEventoS1050 
                                  || SeqAtivo == TipoEventoConstante.TipoEventoS1250
                                  || SeqAtivo == TipoEventoConstante.TipoEventoS1295
                                  || SeqAtivo == TipoEventoConstante.TipoEventoS1300
                                  || SeqAtivo == TipoEventoConstante.TipoEventoS2250
                                  || SeqAtivo == TipoEventoConstante.TipoEventoS2260;

            if (ehConsultaDeDemonstrativo || ehEventoDeRubrica)
            {
                IncluirBarButtonItem.Enabled = false;
                return;
            }

            // Queried once here and reused by every branch of the switch below.
            bool empregadorEhValido = TabelaEmpregadorBLL.AmbienteEmpregadorValido(IdEmpregador);

            switch (SeqAtivo)
            {
                case TipoEventoConstante.TipoEventoS1000:
                    {
                        if (Parametro.TelaCargaInicial == eSocial.Model.Enumeraveis.TelaCargaInicial.ConsultaMensageria)
                        {
                            // In messaging mode, S1000 asks the BLL for the table's transmissions
                            // and inspects only the first element returned.
                            List<ConsultaEvento> consultas = TabelaEmpregadorBLL.BuscarTransmissoesPorTabela(SeqAtivo, IdEmpregador, RazaoSocialMatriz, false, false);
                            // Inclusion is allowed when there are no transmissions, or when the
                            // first one is neither Sucesso nor Processando. The environment must
                            // also be valid or be Producao. For example, a first row in Falha for
                            // a Producao employer gives true even when AmbienteEmpregadorValido is
                            // false.
                            IncluirBarButtonItem.Enabled = (consultas.Count == 0 || (consultas[0].Status != StatusEvento.Sucesso && consultas[0].Status != StatusEvento.Processando)) &&
                                                            (empregadorEhValido || TabelaEmpregadorBLL.AmbienteEmpregador(IdEmpregador) == TipoAmbiente.Producao);
                        }
                        else
                        {
                            IncluirBarButtonItem.Enabled = empregadorEhValido;
                        }
                        break;
                    }
                case TipoEventoConstante.TipoEventoS1260:
                    {
                        // S1260 is offered only when TipoPessoa equals PessoaJuridica cast to int,
                        // and the environment is valid.
                        IncluirBarButtonItem.Enabled = TipoPessoa == (int)TipoPessoaAberturaEmpregador.PessoaJuridica && empregadorEhValido;
                        break;
                    }
                case TipoEventoConstante.TipoEventoS1280:
                    {
                        // S1280 requires both TabelaEmpregadorBLL.EmpregadorPossuiDesoneracaoFolha
                        // and a valid environment.
                        IncluirBarButtonItem.Enabled = TabelaEmpregadorBLL.EmpregadorPossuiDesoneracaoFolha(IdEmpregador) && empregadorEhValido;
                        break;
                    }
                default:
                    // Any other non-empty caption is allowed with a valid environment, except
                    // S2500, S2501, S3000 and S3500, which never enable Incluir here.
                    IncluirBarButtonItem.Enabled = !string.IsNullOrEmpty(SeqAtivo)
                                                && empregadorEhValido
                                                && SeqAtivo != TipoEventoConstante.TipoEventoS2500
                                                && SeqAtivo != TipoEventoConstante.TipoEventoS2501
                                                && SeqAtivo != TipoEventoConstante.TipoEventoS3000
                                                && SeqAtivo != TipoEventoConstante.TipoEventoS3500;
                    break;
            }
        }

        /// <summary>
        /// Exclusion requires every row to pass. The flag is recomputed per row and the loop breaks
        /// at the first false, so one failing row disables the button. An empty list, or no active
        /// tab, leaves it unchanged.
        /// </summary>
        private void HabilitarExcluirBarButtonItem(List<ConsultaEvento> inConsultas)
        {
            if (EventoTabbedView.ActiveDocument == null)
                return;

            string SeqAtivo = EventoTabbedView.ActiveDocument.Caption;

            bool ehConsultaDeDemonstrativo = SeqAtivo == TipoEventoConstante.TipoEventoS2220 || SeqAtivo == TipoEventoConstante.TipoEventoS2240;
            bool ehEventoDeRubrica = SeqAtivo == TipoEventoConstante.TipoEventoS1030 || 
                                     SeqAtivo == TipoEventoConstante.TipoEventoS1050 || 
                                     SeqAtivo == TipoEventoConstante.TipoEventoS1250 ||
                                     SeqAtivo == TipoEventoConstante.TipoEventoS1295 ||
                                     SeqAtivo == TipoEventoConstante.TipoEventoS1300 ||
                                     SeqAtivo == TipoEventoConstante.TipoEventoS2250 ||
                                     SeqAtivo == TipoEventoConstante.TipoEventoS2260;

            foreach (ConsultaEvento consulta in inConsultas)
            {
                // A row passes in any of four cases. It is a manual adjustment or still awaiting
                // its first send. It is not Sucesso and is either not the latest matching send or
                // belongs to a rubric type. It is Processando or Falha and the BLL allows
                // excluding the current transmission. Or it is Falha on an S2220 or S2240 tab. For
                // example, a Sucesso row without manual adjustment fails every clause and disables
                // the button.
                ExcluirBarButtonItem.Enabled = (consulta.AjusteManual || consulta.Status == StatusEvento.Aguardando1Envio) ||
                                               (consulta.Status != StatusEvento.Sucesso && (!EhConsultaAtual(consulta) || ehEventoDeRubrica)) ||
                                               (consulta.Status == StatusEvento.Processando && TabelaEmpregadorBLL.PodeExcluirTransmissaoAtual(SeqAtivo, consulta.IdEvento, StatusEvento.Processando)) ||
                                               (consulta.Status == StatusEvento.Falha && (TabelaEmpregadorBLL.PodeExcluirTransmissaoAtual(SeqAtivo, consulta.IdEvento, StatusEvento.Falha) | ehConsultaDeDemonstrativo));

                if (!ExcluirBarButtonItem.Enabled)
                    break;
            }
        }

        /// <summary>
        /// Every row must pass for the receipt button to stay enabled, and the loop stops at the
        /// first failure. A row passes when it is manually adjusted or has no receipt, or when it
        /// is the latest matching send and is not Sucesso. A Sucesso row that has a receipt and no
        /// manual adjustment disables it.
        /// </summary>
        private void HabilitarInformarReciboBarButtonItem(List<ConsultaEvento> inConsultas)
        {
            foreach (ConsultaEvento consulta in inConsultas)
            {
                InformarReciboBarButtonItem.Enabled = (consulta.AjusteManual || string.IsNullOrEmpty(consulta.Recibo)) ||
                                                      (EhConsultaAtual(consulta) && consulta.Status != StatusEvento.Sucesso);

                if (!InformarReciboBarButtonItem.Enabled)
                    break;
            }
        }

        /// <summary>
        /// Flips NovoEvento between Never and Always and recomputes Enabled. In messaging mode it
        /// returns before the flip, so this method never changes the button's visibility there.
        /// </summary>
        private void HabilitarVisibleNovoEventoBarButtonItem()
        {
            // Como é a tela de mensagem de folha os eventos sempre serão enviados de forma unitária caso 
            // tenha a necessidade de consultar os envios mensagem da é feito no mensageriaDeFolha.xtracs
            if (Parametro.TelaCargaInicial == eSocial.Model.Enumeraveis.TelaCargaInicial.ConsultaMensageria)
                return;

            NovoEventoBarButtonItem.Visibility = NovoEventoBarButtonItem.Visibility == DevExpress.XtraBars.BarItemVisibility.Never
                                              ? DevExpress.XtraBars.BarItemVisibility.Always
                                              : DevExpress.XtraBars.BarItemVisibility.Never;

            HabilitarEnableNovoEventoBarButtonItem();
        }

        /// <summary>
        /// Returns without change while the button is hidden. Messaging mode or an invalid
        /// environment disables it before the active tab is even looked at. Demonstrative and
        /// rubric types are then disabled too.
        /// </summary>
        private void HabilitarEnableNovoEventoBarButtonItem()
        {
            if (NovoEventoBarButtonItem.Visibility == DevExpress.XtraBars.BarItemVisibility.Never)
                return;

            if (Parametro.TelaCargaInicial == eSocial.Model.Enumeraveis.TelaCargaInicial.ConsultaMensageria || !TabelaEmpregadorBLL.AmbienteEmpregadorValido(IdEmpregador))
            {
                NovoEventoBarButtonItem.Enabled = false;
                return;
            }

            if (EventoTabbedView.ActiveDocument == null)
                return;

            string SeqAtivo = EventoTabbedView.ActiveDocument.Caption;

            bool ehConsultaDeDemonstrativo = SeqAtivo == TipoEventoConstante.TipoEventoS2220 || SeqAtivo == TipoEventoConstante.TipoEventoS2240;
            bool ehEventoDeRubrica = SeqAtivo == TipoEventoConstante.TipoEventoS1030 || 
                                     SeqAtivo == TipoEventoConstante.TipoEventoS1050 || 
                                     SeqAtivo == TipoEventoConstante.TipoEventoS1250 ||
                                     SeqAtivo == TipoEventoConstante.TipoEventoS1295 ||
                                     SeqAtivo == TipoEventoConstante.TipoEventoS1300 ||
                                     SeqAtivo == TipoEventoConstante.TipoEventoS2250 ||
                                     SeqAtivo == TipoEventoConstante.TipoEventoS2260;

            if (ehConsultaDeDemonstrativo || ehEventoDeRubrica)
            {
                NovoEventoBarButtonItem.Enabled = false;
                return;
            }

            switch (SeqAtivo)
            {
                // Environment validity was already checked above, so for S1260 only the person
                // type decides.
                case TipoEventoConstante.TipoEventoS1260:
                    {
                        NovoEventoBarButtonItem.Enabled = TipoPessoa == (int)TipoPessoaAberturaEmpregador.PessoaJuridica;
                        break;
                    }
                case TipoEventoConstante.TipoEventoS1280:
                    {
                        NovoEventoBarButtonItem.Enabled = TabelaEmpregadorBLL.EmpregadorPossuiDesoneracaoFolha(IdEmpregador);
                        break;
                    }
                default:
                    // Besides the four types that Incluir also excludes, S1298 and S1299 can never
                    // start a new event here.
                    NovoEventoBarButtonItem.Enabled = !string.IsNullOrEmpty(SeqAtivo)
                                                   && SeqAtivo != TipoEventoConstante.TipoEventoS1298
                                                   && SeqAtivo != TipoEventoConstante.TipoEventoS1299
                                                   && SeqAtivo != TipoEventoConstante.TipoEventoS2500
                                                   && SeqAtivo != TipoEventoConstante.TipoEventoS2501
                                                   && SeqAtivo != TipoEventoConstante.TipoEventoS3000
                                                   && SeqAtivo != TipoEventoConstante.TipoEventoS3500;
                    break;
            }
        }

        /// <summary>
        /// Re-query requires every row to pass, stopping at the first failure. An empty list, or no
        /// active tab, leaves the button unchanged.
        /// </summary>
        private void HabilitarReconsultaBarButtonItem(List<ConsultaEvento> inConsultas)
        {
            if (EventoTabbedView.ActiveDocument == null)
                return;

            string SeqAtivo = EventoTabbedView.ActiveDocument.Caption;

            bool ehEventoDeRubrica = SeqAtivo == TipoEventoConstante.TipoEventoS1030 ||
                                     SeqAtivo == TipoEventoConstante.TipoEventoS1050 ||
                                     SeqAtivo == TipoEventoConstante.TipoEventoS1250 ||
                                     SeqAtivo == TipoEventoConstante.TipoEventoS1295 ||
                                     SeqAtivo == TipoEventoConstante.TipoEventoS1300 ||
                                     SeqAtivo == TipoEventoConstante.TipoEventoS2250 ||
                                     SeqAtivo == TipoEventoConstante.TipoEventoS2260;

            // Computed once before the loop. For rubric types, once the current clock reaches the
            // fixed instant parsed from the string with the current culture's rules, the flag
            // blocks re-query for every row.
            bool naoPodeConsultarEventosS1030eS2250 = ((DateTime.Now >= DateTime.Parse("22/05/2022 00:00:00")) && ehEventoDeRubrica);

            foreach (ConsultaEvento consulta in inConsultas)
            {
                if (Parametro.TelaCargaInicial == eSocial.Model.Enumeraveis.TelaCargaInicial.ConsultaMensageria)
                {
                    // Messaging rows also have to be not Processando and be the latest matching
                    // send. For example, a Falha row with a protocol that a newer send with the
                    // same key has superseded fails EhConsultaAtual, and the button is disabled.
                    ReconsultaBarButtonItem.Enabled = consulta.CdRespostaEnvio != "999" && 
                                                      consulta.Status != StatusEvento.Sucesso &&
                                                      !string.IsNullOrEmpty(consulta.Protocolo) &&
                                                      consulta.Status != StatusEvento.Processando &&
                                                      EhConsultaAtual(consulta) &&
                                                      !naoPodeConsultarEventosS1030eS2250;
                }
                else
                {
                    // Other modes drop the Processando and latest-send conditions, so an older or
                    // in-progress row still re-queries if it has a protocol, is not Sucesso and
                    // its response code is not "999".
                    ReconsultaBarButtonItem.Enabled = consulta.CdRespostaEnvio != "999" && 
                                                      consulta.Status != StatusEvento.Sucesso && 
                                                      !string.IsNullOrEmpty(consulta.Protocolo) &&
                                                      !naoPodeConsultarEventosS1030eS2250;
                }

                if (!ReconsultaBarButtonItem.Enabled)
                    break;
            }
        }

        /// <summary>
        /// Hidden in messaging mode. Otherwise it is shown, and enablement comes from
        /// HabilitarFechamento with the monthly indicator.
        /// </summary>
        private void HabilitarFechamentoMensalBarButtonItem()
        {
            if (Parametro.TelaCargaInicial == eSocial.Model.Enumeraveis.TelaCargaInicial.ConsultaMensageria)
            {
                FechamentoMensalBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                return;
            }
            else
            {
                FechamentoMensalBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }

            FechamentoMensalBarButtonItem.Enabled = TabelaEmpregadorBLL.HabilitarFechamento(IdEmpregador, IndicativoApuracao.Mensal, IndicativoEmpregador);
        }

        /// <summary>
        /// The annual closing button is hidden outside December as well as in messaging mode, and
        /// it passes the annual indicator to the same BLL check.
        /// </summary>
        private void HabilitarFechamentoAnualBarButtonItem()
        {
            if (Parametro.TelaCargaInicial == eSocial.Model.Enumeraveis.TelaCargaInicial.ConsultaMensageria || !Parametro.EhDezembro())
            {
                FechamentoAnualBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                return;
            }
            else
            {
                FechamentoAnualBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }

            FechamentoAnualBarButtonItem.Enabled = TabelaEmpregadorBLL.HabilitarFechamento(IdEmpregador, IndicativoApuracao.Anual, IndicativoEmpregador);
        }

        private void HabilitarReaberturaMensalBarButtonItem()
        {
            if (Parametro.TelaCargaInicial == eSocial.Model.Enumeraveis.TelaCargaInicial.ConsultaMensageria)
            {
                ReaberturaMensalBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                return;
            }
            else
            {
                ReaberturaMensalBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }

            // The monthly reopening check receives Parametro.Competencia as its period.
            ReaberturaMensalBarButtonItem.Enabled = TabelaEmpregadorBLL.HabilitarReabertura(IndicativoEmpregador, IdEmpregador, Parametro.Competencia);
        }

        /// <summary>
        /// Hidden outside December or in messaging mode. When shown, it passes Parametro.Exercicio
        /// to HabilitarReabertura instead of the competence.
        /// </summary>
        private void HabilitarReaberturaAnualBarButtonItem()
        {
            if (Parametro.TelaCargaInicial == eSocial.Model.Enumeraveis.TelaCargaInicial.ConsultaMensageria || !Parametro.EhDezembro())
            {
                ReaberturaAnualBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                return;
            }
            else
            {
                ReaberturaAnualBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }

            ReaberturaAnualBarButtonItem.Enabled = TabelaEmpregadorBLL.HabilitarReabertura(IndicativoEmpregador, IdEmpregador, Parametro.Exercicio);
        }

        private void HabilitarLimparBaseBarButtonItem()
        {
            // Exibir em ambiente de Desenvolvimento.
            if (Parametro.TipoAmbiente == TipoAmbiente.ProducaoRestrita)
            {
                // In ProducaoRestrita the button is forced visible and none of the checks below
                // run.
                LimparBaseBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                return;
            }

            // Outside ProducaoRestrita, visibility stays as it was unless the employer can be
            // cleaned and the screen is in messaging mode.
            if (!TabelaEmpregadorBLL.EmpregadorPodeSerLimpo(IdEmpregador) || Parametro.TelaCargaInicial != eSocial.Model.Enumeraveis.TelaCargaInicial.ConsultaMensageria)
                return;

            // When those conditions hold, each call flips the button between Never and Always.
            LimparBaseBarButtonItem.Visibility = LimparBaseBarButtonItem.Visibility == DevExpress.XtraBars.BarItemVisibility.Never
                                               ? DevExpress.XtraBars.BarItemVisibility.Always
                                               : DevExpress.XtraBars.BarItemVisibility.Never;
        }

        /// <summary>
        /// Always disabled on S3000 and S3500 tabs. Otherwise every row must be neither Processando
        /// nor a manual adjustment, with the first failing row ending the loop. An empty list
        /// leaves the state untouched.
        /// </summary>
        private void HabilitarExportarManualmenteBarButtonItem(List<ConsultaEvento> inConsultas)
        {
            if (EventoTabbedView.ActiveDocument.Caption == TipoEventoConstante.TipoEventoS3000 ||
                EventoTabbedView.ActiveDocument.Caption == TipoEventoConstante.TipoEventoS3500)
            {
                ExportarManualmenteBarButtonItem.Enabled = false;
                return;
            }

            foreach (ConsultaEvento consulta in inConsultas)
            {
                ExportarManualmenteBarButtonItem.Enabled = (consulta.Status != StatusEvento.Processando && !consulta.AjusteManual);

                if (!ExportarManualmenteBarButtonItem.Enabled)
                    break;
            }
        }

        /// <summary>
        /// Enabled only on S2220 or S2240 tabs, and only when the environment is valid and the BLL
        /// reports the employer must transmit SST events. The &amp;&amp; keeps both BLL calls from
        /// running on other tabs.
        /// </summary>
        private void HabilitarTransmitirSstBarButtonItem()
        {
            string SeqAtivo = EventoTabbedView.ActiveDocument.Caption;
            bool ehTelaDeSst = SeqAtivo == TipoEventoConstante.TipoEventoS2220 || SeqAtivo == TipoEventoConstante.TipoEventoS2240;
            TransmitirSstBarButtonItem.Enabled = ehTelaDeSst && TabelaEmpregadorBLL.AmbienteEmpregadorValido(IdEmpregador) && TabelaEmpregadorBLL.EmpregadorObrigadoTransmitirEventosSST(IdEmpregador);
        }

        /// <summary>
        /// Flips the employee-exclusion button's visibility, then recomputes whether it is enabled.
        /// </summary>
        private void HabilitarVisibleExcluirFuncionarioESocialBarButton()
        {
            ExcluirFuncionarioBarButtonItem.Visibility = ExcluirFuncionarioBarButtonItem.Visibility == DevExpress.XtraBars.BarItemVisibility.Never
                                                       ? DevExpress.XtraBars.BarItemVisibility.Always
                                                       : DevExpress.XtraBars.BarItemVisibility.Never;

            HabilitarExcluirFuncionarioESocialBarButton();
        }

        /// <summary>
        /// Enabled only on S2200 or S2300 tabs with a valid environment. With no active tab,
        /// Enabled is left unchanged.
        /// </summary>
        private void HabilitarExcluirFuncionarioESocialBarButton()
        {
            if (EventoTabbedView.ActiveDocument == null)
                return;

            string tipoEventoAtivo = EventoTabbedView.ActiveDocument.Caption;
            bool ehS2200ouS2300 = tipoEventoAtivo.Equals(TipoEventoConstante.TipoEventoS2200) || tipoEventoAtivo.Equals(TipoEventoConstante.TipoEventoS2300);

            ExcluirFuncionarioBarButtonItem.Enabled = ehS2200ouS2300 && TabelaEmpregadorBLL.AmbienteEmpregadorValido(IdEmpregador);
        }

        /// <summary>
        /// Tells whether a row is the most recent send among the active grid's rows that share its
        /// identifying key, and returns false when there is no active grid.
        /// </summary>
        private bool EhConsultaAtual(ConsultaEvento inConsulta)
        {
            GridView gvDados = BuscarGridAtiva();

            if (gvDados == null)
                return false;

            // The grid's DataSource is cast to List<ConsultaEvento>. The rows are then filtered by
            // requiring thirty identifying fields to equal those of inConsulta, so fields that
            // hold the same value on every row do not narrow the match.
            List<ConsultaEvento> consultas = (List<ConsultaEvento>)gvDados.DataSource;

            // Na tela do S2299 existem eventos que possuem o mesmo CPF e DataDesligamento para representar um evento de Cancelamento
            // Por isso para saber se uma consulta é a mais recente da mesma, é preciso comparar a DataEnvio também

            var consultasMaisRecentes = consultas.Where(p => p.CodigoRubrica == inConsulta.CodigoRubrica &&
                                                             p.Departamento == inConsulta.Departamento &&
                                                             p.CodigoCargo == inConsulta.CodigoCargo &&
                                                             p.CodigoHorario == inConsulta.CodigoHorario &&
                                                             p.CodigoAmbiente == inConsulta.CodigoAmbiente &&
                                                             p.TipoProcesso == inConsulta.TipoProcesso &&
                                                             p.NumeroProcesso == inConsulta.NumeroProcesso &&
                                                             p.IndicativoApuracao == inConsulta.IndicativoApuracao &&
                                                             p.PeriodoApuracao == inConsulta.PeriodoApuracao &&
                                                             p.Cpf == inConsulta.Cpf &&
                                                             p.Matricula == inConsulta.Matricula &&
                                                             p.DataAdmissao == inConsulta.DataAdmissao &&
                                                             p.Empresa == inConsulta.Empresa &&
                                                             p.Funcionario == inConsulta.Funcionario &&
                                                             p.DataAcidente == inConsulta.DataAcidente &&
                                                             p.HoraAcidente == inConsulta.HoraAcidente &&
                                                             p.TipoCat == inConsulta.TipoCat &&
                                                             p.DataAso == inConsulta.DataAso &&
                                                             p.ResultadoAso == inConsulta.ResultadoAso &&
                                                             p.DataExame == inConsulta.DataExame &&
                                                             p.MotivoAfastamento == inConsulta.MotivoAfastamento &&
                                                             p.TipoAfastamento == inConsulta.TipoAfastamento &&
                                                             p.DataAfastamento == inConsulta.DataAfastamento &&
                                                             p.DataInicioCondicao == inConsulta.DataInicioCondicao &&
                                                             p.DataTreinamento == inConsulta.DataTreinamento &&
                                                             p.Convocacao == inConsulta.Convocacao &&
                                                             p.DataDesligamento == inConsulta.DataDesligamento &&
                                                             p.TipoEventoExcluido == inConsulta.TipoEventoExcluido &&
                                                             p.IdentificacaoEventoExcluido == inConsulta.IdentificacaoEventoExcluido &&
                                                             p.ReciboExcluido == inConsulta.ReciboExcluido);

            // The Max of nullable DateTime values skips nulls and yields null when the set is
            // empty or every DataEnvio is null. For example, matching rows sent at 10:00 and 11:00
            // give 11:00, so only the 11:00 row counts as current, and two rows tied at the latest
            // time both count.
            DateTime? dataEnvioMaisRecente = consultasMaisRecentes.Max(p => p.DataEnvio);

            // Lifted equality on DateTime? is true when both sides are null, so a row with no send
            // date counts as current when no matching row has a send date.
            return inConsulta.DataEnvio == dataEnvioMaisRecente;
        }
    }
}
