namespace eSocial.Model.Eventos.Classes.evtAfastTemp
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json.Linq;
    using global::eSocial.Model.Conversores;
    using System.IO;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using global::eSocial.Model.Interfaces;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.esocial.gov.br/schema/evt/evtAfastTemp/v_S_01_03_00")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.esocial.gov.br/schema/evt/evtAfastTemp/v_S_01_03_00", IsNullable = false)]
    public class eSocial : Evento, IValidador
    {
        private eSocialEvtAfastTemp evtAfastTempField;

        private SignatureType signatureField;

        public eSocialEvtAfastTemp evtAfastTemp
        {
            get
            {
                return this.evtAfastTempField;
            }
            set
            {
                this.evtAfastTempField = value;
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

        public eSocial() : base("evtAfastTemp", "S2230", 2) { }

        public eSocial(JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, Model.Enumeraveis.StatusEvento inStatus, int inDigitoId = 0)
            : base("evtAfastTemp", "S2230", 2, TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "nrinsc"), TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "tpinsc"), inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)
        {
            if (Id is null)
                return;

            this.evtAfastTemp = new eSocialEvtAfastTemp();
            this.evtAfastTemp.Id = this.Id;
            this.Preencher(inNotificacao);

            ValorPorChave = BuscarValoresPorChave(inNotificacao);
            ValoresChave =
            ", '" + EscaparAspas(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "empresa")) +
            "', '" + EscaparAspas(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "funcionario")) +
            "', '" + EscaparAspas(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "nomefuncionario")) +
            "', '" + TratamentoJson.BuscarTag<DateTime>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "inicioafastamento").ToString("yyyy-MM-dd HH:mm:ss") +
            "', '" + EscaparAspas(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "motivoafastamento")) +
            "', '" + EscaparAspas(TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "tipoafastamento")) + "'" +
            (DateTime.TryParse(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados")["fimafastamento"]?.ToString(), out DateTime fimafastamento) ? ", '" + fimafastamento.ToString("yyyy-MM-dd HH:mm:ss") + "'" : ", null");
        }

        private static string EscaparAspas(string inValor)
        {
            return inValor?.Replace("'", "''");
        }

        public override void Preencher(JObject inNotificacao)
        {
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideevento") && inNotificacao["ideevento"].Type.Equals(JTokenType.Object))
            {
                JObject ideEvento = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideevento");

                this.evtAfastTemp.ideEvento = new T_ideEvento_trab();

                if (!TratamentoJson.TagNulaOuBranca(ideEvento, "indretif"))
                    this.evtAfastTemp.ideEvento.indRetif = TratamentoJson.BuscarTagSbyte(ideEvento, "indretif");

                if (!TratamentoJson.TagNulaOuBranca(ideEvento, "nrrecibo"))
                    this.evtAfastTemp.ideEvento.nrRecibo = TratamentoJson.BuscarTag<string>(ideEvento, "nrrecibo");

                if (!TratamentoJson.TagNulaOuBranca(ideEvento, "tpamb"))
                    this.evtAfastTemp.ideEvento.tpAmb = TratamentoJson.BuscarTagSbyte(ideEvento, "tpamb");

                this.evtAfastTemp.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador;
                this.evtAfastTemp.ideEvento.verProc = Parametro.Versao.ToString();
            }

            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideempregador") && inNotificacao["ideempregador"].Type.Equals(JTokenType.Object))
            {
                JObject ideEmpregador = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador");

                this.evtAfastTemp.ideEmpregador = new T_ideEmpregador();

                if (!TratamentoJson.TagNulaOuBranca(ideEmpregador, "tpinsc"))
                    this.evtAfastTemp.ideEmpregador.tpInsc = TratamentoJson.BuscarTagSbyte(ideEmpregador, "tpinsc");

                if (TratamentoJson.TagNulaOuBranca(ideEmpregador, "nrinsc"))
                    return;
                else
                    this.evtAfastTemp.ideEmpregador.nrInsc = TratamentoJson.BuscarTag<string>(ideEmpregador, "nrinsc");
            }

            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "idevinculo") && inNotificacao["idevinculo"].Type.Equals(JTokenType.Object))
            {
                JObject ideVinculo = TratamentoJson.BuscarTag<JObject>(inNotificacao, "idevinculo");

                this.evtAfastTemp.ideVinculo = new eSocialEvtAfastTempIdeVinculo();

                if (!TratamentoJson.TagNulaOuBranca(ideVinculo, "cpftrab"))
                    this.evtAfastTemp.ideVinculo.cpfTrab = TratamentoJson.BuscarTag<string>(ideVinculo, "cpftrab");

                if (!TratamentoJson.TagNulaOuBranca(ideVinculo, "matricula"))
                    this.evtAfastTemp.ideVinculo.matricula = TratamentoJson.BuscarTag<string>(ideVinculo, "matricula");

                if (!TratamentoJson.TagNulaOuBranca(ideVinculo, "codcateg"))
                    this.evtAfastTemp.ideVinculo.codCateg = TratamentoJson.BuscarTag<string>(ideVinculo, "codcateg");
            }

            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "infoafastamento") && inNotificacao["infoafastamento"].Type.Equals(JTokenType.Object))
            {
                JObject infoAfastamento = TratamentoJson.BuscarTag<JObject>(inNotificacao, "infoafastamento");

                this.evtAfastTemp.infoAfastamento = new eSocialEvtAfastTempInfoAfastamento();

                if (!TratamentoJson.TagNulaOuBranca(infoAfastamento, "iniafastamento") && infoAfastamento["iniafastamento"].Type.Equals(JTokenType.Object))
                {
                    JObject iniAfastamento = TratamentoJson.BuscarTag<JObject>(infoAfastamento, "iniafastamento");

                    this.evtAfastTemp.infoAfastamento.iniAfastamento = new eSocialEvtAfastTempInfoAfastamentoIniAfastamento();

                    if (!TratamentoJson.TagNulaOuBranca(iniAfastamento, "dtiniafast"))
                        this.evtAfastTemp.infoAfastamento.iniAfastamento.dtIniAfast = TratamentoJson.BuscarTagDateTime(iniAfastamento, "dtiniafast");

                    if (!TratamentoJson.TagNulaOuBranca(iniAfastamento, "codmotafast"))
                        this.evtAfastTemp.infoAfastamento.iniAfastamento.codMotAfast = TratamentoJson.BuscarTag<string>(iniAfastamento, "codmotafast");

                    if (!TratamentoJson.TagNulaOuBranca(iniAfastamento, "infomesmomtv"))
                    {
                        this.evtAfastTemp.infoAfastamento.iniAfastamento.infoMesmoMtv = ConversorEnumGenerico.ToEnum<TS_sim_nao>(TratamentoJson.BuscarTag<string>(iniAfastamento, "infomesmomtv"));
                        this.evtAfastTemp.infoAfastamento.iniAfastamento.infoMesmoMtvSpecified = this.evtAfastTemp.infoAfastamento.iniAfastamento.infoMesmoMtv.Equals(TS_sim_nao.S);
                    }

                    if (!TratamentoJson.TagNulaOuBranca(iniAfastamento, "tpacidtransito"))
                    {
                        this.evtAfastTemp.infoAfastamento.iniAfastamento.tpAcidTransito = TratamentoJson.BuscarTagSbyte(iniAfastamento, "tpacidtransito");
                        this.evtAfastTemp.infoAfastamento.iniAfastamento.tpAcidTransitoSpecified = true;
                    }

                    if (!TratamentoJson.TagNulaOuBranca(iniAfastamento, "observacao"))
                        this.evtAfastTemp.infoAfastamento.iniAfastamento.observacao = TratamentoJson.BuscarTag<string>(iniAfastamento, "observacao");

                    if (!TratamentoJson.TagNulaOuBranca(iniAfastamento, "peraquis") && iniAfastamento["peraquis"].Type.Equals(JTokenType.Object))
                    {
                        JObject perAquis = TratamentoJson.BuscarTag<JObject>(iniAfastamento, "peraquis");

                        this.evtAfastTemp.infoAfastamento.iniAfastamento.perAquis = new eSocialEvtAfastTempInfoAfastamentoIniAfastamentoPerAquis();

                        if (!TratamentoJson.TagNulaOuBranca(perAquis, "dtinicio"))
                            this.evtAfastTemp.infoAfastamento.iniAfastamento.perAquis.dtInicio = TratamentoJson.BuscarTagDateTime(perAquis, "dtinicio");

                        if (!TratamentoJson.TagNulaOuBranca(perAquis, "dtfim"))
                        {
                            this.evtAfastTemp.infoAfastamento.iniAfastamento.perAquis.dtFim = TratamentoJson.BuscarTagDateTime(perAquis, "dtfim");
                            this.evtAfastTemp.infoAfastamento.iniAfastamento.perAquis.dtFimSpecified = true;
                        }
                    }
                }

                if (!TratamentoJson.TagNulaOuBranca(infoAfastamento, "inforetif") && infoAfastamento["inforetif"].Type.Equals(JTokenType.Object))
                {
                    JObject infoRetif = TratamentoJson.BuscarTag<JObject>(infoAfastamento, "inforetif");

                    this.evtAfastTemp.infoAfastamento.infoRetif = new eSocialEvtAfastTempInfoAfastamentoInfoRetif();

                    if (!TratamentoJson.TagNulaOuBranca(infoRetif, "origretif"))
                        this.evtAfastTemp.infoAfastamento.infoRetif.origRetif = TratamentoJson.BuscarTagSbyte(infoRetif, "origretif");

                    if (!TratamentoJson.TagNulaOuBranca(infoRetif, "tpproc"))
                    {
                        this.evtAfastTemp.infoAfastamento.infoRetif.tpProc = TratamentoJson.BuscarTagSbyte(infoRetif, "tpproc");
                        this.evtAfastTemp.infoAfastamento.infoRetif.tpProcSpecified = true;
                    }

                    if (!TratamentoJson.TagNulaOuBranca(infoRetif, "nrproc"))
                        this.evtAfastTemp.infoAfastamento.infoRetif.nrProc = TratamentoJson.BuscarTag<string>(infoRetif, "nrproc");
                }

                if (!TratamentoJson.TagNulaOuBranca(infoAfastamento, "fimafastamento") && infoAfastamento["fimafastamento"].Type.Equals(JTokenType.Object))
                {
                    JObject fimafastamento = TratamentoJson.BuscarTag<JObject>(infoAfastamento, "fimafastamento");

                    this.evtAfastTemp.infoAfastamento.fimAfastamento = new eSocialEvtAfastTempInfoAfastamentoFimAfastamento();

                    if (!TratamentoJson.TagNulaOuBranca(fimafastamento, "dttermafast"))
                        this.evtAfastTemp.infoAfastamento.fimAfastamento.dtTermAfast = TratamentoJson.BuscarTagDateTime(fimafastamento, "dttermafast");
                }
            }
        }

        public void TratarMensagens(List<Ocorrencia> inOcorrencias)
        {
            foreach (var ocorrencia in inOcorrencias)
            {
                switch (ocorrencia.CampoInvalidoEsocial)
                {
                    case "cpfTrab":
                        ocorrencia.CampoInvalidoBuddywin = "CPF";
                        ocorrencia.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Docum. > Aba Página 1 > Quadro CPF - Cadastro P.Física.";
                        break;

                    case "matricula":
                        ocorrencia.CampoInvalidoBuddywin = "Matrícula eSocial";
                        ocorrencia.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                        break;

                    case "codCateg":
                        ocorrencia.CampoInvalidoBuddywin = "Categoria eSocial";
                        ocorrencia.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Funcionários > Consulta > Botão Alterar > Aba Página 2.";
                        break;

                    #region iniAfastamento
                    case "iniAfastamento":
                        ocorrencia.CampoInvalidoBuddywin = "Informações do Atestado";
                        ocorrencia.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Afastado > Botão Alterar.";
                        break;

                    case "dtIniAfast":
                        ocorrencia.CampoInvalidoBuddywin = "Para Férias: Início das Férias\nPara Prorrog. Afast. Aux maternidade: Dt. Início\nPara os demais afastamentos: Dt. Afastamento";
                        ocorrencia.LocalizacaoCampoInvalidoBuddywin = "Para Férias provenientes de Aviso de Férias: Férias > Aviso de Férias > Consulta > Botão Alterar > Quadro Período de Férias.\nPara Férias não provenientes de Aviso de Férias: Férias > Consulta > Botão Alterar > Quadro Período de Férias.\nPara Prorrog. Afast. Aux maternidade: Cadastros > Funcionários > Consulta > Botão Alterar > Botão Afastado > Botão Alterar > Quadro Programa Empresa Cidadã.\nPara os demais afastamentos: Cadastros > Funcionários > Consulta > Botão Alterar > Botão Afastado > Botão Alterar.";
                        break;

                    case "codMotAfast":
                        ocorrencia.CampoInvalidoBuddywin = "Caso Motivo do Afastamento seja 11, preencher o campo eSocial\nPara demais motivos de afastamento, ajustar o campo Motivo do Afastamento";
                        ocorrencia.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Afastado > Botão Alterar.";
                        break;

                    case "infoMesmoMtv":
                        ocorrencia.CampoInvalidoBuddywin = "Motivo do Afastamento";
                        ocorrencia.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Afastado > Botão Alterar.";
                        break;

                    case "tpAcidTransito":
                        ocorrencia.CampoInvalidoBuddywin = "Tipo de Acidente de Trânsito";
                        ocorrencia.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Afastado > Botão Alterar.";
                        break;

                    case "observacao":
                        ocorrencia.CampoInvalidoBuddywin = "Observacão - Motivo do Afastamento";
                        ocorrencia.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Afastado > Botão Alterar.";
                        break;

                    case "dtInicio":
                        ocorrencia.CampoInvalidoBuddywin = "Início Per. Aquisitivo";
                        ocorrencia.LocalizacaoCampoInvalidoBuddywin = "Férias > Consulta > Botão Alterar > Quadro Período Aquisitivo.";
                        break;

                    case "dtFim":
                        ocorrencia.CampoInvalidoBuddywin = "Fim Per. Aquisitivo";
                        ocorrencia.LocalizacaoCampoInvalidoBuddywin = "Férias > Consulta > Botão Alterar > Quadro Período Aquisitivo.";
                        break;
                    #endregion

                    #region infoRetif
                    case "origRetif":
                        ocorrencia.CampoInvalidoBuddywin = "Origem de Retificação";
                        ocorrencia.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Afastado > Botão Alterar > Quadro Retificação de Afastamento.";
                        break;

                    case "tpProc":
                        ocorrencia.CampoInvalidoBuddywin = "Tipo de Processo";
                        ocorrencia.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Afastado > Botão Alterar > Quadro Retificação de Afastamento.";
                        break;

                    case "nrProc":
                        ocorrencia.CampoInvalidoBuddywin = "Número Processo";
                        ocorrencia.LocalizacaoCampoInvalidoBuddywin = "Cadastros > Funcionários > Consulta > Botão Alterar > Botão Afastado > Botão Alterar > Quadro Retificação de Afastamento.";
                        break;
                    #endregion

                    #region fimAfastamento
                    case "dtTermAfast":
                        ocorrencia.CampoInvalidoBuddywin = "Para Férias: Fim das Férias\nPara Prorrog.Afast.Aux maternidade e demais afastamentos: Dt.Retorno";
                        ocorrencia.LocalizacaoCampoInvalidoBuddywin = "Para Férias provenientes de Aviso de Férias: Férias > Aviso de Férias > Consulta > Botão Alterar > Quadro Período de Férias.\nPara Férias não provenientes de Aviso de Férias: Férias > Consulta > Botão Alterar > Quadro Período de Férias.\nPara Prorrog. Afast.Aux maternidade: Cadastros > Funcionários > Consulta > Botão Alterar > Botão Afastado > Botão Alterar > Quadro Programa Empresa Cidadã.\nPara os demais afastamentos: Cadastros > Funcionários > Consulta > Botão Alterar > Botão Afastado > Botão Alterar.\nOBS: No sistema o campo dtTermAfast corresponde ao preenchimento do campo Dt.Retorno - 1 dia para afastamentos que não são férias.";
                        break;
                        #endregion
                }
            }
        }

        public List<Ocorrencia> Validar(FileInfo inDiretorioEvento)
        {
            XDocument xDocument = XDocument.Load(inDiretorioEvento.FullName);
            List<Ocorrencia> ocorrencias = new List<Ocorrencia>();

            xDocument.Validate(BuscaEsquema.BuscarEsquema("evtAfastTemp"), (o, e) =>
            {
                var ocorrencia = new Ocorrencia();
                ocorrencia.IdentificarCampoInvalido(o, e);
                ocorrencias.Add(ocorrencia);
            });

            return ocorrencias;
        }

        public override Dictionary<string, string> BuscarValoresPorChave(JObject inNotificacao)
        {
            JObject metadados = TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados");
            return new Dictionary<string, string>
            {
                { "empresa", TratamentoJson.BuscarTag<string>(metadados, "empresa") },
                { "funcionario", TratamentoJson.BuscarTag<string>(metadados, "funcionario") },
                { "nomefuncionario", TratamentoJson.BuscarTag<string>(metadados, "nomefuncionario") },
                { "dataafastamento", TratamentoJson.BuscarTag<DateTime>(metadados, "inicioafastamento").ToString("yyyy-MM-dd HH:mm:ss") },
                { "motivoafastamento", TratamentoJson.BuscarTag<string>(metadados, "motivoafastamento") },
                { "tipoafastamento", TratamentoJson.BuscarTag<string>(metadados, "tipoafastamento") }
            };
        }
    }
}
