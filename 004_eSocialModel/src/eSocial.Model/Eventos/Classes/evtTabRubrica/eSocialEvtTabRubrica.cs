using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using System.Xml.Schema;
using Newtonsoft.Json.Linq;
using eSocial.Model.Conversores;
using eSocial.Model.Enumeraveis;
using eSocial.Model.Interfaces;

namespace eSocial.Model.Eventos.Classes.evtTabRubrica;

/// <remarks/>
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtTabRubrica/v_S_01_03_00")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.esocial.gov.br/schema/evt/evtTabRubrica/v_S_01_03_00", IsNullable=false)]
public class eSocial : Evento, IValidador {
    
    private eSocialEvtTabRubrica evtTabRubricaField;
    
    private SignatureType signatureField;
    
    /// <remarks/>
    public eSocialEvtTabRubrica evtTabRubrica {
        get {
            return this.evtTabRubricaField;
        }
        set {
            this.evtTabRubricaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public SignatureType Signature {
        get {
            return this.signatureField;
        }
        set {
            this.signatureField = value;
        }
    }
    
    public eSocial() : base("evtTabRubrica", "S1010", 1) {
    }
    
    public eSocial(JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, StatusEvento inStatus, int inDigitoId = 0)
        : base("evtTabRubrica", "S1010", 1,
              TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador", null), "nrinsc", null),
              TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador", null), "tpinsc", null),
              inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId) {
        if (Id != null) {
            this.evtTabRubrica = new eSocialEvtTabRubrica();
            this.evtTabRubrica.Id = Id;
            Preencher(inNotificacao);
            ValorPorChave = BuscarValoresPorChave(inNotificacao);
            JObject metadados = TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados", null);
            JObject ideRubrica = TratamentoJson.BuscarTag<JObject>(TratamentoJson.BuscarTag<JObject>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "inforubrica", null), "operacao", null), "iderubrica", null);
            ValoresChave = ", '" + TratamentoJson.BuscarTag<string>(metadados, "iniciovalidade", null)
                + "', '" + TratamentoJson.BuscarTag<string>(ideRubrica, "codrubr", null)
                + "', '" + TratamentoJson.BuscarTag<string>(ideRubrica, "idetabrubr", null)
                + "', " + TratamentoJson.BuscarTag<string>(metadados, "eventogd", null);
        }
    }
    
