namespace eSocial.Model.Eventos.Classes.evtTabEstab
{
    using global::eSocial.Model.Interfaces;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabEstab/v_S_01_03_00")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabEstab/v_S_01_03_00", IsNullable = false)]
    public class eSocial : Evento, IValidador
    {

        private eSocialEvtTabEstab evtTabEstabField;

        private SignatureType signatureField;
        public eSocialEvtTabEstab evtTabEstab
        {
            get
            {
                return this.evtTabEstabField;
            }
            set
            {
                this.evtTabEstabField = value;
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

        public eSocial() : base(
                "evtTabEstab",
                "S1005",
                1)
        { }

        public eSocial(
            JObject inNotificacao,
            string inTipoEventoNotificacao,
            string inOperacao,
            Enumeraveis.StatusEvento inStatus,
            int inDigitoId = 0) : base(
                "evtTabEstab",
                "S1005",
                1,
                TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "nrinsc"),
                TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "tpinsc"),
                inTipoEventoNotificacao,
                inOperacao,
                inStatus,
                inDigitoId)
        {

            if (Id != null)
            {
                evtTabEstab = new eSocialEvtTabEstab
                {
                    Id = Id
                };
                Preencher(inNotificacao);
                ValorPorChave = BuscarValoresPorChave(inNotificacao);
                ValoresChave = ", '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "iniciovalidade") +
                    "', '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "empresa") +
                    "', '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "departamento") + "'";
            }
        }

        public override void Preencher(JObject inNotificacao)
        {
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideevento") &&
                inNotificacao["ideevento"].Type == JTokenType.Object)
            {
                var tagIdeEvento = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideevento");
                evtTabEstab.ideEvento = new T_ideEvento_evtTab_inicial();

                if (!TratamentoJson.TagNulaOuBranca(tagIdeEvento, "tpamb"))
                {
                    evtTabEstab.ideEvento.tpAmb = TratamentoJson.BuscarTagSbyte(tagIdeEvento, "tpamb");
                }

                evtTabEstab.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador;
                evtTabEstab.ideEvento.verProc = Parametro.Versao.ToString();
            }

            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideempregador") &&
                inNotificacao["ideempregador"].Type == JTokenType.Object)
            {
                var tagIdeEmpregador = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador");

                evtTabEstab.ideEmpregador = new T_ideEmpregador();

                if (!TratamentoJson.TagNulaOuBranca(tagIdeEmpregador, "tpinsc"))
                {
                    evtTabEstab.ideEmpregador.tpInsc = TratamentoJson.BuscarTagSbyte(tagIdeEmpregador, "tpinsc");
                }

                if (!TratamentoJson.TagNulaOuBranca(tagIdeEmpregador, "nrinsc"))
                {
                    evtTabEstab.ideEmpregador.nrInsc = TratamentoJson.BuscarTag<string>(tagIdeEmpregador, "nrinsc");
                }
                else
                {
                    return;
                }
            }

            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "infoestab") &&
                inNotificacao["infoestab"].Type == JTokenType.Object)
            {
                var tagInfoEstab = TratamentoJson.BuscarTag<JObject>(inNotificacao, "infoestab");

                evtTabEstab.infoEstab = new eSocialEvtTabEstabInfoEstab();

                if (!TratamentoJson.TagNulaOuBranca(tagInfoEstab, "operacao") &&
                    tagInfoEstab["operacao"].Type == JTokenType.Object)
                {
                    var tagOperacao = TratamentoJson.BuscarTag<JObject>(tagInfoEstab, "operacao");

                    var operacao = TratamentoJson.BuscarTagSbyte(
                            TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"),
                        "operacao");

                    var infoEstabInclusao = new eSocialEvtTabEstabInfoEstabInclusao();
                    var infoEstabAlteracao = new eSocialEvtTabEstabInfoEstabAlteracao();

                    switch (operacao)
                    {
                        case (sbyte)Enumeraveis.TipoOperacao.Inclusao:

                            PreencherInclusaoAlteracao(
                               tagOperacao,
                               infoEstabInclusao);

                            evtTabEstab.infoEstab.Item = infoEstabInclusao;
                            break;
                        case (sbyte)Enumeraveis.TipoOperacao.Alteracao:

                            PreencherInclusaoAlteracao(
                                tagOperacao,
                                infoEstabAlteracao);

                            evtTabEstab.infoEstab.Item = infoEstabAlteracao;
                            break;
                        case (sbyte)Enumeraveis.TipoOperacao.Exclusao:

                            PreencherExclusao(tagOperacao);

                            break;
                    }
                }
            }
        }

        public void PreencherExclusao(JObject inTagOperacao)
        {
            evtTabEstab.infoEstab.Item = new eSocialEvtTabEstabInfoEstabExclusao();
            var infoEstab = (eSocialEvtTabEstabInfoEstabExclusao)evtTabEstab.infoEstab.Item;

            if (!TratamentoJson.TagNulaOuBranca(inTagOperacao, "ideestab") &&
                inTagOperacao["ideestab"].Type == JTokenType.Object)
            {
                var tagIdeEstab = TratamentoJson.BuscarTag<JObject>(inTagOperacao, "ideestab");
                infoEstab.ideEstab = new T_ideEstab();

                if (!TratamentoJson.TagNulaOuBranca(tagIdeEstab, "tpinsc"))
                {
                    infoEstab.ideEstab.tpInsc = TratamentoJson.BuscarTagSbyte(tagIdeEstab, "tpinsc");
                }

                if (!TratamentoJson.TagNulaOuBranca(tagIdeEstab, "nrinsc"))
                {
                    infoEstab.ideEstab.nrInsc = TratamentoJson.BuscarTag<string>(tagIdeEstab, "nrinsc");
                }

                if (!TratamentoJson.TagNulaOuBranca(tagIdeEstab, "inivalid"))
                {
                    infoEstab.ideEstab.iniValid = TratamentoJson.BuscarTag<string>(tagIdeEstab, "inivalid");
                }

                if (!TratamentoJson.TagNulaOuBranca(tagIdeEstab, "fimvalid"))
                {
                    infoEstab.ideEstab.fimValid = TratamentoJson.BuscarTag<string>(tagIdeEstab, "fimvalid");
                }
            }
        }

        public void PreencherInclusaoAlteracao(JObject inTagOperacao, Object inInfoEstab)
        {
            var infoEstabInclusao = new eSocialEvtTabEstabInfoEstabInclusao();
            var infoEstabAlteracao = new eSocialEvtTabEstabInfoEstabAlteracao();

            if (inInfoEstab.GetType().Name == "eSocialEvtTabEstabInfoEstabInclusao")
            {
                infoEstabInclusao = (eSocialEvtTabEstabInfoEstabInclusao)inInfoEstab;
                infoEstabInclusao.ideEstab = new T_ideEstab();
                infoEstabInclusao.dadosEstab = new T_dadosEstab();
            }
            else
            {
                infoEstabAlteracao = (eSocialEvtTabEstabInfoEstabAlteracao)inInfoEstab;
                infoEstabAlteracao.ideEstab = new T_ideEstab();
                infoEstabAlteracao.dadosEstab = new T_dadosEstab();
            }

            if (!TratamentoJson.TagNulaOuBranca(inTagOperacao, "ideestab") &&
                inTagOperacao["ideestab"].Type == JTokenType.Object)
            {
                var tagIdeEstab = TratamentoJson.BuscarTag<JObject>(inTagOperacao, "ideestab");

                var ideEstab = (infoEstabInclusao.ideEstab != null) ? infoEstabInclusao.ideEstab : infoEstabAlteracao.ideEstab;

                if (!TratamentoJson.TagNulaOuBranca(tagIdeEstab, "tpinsc"))
                {
                    ideEstab.tpInsc = TratamentoJson.BuscarTagSbyte(tagIdeEstab, "tpinsc");
                }

                if (!TratamentoJson.TagNulaOuBranca(tagIdeEstab, "nrinsc"))
                {
                    ideEstab.nrInsc = TratamentoJson.BuscarTag<string>(tagIdeEstab, "nrinsc");
                }

                if (!TratamentoJson.TagNulaOuBranca(tagIdeEstab, "inivalid"))
                {
                    ideEstab.iniValid = TratamentoJson.BuscarTag<string>(tagIdeEstab, "inivalid");
                }

                if (!TratamentoJson.TagNulaOuBranca(tagIdeEstab, "fimvalid"))
                {
                    ideEstab.fimValid = TratamentoJson.BuscarTag<string>(tagIdeEstab, "fimvalid");
                }
            }

            if (!TratamentoJson.TagNulaOuBranca(inTagOperacao, "dadosestab") &&
                inTagOperacao["dadosestab"].Type == JTokenType.Object)
            {
                var tagDadosEstab = TratamentoJson.BuscarTag<JObject>(inTagOperacao, "dadosestab");

                var dadosEstab = (infoEstabInclusao.dadosEstab != null) ? infoEstabInclusao.dadosEstab : infoEstabAlteracao.dadosEstab;

                if (!TratamentoJson.TagNulaOuBranca(tagDadosEstab, "cnaeprep"))
                {
                    dadosEstab.cnaePrep = TratamentoJson.BuscarTag<string>(tagDadosEstab, "cnaeprep");
                }

                if (!TratamentoJson.TagNulaOuBranca(tagDadosEstab, "cnpjresp"))
                {
                    dadosEstab.cnpjResp = TratamentoJson.BuscarTag<string>(tagDadosEstab, "cnpjresp");
                }

                if (!TratamentoJson.TagNulaOuBranca(tagDadosEstab, "aliqgilrat") &&
                    tagDadosEstab["aliqgilrat"].Type == JTokenType.Object)
                {
                    var tagAliqGilrat = TratamentoJson.BuscarTag<JObject>(tagDadosEstab, "aliqgilrat");
                    dadosEstab.aliqGilrat = new T_dadosEstabAliqGilrat();

                    if (!TratamentoJson.TagNulaOuBranca(tagAliqGilrat, "aliqrat"))
                    {
                        dadosEstab.aliqGilrat.aliqRat = TratamentoJson.BuscarTagSbyte(tagAliqGilrat, "aliqrat");
                        dadosEstab.aliqGilrat.aliqRatSpecified = true;
                    }

                    if (!TratamentoJson.TagNulaOuBranca(tagAliqGilrat, "fap"))
                    {
                        dadosEstab.aliqGilrat.fap = TratamentoJson.BuscarTagDecimal(tagAliqGilrat, "fap", 0m, 4);
                        dadosEstab.aliqGilrat.fapSpecified = true;
                    }

                    // Processo Administrativo/Judicial de RAT
                    if (!TratamentoJson.TagNulaOuBranca(tagAliqGilrat, "procadmjudrat") &&
                        tagAliqGilrat["procadmjudrat"].Type == JTokenType.Object)
                    {
                        var tagProcAdmJudRat = TratamentoJson.BuscarTag<JObject>(tagAliqGilrat, "procadmjudrat");
                        dadosEstab.aliqGilrat.procAdmJudRat = new T_dadosEstabAliqGilratProcAdmJudRat();

                        if (!TratamentoJson.TagNulaOuBranca(tagProcAdmJudRat, "tpproc"))
                        {
                            dadosEstab.aliqGilrat.procAdmJudRat.tpProc = TratamentoJson.BuscarTagSbyte(tagProcAdmJudRat, "tpproc");
                        }

                        if (!TratamentoJson.TagNulaOuBranca(tagProcAdmJudRat, "nrproc"))
                        {
                            dadosEstab.aliqGilrat.procAdmJudRat.nrProc = TratamentoJson.BuscarTag<string>(tagProcAdmJudRat, "nrproc");
                        }

                        if (!TratamentoJson.TagNulaOuBranca(tagProcAdmJudRat, "codsusp"))
                        {
                            dadosEstab.aliqGilrat.procAdmJudRat.codSusp = TratamentoJson.BuscarTag<string>(tagProcAdmJudRat, "codsusp");
                        }
                    }

                    // Processo Administrativo/Judicial de FAP
                    if (!TratamentoJson.TagNulaOuBranca(tagAliqGilrat, "procadmjudfap") &&
                        tagAliqGilrat["procadmjudfap"].Type == JTokenType.Object)
                    {
                        var tagProcAdmJudFap = TratamentoJson.BuscarTag<JObject>(tagAliqGilrat, "procadmjudfap");
                        dadosEstab.aliqGilrat.procAdmJudFap = new T_dadosEstabAliqGilratProcAdmJudFap();

                        if (!TratamentoJson.TagNulaOuBranca(tagProcAdmJudFap, "tpproc"))
                        {
                            dadosEstab.aliqGilrat.procAdmJudFap.tpProc = TratamentoJson.BuscarTagSbyte(tagProcAdmJudFap, "tpproc");
                        }

                        if (!TratamentoJson.TagNulaOuBranca(tagProcAdmJudFap, "nrproc"))
                        {
                            dadosEstab.aliqGilrat.procAdmJudFap.nrProc = TratamentoJson.BuscarTag<string>(tagProcAdmJudFap, "nrproc");
                        }

                        if (!TratamentoJson.TagNulaOuBranca(tagProcAdmJudFap, "codsusp"))
                        {
                            dadosEstab.aliqGilrat.procAdmJudFap.codSusp = TratamentoJson.BuscarTag<string>(tagProcAdmJudFap, "codsusp");
                        }
                    }
                }

                if (!TratamentoJson.TagNulaOuBranca(tagDadosEstab, "infocaepf") &&
                tagDadosEstab["infocaepf"].Type == JTokenType.Object)
                {
                    var tagInfoCAEPF = TratamentoJson.BuscarTag<JObject>(tagDadosEstab, "infocaepf");
                    dadosEstab.infoCaepf = new T_dadosEstabInfoCaepf();

                    if (!TratamentoJson.TagNulaOuBranca(tagInfoCAEPF, "tpcaepf"))
                    {
                        dadosEstab.infoCaepf.tpCaepf = TratamentoJson.BuscarTagSbyte(tagInfoCAEPF, "tpcaepf");
                    }
                }

                // Informações da obra de construção civil
                if (!TratamentoJson.TagNulaOuBranca(tagDadosEstab, "infoobra") &&
                    tagDadosEstab["infoobra"].Type == JTokenType.Object)
                {
                    var tagInfoObra = TratamentoJson.BuscarTag<JObject>(tagDadosEstab, "infoobra");
                    dadosEstab.infoObra = new T_dadosEstabInfoObra();

                    if (!TratamentoJson.TagNulaOuBranca(tagInfoObra, "indsubstpatrobra"))
                    {
                        dadosEstab.infoObra.indSubstPatrObra = TratamentoJson.BuscarTagSbyte(tagInfoObra, "indsubstpatrobra");
                    }
                }

                if (!TratamentoJson.TagNulaOuBranca(tagDadosEstab, "infotrab") &&
                tagDadosEstab["infotrab"].Type == JTokenType.Object)
                {
                    var tagInfoTrab = TratamentoJson.BuscarTag<JObject>(tagDadosEstab, "infotrab");
                    dadosEstab.infoTrab = new T_dadosEstabInfoTrab();

                    // Informação de trabalhador Aprendiz
                    if (!TratamentoJson.TagNulaOuBranca(tagInfoTrab, "infoapr") &&
                        tagInfoTrab["infoapr"].Type == JTokenType.Object)
                    {
                        var tagInfoApr = TratamentoJson.BuscarTag<JObject>(tagInfoTrab, "infoapr");
                        dadosEstab.infoTrab.infoApr = new T_dadosEstabInfoTrabInfoApr();

                        if (!TratamentoJson.TagNulaOuBranca(tagInfoApr, "nrprocjud"))
                        {
                            dadosEstab.infoTrab.infoApr.nrProcJud = TratamentoJson.BuscarTag<string>(tagInfoApr, "nrprocjud");
                        }

                        if (!TratamentoJson.TagNulaOuBranca(tagInfoApr, "infoenteduc") &&
                            tagInfoApr["infoenteduc"].Type == JTokenType.Array)
                        {
                            var tagInfoEntEduc = TratamentoJson.BuscarTag<JArray>(tagInfoApr, "infoenteduc");
                            dadosEstab.infoTrab.infoApr.infoEntEduc = new T_dadosEstabInfoTrabInfoAprInfoEntEduc[tagInfoEntEduc.Count];                            
                            
                            for (int i = 0; i < tagInfoEntEduc.Count; i++)
                            {
                                dadosEstab.infoTrab.infoApr.infoEntEduc[i] = new T_dadosEstabInfoTrabInfoAprInfoEntEduc();
                                T_dadosEstabInfoTrabInfoAprInfoEntEduc infoEducEntidade = dadosEstab.infoTrab.infoApr.infoEntEduc[i];

                                var jObj = tagInfoEntEduc[i].Value<JObject>();

                                if (!TratamentoJson.TagNulaOuBranca(jObj, "nrinsc"))
                                {
                                    infoEducEntidade.nrInsc = TratamentoJson.BuscarTag<string>(jObj, "nrinsc");
                                }
                            }
                        }
                    }

                    // Informação de trabalhador PCD
                    if (!TratamentoJson.TagNulaOuBranca(tagInfoTrab, "infopcd") &&
                        tagInfoTrab["infopcd"].Type == JTokenType.Object)
                    {
                        var tagInfoApr = TratamentoJson.BuscarTag<JObject>(tagInfoTrab, "infopcd");
                        dadosEstab.infoTrab.infoPCD = new T_dadosEstabInfoTrabInfoPCD();

                        if (!TratamentoJson.TagNulaOuBranca(tagInfoApr, "nrprocjud"))
                        {
                            dadosEstab.infoTrab.infoPCD.nrProcJud = TratamentoJson.BuscarTag<string>(tagInfoApr, "nrprocjud");
                        }
                    }
                }
            }

            if (!TratamentoJson.TagNulaOuBranca(inTagOperacao, "novavalidade") &&
                inTagOperacao["novavalidade"].Type == JTokenType.Object)
            {
                var novaValidade = TratamentoJson.BuscarTag<JObject>(inTagOperacao, "novavalidade");

                infoEstabAlteracao.novaValidade = new T_novaValidade();

                if (!TratamentoJson.TagNulaOuBranca(novaValidade, "inivalid"))
                {
                    infoEstabAlteracao.novaValidade.iniValid = TratamentoJson.BuscarTag<string>(novaValidade, "inivalid");
                }

                if (!TratamentoJson.TagNulaOuBranca(novaValidade, "fimvalid"))
                {
                    infoEstabAlteracao.novaValidade.fimValid = TratamentoJson.BuscarTag<string>(novaValidade, "fimvalid");
                }
            }
        }

        public void TratarMensagens(List<Ocorrencia> inOcorrencias)
        {
            foreach (Ocorrencia ocor in inOcorrencias)
            {
                switch (ocor.CampoInvalidoEsocial)
                {
                    case "nrInsc":
                        if (ocor.PrimeiroPaiCampoInvalidoEsocial == "ideEstab")
                        {
                            ocor.CampoInvalidoIxsatro = "CNPJ/CAEPF/CNO";
                            ocor.LocalizacaoCampoInvalidoIxsatro = "Pessoa Jurídica: Cadastros > Empresas > Consulta > Botão Alterar > Campo C.N.P.J." +
                            "\nPessoa Física: Cadastros > Empresas > Consulta > Botão Alterar > Campo CAEPF ou C.E.I." + "\nObra Total: Cadastros > Departamentos > Consulta > Botão Alterar > Aba Dados Gerais > Campo C.E.I. ou CNO.";
                        }
                        else if (ocor.PrimeiroPaiCampoInvalidoEsocial == "infoEntEduc")
                        {
                            ocor.CampoInvalidoIxsatro = "CNPJ";
                            ocor.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > " +
                                "Botão Ent Edu.";
                        }
                        break;

                    // Tag infoEstab/dadosEstab
                    case "dadosEstab":
                        ocor.CampoInvalidoIxsatro = "Processos de RAT ou Processos de FAP";
                        ocor.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha >" +
                            " Aba Folha de Pagamento - Competência > Sub-aba Códigos Diversos" +
                            " > Quadro Processos de RAT ou Quadro Processos de FAP.";
                        break;

                    case "cnaePrep":
                        ocor.CampoInvalidoIxsatro = "Atividade Econômica";
                        ocor.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Aba Página 2.";
                        break;

                    case "cnpjResp":
                        ocor.CampoInvalidoIxsatro = "CNPJ";
                        ocor.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Campo C.N.P.J.";
                        break;

                    case "aliqGilrat":
                        ocor.CampoInvalidoIxsatro = "Grau de Risco ou FAP";
                        ocor.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Aba Folha de Pagamento - Competência > Sub-aba Códigos Diversos.";
                        break;

                    case "aliqRat":
                        ocor.CampoInvalidoIxsatro = "Grau de Risco";
                        ocor.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Aba Folha de Pagamento - Competência > Sub-aba Códigos Diversos.";
                        break;

                    case "fap":
                        ocor.CampoInvalidoIxsatro = "FAP";
                        ocor.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Aba Folha de Pagamento - Competência > Sub-aba Códigos Diversos.";
                        break;

                    case "tpCaepf":
                        ocor.CampoInvalidoIxsatro = "Natureza Jurídica";
                        ocor.LocalizacaoCampoInvalidoIxsatro = "Cadastro > Empresas > Consulta > Botão Alterar > Aba Página 2. " +
                            "Obs: Tipo de CAEPF é definido de acordo com a Natureza Jurídica.";
                        break;


                    case "tpProc":
                        if (ocor.PrimeiroPaiCampoInvalidoEsocial == "procAdmJudRat")
                        {
                            ocor.CampoInvalidoIxsatro = "Tipo de Processo - RAT";
                            ocor.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Aba Folha de Pagamento - Competência > Sub-aba Códigos Diversos.";
                        }
                        else if (ocor.PrimeiroPaiCampoInvalidoEsocial == "procAdmJudFap")
                        {
                            ocor.CampoInvalidoIxsatro = "Tipo de Processo - FAP";
                            ocor.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Aba Folha de Pagamento - Competência > Sub-aba Códigos Diversos.";
                        }
                        break;

                    case "nrProc":
                        if (ocor.PrimeiroPaiCampoInvalidoEsocial == "procAdmJudRat")
                        {
                            ocor.CampoInvalidoIxsatro = "Processo - RAT";
                            ocor.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Aba Folha de Pagamento - Competência > Sub-aba Códigos Diversos.";
                        }
                        else if (ocor.PrimeiroPaiCampoInvalidoEsocial == "procAdmJudFap")
                        {
                            ocor.CampoInvalidoIxsatro = "Processo - FAP";
                            ocor.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Aba Folha de Pagamento - Competência > Sub-aba Códigos Diversos.";
                        }
                        break;

                    case "codSusp":
                        if (ocor.PrimeiroPaiCampoInvalidoEsocial == "procAdmJudRat")
                        {
                            ocor.CampoInvalidoIxsatro = "Código do Indicativo de Suspensão - RAT";
                            ocor.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Aba Folha de Pagamento - Competência > Sub-aba Códigos Diversos.";
                        }
                        else if (ocor.PrimeiroPaiCampoInvalidoEsocial == "procAdmJudFap")
                        {
                            ocor.CampoInvalidoIxsatro = "Código do Indicativo de Suspensão - FAP";
                            ocor.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Aba Folha de Pagamento - Competência > Sub-aba Códigos Diversos.";
                        }
                        break;

                    case "infoApr":
                        ocor.CampoInvalidoIxsatro = "Quadro Contratação de Aprendiz";
                        ocor.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Aba Folha de Pagamento - Geral > Sub-aba Página 2.";
                        break;

                    case "infoPCD":
                        ocor.CampoInvalidoIxsatro = "Quadro Contratação PCD - Pessoas com Deficiência";
                        ocor.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Aba Folha de Pagamento - Geral > Sub-aba Página 2.";
                        break;

                    case "nrProcJud":
                        ocor.CampoInvalidoIxsatro = "Processo";
                        if (ocor.PrimeiroPaiCampoInvalidoEsocial == "infoApr")
                        {
                            ocor.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Aba Folha de Pagamento - Geral > Sub-aba Página 2 > Quadro Contratação de Aprendiz.";
                        }
                        else if (ocor.PrimeiroPaiCampoInvalidoEsocial == "infoPCD")
                        {
                            ocor.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Aba Folha de Pagamento - Geral > Sub-aba Página 2 > Quadro Contratação PCD - Pessoas com Deficiência.";
                        }
                        break;

                    default:
                        if (ocor.CampoInvalidoEsocial != null && ocor.CampoInvalidoEsocial.Contains("infoEntEduc"))
                        {
                            ocor.CampoInvalidoIxsatro = "Quadro de informações de entidades educativas";
                            ocor.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Botão Ent Edu.";
                        }
                        break;
                }
            }
        }

        public List<Model.Ocorrencia> Validar(System.IO.FileInfo inDiretorioEvento)
        {
            var doc = XDocument.Load(inDiretorioEvento.FullName);

            var esquemaEvento = BuscaEsquema.BuscarEsquema("evtTabEstab");

            var ocorrencias = new List<Ocorrencia>();

            doc.Validate(esquemaEvento, (o, e) =>
            {
                var ocor = new Ocorrencia();
                ocor.IdentificarCampoInvalido(o, e);

                if (Parametro.TelaCargaInicial == Enumeraveis.TelaCargaInicial.CargaInicial)
                {
                    ocor.CodigoEvento = "S-1005";
                    ocor.DescricaoChaveEvento = "Empresa";
                    ocor.ValorChaveEvento = Mascara.Aplicar(TipoMascara.EmpresaFuncionario, ValorPorChave["empresa"]);
                    ocor.DescricaoChaveComplementarEvento = "Departamento";
                    ocor.ValorChaveComplementarEvento = (ValorPorChave["departamento"] == "-" ? "N/A" : ValorPorChave["departamento"]);
                }

                ocorrencias.Add(ocor);
            });

            return ocorrencias;
        }

        public override Dictionary<string, string> BuscarValoresPorChave(JObject inNotificacao)
        {
            return new Dictionary<string, string>
            {
                { "iniciovalidade", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "iniciovalidade") },
                { "empresa", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "empresa") },
                { "departamento", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "departamento") }
            };
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTabEstab/v_S_01_03_00")]
    public class eSocialEvtTabEstab
    {

        private T_ideEvento_evtTab_inicial ideEventoField;

        private T_ideEmpregador ideEmpregadorField;

        private eSocialEvtTabEstabInfoEstab infoEstabField;

        private string idField;
        public T_ideEvento_evtTab_inicial ideEvento
        {
            get
            {
                return this.ideEventoField;
            }
            set
            {
                this.ideEventoField = value;
            }
        }
        public T_ideEmpregador ideEmpregador
        {
            get
            {
                return this.ideEmpregadorField;
            }
            set
            {
                this.ideEmpregadorField = value;
            }
        }
        public eSocialEvtTabEstabInfoEstab infoEstab
        {
            get
            {
                return this.infoEstabField;
            }
            set
            {
                this.infoEstabField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.esocial.gov.br/schema/evt/evtTabEstab/v_S_01_03_00")]
    public class T_ideEvento_evtTab_inicial
    {

        private sbyte tpAmbField;

        private sbyte procEmiField;

        private string verProcField;

        public sbyte tpAmb
        {
            get
            {
                return this.tpAmbField;
            }
            set
            {
                this.tpAmbField = value;
            }
        }

        public sbyte procEmi
        {
            get
            {
                return this.procEmiField;
            }
            set
            {
                this.procEmiField = value;
            }
        }

        public string verProc
        {
            get
            {
                return this.verProcField;
            }
            set
            {
                this.verProcField = value;
            }
        }
    }
}
