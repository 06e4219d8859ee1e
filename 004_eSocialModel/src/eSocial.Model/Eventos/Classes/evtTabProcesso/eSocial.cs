namespace eSocial.Model.Eventos.Classes.evtTabProcesso
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using Newtonsoft.Json.Linq;
    using System.Xml.Linq;
    using System.Xml.Schema;
    using global::eSocial.Model.Conversores;
    using global::eSocial.Model.Enumeraveis;
    using System.Xml.Serialization;
    using global::eSocial.Model.Interfaces;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.esocial.gov.br/schema/evt/evtTabProcesso/v_S_01_03_00")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.esocial.gov.br/schema/evt/evtTabProcesso/v_S_01_03_00", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class eSocial : Evento, IValidador
    {
        
        private eSocialEvtTabProcesso evtTabProcessoField;
        
        private SignatureType signatureField;
        
        public eSocialEvtTabProcesso evtTabProcesso
        {
            get {
                return this.evtTabProcessoField;
            }
            set {
                this.evtTabProcessoField = value;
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
        

        #region Construtores
        public eSocial() : base(nameof(evtTabProcesso), "S1070", 1) { }

        public eSocial(JObject inNotificacao, string inTipoEventoNotificacao, string inOperacao, StatusEvento inStatus, int inDigitoId = 0)
            : base(nameof(evtTabProcesso), "S1070", 1, TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "nrinsc"), TratamentoJson.BuscarTag<sbyte>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador"), "tpinsc"), inTipoEventoNotificacao, inOperacao, inStatus, inDigitoId)
        {
            if (Id == null)
                return;

            evtTabProcesso = new eSocialEvtTabProcesso();
            this.evtTabProcesso.Id = Id;

            Preencher(inNotificacao);
            ValorPorChave = BuscarValoresPorChave(inNotificacao);
            ValoresChave = ", '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "iniciovalidade") + "', '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(TratamentoJson.BuscarTag<JObject>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "infoprocesso"), "operacao"), "ideprocesso"), "tpproc") + "', '" + TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(TratamentoJson.BuscarTag<JObject>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "infoprocesso"), "operacao"), "ideprocesso"), "nrproc") + "'";
        }
        #endregion

        #region Preenchimento
        public override void Preencher(JObject inNotificacao)
        {
            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideevento") && inNotificacao["ideevento"].Type == JTokenType.Object)
            {
                JObject tagIdEvento = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideevento");

                evtTabProcesso.ideEvento = new T_ideEvento_evtTab();
                if (!TratamentoJson.TagNulaOuBranca(tagIdEvento, "tpamb"))
                    evtTabProcesso.ideEvento.tpAmb = TratamentoJson.BuscarTagSbyte(tagIdEvento, "tpamb");

                evtTabProcesso.ideEvento.procEmi = (sbyte)Parametro.ProcessoEmissor.AplicativoSeuEmpregador;
                evtTabProcesso.ideEvento.verProc = Parametro.Versao.ToString();
            }

            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "ideempregador") && inNotificacao["ideempregador"].Type == JTokenType.Object)
            {
                JObject tagEmpregador = TratamentoJson.BuscarTag<JObject>(inNotificacao, "ideempregador");

                evtTabProcesso.ideEmpregador = new T_ideEmpregador();

                if (!TratamentoJson.TagNulaOuBranca(tagEmpregador, "tpinsc"))
                    evtTabProcesso.ideEmpregador.tpInsc = TratamentoJson.BuscarTagSbyte(tagEmpregador, "tpinsc");

                if (!TratamentoJson.TagNulaOuBranca(tagEmpregador, "nrinsc"))
                    evtTabProcesso.ideEmpregador.nrInsc = TratamentoJson.BuscarTag<string>(tagEmpregador, "nrinsc");
                else
                    return;
            }

            if (!TratamentoJson.TagNulaOuBranca(inNotificacao, "infoprocesso") && inNotificacao["infoprocesso"].Type == JTokenType.Object)
            {
                JObject tagProcesso = TratamentoJson.BuscarTag<JObject>(inNotificacao, "infoprocesso");

                evtTabProcesso.infoProcesso = new eSocialEvtTabProcessoInfoProcesso();
                if (!TratamentoJson.TagNulaOuBranca(tagProcesso, "operacao") && tagProcesso["operacao"].Type == JTokenType.Object)
                {
                    JObject tagOperacao = TratamentoJson.BuscarTag<JObject>(tagProcesso, "operacao");

                    var tipoOperacao = TratamentoJson.BuscarTagSbyte(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "operacao");
                    eSocialEvtTabProcessoInfoProcessoInclusao inclusao = new eSocialEvtTabProcessoInfoProcessoInclusao();
                    eSocialEvtTabProcessoInfoProcessoAlteracao alteracao = new eSocialEvtTabProcessoInfoProcessoAlteracao();
                    switch (tipoOperacao)
                    {
                        case (sbyte)Enumeraveis.TipoOperacao.Inclusao:
                            PreencherInclusaoAlteracao(tagOperacao, inclusao);
                            evtTabProcesso.infoProcesso.Item = inclusao;
                            break;
                        case (sbyte)Enumeraveis.TipoOperacao.Alteracao:
                            PreencherInclusaoAlteracao(tagOperacao, alteracao);
                            evtTabProcesso.infoProcesso.Item = alteracao;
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
            evtTabProcesso.infoProcesso.Item = new eSocialEvtTabProcessoInfoProcessoExclusao();

            eSocialEvtTabProcessoInfoProcessoExclusao inExclusao = (eSocialEvtTabProcessoInfoProcessoExclusao)evtTabProcesso.infoProcesso.Item;

            if (!TratamentoJson.TagNulaOuBranca(inTagOperacao, "ideprocesso") && inTagOperacao["ideprocesso"].Type == JTokenType.Object)
            {
                JObject tagIdProc = TratamentoJson.BuscarTag<JObject>(inTagOperacao, "ideprocesso");
                inExclusao.ideProcesso = new T_ideProcesso();

                if (!TratamentoJson.TagNulaOuBranca(tagIdProc, "tpproc"))
                    inExclusao.ideProcesso.tpProc = TratamentoJson.BuscarTagSbyte(tagIdProc, "tpproc");

                if (!TratamentoJson.TagNulaOuBranca(tagIdProc, "nrproc"))
                    inExclusao.ideProcesso.nrProc = TratamentoJson.BuscarTag<string>(tagIdProc, "nrproc");
                
                if (!TratamentoJson.TagNulaOuBranca(tagIdProc, "inivalid"))
                    inExclusao.ideProcesso.iniValid = TratamentoJson.BuscarTag<string>(tagIdProc, "inivalid");

                if (!TratamentoJson.TagNulaOuBranca(tagIdProc, "fimvalid"))
                    inExclusao.ideProcesso.fimValid = TratamentoJson.BuscarTag<string>(tagIdProc, "fimvalid");
            }
        }

        public void PreencherInclusaoAlteracao(JObject inTagOperacao, object inInfoProcesso)
        {
            eSocialEvtTabProcessoInfoProcessoInclusao inclusao = new eSocialEvtTabProcessoInfoProcessoInclusao();
            eSocialEvtTabProcessoInfoProcessoAlteracao alteracao = new eSocialEvtTabProcessoInfoProcessoAlteracao();

            if (inInfoProcesso.GetType().Name == "eSocialEvtTabProcessoInfoProcessoInclusao")
            {
                inclusao = (eSocialEvtTabProcessoInfoProcessoInclusao)inInfoProcesso;
                inclusao.ideProcesso = new T_ideProcesso();
                inclusao.dadosProc = new T_dadosProc();
            }
            else
            {
                alteracao = (eSocialEvtTabProcessoInfoProcessoAlteracao)inInfoProcesso;
                alteracao.ideProcesso = new T_ideProcesso();
                alteracao.dadosProc = new T_dadosProc();
            }

            if (!TratamentoJson.TagNulaOuBranca(inTagOperacao, "ideprocesso") && inTagOperacao["ideprocesso"].Type == JTokenType.Object)
            {
                JObject tagIdProc = TratamentoJson.BuscarTag<JObject>(inTagOperacao, "ideprocesso");

                T_ideProcesso idProcesso = inclusao.ideProcesso ?? alteracao.ideProcesso;

                if (!TratamentoJson.TagNulaOuBranca(tagIdProc, "tpproc"))
                    idProcesso.tpProc = TratamentoJson.BuscarTagSbyte(tagIdProc, "tpproc");

                if (!TratamentoJson.TagNulaOuBranca(tagIdProc, "nrproc"))
                    idProcesso.nrProc = TratamentoJson.BuscarTag<string>(tagIdProc, "nrproc");
                
                if (!TratamentoJson.TagNulaOuBranca(tagIdProc, "inivalid"))
                    idProcesso.iniValid = TratamentoJson.BuscarTag<string>(tagIdProc, "inivalid");

                if (!TratamentoJson.TagNulaOuBranca(tagIdProc, "fimvalid"))
                    idProcesso.fimValid = TratamentoJson.BuscarTag<string>(tagIdProc, "fimvalid");
            }

            if (!TratamentoJson.TagNulaOuBranca(inTagOperacao, "dadosproc") && inTagOperacao["dadosproc"].Type == JTokenType.Object)
            {
                JObject tagDadosProc = TratamentoJson.BuscarTag<JObject>(inTagOperacao, "dadosproc");

                T_dadosProc dadosProc = inclusao.dadosProc ??  alteracao.dadosProc;

                if (!TratamentoJson.TagNulaOuBranca(tagDadosProc, "indautoria"))
                {
                    dadosProc.indAutoria = TratamentoJson.BuscarTagSbyte(tagDadosProc, "indautoria");
                    dadosProc.indAutoriaSpecified = true;
                }

                if (!TratamentoJson.TagNulaOuBranca(tagDadosProc, "indmatproc"))
                {
                    dadosProc.indMatProc = TratamentoJson.BuscarTagSbyte(tagDadosProc, "indmatproc");
                }

                if (!TratamentoJson.TagNulaOuBranca(tagDadosProc, "observacao"))
                {
                    dadosProc.observacao = TratamentoJson.BuscarTag<string>(tagDadosProc, "observacao");
                }

                if (!TratamentoJson.TagNulaOuBranca(tagDadosProc, "dadosprocjud") && tagDadosProc["dadosprocjud"].Type == JTokenType.Object)
                {
                    JObject tagDadosProJud = TratamentoJson.BuscarTag<JObject>(tagDadosProc, "dadosprocjud");

                    if (inInfoProcesso.GetType().Name == "eSocialEvtTabProcessoInfoProcessoInclusao")
                    {
                        inclusao.dadosProc.dadosProcJud = new T_dadosProcDadosProcJud();
                    }
                    else
                    {
                        alteracao.dadosProc.dadosProcJud = new T_dadosProcDadosProcJud();
                    }

                    if (!TratamentoJson.TagNulaOuBranca(tagDadosProJud, "ufvara"))
                    {
                        var codigoUF = ConversorUF.ToCodigoUF(TratamentoJson.BuscarTag<string>(tagDadosProJud, "ufvara"));

                        if (codigoUF != 99)
                            dadosProc.dadosProcJud.ufVara = (TS_uf)codigoUF;
                    }

                    if (!TratamentoJson.TagNulaOuBranca(tagDadosProJud, "codmunic"))
                        dadosProc.dadosProcJud.codMunic = TratamentoJson.BuscarTag<string>(tagDadosProJud, "codmunic");

                    if (!TratamentoJson.TagNulaOuBranca(tagDadosProJud, "idvara"))
                        dadosProc.dadosProcJud.idVara = TratamentoJson.BuscarTag<string>(tagDadosProJud, "idvara");
                }

                if (!TratamentoJson.TagNulaOuBranca(tagDadosProc, "infosusp") && tagDadosProc["infosusp"].Type == JTokenType.Array)
                {
                    JArray infoSuspArray = TratamentoJson.BuscarTag<JArray>(tagDadosProc, "infosusp");
                    dadosProc.infoSusp = new T_dadosProcInfoSusp[infoSuspArray.Count];

                    for (int i = 0; i < infoSuspArray.Count; i++)
                    {
                        dadosProc.infoSusp[i] = new T_dadosProcInfoSusp();
                        T_dadosProcInfoSusp infoSusp = dadosProc.infoSusp[i];

                        JObject tagInfoSusp = infoSuspArray[i].Value<JObject>();

                        if (!TratamentoJson.TagNulaOuBranca(tagInfoSusp, "codsusp"))
                        {
                            infoSusp.codSusp = TratamentoJson.BuscarTag<string>(tagInfoSusp, "codsusp");
                        }

                        if (!TratamentoJson.TagNulaOuBranca(tagInfoSusp, "indsusp"))
                        {
                            infoSusp.indSusp = ConversorEnumGenerico.ToEnumItem<T_dadosProcInfoSuspIndSusp>(TratamentoJson.BuscarTag<string>(tagInfoSusp, "indsusp"));
                        }

                        if (!TratamentoJson.TagNulaOuBranca(tagInfoSusp, "dtdecisao"))
                        {
                            if (DateTime.TryParse(tagInfoSusp["dtdecisao"].ToString(), out DateTime outData))
                                infoSusp.dtDecisao = outData;
                        }

                        if (!TratamentoJson.TagNulaOuBranca(tagInfoSusp, "inddeposito"))
                        {
                            infoSusp.indDeposito = ConversorEnumGenerico.ToEnum<TS_sim_nao>(TratamentoJson.BuscarTag<string>(tagInfoSusp, "inddeposito"));
                        }
                    }
                }
            }

            if (!TratamentoJson.TagNulaOuBranca(inTagOperacao, "novavalidade") && inTagOperacao["novavalidade"].Type == JTokenType.Object)
            {
                JObject tagNovaValidade = TratamentoJson.BuscarTag<JObject>(inTagOperacao, "novavalidade");
                alteracao.novaValidade = new T_novaValidade();

                if (!TratamentoJson.TagNulaOuBranca(tagNovaValidade, "inivalid"))
                    alteracao.novaValidade.iniValid = TratamentoJson.BuscarTag<string>(tagNovaValidade, "inivalid");

                if (!TratamentoJson.TagNulaOuBranca(tagNovaValidade, "fimvalid"))
                    alteracao.novaValidade.fimValid = TratamentoJson.BuscarTag<string>(tagNovaValidade, "fimvalid");
            }
        }

        public void TratarMensagens(List<Ocorrencia> inOcorrencias)
        {
            foreach (var ocorrencia in inOcorrencias)
            {
                switch (ocorrencia.CampoInvalidoEsocial)
                {
                    case "tpProc":
                        ocorrencia.CampoInvalidoIxsatro = "Tipo de processo";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = @"Cadastros > Empresas > Consulta > Botão Alterar > Botão P.eSocial > Botão Alterar.";
                        break;
                    case "nrProc":
                        ocorrencia.CampoInvalidoIxsatro = "Número do processo";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = @"Cadastros > Empresas > Consulta > Botão Alterar > Botão P.eSocial > Botão Alterar.";
                        break;
                    case "dadosProc":
                        ocorrencia.CampoInvalidoIxsatro = "Cadastro de Processos";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = @"Cadastros > Empresas > Consulta > Botão Alterar > Botão P.eSocial > Botão Alterar.";
                        break;
                    case "indAutoria":
                        ocorrencia.CampoInvalidoIxsatro = "Indicativo da autoria da ação judicial";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = @"Cadastros > Empresas > Consulta > Botão Alterar > Botão P.eSocial > Botão Alterar.";
                        break;
                    case "indMatProc":
                        ocorrencia.CampoInvalidoIxsatro = "Indicativo da matéria do processo ou alvará judicial";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = @"Cadastros > Empresas > Consulta > Botão Alterar > Botão P.eSocial > Botão Alterar.";
                        break;
                    case "codMunic":
                        ocorrencia.CampoInvalidoIxsatro = "Município da vara";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = @"Cadastros > Empresas > Consulta > Botão Alterar > Botão P.eSocial > Botão Alterar.";
                        break;
                    case "idVara":
                        ocorrencia.CampoInvalidoIxsatro = "Id. vara";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = @"Cadastros > Empresas > Consulta > Botão Alterar > Botão P.eSocial > Botão Alterar.";
                        break;
                }

                if (ocorrencia.CampoInvalidoEsocial != null && ocorrencia.CampoInvalidoEsocial.Contains("infoSusp"))
                {
                    ocorrencia.CampoInvalidoIxsatro = "Quadro de informações de suspensões";
                    ocorrencia.LocalizacaoCampoInvalidoIxsatro = @"Cadastros > Empresas > Consulta > Botão Alterar > Botão P.eSocial > Botão Alterar.";
                } 
                else switch (ocorrencia.CampoInvalidoEsocial)
                {
                    case "codSusp":
                        ocorrencia.CampoInvalidoIxsatro = "Código";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = @"Cadastros > Empresas > Consulta > Botão Alterar > Botão P.eSocial > Botão Alterar.";
                        break;
                    case "indSusp":
                        ocorrencia.CampoInvalidoIxsatro = "Indicativo de suspensão";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = @"Cadastros > Empresas > Consulta > Botão Alterar > Botão P.eSocial > Botão Alterar.";
                        break;
                    case "dtDecisao":
                        ocorrencia.CampoInvalidoIxsatro = "Data da decisão";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = @"Cadastros > Empresas > Consulta > Botão Alterar > Botão P.eSocial > Botão Alterar.";
                        break;
                    case "indDeposito":
                        ocorrencia.CampoInvalidoIxsatro = "Depósito do montante integral";
                        ocorrencia.LocalizacaoCampoInvalidoIxsatro = @"Cadastros > Empresas > Consulta > Botão Alterar > Botão P.eSocial > Botão Alterar.";
                        break;
                }
            }
        }
        #endregion

        #region Sobrescrita
        public List<Ocorrencia> Validar(FileInfo inDiretorioEvento)
        {
            var documentoEvento = XDocument.Load(inDiretorioEvento.FullName);

            List<Ocorrencia> ocorrencias = new List<Ocorrencia>();

            documentoEvento.Validate(BuscaEsquema.BuscarEsquema(nameof(evtTabProcesso)), (o, e) =>
            {
                Ocorrencia ocorrencia = new Ocorrencia();
                ocorrencia.IdentificarCampoInvalido(o, e);

                if (Parametro.TelaCargaInicial == TelaCargaInicial.CargaInicial)
                {
                    ocorrencia.CodigoEvento = "S-1070";
                    ocorrencia.DescricaoChaveEvento = "Tipo Processo";
                    ocorrencia.DescricaoChaveComplementarEvento = "Número Processo";

                    string valorProcesso = ValorPorChave["numeroprocesso"];
                    switch (ValorPorChave["tipoprocesso"])
                    {
                        case "1":
                            ocorrencia.ValorChaveEvento = "Administrativo";
                            ocorrencia.ValorChaveComplementarEvento = valorProcesso;
                            break;
                        case "2":
                            ocorrencia.ValorChaveEvento = "Judicial";
                            ocorrencia.ValorChaveComplementarEvento = Mascara.Aplicar(TipoMascara.ProcessoJudicial, valorProcesso);
                            break;
                        case "4":
                            ocorrencia.ValorChaveEvento = "Processo de FAP";
                            ocorrencia.ValorChaveComplementarEvento = valorProcesso;
                            break;
                    }
                }                        
                
                ocorrencias.Add(ocorrencia);
            });

            return ocorrencias;
        }

        public override Dictionary<string, string> BuscarValoresPorChave(JObject inNotificacao)
        {
            return new Dictionary<string, string>()
            {
                { "iniciovalidade", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "metadados"), "iniciovalidade") },
                { "tipoprocesso", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(TratamentoJson.BuscarTag<JObject>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "infoprocesso"), "operacao"), "ideprocesso"), "tpproc")},
                { "numeroprocesso", TratamentoJson.BuscarTag<string>(TratamentoJson.BuscarTag<JObject>(TratamentoJson.BuscarTag<JObject>(TratamentoJson.BuscarTag<JObject>(inNotificacao, "infoprocesso"), "operacao"), "ideprocesso"), "nrproc")}
            };
        }
        #endregion
    }
}