    public override void Preencher(JObject inNotificacao) {
        if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideevento") && inNotificacao["ideevento"].Type == JTokenType.Object) {
            JObject ideEvento = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideevento", null);
            this.evtTabRubrica.ideEvento = new T_ideEvento_evtTab();
            if (!TratamentoJson.TagNulaOuBranca(ideEvento, "tpamb")) {
                this.evtTabRubrica.ideEvento.tpAmb = TratamentoJson.BuscarTagSbyte(ideEvento, "tpamb");
            }
            this.evtTabRubrica.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador;
            this.evtTabRubrica.ideEvento.verProc = Parametro.Versao.ToString();
        }
        if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideempregador") && inNotificacao["ideempregador"].Type == JTokenType.Object) {
            JObject ideEmpregador = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador", null);
            this.evtTabRubrica.ideEmpregador = new T_ideEmpregador();
            if (!TratamentoJson.TagNulaOuBranca(ideEmpregador, "tpinsc")) {
                this.evtTabRubrica.ideEmpregador.tpInsc = TratamentoJson.BuscarTagSbyte(ideEmpregador, "tpinsc");
            }
            if (!TratamentoJson.TagNulaOuBranca(ideEmpregador, "nrinsc")) {
                this.evtTabRubrica.ideEmpregador.nrInsc = TratamentoJson.BuscarTag<string>(ideEmpregador, "nrinsc", null);
            } else {
                return;
            }
        }
        if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "inforubrica") && inNotificacao["inforubrica"].Type == JTokenType.Object) {
            JObject infoRubrica = TratamentoJson.BuscarTag<JObject>(inNotificacao, "inforubrica", null);
            this.evtTabRubrica.infoRubrica = new eSocialEvtTabRubricaInfoRubrica();
            if (!TratamentoJson.TagNulaOuBranca(infoRubrica, "operacao") && infoRubrica["operacao"].Type == JTokenType.Object) {
                JObject tagOperacao = TratamentoJson.BuscarTag<JObject>(infoRubrica, "operacao", null);
                sbyte operacao = TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados", null), "operacao", null);
                eSocialEvtTabRubricaInfoRubricaInclusao inclusao = new eSocialEvtTabRubricaInfoRubricaInclusao();
                eSocialEvtTabRubricaInfoRubricaAlteracao alteracao = new eSocialEvtTabRubricaInfoRubricaAlteracao();
                switch (operacao) {
                    case (sbyte)Enumeraveis.TipoOperacao.Inclusao:
                        PreencherInclusaoAlteracao(tagOperacao, inclusao);
                        this.evtTabRubrica.infoRubrica.Item = inclusao;
                        break;
                    case (sbyte)Enumeraveis.TipoOperacao.Alteracao:
                        PreencherInclusaoAlteracao(tagOperacao, alteracao);
                        this.evtTabRubrica.infoRubrica.Item = alteracao;
                        break;
                    case (sbyte)Enumeraveis.TipoOperacao.Exclusao:
                        PreencherExclusao(tagOperacao);
                        break;
                }
            }
        }
    }
    
    public void PreencherExclusao(JObject inTagOperacao) {
        this.evtTabRubrica.infoRubrica.Item = new eSocialEvtTabRubricaInfoRubricaExclusao();
        eSocialEvtTabRubricaInfoRubricaExclusao exclusao = (eSocialEvtTabRubricaInfoRubricaExclusao)this.evtTabRubrica.infoRubrica.Item;
        if (!TratamentoJson.TagNulaOuBranca(inTagOperacao, "iderubrica") && inTagOperacao["iderubrica"].Type == JTokenType.Object) {
            JObject ideRubrica = TratamentoJson.BuscarTag<JObject>(inTagOperacao, "iderubrica", null);
            exclusao.ideRubrica = new T_ideRubrica();
            if (!TratamentoJson.TagNulaOuBranca(ideRubrica, "codrubr")) {
                exclusao.ideRubrica.codRubr = TratamentoJson.BuscarTag<string>(ideRubrica, "codrubr", null);
            }
            if (!TratamentoJson.TagNulaOuBranca(ideRubrica, "idetabrubr")) {
                exclusao.ideRubrica.ideTabRubr = TratamentoJson.BuscarTag<string>(ideRubrica, "idetabrubr", null);
            }
            if (!TratamentoJson.TagNulaOuBranca(ideRubrica, "inivalid")) {
                exclusao.ideRubrica.iniValid = TratamentoJson.BuscarTag<string>(ideRubrica, "inivalid", null);
            }
            if (!TratamentoJson.TagNulaOuBranca(ideRubrica, "fimvalid")) {
                exclusao.ideRubrica.fimValid = TratamentoJson.BuscarTag<string>(ideRubrica, "fimvalid", null);
            }
        }
    }
    
    public void PreencherInclusaoAlteracao(JObject inTagOperacao, object inInfoRubrica) {
        eSocialEvtTabRubricaInfoRubricaInclusao inclusao = new eSocialEvtTabRubricaInfoRubricaInclusao();
        eSocialEvtTabRubricaInfoRubricaAlteracao alteracao = new eSocialEvtTabRubricaInfoRubricaAlteracao();
        if (inInfoRubrica.GetType().Name == "eSocialEvtTabRubricaInfoRubricaInclusao") {
            inclusao = (eSocialEvtTabRubricaInfoRubricaInclusao)inInfoRubrica;
            inclusao.ideRubrica = new T_ideRubrica();
            inclusao.dadosRubrica = new T_dadosRubrica();
        } else {
            alteracao = (eSocialEvtTabRubricaInfoRubricaAlteracao)inInfoRubrica;
            alteracao.ideRubrica = new T_ideRubrica();
            alteracao.dadosRubrica = new T_dadosRubrica();
        }
        if (!TratamentoJson.TagNulaOuBranca(inTagOperacao, "iderubrica") && inTagOperacao["iderubrica"].Type == JTokenType.Object) {
            JObject tagIdeRubrica = TratamentoJson.BuscarTag<JObject>(inTagOperacao, "iderubrica", null);
            T_ideRubrica ideRubrica = inclusao.ideRubrica ?? alteracao.ideRubrica;
            if (!TratamentoJson.TagNulaOuBranca(tagIdeRubrica, "codrubr")) {
                ideRubrica.codRubr = TratamentoJson.BuscarTag<string>(tagIdeRubrica, "codrubr", null);
            }
            if (!TratamentoJson.TagNulaOuBranca(tagIdeRubrica, "idetabrubr")) {
                ideRubrica.ideTabRubr = TratamentoJson.BuscarTag<string>(tagIdeRubrica, "idetabrubr", null);
            }
            if (!TratamentoJson.TagNulaOuBranca(tagIdeRubrica, "inivalid")) {
                ideRubrica.iniValid = TratamentoJson.BuscarTag<string>(tagIdeRubrica, "inivalid", null);
            }
            if (!TratamentoJson.TagNulaOuBranca(tagIdeRubrica, "fimvalid")) {
                ideRubrica.fimValid = TratamentoJson.BuscarTag<string>(tagIdeRubrica, "fimvalid", null);
            }
        }
        if (!TratamentoJson.TagNulaOuBranca(inTagOperacao, "dadosrubrica") && inTagOperacao["dadosrubrica"].Type == JTokenType.Object) {
            JObject tagDadosRubrica = TratamentoJson.BuscarTag<JObject>(inTagOperacao, "dadosrubrica", null);
            T_dadosRubrica dadosRubrica = inclusao.dadosRubrica ?? alteracao.dadosRubrica;
            if (!TratamentoJson.TagNulaOuBranca(tagDadosRubrica, "dscrubr")) {
                dadosRubrica.dscRubr = TratamentoJson.BuscarTag<string>(tagDadosRubrica, "dscrubr", null);
            }
            if (!TratamentoJson.TagNulaOuBranca(tagDadosRubrica, "natrubr")) {
                dadosRubrica.natRubr = TratamentoJson.BuscarTag<string>(tagDadosRubrica, "natrubr", null);
            }
            if (!TratamentoJson.TagNulaOuBranca(tagDadosRubrica, "tprubr")) {
                dadosRubrica.tpRubr = TratamentoJson.BuscarTagSbyte(tagDadosRubrica, "tprubr");
            }
            if (!TratamentoJson.TagNulaOuBranca(tagDadosRubrica, "codinccp")) {
                dadosRubrica.codIncCP = ConversorEnumGenerico.ToEnumItem<T_dadosRubricaCodIncCP>(TratamentoJson.BuscarTag<string>(tagDadosRubrica, "codinccp", null));
            }
            if (!TratamentoJson.TagNulaOuBranca(tagDadosRubrica, "codincirrf")) {
                dadosRubrica.codIncIRRF = TratamentoJson.BuscarTag<string>(tagDadosRubrica, "codincirrf", null);
            }
            if (!TratamentoJson.TagNulaOuBranca(tagDadosRubrica, "codincfgts")) {
                dadosRubrica.codIncFGTS = ConversorEnumGenerico.ToEnumItem<T_dadosRubricaCodIncFGTS>(TratamentoJson.BuscarTag<string>(tagDadosRubrica, "codincfgts", null));
            }
            if (!TratamentoJson.TagNulaOuBranca(tagDadosRubrica, "codinccprp")) {
                dadosRubrica.codIncCPRP = ConversorEnumGenerico.ToEnumItem<T_dadosRubricaCodIncCPRP>(TratamentoJson.BuscarTag<string>(tagDadosRubrica, "codinccprp", null));
            }
            if (!TratamentoJson.TagNulaOuBranca(tagDadosRubrica, "codincpispasep")) {
                dadosRubrica.codIncPisPasep = ConversorEnumGenerico.ToEnumItem<T_dadosRubricaCodIncPisPasep>(TratamentoJson.BuscarTag<string>(tagDadosRubrica, "codincpispasep", null));
                dadosRubrica.codIncPisPasepSpecified = true;
            }
            if (!TratamentoJson.TagNulaOuBranca(tagDadosRubrica, "tetoremun")) {
                dadosRubrica.tetoRemun = ConversorEnumGenerico.ToEnum<TS_sim_nao>(TratamentoJson.BuscarTag<string>(tagDadosRubrica, "tetoremun", null));
            }
            if (!TratamentoJson.TagNulaOuBranca(tagDadosRubrica, "observacao")) {
                dadosRubrica.observacao = TratamentoJson.BuscarTag<string>(tagDadosRubrica, "observacao", null);
            }
            if (!TratamentoJson.TagNulaOuBranca(tagDadosRubrica, "ideprocessocp") && tagDadosRubrica["ideprocessocp"].Type == JTokenType.Array) {
                JArray processos = TratamentoJson.BuscarTag<JArray>(tagDadosRubrica, "ideprocessocp", null);
                dadosRubrica.ideProcessoCP = new T_dadosRubricaIdeProcessoCP[processos.Count];
                for (int i = 0; i < processos.Count; i++) {
                    dadosRubrica.ideProcessoCP[i] = new T_dadosRubricaIdeProcessoCP();
                    T_dadosRubricaIdeProcessoCP processo = dadosRubrica.ideProcessoCP[i];
                    JObject tagProcesso = processos[i].Value<JObject>();
                    if (!TratamentoJson.TagNulaOuBranca(tagProcesso, "tpproc")) {
                        processo.tpProc = TratamentoJson.BuscarTagSbyte(tagProcesso, "tpproc");
                    }
                    if (!TratamentoJson.TagNulaOuBranca(tagProcesso, "nrproc")) {
                        processo.nrProc = TratamentoJson.BuscarTag<string>(tagProcesso, "nrproc", null);
                    }
                    if (!TratamentoJson.TagNulaOuBranca(tagProcesso, "extdecisao")) {
                        processo.extDecisao = TratamentoJson.BuscarTagSbyte(tagProcesso, "extdecisao");
                    }
                    if (!TratamentoJson.TagNulaOuBranca(tagProcesso, "codsusp")) {
                        processo.codSusp = TratamentoJson.BuscarTag<string>(tagProcesso, "codsusp", null);
                    }
                }
            }
            if (!TratamentoJson.TagNulaOuBranca(tagDadosRubrica, "ideprocessoirrf") && tagDadosRubrica["ideprocessoirrf"].Type == JTokenType.Array) {
                JArray processos = TratamentoJson.BuscarTag<JArray>(tagDadosRubrica, "ideprocessoirrf", null);
                dadosRubrica.ideProcessoIRRF = new T_dadosRubricaIdeProcessoIRRF[processos.Count];
                for (int i = 0; i < processos.Count; i++) {
                    dadosRubrica.ideProcessoIRRF[i] = new T_dadosRubricaIdeProcessoIRRF();
                    T_dadosRubricaIdeProcessoIRRF processo = dadosRubrica.ideProcessoIRRF[i];
                    JObject tagProcesso = processos[i].Value<JObject>();
                    if (!TratamentoJson.TagNulaOuBranca(tagProcesso, "nrproc")) {
                        processo.nrProc = TratamentoJson.BuscarTag<string>(tagProcesso, "nrproc", null);
                    }
                    if (!TratamentoJson.TagNulaOuBranca(tagProcesso, "codsusp")) {
                        processo.codSusp = TratamentoJson.BuscarTag<string>(tagProcesso, "codsusp", null);
                    }
                }
            }
            if (!TratamentoJson.TagNulaOuBranca(tagDadosRubrica, "ideprocessofgts") && tagDadosRubrica["ideprocessofgts"].Type == JTokenType.Array) {
                JArray processos = TratamentoJson.BuscarTag<JArray>(tagDadosRubrica, "ideprocessofgts", null);
                dadosRubrica.ideProcessoFGTS = new T_dadosRubricaIdeProcessoFGTS[processos.Count];
                for (int i = 0; i < processos.Count; i++) {
                    dadosRubrica.ideProcessoFGTS[i] = new T_dadosRubricaIdeProcessoFGTS();
                    T_dadosRubricaIdeProcessoFGTS processo = dadosRubrica.ideProcessoFGTS[i];
                    JObject tagProcesso = processos[i].Value<JObject>();
                    if (!TratamentoJson.TagNulaOuBranca(tagProcesso, "nrproc")) {
                        processo.nrProc = TratamentoJson.BuscarTag<string>(tagProcesso, "nrproc", null);
                    }
                }
            }
            if (!TratamentoJson.TagNulaOuBranca(tagDadosRubrica, "ideprocessopispasep") && tagDadosRubrica["ideprocessopispasep"].Type == JTokenType.Array) {
                JArray processos = TratamentoJson.BuscarTag<JArray>(tagDadosRubrica, "ideprocessopispasep", null);
                dadosRubrica.ideProcessoPisPasep = new T_dadosRubricaIdeProcessoPisPasep[processos.Count];
                for (int i = 0; i < processos.Count; i++) {
                    dadosRubrica.ideProcessoPisPasep[i] = new T_dadosRubricaIdeProcessoPisPasep();
                    T_dadosRubricaIdeProcessoPisPasep processo = dadosRubrica.ideProcessoPisPasep[i];
                    JObject tagProcesso = processos[i].Value<JObject>();
                    if (!TratamentoJson.TagNulaOuBranca(tagProcesso, "nrproc")) {
                        processo.nrProc = TratamentoJson.BuscarTag<string>(tagProcesso, "nrproc", null);
                    }
                    if (!TratamentoJson.TagNulaOuBranca(tagProcesso, "codsusp")) {
                        processo.codSusp = TratamentoJson.BuscarTag<string>(tagProcesso, "codsusp", null);
                    }
                }
            }
        }
        if (!TratamentoJson.TagNulaOuBranca(inTagOperacao, "novavalidade") && inTagOperacao["novavalidade"].Type == JTokenType.Object) {
            JObject tagNovaValidade = TratamentoJson.BuscarTag<JObject>(inTagOperacao, "novavalidade", null);
            alteracao.novaValidade = new T_novaValidade();
            if (!TratamentoJson.TagNulaOuBranca(tagNovaValidade, "inivalid")) {
                alteracao.novaValidade.iniValid = TratamentoJson.BuscarTag<string>(tagNovaValidade, "inivalid", null);
            }
            if (!TratamentoJson.TagNulaOuBranca(tagNovaValidade, "fimvalid")) {
                alteracao.novaValidade.fimValid = TratamentoJson.BuscarTag<string>(tagNovaValidade, "fimvalid", null);
            }
        }
    }
    
    public void TratarMensagens(List<Ocorrencia> inOcorrencias) {
        foreach (Ocorrencia ocorrencia in inOcorrencias) {
            string campo = ocorrencia.CampoInvalidoEsocial;
            switch (campo) {
                case "codRubr":
                    ocorrencia.CampoInvalidoIxsatro = "Evento";
                    ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Eventos > Consulta > Botão Alterar.";
                    break;
                case "ideTabRubr":
                    ocorrencia.CampoInvalidoIxsatro = "";
                    ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                    break;
                case "dscRubr":
                    ocorrencia.CampoInvalidoIxsatro = "Descrição eSocial";
                    ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Eventos > Consulta > Botão Alterar > Aba Página 1.";
                    break;
                case "natRubr":
                    ocorrencia.CampoInvalidoIxsatro = "Rubrica";
                    ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Eventos > Consulta > Botão Alterar > Aba Página 1.";
                    break;
                case "tpRubr":
                    ocorrencia.CampoInvalidoIxsatro = "Tipo de Evento";
                    ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Eventos > Consulta > Botão Alterar.";
                    break;
                case "codIncCP":
                    ocorrencia.CampoInvalidoIxsatro = "Código de Incidência Tributária - Previdência Social";
                    ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Eventos > Consulta > Botão Alterar > Aba Página 1.";
                    break;
                case "codIncIRRF":
                    ocorrencia.CampoInvalidoIxsatro = "Código de Incidência Tributária - IRRF";
                    ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Eventos > Consulta > Botão Alterar > Aba Página 1.";
                    break;
                case "codIncFGTS":
                    ocorrencia.CampoInvalidoIxsatro = "Código de Incidência - FGTS";
                    ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Eventos > Consulta > Botão Alterar > Aba Página 1.";
                    break;
                case "codIncPisPasep":
                    ocorrencia.CampoInvalidoIxsatro = "";
                    ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                    break;
                case "observacao":
                    ocorrencia.CampoInvalidoIxsatro = "Observação";
                    ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Eventos > Consulta > Botão Alterar > Aba Página 2.";
                    break;
                case "dadosRubrica":
                    ocorrencia.CampoInvalidoIxsatro = "Cadastro de Processos";
                    ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Eventos > Consulta > Botão Alterar > Botão Processos do Grupo informado na Descrição.";
                    break;
                case "tpProc":
                    ocorrencia.CampoInvalidoIxsatro = "Tipo de Processo";
                    ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Eventos > Consulta > Botão Alterar > Botão Processos - Incidência Tributária Previdência Social.";
                    break;
                case "nrProc":
                    ocorrencia.CampoInvalidoIxsatro = "Processo";
                    if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial.Contains("ideProcessoCP")) {
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Eventos > Consulta > Botão Alterar > Botão Processos - Incidência Tributária Previdência Social.";
                    } else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial.Contains("ideProcessoIRRF")) {
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Eventos > Consulta > Botão Alterar > Botão Processos - Incidência Tributária IRRF.";
                    } else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial.Contains("ideProcessoFGTS")) {
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Eventos > Consulta > Botão Alterar > Botão Processos - Incidência FGTS.";
                    } else if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial.Contains("ideProcessoPisPasep")) {
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                    }
                    break;
                case "extDecisao":
                    ocorrencia.CampoInvalidoIxsatro = "Extensão da Decisão/Sentença";
                    ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Eventos > Processos de Eventos > Botão Alterar.";
                    break;
                case "codSusp":
                    if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial.Contains("ideProcessoPisPasep")) {
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                    } else {
                        ocorrencia.CampoInvalidoIxsatro = "Código do Indicativo de Suspensão";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Eventos > Consulta > Botão Alterar > Botão Processos - Incidência Tributária Previdência Social.";
                    }
                    break;
                default:
                    if (campo == null) {
                        break;
                    }
                    if (campo.Contains("ideProcessoCP")) {
                        ocorrencia.CampoInvalidoIxsatro = "Quadro de informações de processos de Previdência Social";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Eventos > Consulta > Botão Alterar > Botão Processos - Incidência Tributária Previdência Social.";
                    } else if (campo.Contains("ideProcessoIRRF")) {
                        ocorrencia.CampoInvalidoIxsatro = "Quadro de informações de processos de IRRF";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Eventos > Consulta > Botão Alterar > Botão Processos - Incidência Tributária IRRF.";
                    } else if (campo.Contains("ideProcessoFGTS")) {
                        ocorrencia.CampoInvalidoIxsatro = "Quadro de informações de processos de FGTS";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Eventos > Consulta > Botão Alterar > Botão Processos - Incidência FGTS.";
                    } else if (campo.Contains("ideProcessoPisPasep")) {
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                    }
                    break;
            }
        }
    }
    
    public List<Ocorrencia> Validar(FileInfo inDiretorioEvento) {
        XDocument documento = XDocument.Load(inDiretorioEvento.FullName);
        List<Ocorrencia> ocorrencias = new List<Ocorrencia>();
        documento.Validate(BuscaEsquema.BuscarEsquema("evtTabRubrica"), (sender, args) => {
            Ocorrencia ocorrencia = new Ocorrencia();
            ocorrencia.IdentificarCampoInvalido(sender, args);
            if (Parametro.TelaCargaInicial == TelaCargaInicial.CargaInicial) {
                ocorrencia.CodigoEvento = "S-1010";
                ocorrencia.DescricaoChaveEvento = "Evento";
                ocorrencia.ValorChaveEvento = ValorPorChave["eventogd"];
            }
            ocorrencias.Add(ocorrencia);
        });
        return ocorrencias;
    }
    
    public override Dictionary<string, string> BuscarValoresPorChave(JObject inNotificacao) {
        JObject metadados = TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados", null);
        JObject ideRubrica = TratamentoJson.BuscarTag<JObject>(TratamentoJson.BuscarTag<JObject>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "inforubrica", null), "operacao", null), "iderubrica", null);
        return new Dictionary<string, string>() {
            { "iniciovalidade", TratamentoJson.BuscarTag<string>(metadados, "iniciovalidade", null) },
            { "codigorubrica", TratamentoJson.BuscarTag<string>(ideRubrica, "codrubr", null) },
            { "tabelarubrica", TratamentoJson.BuscarTag<string>(ideRubrica, "idetabrubr", null) },
            { "eventogd", TratamentoJson.BuscarTag<string>(metadados, "eventogd", null) }
        };
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtTabRubrica/v_S_01_03_00")]
public partial class eSocialEvtTabRubrica {
    
    private T_ideEvento_evtTab ideEventoField;
    
    private T_ideEmpregador ideEmpregadorField;
    
    private eSocialEvtTabRubricaInfoRubrica infoRubricaField;
    
    private string idField;
    
    /// <remarks/>
    public T_ideEvento_evtTab ideEvento {
        get {
            return this.ideEventoField;
        }
        set {
            this.ideEventoField = value;
        }
    }
    
    /// <remarks/>
    public T_ideEmpregador ideEmpregador {
        get {
            return this.ideEmpregadorField;
        }
        set {
            this.ideEmpregadorField = value;
        }
    }
    
    /// <remarks/>
    public eSocialEvtTabRubricaInfoRubrica infoRubrica {
        get {
            return this.infoRubricaField;
        }
        set {
            this.infoRubricaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string Id {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
}
