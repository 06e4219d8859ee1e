namespace eSocial.Model.Eventos.Classes.evtTabLotacao
{
    using System.Collections.Generic;
    using System.IO;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Newtonsoft.Json.Linq;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtTabLotacao/v_S_01_03_00")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.esocial.gov.br/schema/evt/evtTabLotacao/v_S_01_03_00", IsNullable=false)]
    public class eSocial : Evento, Interfaces.IValidador
    {

        private eSocialEvtTabLotacao evtTabLotacaoField;

        private SignatureType signatureField;

        public eSocialEvtTabLotacao evtTabLotacao
        {
            get
            {
                return this.evtTabLotacaoField;
            }
            set
            {
                this.evtTabLotacaoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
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

        public eSocial() : base("evtTabLotacao", "S1020", 1)
        {
        }

        public eSocial(Newtonsoft.Json.Linq.JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, Enumeraveis.StatusEvento inStatus, int inDigitoId = 0)
            : base("evtTabLotacao", "S1020", 1, TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideempregador"), "nrinsc"), TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideempregador"), "tpinsc"), inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)
        {
            if (Id == null)
            {
                return;
            }
            evtTabLotacao = new()
            {
                Id = Id
            };
            Preencher(inNotificacao);

            ValorPorChave = BuscarValoresPorChave(inNotificacao);

            ValoresChave = ", '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"), "iniciovalidade") + "'" +
                           ", '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"), "codigolotacao") + "'" +
                           ", '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"), "identificacao") + "'";
        }


        /// <summary>
        /// Preenche os quadros do evento.
        /// </summary>
        public override void Preencher(Newtonsoft.Json.Linq.JObject inNotificacao)
        {

            #region Campo: Quadro ideEvento

            if (TratamentoJson.TagNulaOuBranca(inNotificacao, "ideevento") || inNotificacao["ideevento"].Type != Newtonsoft.Json.Linq.JTokenType.Object)
            {
            }
            else
            {
                Newtonsoft.Json.Linq.JObject ideEvento = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideevento");
                evtTabLotacao.ideEvento = new T_ideEvento_evtTab();

                if (!TratamentoJson.TagNulaOuBranca(ideEvento, "tpamb"))
                {
                    evtTabLotacao.ideEvento.tpAmb = TratamentoJson.BuscarTagSbyte(ideEvento, "tpamb");
                }

                // Nota: Campo preenchido automaticamente.
                evtTabLotacao.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador;

                // Nota: Campo preenchido automaticamente.
                evtTabLotacao.ideEvento.verProc = Parametro.Versao.ToString();

            }
            #endregion

            #region Campo: Quadro ideEmpregador
            if (TratamentoJson.TagNulaOuBranca(inNotificacao, "ideempregador") || inNotificacao["ideempregador"].Type != Newtonsoft.Json.Linq.JTokenType.Object)
            {
            }
            else
            {
                Newtonsoft.Json.Linq.JObject ideEmpregador = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "ideempregador");
                evtTabLotacao.ideEmpregador = new T_ideEmpregador();

                if (!TratamentoJson.TagNulaOuBranca(ideEmpregador, "tpinsc"))
                {
                    evtTabLotacao.ideEmpregador.tpInsc = TratamentoJson.BuscarTagSbyte(ideEmpregador, "tpinsc");
                }

                if (!TratamentoJson.TagNulaOuBranca(ideEmpregador, "nrinsc"))
                {
                    evtTabLotacao.ideEmpregador.nrInsc = TratamentoJson.BuscarTag<string>(ideEmpregador, "nrinsc");
                }
                else
                {
                    return;
                }

            }
            #endregion

            #region Campo: Quadro infoLotacao
            if (TratamentoJson.TagNulaOuBranca(inNotificacao, "infolotacao") || inNotificacao["infolotacao"].Type != Newtonsoft.Json.Linq.JTokenType.Object)
            {
            }
            else
            {
                Newtonsoft.Json.Linq.JObject infoLotacao = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "infolotacao");
                evtTabLotacao.infoLotacao = new eSocialEvtTabLotacaoInfoLotacao();

                if (!TratamentoJson.TagNulaOuBranca(infoLotacao, "operacao") && infoLotacao["operacao"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
                {
                    Newtonsoft.Json.Linq.JObject tagOperacao = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(infoLotacao, "operacao");
                    sbyte operacao = TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"), "operacao");
                    eSocialEvtTabLotacaoInfoLotacaoInclusao infoLotacaoInclusao = new();
                    eSocialEvtTabLotacaoInfoLotacaoAlteracao infoLotacaoAlteracao = new();

                    switch (operacao)
                    {
                        case (sbyte)Enumeraveis.TipoOperacao.Inclusao:
                            PreencherInclusaoAlteracao(tagOperacao, infoLotacaoInclusao);
                            evtTabLotacao.infoLotacao.Item = infoLotacaoInclusao;
                            break;
                        case (sbyte)Enumeraveis.TipoOperacao.Alteracao:
                            PreencherInclusaoAlteracao(tagOperacao, infoLotacaoAlteracao);
                            evtTabLotacao.infoLotacao.Item = infoLotacaoAlteracao;
                            break;
                        case (sbyte)Enumeraveis.TipoOperacao.Exclusao:
                            PreencherExclusao(tagOperacao);
                            break;
                    }
                }
            }

            #endregion
        }

        public void PreencherExclusao(Newtonsoft.Json.Linq.JObject inTagOperacao)
        {
            evtTabLotacao.infoLotacao.Item = new eSocialEvtTabLotacaoInfoLotacaoExclusao();
            eSocialEvtTabLotacaoInfoLotacaoExclusao infoLotacaoExclusao = (eSocialEvtTabLotacaoInfoLotacaoExclusao)evtTabLotacao.infoLotacao.Item;

            #region Campo: Quadro ideLotacao
            if (TratamentoJson.TagNulaOuBranca(inTagOperacao, "idelotacao") || inTagOperacao["idelotacao"].Type != Newtonsoft.Json.Linq.JTokenType.Object)
            {
            }
            else
            {
                Newtonsoft.Json.Linq.JObject ideCadastro = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inTagOperacao, "idelotacao");
                infoLotacaoExclusao.ideLotacao = new T_ideLotacao();

                if (!TratamentoJson.TagNulaOuBranca(ideCadastro, "codlotacao"))
                {
                    infoLotacaoExclusao.ideLotacao.codLotacao = TratamentoJson.BuscarTag<string>(ideCadastro, "codlotacao");
                }

                if (!TratamentoJson.TagNulaOuBranca(ideCadastro, "inivalid"))
                {
                    infoLotacaoExclusao.ideLotacao.iniValid = TratamentoJson.BuscarTag<string>(ideCadastro, "inivalid");
                }

                if (!TratamentoJson.TagNulaOuBranca(ideCadastro, "fimvalid"))
                {
                    infoLotacaoExclusao.ideLotacao.fimValid = TratamentoJson.BuscarTag<string>(ideCadastro, "fimvalid");
                }

            }
            #endregion
        }

        public void PreencherInclusaoAlteracao(Newtonsoft.Json.Linq.JObject inTagOperacao, object inInfoLotacao)
        {
            eSocialEvtTabLotacaoInfoLotacaoInclusao infoLotacaoInclusao = new();
            eSocialEvtTabLotacaoInfoLotacaoAlteracao infoLotacaoAlteracao = new();

            if (inInfoLotacao.GetType().Name == "eSocialEvtTabLotacaoInfoLotacaoInclusao")
            {
                infoLotacaoInclusao = (eSocialEvtTabLotacaoInfoLotacaoInclusao)inInfoLotacao;
                infoLotacaoInclusao.ideLotacao = new T_ideLotacao();
                infoLotacaoInclusao.dadosLotacao = new T_dadosLotacao();
            }
            else
            {
                infoLotacaoAlteracao = (eSocialEvtTabLotacaoInfoLotacaoAlteracao)inInfoLotacao;
                infoLotacaoAlteracao.ideLotacao = new T_ideLotacao();
                infoLotacaoAlteracao.dadosLotacao = new T_dadosLotacao();
            }

            #region Campo: Quadro ideLotacao
            if (TratamentoJson.TagNulaOuBranca(inTagOperacao, "idelotacao") || inTagOperacao["idelotacao"].Type != Newtonsoft.Json.Linq.JTokenType.Object)
            {
            }
            else
            {
                Newtonsoft.Json.Linq.JObject ideCadastro = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inTagOperacao, "idelotacao");
                T_ideLotacao ideLotacao = infoLotacaoInclusao.ideLotacao == null ? infoLotacaoAlteracao.ideLotacao : infoLotacaoInclusao.ideLotacao;

                if (!TratamentoJson.TagNulaOuBranca(ideCadastro, "codlotacao"))
                {
                    ideLotacao.codLotacao = TratamentoJson.BuscarTag<string>(ideCadastro, "codlotacao");
                }

                if (!TratamentoJson.TagNulaOuBranca(ideCadastro, "inivalid"))
                {
                    ideLotacao.iniValid = TratamentoJson.BuscarTag<string>(ideCadastro, "inivalid");
                }

                if (!TratamentoJson.TagNulaOuBranca(ideCadastro, "fimvalid"))
                {
                    ideLotacao.fimValid = TratamentoJson.BuscarTag<string>(ideCadastro, "fimvalid");
                }

            }
            #endregion

            #region Campo: Quadro dadosLotacao
            if (TratamentoJson.TagNulaOuBranca(inTagOperacao, "dadoslotacao") || inTagOperacao["dadoslotacao"].Type != Newtonsoft.Json.Linq.JTokenType.Object)
            {
            }
            else
            {
                Newtonsoft.Json.Linq.JObject dadosCadastro = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inTagOperacao, "dadoslotacao");
                T_dadosLotacao dadosLotacao = infoLotacaoInclusao.dadosLotacao == null ? infoLotacaoAlteracao.dadosLotacao : infoLotacaoInclusao.dadosLotacao;

                if (!TratamentoJson.TagNulaOuBranca(dadosCadastro, "tplotacao"))
                {
                    dadosLotacao.tpLotacao = TratamentoJson.BuscarTag<string>(dadosCadastro, "tplotacao");
                }

                if (!TratamentoJson.TagNulaOuBranca(dadosCadastro, "tpinsc"))
                {
                    dadosLotacao.tpInsc = TratamentoJson.BuscarTagSbyte(dadosCadastro, "tpinsc");
                    dadosLotacao.tpInscSpecified = true;
                }

                if (!TratamentoJson.TagNulaOuBranca(dadosCadastro, "nrinsc"))
                {
                    dadosLotacao.nrInsc = TratamentoJson.BuscarTag<string>(dadosCadastro, "nrinsc");
                }

                if (!TratamentoJson.TagNulaOuBranca(dadosCadastro, "fpaslotacao") && dadosCadastro["fpaslotacao"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
                {

                    #region Campo: Quadro fpasLotacao
                    Newtonsoft.Json.Linq.JObject tagFpas = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(dadosCadastro, "fpaslotacao");
                    dadosLotacao.fpasLotacao = new T_dadosLotacaoFpasLotacao();

                    if (!TratamentoJson.TagNulaOuBranca(tagFpas, "fpas"))
                    {
                        dadosLotacao.fpasLotacao.fpas = TratamentoJson.BuscarTag<string>(tagFpas, "fpas");
                    }

                    if (!TratamentoJson.TagNulaOuBranca(tagFpas, "codtercs"))
                    {
                        dadosLotacao.fpasLotacao.codTercs = TratamentoJson.BuscarTag<string>(tagFpas, "codtercs");
                    }

                    if (!TratamentoJson.TagNulaOuBranca(tagFpas, "codtercssusp"))
                    {
                        dadosLotacao.fpasLotacao.codTercsSusp = TratamentoJson.BuscarTag<string>(tagFpas, "codtercssusp");
                    }

                    if (!TratamentoJson.TagNulaOuBranca(tagFpas, "infoprocjudterceiros") && tagFpas["infoprocjudterceiros"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
                    {
                        #region Campo: Quadro infoProcJudTerceiros
                        Newtonsoft.Json.Linq.JObject tagInfoProcJudTerceiros = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(tagFpas, "infoprocjudterceiros");

                        if (!TratamentoJson.TagNulaOuBranca(tagInfoProcJudTerceiros, "procjudterceiro") && tagInfoProcJudTerceiros["procjudterceiro"].Type == Newtonsoft.Json.Linq.JTokenType.Array)
                        {
                            Newtonsoft.Json.Linq.JArray tagProcJudTerceiro = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JArray>(tagInfoProcJudTerceiros, "procjudterceiro");
                            dadosLotacao.fpasLotacao.infoProcJudTerceiros = new T_dadosLotacaoFpasLotacaoProcJudTerceiro[tagProcJudTerceiro.Count];

                            for (int i = 0; i < tagProcJudTerceiro.Count; i++)
                            {
                                dadosLotacao.fpasLotacao.infoProcJudTerceiros[i] = new T_dadosLotacaoFpasLotacaoProcJudTerceiro();
                                T_dadosLotacaoFpasLotacaoProcJudTerceiro procJudTerceiro = dadosLotacao.fpasLotacao.infoProcJudTerceiros[i];

                                Newtonsoft.Json.Linq.JObject item = tagProcJudTerceiro[i].Value<Newtonsoft.Json.Linq.JObject>();

                                if (!TratamentoJson.TagNulaOuBranca(item, "codterc"))
                                {
                                    procJudTerceiro.codTerc = TratamentoJson.BuscarTag<string>(item, "codterc");
                                }

                                if (!TratamentoJson.TagNulaOuBranca(item, "nrprocjud"))
                                {
                                    procJudTerceiro.nrProcJud = TratamentoJson.BuscarTag<string>(item, "nrprocjud");
                                }

                                if (!TratamentoJson.TagNulaOuBranca(item, "codsusp"))
                                {
                                    procJudTerceiro.codSusp = TratamentoJson.BuscarTag<string>(item, "codsusp");
                                }

                            }

                        }
                        #endregion
                    }

                    if (!TratamentoJson.TagNulaOuBranca(dadosCadastro, "infoemprparcial") && dadosCadastro["infoemprparcial"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
                    {
                        #region Campo: Quadro infoEmprParcial
                        Newtonsoft.Json.Linq.JObject infoEmprParcial = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(dadosCadastro, "infoemprparcial");
                        dadosLotacao.infoEmprParcial = new T_dadosLotacaoInfoEmprParcial();

                        if (!TratamentoJson.TagNulaOuBranca(infoEmprParcial, "tpinsccontrat"))
                        {
                            dadosLotacao.infoEmprParcial.tpInscContrat = TratamentoJson.BuscarTagSbyte(infoEmprParcial, "tpinsccontrat");
                        }

                        if (!TratamentoJson.TagNulaOuBranca(infoEmprParcial, "nrinsccontrat"))
                        {
                            dadosLotacao.infoEmprParcial.nrInscContrat = TratamentoJson.BuscarTag<string>(infoEmprParcial, "nrinsccontrat");
                        }

                        if (!TratamentoJson.TagNulaOuBranca(infoEmprParcial, "tpinscprop"))
                        {
                            dadosLotacao.infoEmprParcial.tpInscProp = TratamentoJson.BuscarTagSbyte(infoEmprParcial, "tpinscprop");
                            dadosLotacao.infoEmprParcial.tpInscPropSpecified = true;
                        }

                        if (!TratamentoJson.TagNulaOuBranca(infoEmprParcial, "nrinscprop"))
                        {
                            dadosLotacao.infoEmprParcial.nrInscProp = TratamentoJson.BuscarTag<string>(infoEmprParcial, "nrinscprop");
                        }
                        #endregion
                    }

                    if (!TratamentoJson.TagNulaOuBranca(dadosCadastro, "dadosopport") && dadosCadastro["dadosopport"].Type == Newtonsoft.Json.Linq.JTokenType.Object)
                    {
                        #region Campo: Quadro dadosOpPort
                        Newtonsoft.Json.Linq.JObject dadosOpPort = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(dadosCadastro, "dadosopport");
                        dadosLotacao.dadosOpPort = new T_dadosLotacaoDadosOpPort();

                        if (!TratamentoJson.TagNulaOuBranca(dadosOpPort, "aliqrat"))
                        {
                            dadosLotacao.dadosOpPort.aliqRat = TratamentoJson.BuscarTagSbyte(dadosOpPort, "aliqrat");
                        }

                        if (!TratamentoJson.TagNulaOuBranca(dadosOpPort, "fap"))
                        {
                            dadosLotacao.dadosOpPort.fap = TratamentoJson.BuscarTagSbyte(dadosOpPort, "fap");
                        }
                        #endregion
                    }

                    #endregion
                }

            }
            #endregion

            #region Campo: Quadro novaValidade
            if (TratamentoJson.TagNulaOuBranca(inTagOperacao, "novavalidade") || inTagOperacao["novavalidade"].Type != Newtonsoft.Json.Linq.JTokenType.Object)
            {
            }
            else
            {
                Newtonsoft.Json.Linq.JObject novaValidade = TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inTagOperacao, "novavalidade");
                infoLotacaoAlteracao.novaValidade = new T_novaValidade();

                if (!TratamentoJson.TagNulaOuBranca(novaValidade, "inivalid"))
                {
                    infoLotacaoAlteracao.novaValidade.iniValid = TratamentoJson.BuscarTag<string>(novaValidade, "inivalid");
                }

                if (!TratamentoJson.TagNulaOuBranca(novaValidade, "fimvalid"))
                {
                    infoLotacaoAlteracao.novaValidade.fimValid = TratamentoJson.BuscarTag<string>(novaValidade, "fimvalid");
                }

            }
            #endregion

        }

        /// <summary>
        /// Tradução as mensagens para o BuddyWin
        /// </summary>
        public void TratarMensagens(List<Ocorrencia> inOcorrencias)
        {
            foreach (Ocorrencia o in inOcorrencias)
            {
                switch (o.CampoInvalidoEsocial)
                {
                    case "codLotacao":
                        o.CampoInvalidoBuddywin = "Código";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Departamentos > Consulta > Botão Alterar.";
                        break;
                    case "tpLotacao":
                        o.CampoInvalidoBuddywin = "Tipo de Lotação";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Departamentos > Consulta > Botão Alterar > Aba Dados Gerais.";
                        break;
                    case "nrInsc":
                        o.CampoInvalidoBuddywin = "C.E.I./CNO/CNPJ";
                        o.LocalizacaoCampoInvalidoBuddywin = "C.E.I./CNO: Cadastros > Departamentos > Consulta > Botão Alterar > Aba Dados Gerais. \nCNPJ: Cadastros > Departamentos > Consulta > Botão Alterar > Aba Tomador/Obra > Quadro Dados do Contratante.";
                        break;
                    case "fpas":
                        o.CampoInvalidoBuddywin = "Fpas";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Aba Folha de Pagamento - Competência > Sub-aba Códigos Diversos.";
                        break;
                    case "codTercs":
                        o.CampoInvalidoBuddywin = "Código de Terceiros";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Aba Folha de Pagamento - Competência > Sub-aba Códigos Diversos.";
                        break;
                    case "codTercsSusp":
                        o.CampoInvalidoBuddywin = "Código do Indicativo de Suspensão";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Botão P. Terc.";
                        break;
                    case "codTerc":
                        o.CampoInvalidoBuddywin = "Terceiro";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Botão P. Terc.";
                        break;
                    case "nrProcJud":
                        o.CampoInvalidoBuddywin = "Processo Judicial";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Botão P. Terc.";
                        break;
                    case "codSusp":
                        o.CampoInvalidoBuddywin = "Código do Indicativo de Suspensão";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Botão P. Terc.";
                        break;
                    case "tpInscContrat":
                        o.CampoInvalidoBuddywin = "CNPJ/CPF";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Departamentos > Consulta > Botão Alterar > Aba Tomador/Obra > Quadro Dados do Contratante.";
                        break;
                    case "nrInscContrat":
                        o.CampoInvalidoBuddywin = "Número do CNPJ/CPF";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Departamentos > Consulta > Botão Alterar > Aba Tomador/Obra > Quadro Dados do Contratante.";
                        break;
                    case "tpInscProp":
                        o.CampoInvalidoBuddywin = "CNPJ/CPF";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Departamentos > Consulta > Botão Alterar > Aba Tomador/Obra > Quadro Dados do Proprietário do CNO.";
                        break;
                    case "nrInscProp":
                        o.CampoInvalidoBuddywin = "Número do CNPJ/CPF";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Departamentos > Consulta > Botão Alterar > Aba Tomador/Obra > Quadro Dados do Proprietário do CNO.";
                        break;
                    case string nomeTag when nomeTag.Contains("procJudTerceiro"):
                        o.CampoInvalidoBuddywin = "Processos Judicial";
                        o.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Empresas > Consulta > Botão Alterar > Botão Folha > Botão P. Terc.";
                        break;
                    case "aliqRat":
                        o.CampoInvalidoBuddywin = "";
                        o.LocalizacaoCampoInvalidoBuddywin = "";
                        break;
                    case "fap":
                        o.CampoInvalidoBuddywin = "";
                        o.LocalizacaoCampoInvalidoBuddywin = "";
                        break;
                }
            }
        }

        /// <summary>
        /// Valida o evento
        /// </summary>
        public List<Ocorrencia> Validar(FileInfo inDiretorioEvento)
        {
            var xdoc = System.Xml.Linq.XDocument.Load(inDiretorioEvento.FullName);

            List<Ocorrencia> ocorrencias = new List<Ocorrencia>();

            xdoc.Validate(BuscaEsquema.BuscarEsquema("evtTabLotacao"), (o, e) =>
            {
                Ocorrencia ocorrencia = new();
                ocorrencia.IdentificarCampoInvalido(o, e);

                if (Parametro.TelaCargaInicial == Enumeraveis.TelaCargaInicial.CargaInicial)
                {
                    ocorrencia.CodigoEvento = "S-1020";
                    ocorrencia.DescricaoChaveEvento = "Código Lotação";
                    ocorrencia.ValorChaveEvento = ValorPorChave["codigolotacao"];
                    ocorrencia.DescricaoChaveComplementarEvento = "Identificação";
                    ocorrencia.ValorChaveComplementarEvento = ValorPorChave["identificacao"];
                }
                
                ocorrencias.Add(ocorrencia);
            });

            return ocorrencias;
        }

        public override Dictionary<string, string> BuscarValoresPorChave(Newtonsoft.Json.Linq.JObject inNotificacao)
        {
            return new()
            {
                { "iniciovalidade", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"), "iniciovalidade") },
                { "codigolotacao", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"), "codigolotacao") },
                { "identificacao", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<Newtonsoft.Json.Linq.JObject>(inNotificacao, "metadados"), "identificacao") },
            };
        }
    }
}
