using eSocial.Model.Enumeraveis;
using eSocial.Model.Eventos;
using eSocial.Model.Interfaces;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.IO;
using System.Xml.Schema;
using System.Xml;
using System.Xml.Linq;

namespace eSocial.Model.Eventos.Classes.evtExclusao
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtExclusao/v_S_01_03_00")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.esocial.gov.br/schema/evt/evtExclusao/v_S_01_03_00", IsNullable = false)]
    public class eSocial : Evento, IValidador
    {

        private eSocialEvtExclusao evtExclusaoField;

        private SignatureType signatureField;

        public eSocialEvtExclusao evtExclusao
        {
            get
            {
                return this.evtExclusaoField;
            }
            set
            {
                this.evtExclusaoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature
        {
            get
            {
                return this.signatureField;
            }
            set
            {
                this.signatureField = value;
            }
        }


        public eSocial() : base
            (
           "evtExclusao",
           "S3000",
           2
           )
        {

        }

        public eSocial
            (
            JObject inNotificacao,
            string inTipoEventoNotificacao,
            string inOperacao,
            StatusEvento inStatus,
            int inDigitoId = 0
            ) : base
            (
           "evtExclusao",
           "S3000",
           2,
            TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "nrinsc"),
            TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "tpinsc"),
            inTipoEventoNotificacao,
            inOperacao,
            inStatus,
            inDigitoId
           )
        {
           
            if (Id != null)
            {
                this.evtExclusao = new eSocialEvtExclusao();

                this.evtExclusao.Id = Id;
                Preencher(inNotificacao);
                ValorPorChave = BuscarValoresPorChave(inNotificacao);
                ValoresChave =
                    ", '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "infoexclusao"), "tpevento") + "'," +
                    " '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "identificacao") + "'," +
                    " '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "infoexclusao"), "nrrecevt") + "'" +
                    (!TratamentoJson.TagNulaOuBranca(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "iniciativacat") ?
                        ", " + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "iniciativacat") :
                        ", 0");
            }
        }

        public override void Preencher(JObject inNotificacao)
        {
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideevento") && inNotificacao["ideevento"].Type == JTokenType.Object)
            {
                JObject ideevento = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideevento");
                this.evtExclusao.ideEvento = new T_ideEvento_exclusao();

                if (!TratamentoJson.TagNulaOuBranca(ideevento, "tpamb")) this.evtExclusao.ideEvento.tpAmb = TratamentoJson.BuscarTagSbyte(ideevento, "tpamb");

                this.evtExclusao.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador;
                this.evtExclusao.ideEvento.verProc = Parametro.Versao.ToString();
            }

            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideempregador") && inNotificacao["ideempregador"].Type == JTokenType.Object)
            {
                JObject ideempregador = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador");
                this.evtExclusao.ideEmpregador = new T_ideEmpregador_exclusao();

                if (!TratamentoJson.TagNulaOuBranca(ideempregador, "tpinsc"))this.evtExclusao.ideEmpregador.tpInsc = TratamentoJson.BuscarTagSbyte(ideempregador, "tpinsc");
                if (!TratamentoJson.TagNulaOuBranca(ideempregador, "nrinsc"))this.evtExclusao.ideEmpregador.nrInsc = TratamentoJson.BuscarTag<string>(ideempregador, "nrinsc");
                else return;
            }

            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "infoexclusao") && inNotificacao["infoexclusao"].Type == JTokenType.Object)
            {
                JObject infoexclusao = TratamentoJson.BuscarTag<JObject>(inNotificacao, "infoexclusao");

                this.evtExclusao.infoExclusao = new eSocialEvtExclusaoInfoExclusao();
                if (!TratamentoJson.TagNulaOuBranca(infoexclusao, "tpevento")) this.evtExclusao.infoExclusao.tpEvento = TratamentoJson.BuscarTag<string>(infoexclusao, "tpevento");
                if (!TratamentoJson.TagNulaOuBranca(infoexclusao, "nrrecevt")) this.evtExclusao.infoExclusao.nrRecEvt = TratamentoJson.BuscarTag<string>(infoexclusao, "nrrecevt");

                if (!TratamentoJson.TagNulaOuBranca(infoexclusao, "idetrabalhador") && infoexclusao["idetrabalhador"].Type == JTokenType.Object)
                {
                    JObject idetrabalhador = TratamentoJson.BuscarTag<JObject>(infoexclusao, "idetrabalhador");

                    this.evtExclusao.infoExclusao.ideTrabalhador = new eSocialEvtExclusaoInfoExclusaoIdeTrabalhador();
                    if (!TratamentoJson.TagNulaOuBranca(idetrabalhador, "cpftrab")) this.evtExclusao.infoExclusao.ideTrabalhador.cpfTrab = TratamentoJson.BuscarTag<string>(idetrabalhador, "cpftrab");
                }

                if (!TratamentoJson.TagNulaOuBranca(infoexclusao, "idefolhapagto") && infoexclusao["idefolhapagto"].Type == JTokenType.Object)
                {
                    JObject idefolhapagto = TratamentoJson.BuscarTag<JObject>(infoexclusao, "idefolhapagto");
                    this.evtExclusao.infoExclusao.ideFolhaPagto = new eSocialEvtExclusaoInfoExclusaoIdeFolhaPagto();

                    if (!TratamentoJson.TagNulaOuBranca(idefolhapagto, "indapuracao"))
                    {
                        this.evtExclusao.infoExclusao.ideFolhaPagto.indApuracao = TratamentoJson.BuscarTagSbyte(idefolhapagto, "indapuracao");
                        this.evtExclusao.infoExclusao.ideFolhaPagto.indApuracaoSpecified =
                            this.evtExclusao.infoExclusao.tpEvento == "S-1200" ||
                            this.evtExclusao.infoExclusao.tpEvento == "S-1280" ||
                            this.evtExclusao.infoExclusao.tpEvento == "S-1300";
                    }
                    if (!TratamentoJson.TagNulaOuBranca(idefolhapagto, "perapur")) this.evtExclusao.infoExclusao.ideFolhaPagto.perApur = TratamentoJson.BuscarTag<string>(idefolhapagto, "perapur");
                }
            }
        }

        public void TratarMensagens(List<Ocorrencia> inOcorrencias)
        {
            foreach (Ocorrencia ocorrencia in inOcorrencias)
            {
                switch (ocorrencia.CampoInvalidoEsocial)
                {
                    case "tpEvento":
                        ocorrencia.CampoInvalidoIxsatro = "Tipo do Evento";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "-";
                        break;

                    case "nrRecEvt":
                        ocorrencia.CampoInvalidoIxsatro = "Número do Recibo";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "-";
                        break;

                    case "cpfTrab":
                        ocorrencia.CampoInvalidoIxsatro = "CPF";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Docum. > Aba Página 1 > Quadro CPF - Cadastro P.Física.";
                        break;

                    case "indApuracao":
                        ocorrencia.CampoInvalidoIxsatro = "Indicativo de Apuração";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "-";
                        break;

                    case "perApur":
                        ocorrencia.CampoInvalidoIxsatro = "Período de Apuração";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "-";
                        break;
                }
            }
        }

        public List<Ocorrencia> Validar(FileInfo inDiretorioEvento)
        {
            XDocument xdoc = XDocument.Load(inDiretorioEvento.FullName);
            List<Ocorrencia> ocorrencias = new List<Ocorrencia>();
            xdoc.Validate
            (
                BuscaEsquema.BuscarEsquema("evtExclusao"),
                (o, e) => 
                {
                    Ocorrencia ocorrencia = new Ocorrencia();
                    ocorrencia.IdentificarCampoInvalido(o, e);
                    ocorrencias.Add(ocorrencia);
                }
            );

            return ocorrencias;
        }

        public override Dictionary<string, string> BuscarValoresPorChave(JObject inNotificacao)
        {
            return new Dictionary<string, string>()
            {
                { "tipoevento",TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "infoexclusao"), "tpevento") },
                { "identificacao",TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "identificacao") },
                { "numeroreciboevento",TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "infoexclusao"), "nrrecevt") },
            };
        }
    }
}
