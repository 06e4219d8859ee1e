namespace eSocial.Model.Eventos.Classes.evtTSVAltContr
{
    using Newtonsoft.Json.Linq;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVAltContr/v_S_01_03_00")]
    [System.Xml.Serialization.XmlRootAttribute("eSocial", Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVAltContr/v_S_01_03_00", IsNullable = false)]
    public class eSocial : Evento, Interfaces.IValidador
    {
        private eSocialEvtTSVAltContr evtTSVAltContrField;

        private SignatureType signatureField;

        public eSocialEvtTSVAltContr evtTSVAltContr
        {
            get
            {
                return evtTSVAltContrField;
            }
            set
            {
                evtTSVAltContrField = value;
            }
        }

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

        public eSocial() : base("evtTSVAltContr", "S2306", 2) { }

        public eSocial(JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, Enumeraveis.StatusEvento inStatus, int inDigitoId = 0) : base("evtTSVAltContr", "S2306", 2, TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "nrinsc"), TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "tpinsc"), inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)
        {
            if (Id is null)
            {
                return;
            }
            this.evtTSVAltContr = new();
            this.evtTSVAltContr.Id = Id;
            Preencher(inNotificacao);

            ValorPorChave = BuscarValoresPorChave(inNotificacao);

            ValoresChave = ", " + "'" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "empresa")?.Replace("'", "''") + "'" + ", " + "'" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "funcionario")?.Replace("'", "''") + "'" + ", " + "'" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "nomefuncionario")?.Replace("'", "''") + "'";
        }

        public override void Preencher(JObject inNotificacao)
        {
            if (!inNotificacao.TagNulaOuBranca("ideevento") && inNotificacao["ideevento"].Type == JTokenType.Object)
            {
                JObject jObjectIdeEvento = inNotificacao.BuscarTag<JObject>("ideevento");
                this.evtTSVAltContr.ideEvento = new();
                if (!jObjectIdeEvento.TagNulaOuBranca("indretif"))
                {
                    this.evtTSVAltContr.ideEvento.indRetif = jObjectIdeEvento.BuscarTagSbyte("indretif");
                }
                if (!jObjectIdeEvento.TagNulaOuBranca("nrrecibo"))
                {
                    this.evtTSVAltContr.ideEvento.nrRecibo = jObjectIdeEvento.BuscarTag<string>("nrrecibo");
                }
                if (!jObjectIdeEvento.TagNulaOuBranca("tpamb"))
                {
                    this.evtTSVAltContr.ideEvento.tpAmb = jObjectIdeEvento.BuscarTagSbyte("tpamb");
                }
                this.evtTSVAltContr.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador;
                this.evtTSVAltContr.ideEvento.verProc = Parametro.Versao.ToString();
            }
            if (!inNotificacao.TagNulaOuBranca("ideempregador") && inNotificacao["ideempregador"].Type == JTokenType.Object)
            {
                JObject jObjectIdeEmpregador = inNotificacao.BuscarTag<JObject>("ideempregador");
                this.evtTSVAltContr.ideEmpregador = new();
                if (!jObjectIdeEmpregador.TagNulaOuBranca("tpinsc"))
                {
                    this.evtTSVAltContr.ideEmpregador.tpInsc = jObjectIdeEmpregador.BuscarTagSbyte("tpinsc");
                }
                if (!jObjectIdeEmpregador.TagNulaOuBranca("nrinsc"))
                {
                    this.evtTSVAltContr.ideEmpregador.nrInsc = jObjectIdeEmpregador.BuscarTag<string>("nrinsc");
                }
                else
                {
                    return;
                }
            }

            if (!inNotificacao.TagNulaOuBranca("idetrabsemvinculo") && inNotificacao["idetrabsemvinculo"].Type == JTokenType.Object)
            {
                JObject jObjectIdeTrabSemVinculo = inNotificacao.BuscarTag<JObject>("idetrabsemvinculo");
                this.evtTSVAltContr.ideTrabSemVinculo = new ();
                if (!jObjectIdeTrabSemVinculo.TagNulaOuBranca("cpftrab"))
                {
                    this.evtTSVAltContr.ideTrabSemVinculo.cpfTrab = jObjectIdeTrabSemVinculo.BuscarTag<string>("cpftrab");
                }
                if (!jObjectIdeTrabSemVinculo.TagNulaOuBranca("matricula"))
                {
                    this.evtTSVAltContr.ideTrabSemVinculo.matricula = jObjectIdeTrabSemVinculo.BuscarTag<string>("matricula");
                }
                if (!jObjectIdeTrabSemVinculo.TagNulaOuBranca("codcateg"))
                {
                    this.evtTSVAltContr.ideTrabSemVinculo.codCateg = jObjectIdeTrabSemVinculo.BuscarTag<string>("codcateg");
                }
            }

            if (!inNotificacao.TagNulaOuBranca("infotsvalteracao") && inNotificacao["infotsvalteracao"].Type == JTokenType.Object)
            {
                JObject jObjectInfoTSVAlteracao = inNotificacao.BuscarTag<JObject>("infotsvalteracao");
                this.evtTSVAltContr.infoTSVAlteracao = new();
                if (!jObjectInfoTSVAlteracao.TagNulaOuBranca("dtalteracao"))
                {
                    this.evtTSVAltContr.infoTSVAlteracao.dtAlteracao = jObjectInfoTSVAlteracao.BuscarTagDateTime("dtalteracao");
                }
                if (!jObjectInfoTSVAlteracao.TagNulaOuBranca("natatividade"))
                {
                    this.evtTSVAltContr.infoTSVAlteracao.natAtividade = jObjectInfoTSVAlteracao.BuscarTagSbyte("natatividade");
                    this.evtTSVAltContr.infoTSVAlteracao.natAtividadeSpecified = true;
                }
                if (!jObjectInfoTSVAlteracao.TagNulaOuBranca("infocomplementares") && jObjectInfoTSVAlteracao["infocomplementares"].Type == JTokenType.Object)
                {
                    JObject jObjectInfoComplementares = jObjectInfoTSVAlteracao.BuscarTag<JObject>("infocomplementares");
                    this.evtTSVAltContr.infoTSVAlteracao.infoComplementares = new ();
                    if (!jObjectInfoComplementares.TagNulaOuBranca("cargofuncao") && jObjectInfoComplementares["cargofuncao"].Type == JTokenType.Object)
                    {
                        JObject jObjectCargoFuncao = jObjectInfoComplementares.BuscarTag<JObject>("cargofuncao");
                        this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.cargoFuncao = new ();
                        if (!jObjectCargoFuncao.TagNulaOuBranca("nmcargo"))
                        {
                            this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.cargoFuncao.nmCargo = jObjectCargoFuncao.BuscarTag<string>("nmcargo");
                        }
                        if (!jObjectCargoFuncao.TagNulaOuBranca("cbocargo"))
                        {
                            this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.cargoFuncao.CBOCargo = jObjectCargoFuncao.BuscarTag<string>("cbocargo");
                        }
                        if (!jObjectCargoFuncao.TagNulaOuBranca("nmfuncao"))
                        {
                            this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.cargoFuncao.nmFuncao = jObjectCargoFuncao.BuscarTag<string>("nmfuncao");
                        }
                        if (!jObjectCargoFuncao.TagNulaOuBranca("cbofuncao"))
                        {
                            this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.cargoFuncao.CBOFuncao = jObjectCargoFuncao.BuscarTag<string>("cbofuncao");
                        }
                    }
                    if (!jObjectInfoComplementares.TagNulaOuBranca("remuneracao") && jObjectInfoComplementares["remuneracao"].Type == JTokenType.Object)
                    {
                        JObject jObjectRemuneracao = jObjectInfoComplementares.BuscarTag<JObject>("remuneracao");
                        this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.remuneracao = new();
                        if (!jObjectRemuneracao.TagNulaOuBranca("vrsalfx"))
                        {
                            this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.remuneracao.vrSalFx = jObjectRemuneracao.BuscarTagDecimal("vrsalfx", decimal.Zero, 2);
                        }
                        if (!jObjectRemuneracao.TagNulaOuBranca("undsalfixo"))
                        {
                            this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.remuneracao.undSalFixo = jObjectRemuneracao.BuscarTagSbyte("undsalfixo");
                        }
                        if (!jObjectRemuneracao.TagNulaOuBranca("dscsalvar"))
                        {
                            this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.remuneracao.dscSalVar = jObjectRemuneracao.BuscarTag<string>("dscsalvar");
                        }
                    }
                    if (!jObjectInfoComplementares.TagNulaOuBranca("infotrabcedido") && jObjectInfoComplementares["infotrabcedido"].Type == JTokenType.Object)
                    {
                        JObject jObjectInfoTrabCedido = jObjectInfoComplementares.BuscarTag<JObject>("infotrabcedido");
                        this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.infoTrabCedido = new ();
                        if (!jObjectInfoTrabCedido.TagNulaOuBranca("tpregprev"))
                        {
                            this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.infoTrabCedido.tpRegPrev = jObjectInfoTrabCedido.BuscarTagSbyte("tpregprev");
                        }
                    }
                    if (!jObjectInfoComplementares.TagNulaOuBranca("infoestagiario") && jObjectInfoComplementares["infoestagiario"].Type == JTokenType.Object)
                    {
                        JObject jObjectInfoEstagiario = jObjectInfoComplementares.BuscarTag<JObject>("infoestagiario");
                        this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.infoEstagiario = new ();
                        if (!jObjectInfoEstagiario.TagNulaOuBranca("natestagio"))
                        {
                            this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.infoEstagiario.natEstagio = Conversores.ConversorEnumGenerico.ToEnum<T_infoEstagiarioNatEstagio>(jObjectInfoEstagiario.BuscarTag<string>("natestagio"));
                        }
                        if (!jObjectInfoEstagiario.TagNulaOuBranca("nivestagio"))
                        {
                            this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.infoEstagiario.nivEstagio = jObjectInfoEstagiario.BuscarTagSbyte("nivestagio");
                            this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.infoEstagiario.nivEstagioSpecified = true;
                        }
                        if (!jObjectInfoEstagiario.TagNulaOuBranca("areaatuacao"))
                        {
                            this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.infoEstagiario.areaAtuacao = jObjectInfoEstagiario.BuscarTag<string>("areaatuacao");
                        }
                        if (!jObjectInfoEstagiario.TagNulaOuBranca("nrapol"))
                        {
                            this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.infoEstagiario.nrApol = jObjectInfoEstagiario.BuscarTag<string>("nrapol");
                        }
                        if (!jObjectInfoEstagiario.TagNulaOuBranca("dtprevterm"))
                        {
                            this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.infoEstagiario.dtPrevTerm = jObjectInfoEstagiario.BuscarTagDateTime("dtprevterm");
                        }
                        if (!jObjectInfoEstagiario.TagNulaOuBranca("instensino") && jObjectInfoEstagiario["instensino"].Type == JTokenType.Object)
                        {
                            JObject jObjectInstEnsino = jObjectInfoEstagiario.BuscarTag<JObject>("instensino");
                            this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.infoEstagiario.instEnsino = new ();
                            if (!jObjectInstEnsino.TagNulaOuBranca("cnpjinstensino"))
                            {
                                this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.infoEstagiario.instEnsino.cnpjInstEnsino = jObjectInstEnsino.BuscarTag<string>("cnpjinstensino");
                            }
                            if (!jObjectInstEnsino.TagNulaOuBranca("nmrazao"))
                            {
                                this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.infoEstagiario.instEnsino.nmRazao = jObjectInstEnsino.BuscarTag<string>("nmrazao");
                            }
                            if (!jObjectInstEnsino.TagNulaOuBranca("dsclograd"))
                            {
                                this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.infoEstagiario.instEnsino.dscLograd = jObjectInstEnsino.BuscarTag<string>("dsclograd");
                            }
                            if (!jObjectInstEnsino.TagNulaOuBranca("nrlograd"))
                            {
                                this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.infoEstagiario.instEnsino.nrLograd = jObjectInstEnsino.BuscarTag<string>("nrlograd");
                            }
                            if (!jObjectInstEnsino.TagNulaOuBranca("bairro"))
                            {
                                this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.infoEstagiario.instEnsino.bairro = jObjectInstEnsino.BuscarTag<string>("bairro");
                            }
                            if (!jObjectInstEnsino.TagNulaOuBranca("cep"))
                            {
                                this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.infoEstagiario.instEnsino.cep = jObjectInstEnsino.BuscarTag<string>("cep");
                            }
                            if (!jObjectInstEnsino.TagNulaOuBranca("codmunic"))
                            {
                                this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.infoEstagiario.instEnsino.codMunic = jObjectInstEnsino.BuscarTag<string>("codmunic");
                            }
                            if (!jObjectInstEnsino.TagNulaOuBranca("uf"))
                            {
                                int codigoUF = Conversores.ConversorUF.ToCodigoUF(jObjectInstEnsino.BuscarTag<string>("uf"));
                                if (codigoUF != 99)
                                {
                                    this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.infoEstagiario.instEnsino.uf = (TS_uf)codigoUF;
                                    this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.infoEstagiario.instEnsino.ufSpecified = true;
                                }
                            }
                        }
                        if (!jObjectInfoEstagiario.TagNulaOuBranca("ageintegracao") && jObjectInfoEstagiario["ageintegracao"].Type == JTokenType.Object)
                        {
                            JObject jObjectAgeIntegracao = jObjectInfoEstagiario.BuscarTag<JObject>("ageintegracao");
                            this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.infoEstagiario.ageIntegracao = new ();
                            if (!jObjectAgeIntegracao.TagNulaOuBranca("cnpjagntinteg"))
                            {
                                this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.infoEstagiario.ageIntegracao.cnpjAgntInteg = jObjectAgeIntegracao.BuscarTag<string>("cnpjagntinteg");
                            }
                        }
                        if (!jObjectInfoEstagiario.TagNulaOuBranca("supervisorestagio") && jObjectInfoEstagiario["supervisorestagio"].Type == JTokenType.Object)
                        {
                            JObject jObjectSupervisorEstagio = jObjectInfoEstagiario.BuscarTag<JObject>("supervisorestagio");
                            this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.infoEstagiario.supervisorEstagio = new ();
                            if (!jObjectSupervisorEstagio.TagNulaOuBranca("cpfsupervisor"))
                            {
                                this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.infoEstagiario.supervisorEstagio.cpfSupervisor = jObjectSupervisorEstagio.BuscarTag<string>("cpfsupervisor");
                            }
                        }
                    }
                    if (!jObjectInfoComplementares.TagNulaOuBranca("localtrabgeral") && jObjectInfoComplementares["localtrabgeral"].Type == JTokenType.Object)
                    {
                        JObject jObjectLocalTrabGeral = jObjectInfoComplementares.BuscarTag<JObject>("localtrabgeral");
                        this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.localTrabGeral = new ();
                        if (!jObjectLocalTrabGeral.TagNulaOuBranca("tpinsc"))
                        {
                            this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.localTrabGeral.tpInsc = jObjectLocalTrabGeral.BuscarTagSbyte("tpinsc");
                        }
                        if (!jObjectLocalTrabGeral.TagNulaOuBranca("nrinsc"))
                        {
                            this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.localTrabGeral.nrInsc = jObjectLocalTrabGeral.BuscarTag<string>("nrinsc");
                        }
                        if (!jObjectLocalTrabGeral.TagNulaOuBranca("desccomp"))
                        {
                            this.evtTSVAltContr.infoTSVAlteracao.infoComplementares.localTrabGeral.descComp = jObjectLocalTrabGeral.BuscarTag<string>("desccomp");
                        }
                    }
                }
            }
        }
        public void TratarMensagens(List<Ocorrencia> inOcorrencias)
        {
            foreach (Ocorrencia ocorrencia in inOcorrencias)
            {
                switch (ocorrencia.CampoInvalidoEsocial)
                {
                    case "cpfTrab":
                        ocorrencia.CampoInvalidoIxsatro = "CPF";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Docum. > Aba Página 1 > Quadro CPF - Cadastro P.Física.";
                        break;
                    case "matricula":
                        ocorrencia.CampoInvalidoIxsatro = "Matrícula eSocial";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                        break;
                    case "codCateg":
                        ocorrencia.CampoInvalidoIxsatro = "Categoria eSocial";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                        break;
                    case "dtAlteracao":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                        break;
                    case "nmCargo":
                        ocorrencia.CampoInvalidoIxsatro = "Função";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1.";
                        break;
                    case "CBOCargo":
                        ocorrencia.CampoInvalidoIxsatro = "Função";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 1.";
                        break;
                    case "vrSalFx":
                        ocorrencia.CampoInvalidoIxsatro = "Valor do Salário";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Salários > Botão Alterar.";
                        break;
                    case "undSalFixo":
                        ocorrencia.CampoInvalidoIxsatro = "Tipo de Salário";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Salários > Botão Alterar.";
                        break;
                    case "dscSalVar":
                        ocorrencia.CampoInvalidoIxsatro = "Descrição Salário Variável";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Salários > Botão Alterar.";
                        break;
                    case "natEstagio":
                        ocorrencia.CampoInvalidoIxsatro = "Estágio Obrigatório";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Informação do Estágio.";
                        break;
                    case "nivEstagio":
                        ocorrencia.CampoInvalidoIxsatro = "Nível do estágio";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Informação do Estágio.";
                        break;
                    case "areaAtuacao":
                        ocorrencia.CampoInvalidoIxsatro = "Área de atuação";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Informação do Estágio.";
                        break;
                    case "nrApol":
                        ocorrencia.CampoInvalidoIxsatro = "Nro. Apólice de Seguros";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Informação do Estágio.";
                        break;
                    case "dtPrevTerm":
                        ocorrencia.CampoInvalidoIxsatro = "Término Estágio";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Informação do Estágio.";
                        break;
                    case "cnpjInstEnsino":
                        ocorrencia.CampoInvalidoIxsatro = "CNPJ";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Instituição de Ensino.";
                        break;
                    case "nmRazao":
                        ocorrencia.CampoInvalidoIxsatro = "Instituição de Ensino";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Instituição de Ensino.";
                        break;
                    case "dscLograd":
                        ocorrencia.CampoInvalidoIxsatro = "Logradouro";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Instituição de Ensino.";
                        break;
                    case "nrLograd":
                        ocorrencia.CampoInvalidoIxsatro = "Número";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Instituição de Ensino.";
                        break;
                    case "bairro":
                        ocorrencia.CampoInvalidoIxsatro = "Bairro";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Instituição de Ensino.";
                        break;
                    case "cep":
                        ocorrencia.CampoInvalidoIxsatro = "CEP";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Instituição de Ensino.";
                        break;
                    case "codMunic":
                        ocorrencia.CampoInvalidoIxsatro = "Município";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Instituição de Ensino.";
                        break;
                    case "uf":
                        ocorrencia.CampoInvalidoIxsatro = "UF";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Instituição de Ensino.";
                        break;
                    case "cnpjAgntInteg":
                        ocorrencia.CampoInvalidoIxsatro = "CNPJ";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Agente de Integração.";
                        break;
                    case "cpfSupervisor":
                        ocorrencia.CampoInvalidoIxsatro = "CPF";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Estágio > Quadro Supervisor do Estágio.";
                        break;
                    case "tpInsc":
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "localTrabGeral")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                        }
                        break;
                    case "nrInsc":
                        if (ocorrencia.PrimeiroPaiCampoInvalidoEsocial == "localTrabGeral")
                        {
                            ocorrencia.CampoInvalidoIxsatro = "";
                            ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                        }
                        break;
                    case "descComp":
                        ocorrencia.CampoInvalidoIxsatro = "";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = "";
                        break;
                }
            }
        }

        public List<Ocorrencia> Validar(FileInfo inDiretorioEvento)
        {
            XDocument xDocument = XDocument.Load(inDiretorioEvento.FullName);
            List<Ocorrencia> ocorrencias = new();
            xDocument.Validate(BuscaEsquema.BuscarEsquema("evtTSVAltContr"), (o, e) =>
            {
                Ocorrencia ocorrencia = new ();
                ocorrencia.IdentificarCampoInvalido(o, e);
                ocorrencias.Add(ocorrencia);
            });

            return ocorrencias;
        }

        public override Dictionary<string, string> BuscarValoresPorChave(JObject inNotificacao)
        {
            Dictionary<string, string> valoresPorChave = new evtAdmissao.eSocial().BuscarValoresPorChave(inNotificacao);
            return valoresPorChave;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVAltContr/v_S_01_03_00")]
    public class eSocialEvtTSVAltContr
    {

        private T_ideEvento_trab ideEventoField;

        private T_ideEmpregador ideEmpregadorField;

        private T_ideTrabSemVinculo ideTrabSemVinculoField;

        private eSocialEvtTSVAltContrInfoTSVAlteracao infoTSVAlteracaoField;

        private string idField;

        public T_ideEvento_trab ideEvento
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

        public T_ideTrabSemVinculo ideTrabSemVinculo
        {
            get
            {
                return this.ideTrabSemVinculoField;
            }
            set
            {
                this.ideTrabSemVinculoField = value;
            }
        }

        public eSocialEvtTSVAltContrInfoTSVAlteracao infoTSVAlteracao
        {
            get
            {
                return this.infoTSVAlteracaoField;
            }
            set
            {
                this.infoTSVAlteracaoField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.esocial.gov.br/schema/evt/evtTSVAltContr/v_S_01_03_00")]
    public class T_ideEvento_trab
    {

        private sbyte indRetifField;

        private string nrReciboField;

        private sbyte tpAmbField;

        private sbyte procEmiField;

        private string verProcField;

        public sbyte indRetif
        {
            get
            {
                return this.indRetifField;
            }
            set
            {
                this.indRetifField = value;
            }
        }

        public string nrRecibo
        {
            get
            {
                return this.nrReciboField;
            }
            set
            {
                this.nrReciboField = value;
            }
        }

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
