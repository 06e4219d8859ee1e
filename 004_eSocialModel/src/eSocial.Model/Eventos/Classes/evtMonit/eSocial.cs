using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.Schema;
using eSocial.Model.Interfaces;

namespace eSocial.Model.Eventos.Classes.evtMonit
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtMonit/v_S_01_03_00")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.esocial.gov.br/schema/evt/evtMonit/v_S_01_03_00", IsNullable = false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class eSocial : Evento, IValidador
    {

        private eSocialEvtMonit evtMonitField;

        private SignatureType signatureField;

        public eSocial() : base("evtMonit", "S2220", 2)
        {
        }
        public eSocial(Newtonsoft.Json.Linq.JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, Model.Enumeraveis.StatusEvento inStatus, int inDigitoId = 0) : base("evtMonit", "S2220", 2, TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideempregador"), "nrinsc"), TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideempregador"), "tpinsc"), inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)
        {
            if (Id == null)
            {
            }
        }
        public override void Preencher(Newtonsoft.Json.Linq.JObject inNotificacao)
        {
        }

        public void TratarMensagens(List<Ocorrencia> inOcorrencias)
        {
            foreach (var o in inOcorrencias)
            {
                switch (o.CampoInvalidoEsocial)
                {
                    case "cpfTrab":
                        o.CampoInvalidoIxsatro = "CPF";
                        o.LocalizacaoCampoInvalidoIxsatro = "{cpfTrab}";
                        break;
                    case "matricula":
                        o.CampoInvalidoIxsatro = "Matrícula do trabalhador";
                        o.LocalizacaoCampoInvalidoIxsatro = "{matricula}";
                        break;
                    case "codCateg":
                        o.CampoInvalidoIxsatro = "Código da categoria do trabalhador, conforme tabela 01";
                        o.LocalizacaoCampoInvalidoIxsatro = "{codCateg}";
                        break;
                    case "tpExameOcup":
                        o.CampoInvalidoIxsatro = "Tipo do exame médico ocupacional";
                        o.LocalizacaoCampoInvalidoIxsatro = "{tpExameOcup}";
                        break;
                    case "dtAso":
                        o.CampoInvalidoIxsatro = "Data de emissão do ASO";
                        o.LocalizacaoCampoInvalidoIxsatro = "{dtAso}";
                        break;
                    case "resAso":
                        o.CampoInvalidoIxsatro = "Resultado do ASO";
                        o.LocalizacaoCampoInvalidoIxsatro = "{resAso}";
                        break;
                    case "dtExm":
                        o.CampoInvalidoIxsatro = "Data de realização do exame";
                        o.LocalizacaoCampoInvalidoIxsatro = "{dtExm}";
                        break;
                    case "procRealizado":
                        o.CampoInvalidoIxsatro = "Código do procedimento diagnóstico, conforme tabela 27";
                        o.LocalizacaoCampoInvalidoIxsatro = "{procRealizado}";
                        break;
                    case "obsProc":
                        o.CampoInvalidoIxsatro = "Observação sobre o procedimento diagnóstico";
                        o.LocalizacaoCampoInvalidoIxsatro = "{obsProc}";
                        break;
                    case "ordExame":
                        o.CampoInvalidoIxsatro = "Ordem do exame";
                        o.LocalizacaoCampoInvalidoIxsatro = "{ordExame}";
                        break;
                    case "indResult":
                        o.CampoInvalidoIxsatro = "Indicador do resultado";
                        o.LocalizacaoCampoInvalidoIxsatro = "{indResult}";
                        break;
                    case "nmMed":
                        o.CampoInvalidoIxsatro = "Nome do médico emitente do ASO";
                        o.LocalizacaoCampoInvalidoIxsatro = "{nmMed}";
                        break;
                    case "nrCRM":
                        if (o.PrimeiroPaiCampoInvalidoEsocial == "medico")
                        {
                            o.CampoInvalidoIxsatro = "Número de inscrição do médico emitente do ASO no CRM";
                        }
                        else if (o.PrimeiroPaiCampoInvalidoEsocial == "respMonit")
                        {
                            o.CampoInvalidoIxsatro = "Número de inscrição do médico responsável/coordenador do PCMSO";
                        }
                        o.LocalizacaoCampoInvalidoIxsatro = "{nrCRM}";
                        break;
                    case "ufCRM":
                        if (o.PrimeiroPaiCampoInvalidoEsocial == "medico")
                        {
                            o.CampoInvalidoIxsatro = "UF da inscrição do médico emitente do ASO no CRM";
                        }
                        else if (o.PrimeiroPaiCampoInvalidoEsocial == "respMonit")
                        {
                            o.CampoInvalidoIxsatro = "UF da inscrição do médico responsável/coordenador do PCMSO no CRM";
                        }
                        o.LocalizacaoCampoInvalidoIxsatro = "{ufCRM}";
                        break;
                    case "cpfResp":
                        o.CampoInvalidoIxsatro = "CPF do médico responsável/coordenador do PCMSO";
                        o.LocalizacaoCampoInvalidoIxsatro = "{cpfResp}";
                        break;
                    case "nmResp":
                        o.CampoInvalidoIxsatro = "Nome do médico responsável/coordenador do PCMSO";
                        o.LocalizacaoCampoInvalidoIxsatro = "{nmResp}";
                        break;
                }
            }
        }

        public System.Collections.Generic.List<Ocorrencia> Validar(System.IO.FileInfo inDiretorioEvento)
        {
            XDocument documentoXml = XDocument.Load(inDiretorioEvento.FullName);
            System.Collections.Generic.List<Ocorrencia> ocorrencias = new System.Collections.Generic.List<Ocorrencia>();
            // Validar DocumentoXML com Xsd
            documentoXml.Validate(BuscaEsquema.BuscarEsquema("evtMonit"), delegate (object o, ValidationEventArgs e)
            {
                Ocorrencia ocorrencia = new Ocorrencia();
                ocorrencia.IdentificarCampoInvalido(o, e);
                ocorrencias.Add(ocorrencia);
            });

            return ocorrencias;
        }

        public override Dictionary<string, string> BuscarValoresPorChave(Newtonsoft.Json.Linq.JObject inNotificacao)
        {
            return null;
        }


        /// <remarks/>
        public eSocialEvtMonit evtMonit
        {
            get
            {
                return evtMonitField;
            }
            set
            {
                evtMonitField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature
        {
            get
            {
                return signatureField;
            }
            set
            {
                signatureField = value;
            }
        }
    }
}
