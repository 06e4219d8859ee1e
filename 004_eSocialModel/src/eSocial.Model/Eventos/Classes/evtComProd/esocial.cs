using eSocial.Model.Enumeraveis;
using eSocial.Model.Eventos.Classes;
using eSocial.Model.Interfaces;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;


namespace eSocial.Model.Eventos.Classes.evtComProd
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtComProd/v_S_01_03_00")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.esocial.gov.br/schema/evt/evtComProd/v_S_01_03_00", IsNullable = false)]
    public class eSocial : Evento, IValidador
    {

        private eSocialEvtComProd evtComProdField;

        private SignatureType signatureField;

        /// <remarks/>
        public eSocialEvtComProd evtComProd
        {
            get
            {
                return this.evtComProdField;
            }
            set
            {
                this.evtComProdField = value;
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

        public eSocial() : base("evtComProd", "S1260", 3) { }

        public eSocial(JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, StatusEvento inStatus, int inDigitoId = 0)
            : base("evtComProd", "S1260", 3, TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "nrinsc"),
                  TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "tpinsc"), inTipoEventoNotificacao,
                  inOperacao, inStatus, inDigitoId)
        {
            if (this.Id != null)
            {
                this.evtComProd = new eSocialEvtComProd();
                this.evtComProd.Id = this.Id;
                Preencher(inNotificacao);
                ValorPorChave = BuscarValoresPorChave(inNotificacao);
                ValoresChave =
                    ", '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "empresa") + "'" +
                    ", " + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "indapuracao") +
                    ", '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideevento"), "perapur") + "'";
            }
        }

        public override void Preencher(JObject inNotificacao)
        {
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideevento") && inNotificacao["ideevento"].Type == JTokenType.Object)
            {
                var ideevento = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideevento");
                this.evtComProd.ideEvento = new T_ideEvento_folha_mensal_PF();
                if (!TratamentoJson.TagNulaOuBranca(ideevento, "indretif"))
                {
                    evtComProd.ideEvento.indRetif = TratamentoJson.BuscarTagSbyte(ideevento, "indretif");
                }

                if (!TratamentoJson.TagNulaOuBranca(ideevento, "nrrecibo"))
                {
                    evtComProd.ideEvento.nrRecibo = TratamentoJson.BuscarTag<string>(ideevento, "nrrecibo");
                }

                if (!TratamentoJson.TagNulaOuBranca(ideevento, "perapur"))
                {
                    evtComProd.ideEvento.perApur = TratamentoJson.BuscarTag<string>(ideevento, "perapur");
                }

                if (!TratamentoJson.TagNulaOuBranca(ideevento, "indguia"))
                {
                    evtComProd.ideEvento.indGuia = TratamentoJson.BuscarTagSbyte(ideevento, "indguia");
                    evtComProd.ideEvento.indGuiaSpecified = true;
                }

                if (!TratamentoJson.TagNulaOuBranca(ideevento, "tpamb"))
                {
                    evtComProd.ideEvento.tpAmb = TratamentoJson.BuscarTagSbyte(ideevento, "tpamb");
                }

                evtComProd.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador;
                evtComProd.ideEvento.verProc = Parametro.Versao.ToString();
            }

            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideempregador") && inNotificacao["ideempregador"].Type == JTokenType.Object)
            {
                var ideempregador = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador");
                this.evtComProd.ideEmpregador = new eSocialEvtComProdIdeEmpregador();
                if (!TratamentoJson.TagNulaOuBranca(ideempregador, "tpinsc"))
                {
                    evtComProd.ideEmpregador.tpInsc = TratamentoJson.BuscarTagSbyte(ideempregador, "tpinsc");
                }

                if (!TratamentoJson.TagNulaOuBranca(ideempregador, "nrinsc"))
                {
                    evtComProd.ideEmpregador.nrInsc = TratamentoJson.BuscarTag<string>(ideempregador, "nrinsc");
                }
                else
                {
                    return;
                }
            }

            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "infocomprod") && inNotificacao["infocomprod"].Type == JTokenType.Object)
            {
                var infocomprod = TratamentoJson.BuscarTag<JObject>(inNotificacao, "infocomprod");
                this.evtComProd.infoComProd = new eSocialEvtComProdInfoComProd();
                if (!TratamentoJson.TagNulaOuBranca(infocomprod, "ideestabel") && infocomprod["ideestabel"].Type == JTokenType.Object)
                {
                    var ideestabel = TratamentoJson.BuscarTag<JObject>(infocomprod, "ideestabel");
                    this.evtComProd.infoComProd.ideEstabel = new eSocialEvtComProdInfoComProdIdeEstabel();
                    if (!TratamentoJson.TagNulaOuBranca(ideestabel, "nrinscestabrural"))
                    {
                        evtComProd.infoComProd.ideEstabel.nrInscEstabRural = TratamentoJson.BuscarTag<string>(ideestabel, "nrinscestabrural");
                    }

                    if (!TratamentoJson.TagNulaOuBranca(ideestabel, "tpcomerc") && ideestabel["tpcomerc"].Type == JTokenType.Array)
                    {
                        var tpComerc = TratamentoJson.BuscarTag<JArray>(ideestabel, "tpcomerc");
                        this.evtComProd.infoComProd.ideEstabel.tpComerc = new eSocialEvtComProdInfoComProdIdeEstabelTpComerc[tpComerc.Count];
                        for (int j = 0; j < tpComerc.Count; j++)
                        {
                            this.evtComProd.infoComProd.ideEstabel.tpComerc[j] = new eSocialEvtComProdInfoComProdIdeEstabelTpComerc();
                            var tpComerc_Elemento = this.evtComProd.infoComProd.ideEstabel.tpComerc[j];
                            var tpcomerc_j = tpComerc[j].Value<JObject>();
                            if (!TratamentoJson.TagNulaOuBranca(tpcomerc_j, "indcomerc"))
                            {
                                tpComerc_Elemento.indComerc = TratamentoJson.BuscarTagSbyte(tpcomerc_j, "indcomerc");
                            }

                            if (!TratamentoJson.TagNulaOuBranca(tpcomerc_j, "vrtotcom"))
                            {
                                tpComerc_Elemento.vrTotCom = TratamentoJson.BuscarTagDecimal(tpcomerc_j, "vrtotcom", 0.01m, 2);
                            }

                            if (!TratamentoJson.TagNulaOuBranca(tpcomerc_j, "ideadquir") && tpcomerc_j["ideadquir"].Type == JTokenType.Array)
                            {
                                var ideadquir = TratamentoJson.BuscarTag<JArray>(tpcomerc_j, "ideadquir");
                                tpComerc_Elemento.ideAdquir = new eSocialEvtComProdInfoComProdIdeEstabelTpComercIdeAdquir[ideadquir.Count];
                                for (int k = 0; k < ideadquir.Count; k++)
                                {
                                    tpComerc_Elemento.ideAdquir[k] = new eSocialEvtComProdInfoComProdIdeEstabelTpComercIdeAdquir();
                                    var ideadquir_Elemento = tpComerc_Elemento.ideAdquir[k];
                                    var ideadquir_k = ideadquir[k].Value<JObject>();
                                    if (!TratamentoJson.TagNulaOuBranca(ideadquir_k, "tpinsc"))
                                    {
                                        ideadquir_Elemento.tpInsc = TratamentoJson.BuscarTagSbyte(ideadquir_k, "tpinsc");
                                    }

                                    if (!TratamentoJson.TagNulaOuBranca(ideadquir_k, "nrinsc"))
                                    {
                                        ideadquir_Elemento.nrInsc = TratamentoJson.BuscarTag<string>(ideadquir_k, "nrinsc");
                                    }

                                    if (!TratamentoJson.TagNulaOuBranca(ideadquir_k, "vrcomerc"))
                                    {
                                        ideadquir_Elemento.vrComerc = TratamentoJson.BuscarTagDecimal(ideadquir_k, "vrcomerc", 0.01m, 2);
                                    }

                                    if (!TratamentoJson.TagNulaOuBranca(ideadquir_k, "nfs") && ideadquir_k["nfs"].Type == JTokenType.Array)
                                    {
                                        var nfs = TratamentoJson.BuscarTag<JArray>(ideadquir_k, "nfs");
                                        ideadquir_Elemento.nfs = new eSocialEvtComProdInfoComProdIdeEstabelTpComercIdeAdquirNfs[nfs.Count];
                                        for (int l = 0; l < nfs.Count; l++)
                                        {
                                            ideadquir_Elemento.nfs[l] = new eSocialEvtComProdInfoComProdIdeEstabelTpComercIdeAdquirNfs();
                                            var nfs_Elemento = ideadquir_Elemento.nfs[l];
                                            var nfs_l = nfs[l].Value<JObject>();
                                            if (!TratamentoJson.TagNulaOuBranca(nfs_l, "serie"))
                                            {
                                                nfs_Elemento.serie = TratamentoJson.BuscarTag<string>(nfs_l, "serie");
                                            }

                                            if (!TratamentoJson.TagNulaOuBranca(nfs_l, "nrdocto"))
                                            {
                                                nfs_Elemento.nrDocto = TratamentoJson.BuscarTag<string>(nfs_l, "nrdocto");
                                            }

                                            if (!TratamentoJson.TagNulaOuBranca(nfs_l, "dtemisnf"))
                                            {
                                                nfs_Elemento.dtEmisNF = TratamentoJson.BuscarTagDateTime(nfs_l, "dtemisnf");
                                            }

                                            if (!TratamentoJson.TagNulaOuBranca(nfs_l, "vlrbruto"))
                                            {
                                                nfs_Elemento.vlrBruto = TratamentoJson.BuscarTagDecimal(nfs_l, "vlrbruto", 0.01m, 2);
                                            }

                                            if (!TratamentoJson.TagNulaOuBranca(nfs_l, "vrcpdescpr"))
                                            {
                                                nfs_Elemento.vrCPDescPR = TratamentoJson.BuscarTagDecimal(nfs_l, "vrcpdescpr", 0m, 2);
                                            }

                                            if (!TratamentoJson.TagNulaOuBranca(nfs_l, "vrratdescpr"))
                                            {
                                                nfs_Elemento.vrRatDescPR = TratamentoJson.BuscarTagDecimal(nfs_l, "vrratdescpr", 0m, 2);
                                            }

                                            if (!TratamentoJson.TagNulaOuBranca(nfs_l, "vrsenardesc"))
                                            {
                                                nfs_Elemento.vrSenarDesc = TratamentoJson.BuscarTagDecimal(nfs_l, "vrsenardesc", 0m, 2);
                                            }
                                        }
                                    }
                                }
                            }

                            if (!TratamentoJson.TagNulaOuBranca(tpcomerc_j, "infoprocjud") && tpcomerc_j["infoprocjud"].Type == JTokenType.Array)
                            {
                                var infoprocjud = TratamentoJson.BuscarTag<JArray>(tpcomerc_j, "infoprocjud");
                                tpComerc_Elemento.infoProcJud = new eSocialEvtComProdInfoComProdIdeEstabelTpComercInfoProcJud[infoprocjud.Count];
                                for (int k = 0; k < infoprocjud.Count; k++)
                                {
                                    tpComerc_Elemento.infoProcJud[k] = new eSocialEvtComProdInfoComProdIdeEstabelTpComercInfoProcJud();
                                    var infoprocjud_Elemento = tpComerc_Elemento.infoProcJud[k];
                                    var infoprocjud_k = infoprocjud[k].Value<JObject>();
                                    if (!TratamentoJson.TagNulaOuBranca(infoprocjud_k, "tpproc"))
                                    {
                                        infoprocjud_Elemento.tpProc = TratamentoJson.BuscarTagSbyte(infoprocjud_k, "tpproc");
                                    }

                                    if (!TratamentoJson.TagNulaOuBranca(infoprocjud_k, "nrproc"))
                                    {
                                        infoprocjud_Elemento.nrProc = TratamentoJson.BuscarTag<string>(infoprocjud_k, "nrproc");
                                    }

                                    if (!TratamentoJson.TagNulaOuBranca(infoprocjud_k, "codsusp"))
                                    {
                                        infoprocjud_Elemento.codSusp = TratamentoJson.BuscarTag<string>(infoprocjud_k, "codsusp");
                                    }

                                    if (!TratamentoJson.TagNulaOuBranca(infoprocjud_k, "vrcpsusp"))
                                    {
                                        infoprocjud_Elemento.vrCPSusp = TratamentoJson.BuscarTagDecimal(infoprocjud_k, "vrcpsusp", 0.01m, 2);
                                        infoprocjud_Elemento.vrCPSuspSpecified = infoprocjud_Elemento.vrCPSusp > 0;
                                    }

                                    if (!TratamentoJson.TagNulaOuBranca(infoprocjud_k, "vrratsusp"))
                                    {
                                        infoprocjud_Elemento.vrRatSusp = TratamentoJson.BuscarTagDecimal(infoprocjud_k, "vrratsusp", 0.01m, 2);
                                        infoprocjud_Elemento.vrRatSuspSpecified = infoprocjud_Elemento.vrRatSusp > 0;
                                    }

                                    if (!TratamentoJson.TagNulaOuBranca(infoprocjud_k, "vrsenarsusp"))
                                    {
                                        infoprocjud_Elemento.vrSenarSusp = TratamentoJson.BuscarTagDecimal(infoprocjud_k, "vrsenarsusp", 0.01m, 2);
                                        infoprocjud_Elemento.vrSenarSuspSpecified = infoprocjud_Elemento.vrSenarSusp > 0;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        public void TratarMensagens(List<Ocorrencia> inOcorrencias)
        {
            foreach (var erro in inOcorrencias)
            {

                switch (erro.CampoInvalidoEsocial)
                {
                    case "nrInscEstabRural":
                        erro.CampoInvalidoIxsatro = "CAEPF";
                        erro.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar.";
                        break;
                    case "indComerc":
                        erro.CampoInvalidoIxsatro = "Indicativo Comercialização";
                        erro.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Informações Gerais.";
                        break;
                    case "vrTotCom":
                        erro.CampoInvalidoIxsatro = "Soma do campo Base de Cálculo de todas as notas";
                        erro.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Dados - GPS.";
                        break;
                    case "tpInsc":
                        erro.CampoInvalidoIxsatro = "Inscrição Comercialização";
                        erro.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Informações Gerais.";
                        break;
                    case "nrInsc":
                        erro.CampoInvalidoIxsatro = "Inscrição Comercialização";
                        erro.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Informações Gerais.";
                        break;
                    case "vrComerc":
                        erro.CampoInvalidoIxsatro = "Soma da Base de Cálculo de todas as notas de um mesmo Indicativo de Aquisição";
                        erro.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Dados - GPS.";
                        break;
                    case "serie":
                        erro.CampoInvalidoIxsatro = "Série";
                        erro.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Informações Gerais.";
                        break;
                    case "nrDocto":
                        erro.CampoInvalidoIxsatro = "Nota Fiscal";
                        erro.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Informações Gerais.";
                        break;
                    case "dtEmisNF":
                        erro.CampoInvalidoIxsatro = "Data de Emissão";
                        erro.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Informações Gerais.";
                        break;
                    case "vlrBruto":
                        erro.CampoInvalidoIxsatro = "Base de Cálculo";
                        erro.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Dados - GPS.";
                        break;
                    case "vrCPDescPR":
                        erro.CampoInvalidoIxsatro = "Base de Cálculo * Segur. Social / 100";
                        erro.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Dados - GPS.";
                        break;
                    case "vrRatDescPR":
                        erro.CampoInvalidoIxsatro = "Base de Cálculo * GILRAT / 100";
                        erro.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Dados - GPS.";
                        break;
                    case "vrSenarDesc":
                        erro.CampoInvalidoIxsatro = "Base de Cálculo * Terceiros / 100";
                        erro.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Dados - GPS.";
                        break;
                    case "tpProc":
                        erro.CampoInvalidoIxsatro = "Tipo de processo";
                        erro.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Valores de Exigibilidade Suspensa > Botão Processos.";
                        break;
                    case "nrProc":
                        erro.CampoInvalidoIxsatro = "Número do processo";
                        erro.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Valores de Exigibilidade Suspensa > Botão Processos.";
                        break;
                    case "codSusp":
                        erro.CampoInvalidoIxsatro = "Código";
                        erro.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Valores de Exigibilidade Suspensa > Botão Processos.";
                        break;
                    case "vrCPSusp":
                        erro.CampoInvalidoIxsatro = "Valor";
                        erro.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Valores de Exigibilidade Suspensa > Botão Processos Seguro Social.";
                        break;
                    case "vrRatSusp":
                        erro.CampoInvalidoIxsatro = "Valor";
                        erro.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Valores de Exigibilidade Suspensa > Botão Processos GILRAT.";
                        break;
                    case "vrSenarSusp":
                        erro.CampoInvalidoIxsatro = "Valor";
                        erro.LocalizacaoCampoInvalidoIxsatro = "Folha > Impressão da Folha > Guias de INSS - Produção Rural > Consulta > Botão Alterar > Quadro Valores de Exigibilidade Suspensa > Botão Processos Terceiros.";
                        break;
                }
            }
        }

        public List<Ocorrencia> Validar(FileInfo inDiretorioEvento)
        {
            var arquivo = System.Xml.Linq.XDocument.Load(inDiretorioEvento.FullName);
            List<Ocorrencia> ocorrencias = new List<Ocorrencia>();

            arquivo.Validate(BuscaEsquema.BuscarEsquema("evtComProd"), (o, e) =>
            {
                // Inicializando o objeto erro
                Ocorrencia ocorrencia = new Ocorrencia();
                ocorrencia.IdentificarCampoInvalido(o, e);
                ocorrencias.Add(ocorrencia);
            });

            return ocorrencias;
        }


        public override Dictionary<string, string> BuscarValoresPorChave(JObject inNotificacao)
        {
            return new Dictionary<string, string>()
            {
                {"empresa", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "empresa")},
                {"indicativoapuracao", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "indapuracao")},
                {"periodoapuracao", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideevento"), "perapur")}
            };

        }
    }
}
