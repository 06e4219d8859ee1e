using eSocial.Model.Enumeraveis;
using eSocial.Model.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace eSocial.Model.Eventos.Classes.evtExpRisco
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtExpRisco/v_S_01_03_00")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.esocial.gov.br/schema/evt/evtExpRisco/v_S_01_03_00", IsNullable = false)]
    public class eSocial : Evento, IValidador
    {
        private eSocialEvtExpRisco evtExpRiscoField;

        private SignatureType signatureField;
        public eSocial() : base("evtExpRisco", "S2240", 2) { }
        public eSocial(JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, StatusEvento inStatus, int inDigitoId = 0)
            : base("evtExpRisco", "S2240", 2, TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "nrinsc"), TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "tpinsc"), inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)
        { }
        public override void Preencher(JObject inNotificacao) { }
        public void TratarMensagens(List<Ocorrencia> inOcorrencias)
        {
            foreach (Ocorrencia o in inOcorrencias)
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
                    case "dtIniCondicao":
                        o.CampoInvalidoIxsatro = "Data em que o trabalhador iniciou as atividades nas condições descritas";
                        o.LocalizacaoCampoInvalidoIxsatro = "{dtIniCondicao}";
                        break;
                    case "dtFimCondicao":
                        o.CampoInvalidoIxsatro = "Data em que o trabalhador terminou as atividades nas condições descritas";
                        o.LocalizacaoCampoInvalidoIxsatro = "{dtFimCondicao}";
                        break;
                    case "localAmb":
                        o.CampoInvalidoIxsatro = "Tipo de estabelecimento do ambiente de trabalho";
                        o.LocalizacaoCampoInvalidoIxsatro = "{localAmb}";
                        break;
                    case "dscSetor":
                        o.CampoInvalidoIxsatro = "Descrição do lugar onde o trabalhador exerce suas atividades laborais";
                        o.LocalizacaoCampoInvalidoIxsatro = "{dscSetor}";
                        break;
                    case "tpInsc":
                        o.CampoInvalidoIxsatro = "Tipo de inscrição do ambiente de trabalho";
                        o.LocalizacaoCampoInvalidoIxsatro = "{tpInsc}";
                        break;
                    case "nrInsc":
                        o.CampoInvalidoIxsatro = "Inscrição do ambiente de trabalho";
                        o.LocalizacaoCampoInvalidoIxsatro = "{nrInsc}";
                        break;
                    case "dscAtivDes":
                        o.CampoInvalidoIxsatro = "Descrição das atividades desempenhadas pelo trabalhador";
                        o.LocalizacaoCampoInvalidoIxsatro = "{dscAtivDes}";
                        break;
                    case "codAgNoc":
                        o.CampoInvalidoIxsatro = "Código do agente nocivo ao qual o trabalhador está exposto";
                        o.LocalizacaoCampoInvalidoIxsatro = "{codAgNoc}";
                        break;
                    case "dscAgNoc":
                        o.CampoInvalidoIxsatro = "Descrição do agente nocivo";
                        o.LocalizacaoCampoInvalidoIxsatro = "{dscAgNoc}";
                        break;
                    case "tpAval":
                        o.CampoInvalidoIxsatro = "Tipo de avaliação do agente nocivo";
                        o.LocalizacaoCampoInvalidoIxsatro = "{tpAval}";
                        break;
                    case "intConc":
                        o.CampoInvalidoIxsatro = "Intensidade, concentração ou dose de exposição";
                        o.LocalizacaoCampoInvalidoIxsatro = "{intConc}";
                        break;
                    case "limTol":
                        o.CampoInvalidoIxsatro = "Limite de tolarância calculado para agentes específicos";
                        o.LocalizacaoCampoInvalidoIxsatro = "{limTol}";
                        break;
                    case "unMed":
                        o.CampoInvalidoIxsatro = "Dose ou unidade de medida da intensidade ou concentração do agente";
                        o.LocalizacaoCampoInvalidoIxsatro = "{unMed}";
                        break;
                    case "tecMedicao":
                        o.CampoInvalidoIxsatro = "Técnica utilizada para medição da intensidade ou concentração";
                        o.LocalizacaoCampoInvalidoIxsatro = "{tecMedicao}";
                        break;
                    case "nrProcJud":
                        o.CampoInvalidoIxsatro = "Número do processo, em caso de agente nocivo incluído por determinação administrativa ou judicial";
                        o.LocalizacaoCampoInvalidoIxsatro = "{nrProcJud}";
                        break;
                    case "utilizEPC":
                        o.CampoInvalidoIxsatro = "Indicador de implementação do EPC";
                        o.LocalizacaoCampoInvalidoIxsatro = "{utilizEPC}";
                        break;
                    case "eficEpc":
                        o.CampoInvalidoIxsatro = "Indicador se os EPCs são eficazes na neutralização dos riscos";
                        o.LocalizacaoCampoInvalidoIxsatro = "{eficEpc}";
                        break;
                    case "utilizEPI":
                        o.CampoInvalidoIxsatro = "Indicador de implementação do EPI";
                        o.LocalizacaoCampoInvalidoIxsatro = "{utilizEPI}";
                        break;
                    case "eficEpi":
                        o.CampoInvalidoIxsatro = "Indicador se os EPIs são eficazes na neutralização dos riscos";
                        o.LocalizacaoCampoInvalidoIxsatro = "{eficEpi}";
                        break;
                    case "docAval":
                        o.CampoInvalidoIxsatro = "Certificado de aprovação ou documento de avaliação do EPI";
                        o.LocalizacaoCampoInvalidoIxsatro = "{docAval}";
                        break;
                    case "medProtecao":
                        o.CampoInvalidoIxsatro = "Indicador de tentativa de implementação de medida de proteção coletiva";
                        o.LocalizacaoCampoInvalidoIxsatro = "{medProtecao}";
                        break;
                    case "condFuncto":
                        o.CampoInvalidoIxsatro = "Indicador se foram observadas as condições de funcionamento do EPI ao longo do tempo";
                        o.LocalizacaoCampoInvalidoIxsatro = "{condFuncto}";
                        break;
                    case "usoInint":
                        o.CampoInvalidoIxsatro = "Indicador se foi observado uso ininterrupto do EPI ao longo do tempo";
                        o.LocalizacaoCampoInvalidoIxsatro = "{usoInint}";
                        break;
                    case "przValid":
                        o.CampoInvalidoIxsatro = "Indicador se foi observado o prazo de validade do EPI no momento da compra";
                        o.LocalizacaoCampoInvalidoIxsatro = "{przValid}";
                        break;
                    case "periodicTroca":
                        o.CampoInvalidoIxsatro = "Indicador se é observada a periodicidade para troca definida pelo fabricante";
                        o.LocalizacaoCampoInvalidoIxsatro = "{periodicTroca}";
                        break;
                    case "higienizacao":
                        o.CampoInvalidoIxsatro = "Indicador se é observada a higienização conforme orientação do fabricante";
                        o.LocalizacaoCampoInvalidoIxsatro = "{higienizacao}";
                        break;
                    case "cpfResp":
                        o.CampoInvalidoIxsatro = "CPF do responsável pelos registros ambientais";
                        o.LocalizacaoCampoInvalidoIxsatro = "{cpfResp}";
                        break;
                    case "ideOC":
                        o.CampoInvalidoIxsatro = "Órgão de classe ao qual o responsável pelos registros está vinculado";
                        o.LocalizacaoCampoInvalidoIxsatro = "{ideOC}";
                        break;
                    case "dscOC":
                        o.CampoInvalidoIxsatro = "Descição da sigla do órgão de classe ao qual o responsável pelos registros está vinculado";
                        o.LocalizacaoCampoInvalidoIxsatro = "{dscOC}";
                        break;
                    case "nrOC":
                        o.CampoInvalidoIxsatro = "Número de inscrição do responsável no órgão de classe";
                        o.LocalizacaoCampoInvalidoIxsatro = "{nrOC}";
                        break;
                    case "ufOC":
                        o.CampoInvalidoIxsatro = "UF do órgão de classe ao qual o responsável pelos registros está vinculado";
                        o.LocalizacaoCampoInvalidoIxsatro = "{ufOC}";
                        break;
                    case "obsCompl":
                        o.CampoInvalidoIxsatro = "Observação(ões) complementar(es) referente(s) a registros ambientais";
                        o.LocalizacaoCampoInvalidoIxsatro = "{obsCompl}";
                        break;
                }
            }
        }
        public List<Ocorrencia> Validar(FileInfo inDiretorioEvento)
        {
            XDocument xDoc = XDocument.Load(inDiretorioEvento.FullName);
            List<Ocorrencia> ocorrencias = new List<Ocorrencia>();
            xDoc.Validate(BuscaEsquema.BuscarEsquema("evtExpRisco"), delegate (object o, ValidationEventArgs e)
            {

                Ocorrencia o1 = new Ocorrencia();
                o1.IdentificarCampoInvalido(o, e);
                ocorrencias.Add(o1);
            });
            return ocorrencias;
        }
        public override Dictionary<string, string> BuscarValoresPorChave(JObject inNotificacao)
        {
            return null;
        }

        public eSocialEvtExpRisco evtExpRisco
        {
            get
            {
                return this.evtExpRiscoField;
            }
            set
            {
                this.evtExpRiscoField = value;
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
    }
}
