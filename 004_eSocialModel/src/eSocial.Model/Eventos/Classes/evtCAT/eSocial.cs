namespace eSocial.Model.Eventos.Classes.evtCAT{
using System.Xml.Schema;
using System.Xml.Serialization;
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtCAT/v_S_01_03_00")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.esocial.gov.br/schema/evt/evtCAT/v_S_01_03_00", IsNullable=false)]
public class eSocial: Evento, global::eSocial.Model.Interfaces.IValidador {
    
    private eSocialEvtCAT evtCATField;
    
    private SignatureType signatureField;
    
    public eSocial():
            base("evtCAT", "S2210", 2) {
    }
    public eSocial(Newtonsoft.Json.Linq.JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, global::eSocial.Model.Enumeraveis.StatusEvento inStatus, int inDigitoId = 0) : 
            base("evtCAT", "S2210", 2, TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideempregador"), "nrinsc"), TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideempregador"), "tpinsc"), inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId) {
        if (Id is null) return;
        #region Inicializa Objeto
        evtCAT = new eSocialEvtCAT();
        evtCAT.Id = Id;
        #endregion
        Preencher(inNotificacao);
        ValorPorChave = BuscarValoresPorChave(inNotificacao);
        ValoresChave = ", '" + LiteralSql(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"), "empresa")) + "', '" + LiteralSql(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"), "funcionario")) + "', '" + LiteralSql(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"), "nomefuncionario")) + "', '" + TratamentoJson.BuscarTag<System.DateTime>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"), "dataacidente").ToString("yyyy-MM-dd HH:mm:ss") + "', '" + LiteralSql(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"), "horaacidente")) + "', '" + LiteralSql(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"), "tipocat")) + "', '" + LiteralSql(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"), "recibocatorigem")) + "', '" + LiteralSql(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"), "iniciativacat")) + "'";
    }
    private static string LiteralSql(string inValor) {
        return inValor?.Replace("'", "''");
    }
    public override void Preencher(Newtonsoft.Json.Linq.JObject inNotificacao) {
        // ideEvento
        if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideevento") && inNotificacao["ideevento"].Type == Newtonsoft.Json.Linq.JTokenType.Object) {
            Newtonsoft.Json.Linq.JObject aux_ideEvento = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideevento");
            evtCAT.ideEvento = new T_ideEvento_trab();
            if (!TratamentoJson.TagNulaOuBranca(aux_ideEvento, "indretif")) {
                evtCAT.ideEvento.indRetif = TratamentoJson.BuscarTagSbyte(aux_ideEvento, "indretif");
            }
            if (!TratamentoJson.TagNulaOuBranca(aux_ideEvento, "nrrecibo")) {
                evtCAT.ideEvento.nrRecibo =  TratamentoJson.BuscarTag<string>(aux_ideEvento, "nrrecibo");
            }
            if (!TratamentoJson.TagNulaOuBranca(aux_ideEvento, "tpamb")) {
                evtCAT.ideEvento.tpAmb = TratamentoJson.BuscarTagSbyte(aux_ideEvento, "tpamb");
            }
            evtCAT.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador;
            evtCAT.ideEvento.verProc = Parametro.Versao.ToString();
        }
        // ideEmpregador
        if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideempregador") && inNotificacao["ideempregador"].Type == Newtonsoft.Json.Linq.JTokenType.Object) {
            Newtonsoft.Json.Linq.JObject aux_ideEmpregador = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideempregador");
            evtCAT.ideEmpregador = new T_ideEmpregador();
            if (!TratamentoJson.TagNulaOuBranca(aux_ideEmpregador, "tpinsc")){
                evtCAT.ideEmpregador.tpInsc = TratamentoJson.BuscarTagSbyte(aux_ideEmpregador, "tpinsc");
            }
            if (!TratamentoJson.TagNulaOuBranca(aux_ideEmpregador, "nrinsc")) {
                evtCAT.ideEmpregador.nrInsc = TratamentoJson.BuscarTag<string>(aux_ideEmpregador, "nrinsc");
            } else {
                return;
            }
        }
        // ideVinculo
        if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "idevinculo") && inNotificacao["idevinculo"].Type == Newtonsoft.Json.Linq.JTokenType.Object) {
            Newtonsoft.Json.Linq.JObject aux_ideVinculo = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "idevinculo");
            evtCAT.ideVinculo = new T_ideVinculo_sst();
            if (!TratamentoJson.TagNulaOuBranca(aux_ideVinculo, "cpftrab")) {
                evtCAT.ideVinculo.cpfTrab = TratamentoJson.BuscarTag<string>(aux_ideVinculo, "cpftrab");
            }
            if (!TratamentoJson.TagNulaOuBranca(aux_ideVinculo, "matricula")) {
                evtCAT.ideVinculo.matricula = TratamentoJson.BuscarTag<string>(aux_ideVinculo, "matricula");
            }
            if (!TratamentoJson.TagNulaOuBranca(aux_ideVinculo, "codcateg")) {
                evtCAT.ideVinculo.codCateg = TratamentoJson.BuscarTag<string>(aux_ideVinculo, "codcateg");
            }
        }
        // cat
        if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "cat") && inNotificacao["cat"].Type == Newtonsoft.Json.Linq.JTokenType.Object) {
            Newtonsoft.Json.Linq.JObject aux_cat = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "cat");
            evtCAT.cat = new eSocialEvtCATCat();
            if (!TratamentoJson.TagNulaOuBranca(aux_cat, "dtacid")) {
                evtCAT.cat.dtAcid = TratamentoJson.BuscarTagDateTime(aux_cat, "dtacid");
            }
            if (!TratamentoJson.TagNulaOuBranca(aux_cat, "tpacid")) {
                evtCAT.cat.tpAcid = TratamentoJson.BuscarTagSbyte(aux_cat, "tpacid");
            }
            if (!TratamentoJson.TagNulaOuBranca(aux_cat, "hracid")) {
                evtCAT.cat.hrAcid = TratamentoJson.BuscarTag<string>(aux_cat, "hracid");
            }
            if (!TratamentoJson.TagNulaOuBranca(aux_cat, "hrstrabantesacid")) {
                evtCAT.cat.hrsTrabAntesAcid = TratamentoJson.BuscarTag<string>(aux_cat, "hrstrabantesacid");
            }
            if (!TratamentoJson.TagNulaOuBranca(aux_cat, "tpcat")) {
                evtCAT.cat.tpCat = TratamentoJson.BuscarTagSbyte(aux_cat, "tpcat");
            }
            if (!TratamentoJson.TagNulaOuBranca(aux_cat, "indcatobito")) {
                evtCAT.cat.indCatObito = Conversores.ConversorEnumGenerico.ToEnum<TS_sim_nao>(TratamentoJson.BuscarTag<string>(aux_cat, "indcatobito"));
            }
            if (!TratamentoJson.TagNulaOuBranca(aux_cat, "dtobito")) {
                evtCAT.cat.dtObito = TratamentoJson.BuscarTagDateTime(aux_cat, "dtobito");
                evtCAT.cat.dtObitoSpecified = true;
            }
            if (!TratamentoJson.TagNulaOuBranca(aux_cat, "indcomunpolicia")) {
                evtCAT.cat.indComunPolicia = Conversores.ConversorEnumGenerico.ToEnum<TS_sim_nao>(TratamentoJson.BuscarTag<string>(aux_cat, "indcomunpolicia"));
            }
            if (!TratamentoJson.TagNulaOuBranca(aux_cat, "codsitgeradora")) {
                evtCAT.cat.codSitGeradora = TratamentoJson.BuscarTag<string>(aux_cat, "codsitgeradora");
            }
            if (!TratamentoJson.TagNulaOuBranca(aux_cat, "iniciatcat")) {
                evtCAT.cat.iniciatCAT = TratamentoJson.BuscarTagSbyte(aux_cat, "iniciatcat");
            }
            if (!TratamentoJson.TagNulaOuBranca(aux_cat, "obscat")) {
                evtCAT.cat.obsCAT = TratamentoJson.BuscarTag<string>(aux_cat, "obscat");
            }
            if (!TratamentoJson.TagNulaOuBranca(aux_cat, "ultdiatrab")) {
                evtCAT.cat.ultDiaTrab = TratamentoJson.BuscarTagDateTime(aux_cat, "ultdiatrab");
                evtCAT.cat.ultDiaTrabSpecified = true;
            }
            if (!TratamentoJson.TagNulaOuBranca(aux_cat, "houveafast")) {
                evtCAT.cat.houveAfast = Conversores.ConversorEnumGenerico.ToEnum<TS_sim_nao>(TratamentoJson.BuscarTag<string>(aux_cat, "houveafast"));
                evtCAT.cat.houveAfastSpecified = true;
            }
            if (!TratamentoJson.TagNulaOuBranca(aux_cat, "localacidente") && aux_cat["localacidente"].Type == Newtonsoft.Json.Linq.JTokenType.Object) {
                Newtonsoft.Json.Linq.JObject aux_localAcidente = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(aux_cat, "localacidente");
                evtCAT.cat.localAcidente = new eSocialEvtCATCatLocalAcidente();
                if (!TratamentoJson.TagNulaOuBranca(aux_localAcidente, "tplocal")) {
                    evtCAT.cat.localAcidente.tpLocal = TratamentoJson.BuscarTagSbyte(aux_localAcidente, "tplocal");
                }
                if (!TratamentoJson.TagNulaOuBranca(aux_localAcidente, "dsclocal")) {
                    evtCAT.cat.localAcidente.dscLocal = TratamentoJson.BuscarTag<string>(aux_localAcidente, "dsclocal");
                }
                if (!TratamentoJson.TagNulaOuBranca(aux_localAcidente, "tplograd")) {
                    evtCAT.cat.localAcidente.tpLograd = TratamentoJson.BuscarTag<string>(aux_localAcidente, "tplograd");
                }
                if (!TratamentoJson.TagNulaOuBranca(aux_localAcidente, "dsclograd")) {
                    evtCAT.cat.localAcidente.dscLograd = TratamentoJson.BuscarTag<string>(aux_localAcidente, "dsclograd");
                }
                if (!TratamentoJson.TagNulaOuBranca(aux_localAcidente, "nrlograd")) {
                    evtCAT.cat.localAcidente.nrLograd = TratamentoJson.BuscarTag<string>(aux_localAcidente, "nrlograd");
                }
                if (!TratamentoJson.TagNulaOuBranca(aux_localAcidente, "complemento")) {
                    evtCAT.cat.localAcidente.complemento = TratamentoJson.BuscarTag<string>(aux_localAcidente, "complemento");
                }
                if (!TratamentoJson.TagNulaOuBranca(aux_localAcidente, "bairro")) {
                    evtCAT.cat.localAcidente.bairro = TratamentoJson.BuscarTag<string>(aux_localAcidente, "bairro");
                }
                if (!TratamentoJson.TagNulaOuBranca(aux_localAcidente, "cep")) {
                    evtCAT.cat.localAcidente.cep = TratamentoJson.BuscarTag<string>(aux_localAcidente, "cep");
                }
                if (!TratamentoJson.TagNulaOuBranca(aux_localAcidente, "codmunic")) {
                    evtCAT.cat.localAcidente.codMunic = TratamentoJson.BuscarTag<string>(aux_localAcidente, "codmunic");
                }
                if (!TratamentoJson.TagNulaOuBranca(aux_localAcidente, "uf")) {
                    int auxUF = Conversores.ConversorUF.ToCodigoUF(TratamentoJson.BuscarTag<string>(aux_localAcidente, "uf"));
                    if (auxUF != 99) {
                        evtCAT.cat.localAcidente.uf = (TS_uf)auxUF;
                        evtCAT.cat.localAcidente.ufSpecified = true;
                    }
                }
                if (!TratamentoJson.TagNulaOuBranca(aux_localAcidente, "pais")) {
                    evtCAT.cat.localAcidente.pais = TratamentoJson.BuscarTag<string>(aux_localAcidente, "pais");
                }
                if (!TratamentoJson.TagNulaOuBranca(aux_localAcidente, "codpostal")) {
                    evtCAT.cat.localAcidente.codPostal = TratamentoJson.BuscarTag<string>(aux_localAcidente, "codpostal");
                }
                if (!TratamentoJson.TagNulaOuBranca(aux_localAcidente, "idelocalacid") && aux_localAcidente["idelocalacid"].Type == Newtonsoft.Json.Linq.JTokenType.Object) {
                    Newtonsoft.Json.Linq.JObject aux_ideLocalAcid = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(aux_localAcidente, "idelocalacid");
                    evtCAT.cat.localAcidente.ideLocalAcid = new eSocialEvtCATCatLocalAcidenteIdeLocalAcid();
                    if (!TratamentoJson.TagNulaOuBranca(aux_ideLocalAcid, "tpinsc")){
                        evtCAT.cat.localAcidente.ideLocalAcid.tpInsc = TratamentoJson.BuscarTagSbyte(aux_ideLocalAcid, "tpinsc");
                    }
                    if (!TratamentoJson.TagNulaOuBranca(aux_ideLocalAcid, "nrinsc")) {
                        evtCAT.cat.localAcidente.ideLocalAcid.nrInsc = TratamentoJson.BuscarTag<string>(aux_ideLocalAcid, "nrinsc");
                    } else {
                        return;
                    }
                }
            }
            if (!TratamentoJson.TagNulaOuBranca(aux_cat, "parteatingida") && aux_cat["parteatingida"].Type == Newtonsoft.Json.Linq.JTokenType.Object) {
                Newtonsoft.Json.Linq.JObject aux_parteAtingida = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(aux_cat, "parteatingida");
                evtCAT.cat.parteAtingida = new eSocialEvtCATCatParteAtingida();
                if (!TratamentoJson.TagNulaOuBranca(aux_parteAtingida, "codparteating")) {
                    evtCAT.cat.parteAtingida.codParteAting = TratamentoJson.BuscarTag<string>(aux_parteAtingida, "codparteating");
                }
                if (!TratamentoJson.TagNulaOuBranca(aux_parteAtingida, "lateralidade")) {
                    evtCAT.cat.parteAtingida.lateralidade = TratamentoJson.BuscarTagSbyte(aux_parteAtingida, "lateralidade");
                }
            }
            if (!TratamentoJson.TagNulaOuBranca(aux_cat, "agentecausador") && aux_cat["agentecausador"].Type == Newtonsoft.Json.Linq.JTokenType.Object) {
                Newtonsoft.Json.Linq.JObject aux_agenteCausador = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(aux_cat, "agentecausador");
                evtCAT.cat.agenteCausador = new eSocialEvtCATCatAgenteCausador();
                if (!TratamentoJson.TagNulaOuBranca(aux_agenteCausador, "codagntcausador")) {
                    evtCAT.cat.agenteCausador.codAgntCausador = TratamentoJson.BuscarTag<string>(aux_agenteCausador, "codagntcausador");
                }
            }
            if (!TratamentoJson.TagNulaOuBranca(aux_cat, "atestado") && aux_cat["atestado"].Type == Newtonsoft.Json.Linq.JTokenType.Object) {
                Newtonsoft.Json.Linq.JObject aux_atestado = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(aux_cat, "atestado");
                evtCAT.cat.atestado = new eSocialEvtCATCatAtestado();
                if (!TratamentoJson.TagNulaOuBranca(aux_atestado, "dtatendimento")) {
                    evtCAT.cat.atestado.dtAtendimento = TratamentoJson.BuscarTagDateTime(aux_atestado, "dtatendimento");
                }
                if (!TratamentoJson.TagNulaOuBranca(aux_atestado, "hratendimento")) {
                    evtCAT.cat.atestado.hrAtendimento = TratamentoJson.BuscarTag<string>(aux_atestado, "hratendimento");
                }
                if (!TratamentoJson.TagNulaOuBranca(aux_atestado, "indinternacao")) {
                    evtCAT.cat.atestado.indInternacao = Conversores.ConversorEnumGenerico.ToEnum<TS_sim_nao>(TratamentoJson.BuscarTag<string>(aux_atestado, "indinternacao"));
                }
                if (!TratamentoJson.TagNulaOuBranca(aux_atestado, "durtrat")) {
                    evtCAT.cat.atestado.durTrat = TratamentoJson.BuscarTag<string>(aux_atestado, "durtrat");
                }
                if (!TratamentoJson.TagNulaOuBranca(aux_atestado, "indafast")) {
                    evtCAT.cat.atestado.indAfast = Conversores.ConversorEnumGenerico.ToEnum<TS_sim_nao>(TratamentoJson.BuscarTag<string>(aux_atestado, "indafast"));
                }
                if (!TratamentoJson.TagNulaOuBranca(aux_atestado, "dsclesao")) {
                    evtCAT.cat.atestado.dscLesao = TratamentoJson.BuscarTag<string>(aux_atestado, "dsclesao");
                }
                if (!TratamentoJson.TagNulaOuBranca(aux_atestado, "dsccomplesao")) {
                    evtCAT.cat.atestado.dscCompLesao = TratamentoJson.BuscarTag<string>(aux_atestado, "dsccomplesao");
                }
                if (!TratamentoJson.TagNulaOuBranca(aux_atestado, "diagprovavel")) {
                    evtCAT.cat.atestado.diagProvavel = TratamentoJson.BuscarTag<string>(aux_atestado, "diagprovavel");
                }
                if (!TratamentoJson.TagNulaOuBranca(aux_atestado, "codcid")) {
                    evtCAT.cat.atestado.codCID = TratamentoJson.BuscarTag<string>(aux_atestado, "codcid");
                }
                if (!TratamentoJson.TagNulaOuBranca(aux_atestado, "observacao")) {
                    evtCAT.cat.atestado.observacao = TratamentoJson.BuscarTag<string>(aux_atestado, "observacao");
                }
                if (!TratamentoJson.TagNulaOuBranca(aux_atestado, "emitente") && aux_atestado["emitente"].Type == Newtonsoft.Json.Linq.JTokenType.Object) {
                    Newtonsoft.Json.Linq.JObject aux_emitente = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(aux_atestado, "emitente");
                    evtCAT.cat.atestado.emitente = new eSocialEvtCATCatAtestadoEmitente();
                    if (!TratamentoJson.TagNulaOuBranca(aux_emitente, "nmemit")) {
                        evtCAT.cat.atestado.emitente.nmEmit = TratamentoJson.BuscarTag<string>(aux_emitente, "nmemit");
                    }
                    if (!TratamentoJson.TagNulaOuBranca(aux_emitente, "ideoc")) {
                        evtCAT.cat.atestado.emitente.ideOC = TratamentoJson.BuscarTagSbyte(aux_emitente, "ideoc");
                    }
                    if (!TratamentoJson.TagNulaOuBranca(aux_emitente, "nroc")) {
                        evtCAT.cat.atestado.emitente.nrOC = TratamentoJson.BuscarTag<string>(aux_emitente, "nroc");
                    }
                    if (!TratamentoJson.TagNulaOuBranca(aux_emitente, "ufoc")) {
                        int auxUF = Conversores.ConversorUF.ToCodigoUF(TratamentoJson.BuscarTag<string>(aux_emitente, "ufoc"));
                        if (auxUF != 99) {
                            evtCAT.cat.atestado.emitente.ufOC = (TS_uf)auxUF;
                            evtCAT.cat.atestado.emitente.ufOCSpecified = true;
                        }
                    }
                }
            }
            if (!TratamentoJson.TagNulaOuBranca(aux_cat, "catorigem") && aux_cat["catorigem"].Type == Newtonsoft.Json.Linq.JTokenType.Object) {
                Newtonsoft.Json.Linq.JObject aux_catOrigem = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(aux_cat, "catorigem");
                evtCAT.cat.catOrigem = new eSocialEvtCATCatCatOrigem();
                if (!TratamentoJson.TagNulaOuBranca(aux_catOrigem, "nrreccatorig")) {
                    evtCAT.cat.catOrigem.nrRecCatOrig = TratamentoJson.BuscarTag<string>(aux_catOrigem, "nrreccatorig");
                }
            }
        }
    }
    public void TratarMensagens(System.Collections.Generic.List<Ocorrencia> inOcorrencias) {
        foreach (Ocorrencia aux_ocorrencia in inOcorrencias) {
            switch (aux_ocorrencia.CampoInvalidoEsocial) {
                case "cpfTrab":
                    aux_ocorrencia.CampoInvalidoIxsatro = "CPF";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Docum. > Aba Página 1 > Quadro CPF - Cadastro P.Física.";
                    break;
                case "matricula":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Matrícula do trabalhador";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                    break;
                case "codCateg":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Código da categoria do trabalhador, conforme tabela 01";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                    break;
                case "dtAcid":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Data do acidente";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba CAT.";
                    break;
                case "tpAcid":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Tipo de acidente de trabalho";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba CAT.";
                    break;
                case "hrAcid":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Hora da ocorrência do acidente";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba CAT.";
                    break;
                case "hrsTrabAntesAcid":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Horas trabalhadas antes da ocorrência do acidente";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba CAT.";
                    break;
                case "tpCat":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Indicador do tipo de CAT";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba CAT.";
                    break;
                case "indCatObito":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Indicador se houve óbito";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba CAT.";
                    break;
                case "dtObito":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Data do óbito";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba CAT.";
                    break;
                case "indComunPolicia":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Indicador se houve comunicação à autoridade policial";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba CAT.";
                    break;
                case "codSitGeradora":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Código da situação geradora do acidente ou doença profissional, conforme tabela 15";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba CAT.";
                    break;
                case "iniciatCAT":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Iniciativa da CAT";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba CAT.";
                    break;
                case "obsCAT":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Observação sobre a CAT";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba CAT.";
                    break;
                case "ultDiaTrab":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Último dia trabalhado";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba CAT.";
                    break;
                case "houveAfast":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Houve afastamento?";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba CAT.";
                    break;
                case "tpLocal":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Tipo de local do acidente";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Local Acidente.";
                    break;
                case "dscLocal":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Descrição do local do acidente";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Local Acidente.";
                    break;
                case "tpLograd":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Tipo de logradouro do local do acidente, conforme tabela 20";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Local Acidente.";
                    break;
                case "dscLograd":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Descrição do logradouro do local do acidente";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Local Acidente.";
                    break;
                case "nrLograd":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Número do logradouro do local do acidente";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Local Acidente.";
                    break;
                case "complemento":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Complemento do logradouro do local do acidente";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Local Acidente.";
                    break;
                case "bairro":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Bairro do logradouro do local do acidente";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Local Acidente.";
                    break;
                case "cep":
                    aux_ocorrencia.CampoInvalidoIxsatro = "CEP do logradouro do local do acidente";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Local Acidente.";
                    break;
                case "codMunic":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Código do município do local do acidente";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Local Acidente.";
                    break;
                case "uf":
                    aux_ocorrencia.CampoInvalidoIxsatro = "UF do local do acidente";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Local Acidente.";
                    break;
                case "pais":
                    aux_ocorrencia.CampoInvalidoIxsatro = "País do local do acidente, conforme tabela 06";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Local Acidente.";
                    break;
                case "codPostal":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Código Postal de fora do Brasil do local do acidente";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Local Acidente.";
                    break;
                case "tpInsc":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Tipo de inscrição do local do acidente, conforme tabela 05";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Local Acidente.";
                    break;
                case "nrInsc":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Número de inscrição do local do acidente";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Local Acidente.";
                    break;
                case "codParteAting":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Código correspondente a parte do corpo atingida, conforme tabela 13";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba CAT.";
                    break;
                case "lateralidade":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Lateralidade da(s) parte(s) atingida(s)";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba CAT.";
                    break;
                case "codAgntCausador":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Código do agente causador do acidente, conforme tabela 14 ou 15";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba CAT.";
                    break;
                case "dtAtendimento":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Data do atendimento médico";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Atestado.";
                    break;
                case "hrAtendimento":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Hora do atendimento médico";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Atestado.";
                    break;
                case "indInternacao":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Indicador de ocorrência de internação";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Atestado.";
                    break;
                case "durTrat":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Duração estimada do tratamento em dias";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Atestado.";
                    break;
                case "indAfast":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Indicador se houve afastamento do trabalho durante tratamento";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Atestado.";
                    break;
                case "dscLesao":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Descrição da natureza da lesão, conforme tabela 17";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Atestado.";
                    break;
                case "dscCompLesao":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Descrição complementar da lesão";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Atestado.";
                    break;
                case "diagProvavel":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Diagnóstico provável";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Atestado.";
                    break;
                case "codCID":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Código do CID";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Atestado.";
                    break;
                case "observacao":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Observação do atestado";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Atestado.";
                    break;
                case "nmEmit":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Nome do emitente do atestado";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Atestado.";
                    break;
                case "ideOC":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Órgão de classe do emitente do atestado";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Atestado.";
                    break;
                case "nrOC":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Número de inscrição no órgão de classe do emitente do atestado";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Atestado.";
                    break;
                case "ufOC":
                    aux_ocorrencia.CampoInvalidoIxsatro = "UF do órgão de classe do emitente do atestado";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba Atestado.";
                    break;
                case "nrRecCatOrig":
                    aux_ocorrencia.CampoInvalidoIxsatro = "Número do recibo da última CAT referente ao mesmo acidente/doença";
                    aux_ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Comunicado de Acidente de Trabalho - CAT (eSocial) > Consulta > Aba CAT.";
                    break;
            }
        }
    }
    public System.Collections.Generic.List<Ocorrencia> Validar(System.IO.FileInfo inDiretorioEvento) {
        System.Xml.Linq.XDocument Xml = System.Xml.Linq.XDocument.Load(inDiretorioEvento.FullName);
        System.Collections.Generic.List<Ocorrencia> ocorrencias = new System.Collections.Generic.List<Ocorrencia>();

        Xml.Validate(BuscaEsquema.BuscarEsquema("evtCAT"), (o, e) => {
            var ocorrencia = new Ocorrencia();
            ocorrencia.IdentificarCampoInvalido(o, e);
            ocorrencias.Add(ocorrencia);
        });
        return ocorrencias;
    }
    public override System.Collections.Generic.Dictionary<string, string> BuscarValoresPorChave(Newtonsoft.Json.Linq.JObject inNotificacao) {
        return new System.Collections.Generic.Dictionary<string, string> {
            { "empresa", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"), "empresa") },
            { "funcionario", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"), "funcionario") },
            { "nomefuncionario", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"), "nomefuncionario") },
            { "dataacidente", TratamentoJson.BuscarTag<System.DateTime>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"), "dataacidente")
                                .ToString("yyyy-MM-dd HH:mm:ss") },
            { "horaacidente", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"), "horaacidente") },
            { "tipocat", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"), "tipocat") },
            { "recibocatorigem", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"), "recibocatorigem")}
        };
    }
    
    public eSocialEvtCAT evtCAT {
        get {
            return this.evtCATField;
        }
        set {
            this.evtCATField = value;
        }
    }

    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public SignatureType Signature {
        get {
            return this.signatureField;
        }
        set {
            this.signatureField = value;
        }
    }
}
}
