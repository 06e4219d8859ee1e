using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Ocorrencia = eSocial.Model.Ocorrencia;
using BuscaEsquema = eSocial.Model.BuscaEsquema;
using Newtonsoft.Json.Linq;
using System.Xml.Schema;
using eSocial.Model.Interfaces;
using eSocial.Model.Enumeraveis;

namespace eSocial.Model.Eventos.Classes.evtReintegr
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtReintegr/v_S_01_03_00")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.esocial.gov.br/schema/evt/evtReintegr/v_S_01_03_00", IsNullable = false)]
    public class eSocial : Evento, IValidador
    {

        private eSocialEvtReintegr evtReintegrField;

        private SignatureType signatureField;

        /// <remarks/>
        public eSocialEvtReintegr evtReintegr
        {
            get
            {
                return this.evtReintegrField;
            }
            set
            {
                this.evtReintegrField = value;
            }
        }

        /// <remarks/>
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

        public eSocial() : base("evtReintegr", "S2298", 2) { }

        public eSocial(JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, StatusEvento inStatus, int inDigitoId = 0) :
            base("evtReintegr", "S2298", 2, TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "nrinsc"),
                TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "tpinsc"), inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)
        {
            if (Id == null) return;
            evtReintegr = new eSocialEvtReintegr();
            evtReintegr.Id = Id;
            Preencher(inNotificacao);

            ValorPorChave = BuscarValoresPorChave(inNotificacao);
            ValoresChave = ", '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "empresa") +
                "', '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "funcionario") +
                "', '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "nomefuncionario") + "'";
        }

        public override void Preencher(JObject inNotificacao)
        {
            //Preenche ide evento
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideevento") && inNotificacao["ideevento"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
            {
                JObject ideEvento = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideevento");
                this.evtReintegr.ideEvento = new T_ideEvento_trab();
                if (!TratamentoJson.TagNulaOuBranca(ideEvento, "indretif"))
                {
                    this.evtReintegr.ideEvento.indRetif = TratamentoJson.BuscarTagSbyte(ideEvento, "indretif");
                }
                if (!TratamentoJson.TagNulaOuBranca(ideEvento, "nrrecibo"))
                {
                    this.evtReintegr.ideEvento.nrRecibo = TratamentoJson.BuscarTag<string>(ideEvento, "nrrecibo");
                }
                if (!TratamentoJson.TagNulaOuBranca(ideEvento, "tpamb"))
                {
                    this.evtReintegr.ideEvento.tpAmb = TratamentoJson.BuscarTagSbyte(ideEvento, "tpamb");
                }
                this.evtReintegr.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador; //Processo de emissão é sempre através do aplicativo Empregador WEB ==> 1 na planilha
                this.evtReintegr.ideEvento.verProc = Parametro.Versao.ToString();
            }

            //Preenche ide Empregador
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideempregador") && inNotificacao["ideempregador"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
            {
                JObject ideEmpregador = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador");

                this.evtReintegr.ideEmpregador = new T_ideEmpregador();
                if (!TratamentoJson.TagNulaOuBranca(ideEmpregador, "tpinsc"))
                {
                    this.evtReintegr.ideEmpregador.tpInsc = TratamentoJson.BuscarTagSbyte(ideEmpregador, "tpinsc");
                }

                //Número de inscrição desta filial do empregador transmissor
                //Sendo pessoa jurídica, deve ser informado neste campo o número do CNPJ composto pelos 8(oito) primeiros dígitos, 
                //ou o número do CNPJ composto de 14(quatorze) dígitos
                if (!TratamentoJson.TagNulaOuBranca(ideEmpregador, "nrinsc"))
                {
                    this.evtReintegr.ideEmpregador.nrInsc = TratamentoJson.BuscarTag<string>(ideEmpregador, "nrinsc");
                }
                else
                {
                    return;
                }
            }

            //Preenche ide Vínculo
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "idevinculo") && inNotificacao["idevinculo"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
            {
                JObject ideVinculo = TratamentoJson.BuscarTag<JObject>(inNotificacao, "idevinculo");
                this.evtReintegr.ideVinculo = new T_ideVinculo();
                if (!TratamentoJson.TagNulaOuBranca(ideVinculo, "cpftrab")) //CPF válido informado no campo Número de Inscrição do Trabalhador no Evento de Admissão (nrlnscTrabalhador do layout S-2200) e Evento de Registro Preliminar de Trabalhador Avulso Portuário (S-2190).
                {
                    this.evtReintegr.ideVinculo.cpfTrab = TratamentoJson.BuscarTag<string>(ideVinculo, "cpftrab");
                }
                if (!TratamentoJson.TagNulaOuBranca(ideVinculo, "matricula"))//Identificador do trabalhador no sistema do empregador
                {
                    this.evtReintegr.ideVinculo.matricula = TratamentoJson.BuscarTag<string>(ideVinculo, "matricula");
                }
            }

            //Preenche informacoes da reintegracao
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "inforeintegr") && inNotificacao["inforeintegr"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
            {
                JObject infoReintegr = TratamentoJson.BuscarTag<JObject>(inNotificacao, "inforeintegr");
                this.evtReintegr.infoReintegr = new eSocialEvtReintegrInfoReintegr();
                if (!TratamentoJson.TagNulaOuBranca(infoReintegr, "tpreint"))//Tipo de reintegração
                {
                    this.evtReintegr.infoReintegr.tpReint = TratamentoJson.BuscarTagSbyte(infoReintegr, "tpreint");
                }
                if (!TratamentoJson.TagNulaOuBranca(infoReintegr, "nrprocjud"))//Causa judicial 
                {
                    this.evtReintegr.infoReintegr.nrProcJud = TratamentoJson.BuscarTag<string>(infoReintegr, "nrprocjud");
                }
                if (!TratamentoJson.TagNulaOuBranca(infoReintegr, "nrleianistia"))//Fundamento da reintegração 
                {
                    this.evtReintegr.infoReintegr.nrLeiAnistia = TratamentoJson.BuscarTag<string>(infoReintegr, "nrleianistia");
                }
                if (!TratamentoJson.TagNulaOuBranca(infoReintegr, "dtefetretorno"))//Data de efetivo retorno na reintegração 
                {
                    this.evtReintegr.infoReintegr.dtEfetRetorno = TratamentoJson.BuscarTagDateTime(infoReintegr, "dtefetretorno");
                }
                if (!TratamentoJson.TagNulaOuBranca(infoReintegr, "dtefeito"))//Data de efeito da reintegração
                {
                    this.evtReintegr.infoReintegr.dtEfeito = TratamentoJson.BuscarTagDateTime(infoReintegr, "dtefeito");
                }
            }
        }

        public void TratarMensagens(List<Ocorrencia> inOcorrencias)
        {
            foreach (var erro in inOcorrencias)
            {
                switch (erro.CampoInvalidoEsocial)
                {
                    case "cpfTrab":
                        erro.CampoInvalidoIxsatro = "CPF";
                        erro.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Docum. > Aba Página 1 > Quadro CPF - Cadastro P.Física.";
                        break;
                    case "matricula":
                        erro.CampoInvalidoIxsatro = "Matrícula eSocial";
                        erro.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                        break;
                    case "tpReint":
                        erro.CampoInvalidoIxsatro = "Tipo de Reintegração";
                        erro.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2 > Botão Reintegração.";
                        break;
                    case "nrProcJud":
                        erro.CampoInvalidoIxsatro = "Processo";
                        erro.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2 > Botão Reintegração.";
                        break;
                    case "nrLeiAnistia":
                        erro.CampoInvalidoIxsatro = "Lei de Anistia";
                        erro.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2 > Botão Reintegração.";
                        break;
                    case "dtEfetRetorno":
                        erro.CampoInvalidoIxsatro = "Data Retorno";
                        erro.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2 > Botão Reintegração.";
                        break;
                    case "dtEfeito":
                        erro.CampoInvalidoIxsatro = "Data Efeito";
                        erro.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2 > Botão Reintegração.";
                        break;
                    default:
                        break;
                }
            }
        }

        public List<Ocorrencia> Validar(System.IO.FileInfo inDiretorioEvento)
        {
            var lXdoc = System.Xml.Linq.XDocument.Load(inDiretorioEvento.FullName);
            List<Ocorrencia> lOcorrencias = new List<Ocorrencia>();
            lXdoc.Validate(BuscaEsquema.BuscarEsquema("evtReintegr"), (o, e) =>
            {
                var lOcorrencia = new Ocorrencia();
                lOcorrencia.IdentificarCampoInvalido(o, e);
                lOcorrencias.Add(lOcorrencia);
            });
            return lOcorrencias;
        }

        public override Dictionary<string, string> BuscarValoresPorChave(JObject inNotificacao)
        {
            return new Dictionary<string, string>
            {
                { "empresa", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "empresa")},
                { "funcionario", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "funcionario")},
                { "nomefuncionario", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "nomefuncionario")}
            };
        }
    }
}
