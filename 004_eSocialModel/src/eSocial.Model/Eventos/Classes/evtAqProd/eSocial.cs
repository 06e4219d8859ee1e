/*
 * Describes the evtAqProd event (type S1250, schema version 3) on top of the Evento base. It also
 * turns field errors reported for this event into screen labels and menu paths of this
 * application. The notification constructor reads the employer inscription number and type from
 * the JSON notification's "ideempregador" object. It passes them to the base constructor together
 * with the caller's notification type, operation, status and digit. TratarMensagens rewrites each
 * Ocorrencia in place, keyed on the invalid field name and, for several fields, on that field's
 * parent element. BuscarValoresPorChave reads the company and the apuração indicator and period
 * from a notification into a string dictionary.
 */
using eSocial.Model.Enumeraveis;
using eSocial.Model.Interfaces;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.IO;

namespace eSocial.Model.Eventos.Classes.evtAqProd
{
    public class eSocial : Evento, IValidador
    {
        /// <summary>
        /// Supplies only the three fixed identifiers; no employer inscription, operation or status
        /// reaches the base through this constructor.
        /// </summary>
        public eSocial() : base("evtAqProd", "S1250", 3) { }

        /// <summary>
        /// Both inscription values come from the same "ideempregador" object, which is looked up
        /// twice. "nrinsc" is read as a string and "tpinsc" as an sbyte, so the inscription type is
        /// carried as a signed byte. inDigitoId is 0 unless the caller passes one.
        /// </summary>
        public eSocial(JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, StatusEvento inStatus, int inDigitoId = 0)
            : base("evtAqProd", // evento
                "S1250", // tipo do evento
                3, // versao xsd
                TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "nrinsc"),
                TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "tpinsc"),
                            inTipoEventoNotificacao, // tipo do evento na notificação
                            inOperacao, // operação do evento
                            inStatus, // status do evento
                            inDigitoId) // digito identificador do Evento
        {
            if (Id == null)
                return;

        }

        public override void Preencher(JObject inNotificacao) { }

        /// <summary>
        /// Mutates each Ocorrencia in the list and returns nothing; the list must not be null,
        /// since foreach over null throws. An occurrence whose field name matches no case below,
        /// including a null name, keeps its existing label and location.
        /// </summary>
        public void TratarMensagens(List<Ocorrencia> inOcorrencias)
        {
            foreach (Ocorrencia o in inOcorrencias)
            {
                switch (o.CampoInvalidoEsocial)
                {
                    // The acquirer's inscription type and number both point to the company
                    // registration screen, unlike the producer fields further down, which point to
                    // the rural production INSS guide.
                    case "tpInscAdq": o.CampoInvalidoIxsatro = "Tipo de Pessoa"; o.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar."; break;
                    case "nrInscAdq": o.CampoInvalidoIxsatro = "C.N.P.J/CAEPF"; o.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar."; break;
                    case "indAquis": o.CampoInvalidoIxsatro = "Indicativo Aquisição"; o.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Informações Gerais."; break;
                    case "vlrTotAquis": o.CampoInvalidoIxsatro = "Soma do campo Base de Cálculo de todas as notas"; o.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Dados - GPS."; break;
                    // tpInscProd and nrInscProd map to the identical label "Inscrição Aquisição",
                    // so the label alone does not tell the two apart.
                    case "tpInscProd": o.CampoInvalidoIxsatro = "Inscrição Aquisição"; o.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Informações Gerais."; break;
                    case "nrInscProd": o.CampoInvalidoIxsatro = "Inscrição Aquisição"; o.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Informações Gerais."; break;
                    // The label depends on the first parent element. Under "ideProdutor" it is
                    // described as a sum over all notes sharing one Indicativo de Aquisição; under
                    // "nfs" it is the single note's base. For any other parent the label is left
                    // as it was, but the location below is still set.
                    case "vlrBruto":
                        if (o.PrimeiroPaiCampoInvalidoEsocial == "ideProdutor")
                            o.CampoInvalidoIxsatro = "Soma da Base de Cálculo de todas as notas de um mesmo Indicativo de Aquisição";
                        else if (o.PrimeiroPaiCampoInvalidoEsocial == "nfs")
                            o.CampoInvalidoIxsatro = "Base de Cálculo";
                        o.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Dados - GPS.";
                        break;
                    // Same parent-based split as vlrBruto, with the label giving the formula. A
                    // note with Base de Cálculo 1000 and Segur. Social 1.2 gives 1000 * 1.2 / 100
                    // = 12. Under ideProdutor it is that product summed over the notes of one
                    // indicator.
                    case "vrCPDescPR":
                        if (o.PrimeiroPaiCampoInvalidoEsocial == "ideProdutor")
                            o.CampoInvalidoIxsatro = "Soma da Base de Cálculo * Segur. Social / 100 de um mesmo Indicativo de Aquisição";
                        else if (o.PrimeiroPaiCampoInvalidoEsocial == "nfs")
                            o.CampoInvalidoIxsatro = "Base de Cálculo * Segur. Social / 100";
                        o.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Dados - GPS.";
                        break;
                    // GILRAT variant of the same formula; the location is identical for all four
                    // value fields.
                    case "vrRatDescPR":
                        if (o.PrimeiroPaiCampoInvalidoEsocial == "ideProdutor")
                            o.CampoInvalidoIxsatro = "Soma da Base de Cálculo * GILRAT / 100 de um mesmo Indicativo de Aquisição";
                        else if (o.PrimeiroPaiCampoInvalidoEsocial == "nfs")
                            o.CampoInvalidoIxsatro = "Base de Cálculo * GILRAT / 100";
                        o.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Dados - GPS.";
                        break;
                    // Terceiros variant; as in the previous three cases, an unmatched parent still
                    // gets the GPS data location.
                    case "vrSenarDesc":
                        if (o.PrimeiroPaiCampoInvalidoEsocial == "ideProdutor")
                            o.CampoInvalidoIxsatro = "Soma da Base de Cálculo * Terceiros / 100 de um mesmo Indicativo de Aquisição";
                        else if (o.PrimeiroPaiCampoInvalidoEsocial == "nfs")
                            o.CampoInvalidoIxsatro = "Base de Cálculo * Terceiros / 100";
                        o.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Dados - GPS.";
                        break;
                    // Matched, but both fields are overwritten with empty strings, whereas an
                    // unmatched field name keeps its earlier values.
                    case "indOpcCP": o.CampoInvalidoIxsatro = ""; o.LocalizacaoCampoInvalidoIxsatro = ""; break;
                    case "serie": o.CampoInvalidoIxsatro = "Série"; o.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Informações Gerais."; break;
                    case "nrDocto": o.CampoInvalidoIxsatro = "Nota Fiscal"; o.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Informações Gerais."; break;
                    case "dtEmisNF": o.CampoInvalidoIxsatro = "Data de Emissão"; o.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Informações Gerais."; break;
                    // For the five process-related fields only the parents "infoProcJud" and
                    // "infoProcJ" are handled. The first points to the Processos button of the
                    // suspended-exigibility frame, and the second blanks both fields. Any other
                    // parent leaves both untouched, unlike the value fields above, where the
                    // location is always set.
                    case "nrProcJud":
                        if (o.PrimeiroPaiCampoInvalidoEsocial == "infoProcJud")
                        {
                            o.CampoInvalidoIxsatro = "Número do processo";
                            o.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Valores de Exigibilidade Suspensa > Botão Processos.";
                        }
                        else if (o.PrimeiroPaiCampoInvalidoEsocial == "infoProcJ")
                        {
                            o.CampoInvalidoIxsatro = "";
                            o.LocalizacaoCampoInvalidoIxsatro = "";
                        }
                        break;
                    case "codSusp":
                        if (o.PrimeiroPaiCampoInvalidoEsocial == "infoProcJud")
                        {
                            o.CampoInvalidoIxsatro = "Código";
                            o.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Valores de Exigibilidade Suspensa > Botão Processos.";
                        }
                        else if (o.PrimeiroPaiCampoInvalidoEsocial == "infoProcJ")
                        {
                            o.CampoInvalidoIxsatro = "";
                            o.LocalizacaoCampoInvalidoIxsatro = "";
                        }
                        break;
                    // The three amount fields share the label "Valor"; only the button named at
                    // the end of the location (Seguro Social, GILRAT, Terceiros) tells them apart.
                    case "vrCPNRet":
                        if (o.PrimeiroPaiCampoInvalidoEsocial == "infoProcJud")
                        {
                            o.CampoInvalidoIxsatro = "Valor";
                            o.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Valores de Exigibilidade Suspensa > Botão Processos Seguro Social.";
                        }
                        else if (o.PrimeiroPaiCampoInvalidoEsocial == "infoProcJ")
                        {
                            o.CampoInvalidoIxsatro = "";
                            o.LocalizacaoCampoInvalidoIxsatro = "";
                        }
                        break;
                    case "vrRatNRet":
                        if (o.PrimeiroPaiCampoInvalidoEsocial == "infoProcJud")
                        {
                            o.CampoInvalidoIxsatro = "Valor";
                            o.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Valores de Exigibilidade Suspensa > Botão Processos GILRAT.";
                        }
                        else if (o.PrimeiroPaiCampoInvalidoEsocial == "infoProcJ")
                        {
                            o.CampoInvalidoIxsatro = "";
                            o.LocalizacaoCampoInvalidoIxsatro = "";
                        }
                        break;
                    case "vrSenarNRet":
                        if (o.PrimeiroPaiCampoInvalidoEsocial == "infoProcJud")
                        {
                            o.CampoInvalidoIxsatro = "Valor";
                            o.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Valores de Exigibilidade Suspensa > Botão Processos Terceiros.";
                        }
                        else if (o.PrimeiroPaiCampoInvalidoEsocial == "infoProcJ")
                        {
                            o.CampoInvalidoIxsatro = "";
                            o.LocalizacaoCampoInvalidoIxsatro = "";
                        }
                        break;
                }
            }
        }

        public List<Ocorrencia> Validar(FileInfo inDiretorioEvento)
        {
            return null;
        }

        /// <summary>
        /// Builds a new three-entry dictionary with lowercase keys. "empresa" comes from the
        /// "metadados" object, while "indicativoapuracao" and "periodoapuracao" come from
        /// "indapuracao" and "perapur" of the "ideevento" object, all read as strings.
        /// </summary>
        public override Dictionary<string, string> BuscarValoresPorChave(JObject inNotificacao)
        {
            return new Dictionary<string, string>
            {
                { "empresa", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "empresa") },
                { "indicativoapuracao", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideevento"), "indapuracao") },
                { "periodoapuracao", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideevento"), "perapur") }
            };
        }
    }
}
